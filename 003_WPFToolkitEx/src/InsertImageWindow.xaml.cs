using System.Windows;

namespace WPFToolkitEx
{
  /// <summary>
  /// Asks for the source and the tooltip text of an image; OK closes with a true dialog result.
  /// </summary>
  public partial class InsertImageWindow : Window
  {
    public InsertImageWindow()
    {
      InitializeComponent();
    }

    public string Source
    {
      get { return sourceTextBox.Text; }
      set { sourceTextBox.Text = value; }
    }

    public string Text
    {
      get { return textTextBox.Text; }
      set { textTextBox.Text = value; }
    }

    private void okButton_Click( object sender, RoutedEventArgs e )
    {
      DialogResult = true;
    }
  }
}
