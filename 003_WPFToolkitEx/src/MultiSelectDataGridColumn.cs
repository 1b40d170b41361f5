/*
 * Provides a DataGrid column that shows a selection checkbox on each row and a select-all checkbox
 * in the header. Row checkboxes are two-way bound to their DataGridRow's IsSelected and stay
 * hidden unless the row is selected or under the mouse. Preview handlers on the cell and checkbox
 * toggle the row's selection before the row sees the click, in FullRow selection only. The header
 * checkbox selects or clears every row in Extended mode, and the grid's SelectionChanged writes
 * its state back. skipCheckUncheck keeps that write-back from triggering SelectAll or UnselectAll
 * again.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;

namespace WPFToolkitEx
{
    public class MultiSelectDataGridColumn : DataGridBoundColumn
    {
        /// <summary>
        /// Holds the most recently loaded header checkbox, which dataGrid_SelectionChanged updates.
        /// Unloading does not clear it.
        /// </summary>
        CheckBox headerCheckBox;
        /// <summary>
        /// True only while dataGrid_SelectionChanged sets IsChecked, so the Checked and Unchecked
        /// handlers ignore that programmatic change.
        /// </summary>
        bool skipCheckUncheck;

        static MultiSelectDataGridColumn()
        {
            // The style reads Application.Current.Resources, so an Application must exist when
            // this type is first used.
            checkBoxStyle = createCheckBoxStyle();
        }

        public MultiSelectDataGridColumn()
            : base()
        {
            // The getter builds the template lazily. Each column instance gets its own template
            // because the header handlers are instance methods of this column.
            HeaderTemplate = HeaderDataTemplate;
        }

        #region HeaderDataTemplate

        private DataTemplate headerDataTemplate;
        public DataTemplate HeaderDataTemplate
        {
            get
            {
                if (headerDataTemplate == null)
                {
                    headerDataTemplate = new DataTemplate();

                    FrameworkElementFactory headerCheckBoxFactory = new FrameworkElementFactory(typeof(CheckBox));
                    headerCheckBoxFactory.SetValue(FrameworkElement.MarginProperty, new Thickness(0));
                    headerCheckBoxFactory.SetValue(Control.PaddingProperty, new Thickness(0));
                    // Binds to the nearest ancestor DataGrid's item count, so the header checkbox
                    // collapses while the grid is empty.
                    headerCheckBoxFactory.SetBinding(UIElement.VisibilityProperty, new Binding("Items.Count")
                        {
                            Converter = new DataGridItemsToVisibilityConverter(),
                            RelativeSource = new RelativeSource(RelativeSourceMode.FindAncestor, typeof(DataGrid), 1),
                            Mode = BindingMode.OneWay,
                            UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged
                    });

                    headerCheckBoxFactory.AddHandler(CheckBox.LoadedEvent, new RoutedEventHandler(multiSelectDataGridColumnHeader_Loaded));
                    headerCheckBoxFactory.AddHandler(CheckBox.UnloadedEvent, new RoutedEventHandler(multiSelectDataGridColumnHeader_Unloaded));
                    headerCheckBoxFactory.AddHandler(CheckBox.CheckedEvent, new RoutedEventHandler(multiSelectDataGridColumnHeader_Checked));
                    headerCheckBoxFactory.AddHandler(CheckBox.UncheckedEvent, new RoutedEventHandler(multiSelectDataGridColumnHeader_Unchecked));

                    headerDataTemplate.VisualTree = headerCheckBoxFactory;
                }
                return headerDataTemplate;
            }
        }

        #endregion
        #region Header Events

        private class DataGridItemsToVisibilityConverter : IValueConverter
        {
            public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
            {
                // Only an int equal to 0 collapses the checkbox. Null or any other value, such as
                // 3, leaves it Visible.
                if (value is int)
                    if ((int)value == 0)
                        return Visibility.Collapsed;
                return Visibility.Visible;
            }

            public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
            {
                throw new NotSupportedException();
            }
        }

        void multiSelectDataGridColumnHeader_Loaded(object sender, RoutedEventArgs e)
        {
            var checkbox = sender as CheckBox;
            if (checkbox == null)
                return;

            headerCheckBox = checkbox;
            // Subscribes the grid that hosts this header so selection changes update the checkbox.
            var dataGrid = VisualTree.GetVisualParent<DataGrid>(checkbox);
            if (dataGrid != null)
                dataGrid.SelectionChanged += new SelectionChangedEventHandler(dataGrid_SelectionChanged);
        }

        void multiSelectDataGridColumnHeader_Unloaded(object sender, RoutedEventArgs e)
        {
            var checkbox = sender as CheckBox;
            if (checkbox == null)
                return;

            var dataGrid = VisualTree.GetVisualParent<DataGrid>(checkbox);
            if (dataGrid != null)
                dataGrid.SelectionChanged -= new SelectionChangedEventHandler(dataGrid_SelectionChanged);
        }

        void dataGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            var dataGrid = sender as DataGrid;
            var headerCheckBox = this.headerCheckBox;
            if (dataGrid != null && headerCheckBox != null)
            {
                skipCheckUncheck = true;

                int selectedItemCount = dataGrid.SelectedItems.Count;
                // Example: 5 of 5 rows selected checks the box; 3 of 5 unchecks it rather than
                // making it indeterminate; 0 of 0 unchecks it because of the > 0 test.
                headerCheckBox.IsChecked = selectedItemCount == dataGrid.Items.Count && selectedItemCount > 0;

                skipCheckUncheck = false;
            }
        }

        void multiSelectDataGridColumnHeader_Checked(object sender, RoutedEventArgs e)
        {
            if (skipCheckUncheck)
                return;

            var checkbox = sender as CheckBox;
            if (checkbox == null)
                return;

            System.Windows.Controls.DataGrid dataGrid = this.DataGridOwner;
            // In other selection modes the checkbox toggles without changing the selection, and
            // the next SelectionChanged resets it.
            if (dataGrid != null && dataGrid.SelectionMode == DataGridSelectionMode.Extended)
                dataGrid.SelectAll();
        }

        void multiSelectDataGridColumnHeader_Unchecked(object sender, RoutedEventArgs e)
        {
            if (skipCheckUncheck)
                return;

            var checkbox = sender as CheckBox;
            if (checkbox == null)
                return;

            System.Windows.Controls.DataGrid dataGrid = this.DataGridOwner;
            if (dataGrid != null && dataGrid.SelectionMode == DataGridSelectionMode.Extended)
                dataGrid.UnselectAll();
        }

        #endregion
        #region Content Stuffs

        private static readonly Style checkBoxStyle;

        /// <summary>
        /// The column is always read-only, so the grid never enters edit mode for it. The checkbox
        /// changes row selection, not the bound data.
        /// </summary>
        protected override bool OnCoerceIsReadOnly(bool baseValue)
        {
            return true;
        }

        protected override FrameworkElement GenerateElement(DataGridCell cell, object dataItem)
        {
            // Removing before adding keeps a regenerated element for the same cell from stacking a
            // second handler; removing a handler that is not attached does nothing.
            cell.PreviewMouseDown -= new MouseButtonEventHandler(cell_PreviewMouseDown);
            cell.PreviewMouseDown += new MouseButtonEventHandler(cell_PreviewMouseDown);

            CheckBox result = new CheckBox();
            result.PreviewMouseLeftButtonDown += new MouseButtonEventHandler(checkBox_PreviewMouseLeftButtonDown);
            // The checkbox is bound to the containing row rather than the data item, so ticking it
            // selects the row and selecting the row ticks it.
            result.SetBinding(CheckBox.IsCheckedProperty, new Binding("IsSelected")
            {
                Mode = BindingMode.TwoWay,
                RelativeSource = new RelativeSource(RelativeSourceMode.FindAncestor, typeof(DataGridRow), 1),
            });
            // All row checkboxes share one static style.
            result.Style = checkBoxStyle;
            return result;
        }

        // Make sure it is possible to click on the cell. 
        //
        // This is only done in preview since we want to handle the event before
        // the DataGridRow get the event so the DataGridRow does not capture the mouse.
        void cell_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            // Only the left button toggles selection, so other buttons (e.g. a context menu) pass.
            if (e.ChangedButton == MouseButton.Left && setDataGridRowSelection(sender as DataGridCell))
                e.Handled = true;
        }

        // Make sure it is possible to click on the checkbox.
        //
        // This is only done in preview since we want to handle the event before
        // the DataGridRow get the event so the DataGridRow does not capture the mouse.
        void checkBox_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (setDataGridRowSelection(sender as CheckBox))
                e.Handled = true;
        }


        /// <summary>
        /// Returns true, and so marks the click handled, only when the grid uses FullRow selection
        /// and a row ancestor is found. Otherwise the click reaches the grid's normal selection
        /// handling.
        /// </summary>
        static bool setDataGridRowSelection(UIElement element)
        {
            if (element != null)
            {
                var dataGrid = VisualTree.GetVisualParent<DataGrid>(element);
                if (dataGrid != null && dataGrid.SelectionUnit == DataGridSelectionUnit.FullRow)
                {
                    var row = VisualTree.GetVisualParent<DataGridRow>(element);
                    if (row != null)
                    {
                        // Simulate the PreviewMouseLeftButtonDown event on the DataGridRow.
                        row.IsSelected = !row.IsSelected;
                        // Scrolling keeps the toggled row in view.
                        dataGrid.ScrollIntoView(row.Item);
                        return true;
                    }
                }
            }
            return false;
        }

        private static Style createCheckBoxStyle()
        {
            var style = new Style(typeof(CheckBox));
            // If the CheckBoxStyle resource is missing or is not a Style, the style has no base.
            style.BasedOn = Application.Current.Resources["CheckBoxStyle"] as Style;
            // Hidden, unlike Collapsed, keeps the checkbox's layout space, so row layout does not
            // shift when it appears.
            style.Setters.Add(new Setter(CheckBox.VisibilityProperty, Visibility.Hidden));
            style.Setters.Add(new Setter(CheckBox.MarginProperty, new Thickness(1)));
            style.Setters.Add(new Setter(CheckBox.PaddingProperty, new Thickness(0)));
            style.Setters.Add(new Setter(CheckBox.VerticalAlignmentProperty, VerticalAlignment.Stretch));
            style.Setters.Add(new Setter(CheckBox.HorizontalAlignmentProperty, HorizontalAlignment.Stretch));

            var selectedTrigger = new DataTrigger();
            selectedTrigger.Binding = new Binding("IsSelected") { RelativeSource = new RelativeSource(RelativeSourceMode.FindAncestor, typeof(DataGridRow), 1), };
            selectedTrigger.Value = true;
            selectedTrigger.Setters.Add(new Setter(CheckBox.VisibilityProperty, Visibility.Visible));

            var mouseOverTrigger = new DataTrigger();
            mouseOverTrigger.Binding = new Binding("IsMouseOver") { RelativeSource = new RelativeSource(RelativeSourceMode.FindAncestor, typeof(DataGridRow), 1), };
            mouseOverTrigger.Value = true;
            mouseOverTrigger.Setters.Add(new Setter(CheckBox.VisibilityProperty, Visibility.Visible));

            // Either trigger alone makes the checkbox visible; both set the same value, so their
            // order does not matter.
            style.Triggers.Add(selectedTrigger);
            style.Triggers.Add(mouseOverTrigger);

            return style;
        }

        #endregion
        #region Edit Element

        protected override FrameworkElement GenerateEditingElement(DataGridCell cell, object dataItem)
        {
            // The editing element is the same checkbox, so a cell looks and behaves the same in
            // edit mode.
            return GenerateElement(cell, dataItem);
        }

        #endregion
    }
}
