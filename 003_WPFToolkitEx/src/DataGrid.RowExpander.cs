using System.Windows;
using System.Windows.Controls;

namespace WPFToolkitEx
{
    public class RowExpander : Control
    {
        static RowExpander()
        {
            // Without this override the control would keep the base Control style and draw nothing
            // of its own.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(RowExpander), new FrameworkPropertyMetadata(typeof(RowExpander)));
        }

        public RowExpander()
        {

        }
    }
}
