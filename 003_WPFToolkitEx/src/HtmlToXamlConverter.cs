/*
 * Converts HTML to FlowDocument XAML in one pass. HtmlParser builds an XmlElement tree, and
 * WriteBlocks walks it: it opens a Paragraph around runs of inline content and hands lists, tables
 * and rules to WriteList, WriteTable and the hr case. Formatting flows down as a dictionary of
 * XAML property names to values. Properties reads one element's tag, attributes and style, Merge
 * layers that over an inherited copy, and StartElement writes it. A shared Context holds the
 * writer, whether a space was just written so whitespace collapses across nodes, and whether a
 * Hyperlink is open so links do not nest.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;

namespace WPFToolkitEx
{
  /// <summary>
  /// Converts HTML to the XAML of a FlowDocument or Section. Block elements become Paragraph, List, Table and
  /// Section content; the character formatting of enclosing blocks is written on each Paragraph and that of
  /// inline elements on a Span (or Hyperlink) around their content. Unknown tags keep their text.
  /// </summary>
  internal static class HtmlToXamlConverter
  {
    /// <summary>
    /// Written as the default namespace on the root, so the unprefixed elements written inside it
    /// belong to it.
    /// </summary>
    private const string XamlNamespace = "http://schemas.microsoft.com/winfx/2006/xaml/presentation";
    /// <summary>
    /// An element with one of these tags, or with any block descendant, is not inline (see
    /// IsInline).
    /// </summary>
    private const string BlockTags = " p div h1 h2 h3 h4 h5 h6 ul ol li dl dt dd table thead tbody tfoot tr td th caption blockquote pre hr "
                                     + "center address section article header footer nav main aside form fieldset legend figure figcaption ";
    /// <summary>
    /// These elements are left out together with everything inside them.
    /// </summary>
    private const string SkippedTags = " head title script style meta link noscript template ";
    /// <summary>
    /// Formatting implied by a tag, as ';'-separated Name=Value pairs read by Properties; the
    /// element's align and style attributes can override it.
    /// </summary>
    private static readonly Dictionary<string, string> TagProperties = new Dictionary<string, string>
    {
      { "b", "FontWeight=Bold" }, { "strong", "FontWeight=Bold" }, { "th", "FontWeight=Bold" }, { "i", "FontStyle=Italic" },
      { "em", "FontStyle=Italic" }, { "cite", "FontStyle=Italic" }, { "var", "FontStyle=Italic" }, { "u", "TextDecorations=Underline" },
      { "ins", "TextDecorations=Underline" }, { "s", "TextDecorations=Strikethrough" }, { "strike", "TextDecorations=Strikethrough" },
      { "del", "TextDecorations=Strikethrough" }, { "code", "FontFamily=Courier New" }, { "tt", "FontFamily=Courier New" },
      { "kbd", "FontFamily=Courier New" }, { "pre", "FontFamily=Courier New;#pre=true" }, { "center", "TextAlignment=Center" },
      { "h1", "FontSize=32;FontWeight=Bold" }, { "h2", "FontSize=24;FontWeight=Bold" }, { "h3", "FontSize=18.72;FontWeight=Bold" },
      { "h4", "FontSize=16;FontWeight=Bold" }, { "h5", "FontSize=13.28;FontWeight=Bold" }, { "h6", "FontSize=10.72;FontWeight=Bold" },
    };
    /// <summary>
    /// XAML font sizes for the HTML font size attribute values 1 to 7.
    /// </summary>
    private static readonly string[] FontSizes = { "10", "13", "16", "18", "24", "32", "48" };

    private sealed class Context
    {
      public XmlWriter Writer;
      /// <summary>
      /// True at the start of a Paragraph and after a space, LineBreak or skipped whitespace, so
      /// leading and repeated whitespace is dropped.
      /// </summary>
      public bool Space;
      /// <summary>
      /// True while a Hyperlink is open; an a nested inside it is written as a Span or as plain
      /// content.
      /// </summary>
      public bool InLink;
    }

    internal static string ConvertHtmlToXaml( string htmlString, bool asFlowDocument )
    {
      var root = HtmlParser.Parse( htmlString );
      var output = new StringBuilder();
      using( var writer = XmlWriter.Create( output, new XmlWriterSettings { OmitXmlDeclaration = true } ) )
      {
        writer.WriteStartElement( asFlowDocument ? "FlowDocument" : "Section", XamlNamespace );
        // xml:space="preserve" keeps the single spaces that WriteText leaves at text boundaries
        // when the XAML is read back.
        writer.WriteAttributeString( "xml", "space", "http://www.w3.org/XML/1998/namespace", "preserve" );
        // Starts from an empty inherited state; the parser's html root contributes nothing of its
        // own.
        WriteBlocks( new Context { Writer = writer }, root.ChildNodes.Cast<XmlNode>(), new Dictionary<string, string>() );
        writer.WriteEndElement();
      }
      return output.ToString();
    }

    /// <summary>
    /// Writes nodes as blocks; consecutive text and inline elements are gathered into one Paragraph.
    /// </summary>
    private static void WriteBlocks( Context context, IEnumerable<XmlNode> nodes, Dictionary<string, string> state )
    {
      var paragraphOpen = false;
      foreach( var node in nodes )
      {
        var element = node as XmlElement;
        if( element != null && HtmlParser.Contains( SkippedTags, element.Name ) )
          continue;
        if( IsInline( node ) )
        {
          if( !paragraphOpen )
          {
            // Outside pre, whitespace-only text cannot start a Paragraph, so indentation between
            // blocks makes no empty Paragraphs. Once a Paragraph is open, such text is written as
            // at most one space.
            if( element == null && !state.ContainsKey( "#pre" ) && node.Value.Trim( ' ', '\t', '\r', '\n', '\f' ).Length == 0 )
              continue;
            // The inherited block formatting, including TextAlignment, goes on the Paragraph
            // itself.
            StartElement( context.Writer, "Paragraph", state, true );
            paragraphOpen = true;
            context.Space = true;
          }
          WriteInline( context, node, state );
          continue;
        }

        // A block element ends the open Paragraph; later inline content starts a new one.
        if( paragraphOpen )
          context.Writer.WriteEndElement();
        paragraphOpen = false;
        // element is not null here, because IsInline is true for every non-element node.
        var blockState = Merge( state, element );
        if( element.Name == "ul" || element.Name == "ol" )
          WriteList( context, element, blockState );
        else if( element.Name == "table" )
          WriteTable( context, element, blockState );
        else if( element.Name == "hr" )
          context.Writer.WriteRaw( "<Paragraph BorderBrush=\"Gray\" BorderThickness=\"0,0,0,1\" />" );
        else
          WriteBlocks( context, element.ChildNodes.Cast<XmlNode>(), blockState );
      }
      if( paragraphOpen )
        context.Writer.WriteEndElement();
    }

    private static void WriteList( Context context, XmlElement list, Dictionary<string, string> state )
    {
      var writer = context.Writer;
      string type;
      // A CSS list-style-type on the list takes precedence over its type attribute.
      if( !Properties( list ).TryGetValue( "#list", out type ) )
        type = list.GetAttribute( "type" );
      writer.WriteStartElement( "List" );
      writer.WriteAttributeString( "MarkerStyle", MarkerStyle( type, list.Name == "ol" ) );
      int start;
      // start is written only for a positive whole number; NumberStyles.None rejects signs and
      // surrounding spaces.
      if( int.TryParse( list.GetAttribute( "start" ), NumberStyles.None, CultureInfo.InvariantCulture, out start ) && start > 0 )
        writer.WriteAttributeString( "StartIndex", start.ToString( CultureInfo.InvariantCulture ) );
      foreach( XmlNode node in list.ChildNodes )
      {
        var element = node as XmlElement;
        // Whitespace text between items is skipped. Other stray content, whether text or elements
        // that are not li, becomes a ListItem of its own.
        if( element == null && node.Value.Trim().Length == 0 )
          continue;
        writer.WriteStartElement( "ListItem" );
        if( element != null && element.Name == "li" )
          WriteBlocks( context, element.ChildNodes.Cast<XmlNode>(), Merge( state, element ) );
        else
          WriteBlocks( context, new[] { node }, state );
        writer.WriteEndElement();
      }
      writer.WriteEndElement();
    }

    private static string MarkerStyle( string type, bool ordered )
    {
      // Case matters, since "a" and "A" differ. An unknown or empty type falls back to Decimal for
      // ol and Disc for ul.
      switch( type.Trim() )
      {
        case "a": case "lower-alpha": case "lower-latin": return "LowerLatin";
        case "A": case "upper-alpha": case "upper-latin": return "UpperLatin";
        case "i": case "lower-roman": return "LowerRoman";
        case "I": case "upper-roman": return "UpperRoman";
        case "1": case "decimal": return "Decimal";
        case "disc": return "Disc";
        case "circle": return "Circle";
        case "square": return "Square";
        case "none": return "None";
        default: return ordered ? "Decimal" : "Disc";
      }
    }

    private static void WriteTable( Context context, XmlElement table, Dictionary<string, string> state )
    {
      var writer = context.Writer;
      // Captions are written as ordinary blocks before the Table.
      foreach( var caption in table.ChildNodes.OfType<XmlElement>().Where( e => e.Name == "caption" ) )
        WriteBlocks( context, caption.ChildNodes.Cast<XmlNode>(), Merge( state, caption ) );

      var border = table.GetAttribute( "border" );
      // Any border attribute other than empty or "0" gives every cell a 1-unit gray border.
      var bordered = border.Length > 0 && border != "0";
      writer.WriteStartElement( "Table" );
      writer.WriteAttributeString( "CellSpacing", "0" );
      // All rows, including those from thead and tfoot, go into one TableRowGroup in the order
      // Rows yields them.
      writer.WriteStartElement( "TableRowGroup" );
      foreach( var row in Rows( table ) )
      {
        writer.WriteStartElement( "TableRow" );
        foreach( var cell in row.ChildNodes.OfType<XmlElement>().Where( e => e.Name == "td" || e.Name == "th" ) )
        {
          writer.WriteStartElement( "TableCell" );
          writer.WriteAttributeString( "Padding", "2" );
          if( bordered )
          {
            writer.WriteAttributeString( "BorderBrush", "Gray" );
            writer.WriteAttributeString( "BorderThickness", "1" );
          }
          int span;
          // colspan and rowspan are copied only when greater than 1.
          if( int.TryParse( cell.GetAttribute( "colspan" ), out span ) && span > 1 )
            writer.WriteAttributeString( "ColumnSpan", span.ToString( CultureInfo.InvariantCulture ) );
          if( int.TryParse( cell.GetAttribute( "rowspan" ), out span ) && span > 1 )
            writer.WriteAttributeString( "RowSpan", span.ToString( CultureInfo.InvariantCulture ) );
          // A th cell adds FontWeight=Bold to its content through TagProperties.
          WriteBlocks( context, cell.ChildNodes.Cast<XmlNode>(), Merge( state, cell ) );
          writer.WriteEndElement();
        }
        writer.WriteEndElement();
      }
      writer.WriteEndElement();
      writer.WriteEndElement();
    }

    /// <summary>
    /// The rows of a table, also those in thead, tbody and tfoot; cells outside any tr make a row of their own.
    /// </summary>
    private static IEnumerable<XmlElement> Rows( XmlElement parent )
    {
      // The parent is itself yielded as a row when it holds td or th directly, so cells that are
      // not in a tr are kept. Those cells come before any tr rows of the same parent.
      if( parent.ChildNodes.OfType<XmlElement>().Any( e => e.Name == "td" || e.Name == "th" ) )
        yield return parent;
      foreach( var element in parent.ChildNodes.OfType<XmlElement>() )
      {
        if( element.Name == "tr" )
          yield return element;
        else if( element.Name == "thead" || element.Name == "tbody" || element.Name == "tfoot" )
          foreach( var row in Rows( element ) )
            yield return row;
      }
    }

    private static void WriteInline( Context context, XmlNode node, Dictionary<string, string> state )
    {
      var writer = context.Writer;
      var element = node as XmlElement;
      if( element == null )
      {
        // Text nodes read only the '#pre' flag from the state; the character formatting was
        // already written on an enclosing Span or Paragraph.
        WriteText( context, node.Value, state.ContainsKey( "#pre" ) );
        return;
      }
      if( HtmlParser.Contains( SkippedTags, element.Name ) )
        return;
      if( element.Name == "br" )
      {
        writer.WriteStartElement( "LineBreak" );
        writer.WriteEndElement();
        // Whitespace right after a LineBreak is dropped.
        context.Space = true;
        return;
      }
      if( element.Name == "img" )
      {
        WriteImage( context, element );
        return;
      }

      var own = Properties( element );
      Uri uri;
      var href = element.GetAttribute( "href" );
      // An a becomes a Hyperlink only when its href is non-empty, Uri.TryCreate accepts it and no
      // Hyperlink is already open; otherwise it is handled like any other inline element.
      var link = element.Name == "a" && !context.InLink && href.Length > 0 && Uri.TryCreate( href, UriKind.RelativeOrAbsolute, out uri );
      // A Span is written only when the element sets a character property. An element that has
      // only TextAlignment, '#' keys or nothing, such as an unknown tag, adds no wrapper, and its
      // children go straight into the parent.
      var wrapped = link || own.Keys.Any( k => k[ 0 ] != '#' && k != "TextAlignment" );
      if( wrapped )
        StartElement( writer, link ? "Hyperlink" : "Span", own, false );
      if( link )
        writer.WriteAttributeString( "NavigateUri", AttributeValue( href ) );
      // InLink is restored after the children so that later sibling links can again become
      // Hyperlinks.
      var inLink = context.InLink;
      context.InLink |= link;
      // The merged state passes '#pre' from an enclosing pre down to descendant text; the other
      // properties are written only once, on this Span.
      var innerState = Merge( state, element );
      foreach( XmlNode child in element.ChildNodes )
        WriteInline( context, child, innerState );
      context.InLink = inLink;
      if( wrapped )
        writer.WriteEndElement();
    }

    /// <summary>
    /// Outside pre, each run of spaces, tabs, newlines and form feeds becomes one space, and none
    /// at all when Context.Space is already set. Inside pre, newlines become LineBreak elements and
    /// other whitespace is kept. At the start of a Paragraph, "  a \n b" gives "a b".
    /// </summary>
    private static void WriteText( Context context, string text, bool preformatted )
    {
      var run = new StringBuilder();
      for( var i = 0; i < text.Length; i++ )
      {
        var c = text[ i ];
        // Surrogate pairs are copied together, because XmlConvert.IsXmlChar rejects each half on
        // its own.
        if( char.IsSurrogatePair( text, i ) )
        {
          run.Append( c ).Append( text[ ++i ] );
          context.Space = false;
          continue;
        }
        // Characters not allowed in XML are dropped, and so is every '\r', so "\r\n" counts as a
        // single newline.
        if( !XmlConvert.IsXmlChar( c ) || c == '\r' )
          continue;
        if( preformatted && c == '\n' )
        {
          context.Writer.WriteString( run.ToString() );
          context.Writer.WriteStartElement( "LineBreak" );
          context.Writer.WriteEndElement();
          run.Clear();
        }
        else if( !preformatted && ( c == ' ' || c == '\t' || c == '\n' || c == '\f' ) )
        {
          if( !context.Space )
            run.Append( ' ' );
          context.Space = true;
        }
        else
        {
          run.Append( c );
          context.Space = false;
        }
      }
      if( run.Length > 0 )
        context.Writer.WriteString( run.ToString() );
    }

    private static void WriteImage( Context context, XmlElement image )
    {
      Uri uri;
      var source = image.GetAttribute( "src" );
      // Only absolute http, https, file, pack and ftp URIs become images, and a file URI only when
      // the file exists; otherwise the alt text is written instead.
      if( !Uri.TryCreate( source, UriKind.Absolute, out uri ) || !new[] { "http", "https", "file", "pack", "ftp" }.Contains( uri.Scheme )
          || ( uri.IsFile && !File.Exists( uri.LocalPath ) ) )
      {
        WriteText( context, image.GetAttribute( "alt" ), false );
        return;
      }
      context.Writer.WriteStartElement( "InlineUIContainer" );
      context.Writer.WriteStartElement( "Image" );
      context.Writer.WriteAttributeString( "Source", AttributeValue( source ) );
      foreach( var size in new[] { "Width", "Height" } )
      {
        double value;
        // "120px" and "120" both give 120; percentages, text that does not parse and non-positive
        // sizes are left out.
        if( double.TryParse( image.GetAttribute( size.ToLowerInvariant() ).Replace( "px", "" ), NumberStyles.Float, CultureInfo.InvariantCulture, out value )
            && value > 0 )
          context.Writer.WriteAttributeString( size, value.ToString( CultureInfo.InvariantCulture ) );
      }
      context.Writer.WriteEndElement();
      context.Writer.WriteEndElement();
      // An image counts as non-space content, so a following space is kept.
      context.Space = false;
    }

    private static void StartElement( XmlWriter writer, string name, Dictionary<string, string> properties, bool block )
    {
      writer.WriteStartElement( name );
      foreach( var property in properties )
        if( property.Key[ 0 ] != '#' && ( block || property.Key != "TextAlignment" ) )
          writer.WriteAttributeString( property.Key, AttributeValue( property.Value ) );
    }

    private static string AttributeValue( string value )
    {
      value = new string( value.Where( XmlConvert.IsXmlChar ).ToArray() );
      // XAML reads a value starting with '{' as a markup extension; the "{}" prefix escapes it, so
      // "{x}" is written as "{}{x}".
      return value.StartsWith( "{" ) ? "{}" + value : value;
    }

    private static Dictionary<string, string> Merge( Dictionary<string, string> state, XmlElement element )
    {
      // The inherited state is copied so that siblings never see each other's formatting; the
      // element's own properties then override inherited ones.
      var merged = new Dictionary<string, string>( state );
      foreach( var property in Properties( element ) )
        merged[ property.Key ] = property.Value;
      return merged;
    }

    /// <summary>
    /// The XAML properties an element sets, from its tag, its presentational attributes and its style attribute.
    /// Keys starting with '#' are not XAML properties: "#pre" marks preformatted text, "#list" a list-style-type.
    /// </summary>
    private static Dictionary<string, string> Properties( XmlElement element )
    {
      var properties = new Dictionary<string, string>();
      var name = element.Name;
      string tagProperties;
      if( TagProperties.TryGetValue( name, out tagProperties ) )
        foreach( var property in tagProperties.Split( ';' ) )
          properties[ property.Substring( 0, property.IndexOf( '=' ) ) ] = property.Substring( property.IndexOf( '=' ) + 1 );

      if( name == "font" )
      {
        if( element.GetAttribute( "face" ).Trim().Length > 0 )
          properties[ "FontFamily" ] = element.GetAttribute( "face" ).Trim();
        var size = element.GetAttribute( "size" ).Trim();
        int index;
        // Sizes 1 to 7 pick from FontSizes, and a signed size is relative to 3, with the result
        // clamped to 1..7. "+2" gives 5, which is "24"; "-1" gives 2, which is "13"; "9" gives 7,
        // which is "48".
        if( int.TryParse( size, NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out index ) )
          properties[ "FontSize" ] = FontSizes[ Math.Max( 1, Math.Min( 7, size[ 0 ] == '+' || size[ 0 ] == '-' ? 3 + index : index ) ) - 1 ];
        SetColor( properties, "Foreground", element.GetAttribute( "color" ) );
      }
      var align = element.GetAttribute( "align" ).Trim().ToLowerInvariant();
      // align is ignored on table and img, where it does not align text.
      if( name != "table" && name != "img" && ( align == "left" || align == "right" || align == "center" || align == "justify" ) )
        properties[ "TextAlignment" ] = char.ToUpperInvariant( align[ 0 ] ) + align.Substring( 1 );

      // Declarations are applied in order, so a later declaration for the same property wins over
      // an earlier one and over tag and attribute values.
      foreach( var declaration in element.GetAttribute( "style" ).Split( ';' ) )
      {
        var colon = declaration.IndexOf( ':' );
        if( colon < 0 )
          continue;
        // "!important" is removed; property names are matched case-insensitively, and the value
        // keeps its case for font-family and colours.
        var value = declaration.Substring( colon + 1 ).Replace( "!important", "" ).Trim();
        var lower = value.ToLowerInvariant();
        int weight;
        switch( declaration.Substring( 0, colon ).Trim().ToLowerInvariant() )
        {
          case "font-weight":
            // Numeric weights of 600 or more count as bold. Any other value, including "lighter",
            // sets Normal and so overrides an inherited Bold.
            properties[ "FontWeight" ] = lower == "bold" || lower == "bolder" || ( int.TryParse( lower, out weight ) && weight >= 600 ) ? "Bold" : "Normal";
            break;
          case "font-style":
            properties[ "FontStyle" ] = lower == "italic" || lower == "oblique" ? "Italic" : "Normal";
            break;
          case "text-decoration":
          case "text-decoration-line":
            // Lines are detected by substring, so "underline line-through" gives "Underline,
            // Strikethrough". "none" sets nothing and does not clear inherited decorations.
            var decorations = string.Join( ", ", new[] { "underline", "line-through", "overline" }.Where( lower.Contains )
                                                 .Select( d => d == "underline" ? "Underline" : d == "overline" ? "Overline" : "Strikethrough" ) );
            if( decorations.Length > 0 )
              properties[ "TextDecorations" ] = decorations;
            break;
          case "font-family":
            value = value.Replace( "\"", "" ).Replace( "'", "" ).Trim();
            if( value.Length > 0 )
              properties[ "FontFamily" ] = value;
            break;
          case "font-size":
            var fontSize = FontSize( lower );
            if( fontSize != null )
              properties[ "FontSize" ] = fontSize;
            break;
          case "color":
            SetColor( properties, "Foreground", value );
            break;
          case "background-color":
          case "background":
            // The background shorthand is used only when its whole value is a single colour that
            // SetColor understands.
            SetColor( properties, "Background", value );
            break;
          case "text-align":
            if( lower == "left" || lower == "right" || lower == "center" || lower == "justify" )
              properties[ "TextAlignment" ] = char.ToUpperInvariant( lower[ 0 ] ) + lower.Substring( 1 );
            break;
          case "list-style-type":
            // Stored lower-cased for WriteList, which prefers it to the type attribute.
            properties[ "#list" ] = lower;
            break;
        }
      }
      return properties;
    }

    /// <summary>
    /// A CSS font size in device independent pixels, or null.
    /// </summary>
    private static string FontSize( string value )
    {
      var keywords = new[] { "xx-small", "x-small", "small", "medium", "large", "x-large", "xx-large" };
      var keyword = Array.IndexOf( keywords, value );
      // Keywords map in order from xx-small to xx-large; any other value goes on to the unit
      // parsing.
      if( keyword >= 0 )
        return new[] { "9", "10", "13", "16", "18", "24", "32" }[ keyword ];

      var units = new[] { "px", "pt", "em", "rem", "%", "in", "cm", "mm" };
      // Factors convert to pixels at 96 per inch, with em and % relative to 16px: 12pt gives 16,
      // 1.5em gives 24 and 50% gives 8. A value without a known unit is taken as pixels.
      var factors = new[] { 1, 96 / 72.0, 16, 16, 0.16, 96, 96 / 2.54, 96 / 25.4 };
      var factor = 1.0;
      for( var i = 0; i < units.Length; i++ )
      {
        if( value.EndsWith( units[ i ], StringComparison.Ordinal ) )
        {
          factor = factors[ i ];
          value = value.Substring( 0, value.Length - units[ i ].Length );
          break;
        }
      }
      double size;
      // Values that do not parse (including keywords such as "larger"), are not positive or exceed
      // 1000 pixels give null and are ignored by the caller.
      if( !double.TryParse( value, NumberStyles.Float, CultureInfo.InvariantCulture, out size ) || size * factor <= 0 || size * factor > 1000 )
        return null;
      return ( size * factor ).ToString( "0.##", CultureInfo.InvariantCulture );
    }

    /// <summary>
    /// Sets a colour given as a name, #rgb, #rrggbb or rgb(r, g, b); others are left out.
    /// </summary>
    private static void SetColor( Dictionary<string, string> properties, string property, string value )
    {
      value = value.Trim();
      var named = System.Drawing.Color.FromName( value );
      // Known System.Drawing colour names are accepted, but system colours are not; the result is
      // written in #AARRGGBB form.
      if( named.IsKnownColor && !named.IsSystemColor )
      {
        properties[ property ] = "#" + named.ToArgb().ToString( "X8" );
        return;
      }

      var hex = value.TrimStart( '#' );
      if( ( hex.Length == 3 || hex.Length == 6 ) && hex.All( Uri.IsHexDigit ) )
      {
        // The '#' is optional, and a three-digit form doubles each digit, so "#abc" becomes
        // "#aabbcc".
        properties[ property ] = "#" + ( hex.Length == 3 ? string.Concat( hex.Select( c => new string( c, 2 ) ) ) : hex );
        return;
      }

      if( value.StartsWith( "rgb", StringComparison.OrdinalIgnoreCase ) && value.IndexOf( '(' ) > 0 )
      {
        var parts = value.Substring( value.IndexOf( '(' ) + 1 ).TrimEnd( ')', ' ' ).Split( ',' );
        var rgb = new int[ 3 ];
        // rgb() and rgba() use the first three integer parts, each clamped to 0..255, and the
        // alpha is dropped. A part that does not parse as an integer, such as a percentage, leaves
        // the property unset.
        if( parts.Length >= 3 && Enumerable.Range( 0, 3 ).All( i => int.TryParse( parts[ i ].Trim(), out rgb[ i ] ) ) )
          properties[ property ] = "#" + string.Concat( rgb.Select( c => Math.Max( 0, Math.Min( 255, c ) ).ToString( "X2" ) ) );
      }
    }

    private static bool IsInline( XmlNode node )
    {
      var element = node as XmlElement;
      // An element is inline only when its tag is not a block tag and every descendant is inline,
      // so a span that wraps a div is handled as a block.
      return element == null || ( !HtmlParser.Contains( BlockTags, element.Name ) && element.ChildNodes.Cast<XmlNode>().All( IsInline ) );
    }
  }
}
