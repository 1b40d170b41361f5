using System.IO;
using System.Text;
using System.Windows;
using System.Windows.Documents;

namespace WPFToolkitEx
{
  /// <summary>
  /// Converts RTF to HTML: the RTF is loaded into a FlowDocument, saved as XAML and converted by
  /// <see cref="HtmlFromXamlConverter"/>.
  /// </summary>
  internal static class RtfToHtmlConverter
  {
    internal static string ConvertRtfToHtml( string rtfText )
    {
      if( string.IsNullOrEmpty( rtfText ) )
        return string.Empty;

      var document = new FlowDocument();
      var content = new TextRange( document.ContentStart, document.ContentEnd );
      using( var rtfStream = new MemoryStream( Encoding.UTF8.GetBytes( rtfText ) ) )
      {
        content.Load( rtfStream, DataFormats.Rtf );
      }
      using( var xamlStream = new MemoryStream() )
      {
        content.Save( xamlStream, DataFormats.Xaml );
        return HtmlFromXamlConverter.ConvertXamlToHtml( Encoding.UTF8.GetString( xamlStream.ToArray() ), false, null );
      }
    }
  }
}
