/*
 * Keeps a list of energies loaded once from the entity context and mirrors each add or remove into
 * that context, saving straight away and then raising EnergyAddedOrRemoved. The list and the
 * context stay in step only through AddEnergy and RemoveEnergy.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MachineQA.Model;

namespace MachineQA.DataAccess
{
    public class EnergyRepository : IEnergyRepository
    {

        private readonly List<Energy> _energies;
        private readonly QADatabaseEntities _entities;

        #region Constructors

        public EnergyRepository(ref QADatabaseEntities entityModel)
        {
            // Snapshot taken once, so energies added to entityModel elsewhere later never appear
            // in _energies.
            _energies = entityModel.Energies.ToList();
            _entities = entityModel;
        }
        #endregion

        #region IEnergyRepository Members

        public event EventHandler<EnergyAddedOrRemovedEventArgs> EnergyAddedOrRemoved;
        public void AddEnergy(Energy energy)
        {
            // A duplicate, judged by Energy's equality, is ignored with no save and no event.
            if (!_energies.Contains(energy))
            {
                _energies.Add(energy);
                _entities.AddToEnergies(energy);
                _entities.SaveChanges();

                // Raised only after SaveChanges returns; if the save throws, the energy is already
                // in _energies and no event fires.
                if (EnergyAddedOrRemoved != null)
                    EnergyAddedOrRemoved(this, new EnergyAddedOrRemovedEventArgs(energy, true));
            }
        }

        public void RemoveEnergy(Energy energy)
        {
            if (_energies.Contains(energy))
            {
                _energies.Remove(energy);
                _entities.DeleteObject(energy);
                _entities.SaveChanges();
                if (EnergyAddedOrRemoved != null)
                    EnergyAddedOrRemoved(this, new EnergyAddedOrRemovedEventArgs(energy, false));
            }

        }

        public List<Energy> GetEnergies()
        {
            // A copy, so callers can't change the cached list, though the Energy objects are
            // shared.
            return new List<Energy>(_energies);
        }

        public bool ContainsEnergy(Energy energy)
        {
            return _energies.Contains(energy);
        }
        #endregion
    }
}
