/*
 * Defines an attached string property, ControlID, with an empty-string default, which can be set
 * on any DependencyObject through SetControlID and read back through GetControlID.
 */
using System.Windows;

namespace WPFToolkitEx
{
	public static class ControlBehavior
	{
		public static readonly DependencyProperty ControlIDProperty = DependencyProperty.RegisterAttached("ControlID", typeof(string), typeof(DependencyObject), new FrameworkPropertyMetadata(string.Empty));

		public static void SetControlID(DependencyObject element, string value)
		{
			element.SetValue(ControlIDProperty, value);
		}

		public static string GetControlID(DependencyObject element)
		{
			return (string) element.GetValue(ControlIDProperty);
		}
	}
}
