/*
 * Tests the database-backed MachineRepository rather than the mock, and each test first stores one
 * energy and one machine. The first test checks that linking and unlinking the energy reaches the
 * database and raises one MachineEnergiesModified event per change. The second checks that each of
 * the four rejection cases throws ArgumentException carrying its own resource message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MachineQA;
using MachineQA.DataAccess;
using MachineQA.Model;
using MachineQA.Properties;
using NUnit.Framework;
using MachineQA.Tests.Mocks;

namespace MachineQATests
{
	[TestFixture]
	public class MachineRepositoryTests
	{
		[Test]
		public void Test()
		{
			Assert.AreEqual(true, true);
		}

		MachineRepository repo;
		Machine machine;
		Energy energy;

		/// <summary>
		/// A fresh database holding one machine and one energy that the machine doesn't have.
		/// </summary>
		void StoreMachineAndEnergy()
		{
			TestDatabase.Create();
			energy = Energy.CreateEnergy(6, new Modality { Name = "photons" });
			// The energy is stored before any link is tried, and the second test relies on this by
			// treating an energy that was made but not stored as unknown.
			new EnergyRepository(ref Constants.entities).AddEnergy(energy);
			machine = Machine.CreateMachine("Linac", Location.CreateLocation("Room 1"), new List<Energy>());
			repo = new MachineRepository(ref Constants.entities);
			repo.AddMachine(machine);
		}

		[Test]
		public void MachineEnergiesAreLinkedAndUnlinkedInTheDatabase()
		{
			StoreMachineAndEnergy();
			var events = new List<MachineEnergiesModifiedEventArgs>();
			// Subscribing before the add captures both changes in order, so events[0] is the add
			// and events[1] the remove.
			repo.MachineEnergiesModified += (sender, e) => events.Add(e);

			repo.AddMachineEnergy(machine, energy);

			// A new QADatabaseEntities instance reads the data back, so the check sees what was
			// saved rather than objects held through Constants.entities. The expected 6 is the
			// value passed to CreateEnergy.
			Assert.AreEqual(6, new QADatabaseEntities().Machines.Single().Energies.Single().value);

			repo.RemoveMachineEnergy(machine, energy);

			Assert.AreEqual(0, new QADatabaseEntities().Machines.Single().Energies.Count);
			Assert.AreEqual(2, events.Count);
			Assert.AreSame(machine, events[0].ModifiedMachine);
			CollectionAssert.AreEqual(new[] { energy }, events[0].AddedEnergies);
			CollectionAssert.AreEqual(new[] { energy }, events[1].RemovedEnergies);
		}

		[Test]
		public void MachineEnergiesNeedAKnownMachineAndAStoredEnergy()
		{
			StoreMachineAndEnergy();
			// This machine is never passed to AddMachine, so the repository must treat it as
			// unknown.
			Machine unknownMachine = new Machine { Name = "Other" };
			// It has the same modality as the stored energy but is never added to a repository, so
			// only its being unstored differs.
			Energy unstoredEnergy = Energy.CreateEnergy(10, energy.Modality);

			Assert.AreEqual(Resources.AddingEnergyToNonExistentMachineArgumentException,
				Assert.Throws<ArgumentException>(() => repo.AddMachineEnergy(unknownMachine, energy)).Message);
			Assert.AreEqual(Resources.AddingNonExistentEnergyArgumentException,
				Assert.Throws<ArgumentException>(() => repo.AddMachineEnergy(machine, unstoredEnergy)).Message);
			Assert.AreEqual(Resources.RemovingEnergyFromNonExistentMachineArgumentException,
				Assert.Throws<ArgumentException>(() => repo.RemoveMachineEnergy(unknownMachine, energy)).Message);
			Assert.AreEqual(Resources.RemovingNonExistentEnergyFromMachineArgumentException,
				Assert.Throws<ArgumentException>(() => repo.RemoveMachineEnergy(machine, unstoredEnergy)).Message);
		}
	}
}
