/*
 * In-memory IMachineRepository for tests that holds machines and a catalogue of known energies,
 * and links energies to machines. Adding or removing a machine, or linking or unlinking an energy,
 * fires the matching event only when something changes. Each energy call first checks that the
 * machine is in the list and then that the energy is in the catalogue, and throws
 * ArgumentException with a resource message otherwise. So a machine must be added before energies
 * are linked to it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MachineQA.DataAccess;
using MachineQA.Model;
using MachineQA.Properties;

namespace MachineQA.Tests.Mocks
{
	public class MockMachineRepository : IMachineRepository
	{
		private readonly List<Machine> _machines;
		private readonly List<Energy> _energies;

		public MockMachineRepository(List<Machine> machines, List<Energy> energies)
		{
			// Unlike the location mock, the machines list is kept by reference, so the caller's
			// list sees every add and remove made here.
			_machines = machines;
			// A null energies list becomes empty, so every later energy call then fails the
			// catalogue check and throws.
			_energies = energies ?? new List<Energy>();
		}

		#region Implementation of IMachineRepository

		public event EventHandler<MachineAddedOrRemovedEventArgs> MachineAddedOrRemoved;
		public void AddMachine(Machine machine)
		{
			if (!_machines.Contains(machine))
			{
				_machines.Add(machine);
				if (MachineAddedOrRemoved != null)
					MachineAddedOrRemoved(this, new MachineAddedOrRemovedEventArgs(machine, true));
			}
		}

		public void RemoveMachine(Machine machine)
		{
			if (machine == null)
				throw new ArgumentNullException("machine");

			if (_machines.Contains(machine))
			{
				_machines.Remove(machine);
				if (MachineAddedOrRemoved != null)
					MachineAddedOrRemoved(this, new MachineAddedOrRemovedEventArgs(machine, false));
			}
		}

		public List<Machine> GetMachines()
		{
			return _machines;
		}

		public event EventHandler<MachineEnergiesModifiedEventArgs> MachineEnergiesModified;
		public void AddMachineEnergy(Machine machine, Energy energy)
		{
			// This check runs first, so a call with both an unknown machine and an unknown energy
			// reports the machine message.
			if (!_machines.Contains(machine))
				throw new ArgumentException(Resources.AddingEnergyToNonExistentMachineArgumentException);

			if (!_energies.Contains(energy))
				throw new ArgumentException(Resources.AddingNonExistentEnergyArgumentException);

			if (!_machines.First(i => i == machine).Energies.Contains(energy))
			{
				_machines.First(i => i == machine).Energies.Add(energy);
				// The event lists the one new energy as added and none as removed, and
				// RemoveMachineEnergy mirrors this with the energy as removed.
				if (MachineEnergiesModified != null)
					MachineEnergiesModified(this, new MachineEnergiesModifiedEventArgs(machine, new List<Energy> {energy}, new List<Energy>()));
			}
		}

		public void RemoveMachineEnergy(Machine machine, Energy energy)
		{
			if (!_machines.Contains(machine))
				throw new ArgumentException(Resources.RemovingEnergyFromNonExistentMachineArgumentException);

			if (!_energies.Contains(energy))
				throw new ArgumentException(Resources.RemovingNonExistentEnergyFromMachineArgumentException);

			if (_machines.First(i => i == machine).Energies.Contains(energy))
			{
				_machines.First(i => i == machine).Energies.Remove(energy);
				if (MachineEnergiesModified != null)
					MachineEnergiesModified(this, new MachineEnergiesModifiedEventArgs(machine, new List<Energy>(), new List<Energy>{energy}));
			}
		}

		#endregion


		public bool ContainsMachine(Machine machine)
		{
			return _machines.Contains(machine);
		}
	}
}
