using System.Windows;

namespace WPFToolkitEx
{
  /// <summary>
  /// Asks for the address and the shown text of a link; OK closes with a true dialog result.
  /// </summary>
  public partial class InsertLinkWindow : Window
  {
    public InsertLinkWindow()
    {
      InitializeComponent();
    }

    public string URL
    {
      get { return urlTextBox.Text; }
      set { urlTextBox.Text = value; }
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
