using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Controls.Primitives;

namespace WPFToolkitEx
{
    /// <summary>
    /// Represents a control to expanding and collapsing of additional information. 
    /// The mean usage is like ExpandPanel control for show some details about something.
    /// In additional you can set up ContentLevel and DetailsLevel properties to the height of UIElements in collapse or expand view.
    /// Also this control allows to set up the splitter window style.
    /// </summary>
    public class DetailsPanel : Control
    {
        /// <summary>
        /// identifiers for the Content dependency property.
        /// </summary>
        public static readonly DependencyProperty ContentProperty = DependencyProperty.Register("Content", typeof(UIElement), typeof(DetailsPanel), new PropertyMetadata(null,
                                                                                                    (obj, args) =>
                                                                                                    {
                                                                                                        // Runs before the template is applied too, when grid
                                                                                                        // is still null; the element is then only
                                                                                                        // remembered, and OnApplyTemplate places it later.
                                                                                                        DetailsPanel panel = (DetailsPanel)obj;
                                                                                                        panel.setContent((UIElement)args.NewValue);
                                                                                                        // The previous element is remembered only after the
                                                                                                        // swap, so the next change removes exactly the
                                                                                                        // element this one added; the grid itself is never
                                                                                                        // cleared.
                                                                                                        panel.prevContent = (UIElement)args.NewValue;
                                                                                                    }));

        /// <summary>
        /// identifiers for the DetailsContent dependency property.
        /// </summary>
        public static readonly DependencyProperty DetailsContentProperty = DependencyProperty.Register("DetailsContent", typeof(UIElement), typeof(DetailsPanel), new PropertyMetadata(null,
                                                                                                    (obj, args) =>
                                                                                                    {
                                                                                                        DetailsPanel panel = (DetailsPanel)obj;
                                                                                                        panel.setDetailsContent((UIElement)args.NewValue);
                                                                                                        // Tracked separately from prevContent so replacing
                                                                                                        // the details never removes the main content from
                                                                                                        // the shared grid.
                                                                                                        panel.prevDetailsContent = (UIElement)args.NewValue;
                                                                                                    }));

        /// <summary>
        /// Identifier for the SplitterBackground dependency property.
        /// </summary>
        public static readonly DependencyProperty SplitterBackgroundProperty = DependencyProperty.Register("SplitterBackground", typeof(Brush), typeof(DetailsPanel), new PropertyMetadata(null));

        /// <summary>
        /// Identifier for the ExpanderPosition dependency property.
        /// </summary>
        public static readonly DependencyProperty ExpanderPositionProperty = DependencyProperty.Register("ExpanderPosition", typeof(ExpanderPositions), typeof(DetailsPanel), new PropertyMetadata(ExpanderPositions.RightCenter));

        /// <summary>
        /// identifiers for the DetailsPanelIsExpanded dependency property.
        /// </summary>
        public static readonly DependencyProperty DetailsPanelIsExpandedProperty = DependencyProperty.Register("DetailsPanelIsExpanded", typeof(bool), typeof(DetailsPanel), new PropertyMetadata(false,
                                                                                                    (obj, args) =>
                                                                                                    {
                                                                                                        DetailsPanel panel = (DetailsPanel)obj;
                                                                                                        // Applies the row heights for a value set from code or
                                                                                                        // a binding; while the splitter is dragged the heights
                                                                                                        // stay as the drag set them.
                                                                                                        panel.setDetailsState((bool)args.NewValue, panel.gridSplitter != null && panel.gridSplitter.IsDragging);
                                                                                                    }));

        /// <summary>
        /// identifiers for the Header dependency property.
        /// </summary>
        public static readonly DependencyProperty DetailsPanelHeaderProperty = DependencyProperty.Register("DetailsPanelHeader", typeof(string), typeof(DetailsPanel), new PropertyMetadata(string.Empty,
                                                                                                                       (obj, args) =>
                                                                                                                       {
                                                                                                                           DetailsPanel panel = obj as DetailsPanel;
                                                                                                                           // The header text block exists only after the
                                                                                                                           // template is applied; before that the value is
                                                                                                                           // picked up by setDetailsHeader in OnApplyTemplate.
                                                                                                                           if (panel.detailsHeader != null)
                                                                                                                               panel.setDetailsHeader();
                                                                                                                       }));

        /// <summary>
        /// identifiers for the HeaderForeground dependency property.
        /// </summary>
        public static readonly DependencyProperty DetailsPanelHeaderForegroundProperty = DependencyProperty.Register("DetailsPanelHeaderForeground", typeof(Brush), typeof(DetailsPanel), new PropertyMetadata(Brushes.Black,
                                                                                                                                          (obj, args) =>
                                                                                                                                          {
                                                                                                                                              DetailsPanel panel = obj as DetailsPanel;
                                                                                                                                              if (panel.detailsHeader != null)
                                                                                                                                                  panel.detailsHeader.Foreground = ((Brush)args.NewValue);
                                                                                                                                          }));

        /// <summary>
        /// identifiers for the HeaderFontSize dependency property.
        /// </summary>
        public static readonly DependencyProperty DetailsPanelHeaderFontSizeProperty = DependencyProperty.Register("DetailsPanelHeaderFontSize", typeof(double), typeof(DetailsPanel), new PropertyMetadata(SystemFonts.CaptionFontSize,
                                                                                                                       (obj, args) =>
                                                                                                                       {
                                                                                                                           DetailsPanel panel = obj as DetailsPanel;
                                                                                                                           // The value is run through FontSizeConverter before
                                                                                                                           // being applied to the header text block.
                                                                                                                           var converter = new FontSizeConverter();
                                                                                                                           if (panel.detailsHeader != null)
                                                                                                                               panel.detailsHeader.FontSize = (double)converter.ConvertFrom(args.NewValue);
                                                                                                                       }));

        /// <summary>
        /// identifiers for the CollapsedLevel dependency property.
        /// </summary>
        public static readonly DependencyProperty CollapsedLevelProperty = DependencyProperty.Register("CollapsedLevel", typeof(GridLength), typeof(DetailsPanel), new PropertyMetadata(new GridLength(30, GridUnitType.Star)));

        /// <summary>
        /// identifiers for the ExpandedLevel dependency property.
        /// </summary>
        public static readonly DependencyProperty ExpandedLevelProperty = DependencyProperty.Register("ExpandedLevel", typeof(GridLength), typeof(DetailsPanel), new PropertyMetadata(new GridLength(50, GridUnitType.Star)));
        private double expandCollapseLevel;
        private Grid grid;
        private UIElement prevDetailsContent;
        private UIElement prevContent;
        private GridSplitter gridSplitter;
        private RowDefinition contentRow;
        private RowDefinition detailsRow;
        private ToggleButton toggleButton;
        private TextBlock detailsHeader;

        /// <summary>
        /// Initializes a new instance of DetailsPanel
        /// </summary>
        public DetailsPanel()
            : base()
        {
            // Any resize recomputes the drag threshold and re-applies the row heights for the
            // current state.
            SizeChanged += DetailsPanel_SizeChanged;
        }

        static DetailsPanel()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(DetailsPanel), new FrameworkPropertyMetadata(typeof(DetailsPanel)));
        }

        /// <summary>
        /// Height of the content row when details are expanded: the remainder of ExpandedLevel,
        /// e.g. a star level of 50 gives a content row of 50 star.
        /// </summary>
        GridLength expandedContentHeight { get { return getRestLength(ExpandedLevel); } }

        /// <summary>
        /// Height of the content row when details are collapsed: with the default CollapsedLevel of
        /// 30 star the content row is 70 star.
        /// </summary>
        GridLength collapsedContentHeight { get { return getRestLength(CollapsedLevel); } }

        /// <summary>
        /// Gets or sets the content.
        /// </summary>
        /// <value>The content.</value>
        public UIElement Content
        {
            get { return (UIElement)GetValue(ContentProperty); }
            set { SetValue(ContentProperty, value); }
        }

        /// <summary>
        /// Gets or sets the details content.
        /// </summary>
        /// <value>The details content.</value>
        public UIElement DetailsContent
        {
            get { return (UIElement)GetValue(DetailsContentProperty); }
            set { SetValue(DetailsContentProperty, value); }
        }

        /// <summary>
        /// Get or sets the background of splitter window.
        /// </summary>
        public Brush SplitterBackground
        {
            get { return (Brush)GetValue(SplitterBackgroundProperty); }
            set { SetValue(SplitterBackgroundProperty, value); }
        }

        /// <summary>
        /// Gets or sets the expander position.
        /// </summary>
        /// <value>The expander position.</value>
        public ExpanderPositions ExpanderPosition
        {
            get { return (ExpanderPositions)GetValue(ExpanderPositionProperty); }
            set { SetValue(ExpanderPositionProperty, value); }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the DetailsPanel is expanded.
        /// </summary>
        /// <value>
        /// <c>true</c> if the DetailsPanel is expanded; otherwise, <c>false</c>.
        /// </value>
        /// <remarks>
        /// This property allows you to determine whether the DetailsPanel is shown as expanded or collapsed, 
        /// if an expand property is set up in control.  Ordinarily, you use this property to check the
        /// current state of the DetailsPanel.
        /// </remarks>
        public bool DetailsPanelIsExpanded
        {
            get { return (bool)GetValue(DetailsPanelIsExpandedProperty); }
            set { SetValue(DetailsPanelIsExpandedProperty, value); }
        }

        /// <summary>
        /// Gets or sets the details panel header.
        /// </summary>
        /// <value>The details panel header.</value>
        public string DetailsPanelHeader
        {
            get { return (string)GetValue(DetailsPanelHeaderProperty); }
            set { SetValue(DetailsPanelHeaderProperty, value); }
        }

        /// <summary>
        /// Gets or sets the details panel header foreground.
        /// </summary>
        /// <value>The HeaderForeground.</value>
        public Brush DetailsPanelHeaderForeground
        {
            get { return (Brush)GetValue(DetailsPanelHeaderForegroundProperty); }
            set { SetValue(DetailsPanelHeaderForegroundProperty, value); }
        }

        /// <summary> 
        /// Gets or sets the details panel header font size.
        /// </summary>
        /// <value>The size of the details panel header font.</value>
        public double DetailsPanelHeaderFontSize
        {
            get { return (double)GetValue(DetailsPanelHeaderFontSizeProperty); }
            set { SetValue(DetailsPanelHeaderFontSizeProperty, value); }
        }

        /// <summary>
        /// Gets or sets the details level in collapsed view state.
        /// </summary>
        public GridLength CollapsedLevel
        {
            get { return (GridLength)GetValue(CollapsedLevelProperty); }
            set { SetValue(CollapsedLevelProperty, value); }
        }

        /// <summary>
        /// Gets or sets the details level in expanded view state.
        /// </summary>
        public GridLength ExpandedLevel
        {
            get { return (GridLength)GetValue(ExpandedLevelProperty); }
            set { SetValue(ExpandedLevelProperty, value); }
        }

        /// <summary>
        /// When overridden in a derived class, is invoked whenever application <br />
        /// code or internal processes (such as a rebuilding layout pass) call
        /// <see cref="M:System.Windows.Controls.Control.ApplyTemplate"/>. <br />
        /// In simplest terms, this means the method is called just before a UI element displays in
        /// an application. For more information, see Remarks.
        /// </summary>
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            grid = GetTemplateChild("grid") as Grid;
            contentRow = GetTemplateChild("contentRow") as RowDefinition;
            detailsRow = GetTemplateChild("detailsRow") as RowDefinition;

            // Handlers are detached from the splitter of a previous template before the new one is
            // looked up, so a re-applied template leaves no duplicate subscriptions.
            if (gridSplitter != null)
            {
                gridSplitter.DragDelta -= gridSplitter_DragDelta;
                gridSplitter.DragCompleted -= gridSplitter_DragCompleted;
            }
            gridSplitter = GetTemplateChild("gridSplitter") as GridSplitter;
            if (gridSplitter != null)
            {
                gridSplitter.DragDelta += gridSplitter_DragDelta;
                gridSplitter.DragCompleted += gridSplitter_DragCompleted;
            }

            // Same detach-then-attach pattern as the splitter, so one click toggles the state
            // exactly once.
            if (toggleButton != null)
                toggleButton.Click -= expandButton_Click;
            toggleButton = GetTemplateChild("toggleButton") as ToggleButton;
            if (toggleButton != null)
                toggleButton.Click += expandButton_Click;

            detailsHeader = GetTemplateChild("tb_DetailsHeader") as TextBlock;

            // Content is placed only now, because the property callbacks ran while grid was still
            // null and could not add anything.
            setDetailsContent(DetailsContent);
            setContent(Content);
            setDetailsHeader();
            // Applies the row heights of the current state, so a panel declared expanded stays
            // expanded.
            setDetailsState(DetailsPanelIsExpanded);
        }

        private void setDetailsContent(UIElement detailsContent)
        {
            if (grid != null)
            {
                if (prevDetailsContent != null)
                    grid.Children.Remove(prevDetailsContent);
                if (detailsContent != null)
                {
                    // Row 2 is the details row; row 0 holds the main content, which leaves row 1
                    // for the splitter in the template.
                    Grid.SetRow(detailsContent, 2);
                    grid.Children.Add(detailsContent);
                }
            }
        }

        private void setContent(UIElement content)
        {
            if (grid != null)
            {
                if (prevContent != null)
                    grid.Children.Remove(prevContent);
                if (content != null)
                {
                    Grid.SetRow(content, 0);
                    grid.Children.Add(content);
                }
            }
        }

        private void setDetailsHeader()
        {
            if (detailsHeader != null)
            {
                // An empty or null header collapses the text block so it takes no space.
                detailsHeader.Visibility = string.IsNullOrEmpty(DetailsPanelHeader) ? Visibility.Collapsed : Visibility.Visible;
                detailsHeader.Text = DetailsPanelHeader;
                detailsHeader.Foreground = DetailsPanelHeaderForeground;
                detailsHeader.FontSize = DetailsPanelHeaderFontSize;
            }
        }

        private void setLevels()
        {
            // Pixel levels are first turned into star values relative to the grid height so the
            // split keeps its proportion as the panel resizes.
            if (CollapsedLevel.GridUnitType == GridUnitType.Pixel)
                CollapsedLevel = getPercentLength(CollapsedLevel);
            if (!DetailsPanelIsExpanded)
            {
                // detailsRow and contentRow are used without a null check, so this assumes the
                // template supplied both rows before the first SizeChanged.
                detailsRow.Height = CollapsedLevel;
                contentRow.Height = collapsedContentHeight;
            }
            if (ExpandedLevel.GridUnitType == GridUnitType.Pixel)
                ExpandedLevel = getPercentLength(ExpandedLevel);
            if (DetailsPanelIsExpanded)
            {
                detailsRow.Height = ExpandedLevel;
                contentRow.Height = expandedContentHeight;
            }
        }

        private void expandButton_Click(object sender, RoutedEventArgs e)
        {
            setDetailsState(!DetailsPanelIsExpanded);
        }

        private void gridSplitter_DragDelta(object sender, DragDeltaEventArgs e)
        {
            // Dragging the splitter across the threshold flips the state: shrinking an expanded
            // details row below it collapses, growing a collapsed one above it expands.
            if (((DetailsPanelIsExpanded && detailsRow.ActualHeight < expandCollapseLevel)
                || (!DetailsPanelIsExpanded && detailsRow.ActualHeight > expandCollapseLevel)))
            {
                // draggedMode leaves the row heights as the splitter set them, so the drag is not
                // overridden mid-move.
                setDetailsState(!DetailsPanelIsExpanded, true);
                // Keeps the toggle button in step with a state change made by dragging rather than
                // clicking.
                toggleButton.IsChecked = DetailsPanelIsExpanded;
            }
        }

        private void gridSplitter_DragCompleted(object sender, DragCompletedEventArgs e)
        {
            // The dragged height is stored as the level for the current state, so the next expand
            // or collapse returns to the size the user chose.
            if (DetailsPanelIsExpanded)
                ExpandedLevel = getPercentLength(new GridLength(detailsRow.ActualHeight, GridUnitType.Star));
            else
                CollapsedLevel = getPercentLength(new GridLength(detailsRow.ActualHeight, GridUnitType.Star));
        }

        private void DetailsPanel_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            setExpandCollapseLevel();
            setLevels();
        }

        private void setExpandCollapseLevel()
        {
            if (grid != null)
                expandCollapseLevel = ((grid.ActualHeight / 28) * 11);
        }

        private void setDetailsState(bool expandDetails, bool draggedMode = false)
        {
            // Applies the row heights even for the current state, so a value set through the
            // property or a newly applied template is shown; the rows exist only after the
            // template is applied.
            if (expandDetails)
            {
                if (!draggedMode && contentRow != null && detailsRow != null)
                {
                    contentRow.Height = expandedContentHeight;
                    detailsRow.Height = ExpandedLevel;
                }
                // Setting the property last re-enters through its callback only on a change, and
                // that call sets the same value, so it stops there. SetCurrentValue keeps a
                // binding on the property.
                SetCurrentValue(DetailsPanelIsExpandedProperty, true);
            }
            else
            {
                if (!draggedMode && contentRow != null && detailsRow != null)
                {
                    contentRow.Height = collapsedContentHeight;
                    detailsRow.Height = CollapsedLevel;
                }
                SetCurrentValue(DetailsPanelIsExpandedProperty, false);
            }
        }

        private GridLength getRestLength(GridLength level)
        {
            // A star level is read as a percentage of 100: 30 gives 70, above 100 gives 100, and a
            // fraction below 1 such as 0.3 gives 0.7.
            if (level.GridUnitType == GridUnitType.Star)
                return new GridLength(level.Value >= 1 ? level.Value > 100 ? 100 : 100 - level.Value
                                                    : Math.Abs(1 - level.Value), GridUnitType.Star);
            else if (level.GridUnitType == GridUnitType.Pixel && grid != null && grid.ActualHeight > level.Value)
                return new GridLength((grid.ActualHeight - level.Value));
            else
                return new GridLength(1d, GridUnitType.Star);
        }

        private GridLength getPercentLength(GridLength level)
        {
            // Without a grid there is no height to scale by, so the level is returned unchanged.
            if (grid == null)
                return level;
            else
            {
                if (level.GridUnitType == GridUnitType.Star || level.GridUnitType == GridUnitType.Pixel)
                    level = new GridLength(level.Value < grid.ActualHeight
                                           ? level.Value / grid.ActualHeight
                                           : grid.ActualHeight / level.Value, GridUnitType.Star);
                return level;
            }
        }
    }
}
