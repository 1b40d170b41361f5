/*
 * Provides a templated control that gets its look from a default style keyed to its own type, and
 * a shared converter that maps a row's DetailsVisibility to a toggle's checked state and back.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace WPFToolkitEx
{
    public class RowExpander : Control
    {
        static RowExpander()
        {
            // Without this override, the control would use the base Control style rather than the
            // theme style defined for RowExpander.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(RowExpander), new FrameworkPropertyMetadata(typeof(RowExpander)));
        }

        public RowExpander()
        {

        }

        /// <summary>
        /// Joins the template's toggle to the row's DetailsVisibility: checked while the details
        /// are visible.
        /// </summary>
        public static readonly IValueConverter DetailsVisibleConverter = new DetailsVisibilityConverter();

        private class DetailsVisibilityConverter : IValueConverter
        {
            public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
            {
                // Only Visible gives true; Hidden, Collapsed or a non-Visibility value such as
                // null gives false.
                return value is Visibility && (Visibility)value == Visibility.Visible;
            }

            public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
            {
                // true gives Visible; false or a non-bool value gives Collapsed, so this never
                // produces Hidden.
                return value is bool && (bool)value ? Visibility.Visible : Visibility.Collapsed;
            }
        }
    }
}
