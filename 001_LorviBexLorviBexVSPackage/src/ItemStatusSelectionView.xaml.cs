/*
 * Hosts the status picker window, handing its view model to the base window and using it as the
 * data context.
 */
using System.Windows;
using System.Windows.Controls;

namespace LorviBex.LorviBex_VSPackage
{
    using LorviBex.LorviBex_VSPackage.LorviBexServiceReferences;

    using MVVMFramework;
    using MVVMFramework.View;
    using MVVMFramework.ViewModel;

    /// <summary>
    /// Interaction logic for ItemStatusSelectionView.xaml
    /// </summary>
    partial class ItemStatusSelectionView : WindowBase
    {
        private readonly ItemStatusSelectionVM vm;

        public ItemStatusSelectionView(ItemStatusSelectionVM vm)
            : base(vm)
        {
            // The view model is assigned before InitializeComponent so XAML bindings find it as
            // soon as elements are created.
            this.DataContext = this.vm = vm;
            InitializeComponent();
        }
    }
}
