/*
 * Declares the attached string GroupID with static get and set accessors. It defaults to an empty
 * string, and adjacent columns with equal values form one header group.
 */
namespace WPFToolkitEx
{
  using System.Windows;

  public static class DataGridColumns
  {
    public static readonly DependencyProperty GroupIDProperty = DependencyProperty.RegisterAttached("GroupID", typeof(string), typeof(DataGridColumns), new FrameworkPropertyMetadata(string.Empty));

    public static void SetGroupID(DependencyObject element, string value)
    {
      element.SetValue(GroupIDProperty, value);
    }

    public static string GetGroupID(DependencyObject element)
    {
      return (string)element.GetValue(GroupIDProperty);
    }
  }
}
