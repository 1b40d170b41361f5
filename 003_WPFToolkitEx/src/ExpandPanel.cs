using System.ComponentModel;
using System.Windows.Controls;
using System.Windows;
using System.Windows.Controls.Primitives;
using System.Windows.Input;

namespace WPFToolkitEx
{
    /// <summary>
    /// Represents a control with the expanded and collapsed states for any UIElement.
    /// ExpandPanel can be styled.
    /// </summary>
    [System.Windows.Markup.ContentProperty("Content")]
    [DefaultProperty("Content")]
    public class ExpandPanel : Control
    {
        /// <summary>
        /// Identifier for the Content dependency property.
        /// </summary>
        public static readonly DependencyProperty ContentProperty = DependencyProperty.Register("Content", typeof(UIElement), typeof(ExpandPanel), new PropertyMetadata(null,
                                                                                                    (obj, args) =>
                                                                                                    {
                                                                                                        // Called before the template too, when grid is null;
                                                                                                        // the element is then only remembered and placed by
                                                                                                        // OnApplyTemplate.
                                                                                                        ExpandPanel panel = (ExpandPanel)obj;
                                                                                                        panel.setContent((UIElement)args.NewValue);
                                                                                                        // Recorded after the swap so the next change removes
                                                                                                        // exactly the element added here.
                                                                                                        panel.prevContent = (UIElement)args.NewValue;
                                                                                                    }));

        /// <summary>
        /// Identifier for the IsExpanded dependency property.
        /// </summary>
        public static readonly DependencyProperty IsExpandedProperty = DependencyProperty.Register("IsExpanded", typeof(bool), typeof(ExpandPanel), new PropertyMetadata(false,
                                                                                                    (obj, args) =>
                                                                                                    {
                                                                                                        ExpandPanel panel = (ExpandPanel)obj;
                                                                                                        // setState assigns IsExpanded the value it already
                                                                                                        // has, so this callback does not run again and
                                                                                                        // StateChanged is raised once for the change.
                                                                                                        panel.setState((bool)args.NewValue);
                                                                                                    }));
        
        /// <summary>
        /// identifiers for the Header dependency property.
        /// </summary>
        public static readonly DependencyProperty HeaderProperty = DependencyProperty.Register("Header", typeof(string), typeof(ExpandPanel), new PropertyMetadata(string.Empty));
        
        /// <summary>
        /// identifiers for the Orientation dependency property.
        /// </summary>
        public static readonly DependencyProperty OrientationProperty = DependencyProperty.Register("Orientation", typeof(ExpandPanelOrientation), typeof(ExpandPanel), new PropertyMetadata(ExpandPanelOrientation.Vertical));

        /// <summary>
        /// Identifier for the StateChanged Event.
        /// </summary>
        public static readonly RoutedEvent StateChangedEvent = EventManager.RegisterRoutedEvent("StateChanged", RoutingStrategy.Bubble, typeof(RoutedEventHandler), typeof(ExpandPanel));
        
        private Grid grid;
        private UIElement prevContent;
        private RowDefinition contentRow;
        private ColumnDefinition contentColumn;
        private ToggleButton toggleButton;
        private DockPanel separator;

        /// <summary>
        /// Initializes a new instance of the <see cref="ExpandPanel"/> class.
        /// </summary>
        public ExpandPanel()
            : base()
        {
        }

        static ExpandPanel()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(ExpandPanel), new FrameworkPropertyMetadata(typeof(ExpandPanel)));
        }

        /// <summary>
        /// Gets or sets the content.
        /// </summary>
        /// <value>
        /// The content.
        /// </value>
        public UIElement Content
        {
            get
            {
                return (UIElement)GetValue(ContentProperty);
            }

            set
            {
                SetValue(ContentProperty, value);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="ExpandPanel"/> is expanded.
        /// </summary>
        /// <value>
        /// <c>true</c> if expanded; otherwise, <c>false</c>.
        /// </value>
        /// <remarks>
        /// This property allows you to determine whether the ExpandPanel control shown as expanded or collapsed. 
        /// Ordinarily, you use this property to check the current state of the ExpandPanel control.
        /// </remarks>
        public bool IsExpanded
        {
            get
            {
                return (bool)GetValue(IsExpandedProperty);
            }

            set
            {
                SetValue(IsExpandedProperty, value);
            }
        }
        
        /// <summary>
        /// Gets or sets the header.
        /// </summary>
        /// <value>
        /// The header.
        /// </value>
        public string Header
        {
            get
            {
                return (string)GetValue(HeaderProperty);
            }

            set
            {
                SetValue(HeaderProperty, value);
            }
        }
        
        /// <summary>
        /// Gets or sets the Orientation.
        /// </summary>
        /// <value>The Orientation.</value>
        public ExpandPanelOrientation Orientation
        {
            get
            {
                return (ExpandPanelOrientation)GetValue(OrientationProperty);
            }

            set
            {
                SetValue(OrientationProperty, value);
            }
        }

        /// <summary>
        /// Occurs when [state changed].
        /// </summary>
        public event RoutedEventHandler StateChanged
        {
            add
            {
                AddHandler(StateChangedEvent, value);
            }

            remove
            {
                RemoveHandler(StateChangedEvent, value);
            }
        }

        /// <summary>
        /// When overridden in a derived class, is invoked whenever application <br />
        /// code or internal processes (such as a rebuilding layout pass) call
        /// <see cref="Control.ApplyTemplate"/>. <br />
        /// In simplest terms, this means the method is called just before a UI element displays in
        /// an application. For more information, see Remarks.
        /// </summary>
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            grid = GetTemplateChild("grid") as Grid;
            // Only the row or the column is looked up, matching Orientation at template time;
            // changing Orientation afterwards leaves the other one null and its size is then never
            // set.
            if (Orientation == ExpandPanelOrientation.Vertical)
                contentRow = GetTemplateChild("contentRow") as RowDefinition;
            else if (Orientation == ExpandPanelOrientation.Horizontal)
                contentColumn = GetTemplateChild("contentColumn") as ColumnDefinition;
            // The old handler is removed before the template part is replaced, so re-applying the
            // template does not double the toggle.
            if (toggleButton != null)
                toggleButton.Click -= expandButton_Click;
            toggleButton = GetTemplateChild("toggleButton") as ToggleButton;
            if (toggleButton != null)
                toggleButton.Click += expandButton_Click;

            if (separator != null)
                separator.MouseDown -= separator_MouseDown;
            separator = GetTemplateChild("separator") as DockPanel;
            if (separator != null)
                separator.MouseDown += separator_MouseDown;

            setContent(Content);
            // Applies the current state to the new template and raises StateChanged even though
            // the state did not change.
            setState(IsExpanded);
        }

        private void separator_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // The toggle button follows the new state, so checked means expanded as it does
            // when the button itself is clicked.
            IsExpanded = !IsExpanded;
            if (toggleButton != null)
                toggleButton.IsChecked = IsExpanded;
        }

        private void setContent(UIElement content)
        {
            if (grid != null)
            {
                if (prevContent != null)
                    grid.Children.Remove(prevContent);
                if (content != null)
                {
                    // Content goes in row or column 1 according to Orientation; index 0 is left
                    // for the header in the template.
                    if (Orientation == ExpandPanelOrientation.Vertical)
                        Grid.SetRow(content, 1);
                    else if (Orientation == ExpandPanelOrientation.Horizontal)
                        Grid.SetColumn(content, 1);
                    grid.Children.Add(content);
                }
            }
        }

        private void expandButton_Click(object sender, RoutedEventArgs e)
        {
            // Set through the property, whose callback calls setState once.
            IsExpanded = !IsExpanded;
        }

        private void setState(bool expand)
        {
            if (expand)
            {
                if (Orientation == ExpandPanelOrientation.Vertical)
                {
                    // Auto sizing lets the row take the height its content needs; the 0 value is
                    // ignored for Auto.
                    if (contentRow != null)
                        contentRow.Height = new GridLength(0, GridUnitType.Auto);
                }
                else
                {
                    if (contentColumn != null)
                        contentColumn.Width = new GridLength(0, GridUnitType.Auto);
                }

                IsExpanded = true;
            }
            else
            {
                if (Orientation == ExpandPanelOrientation.Vertical)
                {
                    if (contentRow != null)
                        contentRow.Height = new GridLength(0d);
                }
                else
                {
                    if (contentColumn != null)
                        contentColumn.Width = new GridLength(0d);
                }
                IsExpanded = false;
            }
            // Raised on every call, whether or not the state actually changed.
            raiseStateChangedEvent();
        }

        private void raiseStateChangedEvent()
        {
            // StateChanged bubbles, so parent elements can handle it without subscribing to this
            // panel directly.
            RoutedEventArgs args = new RoutedEventArgs(ExpandPanel.StateChangedEvent);
            this.RaiseEvent(args);
        }
    }
}
