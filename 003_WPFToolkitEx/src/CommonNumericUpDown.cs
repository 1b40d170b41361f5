/*
 * Spins, clamps and converts the text of a nullable numeric up-down for a struct type T, leaving
 * the arithmetic to derived classes. The four constructor delegates supply parsing, conversion
 * from decimal and the two comparisons, so the shared code never needs operators on T. OnIncrement
 * and OnDecrement step from Value, or from zero when Value is null, and pass the result through
 * coerce, which clamps it into Minimum and Maximum. TryConvertTextToValue and ConvertValueToText
 * map between text and Value with CultureInfo and FormatString.
 */
using System;
using System.Globalization;
using System.Windows;

namespace WPFToolkitEx
{
  /// <summary>
  /// Numeric up-down for a value type, holding a nullable value: empty text means null. Spinning
  /// steps by Increment and stays within Minimum and Maximum; spinning from null starts at zero.
  /// </summary>
  public abstract class CommonNumericUpDown<T> : NumericUpDown<T?> where T : struct, IFormattable
  {
    /// <summary>
    /// TryConvertTextToValue turns a FormatException or OverflowException from this delegate into a
    /// failed conversion; any other exception passes through.
    /// </summary>
    private readonly Func<string, NumberStyles, IFormatProvider, T> fromText;
    /// <summary>
    /// Used only to make the zero that spinning starts from when Value is null.
    /// </summary>
    private readonly Func<decimal, T> fromDecimal;
    /// <summary>
    /// Strict comparisons: they decide whether a step is still allowed and, in coerce, whether a
    /// value lies outside the range.
    /// </summary>
    private readonly Func<T, T, bool> lessThan;
    private readonly Func<T, T, bool> greaterThan;

    protected CommonNumericUpDown( Func<string, NumberStyles, IFormatProvider, T> fromText, Func<decimal, T> fromDecimal,
                                   Func<T, T, bool> lessThan, Func<T, T, bool> greaterThan )
    {
      this.fromText = fromText;
      this.fromDecimal = fromDecimal;
      this.lessThan = lessThan;
      this.greaterThan = greaterThan;
    }

    /// <summary>
    /// Sets the default style key and the default Increment, Minimum and Maximum of a derived type.
    /// </summary>
    protected static void UpdateMetadata( Type type, T increment, T minValue, T maxValue )
    {
      // The derived type becomes its own default style key.
      DefaultStyleKeyProperty.OverrideMetadata( type, new FrameworkPropertyMetadata( type ) );
      // The cast to T? makes the default value's type match the T? of the base properties.
      IncrementProperty.OverrideMetadata( type, new PropertyMetadata( ( T? )increment ) );
      MinimumProperty.OverrideMetadata( type, new PropertyMetadata( ( T? )minValue ) );
      MaximumProperty.OverrideMetadata( type, new PropertyMetadata( ( T? )maxValue ) );
    }

    protected abstract T IncrementValue( T value, T increment );

    protected abstract T DecrementValue( T value, T increment );

    protected override void OnIncrement()
    {
      T value = Value ?? fromDecimal( 0M );
      // A step is taken only when Increment is set and the value is below Maximum. coerce still
      // pulls an over-range result down: Value 9, Increment 5 and Maximum 10 give 14, which
      // becomes 10.
      if( Increment.HasValue && ( !Maximum.HasValue || lessThan( value, Maximum.Value ) ) )
        value = IncrementValue( value, Increment.Value );
      // Always assigns, so a null Value becomes zero (or the nearer bound) even when Increment is
      // null and no step is taken.
      Value = coerce( value );
    }

    protected override void OnDecrement()
    {
      T value = Value ?? fromDecimal( 0M );
      // Mirror of OnIncrement: the step is taken only above Minimum, and coerce clamps an
      // undershoot up to Minimum.
      if( Increment.HasValue && ( !Minimum.HasValue || greaterThan( value, Minimum.Value ) ) )
        value = DecrementValue( value, Increment.Value );
      Value = coerce( value );
    }

    protected override bool TryConvertTextToValue( string text, out T? value )
    {
      // Empty or whitespace-only text is a successful conversion to null.
      value = null;
      if( string.IsNullOrWhiteSpace( text ) )
        return true;

      try
      {
        value = fromText( text, NumberStyles.Any, CultureInfo );
        return true;
      }
      catch( FormatException )
      {
        return false;
      }
      catch( OverflowException )
      {
        return false;
      }
    }

    protected override string ConvertValueToText()
    {
      // A null Value shows as empty text, which TryConvertTextToValue reads back as null.
      return Value.HasValue ? Value.Value.ToString( FormatString, CultureInfo ) : string.Empty;
    }

    /// <summary>
    /// Minimum is checked first, so a value below Minimum returns Minimum even if Minimum exceeds
    /// Maximum.
    /// </summary>
    private T coerce( T value )
    {
      if( Minimum.HasValue && lessThan( value, Minimum.Value ) )
        return Minimum.Value;
      if( Maximum.HasValue && greaterThan( value, Maximum.Value ) )
        return Maximum.Value;
      return value;
    }
  }
}
