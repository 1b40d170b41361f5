/*
 * String constants naming the tags and attributes of a saved column format: format, column, name,
 * source, width, visibility and order.
 */
using System;

namespace WPFToolkitEx
{
  public static class DataGridFormat
  {
    public const String FormatTag = "format";
    public const String ColumnTag = "col";
    public const String NameAttr = "Name";
    public const String SourceAttr = "Source";
    public const String WidthTag = "w";
    public const String VisibilityTag = "v";
    public const String OrderTag = "o";
  }
}
