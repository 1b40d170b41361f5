using System;

namespace WPFToolkitEx
{
  /// <summary>
  /// Raised by an IValidateInput control when its input cannot be committed.
  /// </summary>
  public class InputValidationErrorEventArgs : EventArgs
  {
  }

  /// <summary>
  /// Asks listeners whether focus may move away from the control.
  /// </summary>
  public class QueryMoveFocusEventArgs : EventArgs
  {
  }
}
