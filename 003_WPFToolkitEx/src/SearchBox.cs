/*
 * Both Enter handling and focus forwarding go through PART_TextBox, looked up on each template
 * application; without that part, Enter runs nothing and focus stays on the control.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace WPFToolkitEx
{
  /// <summary>
  /// A search field: a text box whose Text binds two-way, and a search button that runs
  /// SearchCommand; Enter in the text box runs it too. Focus given to the control moves on to
  /// its text box.
  /// </summary>
  [TemplatePart( Name = "PART_TextBox", Type = typeof( TextBox ) )]
  public class SearchBox : Control
  {
    private TextBox textBox;

    static SearchBox()
    {
      DefaultStyleKeyProperty.OverrideMetadata( typeof( SearchBox ), new FrameworkPropertyMetadata( typeof( SearchBox ) ) );
    }

    public static readonly DependencyProperty TextProperty = DependencyProperty.Register( "Text", typeof( string ), typeof( SearchBox ),
        new FrameworkPropertyMetadata( string.Empty, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault ) );

    public string Text
    {
      get { return ( string )GetValue( TextProperty ); }
      set { SetValue( TextProperty, value ); }
    }

    public static readonly DependencyProperty SearchCommandProperty = DependencyProperty.Register( "SearchCommand", typeof( ICommand ), typeof( SearchBox ),
        new PropertyMetadata( null ) );

    public ICommand SearchCommand
    {
      get { return ( ICommand )GetValue( SearchCommandProperty ); }
      set { SetValue( SearchCommandProperty, value ); }
    }

    public override void OnApplyTemplate()
    {
      // Unhook the previous template's text box first, so that after a template swap no handler
      // keeps running on the old one.
      if( textBox != null )
        textBox.KeyDown -= textBox_KeyDown;

      base.OnApplyTemplate();

      textBox = GetTemplateChild( "PART_TextBox" ) as TextBox;
      if( textBox != null )
        textBox.KeyDown += textBox_KeyDown;
    }

    protected override void OnGotKeyboardFocus( KeyboardFocusChangedEventArgs e )
    {
      base.OnGotKeyboardFocus( e );
      // Focus that lands on the inner text box also bubbles up here; this check stops the handler
      // from calling Focus again in a loop.
      if( e.NewFocus == this )
      {
        // ApplyTemplate builds the template if it is not yet built, so textBox can be found even
        // when focus arrives before the first layout.
        ApplyTemplate();
        if( textBox != null )
        {
          textBox.Focus();
          textBox.SelectAll();
        }
      }
    }

    private void textBox_KeyDown( object sender, KeyEventArgs e )
    {
      // Enter is handled only when a command is set and CanExecute(null) is true; otherwise the
      // key stays unhandled and goes on.
      if( e.Key == Key.Enter && SearchCommand != null && SearchCommand.CanExecute( null ) )
      {
        e.Handled = true;
        SearchCommand.Execute( null );
      }
    }
  }
}
