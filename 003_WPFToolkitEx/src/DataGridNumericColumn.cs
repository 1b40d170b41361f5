/*
 * Provides a DataGrid column for decimal values that shows right-aligned TextBlocks and edits with
 * a DecimalUpDown spinner. The static constructor registers new dependency properties and takes
 * others from the up-down controls, so they can be set on the column and copied onto each
 * generated element. Display text takes its format from StringFormatBinding, which is evaluated
 * per row on a throwaway dependency object. The editor uses the same lookup but falls back to
 * FormatString. When a plain Binding with no converter is assigned and HideDefaultValue is on,
 * formatConverter is attached before the base class applies that binding.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using System.Windows.Data;

namespace WPFToolkitEx
{
    public class DataGridNumericColumn : DataGridTextColumn
    {
        /// <summary>
        /// Optional binding evaluated per row to get a format string. When it is null, display uses
        /// the column binding's own StringFormat and editing uses FormatString.
        /// </summary>
        private BindingBase stringFormatBinding;
        /// <summary>
        /// One converter per column, built with a reference to the column; OnBindingChanged
        /// attaches it only to bindings that have no converter.
        /// </summary>
        private readonly DefaultValueToEmptyStringConverter formatConverter;

        static DataGridNumericColumn()
        {
            // OnBindingChanged reads this flag when Binding is assigned, so a change made after
            // that does not add or remove the converter.
            HideDefaultValueProperty = DependencyProperty.Register( "HideDefaultValue", typeof( bool ), typeof( DataGridNumericColumn ),
                                                                    new UIPropertyMetadata( true ) );

            // AllowSpin and ShowButtonSpinner default to false on the column; the DecimalUpDown
            // overload of syncProperties copies them to each editor.
            AllowSpinProperty = UpDownBase<decimal?>.AllowSpinProperty.AddOwner( typeof( DataGridNumericColumn ),
                                                                                 new UIPropertyMetadata( false ) );

            ShowButtonSpinnerProperty = UpDownBase<decimal?>.ShowButtonSpinnerProperty.AddOwner( typeof( DataGridNumericColumn ),
                                                                                                 new UIPropertyMetadata( false ) );

            BackgroundProperty = TextElement.BackgroundProperty.AddOwner( typeof( DataGridNumericColumn ), new FrameworkPropertyMetadata(SystemColors.ControlBrush,FrameworkPropertyMetadataOptions.Inherits) );

            // Only the editor uses N2, through getEditingStringFormat; display text never reads
            // FormatString.
            FormatStringProperty = NumericUpDown<decimal?>.FormatStringProperty.AddOwner( typeof( DataGridNumericColumn ), new UIPropertyMetadata( "N2" ) );

            HighlightEditableCellsProperty = DependencyProperty.Register( "HighlightEditableCells", typeof( bool ), typeof( DataGridNumericColumn ),
                                                                          new PropertyMetadata( true ) );
            HighlightBrushProperty = DependencyProperty.Register( "HighlightBrush", typeof( Brush ), typeof( DataGridNumericColumn ),
                                                                   new PropertyMetadata( DefaultHighlightBrush ) );

            // Registering the stock text-column style as the default lets applyDefaultElementStyle
            // tell whether a caller supplied its own ElementStyle.
            ElementStyleProperty.OverrideMetadata( typeof( DataGridNumericColumn ), new FrameworkPropertyMetadata( DefaultElementStyle ) );

            if( DefaultHighlightBrush.CanFreeze && !DefaultHighlightBrush.IsFrozen )
                DefaultHighlightBrush.Freeze();
        }

        public DataGridNumericColumn()
        {
            this.formatConverter = new DefaultValueToEmptyStringConverter( this );
        }

        #region HideDefaultValue Property

        public static readonly DependencyProperty HideDefaultValueProperty;

        public bool HideDefaultValue
        {
            get { return ( bool )GetValue( HideDefaultValueProperty ); }
            set { SetValue( HideDefaultValueProperty, value ); }
        }

        #endregion
        #region AllowSpin Property

        public static readonly DependencyProperty AllowSpinProperty;

        public bool AllowSpin
        {
            get { return ( bool )GetValue( AllowSpinProperty ); }
            set { SetValue( AllowSpinProperty, value ); }
        }

        #endregion AllowSpin Property
        #region ShowButtonSpinner Property

        public static readonly DependencyProperty ShowButtonSpinnerProperty;

        public bool ShowButtonSpinner
        {
            get { return ( bool )GetValue( ShowButtonSpinnerProperty ); }
            set { SetValue( ShowButtonSpinnerProperty, value ); }
        }

        #endregion ShowButtonSpinner Property
        #region Background Property

        public static readonly DependencyProperty BackgroundProperty;

        public Brush Background
        {
            get { return ( Brush )GetValue( BackgroundProperty ); }
            set { SetValue( BackgroundProperty, value ); }
        }

        #endregion
        #region FormatString Property

        public static readonly DependencyProperty FormatStringProperty;

        public string FormatString
        {
            get { return ( string )GetValue( FormatStringProperty ); }
            set { SetValue( FormatStringProperty, value ); }
        }

        public BindingBase StringFormatBinding
        {
            get { return this.stringFormatBinding; }
            set { this.stringFormatBinding = value; }
        }

        #endregion FormatString Property

        #region HighlightEditableCells Property

        public static readonly DependencyProperty HighlightEditableCellsProperty;

        public bool HighlightEditableCells
        {
            get { return ( bool )GetValue( HighlightEditableCellsProperty ); }
            set { SetValue( HighlightEditableCellsProperty, value ); }
        }


        #endregion HighlightEditableCells Property
        #region HighlightBrush Property

        public static readonly DependencyProperty HighlightBrushProperty;

        public static readonly Brush DefaultHighlightBrush = System.Windows.Media.Brushes.LightYellow;

        public Brush HighlightBrush
        {
            get { return ( Brush )GetValue( HighlightBrushProperty ); }
            set { SetValue( HighlightBrushProperty, value ); }
        }


        #endregion

        #region ElementStyle/EditingElementStyle

        private Style _defaultElementStyle;

        /// <summary>
        /// The style is built once per column and cached. HighlightBrush is read when the style is
        /// built, so a later change to HighlightBrush does not reach a style already cached.
        /// </summary>
        public Style GetDefaultElementStyle()
        {
            if( _defaultElementStyle == null )
            {
                Style result = new Style( typeof( TextBlock ) );
                result.BasedOn = DefaultElementStyle;

                result.Setters.Add( new Setter( TextBlock.PaddingProperty, new Thickness( 0, 0, 2, 0 ) ) );
                result.Setters.Add( new Setter( TextBlock.MarginProperty, new Thickness( 0, 0, 0, 0 ) ) );
                result.Setters.Add( new Setter( TextBlock.TextAlignmentProperty, TextAlignment.Right ) );

                var mdt = new MultiDataTrigger();
                // Both conditions bind to this column, so the highlight follows IsReadOnly and
                // HighlightEditableCells as they change. It shows only on editable columns with
                // highlighting on.
                mdt.Conditions.Add( new Condition( new Binding( "IsReadOnly" ) { Source = this, Mode = BindingMode.OneWay }, false ) );
                mdt.Conditions.Add( new Condition( new Binding( "HighlightEditableCells" ) { Source = this, Mode = BindingMode.OneWay }, true ) );
                mdt.Setters.Add( new Setter( TextBlock.BackgroundProperty, HighlightBrush ) );
                mdt.Setters.Add( new Setter( TextBlock.ForegroundProperty, SystemColors.ControlTextBrush ) );

                result.Triggers.Add( mdt );

                // Sealing makes the style immutable before it is shared by every display cell of
                // the column.
                result.Seal();
                _defaultElementStyle = result;
            }
            return _defaultElementStyle;
        }

        /// <summary>
        /// Order matters. syncProperties sets local values, which outrank the style's setters and
        /// trigger applied next, so a non-default column Foreground wins over the highlight's
        /// Foreground.
        /// </summary>
        protected override FrameworkElement GenerateElement(DataGridCell cell, object dataItem)
        {
            TextBlock result = new TextBlock();
            syncProperties(result);
            applyDefaultElementStyle(result);
            applyBinding(result, TextBlock.TextProperty, dataItem);
            return result;
        }

        /// <summary>
        /// The editor gets a format and spinner settings, but no font copies or ElementStyle. Its
        /// Value is bound rather than text, so no StringFormat clone is made.
        /// </summary>
        protected override FrameworkElement GenerateEditingElement(DataGridCell cell, object dataItem)
        {
            DecimalUpDown result = new DecimalUpDown();
            syncProperties(result, dataItem);
            this.applyBinding(result, UpDownBase<decimal?>.ValueProperty, dataItem);
            return result;
        }

        protected override void OnBindingChanged(BindingBase oldBinding, BindingBase newBinding)
        {
            // Only a Binding can take the converter; a MultiBinding or PriorityBinding passes
            // through unchanged. A converter set by the caller is kept.
            if (newBinding is Binding)
            {
                // Set a default Converter to convert 0 to string.empty
                if ((newBinding as Binding).Converter == null && this.HideDefaultValue)
                    ((Binding)newBinding).Converter = this.formatConverter;
            }

            // The converter must be in place before the base call, which applies the binding to
            // cells.
            base.OnBindingChanged(oldBinding, newBinding);
        }
        #endregion

        protected override object PrepareCellForEdit( FrameworkElement editingElement, RoutedEventArgs editingEventArgs )
        {
            // Any element other than a DecimalUpDown falls back to the text column's handling.
            var upDown = editingElement as DecimalUpDown;
            if( upDown != null )
            {
                upDown.SelectAllOnGotFocus = true;
                upDown.Focus();

                // The DataGrid keeps the returned value as the cell's unedited value and hands it
                // back if the edit is cancelled.
                return upDown.Value;
            }

            return base.PrepareCellForEdit( editingElement, editingEventArgs );
        }


        // PrivateHelpers

        protected object GetBindingValue( BindingBase binding )
        {
            // A new host object is made for each call, so evaluations for different rows share no
            // state. The result is whatever the binding has produced once SetBinding returns.
            var dummy = new DummyDO();

            BindingOperations.SetBinding( dummy, DummyDO.ValueProperty, binding );
            return dummy.Value;
        }

        private void syncProperties( DecimalUpDown e, object dataItem )
        {
            // The result is non-empty unless FormatString itself is empty, because
            // getEditingStringFormat falls back to it.
            string formatString = getEditingStringFormat( dataItem );
            DataGridHelper.SyncColumnProperty( e, NumericUpDown<decimal?>.FormatStringProperty, formatString );

            DataGridHelper.SyncColumnProperty( this, e, UpDownBase<decimal?>.AllowSpinProperty, AllowSpinProperty );
            DataGridHelper.SyncColumnProperty( this, e, UpDownBase<decimal?>.ShowButtonSpinnerProperty, ShowButtonSpinnerProperty );
        }

        /// <summary>
        /// For display text, a per-row format replaces StringFormat on a clone, and the shared
        /// column binding is left untouched. Example: a binding with StringFormat N2 and a row
        /// whose format binding yields C0 gets a clone using C0. A row yielding n2 reuses the
        /// original, because the comparison ignores case.
        /// </summary>
        private void applyBinding( DependencyObject target, DependencyProperty property, object dataItem )
        {
            BindingBase binding = this.Binding;
            if( binding != null )
            {
                if( property == TextBlock.TextProperty )
                {
                    string formatString = getDisplayStringFormat( dataItem );
                    if( !string.IsNullOrEmpty( formatString ) && ! string.Equals(binding.StringFormat, formatString, StringComparison.InvariantCultureIgnoreCase))
                    {
                        binding = BindingTool.CloneBinding( binding, dataItem );
                        binding.StringFormat = formatString;
                    }
                }

                BindingOperations.SetBinding( target, property, binding );
            }
            else
            {
                // With no column binding, the target property is left unbound.
                BindingOperations.ClearBinding( target, property );
            }
        }

        private void syncProperties( FrameworkElement e )
        {
            syncColumnProperty( this, e, TextElement.FontFamilyProperty, DataGridTextColumn.FontFamilyProperty );
            syncColumnProperty( this, e, TextElement.FontSizeProperty, DataGridTextColumn.FontSizeProperty );
            syncColumnProperty( this, e, TextElement.FontStyleProperty, DataGridTextColumn.FontStyleProperty );
            syncColumnProperty( this, e, TextElement.FontWeightProperty, DataGridTextColumn.FontWeightProperty );
            syncColumnProperty( this, e, TextElement.ForegroundProperty, DataGridTextColumn.ForegroundProperty );
            syncColumnProperty( this, e, TextElement.BackgroundProperty, DataGridNumericColumn.BackgroundProperty );
        }

        private static void syncColumnProperty( DependencyObject column, DependencyObject content, DependencyProperty contentProperty, DependencyProperty columnProperty )
        {
            // A column property still at its default clears the element's local value instead of
            // pinning that default, so the element keeps its inherited or styled value. Example: a
            // column with FontSize unset leaves the TextBlock's size to the grid, while a column
            // FontSize of 14 is set locally.
            if( DataGridHelper.IsDefaultValue( column, columnProperty ) )
            {
                content.ClearValue( contentProperty );
            }
            else
            {
                content.SetValue( contentProperty, column.GetValue( columnProperty ) );
            }
        }

        private void applyDefaultElementStyle( FrameworkElement element )
        {
            // A caller's ElementStyle wins; the built-in style is used only while ElementStyle is
            // still at its default.
            Style defaultElementStyle = DataGridHelper.IsDefaultValue( this, ElementStyleProperty ) ? this.GetDefaultElementStyle() : this.ElementStyle;
            // The value is null only when a caller set ElementStyle to null; the element's Style
            // is then left unchanged.
            if( defaultElementStyle != null )
            {
                element.Style = defaultElementStyle;
            }
        }

        private string getEditingStringFormat( object dataItem )
        {
            string format = null;

            if( this.StringFormatBinding != null )
            {
                // A copy made for this dataItem is evaluated rather than StringFormatBinding
                // itself. A result that is not a string counts as no format.
                var stringFormatBinding = BindingTool.CloneBinding( this.StringFormatBinding, dataItem );
                format = GetBindingValue( stringFormatBinding ) as string;
            }

            // Ensure we have something to show to edit the number.
            if( string.IsNullOrEmpty( format ) )
                format = this.FormatString;

            return format;
        }

        /// <summary>
        /// Same lookup as getEditingStringFormat but without the FormatString fallback. A null
        /// result makes applyBinding keep the binding's own StringFormat.
        /// </summary>
        private string getDisplayStringFormat( object dataItem )
        {
            string format = null;

            if( this.StringFormatBinding != null )
            {
                var stringFormatBinding = BindingTool.CloneBinding( this.StringFormatBinding, dataItem );
                format = GetBindingValue( stringFormatBinding ) as string;
            }

            return format;
        }
    }
}
