/*
 * Converts a numeric column's cell values for display. When the column's HideDefaultValue is set,
 * null and zero of the listed numeric types show as an empty string. An empty edit converts back
 * to the target value type's default.
 */
namespace WPFToolkitEx
{
  using System;
  using System.Globalization;
  using System.Windows.Data;

  internal class DefaultValueToEmptyStringConverter : IValueConverter
  {
    private readonly DataGridNumericColumn column;

    public DefaultValueToEmptyStringConverter(DataGridNumericColumn column)
    {
      if (column == null) throw new ArgumentNullException("column");
      this.column = column;
    }

    public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
    {
      if (column.HideDefaultValue)
      {
        if (value == null) return "";
        // Each check matches the exact boxed type, so a zero of an unlisted type such as short or
        // uint is still shown as is.
        if (value is decimal && (decimal)value == 0) return "";
        if (value is int && (int)value == 0) return "";
        if (value is byte && (byte)value == 0) return "";
        if (value is long && (long)value == 0) return "";
        if (value is double && (double)value == 0d) return "";
        if (value is float && (float)value == 0f) return "";
      }
      return value;
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
    {
      if (value == null || value as string == "")
      {
        // Null or an empty edit cannot be stored in a value type, so it becomes that type's
        // default, for example 0 for int.
        if (targetType.IsValueType) return Activator.CreateInstance(targetType);
      }
      return value;
    }
  }
}
