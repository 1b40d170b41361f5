/*
 * Implements IMarkupConverter by forwarding each call to a static converter: XAML to HTML, HTML to
 * XAML, RTF to HTML and HTML to RTF. RichTextBox uses it for HTML load and save.
 */
using System;

namespace WPFToolkitEx
{
  public class MarkupConverter : IMarkupConverter
  {
    public string ConvertXamlToHtml( string xamlText )
    {
      return HtmlFromXamlConverter.ConvertXamlToHtml( xamlText, false, null );
    }

    /// <summary>
    /// The callback is handed on unchanged; the one-argument overload passes null instead.
    /// </summary>
    public string ConvertXamlToHtml( string xamlText, Func<string, string, bool> writeAttribute )
    {
      return HtmlFromXamlConverter.ConvertXamlToHtml( xamlText, false, writeAttribute );
    }

    public string ConvertHtmlToXaml( string htmlText )
    {
      return HtmlToXamlConverter.ConvertHtmlToXaml( htmlText, true );
    }

    public string ConvertRtfToHtml( string rtfText )
    {
      return RtfToHtmlConverter.ConvertRtfToHtml( rtfText );
    }

    public string ConvertHtmlToRtf( string htmlText )
    {
      return HtmlToRtfConverter.ConvertHtmlToRtf( htmlText );
    }
  }
}
