// Stand-in for the outside MVVM framework the package is written on.
using System;
using MVVMFramework.ViewCommands;
using MVVMFramework.ViewModel;

namespace MVVMFramework
{
    /// <summary>
    /// Base of the view models a WindowBase shows: the window title, the request to close the
    /// window, and lookups loaded once before first use.
    /// </summary>
    public abstract class ViewModelBase : NotifyPropertyChangedBase
    {
        private bool initialized;

        /// <summary>
        /// Raised by RaiseViewCloseRequest; the window showing this view model closes on it.
        /// </summary>
        public event EventHandler<ViewCloseRequestEventArgs> ViewCloseRequest;

        public string Title
        {
            get { return GetTitle(); }
        }

        protected abstract string GetTitle();

        protected virtual void OnRegisterDependencies()
        {
        }

        protected virtual void LoadLookups()
        {
        }

        protected void RaiseViewCloseRequest(bool dialogResult)
        {
            var handler = ViewCloseRequest;
            if (handler != null)
                handler(this, new ViewCloseRequestEventArgs(dialogResult));
        }

        /// <summary>
        /// Registers dependencies and loads lookups on the first call only.
        /// </summary>
        protected void EnsureInitialized()
        {
            if (initialized)
                return;

            initialized = true;
            OnRegisterDependencies();
            LoadLookups();
        }

        /// <summary>
        /// Called by WindowBase once the window is loaded.
        /// </summary>
        internal virtual void OnViewLoaded(bool refresh)
        {
            EnsureInitialized();
        }
    }
}
