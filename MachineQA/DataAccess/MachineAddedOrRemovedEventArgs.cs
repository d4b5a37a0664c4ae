using System;
using MachineQA.Model;

namespace MachineQA.DataAccess
{
    /// <summary>
    /// Raised when a Machine is added to or
    /// removed from the repository.
    /// </summary>
    public class MachineAddedOrRemovedEventArgs : EventArgs
    {
        #region Fields

        Machine newMachine;
        bool added;
        #endregion // Fields
        #region Constructor
        /// <summary>
        /// Added true means NewMachine was just stored; false means it was just removed, despite
        /// the property's name.
        /// </summary>
        public MachineAddedOrRemovedEventArgs(Machine newMachine, bool added)
        {
            this.NewMachine = newMachine;
            this.Added = added;
        }
        #endregion // Constructor
        #region Properties
        /// <summary>
        /// Gets the affected Machine.
        /// </summary>
        public Machine NewMachine
        {
            get { return newMachine; }
            private set { newMachine = value; }
        }
        /// <summary>
        /// Returns true if the Machine was added,
        /// false if removed.
        /// </summary>
        public bool Added
        {
            get { return added; }
            private set { added = value; }
        }
        #endregion // Properties
    }
}
