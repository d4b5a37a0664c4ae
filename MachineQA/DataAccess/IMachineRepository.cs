/*
 * Contract for machine storage plus the links between machines and energies; one event reports
 * machines added or removed, another reports energies attached to or detached from a machine.
 */
using System;
using System.Collections.Generic;
using MachineQA.Model;

namespace MachineQA.DataAccess
{
    public interface IMachineRepository
    {
        event EventHandler<MachineAddedOrRemovedEventArgs> MachineAddedOrRemoved;

        void AddMachine(Machine machine);

        void RemoveMachine(Machine machine);

        List<Machine> GetMachines();

        event EventHandler<MachineEnergiesModifiedEventArgs> MachineEnergiesModified; 

        void AddMachineEnergy(Machine machine, Energy energy);

        void RemoveMachineEnergy(Machine machine, Energy energy);

        bool ContainsMachine(Machine machine);
    }
}
