namespace WPFToolkitEx
{
    //..............................................................
    //
    // HtmlToken
    //
    //..............................................................

    /// <summary>
    /// Defines a set of valid token types returned by HtmlLexicalAnalyzer
    /// </summary>
    internal enum HtmlTokenType
    {
        OpeningTagStart,
        ClosingTagStart,
        TagEnd,
        /// <summary>
        /// EmptyTagEnd is kept apart from TagEnd so that a self-closing tag can be told apart from
        /// an open one.
        /// </summary>
        EmptyTagEnd,
        EqualSign,
        Name,
        Atom,
        Text,
        Comment,
        EOF,
    }
}
