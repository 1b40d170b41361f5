/*
 * Tokenizes HTML with one forward cursor over the string and a flag for whether the cursor is
 * inside a tag. NextToken dispatches to ReadOutsideTag or ReadInTag and records the result in
 * TokenType and Value. ReadInTag checks TokenType to see whether the previous token was an equal
 * sign, so tokens must be read in order through NextToken. After a script or style start tag, a
 * caller can use SkipRawText to jump to the closing tag. Decode also serves as a standalone helper
 * for text and attribute values.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace WPFToolkitEx
{
  /// <summary>
  /// Splits HTML text into <see cref="HtmlTokenType"/> tokens. Outside a tag it returns Text, Comment and the
  /// tag starts; inside a tag it returns Name, EqualSign, Atom (an attribute value) and the tag ends.
  /// Character references in text and attribute values are decoded.
  /// </summary>
  internal class HtmlLexicalAnalyzer
  {
    /// <summary>
    /// Named references that Decode knows; any other name stays as written in the text.
    /// </summary>
    private static readonly Dictionary<string, int> Entities = new Dictionary<string, int>
    {
      { "amp", 38 }, { "lt", 60 }, { "gt", 62 }, { "quot", 34 }, { "apos", 39 }, { "nbsp", 160 }, { "copy", 169 },
      { "reg", 174 }, { "trade", 8482 }, { "hellip", 8230 }, { "mdash", 8212 }, { "ndash", 8211 }, { "lsquo", 8216 },
      { "rsquo", 8217 }, { "ldquo", 8220 }, { "rdquo", 8221 }, { "bull", 8226 }, { "middot", 183 }, { "euro", 8364 },
      { "pound", 163 }, { "yen", 165 }, { "cent", 162 }, { "sect", 167 }, { "deg", 176 }, { "plusmn", 177 },
      { "times", 215 }, { "divide", 247 }, { "laquo", 171 }, { "raquo", 187 }, { "para", 182 }, { "shy", 173 },
    };

    private readonly string _html;
    private int _position;
    private bool _inTag;

    internal HtmlLexicalAnalyzer( string html )
    {
      // Null input acts as empty, so the first token is EOF.
      _html = html ?? string.Empty;
    }

    /// <summary>
    /// Type of the token last read.
    /// </summary>
    internal HtmlTokenType TokenType { get; private set; }

    /// <summary>
    /// Name, value, text or comment of the token last read.
    /// </summary>
    internal string Value { get; private set; }

    internal HtmlTokenType NextToken()
    {
      TokenType = _inTag ? ReadInTag() : ReadOutsideTag();
      return TokenType;
    }

    /// <summary>
    /// Skips the raw content of an element such as script or style, up to its closing tag.
    /// </summary>
    internal void SkipRawText( string tagName )
    {
      var end = _html.IndexOf( "</" + tagName, _position, StringComparison.OrdinalIgnoreCase );
      _position = end < 0 ? _html.Length : end;
    }

    private HtmlTokenType ReadOutsideTag()
    {
      Value = string.Empty;
      if( _position >= _html.Length )
        return HtmlTokenType.EOF;

      if( _html[ _position ] == '<' )
      {
        var next = Peek( 1 );
        if( next == '!' || next == '?' )
        {
          // "<!--" starts a comment that ends at "-->". Any other "<!" or "<?", such as a doctype,
          // runs to the next ">" and is still reported as a Comment. Without a terminator the rest
          // of the input is consumed.
          var isComment = string.CompareOrdinal( _html, _position, "<!--", 0, 4 ) == 0;
          var start = _position + ( isComment ? 4 : 2 );
          var end = _html.IndexOf( isComment ? "-->" : ">", start, StringComparison.Ordinal );
          if( end < 0 )
            end = _html.Length;
          Value = _html.Substring( start, end - start );
          _position = Math.Min( _html.Length, end + ( isComment ? 3 : 1 ) );
          return HtmlTokenType.Comment;
        }
        // A '<' followed by none of these, as in "a < b", falls through and is read as text.
        if( next == '/' && char.IsLetter( Peek( 2 ) ) )
        {
          _position += 2;
          _inTag = true;
          return HtmlTokenType.ClosingTagStart;
        }
        if( char.IsLetter( next ) )
        {
          _position++;
          _inTag = true;
          return HtmlTokenType.OpeningTagStart;
        }
      }

      var textStart = _position;
      // The search starts one past the cursor, so a literal '<' that begins this text is included
      // instead of being found again with no progress.
      _position = _html.IndexOf( '<', _position + 1 );
      if( _position < 0 )
        _position = _html.Length;
      Value = Decode( _html.Substring( textStart, _position - textStart ) );
      return HtmlTokenType.Text;
    }

    private HtmlTokenType ReadInTag()
    {
      // A bare value is recognised only directly after '='; otherwise the same characters form a
      // Name.
      var afterEqualSign = TokenType == HtmlTokenType.EqualSign;
      Value = string.Empty;
      while( _position < _html.Length && char.IsWhiteSpace( _html[ _position ] ) )
        _position++;
      if( _position >= _html.Length )
        return HtmlTokenType.EOF;

      var c = _html[ _position ];
      if( c == '>' || ( c == '/' && Peek( 1 ) == '>' ) )
      {
        _position += c == '>' ? 1 : 2;
        _inTag = false;
        return c == '>' ? HtmlTokenType.TagEnd : HtmlTokenType.EmptyTagEnd;
      }
      if( c == '=' )
      {
        _position++;
        return HtmlTokenType.EqualSign;
      }
      if( c == '"' || c == '\'' )
      {
        // A quoted value runs to the matching quote and may contain '>' and whitespace. Without a
        // closing quote it takes the rest of the input.
        var end = _html.IndexOf( c, _position + 1 );
        if( end < 0 )
          end = _html.Length;
        Value = Decode( _html.Substring( _position + 1, end - _position - 1 ) );
        _position = Math.Min( _html.Length, end + 1 );
        return HtmlTokenType.Atom;
      }

      var start = _position;
      // A bare word stops at whitespace, '<', '>', '=' or a quote. "/>" stops it only outside a
      // value: "<br/>" gives Name "br" then EmptyTagEnd, while "<a href=/x/>" gives the value
      // "/x/" then TagEnd.
      while( _position < _html.Length && !char.IsWhiteSpace( _html[ _position ] ) && "<>=\"'".IndexOf( _html[ _position ] ) < 0
             && !( !afterEqualSign && _html[ _position ] == '/' && Peek( 1 ) == '>' ) )
        _position++;
      if( _position == start )
      {
        // A stray '<' inside a tag: skip it.
        _position++;
        return ReadInTag();
      }
      Value = _html.Substring( start, _position - start );
      if( !afterEqualSign )
        return HtmlTokenType.Name;
      Value = Decode( Value );
      return HtmlTokenType.Atom;
    }

    private char Peek( int offset )
    {
      // Returns '\0' past the end, which IsLetter rejects.
      return _position + offset < _html.Length ? _html[ _position + offset ] : '\0';
    }

    /// <summary>
    /// Replaces the named and numeric character references in <paramref name="text"/>.
    /// </summary>
    internal static string Decode( string text )
    {
      // Text without '&' is returned as it is.
      if( text.IndexOf( '&' ) < 0 )
        return text;

      var result = new StringBuilder( text.Length );
      for( var i = 0; i < text.Length; i++ )
      {
        var semicolon = text[ i ] == '&' ? text.IndexOf( ';', i + 1 ) : -1;
        // A reference needs a ';' no more than ten characters after the '&' and a non-empty name.
        // "&amp;" is decoded, while "& " and "&;" stay literal.
        if( semicolon > i + 1 && semicolon - i <= 10 )
        {
          var name = text.Substring( i + 1, semicolon - i - 1 );
          int code;
          // "#x41" is read as hex 41 and "#65" as decimal 65; any other name is looked up
          // case-sensitively in Entities.
          var known = name[ 0 ] != '#'
            ? Entities.TryGetValue( name, out code )
            : name.Length > 2 && ( name[ 1 ] == 'x' || name[ 1 ] == 'X' )
              ? int.TryParse( name.Substring( 2 ), NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture, out code )
              : int.TryParse( name.Substring( 1 ), NumberStyles.None, CultureInfo.InvariantCulture, out code );
          // Zero, surrogate code points and values above 0x10FFFF stay as literal text.
          // ConvertFromUtf32 would throw for the last two.
          if( known && code > 0 && code <= 0x10FFFF && ( code < 0xD800 || code > 0xDFFF ) )
          {
            result.Append( char.ConvertFromUtf32( code ) );
            // Jumps to the ';'; the loop increment then moves past it.
            i = semicolon;
            continue;
          }
        }
        result.Append( text[ i ] );
      }
      return result.ToString();
    }
  }
}
