/*
 * Pairs a display name with the command the UI runs for it, as used for the main window's tab
 * commands.
 */
using System.Windows.Input;
using System;
using System.ComponentModel;

namespace MachineQA.ViewModel
{
    public class CommandViewModel : ViewModelBase
    {
        public CommandViewModel(
          string displayName,
          ICommand command)
        {
            // A null command is rejected here, and the private setter keeps the command fixed
            // afterwards.
            if (command == null)
                throw new ArgumentNullException("command");

            base.DisplayName = displayName;
            this.Command = command;
        }
        private ICommand _command;
        public ICommand Command
        {
            get { return _command; }
            private set { _command = value; }
        }
    }
}
