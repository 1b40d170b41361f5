// Stand-in for the outside MVVM framework the package is written on.
using System;
using System.ComponentModel;
using System.Linq.Expressions;

namespace MVVMFramework.ViewModel
{
    /// <summary>
    /// Raises PropertyChanged by name or from a property expression such as () => Name.
    /// </summary>
    public abstract class NotifyPropertyChangedBase : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string propertyName)
        {
            var handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }

        protected void OnPropertyChanged<T>(Expression<Func<T>> property)
        {
            OnPropertyChanged(((MemberExpression)property.Body).Member.Name);
        }
    }
}
