using System;
using System.Windows.Input;

namespace MachineQA.ViewModel
{
    /// <summary>
    /// A view model that the UI can ask to close: CloseCommand raises RequestClose, and whoever
    /// shows the workspace removes it.
    /// </summary>
    public abstract class WorkspaceViewModel : ViewModelBase
    {
        RelayCommand _closeCommand;

        public event EventHandler RequestClose;

        public ICommand CloseCommand
        {
            get
            {
                if (_closeCommand == null)
                    _closeCommand = new RelayCommand(param => this.OnRequestClose());
                return _closeCommand;
            }
        }

        void OnRequestClose()
        {
            if (RequestClose != null)
                RequestClose(this, EventArgs.Empty);
        }
    }
}
