// Stand-in for the outside MVVM framework the package is written on.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using System.Windows.Threading;

namespace MVVMFramework.ViewModel
{
    /// <summary>
    /// View model browsing a list of entities: loads them (on a worker thread when
    /// IsAsyncLoading), keeps the current entry across reloads, and adds, edits and deletes
    /// entries through the derived class.
    /// </summary>
    public abstract class BrowseEntitiesViewModel<T> : ViewModelBase
    {
        private readonly BrowseEntity<T> entities;
        private string loadingError;
        private int loadVersion;

        private ICommand refreshCommand;
        private ICommand addCommand;
        private ICommand editCommand;
        private ICommand deleteCommand;

        protected BrowseEntitiesViewModel()
        {
            entities = new BrowseEntity<T>(CompareEntities);
            entities.CurrentChanged += (s, e) => OnCurrentEntityChanged();
        }

        public BrowseEntity<T> Entities
        {
            get { return entities; }
        }

        /// <summary>
        /// When true, LoadEntities runs on a worker thread and the result is applied on the UI
        /// dispatcher.
        /// </summary>
        public bool IsAsyncLoading { get; set; }

        public string LoadingError
        {
            get { return loadingError; }
            set
            {
                loadingError = value;
                OnPropertyChanged(() => LoadingError);
            }
        }

        public virtual ICommand RefreshCommand
        {
            get { return refreshCommand ?? (refreshCommand = new RelayCommand(() => Refresh(true))); }
        }

        /// <summary>
        /// Runs RunRequest(null, Requests.Add) and adds the result as the current entry.
        /// </summary>
        public ICommand AddCommand
        {
            get { return addCommand ?? (addCommand = new RelayCommand(() => runRequest(default(T), Requests.Add))); }
        }

        /// <summary>
        /// Runs RunRequest(Current, Requests.Edit) and puts the result in Current's place.
        /// </summary>
        public ICommand EditCommand
        {
            get
            {
                return editCommand ?? (editCommand = new RelayCommand(() =>
                {
                    if (Entities.Current != null)
                        runRequest(Entities.Current, Requests.Edit);
                }));
            }
        }

        /// <summary>
        /// Runs DeleteEntity(Current) and removes the entry when it returns true.
        /// </summary>
        public ICommand DeleteCommand
        {
            get
            {
                return deleteCommand ?? (deleteCommand = new RelayCommand(() =>
                {
                    var entity = Entities.Current;
                    if (entity == null)
                        return;

                    try
                    {
                        if (DeleteEntity(entity))
                            Entities.Remove(entity);
                    }
                    catch (Exception ex)
                    {
                        if (!HandleDeleteException(ex))
                            throw;
                    }
                }));
            }
        }

        public void Refresh(bool force)
        {
            RefreshEntities(force);
        }

        protected abstract IEnumerable<T> LoadEntities();

        protected abstract bool CompareEntities(T obj1, T obj2);

        protected abstract bool RunRequest(T entity, Requests request, out T result);

        protected abstract bool DeleteEntity(T entity);

        protected abstract bool HandleDeleteException(Exception ex);

        /// <summary>
        /// Returns true when the exception was dealt with; false lets it propagate.
        /// </summary>
        protected virtual bool HandleRunRequestException(Requests request, T entity, Exception ex)
        {
            return false;
        }

        /// <summary>
        /// Puts the message into LoadingError; returning false rethrows the exception on the UI
        /// thread.
        /// </summary>
        protected virtual bool HandleLoadException(Exception ex)
        {
            LoadingError = GetExceptionMessage(ex);
            return true;
        }

        protected virtual void OnRefreshingEntities(object state)
        {
        }

        protected virtual void OnRefreshedEntities(object state)
        {
        }

        protected virtual void OnCurrentEntityChanged()
        {
        }

        /// <summary>
        /// Loads the entities and refills Entities, keeping Current by CompareEntities. Only the
        /// latest of overlapping asynchronous loads is applied.
        /// </summary>
        protected virtual void RefreshEntities(object state = null)
        {
            EnsureInitialized();
            OnRefreshingEntities(state);

            LoadingError = null;
            Entities.Loading = true;
            var version = ++loadVersion;

            if (!IsAsyncLoading)
            {
                List<T> result = null;
                try
                {
                    result = LoadEntities().ToList();
                }
                catch (Exception ex)
                {
                    applyLoad(null, ex, state);
                    return;
                }
                applyLoad(result, null, state);
                return;
            }

            var dispatcher = Application.Current != null ? Application.Current.Dispatcher : Dispatcher.CurrentDispatcher;
            Task.Run(() =>
            {
                List<T> result = null;
                Exception error = null;
                try
                {
                    result = LoadEntities().ToList();
                }
                catch (Exception ex)
                {
                    error = ex;
                }

                dispatcher.BeginInvoke(new Action(() =>
                {
                    if (version == loadVersion)
                        applyLoad(result, error, state);
                }));
            });
        }

        /// <summary>
        /// The messages of the exception and its inner exceptions, one a line.
        /// </summary>
        protected string GetExceptionMessage(Exception ex)
        {
            var messages = new List<string>();
            for (var e = ex; e != null; e = e.InnerException)
            {
                if (!(e is AggregateException))
                    messages.Add(e.Message);
            }

            return string.Join(Environment.NewLine, messages);
        }

        internal override void OnViewLoaded(bool refresh)
        {
            base.OnViewLoaded(refresh);
            if (refresh)
                RefreshEntities();
        }

        private void applyLoad(List<T> result, Exception error, object state)
        {
            Entities.Loading = false;
            if (error != null)
            {
                if (!HandleLoadException(error))
                    ExceptionDispatchInfo.Capture(error).Throw();
            }
            else
            {
                Entities.Refill(result, true);
            }

            OnRefreshedEntities(state);
        }

        private void runRequest(T entity, Requests request)
        {
            try
            {
                T result;
                if (!RunRequest(entity, request, out result) || result == null)
                    return;

                var index = entity == null ? -1 : Entities.IndexOf(entity);
                if (index >= 0)
                    Entities[index] = result;
                else
                    Entities.Add(result);
                Entities.Current = result;
            }
            catch (Exception ex)
            {
                if (!HandleRunRequestException(request, entity, ex))
                    throw;
            }
        }
    }
}
