/*
 * Moves an attached DataGrid's selection to the first, previous, next or last row and then brings
 * the selected row into view. Assigning DataGrid unbinds the four buttons from the old grid and
 * binds their IsEnabled to the new grid's IsBusy through a shared converter. Every move needs a
 * row already selected; with SelectedIndex -1 the buttons do nothing.
 */
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Markup;

namespace WPFToolkitEx {

    public partial class NavigationBar : UserControl, IComponentConnector {

        public static readonly DependencyProperty DataGridProperty = DependencyProperty.Register("DataGrid",
                                                         typeof(DataGrid), typeof(NavigationBar),
                                                         new PropertyMetadata(delegate(DependencyObject obj, DependencyPropertyChangedEventArgs args) {
                                                                                NavigationBar navBar = (NavigationBar) obj;
                                                                                // Detaching runs before attaching, so the buttons
                                                                                // never keep a binding to a grid no longer assigned;
                                                                                // setting null only detaches.
                                                                                navBar.detachFromDataGrid (args.OldValue as DataGrid);
                                                                                navBar.attachToDataGrid (args.NewValue as DataGrid);
                                                                              }));

        public NavigationBar() {
            InitializeComponent ();
        }

        public DataGrid DataGrid {
            get { return (DataGrid)GetValue(DataGridProperty); }
            set { SetValue(DataGridProperty, value); }
        }

        void detachFromDataGrid(DataGrid oldDataGrid) {
            if (oldDataGrid == null)
                return;
            // Clearing the bindings returns each button's IsEnabled to whatever value applies
            // without them.
            BindingOperations.ClearBinding (btnFirst, IsEnabledProperty);
            BindingOperations.ClearBinding (btnPrev, IsEnabledProperty);
            BindingOperations.ClearBinding (btnNext, IsEnabledProperty);
            BindingOperations.ClearBinding (btnLast, IsEnabledProperty);
        }

        void attachToDataGrid(DataGrid newDataGrid) {
            if (newDataGrid == null)
                return;
            // One Binding instance serves all four buttons. If IsBusy cannot be resolved on the
            // source, FallbackValue true is used as it is, leaving the buttons enabled.
            var binding = new Binding ("IsBusy") {
                Source = newDataGrid,
                UpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged,
                Converter = boolInverseConverter
                , FallbackValue = true
            };

            btnFirst.SetBinding (IsEnabledProperty, binding);
            btnPrev.SetBinding (IsEnabledProperty, binding);
            btnNext.SetBinding (IsEnabledProperty, binding);
            btnLast.SetBinding (IsEnabledProperty, binding);
        }

        void ButtonClickFirst(object sender, RoutedEventArgs e) {
            if (DataGrid != null && DataGrid.SelectedIndex >= 0) {
                DataGrid.SelectedIndex = 0;
                showDataGridCurrentRow ();
            }
        }

        void ButtonClickPrevious(object sender, RoutedEventArgs e) {
            // Stops at the first row: with SelectedIndex 0 nothing happens.
            if (DataGrid != null && DataGrid.SelectedIndex >= 0 && DataGrid.SelectedIndex > 0) {
                DataGrid.SelectedIndex -= 1;
                showDataGridCurrentRow ();
            }
        }

        void ButtonClickNext(object sender, RoutedEventArgs e) {
            // With 10 items and row 9 selected, 9 > 9 fails, so Next stops at the last row.
            if ( DataGrid != null && DataGrid.SelectedIndex >= 0 && DataGrid.Items.Count - 1 > DataGrid.SelectedIndex ) {
                DataGrid.SelectedIndex += 1;
                showDataGridCurrentRow ();
            }
        }

        void ButtonClickLast(object sender, RoutedEventArgs e) {
            if (DataGrid != null && DataGrid.SelectedIndex >= 0) {
                // A selected row means Items.Count is at least 1, so the index stays in range.
                DataGrid.SelectedIndex = DataGrid.Items.Count - 1;
                showDataGridCurrentRow ();
            }
        }

        /// <summary>
        /// Expects a valid SelectedIndex; every caller checks it before calling.
        /// </summary>
        void showDataGridCurrentRow() {
            DataGridCellInfo currentCell = DataGrid.CurrentCell;
                // With a current column, the current cell moves onto the new row in that same
                // column; otherwise it scrolls using the first column, which is null when the grid
                // has no columns.
                if(currentCell.Column != null) {
                    DataGrid.CurrentCell = new DataGridCellInfo(DataGrid.Items[DataGrid.SelectedIndex],
                    currentCell.Column);
                    DataGrid.ScrollIntoView(DataGrid.Items[DataGrid.SelectedIndex], currentCell.Column);
                } else {
                    DataGrid.ScrollIntoView(DataGrid.Items[DataGrid.SelectedIndex], DataGrid.Columns.FirstOrDefault());
                }
        }
        /// <summary>
        /// One converter instance is shared by the bindings of every NavigationBar.
        /// </summary>
        static BoolInverseConverter boolInverseConverter = new BoolInverseConverter();
    }
}
