/*
 * Turns a boxed int nesting level into a left-only Thickness of 19 units per level, so level 2
 * gives 38; converting back is not supported.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace WPFToolkitEx
{
  public class LevelToIndentConverter : IValueConverter
  {
    const Double IndentSize = 19.0;

    public object Convert(object o, Type type, object parameter, System.Globalization.CultureInfo culture)
    {
      return new Thickness((int)o * IndentSize, 0, 0, 0);
    }

    public object ConvertBack(object o, Type type, object parameter, System.Globalization.CultureInfo culture)
    {
      throw new NotSupportedException();
    }
  }
}
