/*
 * Checks MarkupConverter by turning HTML into FlowDocument XAML and matching exact XAML fragments,
 * then, in one test, converting that XAML back to HTML and matching again.
 */
using Xunit;

namespace WPFToolkitEx.Tests
{
  public class MarkupConverterTests
  {
    /// <summary>
    /// xUnit builds a new class instance per test, so each test gets a fresh converter.
    /// </summary>
    private readonly MarkupConverter _converter = new MarkupConverter();

    [Fact]
    public void HtmlToXamlAndBackKeepsTextLinkListAndTable()
    {
      var xaml = _converter.ConvertHtmlToXaml(
        "<p>Hi <b>bold</b> <a href=\"http://a.test/x\">link</a></p><ul><li>one</li><li>two</li></ul><table><tr><td>c1</td></tr></table>" );

      Assert.Contains( "<Paragraph>Hi <Span FontWeight=\"Bold\">bold</Span> <Hyperlink NavigateUri=\"http://a.test/x\">link</Hyperlink></Paragraph>", xaml );
      Assert.Contains( "<List MarkerStyle=\"Disc\"><ListItem><Paragraph>one</Paragraph></ListItem><ListItem><Paragraph>two</Paragraph></ListItem></List>", xaml );
      Assert.Contains( "<TableRow><TableCell Padding=\"2\"><Paragraph>c1</Paragraph></TableCell></TableRow>", xaml );

      // Reuses the generated XAML, so list items come back wrapped in p elements.
      var html = _converter.ConvertXamlToHtml( xaml );
      Assert.Contains( "<a href=\"http://a.test/x\">link</a>", html );
      Assert.Contains( "<li><p>one</p></li><li><p>two</p></li></ul>", html );
    }

    [Fact]
    public void UnquotedAttributeValueKeepsItsTrailingSlash()
    {
      // The unquoted href ends in "/" just before ">", and that slash must stay in the value
      // rather than mark a self-closing tag.
      var xaml = _converter.ConvertHtmlToXaml( "<p>see <a href=http://a.test/>x</a> now</p>" );

      Assert.Contains( "<Paragraph>see <Hyperlink NavigateUri=\"http://a.test/\">x</Hyperlink> now</Paragraph>", xaml );
    }
  }
}
