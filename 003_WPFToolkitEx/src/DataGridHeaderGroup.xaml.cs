/*
 * Shows a header cell that spans a given list of DataGrid columns, with its width set to the sum
 * of their visible headers' widths. It finds the real column headers by searching the grid's
 * visual tree, and it rebuilds and re-measures when a header's size or a column's Visibility
 * changes. It collapses when none of its columns has a visible header. Dragging the right gripper
 * resizes its own last column, and dragging the left gripper resizes the last column of the group
 * passed in as leftHeaderGroup.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using System.Diagnostics;

namespace WPFToolkitEx
{
    /// <summary>
    /// Interaction logic for DataGridHeaderGroup.xaml
    /// </summary>
    public partial class DataGridHeaderGroup : DataGridColumnHeader
    {
        /// <summary>
        /// Setting Text copies the new string into Content so the header shows it. Content is not
        /// copied back into Text.
        /// </summary>
        public static readonly DependencyProperty TextProperty =
            DependencyProperty.Register("Text", typeof(string), typeof(DataGridHeaderGroup), new PropertyMetadata(string.Empty, (obj, e) =>
            {
                ((DataGridHeaderGroup)obj).Content = (string)e.NewValue;
            }));

        public string Text
        {
            get
            {
                return (string)GetValue(TextProperty);
            }
            set
            {
                SetValue(TextProperty, value);
            }
        }

        readonly DataGrid dataGrid;
        Thumb leftHeaderGripper, rightHeaderGripper;
        readonly DataGridHeaderGroup leftHeaderGroup;
        /// <summary>
        /// The lists must be assigned before BuildHeaderGroups runs. If the grid's headers do not
        /// exist yet, the group starts collapsed with width 0 until
        /// NotifyDataGridColumnHeadersChanged is called.
        /// </summary>
        public DataGridHeaderGroup(DataGrid dataGrid,
            List<DataGridColumn> dataGridColumns,
            DataGridHeaderGroup leftHeaderGroup)
        {
            this.dataGrid = dataGrid;
            this.dataGridColumns = dataGridColumns;
            this.leftHeaderGroup = leftHeaderGroup;
            dataGridHeaders = new List<DataGridColumnHeader>();
            InitializeComponent();

            foreach (var column in dataGridColumns)
            {
                // Watches each column's Visibility, so hiding or showing a column rebuilds the
                // header list and the width.
                DependencyPropertyDescriptor dependencyPropertyDescriptor =
                    DependencyPropertyDescriptor.FromProperty(DataGridColumn.VisibilityProperty, typeof(DataGridColumn));
                dependencyPropertyDescriptor.AddValueChanged(column, column_VisibilityChanged);
            }

            BuildHeaderGroups();
            recalculateWidth();
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            leftHeaderGripper = GetTemplateChild("PART_LeftHeaderGripper") as Thumb;
            rightHeaderGripper = GetTemplateChild("PART_RightHeaderGripper") as Thumb;

            // Template parts are optional; a missing gripper simply means that edge cannot be
            // dragged.
            if (leftHeaderGripper != null)
            {
                leftHeaderGripper.DragDelta += leftHeaderGripper_DragDelta;
                leftHeaderGripper.DragStarted += gripper_DragStarted;
            }
            if (rightHeaderGripper != null)
            {
                rightHeaderGripper.DragDelta += rightHeaderGripper_DragDelta;
                rightHeaderGripper.DragStarted += gripper_DragStarted;
            }
        }
        /// <summary>
        /// change the width of this group by changing the width of the rightmost header
        /// </summary>
        internal double ChangeWidth(double delta)
        {
            // Sets the last visible column's Width to its header's ActualWidth plus delta and
            // returns that width. Example: ActualWidth 40 with delta -50 gives -10, so nothing
            // changes and NaN is returned, as it also is when there is no visible header.
            if (lastChildHeader != null)
            {
                double newWidth = lastChildHeader.ActualWidth + delta;
                if (newWidth > 0)
                {
                    lastChildHeader.Column.Width = newWidth;
                    return newWidth;
                }
            }
            return double.NaN;
        }

        List<DataGridColumnHeader> dataGridHeaders;
        List<DataGridColumn> dataGridColumns;
        /// <summary>
        /// Unsubscribes and drops every previously found header, then collects headers for visible
        /// columns only, in list order; the last one becomes the column ChangeWidth resizes. A
        /// visible column whose header is not yet in the tree is skipped and recorded in
        /// headersCreated.
        /// </summary>
        internal void BuildHeaderGroups()
        {
            bool headersCreated = true;
            // remove all current headers
            for (int i = dataGridHeaders.Count - 1; i >= 0; i--)
            {
                dataGridHeaders[i].SizeChanged -= dataGridColumnHeader_SizeChanged;
                dataGridHeaders.RemoveAt(i);
            }

            foreach (var column in dataGridColumns)
            {
                if (column.Visibility != Visibility.Visible)
                    continue;
                var columnHeader = getColumnHeaderFromColumn(column);
                if (columnHeader != null)
                {
                    dataGridHeaders.Add(columnHeader);
                    columnHeader.SizeChanged += dataGridColumnHeader_SizeChanged;
                }
                else
                {
                    headersCreated = false; // headers might not be entirely created yet
                }
            }
            this.headersCreated = headersCreated;
            lastChildHeader = dataGridHeaders.LastOrDefault();
            Visibility = lastChildHeader == null ? Visibility.Collapsed : Visibility.Visible;
        }

        void column_VisibilityChanged(object sender, EventArgs e)
        {
            BuildHeaderGroups();
            recalculateWidth();
        }

        private void recalculateWidth()
        {
            // RenderSize is used, so a header not yet laid out contributes 0.
            var width = dataGridHeaders.Sum(header => header.RenderSize.Width);
            Width = width;
        }

        void dataGridColumnHeader_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            recalculateWidth();
        }

        private void gripper_DragStarted(object sender, DragStartedEventArgs e)
        {
            Debug.WriteLine("dragPreviousHorizontalChange = 0");
            dragPreviousHorizontalChange = 0;
        }

        double dragPreviousHorizontalChange;
        void leftHeaderGripper_DragDelta(object sender, DragDeltaEventArgs e)
        {
            // HorizontalChange is measured from where the drag started, so subtracting the
            // previous value gives the step since the last event. Example: events at 5 and then 12
            // give deltas of 5 and 7. This field is shared by both grippers and reset on each drag
            // start.
            double delta = e.HorizontalChange - dragPreviousHorizontalChange;
            // DataGridColumnHeader.ResizeDirection is an internal property here in silverlight implementation so we need to imply resizedirection with the gripper location
            if (leftHeaderGroup != null)
                leftHeaderGroup.ChangeWidth(delta);

            dragPreviousHorizontalChange = e.HorizontalChange;
        }
        void rightHeaderGripper_DragDelta(object sender, DragDeltaEventArgs e)
        {
            double delta = e.HorizontalChange - dragPreviousHorizontalChange;
            ChangeWidth(delta);
            dragPreviousHorizontalChange = e.HorizontalChange;
        }

        private DataGridColumnHeader getColumnHeaderFromColumn(DataGridColumn column)
        {
            // Walks the whole grid on each call and returns the first header whose Column matches,
            // or null if none does.
            var headerWidgets = VisualTree.GetVisualChildCollection<DataGridColumnHeader>(dataGrid);
            return headerWidgets.FirstOrDefault(columnHeader => columnHeader.Column == column);
        }

        internal void NotifyDataGridColumnHeadersChanged()
        {
            BuildHeaderGroups();
            recalculateWidth();
        }
        DataGridColumnHeader lastChildHeader;
        bool headersCreated;
    }
}
