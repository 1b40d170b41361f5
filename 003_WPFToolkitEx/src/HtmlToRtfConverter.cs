using System.IO;
using System.Text;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Markup;

namespace WPFToolkitEx
{
  /// <summary>
  /// Converts HTML to RTF: the HTML is converted to a FlowDocument by <see cref="HtmlToXamlConverter"/> and saved
  /// as RTF.
  /// </summary>
  internal static class HtmlToRtfConverter
  {
    internal static string ConvertHtmlToRtf( string htmlText )
    {
      if( string.IsNullOrEmpty( htmlText ) )
        return string.Empty;

      var document = (FlowDocument)XamlReader.Parse( HtmlToXamlConverter.ConvertHtmlToXaml( htmlText, true ) );
      var content = new TextRange( document.ContentStart, document.ContentEnd );
      using( var rtfStream = new MemoryStream() )
      {
        content.Save( rtfStream, DataFormats.Rtf );
        return Encoding.UTF8.GetString( rtfStream.ToArray() );
      }
    }
  }
}
