/*
 * Contract for location storage: adding, removing, listing and membership checks, plus an event
 * announcing each location added or removed.
 */
using System;
using System.Collections.Generic;
using MachineQA.Model;

namespace MachineQA.DataAccess
{
    public interface ILocationRepository
    {
        event EventHandler<LocationAddedOrRemovedEventArgs> LocationAddedOrRemoved;

        void AddLocation(Location location);

        void RemoveLocation(Location location);

        List<Location> GetLocations();

        bool ContainsLocation(Location location);
    }
}
