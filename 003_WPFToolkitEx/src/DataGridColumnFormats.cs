/*
 * Holds a DataGrid column's saved layout (a name or source that identifies it, width, visibility
 * and display order) and converts it to and from an XML element whose tag and attribute names come
 * from DataGridFormat. Load reads what Save writes, leaves a value unset when its text does not
 * parse or is out of range, and returns null for an element that identifies no column. IsEqual and
 * AreColumnsEqual compare saved layouts entry by entry. ApplyColumnFormatEventArgs carries a
 * column and a visibility flag, plus the Cancel flag from CancelEventArgs.
 */
namespace WPFToolkitEx
{
  using System;
  using System.Collections.Generic;
  using System.Globalization;
  using System.Windows;
  using System.Windows.Controls;
  using System.Xml.Linq;

  public class ApplyColumnFormatEventArgs : System.ComponentModel.CancelEventArgs
  {
    public ApplyColumnFormatEventArgs(DataGridColumn column, bool isVisible)
    {
      this.Column = column;
      this.IsVisible = isVisible;
    }

    public DataGridColumn Column { get; private set; }

    public bool IsVisible { get; private set; }
  }

  class ColumnFormat
  {
    public string Name { get; set; }

    public string Source { get; set; }

    public DataGridLength? Width { get; set; }

    public Visibility? Visibility { get; set; }

    public int? DisplayIndex { get; set; }

    public XElement Save()
    {
      XElement xColumn = new XElement(DataGridFormat.ColumnTag);
      if (!string.IsNullOrEmpty(this.Name)) xColumn.SetAttributeValue(DataGridFormat.NameAttr, this.Name);
      if (!string.IsNullOrEmpty(this.Source)) xColumn.SetAttributeValue(DataGridFormat.SourceAttr, this.Source);
      // Visible is written as 1 and any other visibility as 0, so Hidden comes back from Load as
      // Collapsed.
      if (this.Visibility.HasValue) xColumn.Add(new XElement(DataGridFormat.VisibilityTag, this.Visibility.GetValueOrDefault() == System.Windows.Visibility.Visible ? 1 : 0));
      // Width and order are always written; a null value gives an empty element, which Load cannot
      // parse, so the property comes back null.
      xColumn.Add(new XElement(DataGridFormat.WidthTag, this.Width));
      xColumn.Add(new XElement(DataGridFormat.OrderTag, this.DisplayIndex));
      return xColumn;
    }

    public static ColumnFormat Load(XElement xColumn)
    {
      ColumnFormat format = new ColumnFormat();

      XAttribute xName = xColumn.Attribute(DataGridFormat.NameAttr);
      // The name attribute wins. Source is read only when there is no name, and an element with
      // neither is rejected with null.
      if (xName == null)
      {
        XAttribute xSource = xColumn.Attribute(DataGridFormat.SourceAttr);
        if (xSource == null) return null;
        format.Source = xSource.Value;
      }
      else
      {
        format.Name = xName.Value;
      }

      {
        XElement xWidth = xColumn.Element(DataGridFormat.WidthTag);
        if (xWidth != null)
        {
          // Accepted widths are "Auto" in any case, a star form such as "*" (1 star) or "2.5*"
          // (2.5 stars), or a pixel count such as "120" above zero. AllowDecimalPoint permits no
          // sign or exponent, so "-5" is ignored.
          if ("Auto".Equals(xWidth.Value, StringComparison.InvariantCultureIgnoreCase))
          {
            format.Width = new DataGridLength(0.0, DataGridLengthUnitType.Auto);
          }
          else if (xWidth.Value.Length > 0 && xWidth.Value[xWidth.Value.Length - 1] == '*')
          {
            if (xWidth.Value.Length == 1) format.Width = new DataGridLength(1.0, DataGridLengthUnitType.Star);
            else
            {
              double widthValue;
              if (double.TryParse(xWidth.Value.Substring(0, xWidth.Value.Length - 1), NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture.NumberFormat, out widthValue))
                format.Width = new DataGridLength(widthValue, DataGridLengthUnitType.Star);
            }
          }
          else
          {
            double widthValue;
            if (double.TryParse(xWidth.Value, NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture.NumberFormat, out widthValue))
            {
              if (widthValue > 0.0) format.Width = new DataGridLength(widthValue);
            }
          }
        }
      }

      {
        XElement xIsVisible = xColumn.Element(DataGridFormat.VisibilityTag);
        if (xIsVisible != null)
        {
          byte isVisible;
          // Only 1 and 0 are recognized; other numbers and non-numbers leave Visibility null.
          if (byte.TryParse(xIsVisible.Value, out isVisible))
          {
            if (isVisible == 1) format.Visibility = System.Windows.Visibility.Visible;
            else if (isVisible == 0) format.Visibility = System.Windows.Visibility.Collapsed;
          }
        }
      }

      {
        XElement xIndex = xColumn.Element(DataGridFormat.OrderTag);
        if (xIndex != null)
        {
          int displayIndex;
          // A negative index is dropped, leaving DisplayIndex null.
          if (int.TryParse(xIndex.Value, out displayIndex) && displayIndex >= 0) format.DisplayIndex = displayIndex;
        }
      }

      return format;
    }

    /// <summary>
    /// Names and sources match when both are null or empty, so null equals "", and otherwise they
    /// are compared case-sensitively. Widths are compared by their text without regard to case, and
    /// a null width counts as the default DataGridLength. Visibility is not compared, and format
    /// must not be null.
    /// </summary>
    public bool IsEqual(ColumnFormat format)
    {
      return
        this.DisplayIndex == format.DisplayIndex &&
        (string.IsNullOrEmpty(this.Name) && string.IsNullOrEmpty(format.Name) || string.Equals(this.Name, format.Name)) &&
        (string.IsNullOrEmpty(this.Source) && string.IsNullOrEmpty(format.Source) || string.Equals(this.Source, format.Source)) &&
        this.Width.GetValueOrDefault().ToString().Equals(format.Width.GetValueOrDefault().ToString(), StringComparison.InvariantCultureIgnoreCase);
    }

    /// <summary>
    /// Matched entries are removed from currentColumns, so the caller's list is changed. Duplicates must
    /// match one for one. Extra entries left in currentColumns still return true.
    /// </summary>
    public static bool AreColumnsEqual(List<ColumnFormat> expectedColumns, List<ColumnFormat> currentColumns)
    {
      for (int i = 0; i < expectedColumns.Count; i++)
      {
        bool found = false;
        for (int j = 0; j < currentColumns.Count; j++)
        {
          if (currentColumns[j].IsEqual(expectedColumns[i]))
          {
            // Removing the match stops it from also satisfying a later expected entry.
            currentColumns.RemoveAt(j);
            found = true;
            break;
          }
        }
        if (!found) return false;
      }
      return true;
    }
  }
}
