using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;

namespace WPFToolkitEx
{
  /// <summary>
  /// A text box holding a Value, with optional spinner buttons. Typed text is parsed into Value
  /// as it changes; the text is formatted again from Value when the text box loses focus.
  /// </summary>
  [TemplatePart( Name = "PART_TextBox", Type = typeof( TextBox ) )]
  [TemplatePart( Name = "PART_IncreaseButton", Type = typeof( RepeatButton ) )]
  [TemplatePart( Name = "PART_DecreaseButton", Type = typeof( RepeatButton ) )]
  public abstract class UpDownBase<T> : Control
  {
    private RepeatButton increaseButton;
    private RepeatButton decreaseButton;
    private bool isSyncingText;

    #region Value Property

    public static readonly DependencyProperty ValueProperty = DependencyProperty.Register( "Value", typeof( T ), typeof( UpDownBase<T> ),
        new FrameworkPropertyMetadata( default( T ), FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, onValueChanged ) );

    public T Value
    {
      get { return ( T )GetValue( ValueProperty ); }
      set { SetValue( ValueProperty, value ); }
    }

    private static void onValueChanged( DependencyObject d, DependencyPropertyChangedEventArgs e )
    {
      var upDown = ( UpDownBase<T> )d;
      if( !upDown.isSyncingText )
        upDown.SyncTextFromValue();
    }

    #endregion

    #region AllowSpin Property

    public static readonly DependencyProperty AllowSpinProperty = DependencyProperty.Register( "AllowSpin", typeof( bool ), typeof( UpDownBase<T> ),
        new UIPropertyMetadata( true ) );

    public bool AllowSpin
    {
      get { return ( bool )GetValue( AllowSpinProperty ); }
      set { SetValue( AllowSpinProperty, value ); }
    }

    #endregion

    #region ShowButtonSpinner Property

    public static readonly DependencyProperty ShowButtonSpinnerProperty = DependencyProperty.Register( "ShowButtonSpinner", typeof( bool ), typeof( UpDownBase<T> ),
        new UIPropertyMetadata( true ) );

    public bool ShowButtonSpinner
    {
      get { return ( bool )GetValue( ShowButtonSpinnerProperty ); }
      set { SetValue( ShowButtonSpinnerProperty, value ); }
    }

    #endregion

    #region CultureInfo Property

    public static readonly DependencyProperty CultureInfoProperty = DependencyProperty.Register( "CultureInfo", typeof( System.Globalization.CultureInfo ), typeof( UpDownBase<T> ),
        new UIPropertyMetadata( System.Globalization.CultureInfo.CurrentCulture, OnFormatChanged ) );

    public System.Globalization.CultureInfo CultureInfo
    {
      get { return ( System.Globalization.CultureInfo )GetValue( CultureInfoProperty ); }
      set { SetValue( CultureInfoProperty, value ); }
    }

    /// <summary>
    /// Shared by the properties that change how Value is shown. Other owners of these properties
    /// (a grid column adds FormatString to itself) get the same callback, so they are skipped.
    /// </summary>
    protected static void OnFormatChanged( DependencyObject d, DependencyPropertyChangedEventArgs e )
    {
      var upDown = d as UpDownBase<T>;
      if( upDown != null )
        upDown.SyncTextFromValue();
    }

    #endregion

    /// <summary>
    /// When true, the whole text is selected each time the text box gets keyboard focus.
    /// </summary>
    public bool SelectAllOnGotFocus { get; set; }

    /// <summary>
    /// The template's text box; null until the template is applied.
    /// </summary>
    protected TextBox TextBox { get; private set; }

    public override void OnApplyTemplate()
    {
      if( TextBox != null )
      {
        TextBox.TextChanged -= textBox_TextChanged;
        TextBox.LostKeyboardFocus -= textBox_LostKeyboardFocus;
        TextBox.GotKeyboardFocus -= textBox_GotKeyboardFocus;
      }
      if( increaseButton != null )
        increaseButton.Click -= increaseButton_Click;
      if( decreaseButton != null )
        decreaseButton.Click -= decreaseButton_Click;

      base.OnApplyTemplate();

      TextBox = GetTemplateChild( "PART_TextBox" ) as TextBox;
      increaseButton = GetTemplateChild( "PART_IncreaseButton" ) as RepeatButton;
      decreaseButton = GetTemplateChild( "PART_DecreaseButton" ) as RepeatButton;

      if( TextBox != null )
      {
        TextBox.TextChanged += textBox_TextChanged;
        TextBox.LostKeyboardFocus += textBox_LostKeyboardFocus;
        TextBox.GotKeyboardFocus += textBox_GotKeyboardFocus;
        SyncTextFromValue();
      }
      if( increaseButton != null )
        increaseButton.Click += increaseButton_Click;
      if( decreaseButton != null )
        decreaseButton.Click += decreaseButton_Click;
    }

    /// <summary>
    /// Focus given to the control itself moves on to its text box.
    /// </summary>
    protected override void OnGotKeyboardFocus( KeyboardFocusChangedEventArgs e )
    {
      base.OnGotKeyboardFocus( e );
      if( e.NewFocus == this )
      {
        ApplyTemplate();
        if( TextBox != null )
          TextBox.Focus();
      }
    }

    /// <summary>
    /// Up and Down spin the value while AllowSpin is true.
    /// </summary>
    protected override void OnPreviewKeyDown( KeyEventArgs e )
    {
      if( AllowSpin && ( e.Key == Key.Up || e.Key == Key.Down ) )
      {
        e.Handled = true;
        spin( e.Key == Key.Up );
      }

      base.OnPreviewKeyDown( e );
    }

    protected abstract void OnIncrement();

    protected abstract void OnDecrement();

    /// <summary>
    /// Returns false when the text cannot be read as a value.
    /// </summary>
    protected abstract bool TryConvertTextToValue( string text, out T value );

    protected abstract string ConvertValueToText();

    /// <summary>
    /// Shows Value in the text box, formatted.
    /// </summary>
    protected void SyncTextFromValue()
    {
      if( TextBox == null )
        return;

      isSyncingText = true;
      TextBox.Text = ConvertValueToText();
      isSyncingText = false;
    }

    private void spin( bool up )
    {
      if( !AllowSpin )
        return;

      if( up )
        OnIncrement();
      else
        OnDecrement();

      if( TextBox != null && TextBox.IsKeyboardFocused )
        TextBox.SelectAll();
    }

    private void textBox_TextChanged( object sender, TextChangedEventArgs e )
    {
      if( isSyncingText )
        return;

      T value;
      if( TryConvertTextToValue( TextBox.Text, out value ) )
      {
        isSyncingText = true;
        Value = value;
        isSyncingText = false;
      }
    }

    private void textBox_LostKeyboardFocus( object sender, KeyboardFocusChangedEventArgs e )
    {
      SyncTextFromValue();
    }

    private void textBox_GotKeyboardFocus( object sender, KeyboardFocusChangedEventArgs e )
    {
      if( SelectAllOnGotFocus )
        TextBox.SelectAll();
    }

    private void increaseButton_Click( object sender, RoutedEventArgs e )
    {
      spin( true );
    }

    private void decreaseButton_Click( object sender, RoutedEventArgs e )
    {
      spin( false );
    }
  }
}
