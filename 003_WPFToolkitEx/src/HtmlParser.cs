using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace WPFToolkitEx
{
  /// <summary>
  /// Builds an XmlElement tree from HTML read by <see cref="HtmlLexicalAnalyzer"/>. Tag and attribute names are
  /// lower-cased, html and body tags are dropped (their content goes to the returned "html" element), comments are
  /// dropped, and unclosed or badly nested tags are closed the way browsers mostly close them.
  /// </summary>
  internal static class HtmlParser
  {
    private const string VoidTags = " br img hr input meta link col area base param wbr embed source track ";
    // Each rule: the tags that open, the open tags they close, and the tags that the search for those stops at.
    private static readonly string[][] ImpliedCloses =
    {
      new[] { " li ", " li ", " ul ol " },
      new[] { " td th ", " td th ", " tr table " },
      new[] { " tr ", " tr ", " table " },
      new[] { " thead tbody tfoot ", " tr thead tbody tfoot ", " table " },
      new[] { " dt dd ", " dt dd ", " dl " },
      new[] { " p div h1 h2 h3 h4 h5 h6 ul ol dl table pre blockquote hr center address section article header footer nav main aside form "
              + "fieldset figure ", " p ", " td th li table " },
    };

    internal static XmlElement Parse( string html )
    {
      var document = new XmlDocument();
      var root = document.CreateElement( "html" );
      document.AppendChild( root );
      var stack = new List<XmlElement> { root };
      var lexer = new HtmlLexicalAnalyzer( html );

      for( var token = lexer.NextToken(); token != HtmlTokenType.EOF; token = lexer.NextToken() )
      {
        if( token == HtmlTokenType.Text )
        {
          stack[ stack.Count - 1 ].AppendChild( document.CreateTextNode( lexer.Value ) );
        }
        else if( token == HtmlTokenType.ClosingTagStart )
        {
          var name = lexer.NextToken() == HtmlTokenType.Name ? CleanName( lexer.Value ) : string.Empty;
          while( token != HtmlTokenType.TagEnd && token != HtmlTokenType.EmptyTagEnd && token != HtmlTokenType.EOF )
            token = lexer.NextToken();
          var index = stack.FindLastIndex( e => e.Name == name );
          if( index > 0 )
            stack.RemoveRange( index, stack.Count - index );
        }
        else if( token == HtmlTokenType.OpeningTagStart && lexer.NextToken() == HtmlTokenType.Name )
        {
          var element = document.CreateElement( CleanName( lexer.Value ) );
          string attribute = null;
          for( token = lexer.NextToken(); token != HtmlTokenType.TagEnd && token != HtmlTokenType.EmptyTagEnd && token != HtmlTokenType.EOF;
               token = lexer.NextToken() )
          {
            if( token == HtmlTokenType.Name )
            {
              attribute = CleanName( lexer.Value );
              if( attribute == "xmlns" )
                attribute = null;
              else
                element.SetAttribute( attribute, string.Empty );
            }
            else if( token == HtmlTokenType.Atom && attribute != null )
            {
              element.SetAttribute( attribute, lexer.Value );
              attribute = null;
            }
          }

          var tag = element.Name;
          if( tag == "html" || tag == "body" )
          {
            if( tag == "body" )
              stack.RemoveRange( 1, stack.Count - 1 );
            continue;
          }
          CloseImplied( stack, tag );
          stack[ stack.Count - 1 ].AppendChild( element );
          if( tag == "script" || tag == "style" )
            lexer.SkipRawText( tag );
          else if( token == HtmlTokenType.TagEnd && !Contains( VoidTags, tag ) )
            stack.Add( element );
        }
      }
      return root;
    }

    /// <summary>
    /// Closes the open elements that the opening of <paramref name="tag"/> ends, such as an open p before a
    /// block or an open li before the next li.
    /// </summary>
    private static void CloseImplied( List<XmlElement> stack, string tag )
    {
      var rule = ImpliedCloses.FirstOrDefault( r => Contains( r[ 0 ], tag ) );
      if( rule == null )
        return;
      string closed = rule[ 1 ], barrier = rule[ 2 ];
      for( var i = stack.Count - 1; i > 0; i-- )
      {
        if( Contains( barrier, stack[ i ].Name ) )
          return;
        if( Contains( closed, stack[ i ].Name ) )
        {
          stack.RemoveRange( i, stack.Count - i );
          return;
        }
      }
    }

    /// <summary>
    /// Whether a space-separated list of names that starts and ends with a space holds <paramref name="name"/>.
    /// </summary>
    internal static bool Contains( string names, string name )
    {
      return names.IndexOf( " " + name + " ", System.StringComparison.Ordinal ) >= 0;
    }

    private static string CleanName( string name )
    {
      name = name.Substring( name.LastIndexOf( ':' ) + 1 ).ToLowerInvariant();
      return XmlConvert.EncodeLocalName( name.Length == 0 ? "x" : name );
    }
  }
}
