/*
 * Turns FlowDocument XAML into HTML by walking the loaded XmlDocument recursively and writing to
 * an XmlWriter in fragment mode. WriteNode maps each element name to an HTML tag and collects its
 * attributes through the optional writeAttribute filter and AddAttribute, which splits them into
 * HTML attributes and one CSS style string. Allowed then drops attributes that do not belong on
 * the chosen tag. Length, Thickness, FontWeight and Color convert XAML value syntax to CSS. Text
 * is copied with repeated spaces kept visible, and whitespace-only text between blocks is dropped.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Xml;

namespace WPFToolkitEx
{
  /// <summary>
  /// Converts the XAML of a FlowDocument or Section (as XamlWriter or TextRange.Save write it) to HTML.
  /// FlowDocument, Section and BlockUIContainer become div, Paragraph p, Run and Span span, Bold b, Italic i,
  /// Underline u, Hyperlink a, LineBreak br, List ul or ol, ListItem li, Table table, Image img; the character
  /// and paragraph properties become a style attribute. Other elements keep their content.
  /// </summary>
  internal static class HtmlFromXamlConverter
  {
    /// <summary>
    /// Names are padded with spaces so that a Contains test on " Name " matches whole names only.
    /// Whitespace-only text is kept only under these parents.
    /// </summary>
    private const string InlineParents = " Paragraph Run Span Bold Italic Underline Hyperlink ";
    /// <summary>
    /// MarkerStyle values that turn a List into an ol.
    /// </summary>
    private const string OrderedMarkers = " Decimal LowerLatin UpperLatin LowerRoman UpperRoman ";

    /// <param name="xamlString">XAML of a FlowDocument or Section.</param>
    /// <param name="asFullHtmlDocument">Whether to wrap the result in html and body elements.</param>
    /// <param name="writeAttribute">Called with the name and value of each XAML attribute; an attribute it returns
    /// false for is not carried into the HTML. Null carries all.</param>
    internal static string ConvertXamlToHtml( string xamlString, bool asFullHtmlDocument, Func<string, string, bool> writeAttribute )
    {
      var xaml = new XmlDocument { PreserveWhitespace = true };
      // A leading byte order mark character is removed so LoadXml accepts the string.
      xaml.LoadXml( xamlString.TrimStart( '\uFEFF' ) );
      var output = new StringBuilder();
      // Fragment conformance lets the writer produce markup without a document wrapper or XML
      // declaration.
      using( var writer = XmlWriter.Create( output, new XmlWriterSettings { OmitXmlDeclaration = true, ConformanceLevel = ConformanceLevel.Fragment } ) )
      {
        if( asFullHtmlDocument )
        {
          writer.WriteStartElement( "html" );
          writer.WriteStartElement( "body" );
        }
        WriteNode( writer, xaml.DocumentElement, writeAttribute );
        if( asFullHtmlDocument )
        {
          // Explicit end tags are written so that an empty body or html is never self-closed.
          writer.WriteFullEndElement();
          writer.WriteFullEndElement();
        }
      }
      return output.ToString();
    }

    private static void WriteNode( XmlWriter writer, XmlNode node, Func<string, string, bool> writeAttribute )
    {
      var element = node as XmlElement;
      if( element == null )
      {
        var text = node.Value ?? string.Empty;
        var whitespace = text.Trim().Length == 0;
        // Only text and whitespace nodes are written; comments and processing instructions are
        // dropped. Whitespace-only text is dropped when it contains a newline (indentation) or
        // when its parent is not in InlineParents, such as the gap between two Paragraphs in a
        // Section.
        if( ( node is XmlText || node is XmlWhitespace || node is XmlSignificantWhitespace )
            && !( whitespace && ( text.IndexOf( '\n' ) >= 0 || !InlineParents.Contains( " " + node.ParentNode.LocalName + " " ) ) ) )
          writer.WriteString( text.Replace( "  ", " \u00A0" ) );
        return;
      }

      var name = element.LocalName;
      // Property elements (names with a dot) and TableColumn definitions are not written. The
      // TextDecorations and Image.Source property elements are instead read from their parent
      // below.
      if( name.IndexOf( '.' ) >= 0 || name == "TableColumn" )
        return;
      if( name == "LineBreak" )
      {
        writer.WriteStartElement( "br" );
        writer.WriteEndElement();
        return;
      }

      var attributes = new List<KeyValuePair<string, string>>();
      var style = new StringBuilder();
      var ordered = false;
      foreach( XmlAttribute attribute in element.Attributes )
      {
        // Attributes in a namespace, such as xml:space, x: attributes and namespace declarations,
        // are skipped. The filter sees the raw XAML name and value before conversion.
        if( attribute.NamespaceURI.Length == 0 && ( writeAttribute == null || writeAttribute( attribute.LocalName, attribute.Value ) ) )
          ordered |= AddAttribute( attributes, style, attribute.LocalName, attribute.Value );
      }
      // Gathers the Location of each TextDecoration under a child whose name ends in
      // ".TextDecorations" and joins them, e.g. "Underline, Strikethrough", so AddAttribute
      // handles them like an attribute value.
      var decorations = element.ChildNodes.OfType<XmlElement>().Where( e => e.LocalName.EndsWith( ".TextDecorations", StringComparison.Ordinal ) )
                               .SelectMany( e => e.GetElementsByTagName( "TextDecoration", e.NamespaceURI ).OfType<XmlElement>() )
                               .Select( e => e.GetAttribute( "Location" ) ).Where( l => l.Length > 0 ).ToArray();
      if( decorations.Length > 0 && ( writeAttribute == null || writeAttribute( "TextDecorations", string.Join( ", ", decorations ) ) ) )
        AddAttribute( attributes, style, "TextDecorations", string.Join( ", ", decorations ) );
      // XamlWriter writes a BitmapImage source as an Image.Source property element.
      var uriSource = element.SelectSingleNode( "*[local-name() = 'Image.Source']/*/@UriSource" );
      // The image source is passed through the same filter under the name "Source".
      if( uriSource != null && ( writeAttribute == null || writeAttribute( "Source", uriSource.Value ) ) )
        AddAttribute( attributes, style, "Source", uriSource.Value );
      // Every collected declaration ends in ';'. The last one is trimmed, giving e.g.
      // "font-size:12px;color:#ff0000".
      if( style.Length > 0 )
        attributes.Add( new KeyValuePair<string, string>( "style", style.ToString().TrimEnd( ';' ) ) );

      string tag;
      switch( name )
      {
        case "FlowDocument": case "Section": case "BlockUIContainer": case "Figure": case "Floater": tag = "div"; break;
        case "Paragraph": tag = "p"; break;
        // A Run or Span with no attribute or style produces no tag; its content goes straight into
        // the parent.
        case "Run": case "Span": tag = attributes.Count > 0 ? "span" : null; break;
        case "Bold": tag = "b"; break;
        case "Italic": tag = "i"; break;
        case "Underline": tag = "u"; break;
        case "Hyperlink": tag = "a"; break;
        case "List": tag = ordered ? "ol" : "ul"; break;
        case "ListItem": tag = "li"; break;
        case "Table": tag = "table"; break;
        case "TableRowGroup": tag = "tbody"; break;
        case "TableRow": tag = "tr"; break;
        case "TableCell": tag = "td"; break;
        case "Image": tag = "img"; break;
        // Any other element, such as InlineUIContainer or TableColumn groups, writes no tag but
        // still writes its children.
        default: tag = null; break;
      }

      if( tag != null )
      {
        writer.WriteStartElement( tag );
        // Attributes the tag cannot take, such as an href on a span, are dropped here; style
        // passes on every tag.
        foreach( var attribute in attributes.Where( a => Allowed( tag, a.Key ) ) )
          writer.WriteAttributeString( attribute.Key, attribute.Value );
      }
      // A Run whose text is held in a Text attribute gets that text here; text in its child nodes
      // is also written below.
      if( name == "Run" && element.HasAttribute( "Text" ) )
        writer.WriteString( element.GetAttribute( "Text" ).Replace( "  ", " \u00A0" ) );
      // An empty Paragraph gets a no-break space so it keeps its line in HTML. It counts as empty
      // when it has no non-whitespace text and no descendant other than Runs without a non-empty
      // Text. WriteRaw keeps the entity unescaped.
      if( name == "Paragraph" && element.InnerText.Trim( ' ', '\t', '\r', '\n' ).Length == 0 && element.SelectNodes( ".//*[local-name() != 'Run' or @Text != '']" ).Count == 0 )
        writer.WriteRaw( "&#160;" );
      foreach( XmlNode child in element.ChildNodes )
        WriteNode( writer, child, writeAttribute );
      // An img with no content is written self-closing. Every other tag gets an explicit end tag,
      // because HTML does not read <p/> or <span/> as closed.
      if( tag == "img" )
        writer.WriteEndElement();
      else if( tag != null )
        writer.WriteFullEndElement();
    }

    /// <summary>
    /// Adds the HTML attribute or CSS declaration for a XAML property; returns whether it makes a List ordered.
    /// </summary>
    private static bool AddAttribute( List<KeyValuePair<string, string>> attributes, StringBuilder style, string name, string value )
    {
      // Names not listed here add nothing.
      switch( name )
      {
        case "FontFamily": style.Append( "font-family:" ).Append( value ).Append( ';' ); break;
        // "12" becomes "12px".
        case "FontSize": style.Append( "font-size:" ).Append( Length( value ) ).Append( ';' ); break;
        case "FontWeight": style.Append( "font-weight:" ).Append( FontWeight( value ) ).Append( ';' ); break;
        case "FontStyle": style.Append( "font-style:" ).Append( value.ToLowerInvariant() ).Append( ';' ); break;
        case "Foreground": style.Append( "color:" ).Append( Color( value ) ).Append( ';' ); break;
        case "Background": style.Append( "background-color:" ).Append( Color( value ) ).Append( ';' ); break;
        case "TextAlignment": style.Append( "text-align:" ).Append( value.ToLowerInvariant() ).Append( ';' ); break;
        case "Margin": style.Append( "margin:" ).Append( Thickness( value ) ).Append( ';' ); break;
        case "Padding": style.Append( "padding:" ).Append( Thickness( value ) ).Append( ';' ); break;
        // The solid style is added because CSS draws no border without a border style.
        case "BorderThickness": style.Append( "border-style:solid;border-width:" ).Append( Thickness( value ) ).Append( ';' ); break;
        case "BorderBrush": style.Append( "border-color:" ).Append( Color( value ) ).Append( ';' ); break;
        case "TextDecorations":
          // "Underline, Strikethrough" splits on commas and spaces and becomes "underline
          // line-through". Baseline and unknown locations are dropped.
          var decorations = string.Join( " ", value.Split( ',', ' ' ).Select( d => d.Trim().ToLowerInvariant() )
                                                   .Where( d => d == "underline" || d == "overline" || d == "strikethrough" ) )
                                  .Replace( "strikethrough", "line-through" );
          if( decorations.Length > 0 )
            style.Append( "text-decoration:" ).Append( decorations ).Append( ';' );
          break;
        case "MarkerStyle":
          // Ordered styles become an HTML type letter: LowerLatin "a", UpperLatin "A", LowerRoman
          // "i", UpperRoman "I". Decimal writes no type because it is the ol default.
          if( OrderedMarkers.Contains( " " + value + " " ) )
          {
            if( value != "Decimal" )
              attributes.Add( new KeyValuePair<string, string>( "type", value.Contains( "Latin" ) ? ( value[ 0 ] == 'L' ? "a" : "A" ) : ( value[ 0 ] == 'L' ? "i" : "I" ) ) );
            return true;
          }
          // Unordered markers become list-style-type: Box maps to square, and the others are
          // lower-cased, e.g. None gives none.
          style.Append( "list-style-type:" ).Append( value == "Box" ? "square" : value.ToLowerInvariant() ).Append( ';' );
          break;
        case "NavigateUri": attributes.Add( new KeyValuePair<string, string>( "href", value ) ); break;
        case "Source": attributes.Add( new KeyValuePair<string, string>( "src", value ) ); break;
        case "StartIndex": attributes.Add( new KeyValuePair<string, string>( "start", value ) ); break;
        case "ColumnSpan": attributes.Add( new KeyValuePair<string, string>( "colspan", value ) ); break;
        case "RowSpan": attributes.Add( new KeyValuePair<string, string>( "rowspan", value ) ); break;
        case "Width":
        case "Height":
          double size;
          // Only numeric values pass, rewritten in invariant form; "Auto" fails to parse and is
          // dropped.
          if( double.TryParse( value, NumberStyles.Float, CultureInfo.InvariantCulture, out size ) )
            attributes.Add( new KeyValuePair<string, string>( name.ToLowerInvariant(), size.ToString( CultureInfo.InvariantCulture ) ) );
          break;
      }
      // Only an ordered MarkerStyle returns true.
      return false;
    }

    /// <summary>
    /// Whether an HTML attribute belongs on a tag: href only on a, src, width and height only on img, and so on.
    /// </summary>
    private static bool Allowed( string tag, string attribute )
    {
      switch( attribute )
      {
        case "href": return tag == "a";
        case "src": case "width": case "height": return tag == "img";
        case "type": case "start": return tag == "ol";
        case "colspan": case "rowspan": return tag == "td";
        default: return true;
      }
    }

    private static string Length( string value )
    {
      double length;
      // "12" becomes "12px", "13.3333" becomes "13.33px" and "0" becomes "0". Text that does not
      // parse, such as "Auto", is passed through unchanged.
      return double.TryParse( value, NumberStyles.Float, CultureInfo.InvariantCulture, out length )
        ? ( length == 0 ? "0" : length.ToString( "0.##", CultureInfo.InvariantCulture ) + "px" )
        : value;
    }

    private static string Thickness( string value )
    {
      // XAML thickness order is left, top, right, bottom; CSS order is top, right, bottom, left.
      // So "1,2,3,4" becomes "2px 3px 4px 1px". Two XAML values are horizontal then vertical, so
      // "5,10" becomes "10px 5px". One or three values are kept in order.
      var parts = value.Split( new[] { ',', ' ' }, StringSplitOptions.RemoveEmptyEntries ).Select( Length ).ToArray();
      return parts.Length == 4 ? string.Join( " ", parts[ 1 ], parts[ 2 ], parts[ 3 ], parts[ 0 ] )
        : parts.Length == 2 ? parts[ 1 ] + " " + parts[ 0 ]
        : string.Join( " ", parts );
    }

    private static string FontWeight( string value )
    {
      var names = new[] { "Thin", "ExtraLight", "Light", "Normal", "Medium", "SemiBold", "Bold", "ExtraBold", "Black" };
      // Synonyms are normalised first. DemiBold becomes SemiBold, index 5, which gives 600;
      // UltraBold becomes ExtraBold, which gives 800. Normal and Bold give the CSS keywords, and
      // unknown names are passed through.
      var index = Array.IndexOf( names, value.Replace( "Ultra", "Extra" ).Replace( "Demi", "Semi" ).Replace( "Regular", "Normal" ).Replace( "Heavy", "Black" ) );
      return index == 3 ? "normal" : index == 6 ? "bold" : index >= 0 ? ( ( index + 1 ) * 100 ).ToString( CultureInfo.InvariantCulture ) : value;
    }

    /// <summary>
    /// A CSS colour for a XAML brush: #AARRGGBB becomes #RRGGBB (or rgba when not opaque), names are lower-cased.
    /// </summary>
    private static string Color( string value )
    {
      // Only #AARRGGBB strings are converted; #RRGGBB, named colours and anything else are only
      // lower-cased.
      if( value.Length != 9 || value[ 0 ] != '#' )
        return value.ToLowerInvariant();
      // An alpha of 128 gives 128/255, formatted as 0.5 in the rgba() form; 255 keeps the plain
      // #RRGGBB form.
      var alpha = Convert.ToInt32( value.Substring( 1, 2 ), 16 );
      if( alpha == 255 )
        return "#" + value.Substring( 3 );
      return string.Format( CultureInfo.InvariantCulture, "rgba({0},{1},{2},{3:0.##})", Convert.ToInt32( value.Substring( 3, 2 ), 16 ),
                            Convert.ToInt32( value.Substring( 5, 2 ), 16 ), Convert.ToInt32( value.Substring( 7, 2 ), 16 ), alpha / 255.0 );
    }
  }
}
