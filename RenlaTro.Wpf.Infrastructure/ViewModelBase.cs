namespace RenlaTro.Wpf.Infrastructure
{
    using System;
    using System.ComponentModel;
    using System.Linq.Expressions;

    /// <summary>
    /// Base of the view models: a display name and property change notices named by expression.
    /// Touches no WPF type.
    /// </summary>
    public abstract class ViewModelBase : IViewModel
    {
        private string _displayName;

        protected ViewModelBase(string displayName)
        {
            _displayName = displayName;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public string DisplayName
        {
            get { return _displayName; }
            set
            {
                _displayName = value;
                RaisePropertyChanged(() => DisplayName);
            }
        }

        /// <summary>
        /// Takes a property access such as <c>() => DisplayName</c>.
        /// </summary>
        protected void RaisePropertyChanged<T>(Expression<Func<T>> propertyExpression)
        {
            RaisePropertyChanged(((MemberExpression)propertyExpression.Body).Member.Name);
        }

        protected void RaisePropertyChanged(string propertyName)
        {
            var handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
