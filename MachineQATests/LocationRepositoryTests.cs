/*
 * NUnit tests of MockLocationRepository in which each test builds a repository from an empty list.
 * They check counts and ContainsLocation after adding, adding twice and removing locations. Setup
 * remakes both sample locations before every test, so no test sees changes made by another.
 */
using System.Collections.Generic;
using System.Linq;
using MachineQA.Model;
using MachineQA.Tests.Mocks;
using NUnit.Framework;

namespace MachineQATests
{
	[TestFixture]
	public class LocationRepositoryTests
	{
		Location DummyLocation;
		/// <summary>
		/// Its Id and Name differ from the first location, so the containment test can show that a
		/// location never added is not reported.
		/// </summary>
		Location SecondDummyLocation;
		MockLocationRepository repo;
		[SetUp]
		public void Setup()
		{
			DummyLocation = new Location();
			DummyLocation.Id = 5;
			DummyLocation.Name = "somewhere";
			
			SecondDummyLocation = new Location();
			SecondDummyLocation.Id = 10;
			SecondDummyLocation.Name = "somewhereelse";
		}

		List<Machine> EmptyMachineList = new List<Machine>();
		/// <summary>
		/// This list is shared by the tests, but the mock copies the list it is given, so adds made
		/// in one test leave it empty for the next.
		/// </summary>
		List<Location> EmptyLocationList = new List<Location>();

		[Test]
		public void AddLocationToEmptyRepoTest()
		{
			repo = new MockLocationRepository(EmptyLocationList);

			Assert.AreEqual(0, repo.GetLocations().Count(), "Location isn't empty after creation with empty list");

			repo.AddLocation(DummyLocation);

			Assert.AreEqual(1, repo.GetLocations().Count(), "Location repo doesn't contain one element after first insert");
			Assert.AreEqual(repo.GetLocations().First(), DummyLocation, "Added location doesn't match with what is in the repo");
		}

		[Test]
		public void AddDuplicateLocationToRepoTest()
		{
			repo = new MockLocationRepository(EmptyLocationList);

			repo.AddLocation(DummyLocation);
			// The second add finds the location already present and is skipped, so the count stays
			// at 1.
			repo.AddLocation(DummyLocation);

			Assert.AreEqual(1, repo.GetLocations().Count());
			Assert.AreEqual(true, repo.ContainsLocation(DummyLocation));
		}

		[Test]
		public void RemoveLocationFromEmptyRepoTest()
		{
			repo = new MockLocationRepository(EmptyLocationList);

			// Removing a location the repository doesn't hold does nothing, and the test relies on
			// it not throwing.
			repo.RemoveLocation(DummyLocation);

			Assert.AreEqual(0, repo.GetLocations().Count(), "Repo contains something when created with empty list.");

			repo.AddLocation(DummyLocation);
			repo.RemoveLocation(DummyLocation);

			Assert.AreEqual(false, repo.ContainsLocation(DummyLocation), "Repo still contains item after remove called on it.");
		}

		[Test]
		public void LocationRepositoryContainsOnlyShowsThingsInRepo()
		{
			repo = new MockLocationRepository(EmptyLocationList);

			repo.AddLocation(DummyLocation);


			Assert.AreEqual(true, repo.ContainsLocation(DummyLocation));
			// SecondDummyLocation was never added, so it must not be reported even though another
			// location is present.
			Assert.AreEqual(false, repo.ContainsLocation(SecondDummyLocation));
		}
	}
}
