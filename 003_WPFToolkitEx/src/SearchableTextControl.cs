/*
 * Shows Text in a template TextBlock named "PART_TEXT". When IsHighlight is on, it splits Text
 * into runs so each occurrence of SearchText uses the highlight brushes. Every one of the six
 * properties invalidates the visual on change, and OnRender rebuilds the TextBlock's inlines each
 * time it runs. Matching ignores case unless IsMatchCase, by upper-casing both strings.
 * IsHighlighted applies the same match test without building runs.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;

namespace WPFToolkitEx
{
  public class SearchableTextControl : Control
  {
    /// <summary>
    /// Null until OnApplyTemplate finds the part; while null, OnRender builds no text.
    /// </summary>
    TextBlock displayTextBlock;

    /// <summary>
    /// All six properties share UpdateControlCallBack, so any change triggers a new render and a
    /// rebuild of the runs.
    /// </summary>
    public static readonly DependencyProperty TextProperty = DependencyProperty.Register( "Text", typeof( string ), typeof( SearchableTextControl ), new UIPropertyMetadata( string.Empty, new PropertyChangedCallback( UpdateControlCallBack ) ) );
    public static readonly DependencyProperty HighlightBackgroundProperty = DependencyProperty.Register( "HighlightBackground", typeof( Brush ), typeof( SearchableTextControl ), new UIPropertyMetadata( Brushes.Yellow, new PropertyChangedCallback( UpdateControlCallBack ) ) );
    public static readonly DependencyProperty HighlightForegroundProperty = DependencyProperty.Register( "HighlightForeground", typeof( Brush ), typeof( SearchableTextControl ), new UIPropertyMetadata( Brushes.Black, new PropertyChangedCallback( UpdateControlCallBack ) ) );
    public static readonly DependencyProperty IsMatchCaseProperty = DependencyProperty.Register( "IsMatchCase", typeof( bool ), typeof( SearchableTextControl ), new UIPropertyMetadata( false, new PropertyChangedCallback( UpdateControlCallBack ) ) );
    public static readonly DependencyProperty IsHighlightProperty = DependencyProperty.Register( "IsHighlight", typeof( bool ), typeof( SearchableTextControl ), new UIPropertyMetadata( true, new PropertyChangedCallback( UpdateControlCallBack ) ) );
    public static readonly DependencyProperty SearchTextProperty = DependencyProperty.Register( "SearchText", typeof( string ), typeof( SearchableTextControl ), new UIPropertyMetadata( string.Empty, new PropertyChangedCallback( UpdateControlCallBack ) ) );

    static SearchableTextControl()
    {
      DefaultStyleKeyProperty.OverrideMetadata( typeof( SearchableTextControl ), new FrameworkPropertyMetadata( typeof( SearchableTextControl ) ) );
    }

    public string Text
    {
      get
      {
        return ( string )GetValue( TextProperty );
      }
      set
      {
        SetValue( TextProperty, value );
      }
    }

    public Brush HighlightBackground
    {
      get
      {
        return ( Brush )GetValue( HighlightBackgroundProperty );
      }
      set
      {
        SetValue( HighlightBackgroundProperty, value );
      }
    }

    public Brush HighlightForeground
    {
      get
      {
        return ( Brush )GetValue( HighlightForegroundProperty );
      }
      set
      {
        SetValue( HighlightForegroundProperty, value );
      }
    }

    public bool IsMatchCase
    {
      get
      {
        return ( bool )GetValue( IsMatchCaseProperty );
      }
      set
      {
        SetValue( IsMatchCaseProperty, value );
      }
    }

    public bool IsHighlight
    {
      get
      {
        return ( bool )GetValue( IsHighlightProperty );
      }
      set
      {
        SetValue( IsHighlightProperty, value );
      }
    }

    public string SearchText
    {
      get
      {
        return ( string )GetValue( SearchTextProperty );
      }
      set
      {
        SetValue( SearchTextProperty, value );
      }
    }

    static void UpdateControlCallBack( DependencyObject d, DependencyPropertyChangedEventArgs e )
    {
      var ctrl = d as SearchableTextControl;
      // d is always this type, since the callback is registered only on its own properties.
      ctrl.InvalidateVisual();
    }

    protected override void OnRender( DrawingContext drawingContext )
    {
      // Empty Text clears the old inlines so stale runs don't stay on screen.
      if( string.IsNullOrEmpty( Text ) || displayTextBlock == null )
      {
        if( displayTextBlock != null )
          displayTextBlock.Inlines.Clear();
        base.OnRender( drawingContext );
        return;
      }

      if( !IsHighlight )
      {
        // With highlighting off, Text is assigned whole and no runs are built.
        displayTextBlock.Text = Text;
        base.OnRender( drawingContext );
        return;
      }

      displayTextBlock.Inlines.Clear();

      // Both sides are upper-cased together, so "ab" finds "AB" and "Ab" alike; with IsMatchCase
      // on, both are used as given.
      var searchText = IsMatchCase ? SearchText : SearchText.ToUpper();
      var displayText = IsMatchCase ? Text : Text.ToUpper();
      var originalDisplayText = Text;

      Run run = null;
      // Each pass emits the text before the match, then the match, then drops both from the two
      // copies. For Text "Abcab" and SearchText "ab": pass one gives a highlighted "Ab" with no
      // plain run before it, and pass two gives a plain "c" and a highlighted "ab". Matches never
      // overlap. An empty SearchText skips the loop, leaving one plain run.
      while( !string.IsNullOrEmpty( searchText ) && displayText.IndexOf( searchText ) >= 0 )
      {
        var startIndex = displayText.IndexOf( searchText );

        run = GenerateRun( originalDisplayText.Substring( 0, startIndex ), false );
        if( run != null )
        {
          displayTextBlock.Inlines.Add( run );
        }

        // The highlighted run takes its text from the original string, so the display keeps the
        // user's casing.
        run = GenerateRun( originalDisplayText.Substring( startIndex, searchText.Length ), true );
        if( run != null )
        {
          displayTextBlock.Inlines.Add( run );
        }

        // Both copies are cut by the same length so their indexes stay aligned.
        displayText = displayText.Substring( startIndex + searchText.Length );
        originalDisplayText = originalDisplayText.Substring( startIndex + searchText.Length );
      }

      // The remainder after the last match, or the whole text when nothing matched, goes in as a
      // plain run.
      run = GenerateRun( originalDisplayText, false );
      if( run != null )
      {
        displayTextBlock.Inlines.Add( run );
      }

      base.OnRender( drawingContext );
    }

    public override void OnApplyTemplate()
    {
      base.OnApplyTemplate();

      displayTextBlock = this.GetTemplateChild( "PART_TEXT" ) as TextBlock;
    }

    /// <summary>
    /// True only for a non-empty SearchText found in Text; it ignores IsHighlight.
    /// </summary>
    public bool IsHighlighted()
    {
      var searchText = IsMatchCase ? SearchText : SearchText.ToUpper();
      var displayText = IsMatchCase ? Text : Text.ToUpper();

      return !string.IsNullOrEmpty( searchText ) && displayText.IndexOf( searchText ) >= 0;
    }

    /// <summary>
    /// Returns null for empty text so no empty runs are added. Plain runs take the control's own
    /// Background and Foreground, and highlighted runs take the highlight brushes.
    /// </summary>
    Run GenerateRun( string searchedString, bool isHighlight )
    {
      if( !string.IsNullOrEmpty( searchedString ) )
      {
        var run = new Run( searchedString );
        run.Background = isHighlight ? HighlightBackground : Background;
        run.Foreground = isHighlight ? HighlightForeground : Foreground;

        return run;
      }

      return null;
    }
  }
}
