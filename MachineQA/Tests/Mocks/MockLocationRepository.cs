using System.Collections.Generic;
using System.Linq;
using MachineQA.DataAccess;
using MachineQA.Model;

namespace MachineQA.Tests.Mocks
{
	public class MockLocationRepository : ILocationRepository
	{
		private readonly List<Location> _locations; 

		public MockLocationRepository(List<Location> locations)
		{
			// Because the caller's list is copied, later adds and removes never alter it, and a
			// null argument makes the List constructor throw.
			_locations = new List<Location>(locations);
		}


		#region Implementation of ILocationRepository

		public event System.EventHandler<LocationAddedOrRemovedEventArgs> LocationAddedOrRemoved;

		public void AddLocation(Location location)
		{
			if (!_locations.Contains(location))
			{
				_locations.Add(location);
				if (LocationAddedOrRemoved != null)
					LocationAddedOrRemoved(this, new LocationAddedOrRemovedEventArgs(location, true));
			}
		}

		public void RemoveLocation(Location location)
		{
			if (_locations.Contains(location))
			{
				_locations.Remove(location);
				if (LocationAddedOrRemoved != null)
					LocationAddedOrRemoved(this, new LocationAddedOrRemovedEventArgs(location, false));
			}
		}

		public List<Location> GetLocations()
		{
			// Returns the live internal list, so changes made through it raise no event.
			return _locations;
		}

		#endregion

		public bool ContainsLocation(Location location)
		{
			return _locations.Contains(location);
		}
	}
}
