using System;
using System.ComponentModel;
using System.Diagnostics;

namespace MachineQA.ViewModel
{
    /// <summary>
    /// Base of all view models: a display name, property change notification and disposal.
    /// </summary>
    public abstract class ViewModelBase : INotifyPropertyChanged, IDisposable
    {
        private string _displayName;

        /// <summary>
        /// The name the UI shows for this view model; derived classes may override it.
        /// </summary>
        public virtual string DisplayName
        {
            get { return _displayName; }
            protected set { _displayName = value; }
        }

        /// <summary>
        /// Fails in debug builds when this object has no public property of the given name.
        /// </summary>
        [Conditional("DEBUG")]
        [DebuggerStepThrough]
        public void VerifyPropertyName(string propertyName)
        {
            if (TypeDescriptor.GetProperties(this)[propertyName] == null)
                Debug.Fail("Invalid property name: " + propertyName);
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        public void Dispose()
        {
            this.OnDispose();
        }

        /// <summary>
        /// Derived classes release their event subscriptions here.
        /// </summary>
        protected virtual void OnDispose()
        {
        }
    }
}
