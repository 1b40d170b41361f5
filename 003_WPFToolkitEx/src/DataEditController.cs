/*
 * Raises CommitChanges or CancelChanges with empty event args, so listeners can commit or cancel
 * edited data.
 */
namespace WPFToolkitEx
{
  using System;

  public class DataEditController : IDataEditController
  {
    public event EventHandler CommitChanges;

    public event EventHandler CancelChanges;

    public void CommitDataChanges()
    {
      // The handler is copied first so it cannot become null between the check and the call.
      var handler = this.CommitChanges;
      if (handler != null)
      {
        handler(this, EventArgs.Empty);
      }
    }

    public void CancelDataChanges()
    {
      var handler = this.CancelChanges;
      if (handler != null)
      {
        handler(this, EventArgs.Empty);
      }
    }
  }
}
