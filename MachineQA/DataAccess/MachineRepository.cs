/*
 * Holds a cached list of Machine entities from the shared entity context and writes every add,
 * remove and energy-link change through that context with an immediate SaveChanges. Machine
 * membership uses the cached list's Contains, by object equality rather than by name. Energy link
 * changes are checked first: the machine must be in the cache and the energy in the context's
 * Energies set, otherwise an ArgumentException is thrown. Events fire only after a save, and only
 * when something changed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using MachineQA.Model;
using MachineQA.Properties;

namespace MachineQA.DataAccess
{
    public class MachineRepository: IMachineRepository
    {
        public MachineRepository(ref QADatabaseEntities entityModel)
        {
            // Loaded once here; AddMachine and RemoveMachine keep it in step with the context
            // afterwards.
            _machines = entityModel.Machines.ToList();
            _entities = entityModel;
        }

        #region IMachineRepository Members

        public event EventHandler<MachineAddedOrRemovedEventArgs> MachineAddedOrRemoved;

        public void AddMachine(Machine machine)
        {
            // Adding a machine that is already cached does nothing and raises no event.
            if (!_machines.Contains(machine))
            {
                _machines.Add(machine);
                _entities.AddToMachines(machine);
                _entities.SaveChanges();

                if (MachineAddedOrRemoved != null)
                    MachineAddedOrRemoved(this, new MachineAddedOrRemovedEventArgs(machine, true));
            }
        }

        public void RemoveMachine(Machine machine)
        {
            if (_machines.Contains(machine))
            {
                _machines.Remove(machine);
                _entities.DeleteObject(machine);
                _entities.SaveChanges();

                if (MachineAddedOrRemoved != null)
                    MachineAddedOrRemoved(this, new MachineAddedOrRemovedEventArgs(machine, false));
            }
        }

        public List<Machine> GetMachines()
        {
            return new List<Machine>(_machines);
        }

        public event EventHandler<MachineEnergiesModifiedEventArgs> MachineEnergiesModified;

        public void AddMachineEnergy(Machine machine, Energy energy)
        {
            if (!_machines.Contains(machine))
            {
                throw new ArgumentException(Resources.AddingEnergyToNonExistentMachineArgumentException);
            }
            // Enumerates the whole Energies set from the database to test membership by the
            // entity's equality.
            if (!_entities.Energies.AsEnumerable().Contains(energy))
            {
                throw new ArgumentException(Resources.AddingNonExistentEnergyArgumentException);
            }
            // Adding an energy the machine already has is a no-op with no save and no event.
            if (!(_machines.Find(i => (i == machine)).Energies.Contains(energy)))
            {
                _machines.First(i => (i == machine)).Energies.Add(energy);
                _entities.SaveChanges();

                // The event carries a one-item added list and an empty removed list;
                // RemoveMachineEnergy sends the reverse.
                if (MachineEnergiesModified != null)
                    MachineEnergiesModified(this, new MachineEnergiesModifiedEventArgs(machine, new List<Energy>{energy}, new List<Energy>()));
            }
        }

        public void RemoveMachineEnergy(Machine machine, Energy energy)
        {
            if (!_machines.Contains(machine))
            {
                throw new ArgumentException(Resources.RemovingEnergyFromNonExistentMachineArgumentException);
            }
            if (!_entities.Energies.AsEnumerable().Contains(energy))
            {
                throw new ArgumentException(Resources.RemovingNonExistentEnergyFromMachineArgumentException);
            }
            // Removing an energy the machine does not have is a no-op with no save and no event.
            if (_machines.First(i => i == machine).Energies.Contains(energy))
            {
                _machines.First(i => i == machine).Energies.Remove(energy);
                _entities.SaveChanges();

                if (MachineEnergiesModified != null)
                    MachineEnergiesModified(this, new MachineEnergiesModifiedEventArgs(machine, new List<Energy>(), new List<Energy>{energy}));
            }
        }

        public bool ContainsMachine(Machine machine)
        {
            return _machines.Contains(machine);
        }

        #endregion

        #region Private Members
        private readonly List<Machine> _machines;
        private readonly QADatabaseEntities _entities;
        #endregion
    }
}
