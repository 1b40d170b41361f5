using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Shapes;
using System.Windows.Threading;

namespace WPFToolkitEx
{
	/// <summary>
	/// Displays a control that can be used to indicate to the user that the application is busy.
	/// </summary>
    public partial class BusyIndicator : Control
    {
        /// <summary>
        /// Non-null while a storyboard runs on the ellipse. It is the guard against starting a
        /// second one and the handle used to stop it.
        /// </summary>
        private Storyboard runningAnimation = null;
        private Ellipse ellipse;


        #region public properties
        /// <summary>
        /// The default value is a single cached Style, shared by every indicator that does not set
        /// its own.
        /// </summary>
        public static readonly DependencyProperty FrontBorderStyleProperty =
            DependencyProperty.Register("FrontBorderStyle", typeof(Style), typeof(BusyIndicator), new PropertyMetadata(DefaultBorderStyle));

        public static readonly DependencyProperty TextProperty =
            DependencyProperty.Register("Text", typeof(string), typeof(BusyIndicator), new PropertyMetadata("Loading"));

        public static readonly DependencyProperty StoryboardProperty =
            DependencyProperty.Register("Storyboard", typeof(Storyboard), typeof(BusyIndicator), new PropertyMetadata(null));

        static BusyIndicator()
        {
            Type type = typeof(BusyIndicator);
            // Makes the control pick up the theme style keyed by this type, which supplies the
            // template containing PART_Ellipse.
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(type, new FrameworkPropertyMetadata(type));
        }
		#endregion //End Region Public Properties


		#region Public Properties
        /// <summary>
        /// Gets or sets the message to display to the user when the application is busy.
        /// </summary>
        public string Text
        {
            get { return (string)GetValue(TextProperty); }
            set { SetValue(TextProperty, value); }
        }

        /// <summary>
        /// Gets or sets the storyboard that will be used to animate the busy indicator.
        /// </summary>
        public Storyboard Storyboard
        {
            get { return (Storyboard)GetValue(StoryboardProperty); }
            set { SetValue(StoryboardProperty, value); }
        }
        #endregion

        /// <summary>
        /// gets or sets the style of the front border
        /// </summary>
        public Style FrontBorderStyle
        {
            get { return (Style)GetValue(FrontBorderStyleProperty); }
            set { SetValue(FrontBorderStyleProperty, value); }
        }

        /// <summary>
        /// Built on first use and then reused. A Style is sealed once it has been applied, so
        /// setters must be added here, before the style is first returned.
        /// </summary>
        internal static Style DefaultBorderStyle
        {
            get
            {
                if (defaultBorderStyle == null)
                {
                    defaultBorderStyle = new Style(typeof(Border));
                    defaultBorderStyle.Setters.Add(new Setter(FrameworkElement.MinWidthProperty, 110.0));
                    defaultBorderStyle.Setters.Add(new Setter(FrameworkElement.MinHeightProperty, 35.0));
                    defaultBorderStyle.Setters.Add(new Setter(Border.CornerRadiusProperty, new CornerRadius(2)));
                    defaultBorderStyle.Setters.Add(new Setter(Border.BorderThicknessProperty, new Thickness(1)));
                    BrushConverter bc = new BrushConverter();
                    // Brushes are parsed from #AARRGGBB strings. ConvertFromString returns object,
                    // which Setter accepts as is.
                    defaultBorderStyle.Setters.Add(new Setter(Border.BackgroundProperty, bc.ConvertFromString("#FFEFF6FF")));
                    defaultBorderStyle.Setters.Add(new Setter(Border.BorderBrushProperty, bc.ConvertFromString("#FF688CAF")));
                }

                return defaultBorderStyle;
            }
        }
        private static Style defaultBorderStyle;

        /// <summary>
        /// Sets how long the the control should stay invisible after it has been triggered before it becomes visible. The default value is 0.1 second.
        /// </summary>
        public TimeSpan DisplayAfter
        {
            get { return (TimeSpan)GetValue(DisplayAfterProperty); }
            set { SetValue(DisplayAfterProperty, value); }
        }

        //Using a DependencyProperty as the backing store for DisplayAfter.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty DisplayAfterProperty =
            DependencyProperty.Register("DisplayAfter", typeof(TimeSpan), typeof(BusyIndicator), new PropertyMetadata(TimeSpan.FromSeconds(0.1)));

        #region Overrides
        public override void OnApplyTemplate()
        {
            // A template without PART_Ellipse leaves this null, and the animation is then silently
            // skipped.
            ellipse = GetTemplateChild("PART_Ellipse") as Ellipse;

            base.OnApplyTemplate();
        }
        #endregion
    }
}
