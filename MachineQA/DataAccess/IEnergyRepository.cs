/*
 * Contract for energy storage: adding, removing, listing and membership checks, plus an event
 * announcing each addition or removal.
 */
using System;
using System.Collections.Generic;
using MachineQA.Model;

namespace MachineQA.DataAccess
{
    public interface IEnergyRepository
    {
        event EventHandler<EnergyAddedOrRemovedEventArgs> EnergyAddedOrRemoved;

        void AddEnergy(Energy energy);

        void RemoveEnergy(Energy energy);

        List<Energy> GetEnergies();

        bool ContainsEnergy(Energy energy);
    }
}
