// Stand-in for the outside MVVM framework the package is written on.
using System.Windows.Input;

namespace MVVMFramework.ViewModel
{
    /// <summary>
    /// View model editing one entity for a request. SaveCommand validates, saves and closes the
    /// window with true; CancelCommand closes it with false.
    /// </summary>
    public abstract class EditEntityViewModelBase<T> : ViewModelBase
    {
        private string validationMessage;
        private ICommand saveCommand;
        private ICommand cancelCommand;

        protected EditEntityViewModelBase(T entity, Requests request)
        {
            Entity = entity;
            Request = request;
        }

        public T Entity { get; private set; }

        public Requests Request { get; private set; }

        public string ValidationMessage
        {
            get { return validationMessage; }
            private set
            {
                validationMessage = value;
                OnPropertyChanged(() => ValidationMessage);
            }
        }

        public ICommand SaveCommand
        {
            get
            {
                return saveCommand ?? (saveCommand = new RelayCommand(() =>
                {
                    string message;
                    if (!Validate(Entity, out message))
                    {
                        ValidationMessage = message;
                        OnShowValidationMessage();
                        return;
                    }

                    ValidationMessage = null;
                    if (Save(Entity))
                        RaiseViewCloseRequest(true);
                }));
            }
        }

        public ICommand CancelCommand
        {
            get { return cancelCommand ?? (cancelCommand = new RelayCommand(() => RaiseViewCloseRequest(false))); }
        }

        protected abstract bool Save(T entity);

        protected abstract bool Validate(T entity, out string validationMessage);

        /// <summary>
        /// Called after a failed validation has set ValidationMessage.
        /// </summary>
        protected virtual void OnShowValidationMessage()
        {
        }
    }
}
