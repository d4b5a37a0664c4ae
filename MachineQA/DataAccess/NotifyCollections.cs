using System;
using System.Collections.Generic;
using MachineQA.Model;

namespace MachineQA.DataAccess
{
    /// <summary>
    /// Custom Event Handling arguement to pass along useful information when the machine's Energies are part
    /// changed.
    /// </summary>
    public class MachineEnergiesModifiedEventArgs : EventArgs
    {
        /// <summary>
        /// Holds the machine and the energies added to and removed from it. The lists are stored as
        /// given, not copied, so later changes by the sender show up in handlers.
        /// </summary>
        private Machine _machine;
        private List<Energy> _addedEnergies;
        private List<Energy> _removedEnergies;

        public MachineEnergiesModifiedEventArgs(Machine machine, List<Energy> addedEnergies, 
            List<Energy> removedEnergies)
        {
            ModifiedMachine = machine;
            AddedEnergies = addedEnergies;
            RemovedEnergies = removedEnergies;
        }

        public Machine ModifiedMachine
        {
            get { return _machine; }
            // Private setters keep the values fixed once the constructor has run.
            private set { _machine = value; }
        }

        public List<Energy> AddedEnergies
        {
            get { return _addedEnergies; }
            private set { _addedEnergies = value; }
        }

        public List<Energy> RemovedEnergies
        {
            get { return _removedEnergies; }
            private set { _removedEnergies = value; }
        }
    }

    /// <summary>
    /// Custom Event Handling arguement to pass along useful information when a Location is added or removed.
    /// </summary>
    public class LocationAddedOrRemovedEventArgs : EventArgs
    {
        private Location _affectedLocation;
        private bool _added;

        /// <summary>
        /// added is true when the location was added and false when it was removed.
        /// </summary>
        public LocationAddedOrRemovedEventArgs(Location affectedLocation, bool added)
        {
            AffectedLocation = affectedLocation;
            Added = added;
        }

        public Location AffectedLocation
        {
            get { return _affectedLocation; }
            private set { _affectedLocation = value; }
        }

        public bool Added
        {
            get { return _added; }
            private set { _added = value; }
        }
    }

    /// <summary>
    /// Custom Event Handling arguement to pass along useful information when an Energy is added or removed.
    /// </summary>
    public class EnergyAddedOrRemovedEventArgs : EventArgs
    {
        private Energy _affectedEnergy;
        private bool _added;

        /// <summary>
        /// added is true when the energy was added and false when it was removed.
        /// </summary>
        public EnergyAddedOrRemovedEventArgs(Energy affectedEnergy, bool added)
        {
            AffectedEnergy = affectedEnergy;
            Added = added;
        }

        public Energy AffectedEnergy
        {
            get { return _affectedEnergy; }
            private set { _affectedEnergy = value; }
        }

        public bool Added
        {
            get { return _added; }
            private set { _added = value; }
        }
    }
}