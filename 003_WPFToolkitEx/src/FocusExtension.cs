/*
 * Provides an attached FocusOnLoad property: each change attaches a behaviour object to the
 * element that gives it keyboard focus on Loaded when the value is true, and stores that object in
 * a private attached property so a later change can unhook it. A small helper also classifies key
 * presses.
 */
using System.Windows;
using System.Windows.Input;

namespace WPFToolkitEx {

    public sealed class FocusExtension {
        public static readonly DependencyProperty FocusOnLoadProperty = 
            DependencyProperty.RegisterAttached("FocusOnLoad", typeof(bool), typeof(FocusExtension), new PropertyMetadata(false, focusOnLoadPropertyChanged));

        public static void SetFocusOnLoad(FrameworkElement element, bool isInitialFocus) {
            element.SetValue(FocusOnLoadProperty, isInitialFocus);
        }

        public static bool GetFocusOnLoad(FrameworkElement element) {
            return (bool)element.GetValue(FocusOnLoadProperty);
        }

        /// <summary>
        /// Each change builds a new behaviour that waits for Loaded, and the previous behaviour is
        /// detached. A value set after the element has loaded therefore acts only on a later Loaded.
        /// </summary>
        private static void focusOnLoadPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
            // A value set on an object that is not a FrameworkElement is stored but has no effect.
            var element = d as FrameworkElement;
            if (element != null) {
                var previous = element.GetValue(FocusOnLoadBehaviourProperty) as FocusOnLoadPropertyBehaviour;
                // Unhooking the previous handler keeps an old true value from still focusing the
                // element after the property was changed to false.
                if (previous != null) element.Loaded -= previous.element_Loaded;
                var behaviour = new FocusOnLoadPropertyBehaviour(element, (bool) e.NewValue);
                element.SetValue(FocusOnLoadBehaviourProperty, behaviour);
            }
        }

        private static readonly DependencyProperty FocusOnLoadBehaviourProperty = 
            DependencyProperty.RegisterAttached("FocusOnLoadBehaviour", typeof(FocusOnLoadPropertyBehaviour), typeof(FrameworkElement));
    }

    public class FocusOnLoadPropertyBehaviour {
        private readonly FrameworkElement element;
        private readonly bool focusOnLoad;

        public FocusOnLoadPropertyBehaviour(FrameworkElement element, bool focusOnLoad) {
            this.element = element;
            this.focusOnLoad = focusOnLoad;
            // The element's Loaded event now references this object, keeping it alive as long as
            // the handler stays subscribed.
            this.element.Loaded += element_Loaded;
        }

        internal void element_Loaded(object sender, RoutedEventArgs e) {
            if (focusOnLoad) {
                var element = sender as FrameworkElement;
                // The sender is the element that raised Loaded, which is the element this
                // behaviour was built for.
                Keyboard.Focus(element);
            }
        }
    }

    class KeyboardUtilities {
        internal static bool IsKeyModifyingPopupState(KeyEventArgs e) {
            // True when Alt is held and the system key is Up or Down, or when the key itself is
            // F4.
            return ((Keyboard.Modifiers & ModifierKeys.Alt) == ModifierKeys.Alt
                      && (e.SystemKey == Key.Down || e.SystemKey == Key.Up)) || e.Key == Key.F4;
        }
    }
}
