/*
 * Decimal spin box on the shared numeric up-down base. The static constructor passes 1,
 * decimal.MinValue and decimal.MaxValue to the base metadata. The instance constructor supplies
 * decimal.Parse, an identity conversion and the two comparisons, and steps are plain addition and
 * subtraction.
 */
using System.Windows.Input;

namespace WPFToolkitEx
{
  public class DecimalUpDown : CommonNumericUpDown<decimal>
  {
    #region constructor

    static DecimalUpDown()
    {
      CommonNumericUpDown<decimal>.UpdateMetadata( typeof( DecimalUpDown ), 1M, decimal.MinValue, decimal.MaxValue );
    }

    public DecimalUpDown()
      : base( decimal.Parse, d => d, ( left, right ) => left < right, ( left, right ) => left > right )
    {
    }

    #endregion

    #region Overrides

    protected override decimal IncrementValue( decimal value, decimal increment )
    {
      return value + increment;
    }

    protected override decimal DecrementValue( decimal value, decimal increment )
    {
      return value - increment;
    }

    protected override void OnPreviewKeyDown( KeyEventArgs e )
    {
      // The keypad decimal key is swallowed and replaced by the current culture's decimal
      // separator, typed into TextBox as text. An empty separator leaves the key to the base
      // class.
      if( e.Key == Key.Decimal )
      {
        var numberDecimalSeparator = CultureInfo.NumberFormat.NumberDecimalSeparator;

        if( !string.IsNullOrEmpty( numberDecimalSeparator ) )
        {
          e.Handled = true;
          TextCompositionManager.StartComposition( new TextComposition( InputManager.Current, TextBox, numberDecimalSeparator ) );
        }
      }

      if( !e.Handled )
        base.OnPreviewKeyDown( e );
    }

    #endregion
  }
}
