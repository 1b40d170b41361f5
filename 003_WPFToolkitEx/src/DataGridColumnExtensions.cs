namespace WPFToolkitEx
{
  using System.Windows.Controls;
  using System.Windows.Data;

  public static class DataGridColumnExtensions
  {
    /// <summary>
    /// Returns the path of a plain Binding. Any other binding kind, a binding with no path, or a
    /// column with no binding, gives null.
    /// </summary>
    public static string GetColumnBindingPath(this DataGridColumn column)
    {
      if (column is DataGridBoundColumn)
      {
        Binding binding = (column as DataGridBoundColumn).Binding as Binding;
        if (binding != null && binding.Path != null) return binding.Path.Path;
      }
      else if (column is DataGridComboBoxColumn)
      {
        DataGridComboBoxColumn comboColumn = (DataGridComboBoxColumn)column;
        // For combo columns, TextBinding takes precedence over SelectedItemBinding.
        Binding txtBinding = comboColumn.TextBinding as Binding;
        if (txtBinding != null && txtBinding.Path != null) return txtBinding.Path.Path;
        Binding selectBinding = comboColumn.SelectedItemBinding as Binding;
        if (selectBinding != null && selectBinding.Path != null) return selectBinding.Path.Path;
      }
      return null;
    }
  }
}
