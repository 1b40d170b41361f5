/*
 * Presents an items source as a drop-down DataGrid tied to a text box, and keeps three views of
 * the selection in step: the grid's own selection, the control's SelectedItem or SelectedItems,
 * and the Text shown in the box. A click or key in the grid goes through
 * popupDataGrid_SelectionChanged into SelectedItems and then into the text. Typing in an editable
 * box goes through selectItemsByMask into the grid. A change made from outside to the
 * SelectedItems list goes through selectedItems_CollectionChangedByUser into both. The
 * SelectionChangedProcessingSuspended flag and the detaching of the collection and text handlers
 * keep these paths from feeding back into each other, while close() shuts the drop-down on outside
 * clicks, keys and cell clicks.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Markup;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Threading;

namespace WPFToolkitEx
{
    /// <summary>
    /// Child elements given in XAML go into Columns, and they reach the grid only when
    /// OnApplyTemplate copies them in.
    /// </summary>
    [ContentProperty("Columns")]
    [DefaultProperty("Columns")]
    public class ComboGrid : MultiSelector
    {
        /// <summary>
        /// Names of the template parts that OnApplyTemplate looks up; a part that the template
        /// lacks leaves its field null.
        /// </summary>
        private const string editableTextBoxTemplateName = "PART_EditableTextBox";
        private const string partPopupDataGrid = "PART_PopupDataGrid";
        private const string partPopup = "PART_Popup";
        private const string acceptButtonName = "PART_AcceptButton";

        private readonly ObservableCollection<DataGridColumn> columns;

        /// <summary>
        /// Default list behind SelectedItems, created in the constructor; a setter or binding may
        /// replace it with another list, which onSelectedItemsPropertyChanged then watches instead.
        /// </summary>
        private readonly ObservableCollection<object> selectedItemsInner;

        private DataGrid popupDataGrid;

        private TextBox editableTextBox;

        private Popup popup;

        private Button acceptButton;

        /// <summary>
        /// True while the control itself is changing SelectedItems or the grid selection, so the
        /// handlers for those changes and for typed text skip their syncing work instead of echoing
        /// it back.
        /// </summary>
        protected bool SelectionChangedProcessingSuspended;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ObservableCollection<DataGridColumn> Columns
        {
            get { return columns; }
        }

        /// <summary>
        /// 'MaxDropDownWidth'.
        /// </summary>
        public double MaxDropDownWidth
        {
            get { return (double)GetValue(MaxDropDownWidthProperty); }
            set { SetValue(MaxDropDownWidthProperty, value); }
        }
        public static readonly DependencyProperty MaxDropDownWidthProperty =
            DependencyProperty.Register
            (
                "MaxDropDownWidth",
                typeof(double),
                typeof(ComboGrid),
                new PropertyMetadata(Double.NaN)
            );

        /// <summary>
        /// 'MaxDropDownHeight'.
        /// </summary>
        public double MaxDropDownHeight
        {
            get { return (double)GetValue(MaxDropDownHeightProperty); }
            set { SetValue(MaxDropDownHeightProperty, value); }
        }
        public static readonly DependencyProperty MaxDropDownHeightProperty =
            DependencyProperty.Register
            (
                "MaxDropDownHeight",
                typeof(double),
                typeof(ComboGrid),
                new PropertyMetadata(SystemParameters.PrimaryScreenHeight / 3)
            );

        /// <summary>
        /// 'SelectionModeProperty'.
        /// </summary>
        public DataGridSelectionMode SelectionMode
        {
            get { return (DataGridSelectionMode)GetValue(SelectionModeProperty); }
            set { SetValue(SelectionModeProperty, value); }
        }
        public static readonly DependencyProperty SelectionModeProperty =
            DependencyProperty.Register
            (
                "SelectionMode",
                typeof(DataGridSelectionMode),
                typeof(ComboGrid),
                new FrameworkPropertyMetadata(DataGridSelectionMode.Single)
            );

        /// <summary>
        /// 'SelectedItems'.
        /// </summary>
        public IList SelectedItems
        {
            get { return GetValue(SelectedItemsProperty) as IList; }
            set { SetValue(SelectedItemsProperty, value); }
        }
        /// <summary>
        /// Replacing the list moves the CollectionChanged subscription from the old list to the new
        /// one and, in Extended mode with a grid, reselects the new list's items in the grid.
        /// </summary>
        public static readonly DependencyProperty SelectedItemsProperty =
            DependencyProperty.Register
            (
                "SelectedItems",
                typeof(IList),
                typeof(ComboGrid),
                new FrameworkPropertyMetadata((d, e) => (d as ComboGrid).onSelectedItemsPropertyChanged(
                    e.NewValue as IList, e.OldValue as IList))
            );

        /// <summary>
        /// 'Separator'.
        /// </summary>
        public string Separator
        {
            get { return (string)GetValue(SeparatorProperty); }
            set { SetValue(SeparatorProperty, value); }
        }
        /// <summary>
        /// Joins and splits the item strings in the text box in Extended mode and splits typed
        /// masks; removeUnselectedItems and the final trims in displaySelectedItems use a literal
        /// comma instead.
        /// </summary>
        public static readonly DependencyProperty SeparatorProperty =
            DependencyProperty.Register
            (
                "Separator",
                typeof(string),
                typeof(ComboGrid),
                new PropertyMetadata(",")
            );

        /// <summary>
        /// 'IsDropDownOpen'.
        /// </summary>
        public bool IsDropDownOpen
        {
            get { return (bool)GetValue(IsDropDownOpenProperty); }
            set { SetValue(IsDropDownOpenProperty, value); }
        }
        /// <summary>
        /// Opening or closing also moves mouse capture and keyboard focus, as done in
        /// onIsDropDownOpenChanged.
        /// </summary>
        public static readonly DependencyProperty IsDropDownOpenProperty =
            DependencyProperty.Register
            (
                "IsDropDownOpen",
                typeof(bool),
                typeof(ComboGrid),
                new PropertyMetadata
                (
                    false,
                    onIsDropDownOpenChanged
                )
            );

        /// <summary>
        /// 'IsEditable'.
        /// </summary>
        public bool IsEditable
        {
            get { return (bool)GetValue(IsEditableProperty); }
            set { SetValue(IsEditableProperty, value); }
        }
        public static readonly DependencyProperty IsEditableProperty =
            DependencyProperty.Register
            (
                "IsEditable",
                typeof(bool),
                typeof(ComboGrid),
                new PropertyMetadata(false)
            );


        /// <summary>
        /// 'Text'.
        /// </summary>
        public string Text
        {
            get { return (string)GetValue(TextProperty); }
            set { SetValue(TextProperty, value); }
        }

        /// <summary>
        /// Binds two-way by default; the control writes it through showText with SetCurrentValue,
        /// which keeps any binding on it in place.
        /// </summary>
        public static readonly DependencyProperty TextProperty =
            DependencyProperty.Register("Text", typeof(string), typeof(ComboGrid),
                new FrameworkPropertyMetadata(String.Empty, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault | FrameworkPropertyMetadataOptions.Journal, new PropertyChangedCallback(OnTextChanged)));

        private static void OnTextChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
        }
        /// <summary>
        /// 'IsReadOnly'.
        /// </summary>
        public bool IsReadOnly
        {
            get { return (bool)GetValue(IsReadOnlyProperty); }
            set { SetValue(IsReadOnlyProperty, value); }
        }
        public static readonly DependencyProperty IsReadOnlyProperty =
            DependencyProperty.Register
            (
                "IsReadOnly",
                typeof(bool),
                typeof(ComboGrid),
                new PropertyMetadata(false)
            );

        /// <summary>
        /// 'ShowAcceptButton'.
        /// </summary>
        public bool ShowAcceptButton
        {
            get { return (bool)GetValue(ShowAcceptButtonProperty); }
            set { SetValue(ShowAcceptButtonProperty, value); }
        }
        public static readonly DependencyProperty ShowAcceptButtonProperty =
            DependencyProperty.Register
            (
                "ShowAcceptButton",
                typeof(bool),
                typeof(ComboGrid),
                new PropertyMetadata(false)
            );

        /// <summary>
        /// 'SelectCommand'.
        /// </summary>
        public ICommand SelectCommand
        {
            get { return (ICommand)GetValue(SelectCommandProperty); }
            set { SetValue(SelectCommandProperty, value); }
        }
        public static readonly DependencyProperty SelectCommandProperty =
            DependencyProperty.Register
            (
                "SelectCommand",
                typeof(ICommand),
                typeof(ComboGrid),
                new PropertyMetadata(null)
            );

        /// <summary>
        /// 'SelectCommandParameter'.
        /// </summary>
        public object SelectCommandParameter
        {
            get { return GetValue(SelectCommandParameterProperty); }
            set { SetValue(SelectCommandParameterProperty, value); }
        }

        // Using a DependencyProperty as the backing store for SelectCommandParameter.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty SelectCommandParameterProperty =
            DependencyProperty.Register("SelectCommandParameter", typeof(object), typeof(ComboGrid), new PropertyMetadata(null));

        /// <summary>
        /// 'ShowSelectButton'.
        /// </summary>
        public bool ShowSelectButton
        {
            get { return (bool)GetValue(ShowSelectButtonProperty); }
            set { SetValue(ShowSelectButtonProperty, value); }
        }
        public static readonly DependencyProperty ShowSelectButtonProperty =
            DependencyProperty.Register
            (
                "ShowSelectButton",
                typeof(bool),
                typeof(ComboGrid),
                new PropertyMetadata(false)
            );
        /// <summary>
        /// 'ShowDropDownButton'.
        /// </summary>
        public bool ShowDropDownButton
        {
            get { return (bool)GetValue(ShowDropDownButtonProperty); }
            set { SetValue(ShowDropDownButtonProperty, value); }
        }
        public static readonly DependencyProperty ShowDropDownButtonProperty =
            DependencyProperty.Register
            (
                "ShowDropDownButton",
                typeof(bool),
                typeof(ComboGrid),
                new PropertyMetadata(true)
            );

        static ComboGrid()
        {
            Type ownerType = typeof(ComboGrid);
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(ownerType, new FrameworkPropertyMetadata(ownerType));
        }

        public ComboGrid()
        {
            this.columns = new ObservableCollection<DataGridColumn>();

            // The SetValue call below runs onSelectedItemsPropertyChanged with a null old list,
            // which subscribes to this collection; there is no grid yet, so nothing is synced.
            selectedItemsInner = new ObservableCollection<object>();
            SetValue(SelectedItemsProperty, selectedItemsInner);
            // Lets close() run when a mouse button goes down outside the control while it holds
            // mouse capture, which onIsDropDownOpenChanged takes when the drop-down opens.
            Mouse.AddPreviewMouseDownOutsideCapturedElementHandler(this, onMouseDownOutsideCapturedElement);
        }

        /// <summary>
        /// Each block detaches the handlers from the previous template's part before looking up the
        /// new one, so reapplying a template doesn't leave subscriptions on old elements.
        /// </summary>
        public override void OnApplyTemplate()
        {
            if (popupDataGrid != null)
            {
                popupDataGrid.Loaded -= popupDataGrid_Loaded;
                popupDataGrid.MouseUp -= popupDataGrid_MouseUp;
                popupDataGrid.MouseLeave -= popupDataGrid_MouseLeave;
                popupDataGrid.SelectionChanged -= popupDataGrid_SelectionChanged;
            }
            popupDataGrid = GetTemplateChild(partPopupDataGrid) as DataGrid;
            if (popupDataGrid != null && columns != null)
            {
                // Columns is copied into the grid only here; columns added to Columns after this
                // point don't reach the grid.
                foreach (DataGridColumn column in columns)
                    popupDataGrid.Columns.Add(column);
                popupDataGrid.Loaded += popupDataGrid_Loaded;
                popupDataGrid.MouseUp += popupDataGrid_MouseUp;
                popupDataGrid.MouseLeave += popupDataGrid_MouseLeave;
                popupDataGrid.SelectionChanged += popupDataGrid_SelectionChanged;
            }

            if (editableTextBox != null)
            {
                editableTextBox.TextChanged -= editableTextBox_TextChanged;
                editableTextBox.PreviewMouseDown -= editableTextBox_MouseDown;
            }
            editableTextBox = GetTemplateChild(editableTextBoxTemplateName) as TextBox;
            if (editableTextBox != null)
            {
                editableTextBox.TextChanged += editableTextBox_TextChanged;
                editableTextBox.PreviewMouseDown += editableTextBox_MouseDown;
            }

            popup = GetTemplateChild(partPopup) as Popup;

            // In Extended mode the grid starts with the items already in SelectedItems; a copy is
            // passed because synchronizeDataGridSelectedItems removes entries from its argument.
            if (SelectedItems != null && SelectionMode == DataGridSelectionMode.Extended)
                synchronizeDataGridSelectedItems(Enumerable.Cast<object>(SelectedItems).ToList());

            // Passing false keeps whatever an editable single-selection box already shows; in
            // Extended mode the selected items are still appended to the text.
            displaySelectedItems(false);

            if (acceptButton != null)
                acceptButton.Click -= acceptButton_Click;
            acceptButton = GetTemplateChild(acceptButtonName) as Button;
            if (acceptButton != null)
                acceptButton.Click += acceptButton_Click;

            base.OnApplyTemplate();
        }

        /// <summary>
        /// Tab, Enter and Escape close the drop-down but aren't marked handled, so the base class
        /// still processes them.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            switch (e.Key)
            {
                case Key.Tab:
                case Key.Enter:
                case Key.Escape:
                    close();
                    break;
            }
            base.OnKeyDown(e);
        }

        private void onMouseDownOutsideCapturedElement(object sender, MouseButtonEventArgs e)
        {
            close();
        }

        /// <summary>
        /// Puts subtree capture back on the control when the pointer leaves the grid, so a later
        /// click outside still reaches onMouseDownOutsideCapturedElement and closes the drop-down.
        /// </summary>
        private void popupDataGrid_MouseLeave(object sender, MouseEventArgs e)
        {
            Mouse.Capture(this, CaptureMode.SubTree);
        }

        private void acceptButton_Click(object sender, RoutedEventArgs e)
        {
            close();
        }

        private void editableTextBox_GotKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            close();
        }

        /// <summary>
        /// On opening, captures the mouse for the whole subtree, focuses the text box if the
        /// control is editable, then queues focus to the grid; on closing, pulls focus back onto
        /// the control where needed and releases capture.
        /// </summary>
        private static void onIsDropDownOpenChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var cb = (ComboGrid)d;
            bool isDropDownOpen = (bool)e.NewValue;

            if (isDropDownOpen)
            {
                Mouse.Capture(cb, CaptureMode.SubTree);
                if (cb.IsEditable && cb.editableTextBox != null)
                {
                    cb.editableTextBox.SelectAll();
                    // The focus handler is detached around Keyboard.Focus because
                    // editableTextBox_GotKeyboardFocus closes the drop-down and would undo the
                    // opening at once; once reattached, a later return of focus to the box closes
                    // it.
                    cb.editableTextBox.GotKeyboardFocus -= cb.editableTextBox_GotKeyboardFocus;
                    Keyboard.Focus(cb.editableTextBox);
                    cb.editableTextBox.GotKeyboardFocus += cb.editableTextBox_GotKeyboardFocus;
                }
                // Focusing the grid is queued on the dispatcher at Send priority, so it runs after
                // the current call returns and then takes focus from the text box that was just
                // focused.
                cb.Dispatcher.BeginInvoke(DispatcherPriority.Send, new DispatcherOperationCallback(arg =>
                    {
                        var cbItself = (ComboGrid)arg;
                        if (cbItself.popupDataGrid != null)
                            cbItself.popupDataGrid.Focus();
                        return null;
                    }), cb);
            }
            else
            {
                // When focus is inside the control, for example on the grid, it moves to the
                // control itself, unless the control is editable and either has no text box or the
                // text box already holds focus.
                if (cb.IsKeyboardFocusWithin)
                {
                    if (cb.IsEditable)
                    {
                        if ((cb.editableTextBox != null) && (!cb.editableTextBox.IsKeyboardFocusWithin))
                        {
                            cb.Focus();
                        }
                    }
                    else
                    {
                        cb.Focus();
                    }
                }
                cb.ReleaseMouseCapture();
            }
        }

        /// <summary>
        /// The property is only written when the drop-down is open, and capture is released in
        /// either case.
        /// </summary>
        private void close()
        {
            if (IsDropDownOpen)
                IsDropDownOpen = false;
            // Released here as well because popupDataGrid_MouseLeave may have retaken capture
            // while the drop-down was already closed, and in that case the property callback
            // doesn't run.
            ReleaseMouseCapture();
        }



        /// <summary>
        /// The suspend and resume calls must be paired. Resume unsubscribes before it subscribes
        /// the handler again, so nested pairs leave a single subscription.
        /// </summary>
        private void suspendSelectedItemsChangedNotification()
        {
            var collection = SelectedItems as INotifyCollectionChanged;
            if (collection != null)
                collection.CollectionChanged -= selectedItems_CollectionChangedByUser;
            SelectionChangedProcessingSuspended = true;
        }
        private void resumeSelectedItemsChangedNotification()
        {
            var collection = SelectedItems as INotifyCollectionChanged;
            if (collection != null)
            {
                collection.CollectionChanged -= selectedItems_CollectionChangedByUser;
                collection.CollectionChanged += selectedItems_CollectionChangedByUser;
            }
            // The flag is cleared unconditionally, so a pair nested inside another pair also ends
            // the outer suspension.
            SelectionChangedProcessingSuspended = false;
        }

        private void popupDataGrid_Loaded(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// Skipped when IsEditable is false and while the control is changing the selection itself;
        /// otherwise the typed text is matched against the items by selectItemsByMask with the
        /// SelectedItems handler detached.
        /// </summary>
        private void editableTextBox_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (!IsEditable) return;
            if (!SelectionChangedProcessingSuspended)
            {
                suspendSelectedItemsChangedNotification();
                selectItemsByMask(editableTextBox.Text);
                resumeSelectedItemsChangedNotification();
            }
        }

        /// <summary>
        /// In a non-editable control the box acts as the drop-down button: any mouse press on it
        /// toggles IsDropDownOpen.
        /// </summary>
        private void editableTextBox_MouseDown(object sender, MouseButtonEventArgs e)
        {
            if (!IsEditable)
                IsDropDownOpen = !IsDropDownOpen;
        }

        /// <summary>
        /// Copies the grid's selection into the control, as the single values in Single mode or as
        /// removed and added items in SelectedItems in Extended mode, then updates the text.
        /// </summary>
        private void popupDataGrid_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (DesignerProperties.GetIsInDesignMode(this))
                return;

            var dataGrid = sender as DataGrid;
            if (dataGrid != null)
            {
                if (SelectionMode == DataGridSelectionMode.Single)
                {
                    // Returns early when nothing differs, so the text isn't rewritten for a change
                    // that left the selection as it was.
                    if (SelectedItem == dataGrid.SelectedItem && SelectedValue == dataGrid.SelectedValue && SelectedIndex == dataGrid.SelectedIndex)
                        return;
                    SelectedItem = dataGrid.SelectedItem;
                    SelectedValue = dataGrid.SelectedValue;
                    SelectedIndex = dataGrid.SelectedIndex;
                }
                else
                {
                    // SelectedItems is edited with its CollectionChanged handler detached, so
                    // these edits aren't taken as outside changes and pushed back into the grid.
                    suspendSelectedItemsChangedNotification();
                    if (e.RemovedItems.Count > 0)
                    {
                        foreach (object itemToRemove in e.RemovedItems)
                            SelectedItems.Remove(itemToRemove);
                    }

                    if (e.AddedItems.Count > 0)
                    {
                        // The Contains check keeps an item from appearing twice in SelectedItems.
                        foreach (object itemToAdd in e.AddedItems)
                            if (!SelectedItems.Contains(itemToAdd))
                                SelectedItems.Add(itemToAdd);
                    }
                    resumeSelectedItemsChangedNotification();
                }
                // In Extended mode the resume call has just cleared the flag, so this block runs
                // there every time; in Single mode it is skipped only while a suspension is in
                // progress. Removed items leave the text before the selected ones are added.
                if (!SelectionChangedProcessingSuspended)
                {
                    removeUnselectedItems(e.RemovedItems);
                    displaySelectedItems(true);
                }
            }
        }

        /// <summary>
        /// Closes the drop-down when a cell is clicked in Single mode; header clicks, and any click
        /// in Extended mode, leave it open so more rows can be picked.
        /// </summary>
        private void popupDataGrid_MouseUp(object sender, MouseButtonEventArgs e)
        {
            var dataGrid = sender as DataGrid;
            if (dataGrid != null)
            {
                DependencyObject visualElement = (DependencyObject)e.OriginalSource;
                // Walks up from the element actually clicked until it reaches a cell or a column
                // header, or runs out of parents.
                while ((visualElement != null) && !(visualElement is DataGridCell || visualElement is DataGridColumnHeader))
                {
                    visualElement = VisualTreeHelper.GetParent(visualElement);
                }

                if (visualElement == null)
                    return;

                if (visualElement is DataGridCell)
                {
                    if (SelectionMode == DataGridSelectionMode.Single)
                        close();
                }
            }
        }

        /// <summary>
        /// Also runs from the constructor with oldList null, where the first two steps do nothing.
        /// </summary>
        private void onSelectedItemsPropertyChanged(IList newList, IList oldList)
        {
            var oldCollection = oldList as INotifyCollectionChanged;
            if (oldCollection != null)
                oldCollection.CollectionChanged -= selectedItems_CollectionChangedByUser;
            // The old list's item strings are stripped out of the text before the new list is
            // shown.
            removeUnselectedItems(oldList);

            var collection = newList as INotifyCollectionChanged;
            if (collection != null)
                collection.CollectionChanged += selectedItems_CollectionChangedByUser;

            // Without a grid, before the template is applied, the new list is only subscribed;
            // OnApplyTemplate syncs it to the grid later.
            if (SelectionMode == DataGridSelectionMode.Extended && popupDataGrid != null)
            {
                var newItems = new List<object>(newList.Cast<object>());
                synchronizeDataGridSelectedItems(newItems);
                displaySelectedItems(true);
            }
        }

        /// <summary>
        /// Handles changes that code outside the control makes to SelectedItems: removed items
        /// leave the text, added items join it, and the grid's selection is set to match.
        /// </summary>
        private void selectedItems_CollectionChangedByUser(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (!SelectionChangedProcessingSuspended)
            {
                // A Reset carries no OldItems, so the grid's current selection is used as the set
                // to take out of the text; before the template is applied there is no grid and no
                // text box, so nothing is taken out.
                if (e.Action == NotifyCollectionChangedAction.Reset)
                    removeUnselectedItems(popupDataGrid != null ? popupDataGrid.SelectedItems.Cast<object>().ToList() : null);
                else
                    removeUnselectedItems(e.OldItems);
                displaySelectedItems(true);
                synchronizeDataGridSelectedItems(SelectedItems.Cast<object>().ToList());
            }
        }

        /// <summary>
        /// Cuts each item's display string out of the comma-joined text, in Extended mode only. For
        /// text 'A,B,C', removing B finds ',B,' and replaces it with ',', giving 'A,C'; removing C
        /// then matches the ',C' ending and leaves 'A,', which the final trim turns into 'A'. Empty
        /// text or a null list leaves the text unchanged.
        /// </summary>
        private void removeUnselectedItems(IList oldItems)
        {
            if (SelectionMode == DataGridSelectionMode.Extended && oldItems != null && editableTextBox != null)
            {
                var editText = editableTextBox.Text;
                if (String.IsNullOrEmpty(editText))
                    return;

                foreach (var itemToRemove in oldItems)
                {
                    var strItemToRemove = itemToString(itemToRemove);
                    var strItemWithComma = strItemToRemove + ",";
                    var strItemWithCommaBefore = "," + strItemWithComma;

                    // Only the first matching form is applied for each item, and Replace removes
                    // every ',item,' occurrence at once.
                    if (editText.StartsWith(strItemWithComma))
                        editText = editText.Remove(0, strItemWithComma.Length);
                    else if (editText.Contains(strItemWithCommaBefore))
                        editText = editText.Replace(strItemWithCommaBefore, ",");
                    else if (editText == strItemToRemove || editText.EndsWith("," + strItemToRemove))
                        editText = editText.Remove(editText.Length - strItemToRemove.Length);
                }
                editText = editText.Trim(new char[] { ',' });
                showText(editText);
            }
        }

        /// <summary>
        /// Gives the string used for an item in the text: empty for null, the value at
        /// DisplayMemberPath when that is set, and ToString otherwise.
        /// </summary>
        private string itemToString(object item)
        {
            if (item == null)
                return String.Empty;

            if (!String.IsNullOrEmpty(DisplayMemberPath))
            {
                var value = getPropertyValue(DisplayMemberPath, item);
                return Convert.ToString(value);
            }
            else
                return item.ToString();
        }

        /// <summary>
        /// Follows a dotted path of public properties by reflection; for 'Address.City' it reads
        /// Address from obj, then City from that value. A missing property or a null value partway
        /// along throws, while a null final value is returned.
        /// </summary>
        private object getPropertyValue(string property, object obj)
        {
            var properties = property.Split('.');
            var checkedProperty = "";
            for (int i = 0; i < properties.Length; ++i)
            {
                var shortProperty = properties[i];
                // checkedProperty starts with a dot, so the path named in the exceptions reads
                // like '.Address'.
                checkedProperty = checkedProperty + "." + shortProperty;

                var isLastProperty = (i + 1) == properties.Length;

                var type = obj.GetType();
                var propInfo = type.GetProperty(shortProperty);
                if (propInfo == null)
                    throw new Exception(String.Format("Unable to get property {0} for path", checkedProperty));
                if (isLastProperty)
                {
                    return propInfo.GetValue(obj, null);
                }
                else
                {
                    obj = propInfo.GetValue(obj, null);
                    if (obj == null)
                        throw new Exception(String.Format("Unable to get value {0} for path", checkedProperty));
                }
            }

            throw new Exception(String.Format("Unable to get value {0} for property", property));
        }

        /// <summary>
        /// Writes the selection into Text. Single mode shows SelectedItem unless the box is
        /// editable and resetText is false. Extended mode only appends items not yet shown: with
        /// text 'A', Separator ',' and SelectedItems [A, B], the split gives ['A'], B is missing,
        /// and the text becomes 'A,B'. Items that are no longer selected are removed by
        /// removeUnselectedItems, not here.
        /// </summary>
        private void displaySelectedItems(bool resetText)
        {
            string editText;
            var splittedText = getSplittedText(out editText);
            if (SelectionMode == DataGridSelectionMode.Single)
            {
                if (!IsEditable || resetText)
                    showText(itemToString(SelectedItem));
            }
            else if (SelectionMode == DataGridSelectionMode.Extended && SelectedItems != null)
            {
                for (int i = 0; i < SelectedItems.Count; ++i)
                {
                    var item = SelectedItems[i];
                    var strItem = itemToString(item);
                    if (!splittedText.Contains(strItem))
                        editText += String.Format("{0}{1}", (!String.IsNullOrEmpty(editText) && !editText.EndsWith(Separator ?? "")) ? Separator : "", strItem);
                }
                // editText is null when there is no text box; the cleanup merges doubled commas
                // and trims commas at both ends.
                if (editText != null)
                    editText = editText.Replace(",,", ",").Trim(new char[] { ',' });
                showText(editText);
            }
            else if (!IsEditable)
            {
                // Reached in Extended mode when SelectedItems is null, where a non-editable box is
                // cleared.
                showText("");
            }
        }

        /// <summary>
        /// Returns the text box entries split by Separator, with blanks dropped and spaces trimmed,
        /// and passes the raw text back through text, which stays null when there is no text box.
        /// </summary>
        private string[] getSplittedText(out string text)
        {
            text = null;
            if (editableTextBox != null)
            {
                text = editableTextBox.Text;
                var splitted = text.Split(new string[] { this.Separator }, StringSplitOptions.RemoveEmptyEntries);
                for (int i = 0; i < splitted.Length; ++i)
                    splitted[i] = splitted[i].Trim();
                return splitted;
            }
            else
                return new string[0];
        }

        /// <summary>
        /// The box's TextChanged handler is detached while Text is written, so if the template ties
        /// the box to Text, the control's own update isn't parsed back as typed input.
        /// </summary>
        private void showText(string text)
        {
            if (editableTextBox != null)
            {
                editableTextBox.TextChanged -= editableTextBox_TextChanged;
                SetCurrentValue(TextProperty, text);
                editableTextBox.TextChanged += editableTextBox_TextChanged;
            }
            else
            {
                SetCurrentValue(TextProperty, text);
            }
        }

        /// <summary>
        /// Selects every item whose name equals one of the mask's separator-delimited entries. The
        /// name is the item's ToString, or its SelectedValuePath property value as a string. With
        /// mask 'A, B' and items named A, B and C, A and B are selected. Extended mode applies the
        /// list to the grid, and Single mode takes the first match in source order, or null.
        /// </summary>
        private void selectItemsByMask(string mask)
        {
            var itemsSource = ItemsSource;
            if (itemsSource == null) return;

            var splitted = mask.Split(new string[] { this.Separator }, StringSplitOptions.RemoveEmptyEntries);

            var newSelection = new List<object>();

            foreach (var item in itemsSource)
            {
                if (item == null) continue;

                foreach (var maskItem in splitted)
                {
                    if (string.IsNullOrWhiteSpace(maskItem)) continue;
                    var maskItemAsName = "";
                    if (String.IsNullOrEmpty(this.SelectedValuePath))
                    {
                        maskItemAsName = item.ToString();
                    }
                    else
                    {
                        // SelectedValuePath is read as a single property name on the item's type;
                        // an item without that property gets an empty name and is never matched.
                        var propInfo = item.GetType().GetProperty(this.SelectedValuePath);
                        if (propInfo != null)
                        {
                            var value = propInfo.GetValue(item, new object[0]);
                            maskItemAsName = Convert.ToString(value);
                        }
                    }

                    // The comparison is ordinal and case-sensitive, and only the mask entry is
                    // trimmed.
                    if (!String.IsNullOrEmpty(maskItemAsName) && maskItem.Trim().Equals(maskItemAsName))
                    {
                        newSelection.Add(item);
                        break;
                    }
                }
            }

            if (SelectionMode == DataGridSelectionMode.Extended)
                synchronizeDataGridSelectedItems(newSelection);
            else
                SelectedItem = newSelection.FirstOrDefault();
        }

        /// <summary>
        /// Makes the grid's selection equal to newCollection and removes from that list the items
        /// already selected. With the grid holding [A, B] and newCollection [B, C]: A is not found
        /// and is deselected, B is found and dropped from newCollection, and C is then added,
        /// giving [B, C].
        /// </summary>
        private void synchronizeDataGridSelectedItems(List<object> newCollection)
        {
            try
            {
                suspendSelectedItemsChangedNotification();
                // Returning here still runs the finally block, so the handler is resubscribed.
                if (popupDataGrid == null || popupDataGrid.SelectedItems == null)
                    return;
                // Cleanup selection.
                for (int i = 0; i < popupDataGrid.SelectedItems.Count; ++i)
                {
                    var storedEntity = popupDataGrid.SelectedItems[i];
                    // Matching is by reference, and a null item is never treated as found.
                    var newEntity = newCollection.FirstOrDefault(l => l == storedEntity);
                    if (newEntity == null)
                    {
                        popupDataGrid.SelectedItems.RemoveAt(i);
                        // Stepping i back keeps the loop from skipping the item that moves into
                        // the removed slot.
                        --i;
                    }
                    else
                    {
                        newCollection.Remove(newEntity);
                    }
                }
                foreach (var item in newCollection)
                    popupDataGrid.SelectedItems.Add(item);
            }
            finally
            {
                resumeSelectedItemsChangedNotification();
            }
        }
    }
}
