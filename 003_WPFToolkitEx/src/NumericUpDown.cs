/*
 * Adds four dependency properties for numeric up-down controls of type T: a display format whose
 * changes redraw the text box, and a spin step and bounds that carry no callbacks.
 */
using System.Windows;

namespace WPFToolkitEx
{
  /// <summary>
  /// Adds the display format and the spin step and bounds to UpDownBase.
  /// </summary>
  public abstract class NumericUpDown<T> : UpDownBase<T>
  {
    #region FormatString Property

    /// <summary>
    /// The default is an empty string; a change runs UpDownBase's OnFormatChanged, which rewrites
    /// the text box from Value so the new format shows at once.
    /// </summary>
    public static readonly DependencyProperty FormatStringProperty = DependencyProperty.Register( "FormatString", typeof( string ), typeof( NumericUpDown<T> ),
        new UIPropertyMetadata( string.Empty, OnFormatChanged ) );

    public string FormatString
    {
      get { return ( string )GetValue( FormatStringProperty ); }
      set { SetValue( FormatStringProperty, value ); }
    }

    #endregion

    #region Increment, Minimum and Maximum Properties

    /// <summary>
    /// Increment, Minimum and Maximum each default to default(T), so for an int type they start at
    /// 0; none has a change callback, so setting them leaves Value and its text unchanged here.
    /// </summary>
    public static readonly DependencyProperty IncrementProperty = DependencyProperty.Register( "Increment", typeof( T ), typeof( NumericUpDown<T> ),
        new PropertyMetadata( default( T ) ) );

    public T Increment
    {
      get { return ( T )GetValue( IncrementProperty ); }
      set { SetValue( IncrementProperty, value ); }
    }

    public static readonly DependencyProperty MinimumProperty = DependencyProperty.Register( "Minimum", typeof( T ), typeof( NumericUpDown<T> ),
        new PropertyMetadata( default( T ) ) );

    public T Minimum
    {
      get { return ( T )GetValue( MinimumProperty ); }
      set { SetValue( MinimumProperty, value ); }
    }

    public static readonly DependencyProperty MaximumProperty = DependencyProperty.Register( "Maximum", typeof( T ), typeof( NumericUpDown<T> ),
        new PropertyMetadata( default( T ) ) );

    public T Maximum
    {
      get { return ( T )GetValue( MaximumProperty ); }
      set { SetValue( MaximumProperty, value ); }
    }

    #endregion
  }
}
