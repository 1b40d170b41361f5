/*
 * Shows a row of group headers above a DataGrid's column headers, one header per run of adjacent
 * columns with the same GroupID attached value. When its template is applied, it finds the parent
 * grid and that grid's column headers presenter and registers itself on the grid. It then builds
 * the groups and subscribes to changes in the column collection and to each column's GroupID. Any
 * of these changes rebuilds ItemsSource from scratch. Layout measures the groups at unbounded
 * width, shifts them left by the grid's horizontal scroll offset and clips to the presenter's own
 * bounds.
 */
namespace WPFToolkitEx
{
  using System;
  using System.Collections.Generic;
  using System.Collections.Specialized;
  using System.ComponentModel;
  using System.Linq;
  using System.Windows;
  using System.Windows.Controls;
  using System.Windows.Controls.Primitives;
  using System.Windows.Media;

  public class DataGridColumnHeaderGroupsPresenter : ItemsControl
  {
    const string elementFillerColumnHeader = "PART_FillerColumnHeader";

    /// <summary>
    /// The template's PART_ItemsHost panel. When the template lacks it, a scroll change only
    /// re-arranges this control.
    /// </summary>
    Panel itemsHost;
    // Columns holding a GroupID handler, so a Reset that lists no items can still release them.
    readonly List<object> subscribedColumns = new List<object>();

    /// <summary>
    /// Points the default style key at this type, so its own theme style and template are used
    /// instead of ItemsControl's.
    /// </summary>
    static DataGridColumnHeaderGroupsPresenter()
    {
      Type ownerType = typeof(DataGridColumnHeaderGroupsPresenter);
      DefaultStyleKeyProperty.OverrideMetadata(ownerType, new FrameworkPropertyMetadata(ownerType));
    }

    public DataGridColumnHeaderGroupsPresenter()
    {
    }

    DataGrid _parentDataGrid;
    /// <summary>
    /// Found by walking up the visual tree and then cached. If no grid is found yet, it stays null
    /// and the lookup is retried on the next access.
    /// </summary>
    internal DataGrid ParentDataGrid
    {
      get
      {
        if (_parentDataGrid == null)
        {
          _parentDataGrid = VisualTree.GetVisualParent<DataGrid>(this);
        }
        return _parentDataGrid;
      }
    }

    internal DataGridColumnHeadersPresenter ColumnHeadersPresenter { get; set; }

    protected override Size MeasureOverride(Size availableSize)
    {
      Size measureSize = availableSize;
      // Children are measured at unlimited width, so groups over columns scrolled out of view are
      // not squeezed. The reported width is then capped at the space offered: 1500 wanted in 800
      // available reports 800.
      measureSize.Width = double.PositiveInfinity;

      Size baseSize = base.MeasureOverride(measureSize);
      baseSize.Width = Math.Min(baseSize.Width, availableSize.Width);
      return baseSize;
    }

    protected override Size ArrangeOverride(Size finalSize)
    {
      // Only the first visual child, the template root, is arranged. It moves left by the scroll
      // offset and is widened by the same amount so its right edge stays put: offset 100 at width
      // 600 arranges at x -100 with width 700.
      UIElement child = VisualTreeHelper.GetChildrenCount(this) > 0 ? VisualTreeHelper.GetChild(this, 0) as UIElement : null;
      if (child != null)
      {
        Rect arrangeRect = new Rect(finalSize);
        DataGrid dataGrid = ParentDataGrid;
        if (dataGrid != null)
        {
          arrangeRect.X = -dataGrid.HorizontalScrollOffset;
          arrangeRect.Width = finalSize.Width + dataGrid.HorizontalScrollOffset;
        }
        child.Arrange(arrangeRect);
      }
      return finalSize;
    }

    protected override Geometry GetLayoutClip(Size layoutSlotSize)
    {
      // Clips to the rendered bounds so content shifted left by scrolling is not drawn outside the
      // presenter. The geometry is frozen because it is never changed afterwards.
      RectangleGeometry rectangleGeometry = new RectangleGeometry(new Rect(this.RenderSize));
      rectangleGeometry.Freeze();
      return rectangleGeometry;
    }

    public override void OnApplyTemplate()
    {
      base.OnApplyTemplate();
      itemsHost = this.GetTemplateChild("PART_ItemsHost") as Panel;

      DataGrid dataGrid = ParentDataGrid;
      if (dataGrid != null)
      {
        // The column headers presenter is looked up each time the template is applied; handlers
        // from an earlier application are removed first so none is added twice.
        if (ColumnHeadersPresenter != null)
          ColumnHeadersPresenter.ItemContainerGenerator.StatusChanged -= columnHeadersPresenterItemContainerGenerator_StatusChanged;
        ColumnHeadersPresenter = VisualTree.GetFirstVisualChild<DataGridColumnHeadersPresenter>(ParentDataGrid);
        if (ColumnHeadersPresenter != null)
        {
          ColumnHeadersPresenter.ItemContainerGenerator.StatusChanged += columnHeadersPresenterItemContainerGenerator_StatusChanged;
        }
        // Removing the handler before adding it keeps a single handler even when the template is
        // applied more than once.
        dataGrid.Columns.CollectionChanged -= columns_CollectionChanged;
        dataGrid.Columns.CollectionChanged += columns_CollectionChanged;
        this.ItemsSource = BuildHeadersGroup();

        subscribeGroupChanged(dataGrid.Columns);

        dataGrid.ColumnHeaderGroupsPresenter = this;
      }
      else
      {
        // Without a parent grid there are no columns to group, so any earlier groups are cleared.
        this.ItemsSource = null;
      }
    }

    /// <summary>
    /// Runs on every generator status change but acts only once containers have been generated, and
    /// then notifies each group in ItemsSource.
    /// </summary>
    void columnHeadersPresenterItemContainerGenerator_StatusChanged(object sender, EventArgs e)
    {
      if (this.ItemsSource != null &&
        this.ColumnHeadersPresenter.ItemContainerGenerator.Status == GeneratorStatus.ContainersGenerated)
      {
        foreach (object item in this.ItemsSource)
        {
          var headerGroup = item as DataGridHeaderGroup;
          if (headerGroup != null)
          {
            headerGroup.NotifyDataGridColumnHeadersChanged();
          }
        }
      }
    }

    /// <summary>
    /// Keeps the GroupID subscriptions in step with the column list, then rebuilds every group for
    /// any action, including Move, which needs no change to subscriptions.
    /// </summary>
    void columns_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
    {
      if (e.Action == NotifyCollectionChangedAction.Add && e.NewItems != null)
      {
        subscribeGroupChanged(e.NewItems);
      }
      else if (e.Action == NotifyCollectionChangedAction.Remove && e.OldItems != null)
      {
        unsubscribeGroupChanged(e.OldItems);
      }
      else if (e.Action == NotifyCollectionChangedAction.Replace)
      {
        unsubscribeGroupChanged(e.OldItems);
        subscribeGroupChanged(e.NewItems);
      }
      else if (e.Action == NotifyCollectionChangedAction.Reset)
      {
        // Reset (e.g. Clear) carries no item lists, so every column subscribed so far is released
        // and the columns now in the grid are subscribed again.
        unsubscribeGroupChanged(subscribedColumns.ToList());
        subscribeGroupChanged(ParentDataGrid.Columns);
      }
      this.ItemsSource = BuildHeadersGroup();
    }

    /// <summary>
    /// Splits the columns, in collection order rather than display order, into runs of equal
    /// GroupID. Each run becomes a DataGridHeaderGroup linked to the group before it. Once any
    /// boundary exists, runs with an empty ID also get groups, with empty content. IDs A,A,B,""
    /// give [0-1 A], [2 B], [3 ""]; all A gives one group; all "" gives none. As a side effect, the
    /// control is collapsed when no group was made, including when there are no columns.
    /// </summary>
    internal IEnumerable<DataGridHeaderGroup> BuildHeadersGroup()
    {
      List<DataGridHeaderGroup> groups = new List<DataGridHeaderGroup>();

      bool createNewHeaderGroup = false;
      bool gotNewGroupFlag = false;
      string prevID = string.Empty;
      string currID = string.Empty;
      int groupStartIndex = -1;
      int groupEndIndex = -1;
      int index = 0;
      DataGridHeaderGroup previousHeaderGroup = null;

      List<System.Windows.Controls.DataGridColumn> columns = ParentDataGrid.Columns.ToList();
      foreach (var column in columns)
      {
        string groupID = DataGridColumns.GetGroupID(column);

        // A change of ID closes the run that ended at the previous column. The first column skips
        // this check and only opens a run.
        if (groupID != currID && groupStartIndex != -1)
        {
          gotNewGroupFlag = true;
          prevID = currID;
          currID = groupID;
          groupEndIndex = index - 1;
        }

        if (groupStartIndex == -1)
        {
          gotNewGroupFlag = false;
          currID = groupID;
          groupStartIndex = index;
        }

        if (gotNewGroupFlag)
        {
          DataGridHeaderGroup headerGroup = createHeaderGroup(groupStartIndex, groupEndIndex, columns, prevID, previousHeaderGroup);
          groups.Add(headerGroup);

          groupStartIndex = index;
          gotNewGroupFlag = false;
          createNewHeaderGroup = true;
          previousHeaderGroup = headerGroup;
        }

        // The last column closes the open run unless every column shared one empty ID. If the ID
        // changed on the last column, the run closed above is followed here by a one-column group.
        if (index == columns.Count - 1 && (createNewHeaderGroup || !string.IsNullOrEmpty(currID)))
        {
          gotNewGroupFlag = true;
          prevID = currID;
          groupEndIndex = index;
          DataGridHeaderGroup headerGroup = createHeaderGroup(groupStartIndex, groupEndIndex, columns, prevID, previousHeaderGroup);
          groups.Add(headerGroup);

          groupStartIndex = index;
          gotNewGroupFlag = false;
          createNewHeaderGroup = true;
          previousHeaderGroup = headerGroup;
        }

        index++;
      }

      if (createNewHeaderGroup)
        this.Visibility = Visibility.Visible;
      else
        this.Visibility = Visibility.Collapsed;

      return groups;
    }

    /// <summary>
    /// Takes the columns from "from" to "to" inclusive, so 2 to 3 is two columns, and the group ID
    /// becomes the header content.
    /// </summary>
    DataGridHeaderGroup createHeaderGroup(int from, int to, List<System.Windows.Controls.DataGridColumn> columns, string groupID, DataGridHeaderGroup previousHeaderGroup)
    {
      var currentList = new List<System.Windows.Controls.DataGridColumn>();
      for (int i = from; i <= to; i++) currentList.Add(columns[i]);
      return new DataGridHeaderGroup(this.ParentDataGrid, currentList, previousHeaderGroup)
      {
        Content = groupID
      };
    }

    /// <summary>
    /// Only the horizontal scroll offset is handled. The presenter is re-arranged to shift its
    /// groups, and the items panel is re-measured and re-arranged too.
    /// </summary>
    internal void NotifyPropertyChanged(DependencyObject d, string propertyName, DependencyPropertyChangedEventArgs e)
    {
      if (e.Property == DataGrid.HorizontalScrollOffsetProperty)
      {
        this.InvalidateArrange();
        invalidateDataGridColumnGroupPanelMeasureAndArrange();
      }
    }

    void invalidateDataGridColumnGroupPanelMeasureAndArrange()
    {
      if (itemsHost != null)
      {
        itemsHost.InvalidateMeasure();
        itemsHost.InvalidateArrange();
      }
    }

    /// <summary>
    /// The property descriptor's value-changed notification is used because GroupID has no change
    /// callback of its own. Removing the handler before adding it avoids a double handler when a
    /// column is subscribed twice.
    /// </summary>
    void subscribeGroupChanged(System.Collections.IList columns)
    {
      foreach (var column in columns)
      {
        DependencyPropertyDescriptor dptr = DependencyPropertyDescriptor.FromProperty(DataGridColumns.GroupIDProperty, typeof(System.Windows.Controls.DataGridColumn));
        dptr.RemoveValueChanged(column, columnGroupIDChanged);
        dptr.AddValueChanged(column, columnGroupIDChanged);
        // Each column is recorded once, so the Reset path can release it.
        if (!subscribedColumns.Contains(column)) subscribedColumns.Add(column);
      }
    }

    void unsubscribeGroupChanged(System.Collections.IList columns)
    {
      foreach (var column in columns)
      {
        DependencyPropertyDescriptor dptr = DependencyPropertyDescriptor.FromProperty(DataGridColumns.GroupIDProperty, typeof(System.Windows.Controls.DataGridColumn));
        dptr.RemoveValueChanged(column, columnGroupIDChanged);
        subscribedColumns.Remove(column);
      }
    }

    /// <summary>
    /// A GroupID change on any column rebuilds all groups, not just the affected one.
    /// </summary>
    void columnGroupIDChanged(object sender, EventArgs e)
    {
      this.ItemsSource = BuildHeadersGroup();
    }
  }
}
