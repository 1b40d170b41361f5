/*
 * Splits Text into words, gives each word its own TextBlock with a scale, translate and rotate
 * transform taken from random factors, and builds two mirrored storyboards that animate every word
 * between a scattered pose and its normal place. Implode plays words from random size, offset,
 * angle and zero opacity back to full size, rest and full opacity; Explode plays the reverse. Text
 * and IsInitiallyExploded rebuild everything at once, while a Duration change only sets a flag, so
 * that rebuild waits for the next Implode or Explode.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Media;
using System.Windows.Media.Animation;


namespace WPFToolkitEx {

    public partial class ExplodingTextControl : UserControl, IComponentConnector {
        const double MAX_SHADOW_DEPTH = 20.0;

        /// <summary>
        /// Set when Duration changes. Duration is copied into each animation when it is built, so
        /// the existing storyboards stay stale until RecreateStoryboardsIfDirty rebuilds them and
        /// clears this flag.
        /// </summary>
        bool deferredPropertyChanged;
        Storyboard implodeStoryboard;
        Storyboard explodeStoryboard;
        /// <summary>
        /// One instance serves every word: Randomise overwrites its values before each word is
        /// built, so afterwards it holds only the last word's factors.
        /// </summary>
        TransformFactors transformFactors;

        public static DependencyProperty TextProperty = DependencyProperty.Register("Text",
            typeof(string), typeof(ExplodingTextControl), new PropertyMetadata(OnTextChanged));

        /// <summary>
        /// Shares OnTextChanged with Text, so toggling it rebuilds the words and storyboards at
        /// once, with fresh random factors.
        /// </summary>
        public static DependencyProperty IsInitiallyExplodedProperty =
            DependencyProperty.Register("IsInitiallyExploded", typeof (bool), typeof (ExplodingTextControl),
                                        new PropertyMetadata(true, OnTextChanged));

        /// <summary>
        /// Defaults to five seconds; its deferred callback means a change takes effect only at the
        /// next Implode or Explode.
        /// </summary>
        public static DependencyProperty DurationProperty = DependencyProperty.Register("Duration", typeof (Duration),
                                                                                        typeof (ExplodingTextControl),
                                                                                        new PropertyMetadata(new Duration(
                                                                                                                 TimeSpan.
                                                                                                                     FromSeconds
                                                                                                                     (5)),
                                                                                                             OnDeferredPropertyChanged));

        public event EventHandler Exploded;
        public event EventHandler Imploded;

        public ExplodingTextControl() {
            InitializeComponent();
            transformFactors = new TransformFactors();
        }

        public string Text {
            get { return (string)GetValue(TextProperty); }
            set { SetValue(TextProperty, value); }
        }

        public bool IsInitiallyExploded
        {
            get { return (bool)GetValue(IsInitiallyExplodedProperty); }
            set { SetValue(IsInitiallyExplodedProperty, value); }
        }

        public Duration Duration {
            get { return (Duration)GetValue(DurationProperty); }
            set { SetValue(DurationProperty, value); }
        }

        /// <summary>
        /// Stops both storyboards, rebuilds them if Duration changed or none exist yet, then plays
        /// every word from its random scale, offset, angle and zero opacity to scale 1, no offset,
        /// no rotation and full opacity.
        /// </summary>
        public void Implode() {
            StopStoryboards ();
            RecreateStoryboardsIfDirty ();
            implodeStoryboard.Begin ();
        }
        
        /// <summary>
        /// The explode storyboard holds the same animations as implode with From and To swapped, so
        /// words fly out to their random values and fade to zero opacity.
        /// </summary>
        public void Explode() {
            StopStoryboards ();
            RecreateStoryboardsIfDirty ();
            explodeStoryboard.Begin ();
        }

        void RecreateStoryboardsIfDirty() {
            // Also builds them when they were never built, as when Text was never set.
            if (deferredPropertyChanged || implodeStoryboard == null)
                CreateStoryboardsFromText ();
        }

        void StopStoryboards() {
            if (explodeStoryboard != null)
                explodeStoryboard.Stop ();
            if (implodeStoryboard != null)
                implodeStoryboard.Stop ();
        }

        void CreateStoryboardsFromText() {
            // Old word blocks and storyboards are replaced together; the new storyboards must
            // exist before any word is added, because each word appends its animations to them.
            txtText.Inlines.Clear ();
            CreateImplodeExplodeStoryboards ();
            if (!string.IsNullOrEmpty (Text)) {
                // Splitting on single spaces keeps empty entries: "a  b" gives "a", "" and "b",
                // producing blocks "a ", " " and "b". Null or empty Text gives no words and two
                // empty storyboards.
                var words = Text.Split (' ');
                for (var i = 0; i < words.Length; i++) {
                    // A separate TextBlock per word lets each carry its own RenderTransform; the
                    // centred origin makes scaling and rotation pivot on the word's middle.
                    var text = new TextBlock {
                        RenderTransformOrigin = new Point (0.5, 0.5),
                        Text = words[i] + (i < words.Length - 1 ? " " : string.Empty)
                    };
                    txtText.Inlines.Add (text);
                    AddTransformationAndAnimationToTextBlock (text);
                }
            }
            deferredPropertyChanged = false;
        }

        void CreateImplodeExplodeStoryboards() {
            implodeStoryboard = CreateNewStoryboard ();
            explodeStoryboard = CreateNewStoryboard ();
            implodeStoryboard.Completed += (s, e) => { if (Imploded != null) Imploded (this, null); };
            explodeStoryboard.Completed += (s, e) => { if (Exploded != null) Exploded (this, null); };
        }

        /// <summary>
        /// Randomise has to run first, since the transforms and the animations both read the same
        /// factors.
        /// </summary>
        void AddTransformationAndAnimationToTextBlock(TextBlock textBlock) {
            transformFactors.Randomise ();
            AddTransformationsToTextBlock (textBlock);
            AddAnimationsForTextBlockToStoryboard (textBlock);
        }

        void AddAnimationsForTextBlockToStoryboard(TextBlock textBlock) {
            // The paths index into the TransformGroup built by AddTransformationsToTextBlock, so
            // its order of scale, translate, rotate must match these indexes. Example: Scale 1.25
            // and TranslateX -48 make implode run ScaleX from 1.25 to 1 and X from -48 to 0.
            AddStoryboardTextBlockAnimation (textBlock, "RenderTransform.Children[0].ScaleX", transformFactors.Scale, 1.0);
            AddStoryboardTextBlockAnimation (textBlock, "RenderTransform.Children[0].ScaleY", transformFactors.Scale, 1.0);
            AddStoryboardTextBlockAnimation (textBlock, "RenderTransform.Children[1].X", transformFactors.TranslateX, 0.0);
            AddStoryboardTextBlockAnimation (textBlock, "RenderTransform.Children[1].Y", transformFactors.TranslateY, 0.0);
            AddStoryboardTextBlockAnimation (textBlock, "RenderTransform.Children[2].Angle", transformFactors.Rotation, 0.0);
            // Opacity is never set on the block itself, so before any storyboard runs a word shows
            // at full opacity.
            AddStoryboardTextBlockAnimation (textBlock, "Opacity", 0.0, 1.0);
        }
        
        /// <summary>
        /// Builds the implode animation from implodeFrom to implodeTo and the explode animation
        /// with the ends swapped, each taking the Duration current at build time.
        /// </summary>
        void AddStoryboardTextBlockAnimation(TextBlock textBlock, string property, double implodeFrom,
                                             double implodeTo) {
            var animation = CreateDoubleAnimationForTextBlock (textBlock, property, implodeFrom, implodeTo);
            animation.Duration = Duration;
            implodeStoryboard.Children.Add (animation);

            animation = CreateDoubleAnimationForTextBlock  (textBlock, property, implodeTo, implodeFrom);
            animation.Duration = Duration;
            explodeStoryboard.Children.Add (animation);
        }

        static DoubleAnimation CreateDoubleAnimationForTextBlock (TextBlock textBlock, string property, double from,
                                                                       double to) {
            var doubleAnimation = new DoubleAnimation {From = from, To = to};
            Storyboard.SetTarget (doubleAnimation, textBlock);
            Storyboard.SetTargetProperty (doubleAnimation, new PropertyPath (property));
            return doubleAnimation;
        }

        void AddTransformationsToTextBlock(TextBlock textBlock) {
            var scale = new ScaleTransform {CenterX = 0.5, CenterY = 0.5};
            var translate = new TranslateTransform ();
            var rotate = new RotateTransform ();
            // Only the starting pose depends on IsInitiallyExploded; the animations are the same
            // either way, so when false the words sit in place until Explode.
            if (IsInitiallyExploded) {
                transformFactors.ApplyTo (scale);
                transformFactors.ApplyTo (translate);
                transformFactors.ApplyTo (rotate);
            }

            textBlock.RenderTransform = new TransformGroup {
                Children = new TransformCollection { scale, translate, rotate }
            };
        }
        
        Storyboard CreateNewStoryboard() {
            // HoldEnd keeps words at their final animated values once the storyboard finishes; a
            // zero BeginTime starts it as soon as Begin is called.
            var storyboard = new Storyboard {
                FillBehavior = FillBehavior.HoldEnd,
                BeginTime = new TimeSpan(0),
                SlipBehavior = SlipBehavior.Slip
            };
            storyboard.SetValue (Timeline.DurationProperty, Duration);
            return storyboard;
        }

        static void OnTextChanged(DependencyObject sender, DependencyPropertyChangedEventArgs args) {
            ExplodingTextControl explodingText = (ExplodingTextControl)sender;
            explodingText.CreateStoryboardsFromText ();
        }

        static void OnDeferredPropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs args) {
            ExplodingTextControl explodingText = (ExplodingTextControl)sender;
            explodingText.deferredPropertyChanged = true;
        }
    }

    /// <summary>
    /// A single static Random, seeded from the current tick count cast to int, is shared by all
    /// instances.
    /// </summary>
    class TransformFactors {
        const double MAX_SCALE = 5.0;
        const double MAX_TRANSLATE = 96.0;
        const double MAX_ROTATE = 90.0;
        static readonly Random random;

        static TransformFactors() {
            random = new Random ((int)DateTime.Now.Ticks);
        }

        public double Scale { get; set; }

        public double Rotation { get; set; }

        public double TranslateX { get; set; }

        public double TranslateY { get; set; }


        
        public void Randomise() {
            // Ranges: Scale 0 to 5, TranslateX and TranslateY -96 to 96, Rotation -90 to 90.
            // Example: NextDouble 0.75 gives TranslateX 0.75*192-96 = 48 and Rotation 0.75*180-90
            // = 45.
            Scale = random.NextDouble () * MAX_SCALE;
            TranslateX = random.NextDouble () * MAX_TRANSLATE * 2.0 - MAX_TRANSLATE;
            TranslateY = random.NextDouble () * MAX_TRANSLATE * 2.0 - MAX_TRANSLATE;
            Rotation = random.NextDouble () * MAX_ROTATE * 2.0 - MAX_ROTATE;
        }

        public void ApplyTo(ScaleTransform scale) {
            // One factor for both axes, so words scale without distortion.
            scale.ScaleX = scale.ScaleY = Scale;
        }

        public void ApplyTo(TranslateTransform translate) {
            translate.X = TranslateX;
            translate.Y = TranslateY;
        }

        public void ApplyTo(RotateTransform rotate) {
            rotate.Angle = Rotation;
        }
    }
}
