/*
 * Two routed commands, each created once and owned by this library's RichTextBox, which binds both
 * in its constructor and tells them apart by reference.
 */
using System.Windows.Input;

namespace WPFToolkitEx
{
  public static class EditingCommands
  {
    static readonly RoutedCommand insertLink = new RoutedCommand( "InsertLink", typeof( RichTextBox ) );
    static readonly RoutedCommand insertImage = new RoutedCommand( "InsertImage", typeof( RichTextBox ) );

    public static RoutedCommand InsertLink
    {
      get
      {
        return insertLink;
      }
    }

    public static RoutedCommand InsertImage
    {
      get
      {
        return insertImage;
      }
    }
  }
}
