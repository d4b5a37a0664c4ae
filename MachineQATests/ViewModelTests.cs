/*
 * Each test stores what it needs through a repository on Constants.entities and then asks for a
 * workspace. The MainWindowViewModel is built only at that point, so it loads what was stored.
 * Assertions read back through a fresh QADatabaseEntities to see what reached the database. They
 * subscribe to PropertyChanged to see what a bound view would be told. Where a test must act on
 * the same repository the workspaces listen to, it reaches the main window's private field by
 * reflection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using MachineQA;
using MachineQA.DataAccess;
using MachineQA.Model;
using MachineQA.Properties;
using MachineQA.ViewModel;
using NUnit.Framework;

namespace MachineQATests
{
	/// <summary>
	/// The workspaces as App.OnStartup joins them: one MainWindowViewModel over a fresh database.
	/// </summary>
	[TestFixture]
	public class ViewModelTests
	{
		MainWindowViewModel main;

		[SetUp]
		public void CreateDatabase()
		{
			TestDatabase.Create();
			// Cleared so the next Workspace call builds a main window over the database just
			// created.
			main = null;
		}

		T Workspace<T>()
		{
			if (main == null)
				main = new MainWindowViewModel();
			// Single fails if the main window holds no workspace of the type or more than one.
			return main.Workspaces.OfType<T>().Single();
		}

		void StoreMachine(string name, string locationName)
		{
			new MachineRepository(ref Constants.entities).AddMachine(new Machine { Name = name, Location = Location.CreateLocation(locationName) });
		}

		[Test]
		public void MachinesWorkspaceListsAndSavesMachines()
		{
			StoreMachine("Linac", "Room 1");
			MachinesViewModel machines = Workspace<MachinesViewModel>();
			Assert.AreEqual(new[] { "Linac" }, machines.AllMachines.Select(i => i.Name).ToArray());

			machines.NewMachine.Name = "Linac 2";
			machines.NewMachine.Location = machines.AvailableLocations.Single();
			var changed = new List<string>();
			machines.PropertyChanged += (sender, e) => changed.Add(e.PropertyName);
			// The subscription starts after the form is filled, so only the notifications raised
			// by saving are recorded.
			machines.SaveCommand.Execute(null);

			Assert.AreEqual(new[] { "Linac", "Linac 2" }, machines.AllMachines.Select(i => i.Name).ToArray());
			Assert.AreEqual("Room 1", new QADatabaseEntities().Machines.Single(i => i.Name == "Linac 2").Location.Name);
			Assert.AreEqual("", machines.NewMachine.Name, "the next machine starts empty");
			CollectionAssert.Contains(changed, "NewMachine", "the form isn't told of the next machine");

			// MachinesView's combo keeps showing Room 1, and hands a location on only when one is
			// picked, unless it is told to read AvailableLocations again: its selection then clears
			// and Save stays off until a location is picked.
			machines.NewMachine.Name = "Clinac";
			// When no such notification was raised, the location stays as the save of Linac 2 left
			// it.
			if (changed.Contains("AvailableLocations"))
				machines.NewMachine.Location = machines.AvailableLocations.Single();
			machines.SaveCommand.Execute(null);

			// One row must pair Clinac with Room 1.
			Assert.AreEqual(1, new QADatabaseEntities().Machines.Count(i => i.Name == "Clinac" && i.Location.Name == "Room 1"),
				"the next machine isn't stored at the location the form shows");
		}

		[Test]
		public void MachinesWorkspaceDropsAMachineTheRepositoryRemoves()
		{
			StoreMachine("Linac", "Room 1");
			MachinesViewModel machines = Workspace<MachinesViewModel>();
			// The field is read by reflection so that the removal goes through the very repository
			// whose event the machines workspace handles.
			var repository = (MachineRepository)typeof(MainWindowViewModel)
				.GetField("_machineRepository", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(main);

			repository.RemoveMachine(repository.GetMachines().Single());

			// Nothing else touches the workspace, so the count can drop only through the
			// repository's removal event.
			Assert.AreEqual(0, machines.AllMachines.Count);
		}

		[Test]
		public void MachinesWorkspaceDeletesTheSelectedMachine()
		{
			StoreMachine("Linac", "Room 1");
			StoreMachine("Clinac", "Room 2");
			MachinesViewModel machines = Workspace<MachinesViewModel>();

			machines.AllMachines[0].IsSelected = true;
			// DeleteCommand acts on the machine that has IsSelected set, and removes it from both
			// the list and the database.
			machines.DeleteCommand.Execute(null);

			Assert.AreEqual(new[] { "Clinac" }, machines.AllMachines.Select(i => i.Name).ToArray());
			Assert.AreEqual(new[] { "Clinac" }, new QADatabaseEntities().Machines.Select(i => i.Name).ToArray());

			machines.AllMachines[0].IsSelected = true;
			machines.AllMachines[0].IsSelected = false;
			// Selecting and then deselecting must leave SelectedMachine null, not pointing at the
			// last machine selected.
			Assert.IsNull(machines.SelectedMachine, "a deselected machine stays selected");
		}

		[Test]
		public void MachineLocationMustBeAStoredOne()
		{
			StoreMachine("Linac", "Room 1");
			MachinesViewModel machines = Workspace<MachinesViewModel>();
			MachineViewModel machine = machines.NewMachine;
			// Room 9 is never stored, and its view model gets no repository because only its
			// location is offered to the machine.
			var unknown = new LocationViewModel(Location.CreateLocation("Room 9"), null);

			Assert.AreEqual(Resources.MachineViewModel_Location_Not_Set, machine["Location"]);
			Assert.IsNull(machine.Location);

			// StartsWith leaves room for text that ArgumentException adds after the message, such
			// as a parameter name.
			StringAssert.StartsWith(Resources.LocationDoesntExistError,
				Assert.Throws<ArgumentException>(() => machine.Location = unknown).Message);
			machine.Location = machines.AvailableLocations.Single();

			Assert.AreEqual("Room 1", machine.Location.Name);
		}

		[Test]
		public void MachineSaveRefusesAStoredNameAndStoresANewMachineOnce()
		{
			StoreMachine("Linac", "Room 1");
			MachinesViewModel machines = Workspace<MachinesViewModel>();
			MachineViewModel machine = machines.NewMachine;
			machine.Location = machines.AvailableLocations.Single();
			machine.Name = "Linac";

			// Linac is already stored, so the name check fails and Save throws before storing
			// anything.
			Assert.Throws<InvalidOperationException>(() => machine.Save());

			machine.Name = "Linac 2";
			machine.Save();
			// The second Save finds the machine already stored, so the counts below stay at two
			// rather than three.
			machine.Save();

			Assert.AreEqual(new[] { "Linac", "Linac 2" }, new QADatabaseEntities().Machines.Select(i => i.Name).OrderBy(i => i).ToArray());
			Assert.AreEqual(2, machines.AllMachines.Count);
		}

		[Test]
		public void LocationsWorkspaceSavesANewLocation()
		{
			LocationsViewModel locations = Workspace<LocationsViewModel>();
			LocationViewModel entered = locations.NewLocation;
			entered.Name = "Room 1";
			var changed = new List<string>();
			locations.PropertyChanged += (sender, e) => changed.Add(e.PropertyName);

			locations.SaveCommand.Execute(null);

			Assert.AreEqual(new[] { "Room 1" }, locations.AllLocations.Select(i => i.Name).ToArray());
			Assert.AreEqual("Room 1", new QADatabaseEntities().Locations.Single().Name);
			// NewLocation must be replaced by a fresh, empty view model, and the change announced
			// so the form rebinds.
			Assert.AreNotSame(entered, locations.NewLocation);
			Assert.AreEqual("", locations.NewLocation.Name);
			CollectionAssert.Contains(changed, "NewLocation", "the form isn't told of the next location");
		}

		[Test]
		public void LocationsWorkspaceFollowsTheSelectedLocation()
		{
			new LocationRepository(ref Constants.entities).AddLocation(Location.CreateLocation("Room 1"));
			LocationsViewModel locations = Workspace<LocationsViewModel>();

			locations.AllLocations[0].IsSelected = true;
			Assert.AreSame(locations.AllLocations[0], locations.SelectedLocation);

			locations.AllLocations[0].IsSelected = false;
			Assert.IsNull(locations.SelectedLocation);
		}

		[Test]
		public void LocationsWorkspaceRefusesABlankOrStoredName()
		{
			new LocationRepository(ref Constants.entities).AddLocation(Location.CreateLocation("Room 1"));
			LocationsViewModel locations = Workspace<LocationsViewModel>();

			Assert.AreEqual(Resources.LocationViewmodel_Name_Not_Set, locations.NewLocation["Name"]);
			// A blank name fails first, and the InvalidOperationException from Save reaches the
			// caller of SaveCommand.
			Assert.Throws<InvalidOperationException>(() => locations.SaveCommand.Execute(null));
			locations.NewLocation.Name = "Room 1";
			Assert.AreEqual(Resources.LocationViewmodel_Duplication_Location, locations.NewLocation["Name"]);
			Assert.Throws<InvalidOperationException>(() => locations.SaveCommand.Execute(null));

			// Neither refused save added a row, so only the location stored before the workspace
			// was built remains.
			Assert.AreEqual(1, new QADatabaseEntities().Locations.Count());
		}

		[Test]
		public void EnergiesWorkspaceSeedsA6MVPhotonEnergyOnAnEmptyDatabase()
		{
			EnergiesViewModel energies = Workspace<EnergiesViewModel>();

			// Nothing is stored before the workspace is built, so the workspace adds one default
			// energy together with its modality and unit.
			Assert.AreEqual(1, energies.AllEnergies.Count);
			Energy stored = new QADatabaseEntities().Energies.Single();
			Assert.AreEqual(6, stored.value);
			Assert.AreEqual("photons", stored.Modality.Name);
			Assert.AreEqual("MV", stored.Modality.Unit);
		}

		[Test]
		public void EnergiesWorkspaceAddsNothingWhereEnergiesAreStored()
		{
			new EnergyRepository(ref Constants.entities).AddEnergy(Energy.CreateEnergy(9, new Modality { Name = "electrons" }));

			// With one energy already stored, the workspace adds none, so both the list and the
			// table hold just that one.
			Assert.AreEqual(1, Workspace<EnergiesViewModel>().AllEnergies.Count);
			Assert.AreEqual(1, new QADatabaseEntities().Energies.Count());
		}

		[Test]
		public void CloseRequestReachesAppsHandlerOnce()
		{
			main = new MainWindowViewModel();
			int closed = 0;
			// The handler App.OnStartup attaches: it detaches itself and closes the window.
			EventHandler handler = null;
			// The handler removes itself when it runs, so the second Execute below finds no
			// handler to call.
			handler = delegate { main.RequestClose -= handler; closed++; };
			main.RequestClose += handler;

			main.CloseCommand.Execute(null);
			main.CloseCommand.Execute(null);

			Assert.AreEqual(1, closed);
		}

		[Test]
		public void ClosedWorkspaceLeavesTheMainWindow()
		{
			LocationsViewModel locations = Workspace<LocationsViewModel>();

			locations.CloseCommand.Execute(null);

			// Closing a workspace raises its RequestClose, and the main window takes it out of
			// Workspaces.
			CollectionAssert.DoesNotContain(main.Workspaces, locations);
		}
	}
}
