/*
 * Keeps an in-memory list of locations loaded from the shared entity context and mirrors each add
 * or remove into that context, saving at once and then raising LocationAddedOrRemoved so listeners
 * can update. The list is filled only in the constructor, so rows added to the context afterwards
 * without going through this class are not in it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MachineQA.Model;

namespace MachineQA.DataAccess
{
    public class LocationRepository : ILocationRepository
    {
        readonly List<Location> _locations;
        readonly QADatabaseEntities _entities;

        /// <summary>
        /// Raised when a location is added to or removed from the repository.
        /// </summary>
        public event EventHandler<LocationAddedOrRemovedEventArgs> LocationAddedOrRemoved;

        public LocationRepository(ref QADatabaseEntities entityModel)
        { 
            _locations = entityModel.Locations.ToList();
            _entities = entityModel;

        }

        public void AddLocation(Location location)
        {
            // Duplicates are ignored: a location already in the list is neither saved again nor
            // announced. If SaveChanges throws, the list already holds the location and no event
            // is raised.
            if (!_locations.Contains(location))
            {
                _locations.Add(location);
                _entities.AddToLocations(location);
                _entities.SaveChanges();

                if (this.LocationAddedOrRemoved != null)
                    this.LocationAddedOrRemoved(this, new LocationAddedOrRemovedEventArgs(location, true));
            }
        }

        public void RemoveLocation(Location location)
        {
            if (_locations.Contains(location))
            {
                _locations.Remove(location);
                _entities.Locations.DeleteObject(location);
                _entities.SaveChanges();

                if (this.LocationAddedOrRemoved != null)
                    this.LocationAddedOrRemoved(this, new LocationAddedOrRemovedEventArgs(location, false));
            }

        }

        /// <summary>
        /// Returns the internal list itself, so callers see later adds and removes, and any change
        /// they make to it skips the database.
        /// </summary>
        public List<Location> GetLocations()
        {
            return _locations;
        }

        public bool ContainsLocation(Location location)
        {
            return _locations.Contains(location);
        }

      
    }
}
