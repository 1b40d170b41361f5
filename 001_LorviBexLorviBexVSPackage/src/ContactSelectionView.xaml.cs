/*
 * Code-behind for a contact picker window that takes its view model in the constructor and shapes
 * the grid from that model's selection mode. It moves focus to the search box on Ctrl+F and
 * refreshes the model again after load when auto-refresh is on.
 */
using System.Windows;
using System.Windows.Controls;
using WPFToolkitEx;
using MVVMFramework.View;
using MVVMFramework.ViewCommands;
using System.Windows.Input;
using MVVMFramework.ViewModel;
using System.Windows.Markup;
using MVVMFramework;
using System.Windows.Controls.Primitives;

namespace LorviBex.LorviBex_VSPackage
{
    /// <summary>
    /// Interaction logic for ContactSelectionView.xaml
    /// </summary>
    internal partial class ContactSelectionView : WindowBase
    {
        public ContactSelectionView(ContactSelectionVM vm)                
            : base(vm)
        {
            // The data context is set before InitializeComponent, so bindings declared in XAML
            // resolve against this model from the start.
            this.DataContext = vm;
   
            InitializeComponent();

            this.RefreshViewModelOnLoad = false;

            // Multiple and Extended both map to the grid's Extended mode and show the checkbox
            // column.
            if (vm.SelectionMode == SelectionMode.Multiple || vm.SelectionMode == SelectionMode.Extended)
            {
                this.dataGrid.SelectionMode = DataGridSelectionMode.Extended;
                this.multiSelectColumn.Visibility = Visibility.Visible;  
            }
            else
            {
                // In single selection the grid keeps whatever selection mode the XAML gives it;
                // only the checkbox column is hidden.
                this.multiSelectColumn.Visibility = Visibility.Collapsed;                      
            }
        }

        private void view_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Modifiers must equal Control exactly, so Ctrl+Shift+F or Ctrl+Alt+F does not move
            // focus.
            if (e.KeyboardDevice.Modifiers == ModifierKeys.Control && e.Key == Key.F)
            {
                this.searchBox.Focus();
            }
        }

        protected override void OnViewLoaded()
        {
            base.OnViewLoaded();

            if (this.VM<ContactSelectionVM>().AutoRefresh)
            {
                // If we are doing autorefresh we need re-run the refresh to ensure we restore items that are selected - causing a double refresh
                this.VM<ContactSelectionVM>().Refresh(true);                
            }
        }
    }
}
