/*
 * A SetUp stores one machine with its location and one energy with its modality in a fresh
 * database. Each test then builds unsaved entities and reads their IDataErrorInfo indexer,
 * expecting the Resources message for a broken rule, or IsValid or null otherwise.
 */
using System.Linq;
using MachineQA;
using MachineQA.DataAccess;
using MachineQA.Model;
using MachineQA.Properties;
using NUnit.Framework;

namespace MachineQATests
{
	/// <summary>
	/// The entities' IDataErrorInfo checks against what the database holds.
	/// </summary>
	[TestFixture]
	public class ValidationTests
	{
		Energy storedEnergy;

		/// <summary>
		/// A fresh database holding the location "Room 1" with the machine "Linac", and a 6 MV
		/// photon energy.
		/// </summary>
		[SetUp]
		public void StoreLocationMachineAndEnergy()
		{
			TestDatabase.Create();
			new MachineRepository(ref Constants.entities).AddMachine(new Machine { Name = "Linac", Location = Location.CreateLocation("Room 1") });
			storedEnergy = Energy.CreateEnergy(6, new Modality { Name = "photons" });
			new EnergyRepository(ref Constants.entities).AddEnergy(storedEnergy);
		}

		[Test]
		public void LocationAndMachineNamedLikeAStoredOneAreDuplicates()
		{
			// Neither object is added, so the error comes only from its name matching the row the
			// SetUp stored.
			Assert.AreEqual(Resources.DuplicateLocationValidationError, Location.CreateLocation("Room 1")["Name"]);
			Assert.AreEqual(Resources.DuplicateMachineValidationError, new Machine { Name = "Linac" }["Name"]);
			Assert.IsTrue(Location.CreateLocation("Room 2").IsValid);
			Assert.IsTrue(new Machine { Name = "Linac 2" }.IsValid);
			// The stored machine is checked against a table that holds it, and it still must count
			// as valid.
			Assert.IsTrue(Constants.entities.Machines.Single().IsValid, "a stored machine clashes with itself");
		}

		[Test]
		public void EnergyNeedsANonNegativeValueAndAStoredModality()
		{
			Modality photons = storedEnergy.Modality;

			Assert.AreEqual(Resources.InvalidEnergyValueValidationError, Energy.CreateEnergy(-1, photons)["value"]);
			Assert.AreEqual(Resources.ModalityDoesntExistValidationError, Energy.CreateEnergy(6, new Modality { Name = "protons" })["Modality"]);
			// An energy with no modality at all gets the same message as one whose modality isn't
			// stored.
			Assert.AreEqual(Resources.ModalityDoesntExistValidationError, new Energy { value = 6 }["Modality"]);
			// Zero passes while -1 fails, so the lower bound includes zero.
			Assert.IsTrue(Energy.CreateEnergy(0, photons).IsValid);
		}

		[Test]
		public void MachineEnergiesMustBeStoredAndNotRepeated()
		{
			Energy sameEnergy = Energy.CreateEnergy(6, storedEnergy.Modality);
			// sameEnergy becomes a second stored row with the same value and modality as
			// storedEnergy.
			new EnergyRepository(ref Constants.entities).AddEnergy(sameEnergy);
			Machine repeated = new Machine { Name = "Linac 2" };
			repeated.Energies.Add(storedEnergy);
			repeated.Energies.Add(sameEnergy);
			Machine unstored = new Machine { Name = "Linac 3" };
			unstored.Energies.Add(Energy.CreateEnergy(10, storedEnergy.Modality));
			Machine valid = new Machine { Name = "Linac 4" };
			valid.Energies.Add(storedEnergy);

			// Two different stored rows with equal value and modality count as a repeat, and the
			// 10 MV energy is never added, so it fails as unstored.
			Assert.AreEqual(Resources.DuplicateMachineEnergyValidationError, repeated["Energies"]);
			Assert.AreEqual(Resources.EnergyDoesntExistError, unstored["Energies"]);
			Assert.IsNull(valid["Energies"]);
		}
	}
}
