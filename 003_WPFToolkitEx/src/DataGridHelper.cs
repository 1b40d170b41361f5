/*
 * Copies column-level dependency property values onto generated cell elements and tests whether a
 * property still holds its default value.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace WPFToolkitEx
{
    internal static class DataGridHelper
    {

        public static bool IsDefaultValue(DependencyObject d, DependencyProperty dp)
        {
            // True only when no local value, style, inheritance or other source supplies the
            // value.
            return DependencyPropertyHelper.GetValueSource(d, dp).BaseValueSource == BaseValueSource.Default;
        }


        /// <summary>
        /// Copies the column's current value once, as a local value; later column changes are not
        /// followed unless this is called again.
        /// </summary>
        public static void SyncColumnProperty(DependencyObject column, DependencyObject content, DependencyProperty contentProperty, DependencyProperty columnProperty)
        {
            content.SetValue(contentProperty, column.GetValue(columnProperty));
        }
        public static void SyncColumnProperty(DependencyObject content, DependencyProperty contentProperty, object value)
        {
            content.SetValue(contentProperty, value);
        }


    }
}
