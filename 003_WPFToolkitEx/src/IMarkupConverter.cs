using System;
using System.Collections.Generic;

namespace WPFToolkitEx
{
	// Converter interface
  public interface IMarkupConverter
  {
    /// <summary>
    /// Each method takes markup in the first format named and returns the same content as a string
    /// in the second.
    /// </summary>
    String ConvertXamlToHtml(String xamlText);
    String ConvertHtmlToXaml(String htmlText);
    String ConvertRtfToHtml(String rtfText);
    String ConvertHtmlToRtf(String htmlText);
  }

	// Tree support
	public interface ITreeModel
	{
		/// <summary>
		/// Gets the children for a parent node
		/// </summary>
		IEnumerable<Object> GetChildren(Object parent);

		/// <summary>
		/// Used to determine whether a node can collapse
		/// </summary>
		Boolean HasChildren(Object parent);
	}
}
