/*
 * A UserControl wrapping an inner WPF RichTextBox, which its template must supply under the name
 * "richTextBox". It adds load and save in plain text, RTF, XAML and HTML, find-and-replace,
 * offset-based hyperlinks, and insert-link and insert-image commands. OnApplyTemplate has to run
 * first: until the inner box is found, the loaders and FindAndReplace do nothing, the savers
 * return empty strings, and Document and CaretPosition give null. HTML passes through
 * MarkupConverter, to XAML on load and from the serialized FlowDocument on save.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Markup;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Navigation;
using System.Xml;

namespace WPFToolkitEx
{
  public class RichTextBox : UserControl
  {
    /// <summary>
    /// Null until OnApplyTemplate finds the part, and stays null if the template has no element of
    /// that name and type.
    /// </summary>
    System.Windows.Controls.RichTextBox _richTextBox;

    public static readonly DependencyProperty IsReadOnlyProperty = DependencyProperty.Register( "IsReadOnly", typeof( bool ), typeof( RichTextBox ),
                                                                                                new PropertyMetadata( false ) );
    public static readonly DependencyProperty IsFormattingAllowedProperty = DependencyProperty.Register( "IsFormattingAllowed", typeof( bool ),
                                                                                                          typeof( RichTextBox ), new PropertyMetadata( true ) );
    /// <summary>
    /// Defaults to false, so InsertImage does nothing until this is set, even though the command
    /// still reports it can execute.
    /// </summary>
    public static readonly DependencyProperty AllowInsertImagesProperty = DependencyProperty.Register( "AllowInsertImages", typeof( bool ),
                                                                                                       typeof( RichTextBox ), new PropertyMetadata( false ) );
    public static readonly DependencyProperty AcceptsReturnProperty = DependencyProperty.Register( "AcceptsReturn", typeof( bool ),
                                                                                                   typeof( RichTextBox ), new PropertyMetadata( true ) );
    public static readonly DependencyProperty SpellCheckEnabledProperty = DependencyProperty.Register( "SpellCheckEnabled", typeof( bool ),
                                                                                                       typeof( RichTextBox ), new PropertyMetadata( false ) );
    public static readonly DependencyProperty HorizontalScrollBarVisibilityProperty = DependencyProperty.Register( "HorizontalScrollBarVisibility", typeof( ScrollBarVisibility ),
                                                                                                       typeof( RichTextBox ), new PropertyMetadata( ScrollBarVisibility.Auto ) );
    public static readonly DependencyProperty VerticalScrollBarVisibilityProperty = DependencyProperty.Register( "VerticalScrollBarVisibility", typeof( ScrollBarVisibility ),
                                                                                                       typeof( RichTextBox ), new PropertyMetadata( ScrollBarVisibility.Auto ) );

    static RichTextBox()
    {
      Type thisType = typeof( RichTextBox );
      // Points the default style key at this type, so the theme style for it supplies the template
      // holding the inner box.
      DefaultStyleKeyProperty.OverrideMetadata( thisType, new FrameworkPropertyMetadata( typeof( RichTextBox ) ) );
    }

    public RichTextBox()
      : base()
    {
      // Both commands share one pair of handlers; routedCommand_Executed compares e.Command to
      // pick the action.
      CommandBindings.Add( new CommandBinding( EditingCommands.InsertLink, routedCommand_Executed, routedCommand_CanExecute ) );
      CommandBindings.Add( new CommandBinding( EditingCommands.InsertImage, routedCommand_Executed, routedCommand_CanExecute ) );
    }

    public bool IsReadOnly
    {
      get
      {
        return ( bool )GetValue( IsReadOnlyProperty );
      }
      set
      {
        SetValue( IsReadOnlyProperty, value );
      }
    }

    public bool IsFormattingAllowed
    {
      get
      {
        return ( bool )GetValue( IsFormattingAllowedProperty );
      }
      set
      {
        SetValue( IsFormattingAllowedProperty, value );
      }
    }

    public bool AllowInsertImages
    {
      get
      {
        return ( bool )GetValue( AllowInsertImagesProperty );
      }
      set
      {
        SetValue( AllowInsertImagesProperty, value );
      }
    }

    public bool AcceptsReturn
    {
      get
      {
        return ( bool )GetValue( AcceptsReturnProperty );
      }
      set
      {
        SetValue( AcceptsReturnProperty, value );
      }
    }

    /// <summary>
    /// Read-only view of the inner document; replace it through LoadFlowDocument or LoadXAML.
    /// </summary>
    public FlowDocument Document
    {
      get
      {
        if( _richTextBox != null )
          return _richTextBox.Document;
        return null;
      }
    }

    public bool SpellCheckEnabled
    {
      get
      {
        return ( bool )GetValue( SpellCheckEnabledProperty );
      }
      set
      {
        SetValue( SpellCheckEnabledProperty, value );
      }
    }

    public TextPointer CaretPosition
    {
      get
      {
        if( _richTextBox != null )
          return _richTextBox.CaretPosition;
        return null;
      }
      // Before the template is applied the assignment is silently dropped.
      set
      {
        if( _richTextBox != null )
          _richTextBox.CaretPosition = value;
      }
    }

    public ScrollBarVisibility HorizontalScrollBarVisibility
    {
      get
      {
        return ( ScrollBarVisibility )GetValue( HorizontalScrollBarVisibilityProperty );
      }
      set
      {
        SetValue( HorizontalScrollBarVisibilityProperty, value );
      }
    }

    public ScrollBarVisibility VerticalScrollBarVisibility
    {
      get
      {
        return ( ScrollBarVisibility )GetValue( VerticalScrollBarVisibilityProperty );
      }
      set
      {
        SetValue( VerticalScrollBarVisibilityProperty, value );
      }
    }

    public override void OnApplyTemplate()
    {
      base.OnApplyTemplate();

      // The as-cast yields null rather than throwing when the part is missing or of another type.
      _richTextBox = this.GetTemplateChild( "richTextBox" ) as System.Windows.Controls.RichTextBox;
    }

    /// <summary>
    /// Walks the document by context positions, and at each one reads the text up to the next
    /// non-text symbol. Matches are found case-insensitively and replaced from the last back. For a
    /// run "ab AB" with find "ab", index 3 is replaced first, then the search from index 2 finds 0.
    /// Matches split across runs, such as across a formatting change, are not found. An empty find
    /// returns at once.
    /// </summary>
    public void FindAndReplace( string find, string replace )
    {
      if( _richTextBox == null || string.IsNullOrEmpty( find ) )
        return;

      var start = _richTextBox.Document.ContentStart;
      var end = _richTextBox.Document.ContentEnd;
      var textRange = new TextRange( start, end );
      for( var position = textRange.Start.GetInsertionPosition( LogicalDirection.Forward ); position != null; position = position.GetNextContextPosition( LogicalDirection.Forward ) )
      {
        var content = position.GetTextInRun( LogicalDirection.Forward );
        if( !string.IsNullOrWhiteSpace( content ) )
        {
          var index = content.LastIndexOf( find, StringComparison.InvariantCultureIgnoreCase );
          while( index != -1 )
          {
            // Inside one run, symbol offsets equal character offsets, so the string index maps
            // straight to a document position.
            var findStart = position.GetPositionAtOffset( index, LogicalDirection.Forward );
            var findEnd = findStart.GetPositionAtOffset( find.Length, LogicalDirection.Forward );
            var findRange = new TextRange( findStart, findEnd );
            findRange.Text = replace;
            // Every match in the run is replaced, from the last one back, so the offsets of the
            // earlier ones stay valid.
            index = index == 0 ? -1 : content.LastIndexOf( find, index - 1, StringComparison.InvariantCultureIgnoreCase );
          }
        }
      }
    }

    /// <summary>
    /// Returns the plain text of the whole document, or an empty string before the template is
    /// applied.
    /// </summary>
    public string SaveAsPlainText()
    {
      var text = string.Empty;

      if( _richTextBox != null )
      {
        var content = new TextRange( _richTextBox.Document.ContentStart, _richTextBox.Document.ContentEnd );
        return content.Text;
      }

      return text;
    }

    /// <summary>
    /// Writes the whole document as RTF into a memory stream and decodes the bytes as UTF-8.
    /// </summary>
    public string SaveAsRTF()
    {
      var rtf = string.Empty;

      if( _richTextBox != null )
      {
        var content = new TextRange( _richTextBox.Document.ContentStart, _richTextBox.Document.ContentEnd );

        using( var memoryStream = new MemoryStream() )
        {
          content.Save( memoryStream, DataFormats.Rtf );
          rtf = Encoding.UTF8.GetString( memoryStream.ToArray() );
        }
      }

      return rtf;
    }

    /// <summary>
    /// Serializes the entire FlowDocument with XamlWriter, not a TextRange, so document-level
    /// properties reach the converter. The UTF-8 decoded XAML goes to ConvertXamlToHtml with the
    /// callback.
    /// </summary>
    public string SaveAsHtml( Func<string, string, bool> writeAttribute )
    {
      var html = string.Empty;

      if( _richTextBox != null )
      {
        var content = new TextRange( _richTextBox.Document.ContentStart, _richTextBox.Document.ContentEnd );

        using( var memoryStream = new MemoryStream() )
        {
          XamlWriter.Save( _richTextBox.Document, memoryStream );
          var xaml = Encoding.UTF8.GetString( memoryStream.ToArray() );

          var mc = new MarkupConverter();
          html = mc.ConvertXamlToHtml( xaml, writeAttribute );
        }
      }

      return html;
    }

    /// <summary>
    /// Null callback, the same as MarkupConverter's one-argument overload.
    /// </summary>
    public string SaveAsHtml()
    {
      return SaveAsHtml( null );
    }

    /// <summary>
    /// Uses TextRange.Save in XAML format, so the result is a content fragment rather than the
    /// XamlWriter output SaveAsHtml uses.
    /// </summary>
    public string SaveAsXAML()
    {
      var xaml = string.Empty;

      if( _richTextBox != null )
      {
        var content = new TextRange( _richTextBox.Document.ContentStart, _richTextBox.Document.ContentEnd );

        using( var memoryStream = new MemoryStream() )
        {
          content.Save( memoryStream, DataFormats.Xaml );
          xaml = Encoding.UTF8.GetString( memoryStream.ToArray() );
        }
      }

      return xaml;
    }

    /// <summary>
    /// Null or empty HTML leaves xaml empty, so LoadXAML clears the text; anything else is
    /// converted to XAML first.
    /// </summary>
    public void LoadHtml( string html )
    {
      if( _richTextBox != null )
      {
        var xaml = string.Empty;

        if( !string.IsNullOrEmpty( html ) )
        {
          var mc = new MarkupConverter();
          xaml = mc.ConvertHtmlToXaml( html );
        }

        LoadXAML( xaml );
      }
    }

    public void LoadXAML( string xaml )
    {
      if( _richTextBox != null )
      {
        // An empty string clears the text but keeps the current FlowDocument instance.
        if( string.IsNullOrEmpty( xaml ) )
        {
          var content = new TextRange( _richTextBox.Document.ContentStart, _richTextBox.Document.ContentEnd );
          content.Text = string.Empty;
        }
        else
        {
          var stringReader = new StringReader( xaml );
          var xmlReader = XmlReader.Create( stringReader );
          // XamlReader.Load throws on malformed XAML, and nothing is changed in that case.
          var obj = XamlReader.Load( xmlReader );
          var document = obj as FlowDocument;
          // A root of any type other than FlowDocument or Block ends up as an empty new document.
          if( document == null )
            document = new FlowDocument();

          // A Block root, such as a Section, is wrapped in the new FlowDocument.
          var block = obj as Block;
          if( block != null )
            document.Blocks.Add( block );

          // The old document is replaced, so references taken earlier from Document no longer show
          // what is displayed.
          _richTextBox.Document = document;
        }
      }
    }

    public void LoadRTF( string text )
    {
      if( _richTextBox != null )
      {
        var content = new TextRange( _richTextBox.Document.ContentStart, _richTextBox.Document.ContentEnd );

        if( string.IsNullOrEmpty( text ) )
        {
          content.Text = string.Empty;
        }
        else
        {
          // The prefix test is exact and case-sensitive, so text with leading whitespace takes the
          // plain-text path. Plain text is put into the range, saved back as RTF, and that RTF is
          // loaded below like any other.
          if( !text.StartsWith( "{\\rtf" ) )
          {
            content.Text = text;

            using( var memoryStream = new MemoryStream() )
            {
              content.Save( memoryStream, DataFormats.Rtf );
              text = Encoding.UTF8.GetString( memoryStream.ToArray() );
            }
          }

          // The RTF string is re-encoded as UTF-8 and loaded over the whole range, replacing its
          // content.
          using( var memoryStream = new MemoryStream( Encoding.UTF8.GetBytes( text ) ) )
          {
            content.Load( memoryStream, DataFormats.Rtf );
          }
        }
      }
    }

    public void LoadPlainText( string text )
    {
      if( _richTextBox != null )
      {
        var content = new TextRange( _richTextBox.Document.ContentStart, _richTextBox.Document.ContentEnd );

        // Null and empty input both clear the text; the check keeps null from being assigned.
        if( string.IsNullOrEmpty( text ) )
        {
          content.Text = string.Empty;
        }
        else
        {
          content.Text = text;
        }
      }
    }

    public void LoadFlowDocument( FlowDocument document )
    {
      if( _richTextBox != null )
      {
        _richTextBox.Document = document;
      }
    }

    /// <summary>
    /// start and end count only characters inside text runs; paragraph and element boundaries add
    /// nothing. Returns null when either falls at or past the end of the text. Otherwise the new
    /// Hyperlink wraps that content in the document.
    /// </summary>
    public Hyperlink ToHyperlink( int start, int end )
    {
      var startTp = toTextPointer( start );
      var endTp = toTextPointer( end );
      if( startTp == null || endTp == null )
      {
        return null;
      }

      return new Hyperlink( startTp, endTp );
    }

    /// <summary>
    /// Needs the template applied, since it reads _richTextBox.Document directly. Each text run's
    /// length is added to offset until the run holding index is found. With runs "Hello" and
    /// "World", index 7 skips the first run (offset 5) and returns the position 2 into "World",
    /// before "r".
    /// </summary>
    TextPointer toTextPointer( int index )
    {
      var offset = 0;

      for( var position = _richTextBox.Document.ContentStart; position != null; position = position.GetNextContextPosition( LogicalDirection.Forward ) )
      {
        // Only text runs are counted; since index minus offset stays below the run length, the
        // returned position lies inside that run.
        if( position.GetPointerContext( LogicalDirection.Forward ) == TextPointerContext.Text )
        {
          var content = position.GetTextInRun( LogicalDirection.Forward );
          var textRunLength = content.Length;

          if( offset + textRunLength > index )
          {
            return position.GetPositionAtOffset( index - offset );
          }

          offset += textRunLength;
        }
      }

      return null;
    }

    void routedCommand_Executed( object sender, ExecutedRoutedEventArgs e )
    {
      if( e.Command == EditingCommands.InsertLink )
      {
        var window = new InsertLinkWindow();
        // When a hosting Window is found it owns the dialog.
        var ownerWindow = VisualTree.GetVisualParent<Window>( this );
        if( ownerWindow != null )
          window.Owner = ownerWindow;

        var result = window.ShowDialog();
        // ShowDialog returns a nullable bool; only an explicit true goes on, and an empty URL
        // still inserts nothing.
        if( result != null && result.Value )
        {
          if( !string.IsNullOrEmpty( window.URL ) )
          {
            // The link is built over the current selection, wrapping the selected content.
            var link = new Hyperlink( _richTextBox.Selection.Start, _richTextBox.Selection.End );
            link.IsEnabled = true;
            link.NavigateUri = new Uri( window.URL, UriKind.RelativeOrAbsolute );
            // Selected text becomes the link's text; the caption or URL is added only when
            // nothing was selected.
            if( new TextRange( link.ContentStart, link.ContentEnd ).IsEmpty )
              link.Inlines.Add( string.IsNullOrEmpty( window.Text ) ? window.URL : window.Text );
            // Only links made here get the navigate handler; links that arrive through LoadHtml,
            // LoadXAML or ToHyperlink do not.
            link.RequestNavigate += new RequestNavigateEventHandler( link_RequestNavigate );
            link.ForceCursor = true;
            link.ToolTip = "Press CTRL + Left Mouse Button to navigate the link";
          }
        }
      }
      else if( e.Command == EditingCommands.InsertImage )
      {
        // The flag is checked here and not in CanExecute, so with it off the command stays enabled
        // but does nothing.
        if( AllowInsertImages )
        {
          var window = new InsertImageWindow();
          var ownerWindow = VisualTree.GetVisualParent<Window>( this );
          if( ownerWindow != null )
            window.Owner = ownerWindow;

          var result = window.ShowDialog();
          if( result != null && result.Value )
          {
            if( !string.IsNullOrEmpty( window.Source ) )
            {
              var source = new BitmapImage( new Uri( window.Source, UriKind.RelativeOrAbsolute ) );
              var image = new Image();
              image.VerticalAlignment = VerticalAlignment.Center;
              // Stretch.None shows the image at its own size.
              image.Stretch = Stretch.None;
              image.Source = source;
              image.ToolTip = window.Text;

              // This constructor inserts the container at the caret; the variable is kept only to
              // set its alignment.
              var inline = new InlineUIContainer( image, _richTextBox.CaretPosition );
              inline.BaselineAlignment = BaselineAlignment.Center;
            }
          }
        }
      }
    }

    /// <summary>
    /// Hands the link's original string to Process.Start. Any exception becomes a message box, and
    /// the event is marked handled either way.
    /// </summary>
    void link_RequestNavigate( object sender, RequestNavigateEventArgs e )
    {
      try
      {
        Process.Start( e.Uri.OriginalString );
      }
      catch( Exception )
      {
        MessageBox.Show( string.Format( "Unable navigate to link \"{0}\"", e.Uri.OriginalString ) );
      }
      e.Handled = true;
    }

    /// <summary>
    /// Both commands are enabled exactly when IsReadOnly is false.
    /// </summary>
    void routedCommand_CanExecute( object sender, CanExecuteRoutedEventArgs e )
    {
      if( IsReadOnly )
        e.CanExecute = false;
      else
        e.CanExecute = true;
    }
  }
}
