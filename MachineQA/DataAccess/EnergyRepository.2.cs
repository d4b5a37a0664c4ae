/*
 * Keeps an in-memory list of Energy entities loaded from the shared entity context and mirrors
 * each add or remove into that context, saving at once and then raising EnergyAddedOrRemoved. The
 * list and the context are changed together in each call, and GetEnergies hands out copies so
 * callers cannot alter the cached list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MachineQA.Model;
using MachineQA.Properties;

namespace MachineQA.DataAccess
{
    public class EnergyRepository: IEnergyRepository

    {
        #region Public Members
        
        #region EnergyAddedOrRemoved handler

        public event EventHandler<EnergyAddedOrRemovedEventArgs> EnergyAddedOrRemoved;

        #endregion

        #region Constructor

        public EnergyRepository(ref QADatabaseEntities entityModel)
        {
            _entityModel = entityModel;
            // Snapshot taken once at construction; entities added to the context by other code do
            // not appear in this list.
            _energies = _entityModel.Energies.ToList();
        }

        #endregion

        #region AddEnergy

        public void AddEnergy(Energy energy)
        {
            // An energy whose name is already stored is skipped silently, with no save and no
            // event.
            if (!ContainsEnergy(energy))
            {
                _energies.Add(energy);
                _entityModel.Energies.AddObject(energy);
                _entityModel.SaveChanges();
                // The event is raised only after SaveChanges returns.
                if (EnergyAddedOrRemoved != null)
                    EnergyAddedOrRemoved(this, new EnergyAddedOrRemovedEventArgs(energy, true));
            }
        }
        #endregion

        #region RemoveEnergy

        public void RemoveEnergy(Energy energyToRemove)
        {

            if (ContainsEnergy(energyToRemove))
            {
                _energies.Remove(energyToRemove);
                _entityModel.DeleteObject(energyToRemove);
                _entityModel.SaveChanges();

                if (EnergyAddedOrRemoved != null)
                    EnergyAddedOrRemoved(this, new EnergyAddedOrRemovedEventArgs(energyToRemove, false));
            }
        }

        #endregion

        #region GetEnergies

        public List<Energy> GetEnergies()
        {
            return new List<Energy>(_energies);
        }
        #endregion

        #region ContainsEnergy
        /// <summary>
        /// Matches by Name against the context's Energies set rather than the cached list, so a
        /// different object with a stored name still counts as contained; enumerating the set
        /// queries the database.
        /// </summary>
        public bool ContainsEnergy(Energy energy)
        {
            foreach (var eng in _entityModel.Energies)
            {
                if (eng.Name == energy.Name)
                    return true;
            }
            return false;
        }
        #endregion

        #endregion

        #region Private Members
        private readonly List<Energy> _energies;
        private readonly QADatabaseEntities _entityModel;
        #endregion

    }
}
