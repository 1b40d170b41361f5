/*
 * Provides a text column whose cells can enter edit mode but never change the data. IsReadOnly
 * coercion is forced to false so editing can start, the editing TextBox is made read-only with
 * wrapping, and every plain Binding is forced to OneWay.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace WPFToolkitEx
{
    public class DataGridReadOnlyTextColumn : DataGridTextColumn
    {
        protected override FrameworkElement GenerateEditingElement( DataGridCell cell, object dataItem )
        {
            FrameworkElement element = base.GenerateEditingElement( cell, dataItem );
            applyStyle( element );
            return element;
        }

        protected override bool OnCoerceIsReadOnly( bool baseValue )
        {
            // Returning false ignores IsReadOnly on the column and on the grid alike. The
            // read-only TextBox is what prevents changes.
            return false;
        }

        protected override void OnBindingChanged( BindingBase oldBinding, BindingBase newBinding )
        {
            // Forced to OneWay before the base applies the binding to cells, which seals it, so
            // the source is never written back.
            var binding = newBinding as Binding;
            if( binding != null )
                binding.Mode = BindingMode.OneWay;

            base.OnBindingChanged( oldBinding, newBinding );
        }

        private void applyStyle( FrameworkElement fe )
        {
            // Only a TextBox editor is adjusted; any other element is returned as the base built
            // it.
            var textBox = fe as TextBox;
            if( textBox != null )
            {
                textBox.AcceptsReturn = true;
                textBox.IsReadOnly = true;
                textBox.TextWrapping = TextWrapping.Wrap;
            }
        }
    }
}
