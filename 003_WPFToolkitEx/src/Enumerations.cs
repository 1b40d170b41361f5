/*
 * Option enumerations shared by the controls. The two [Flags] types combine bitwise, and None = 0
 * means no bit is set: AllowedSpecialValues.AnyInfinity is 2|4 = 6 and Any is 1|2|4 = 7.
 */
using System;

namespace WPFToolkitEx
{
	public enum AutoSelectBehavior { Never, OnFocus }
	public enum TimeFormat { Custom, ShortTime, LongTime }
  public enum DateTimeFormat { 
		Custom, 
		FullDateTime, LongDate, LongTime, MonthDay, RFC1123, ShortDate, ShortTime, ShortDateTime, SortableDateTime, UniversalSortableDateTime, YearMonth
	}

	public enum DateTimePart { 
		Day, DayName, AmPmDesignator, Millisecond, Hour12, Hour24, Minute, Month, MonthName, Other, Period, TimeZone, Second, Year 
	} 

	/// <summary>
	/// Increase and Decrease can be set together (value 3), or not at all (None).
	/// </summary>
	[Flags]
	public enum ValidSpinDirections { None = 0, Increase = 1, Decrease = 2 }
	/// <summary>
	/// SpinDirection is not a flags type and names exactly one direction.
	/// </summary>
	public enum SpinDirection { Increase = 0, Decrease = 1 }
  
  public enum MouseWheelActiveTrigger { Focused, MouseOver, Disabled }
  [Flags]
  public enum AllowedSpecialValues { None = 0, NaN = 1, PositiveInfinity = 2, NegativeInfinity = 4, AnyInfinity = 2 + 4, Any = 1 + 2 + 4 }

  public enum ExpandPanelOrientation { Horizontal, Vertical }
  public enum ExpanderPositions { RightCenter, RightBottom }
}
