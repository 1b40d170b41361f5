/*
 * Extends the WPF DataGrid with an error panel, click-to-edit cells, two-way syncing of
 * SelectedItems with a bound IList, row commit and cancel driven by an external edit controller,
 * and saving and restoring column layout (visibility, width, display order) as XML. Layout entries
 * are matched to grid columns by the ControlBehavior.ControlIDProperty value or, when that is
 * empty, by binding path. A snapshot of the declared column order serves as the design default,
 * and the last saved or loaded layout is kept for comparison. The horizontal offset of the
 * template's ScrollViewer is bound to an internal property and forwarded to the column header
 * groups presenter.
 */
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;
using System.Windows.Input;
using System.Windows;
using System.Threading;
using System.Collections;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.Xml.Linq;
using System.Text;
using System;
using System.Linq;
using System.Windows.Data;

namespace WPFToolkitEx
{
    public class DataGrid : System.Windows.Controls.DataGrid
    {
        /// <summary>
        /// Template part PART_ErrorPanel; it stays null until OnApplyTemplate runs, or stays null
        /// when the template has no such Border.
        /// </summary>
        private Border errorPanel;
        /// <summary>
        /// Declared-order snapshot taken by SaveDefaultFormat; it stays null until
        /// ColumnFormatEnabled is true and the grid has initialized.
        /// </summary>
        private List<ColumnFormat> defaultColumnFormat = null;
        /// <summary>
        /// Last layout written by saveFormat or applied by loadFormat; IsFormatDefaultOrLoaded
        /// compares against it in preference to the default.
        /// </summary>
        private List<ColumnFormat> loadedFormat = null;
        /// <summary>
        /// Set while synchCollections(object) rewrites SelectedItems, so the OnSelectionChanged
        /// calls that result do not copy the selection back into SyncItemsCollection.
        /// </summary>
        private bool synchronizationOfSelected = false;
        private ScrollViewer scrollViewer;

        public static readonly DependencyProperty IsBusyProperty = DependencyProperty.Register("IsBusy", typeof(bool), typeof(DataGrid), new PropertyMetadata(false));
        public static readonly DependencyProperty BusyTextProperty = DependencyProperty.Register("BusyText", typeof(string), typeof(DataGrid), new PropertyMetadata("Loading"));
        /// <summary>
        /// If the panel has not been found yet, OnApplyTemplate later sets its visibility from the
        /// current Error value.
        /// </summary>
        public static readonly DependencyProperty ErrorProperty = DependencyProperty.Register("Error", typeof(string), typeof(DataGrid), new PropertyMetadata(string.Empty, (obj, e) =>
        {
            string newValue = (string)e.NewValue;
            Border panel = ((DataGrid)obj).errorPanel;

            if (panel != null)
            {
                if (!string.IsNullOrEmpty(newValue))
                    panel.Visibility = Visibility.Visible;
                else
                    panel.Visibility = Visibility.Collapsed;
            }
        }));

        /// <summary>
        /// Assigning a list copies its contents into SelectedItems. Later selection changes made by
        /// the user are mirrored into the same list by OnSelectionChanged.
        /// </summary>
        public static readonly DependencyProperty SyncItemsCollectionProperty = DependencyProperty.Register("SyncItemsCollection", typeof(IList), typeof(DataGrid), new PropertyMetadata
        (
           (object)null, new PropertyChangedCallback((obj, e) =>
           {
               DataGrid g = (DataGrid)obj;
               g.synchCollections(e.NewValue);
           })
        )); //notify selection works only for IList

        private void syncItemsCollection_Changed(object sender, NotifyCollectionChangedEventArgs e)
        {
            this.synchCollections(this.SyncItemsCollection);
        }

        public IList SyncItemsCollection
        {
            get { return (IList)GetValue(SyncItemsCollectionProperty); }
            set { SetValue(SyncItemsCollectionProperty, value); }
        }

        /// <summary>
        /// When true, a left click on an editable cell focuses it and starts editing at once (see
        /// onMouseLeftButtonDown).
        /// </summary>
        public static readonly DependencyProperty EditInPlaceProperty = DependencyProperty.Register("EditInPlace", typeof(bool), typeof(DataGrid), new UIPropertyMetadata(false));
        public bool EditInPlace
        {
            get { return (bool)this.GetValue(EditInPlaceProperty); }
            set { this.SetValue(EditInPlaceProperty, value); }
        }

        /// <summary>
        /// When false, SaveFormat returns an empty string, LoadFormat and RestoreDefaultFormat do
        /// nothing, and the three Is... layout checks return true.
        /// </summary>
        public static readonly DependencyProperty ColumnFormatEnabledProperty = DependencyProperty.Register("ColumnFormatEnabled", typeof(bool), typeof(DataGrid), new PropertyMetadata(false, (obj, e) =>
        {
            // Enabled only after initialization: take the default snapshot OnInitialized skipped.
            DataGrid g = (DataGrid)obj;
            if ((bool)e.NewValue && g.IsInitialized && g.defaultColumnFormat == null)
                g.SaveDefaultFormat();
        }));
        public bool ColumnFormatEnabled
        {
            get { return (bool)this.GetValue(ColumnFormatEnabledProperty); }
            set { this.SetValue(ColumnFormatEnabledProperty, value); }
        }

        public static readonly DependencyProperty HeaderContextMenuProperty = DependencyProperty.Register("HeaderContextMenu", typeof(ContextMenu), typeof(DataGrid));
        public ContextMenu HeaderContextMenu 
        {
            get { return (ContextMenu)this.GetValue(HeaderContextMenuProperty); }
            set { this.SetValue(HeaderContextMenuProperty, value); }
        }

        /// <summary>
        /// Receives horizontal scroll notifications through NotifyPropertyChanged; while it is
        /// null, those notifications are dropped.
        /// </summary>
        internal DataGridColumnHeaderGroupsPresenter ColumnHeaderGroupsPresenter { get; set; }

        // Using a DependencyProperty as the backing store for HorizontalScrollOffset.
        internal static readonly DependencyProperty HorizontalScrollOffsetProperty = DependencyProperty.Register("HorizontalScrollOffset", typeof(double), typeof(DataGrid), new FrameworkPropertyMetadata(0.0, OnNotifyHorizontalOffsetPropertyChanged));

        /// <summary>
        /// The value arrives through the binding set in OnApplyTemplate, and each change reaches
        /// OnNotifyHorizontalOffsetPropertyChanged.
        /// </summary>
        internal double HorizontalScrollOffset
        {
            get { return (double)GetValue(HorizontalScrollOffsetProperty); }
            // No set; the public API will not accept writes when the value is from an expression
        }

        public static readonly DependencyProperty TextProperty = DependencyProperty.Register("Text", typeof(string), typeof(DataGrid), new PropertyMetadata(null));
        public string Text
        {
            get { return (string)GetValue(TextProperty); }
            set { SetValue(TextProperty, value); }
        }
        
        /// <summary>
        /// Raised by applyColumnFormat before a saved visibility is applied; a handler that sets
        /// Cancel keeps the column's current visibility.
        /// </summary>
        public event EventHandler<ApplyColumnFormatEventArgs> ApplyVisibilityColumnFormat;

        static DataGrid()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(DataGrid), new FrameworkPropertyMetadata(typeof(DataGrid)));
            // A class handler fires for every DataGridCell in the application, which is why the
            // handler looks up the owning grid and returns when there is none.
            EventManager.RegisterClassHandler(typeof(DataGridCell), UIElement.MouseLeftButtonDownEvent, new RoutedEventHandler(onMouseLeftButtonDown));
        }

        private static void onMouseLeftButtonDown(object sender, RoutedEventArgs e)
        {
            DataGridCell cell = sender as DataGridCell;
            // Cells already editing or read-only keep the default click behavior.
            if (cell == null || cell.IsEditing || cell.IsReadOnly)
                return;

            DataGrid grid = VisualTree.GetVisualParent<DataGrid>(cell);
            if (grid == null)
                return;

            if (grid.EditInPlace && grid.IsInitialized && grid.IsLoaded)
            {
                // Focusing the cell makes it the current cell, so BeginEdit, which acts on the
                // current cell, edits the clicked cell.
                if(!cell.IsFocused)
                    cell.Focus();
                    
                grid.BeginEdit(e);
            }

            if (!cell.IsEditing && !cell.IsReadOnly) //it can be that after BeginEdit cell was cinvalidated and iy;s not IsEditing
            {
                // In a checkbox cell of an unselected row, the click toggles the box directly, so
                // one click changes the value instead of only selecting the row. This runs whether
                // or not EditInPlace is set.
                if (cell.Column is DataGridCheckBoxColumn)
                {
                    DataGridRow row = VisualTree.GetVisualParent<DataGridRow>(cell);
                    if (row != null && !row.IsSelected)
                    {
                        DependencyObject checkbox = VisualTree.GetFirstVisualChild<CheckBox>(cell);
                        if (checkbox != null)
                        {
                            CheckBox cb = (CheckBox)checkbox;
                            cb.Focus();
                            // Negating a nullable bool leaves null as null, so a three-state box
                            // in the indeterminate state does not change here; true becomes false
                            // and false becomes true.
                            cb.IsChecked = !cb.IsChecked;
                        }
                    }
                }
            }
        }

        #region Busy

        public bool IsBusy
        {
            get { return (bool)GetValue(IsBusyProperty); }
            set { SetValue(IsBusyProperty, value); }
        }

        public string BusyText
        {
            get { return (string)GetValue(BusyTextProperty); }
            set { SetValue(BusyTextProperty, value); }
        }

        public string Error
        {
            get { return (string)GetValue(ErrorProperty); }
            set { SetValue(ErrorProperty, value); }
        }

        #endregion

        /// <summary>
        /// Depth-first search. Each child's whole subtree is searched before the next sibling, and
        /// the first match is returned, or null when none exists. If the first child is a Border
        /// wrapping a presenter and the second child is another presenter, the one inside the
        /// Border is returned.
        /// </summary>
        public T GetVisualChild<T>(Visual parent) where T : Visual
        {
            T child = default(T);
            int numVisuals = VisualTreeHelper.GetChildrenCount(parent);
            for (int i = 0; i < numVisuals; i++)
            {
                Visual v = (Visual)VisualTreeHelper.GetChild(parent, i);
                child = v as T;
                if (child == null)
                {
                    child = GetVisualChild<T>(v);
                }
                if (child != null)
                {
                    break;
                }
            }
            return child;
        }
  
        /// <summary>
        /// column is an index into Columns. The method returns null for a null row, or when the
        /// cell container still cannot be generated.
        /// </summary>
        public DataGridCell GetCell(DataGridRow row, int column)
        {
            if (row != null)
            {
                var presenter = GetVisualChild<DataGridCellsPresenter>(row);

                // try to get the cell but it may possibly be virtualized
                if (presenter == null)
                {
                    // now try to bring into view and retreive the cell
                    this.ScrollIntoView(row, Columns[column]);
                    presenter = GetVisualChild<DataGridCellsPresenter>(row);
                }

                if (presenter != null)
                {
                    // ContainerFromIndex returns null when the cell container has not been
                    // generated.
                    return (DataGridCell)presenter.ItemContainerGenerator.ContainerFromIndex(column);
                }
                return null;
            }

            return null;
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            // Sets the panel's starting visibility from Error, because the Error callback could
            // not reach the panel before the template was applied.
            this.errorPanel = this.GetTemplateChild("PART_ErrorPanel") as Border;
            if (errorPanel != null)
            {
                errorPanel.Visibility = string.IsNullOrEmpty(Error) ? Visibility.Collapsed : Visibility.Visible;
            }

            // Without a ScrollViewer named DG_ScrollViewer, HorizontalScrollOffset stays 0 and the
            // header groups presenter receives no offset updates.
            scrollViewer = this.GetTemplateChild("DG_ScrollViewer") as ScrollViewer;
            if (scrollViewer != null)
            {
                Binding binding = new Binding("ContentHorizontalOffset");
                binding.Source = scrollViewer;
                this.SetBinding(HorizontalScrollOffsetProperty, binding);
            }
        }

        /// <summary>
        /// Indicates whether the DataGrid has an editing row.
        /// </summary>
        public bool IsEditing()
        {
            return GetEditingRow() != null;
        }


        /// <summary>
        /// Gets the row currently being edited.
        /// </summary>
        public DataGridRow GetEditingRow()
        {
            //Usually DataGrid has one editing row, so it's reasonable to check SelectedIndex row first.
            int index = SelectedIndex;
            if (index >= 0)
            {
                var row = (DataGridRow)ItemContainerGenerator.ContainerFromIndex(index);
                if (row != null && row.IsEditing)
                    return row;
            }

            //Otherwise check the container of each row (it's a costly operation).
            for (int i = 0; i < Items.Count; i++)
            {
                if (i == index)
                    continue; //Already have checked this row.

                var row = (DataGridRow)ItemContainerGenerator.ContainerFromIndex(i);
                if (row != null && row.IsEditing)
                    return row;
            }

            return null;
        }



        /// <summary>
        /// The callback moves the CommitChanges and CancelChanges subscriptions from the old
        /// controller to the new one, so only the controller currently assigned drives the grid's
        /// edits.
        /// </summary>
        public static readonly DependencyProperty DataEditControllerProperty = DependencyProperty.Register("DataEditController",
                                                                                          typeof(IDataEditController),
                                                                                          typeof(DataGrid),
                                                                                          new PropertyMetadata(null, (obj, args) =>
                                                                                          {
                                                                                              DataGrid grid = (DataGrid)obj;
                                                                                              if (args.OldValue != null)
                                                                                              {
                                                                                                  IDataEditController controller = (IDataEditController)args.OldValue;
                                                                                                  controller.CommitChanges -= new EventHandler(grid.dataEditController_CommitChanges);
                                                                                                  controller.CancelChanges -= new EventHandler(grid.dataEditController_CancelChanges);
                                                                                              }
                                                                                              if (args.NewValue != null)
                                                                                              {
                                                                                                  IDataEditController controller = (IDataEditController)args.NewValue;
                                                                                                  controller.CommitChanges += new EventHandler(grid.dataEditController_CommitChanges);
                                                                                                  controller.CancelChanges += new EventHandler(grid.dataEditController_CancelChanges);
                                                                                              }
                                                                                          }));

        public IDataEditController DataEditController
        {
            get { return (IDataEditController)GetValue(DataEditControllerProperty); }
            set { SetValue(DataEditControllerProperty, value); }
        }



        /// <summary>
        /// The controller may raise its events on any thread. Dispatcher.Invoke re-enters this
        /// handler synchronously on the UI thread and blocks the caller until the row commit has
        /// finished.
        /// </summary>
        private void dataEditController_CommitChanges(object sender, EventArgs e)
        {
            if (Dispatcher.Thread != Thread.CurrentThread)
            {
                Dispatcher.Invoke(new EventHandler(dataEditController_CommitChanges), sender, e);
                return;
            }

            // Commits the whole editing row and leaves edit mode.
            CommitEdit(DataGridEditingUnit.Row, exitEditingMode: true);
        }

        /// <summary>
        /// Uses the same thread marshaling as the commit handler, then cancels the whole editing
        /// row.
        /// </summary>
        private void dataEditController_CancelChanges(object sender, EventArgs e)
        {
            if (Dispatcher.Thread != Thread.CurrentThread)
            {
                Dispatcher.Invoke(new EventHandler(dataEditController_CancelChanges), sender, e);
                return;
            }

            CancelEdit(DataGridEditingUnit.Row);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            DataGridCellInfo c = CurrentCell;
            bool enteringEditMode = false;
            // Whether a row is editing must be captured before base.OnKeyDown, because the base
            // handling of Enter commits the edit, after which IsEditing would return false.
            if (!e.Handled && e.Key == Key.Return && Keyboard.Modifiers == ModifierKeys.None)
                enteringEditMode = IsEditing();
            base.OnKeyDown(e);
            if (e.Handled)
            {
                // If the edit was committed and focus moved to another cell, editing restarts
                // there, so pressing Enter repeatedly keeps the user in edit mode as they move
                // through cells.
                if (enteringEditMode && (c != CurrentCell))
                    BeginEdit();
            }
        }

        protected override void OnSelectionChanged(SelectionChangedEventArgs e)
        {
            // Runs before base.OnSelectionChanged raises SelectionChanged, so handlers of that
            // event already see the updated SyncItemsCollection.
            synchCollections();

            base.OnSelectionChanged(e);

            // IsSynchronizedWithCurrentItem is a nullable bool; both null and false skip this
            // step.
            if (IsSynchronizedWithCurrentItem == true && SelectedItem != CurrentItem)
                CurrentItem = SelectedItem;
        }

        protected override DependencyObject GetContainerForItemOverride()
        {
            return new DataGridRow();
        }

        protected override void OnInitialized(EventArgs e)
        {
            base.OnInitialized(e);
            // Snapshot taken at initialization (or when ColumnFormatEnabled is set later) holds the
            // declared column order as the design default for RestoreDefaultFormat and
            // IsDesignDefault.
            if(ColumnFormatEnabled)
                SaveDefaultFormat();
        }

        /// <summary>
        /// Returns null when the item has no realized row or when the column is not in Columns.
        /// </summary>
        internal DataGridCell TryFindCell(object item, DataGridColumn column)
        {
            var row = (DataGridRow)ItemContainerGenerator.ContainerFromItem(item);
            int column_index = Columns.IndexOf(column);
            if (row != null && column_index >= 0)
            {
                return GetCell(row, column_index);
            }
            return null;
        }

        internal DataGridCell TryFindCell(DataGridCellInfo info)
        {
            return TryFindCell(info.Item, info.Column);
        }


        /// <summary>
        /// Mirrors SelectedItems into SyncItemsCollection. First it removes list entries that are
        /// not selected, walking backward so that RemoveAt does not shift indexes not yet visited;
        /// then it appends selected items that are missing. For example, a list [A,B] with
        /// selection [B,C] loses A and gains C, giving [B,C].
        /// </summary>
        private void synchCollections()
        {
            // Skipped while SelectedItems is being filled from the bound list, which would
            // otherwise write the partly built selection back into that same list.
            if (synchronizationOfSelected)
                return;
            else
            {
                IList list = this.SyncItemsCollection;
                IList selected = this.SelectedItems;

                if (list != null)
                {
                    for (int i = list.Count - 1; i >= 0; i--)
                    {
                        object v = list[i];
                        if (!selected.Contains(v))
                            list.RemoveAt(i);
                    }

                    for (int i = 0; i < selected.Count; i++)
                    {
                        object v = selected[i];
                        if (!list.Contains(v))
                            list.Add(v);
                    }
                }
            }
        }

        /// <summary>
        /// Copies the bound list into SelectedItems in the same two passes: it removes selected
        /// items that are not in the list, then adds the list's items that are not selected. For
        /// example, selection [A,B] and list [B,C] give [B,C]. A value that is not an IList,
        /// including null, leaves the selection unchanged.
        /// </summary>
        private void synchCollections(object newList)
        {
            this.synchronizationOfSelected = true;

            if (newList is IList)
            {
                IList selectedItems = this.SelectedItems;
                IList newItems = (IList)newList;

                for (int i = selectedItems.Count - 1; i >= 0; i--)
                {
                    object v = selectedItems[i];
                    if (!newItems.Contains(v))
                        selectedItems.RemoveAt(i);
                }

                foreach(var v in newItems)
                {
                    if (!selectedItems.Contains(v))
                        selectedItems.Add(v);
                }
            }

            this.synchronizationOfSelected = false;
        }

        /// <summary>
        /// Returns single-line XML. Through saveFormat it also records this layout as loadedFormat,
        /// so IsFormatDefaultOrLoaded afterwards compares against what was saved.
        /// </summary>
        public string SaveFormat()
        {
            if (!ColumnFormatEnabled)
                return string.Empty;

            XElement XFormat = saveFormat();
            return XFormat.ToString(SaveOptions.DisableFormatting);
        }

        /// <summary>
        /// A null or empty string is ignored. Malformed XML makes XElement.Parse throw. Column
        /// entries that ColumnFormat.Load returns as null are skipped.
        /// </summary>
        public void LoadFormat(string format)
        {
            if(!ColumnFormatEnabled)
                return;

            if (!string.IsNullOrEmpty(format))
            {
                XElement element = XElement.Parse(format);
                
                loadFormat(element);
            }
        }

        /// <summary>
        /// Parses the given layout the same way as loadFormat without applying it. A count mismatch
        /// with the current identifiable columns returns false before ColumnFormat.AreColumnsEqual
        /// is called.
        /// </summary>
        public bool IsSiteDefault(string defaultSiteFormat)
        {
            if (!ColumnFormatEnabled)
                return true;

            if (string.IsNullOrEmpty(defaultSiteFormat))
                return false;

            XElement element = XElement.Parse(defaultSiteFormat);
            List<ColumnFormat> columns = new List<ColumnFormat>();

            List<XElement> cols = element.Elements(DataGridFormat.ColumnTag).ToList();
            foreach (var col in cols)
            {
                ColumnFormat c = ColumnFormat.Load(col);
                if (c == null)
                    continue;
                columns.Add(c);
            }

            var current = getCurrentColumnsFormat(isDefault:false);
            if (columns.Count != current.Count)
                return false;

            return ColumnFormat.AreColumnsEqual(columns, current);
        }

        /// <summary>
        /// Applies the declared-order snapshot; loadedFormat is left as it was.
        /// </summary>
        public void RestoreDefaultFormat()
        {
            if (!ColumnFormatEnabled)
                return;

            applyColumnFormat(defaultColumnFormat);
        }

        public bool IsFormatDefaultOrLoaded()
        {
            if (!ColumnFormatEnabled)
                return true;

            // Compares against the last saved or loaded layout when there is one, and against the
            // design default otherwise.
            List<ColumnFormat> orgCols = loadedFormat != null ? loadedFormat : defaultColumnFormat;
            var current = getCurrentColumnsFormat(isDefault: false);
            
            if (orgCols.Count != current.Count)
                return false;

            return ColumnFormat.AreColumnsEqual(orgCols, current);
        }

        public bool IsDesignDefault()
        {
            if (!ColumnFormatEnabled)
                return true;

            var current = getCurrentColumnsFormat(false);
            return ColumnFormat.AreColumnsEqual(defaultColumnFormat, current);
        }

        protected void SaveDefaultFormat()
        {
            // isDefault: true records each column's position in Columns, which is its declared
            // order, rather than its current DisplayIndex.
            defaultColumnFormat = new List<ColumnFormat>(getCurrentColumnsFormat(isDefault: true));
        }

        #region HELPER

        private XElement saveFormat()
        {
            XElement element = new XElement(DataGridFormat.FormatTag);
            List<ColumnFormat> columns = getCurrentColumnsFormat(false);
            foreach (ColumnFormat column in columns)
                element.Add(column.Save());

            this.loadedFormat = columns;
            return element;
        }

        private ColumnFormat getColumnFormat(DataGridColumn column, bool isDefault)
        {
            ColumnFormat format = new ColumnFormat();
            // Convert.ToString turns an unset (null) value into an empty string, so columns
            // without an ID fall through to binding-path matching.
            format.Name = Convert.ToString(column.GetValue(ControlBehavior.ControlIDProperty));
            if (string.IsNullOrEmpty(format.Name))
            {
                string source = getDataGridColumnBindingSource(column); //format.Source wasn't used since it might wrongly remove source from header columns

                format.Source = source;
            }

            format.Visibility = column.Visibility;
            format.Width = column.Width;
            // For example, a column declared third but dragged to the front records 2 here for the
            // default snapshot and 0 for a saved layout.
            format.DisplayIndex = isDefault ? this.Columns.IndexOf(column) : column.DisplayIndex;

            return format;
        }

        /// <summary>
        /// Bound columns give their binding path. Combo-box columns give the text, selected-item
        /// and selected-value paths joined in that order, so a Text path "Name" and a SelectedValue
        /// path "Id" give "NameId", and no paths give an empty string. Other column types, and
        /// bindings that are not a Binding, contribute nothing, and those other column types return
        /// null.
        /// </summary>
        private string getDataGridColumnBindingSource(DataGridColumn column)
        {
            if (column is DataGridBoundColumn)
            {
                Binding binding = ((column as DataGridBoundColumn).Binding) as Binding;
                if (binding != null && binding.Path != null)
                    return binding.Path.Path;
            }
            else if (column is DataGridComboBoxColumn)
            {
                DataGridComboBoxColumn comboColumn = (DataGridComboBoxColumn)column;
                StringBuilder source = new StringBuilder();
                Binding textBinding = comboColumn.TextBinding as Binding;
                if (textBinding != null && textBinding.Path != null)
                    source.Append(textBinding.Path.Path);

                Binding selItemBinding = comboColumn.SelectedItemBinding as Binding;
                if (selItemBinding != null && selItemBinding.Path != null)
                    source.Append(selItemBinding.Path.Path);

                Binding selValueBinding = comboColumn.SelectedValueBinding as Binding;
                if (selValueBinding != null && selValueBinding.Path != null)
                    source.Append(selValueBinding.Path.Path);

                return source.ToString();
            }

            return null;
        }

        private void loadFormat(XElement element)
        {
            List<ColumnFormat> columns = new List<ColumnFormat>();

            List<XElement> cols = element.Elements(DataGridFormat.ColumnTag).ToList();
            foreach (var col in cols)
            {
                ColumnFormat c = ColumnFormat.Load(col);
                if(c == null)
                    continue;
                columns.Add(c);
            }

            applyColumnFormat(columns);
            // Only entries that parsed are stored as the loaded layout, so later comparisons are
            // made against what was actually applied.
            this.loadedFormat = columns;
        }

        /// <summary>
        /// Each saved entry is checked against every grid column, and settings are applied to all
        /// columns that match, not just the first.
        /// </summary>
        private void applyColumnFormat(IEnumerable<ColumnFormat> format)
        {
            foreach (var column in format)
            {
                foreach (var gridColumn in Columns)
                {
                    // A column matches an entry when its ID equals the entry's Name; otherwise it
                    // can still match by binding path, but an entry with no Source then matches
                    // nothing.
                    if (string.IsNullOrEmpty(column.Name) || Convert.ToString(gridColumn.GetValue(ControlBehavior.ControlIDProperty)) != column.Name)
                    {
                        if (string.IsNullOrEmpty(column.Source))
                            continue;

                        string source = getDataGridColumnBindingSource(gridColumn);
                        if (source != column.Source)
                            continue;
                    }

                    if (column.Visibility.HasValue)
                    {
                        ApplyColumnFormatEventArgs args = new ApplyColumnFormatEventArgs(gridColumn, column.Visibility.Value == Visibility.Visible);                        
                        raiseApplyColumnFormatEvent(args);
                        // A handler that sets Cancel keeps only the visibility unchanged; width
                        // and display index are still applied below.
                        if (!args.Cancel)
                            gridColumn.SetCurrentValue(DataGridColumn.VisibilityProperty, column.Visibility.Value);
                    }
                    if (column.Width.HasValue)
                        gridColumn.SetCurrentValue(DataGridColumn.WidthProperty, column.Width.Value);
                    // Out-of-range indexes are ignored; with 5 columns, a saved index of 7 leaves
                    // the column where it is.
                    if (column.DisplayIndex.HasValue && column.DisplayIndex.Value >= 0 && column.DisplayIndex.Value < this.Columns.Count)
                        gridColumn.SetCurrentValue(DataGridColumn.DisplayIndexProperty, column.DisplayIndex.Value);
                }
            }
        }

        private List<ColumnFormat> getCurrentColumnsFormat(bool isDefault)
        {
            List<ColumnFormat> formats = new List<ColumnFormat>();
            foreach (var column in this.Columns)
            {
                ColumnFormat f = getColumnFormat(column, isDefault);
                // Columns with neither an ID nor a binding path cannot be matched on load, so they
                // are left out of saved layouts and of every count and equality check.
                if (string.IsNullOrEmpty(f.Name) && string.IsNullOrEmpty(f.Source))
                    continue;
                formats.Add(f);
            }
            return formats;
        }

        private void raiseApplyColumnFormatEvent(ApplyColumnFormatEventArgs args)
        {
            var h = ApplyVisibilityColumnFormat;
            if (h!=null)
                h(this, args);
        }
        #endregion

        #region Clipboard

        protected override void OnCopyingRowClipboardContent(DataGridRowClipboardEventArgs args)
        {
            base.OnCopyingRowClipboardContent(args);

            //copies only CurrentColumn
            DataGridColumn current = CurrentColumn;
            if (current != null)
            {
                // The base call has already filled in every cell of the row. The loop walks
                // backward so that RemoveAt does not skip entries. When there is no current
                // column, the whole row is copied.
                for (int i = args.ClipboardRowContent.Count - 1; i >= 0; --i)
                    if (args.ClipboardRowContent[i].Column != current)
                        args.ClipboardRowContent.RemoveAt(i);
            }
        }

        #endregion

        private static void OnNotifyHorizontalOffsetPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((DataGrid)d).NotifyPropertyChanged(d, e);
        }
        internal void NotifyPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // An empty property name is passed, so the presenter receives only the dependency
            // property change arguments.
            NotifyPropertyChanged(d, String.Empty, e);
        }
        internal void NotifyPropertyChanged(DependencyObject d, string propertyName, DependencyPropertyChangedEventArgs e)
        {
            // With no header groups presenter attached, the change is simply not forwarded.
            if (ColumnHeaderGroupsPresenter != null)
            {
                ColumnHeaderGroupsPresenter.NotifyPropertyChanged(d, propertyName, e);
            }
        }

    }
}
