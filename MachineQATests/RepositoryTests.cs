/*
 * Each test takes one repository through the same cycle on the shared context Constants.entities.
 * It subscribes to the repository's event, adds one entity, then checks it with Contains and by
 * reading it back through a second QADatabaseEntities. It then removes the entity and checks that
 * none of that kind is left. The SetUp rebuilds the database before every test, so GetLocations,
 * GetEnergies and GetMachines are expected to return exactly one row.
 */
using System.Collections.Generic;
using System.Linq;
using MachineQA;
using MachineQA.DataAccess;
using MachineQA.Model;
using NUnit.Framework;

namespace MachineQATests
{
	/// <summary>
	/// The repositories over Constants.entities on a fresh database: what they add is stored, what
	/// they remove is gone, and each change raises their event.
	/// </summary>
	[TestFixture]
	public class RepositoryTests
	{
		[SetUp]
		public void CreateDatabase()
		{
			TestDatabase.Create();
		}

		[Test]
		public void LocationRepositoryStoresListsAndRemovesLocations()
		{
			var repo = new LocationRepository(ref Constants.entities);
			var events = new List<LocationAddedOrRemovedEventArgs>();
			repo.LocationAddedOrRemoved += (sender, e) => events.Add(e);
			Location location = Location.CreateLocation("Room 1");

			repo.AddLocation(location);

			Assert.IsTrue(repo.ContainsLocation(location));
			// A separate context reads from the database, so the name comes from what was written
			// and not from the object the first context still holds.
			QADatabaseEntities other = new QADatabaseEntities();
			Assert.AreEqual("Room 1", new LocationRepository(ref other).GetLocations().Single().Name);

			repo.RemoveLocation(location);

			Assert.IsFalse(repo.ContainsLocation(location));
			Assert.AreEqual(0, new QADatabaseEntities().Locations.Count());
			// Exactly two events arrive in order: the add sets Added to true and the removal sets
			// it to false.
			Assert.AreEqual(new[] { true, false }, events.Select(e => e.Added).ToArray());
			Assert.AreSame(location, events[1].AffectedLocation);
		}

		[Test]
		public void EnergyRepositoryStoresListsAndRemovesEnergies()
		{
			var repo = new EnergyRepository(ref Constants.entities);
			var events = new List<EnergyAddedOrRemovedEventArgs>();
			repo.EnergyAddedOrRemoved += (sender, e) => events.Add(e);
			// The modality is new too, and the read-back below shows it is stored along with the
			// energy.
			Energy energy = Energy.CreateEnergy(6, new Modality { Name = "photons" });

			repo.AddEnergy(energy);

			Assert.IsTrue(repo.ContainsEnergy(energy));
			QADatabaseEntities other = new QADatabaseEntities();
			Energy stored = new EnergyRepository(ref other).GetEnergies().Single();
			Assert.AreEqual(6, stored.value);
			Assert.AreEqual("photons", stored.Modality.Name);

			repo.RemoveEnergy(energy);

			Assert.IsFalse(repo.ContainsEnergy(energy));
			Assert.AreEqual(0, new QADatabaseEntities().Energies.Count());
			Assert.AreEqual(new[] { true, false }, events.Select(e => e.Added).ToArray());
			Assert.AreSame(energy, events[1].AffectedEnergy);
		}

		[Test]
		public void MachineRepositoryStoresListsAndRemovesMachines()
		{
			var repo = new MachineRepository(ref Constants.entities);
			var events = new List<MachineAddedOrRemovedEventArgs>();
			repo.MachineAddedOrRemoved += (sender, e) => events.Add(e);
			// The machine brings its own unsaved location, and the stored copy must come back with
			// it.
			Machine machine = new Machine { Name = "Linac", Location = Location.CreateLocation("Room 1") };

			repo.AddMachine(machine);

			Assert.IsTrue(repo.ContainsMachine(machine));
			QADatabaseEntities other = new QADatabaseEntities();
			Machine stored = new MachineRepository(ref other).GetMachines().Single();
			Assert.AreEqual("Linac", stored.Name);
			Assert.AreEqual("Room 1", stored.Location.Name);

			repo.RemoveMachine(machine);

			Assert.IsFalse(repo.ContainsMachine(machine));
			Assert.AreEqual(0, new QADatabaseEntities().Machines.Count());
			Assert.AreEqual(new[] { true, false }, events.Select(e => e.Added).ToArray());
			// The removal event names the removed machine in NewMachine, as the same instance that
			// was added.
			Assert.AreSame(machine, events[1].NewMachine);
		}
	}
}
