// Stand-in for the outside MVVM framework the package is written on.
using System.Windows;
using MVVMFramework.ViewCommands;

namespace MVVMFramework.View
{
    /// <summary>
    /// Window showing a view model: takes its title, closes with the dialog result it asks for,
    /// and on load initializes it (refreshing a browsing view model unless RefreshViewModelOnLoad
    /// is false) before OnViewLoaded runs.
    /// </summary>
    public class WindowBase : Window
    {
        private readonly ViewModelBase viewModel;

        public WindowBase(ViewModelBase viewModel)
        {
            this.viewModel = viewModel;
            this.RefreshViewModelOnLoad = true;
            this.Title = viewModel.Title;

            viewModel.ViewCloseRequest += viewModel_ViewCloseRequest;
            this.Loaded += (s, e) =>
            {
                viewModel.OnViewLoaded(RefreshViewModelOnLoad);
                OnViewLoaded();
            };
            this.Closed += (s, e) => viewModel.ViewCloseRequest -= viewModel_ViewCloseRequest;
        }

        public bool RefreshViewModelOnLoad { get; set; }

        public T VM<T>()
        {
            return (T)(object)viewModel;
        }

        protected virtual void OnViewLoaded()
        {
        }

        private void viewModel_ViewCloseRequest(object sender, ViewCloseRequestEventArgs e)
        {
            // Shown with ShowDialog: setting DialogResult closes the window.
            this.DialogResult = e.DialogResult;
        }
    }
}
