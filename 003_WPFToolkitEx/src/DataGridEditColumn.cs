/*
 * Defines a DataGrid column that shows each cell as a highlighted TextBlock and edits it in a
 * ButtonBox, a ComboBox-derived editor with optional select, cancel and drop-down buttons. Column
 * values are copied into each generated element rather than bound to it. For that reason
 * SelectCommand, CancelCommand and IsEditable each carry a change callback that raises
 * NotifyPropertyChanged. The grid then calls RefreshCellContent, which re-copies the changed value
 * into an open editor. Both the displayed text and the editor's selection come from whichever of
 * the column's three bindings is set.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Ink;
using System.Windows.Automation.Peers;

namespace WPFToolkitEx
{
    public class DataGridEditColumn : System.Windows.Controls.DataGridComboBoxColumn
    {
        #region SelectCommand

        /// <summary>
        /// Shares ButtonBox's SelectCommand property. AddOwner keeps the original name, so the
        /// change callback reports "SelectCommand", which is the string RefreshCellContent switches
        /// on. A non-null command also makes the editor show its select button.
        /// </summary>
        public static readonly DependencyProperty SelectCommandProperty =
            ButtonBox.SelectCommandProperty.AddOwner(typeof(DataGridEditColumn), new FrameworkPropertyMetadata(null, notifyPropertyChangeForRefreshContent));
        public System.Windows.Input.ICommand SelectCommand
        {
            get { return (System.Windows.Input.ICommand)GetValue(SelectCommandProperty); }
            set { SetValue(SelectCommandProperty, value); }
        }
        #endregion

        #region CancelCommand

        /// <summary>
        /// Follows the SelectCommand pattern: the callback reports "CancelCommand", and a non-null
        /// value shows the editor's cancel button.
        /// </summary>
        public static readonly DependencyProperty CancelCommandProperty =
            ButtonBox.CancelCommandProperty.AddOwner(typeof(DataGridEditColumn), new FrameworkPropertyMetadata(null, notifyPropertyChangeForRefreshContent));
        public System.Windows.Input.ICommand CancelCommand
        {
            get { return (System.Windows.Input.ICommand)GetValue(CancelCommandProperty); }
            set { SetValue(CancelCommandProperty, value); }
        }
        #endregion

        #region IsEditable

        /// <summary>
        /// Reuses ComboBox.IsEditable with a default of true for this column, so editors are
        /// editable unless the column says otherwise. Changes reach open editors through the
        /// "IsEditable" refresh case.
        /// </summary>
        public static readonly DependencyProperty IsEditableProperty =
            System.Windows.Controls.ComboBox.IsEditableProperty.AddOwner(
                typeof(DataGridEditColumn), new FrameworkPropertyMetadata(true, notifyPropertyChangeForRefreshContent)
            );

        public bool IsEditable
        {
            get { return (bool)GetValue(IsEditableProperty); }
            set { SetValue(IsEditableProperty, value); }
        }
        #endregion
        #region IsRequired

        /// <summary>
        /// Registered without a change callback, so a new value is not pushed into existing cells.
        /// It is copied only when elements are built: into the display TextBlock's
        /// UnderlineService.IsRequiredValue and into the editor's ButtonBox.IsRequired.
        /// </summary>
        public static readonly DependencyProperty IsRequiredProperty =
            DependencyProperty.Register("IsRequired", typeof(bool), typeof(DataGridEditColumn), new PropertyMetadata(false));

        public bool IsRequired
        {
            get { return (bool)GetValue(IsRequiredProperty); }
            set { SetValue(IsRequiredProperty, value); }
        }
        #endregion
        #region ElementStyle



        private Style _defaultElementStyle;
        /// <summary>
        /// Builds the display-mode TextBlock style on the first call and caches it for every later
        /// cell of this column. The trigger conditions bind to this column as their Source, so
        /// toggling IsReadOnly or HighlightEditableCells later still switches the highlight on
        /// existing cells. HighlightBrush, however, is read into the setter only once, when the
        /// style is built. Example: with IsReadOnly false and HighlightEditableCells true, cells
        /// get a LightYellow background and the control-text foreground; if either condition fails,
        /// they keep the TextBlock defaults.
        /// </summary>
        public Style GetDefaultElementStyle()
        {
            if (_defaultElementStyle == null)
            {
                // Create the default style for the element
                // The default style sets background and foreground colors of editable cells according to HighlightEditableCells property
                // For the rest, it just uses text blocks default values
                Style style = new Style(typeof(TextBlock));

                // background depending on HighlightEditableCells and IsReadOnly
                MultiDataTrigger dataTrigger = new MultiDataTrigger();
                dataTrigger.Conditions.Add(new Condition(
                    new Binding("IsReadOnly")
                    {
                        Source = this,
                        Mode = BindingMode.OneWay
                    }, false));
                dataTrigger.Conditions.Add(new Condition(
                    new Binding("HighlightEditableCells")
                    {
                        Source = this,
                        Mode = BindingMode.OneWay
                    }, true));
                dataTrigger.Setters.Add(new Setter(TextBlock.BackgroundProperty, HighlightBrush));
                dataTrigger.Setters.Add(new Setter(TextBlock.ForegroundProperty, SystemColors.ControlTextBrush));
                style.Triggers.Add(dataTrigger);

                // seal the style to improve performance
                style.Seal();

                _defaultElementStyle = style;
            }

            return _defaultElementStyle;
        }

        public bool HighlightEditableCells
        {
            get { return (bool)GetValue(HighlightEditableCellsProperty); }
            set { SetValue(HighlightEditableCellsProperty, value); }
        }

        // Using a DependencyProperty as the backing store for HighlightEditableCells.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty HighlightEditableCellsProperty =
            DependencyProperty.Register("HighlightEditableCells", typeof(bool), typeof(DataGridEditColumn), new PropertyMetadata(true));

        public Brush HighlightBrush
        {
            get { return (Brush)GetValue(HighlightBrushProperty); }
            set { SetValue(HighlightBrushProperty, value); }
        }

        // Using a DependencyProperty as the backing store for HighlightBrush.  This enables animation, styling, binding, etc...
        public static readonly DependencyProperty HighlightBrushProperty =
            DependencyProperty.Register("HighlightBrush", typeof(Brush), typeof(DataGridEditColumn), new PropertyMetadata(Brushes.LightYellow));


        #endregion

        #region BindingTarget

        /// <summary>
        /// Picks the one binding that drives the display TextBlock's Text, in priority order
        /// SelectedItemBinding, then SelectedValueBinding, then TextBinding. Example: if only
        /// SelectedValueBinding and TextBinding are set, the cell shows the selected value. If none
        /// is set, it returns null and applyBinding clears Text.
        /// </summary>
        internal System.Windows.Data.BindingBase EffectiveBinding
        {
            get
            {
                if (SelectedItemBinding != null)
                    return SelectedItemBinding;
                else if (SelectedValueBinding != null)
                    return SelectedValueBinding;
                else
                    return TextBinding;
            }
        }
        #endregion

        /// <summary>
        /// Makes the text column's default element style this type's default ElementStyle.
        /// GenerateElement itself assigns GetDefaultElementStyle to the TextBlock, not
        /// ElementStyle.
        /// </summary>
        static DataGridEditColumn()
        {
            System.Windows.Controls.DataGridComboBoxColumn.ElementStyleProperty.OverrideMetadata(
                typeof(DataGridEditColumn),
                new FrameworkPropertyMetadata(System.Windows.Controls.DataGridTextColumn.DefaultElementStyle));
        }

        #region GenerateElement

        /// <summary>
        /// Copies IsRequired first, then applies the cached highlight style, then binds Text
        /// through EffectiveBinding. As a result, only one of the column's bindings is shown even
        /// when several are set.
        /// </summary>
        protected override FrameworkElement GenerateElement(DataGridCell cell, object dataItem)
        {
            var control = new TextBlock();
            syncProperties(control);
            applyDefaultElementStyle(control);

            applyBinding(EffectiveBinding, control, TextBlock.TextProperty);

            return control;
        }

        /// <summary>
        /// The factory lets subclasses supply a derived ButtonBox. applyStyle with
        /// defaultToElementStyle false applies only EditingElementStyle, leaving the editor's own
        /// style when that is null.
        /// </summary>
        protected override System.Windows.FrameworkElement GenerateEditingElement(System.Windows.Controls.DataGridCell cell, object dataItem)
        {
            ButtonBox control;
            control = CreateEditingElement();

            this.applyStyle(true, false, control);
            this.ApplyColumnProperties(control, dataItem);

            return control;
        }
        #endregion

        protected virtual ButtonBox CreateEditingElement()
        {
            return new ButtonBox();
        }

        /// <summary>
        /// Receives the name of a changed column property. Only a cell that currently holds a
        /// ButtonBox, meaning it is in edit mode, gets the targeted re-sync below; display cells
        /// and other names fall through to the base handling.
        /// </summary>
        protected override void RefreshCellContent(FrameworkElement element, string propertyName)
        {
            DataGridCell cell = element as DataGridCell;

            if (cell != null && cell.Content is ButtonBox)
            {
                ButtonBox control = (ButtonBox)cell.Content;

                switch (propertyName)
                {
                    case "SelectCommand":
                        DataGridHelper.SyncColumnProperty(this, control, ButtonBox.SelectCommandProperty, DataGridEditColumn.SelectCommandProperty);
                        control.SetCurrentValue(ButtonBox.ShowSelectButtonProperty, SelectCommand != null);
                        break;
                    case "CancelCommand":
                        DataGridHelper.SyncColumnProperty(this, control, ButtonBox.CancelCommandProperty, DataGridEditColumn.CancelCommandProperty);
                        control.SetCurrentValue(ButtonBox.ShowCancelButtonProperty, CancelCommand != null);
                        break;
                    case "IsEditable":
                        DataGridHelper.SyncColumnProperty(this, control, ComboBox.IsEditableProperty, DataGridEditColumn.IsEditableProperty);
                        // The drop-down button follows whether the editor has an ItemsSource (the
                        // one ApplyItemsSource set, per row), not the IsEditable value itself.
                        control.SetCurrentValue(ButtonBox.ShowDropDownButtonProperty, control.ItemsSource != null);
                        break;
                    case "ItemsSource":
                        // Re-queries the items for the row this cell shows. A null result hides
                        // the drop-down button.
                        var itemsSource = GetItemsSource(control, cell.DataContext);
                        control.SetValue(ItemsControl.ItemsSourceProperty, itemsSource);
                        control.SetCurrentValue(ButtonBox.ShowDropDownButtonProperty, itemsSource != null);
                        break;
                    default:
                        base.RefreshCellContent(element, propertyName);
                        break;
                }
            }
            else
            {
                base.RefreshCellContent(element, propertyName);
            }
        }

        /// <summary>
        /// Hook for per-row item lists. By default every row gets the column's ItemsSource and
        /// dataItem is ignored; an override can return a different collection per row, or null to
        /// hide the drop-down.
        /// </summary>
        protected virtual System.Collections.IEnumerable GetItemsSource(System.Windows.Controls.ComboBox control, object dataItem)
        {
            return ItemsSource;
        }

        #region private utility methods

        private void applyStyle(bool isEditing, bool defaultToElementStyle, FrameworkElement element)
        {
            Style style = pickStyle(isEditing, defaultToElementStyle);

            if (style != null)
            {
                element.Style = style;
            }
        }

        /// <summary>
        /// Returns EditingElementStyle or ElementStyle. A null EditingElementStyle falls back to
        /// ElementStyle only when editing with defaultToElementStyle true. Null means the caller
        /// leaves the element's style untouched.
        /// </summary>
        private Style pickStyle(bool isEditing, bool defaultToElementStyle)
        {
            Style style;
            // Pick the right style
            style = isEditing ? this.EditingElementStyle : this.ElementStyle;

            // If we are requesting a default (editing) style before falling back to element style,
            // then do so
            if (isEditing && defaultToElementStyle && style == null)
            {
                style = this.ElementStyle;
            }

            return style;
        }


        /// <summary>
        /// A null binding clears any earlier binding on the target property, so the element never
        /// keeps a binding the column no longer defines.
        /// </summary>
        private static void applyBinding(BindingBase binding, DependencyObject target, DependencyProperty property)
        {
            if (binding != null)
            {
                BindingOperations.SetBinding(target, property, binding);
            }
            else
            {
                BindingOperations.ClearBinding(target, property);
            }
        }

        private void syncProperties(FrameworkElement e)
        {
            DataGridHelper.SyncColumnProperty(this, e, UnderlineService.IsRequiredValueProperty, IsRequiredProperty);
        }

        private void applyDefaultElementStyle(FrameworkElement element)
        {
            Style defaultStyle = GetDefaultElementStyle();
            if (defaultStyle != null)
            {
                element.Style = defaultStyle;
            }
        }

        /// <summary>
        /// Evaluates a binding by setting it on a throwaway DummyDO and reading Value right away.
        /// DummyDO is a plain DependencyObject with no DataContext and no place in a visual tree,
        /// so the result depends only on the source the binding itself names.
        /// </summary>
        protected object GetBindingValue(System.Windows.Data.BindingBase binding)
        {
            var dummy = new DummyDO();
            BindingOperations.SetBinding(dummy, DummyDO.ValueProperty, binding);
            return dummy.Value;
        }

        /// <summary>
        /// Connects a newly created editor to its row. All three column bindings are applied, with
        /// null ones cleared, and SelectedValuePath and DisplayMemberPath are copied. ButtonBox
        /// editors also receive the commands, IsEditable and IsRequired. Because these values are
        /// copied once rather than bound, RefreshCellContent must re-sync them when they change.
        /// </summary>
        protected virtual void ApplyColumnProperties(System.Windows.Controls.ComboBox control, object dataItem)
        {
            // init the bindings
            applyBinding(SelectedItemBinding, control, System.Windows.Controls.Primitives.Selector.SelectedItemProperty);
            applyBinding(SelectedValueBinding, control, System.Windows.Controls.Primitives.Selector.SelectedValueProperty);
            applyBinding(TextBinding, control, System.Windows.Controls.ComboBox.TextProperty);


            DataGridHelper.SyncColumnProperty(this, control, System.Windows.Controls.Primitives.Selector.SelectedValuePathProperty, System.Windows.Controls.DataGridComboBoxColumn.SelectedValuePathProperty);
            DataGridHelper.SyncColumnProperty(this, control, System.Windows.Controls.ItemsControl.DisplayMemberPathProperty, System.Windows.Controls.DataGridComboBoxColumn.DisplayMemberPathProperty);

            control.Foreground = SystemColors.ControlTextBrush;

            var buttonBox = control as ButtonBox;
            if (buttonBox != null)
            {
                DataGridHelper.SyncColumnProperty(this, buttonBox, ButtonBox.SelectCommandProperty, SelectCommandProperty);
                DataGridHelper.SyncColumnProperty(this, buttonBox, ButtonBox.CancelCommandProperty, CancelCommandProperty);
                DataGridHelper.SyncColumnProperty(this, buttonBox, ComboBox.IsEditableProperty, DataGridEditColumn.IsEditableProperty);
                DataGridHelper.SyncColumnProperty(this, buttonBox, ButtonBox.IsRequiredProperty, DataGridEditColumn.IsRequiredProperty);

                buttonBox.SetCurrentValue(ButtonBox.ShowSelectButtonProperty, SelectCommand != null);
                buttonBox.SetCurrentValue(ButtonBox.ShowCancelButtonProperty, CancelCommand != null);
                // Both commands receive the editor itself as their parameter, so a command can
                // read or change its text, selection or items.
                buttonBox.SelectCommandParameter = control;
                buttonBox.CancelCommandParameter = control;
            }

            var itemsSource = GetItemsSource(control, dataItem);
            ApplyItemsSource(control, itemsSource);
        }

        /// <summary>
        /// Shows the drop-down button only for a non-null source. An empty collection is non-null,
        /// so it keeps the button.
        /// </summary>
        protected virtual void ApplyItemsSource(System.Windows.Controls.ComboBox control, System.Collections.IEnumerable itemsSource)
        {
            control.SetValue(ItemsControl.ItemsSourceProperty, itemsSource);
            var buttonBox = control as ButtonBox;
            if (buttonBox != null)
                buttonBox.SetCurrentValue(ButtonBox.ShowDropDownButtonProperty, itemsSource != null);
        }


        /// <summary>
        /// Shared change callback for the column's refreshing properties. It passes the property's
        /// registered name on, and the grid uses it to call RefreshCellContent on this column's
        /// cells.
        /// </summary>
        private static void notifyPropertyChangeForRefreshContent(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            System.Diagnostics.Debug.Assert(d is System.Windows.Controls.DataGridColumn, "d should be a DataGridColumn");

            // re-generate cell content when any of the dependency properties change
            ((DataGridEditColumn)(d)).NotifyPropertyChanged(e.Property.Name);
        }

        /// <summary>
        /// A ComboBox that uses DataGridComboBoxColumn's TextBlockComboBoxStyleKey as its default
        /// style key and is not a tab stop.
        /// </summary>
        internal class TextBlockComboBox : System.Windows.Controls.ComboBox
        {
            static TextBlockComboBox()
            {
                FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(
                    typeof(TextBlockComboBox),
                    new FrameworkPropertyMetadata(System.Windows.Controls.DataGridComboBoxColumn.TextBlockComboBoxStyleKey));
                KeyboardNavigation.IsTabStopProperty.OverrideMetadata(
                    typeof(TextBlockComboBox), new FrameworkPropertyMetadata(false));
            }
        }
        #endregion
    }

    /// <summary>
    /// Holds a single object-typed Value, defaulting to null, that GetBindingValue uses as a
    /// binding target.
    /// </summary>
    internal class DummyDO : DependencyObject
    {
        public object Value
        {
            get { return GetValue(ValueProperty); }
            set { SetValue(ValueProperty, value); }
        }

        public static readonly DependencyProperty ValueProperty =
            DependencyProperty.Register("Value", typeof(object), typeof(DummyDO), new UIPropertyMetadata(null));
    }
}
