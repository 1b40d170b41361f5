/*
 * A check-box column whose display and editing styles come from application resources; a missing
 * or non-Style resource leaves that style null.
 */
using System.Windows;

namespace WPFToolkitEx
{
  public class DataGridCheckBoxColumn : System.Windows.Controls.DataGridCheckBoxColumn
  {
    public DataGridCheckBoxColumn()
    {
      this.ElementStyle = Application.Current.Resources["DataGridCheckBoxStyle"] as Style;
      this.EditingElementStyle = Application.Current.Resources["DataGridEditingCheckBoxStyle"] as Style;
    }
  }
}
