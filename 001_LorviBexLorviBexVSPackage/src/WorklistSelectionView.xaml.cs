/*
 * Hosts the worklist picker window, handing its view model to the base window and using it as the
 * data context.
 */
using System.Windows;
using System.Windows.Controls;

namespace LorviBex.LorviBex_VSPackage
{
    using MVVMFramework;
    using MVVMFramework.View;
    using MVVMFramework.ViewModel;
    
    /// <summary>
    /// Interaction logic for WorklistSelectionView.xaml
    /// </summary>
    partial class WorklistSelectionView : WindowBase
    {
        private readonly WorklistSelectionVM vm;

        public WorklistSelectionView(WorklistSelectionVM vm)
            : base(vm)
        {
            // Set before InitializeComponent so bindings resolve against the view model from the
            // start.
            this.DataContext = this.vm = vm;
            InitializeComponent();
        }
    }
}
