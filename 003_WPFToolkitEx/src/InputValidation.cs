/*
 * Contracts for editors that raise input validation errors and commit their input on request, and
 * for controllers that raise commit and cancel events, plus two handler delegates.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace WPFToolkitEx
{
  public interface IValidateInput
  {
    event InputValidationErrorEventHandler InputValidationError;
    Boolean CommitInput();
  }
  
  public delegate void InputValidationErrorEventHandler(Object sender, InputValidationErrorEventArgs e);
  
  public interface IDataEditController
  {
    event EventHandler CommitChanges;
    event EventHandler CancelChanges;
  }

  public delegate void QueryMoveFocusEventHandler(Object sender, QueryMoveFocusEventArgs e);
}
