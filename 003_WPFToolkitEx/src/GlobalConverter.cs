/*
 * Provides binding converters from booleans to Visibility and between booleans, plus two
 * multi-value converters that combine several booleans with AND or OR. No converter keeps state
 * beyond the two settable properties of the Visibility converter. The AND, OR and CanExpand
 * converters throw NotSupportedException when asked to convert back.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Data;

namespace WPFToolkitEx
{
    [ValueConversion(typeof(Boolean), typeof(Visibility))]
    public class BooleanToVisibilityConverter : IValueConverter
    {
        public Boolean TriggerValue { get; set; }
        public Boolean IsHidden { get; set; }

        /// <summary>
        /// A bool equal to TriggerValue hides the target, as Hidden if IsHidden is set and as
        /// Collapsed otherwise, and any other bool gives Visible. With TriggerValue false and
        /// IsHidden false, false gives Collapsed and true gives Visible. A value that isn't a bool
        /// gives UnsetValue.
        /// </summary>
        private object GetVisibility(object value)
        {
            if (!(value is bool)) return DependencyProperty.UnsetValue;
            var target = (bool)value;
            if ((target && TriggerValue && IsHidden) || (!target && !TriggerValue && IsHidden))
            {
                return Visibility.Hidden;
            }
            if ((target && TriggerValue && !IsHidden) || (!target && !TriggerValue && !IsHidden))
            {
                return Visibility.Collapsed;
            }
            return Visibility.Visible;
        }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return GetVisibility(value);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Visible maps back to the opposite of TriggerValue; Hidden or Collapsed to TriggerValue.
            if (value is Visibility)
                return (Visibility)value == Visibility.Visible ? !TriggerValue : TriggerValue;
            return DependencyProperty.UnsetValue;
        }
    }


    /// <summary>
    /// Converts a collection of boolean values to a boolean value that contains the result of a logical AND operations of all values.
    /// </summary>
    [ValueConversion(typeof(object[]), typeof(bool))]
    public class BooleanAndConverter : IMultiValueConverter
    {
        /// <summary>
        /// Values are cast to bool until one is false, so a non-bool entry before that point
        /// throws; an empty array gives true.
        /// </summary>
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            return values.All(value => (bool)value);
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }

    /// <summary>
    /// Converts a collection of boolean values to a boolean value that contains the result of a logical OR operations of all values.
    /// </summary>
    [ValueConversion(typeof(object[]), typeof(bool))]
    public class BooleanOrConverter : IMultiValueConverter
    {
        /// <summary>
        /// Values are cast to bool until one is true, so a non-bool entry before that point throws;
        /// an empty array gives false.
        /// </summary>
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            return values.Any(value => (bool)value);
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }

    /// <summary>
    /// Inverses Boolean value.
    /// </summary>
    [ValueConversion(typeof(Boolean), typeof(Boolean))]
    public class BoolInverseConverter : IValueConverter
    {
        #region IValueConverter Members

        /// <summary>
        /// Values that aren't bools, null included, pass through unchanged in both directions.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is bool)
                return !((bool)value);
            return value;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is bool)
                return !((bool)value);
            return value;
        }

        #endregion
    }


    [ValueConversion(typeof(bool), typeof(Visibility))]
    public class CanExpandConverter : IValueConverter
    {
        /// <summary>
        /// True shows the element, and false gives Hidden, which keeps its layout space; a null or
        /// non-bool value makes the cast throw.
        /// </summary>
        public object Convert(object o, Type type, object parameter,
                                CultureInfo culture)
        {
            if ((bool)o)
                return Visibility.Visible;
            return Visibility.Hidden;
        }

        public object ConvertBack(object o, Type type, object parameter,
                                    CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }


}
