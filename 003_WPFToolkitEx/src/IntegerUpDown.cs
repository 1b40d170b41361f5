/*
 * Int spin box on the shared numeric up-down base, registered with 1 and the full int range.
 * decimal.ToInt32 drops the fraction toward zero, so 2.9 gives 2, and it throws outside the int
 * range.
 */
namespace WPFToolkitEx
{
  public class IntegerUpDown : CommonNumericUpDown<int>
  {
    #region constructor

    static IntegerUpDown()
    {
      CommonNumericUpDown<int>.UpdateMetadata( typeof( IntegerUpDown ), 1, int.MinValue, int.MaxValue );
    }

    public IntegerUpDown()
      : base( int.Parse, decimal.ToInt32, ( left, right ) => left < right, ( left, right ) => left > right )
    {
    }

    #endregion

    #region Overrides

    protected override int IncrementValue( int value, int increment )
    {
      return value + increment;
    }

    protected override int DecrementValue( int value, int increment )
    {
      return value - increment;
    }

    #endregion
  }
}
