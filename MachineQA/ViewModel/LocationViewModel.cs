/*
 * Wraps one Location entity for an editing view. Name reads and writes straight through to the
 * entity, and the IDataErrorInfo members validate that name: blank first, then the entity's own
 * duplicate check. Save runs the same check, throws when it fails, and asks the repository to add
 * the location only when the repository doesn't already hold it.
 */
using System;
using System.ComponentModel;
using MachineQA.DataAccess;
using MachineQA.Model;
using MachineQA.Properties;

namespace MachineQA.ViewModel
{
    /// <summary>
    /// Wraps one Location for editing, saving new ones through the location repository.
    /// </summary>
    public class LocationViewModel : WorkspaceViewModel, IDataErrorInfo
    {
        public LocationViewModel(Location location, LocationRepository locationRepository)
        {
            _location = location;
            _locationRepository = locationRepository;
        }

        public override string DisplayName
        {
            get
            {
                return Resources.LocationViewmodel_DisplayName;
            }
        }

        public bool IsSelected
        {
            get
            {
                return _isSelected;
            }
            set
            {
                if (value == _isSelected) return;
                _isSelected = value;
                OnPropertyChanged(Resources.IsSelectedPropertyName);
            }
        }

        #region Public Properties

        public string Name
        {
            get
            {
                // A null name reads as an empty string; typing "" then differs from null, so "" is
                // stored on the entity.
                return _location.Name == null ? "" : _location.Name;
            }
            set
            {
                // An equal value returns early, so assigning the same name raises no change
                // notification.
                if (value == _location.Name) return;
                _location.Name = value;
                OnPropertyChanged("Name");
            }
        }
        #endregion

        #region IDataErrorInfo
        public string Error
        {
            // The object-level error comes from the entity, while per-property errors come from
            // the indexer below.
            get { return _location.Error; }
        }

        /// <summary>
        /// Only "Name" is checked here; every other property reports no error.
        /// </summary>
        public string this[string propertyName]
        {
            get
            {
                string result = null;
                if (propertyName == "Name")
                {
                    result = ValidateName();
                }
                return result;
            }
        }

        string ValidateName()
        {
            // A blank name is refused first; otherwise the location itself reports a name that
            // another stored location already has.
            if (String.IsNullOrWhiteSpace(_location.Name))
                return Resources.LocationViewmodel_Name_Not_Set;
            if (!_location.IsValid)
                return Resources.LocationViewmodel_Duplication_Location;
            return null;
        }

        #endregion

        #region Public Methods

        public void Save()
        {
            // Save throws instead of returning quietly, so callers check validation before calling
            // it.
            if (!CanSave)
                throw new InvalidOperationException();
            // Only a location the repository doesn't hold is added.
            if (IsNewLocation)
                _locationRepository.AddLocation(_location);
            // DisplayName is raised after saving, though this class always returns the same
            // resource string.
            OnPropertyChanged("DisplayName");
        }
        #endregion

        #region Private Methods

        bool IsNewLocation
        {
            get
            {
                // Each read asks the repository again; nothing here caches whether the location is
                // new.
                return !_locationRepository.ContainsLocation(_location);
            }
        }

        bool CanSave
        {
            get
            {
                // This is the same rule the Name validation reports, so the error display and Save
                // agree.
                return ValidateName() == null;
            }
        }
        #endregion

        #region Private Members
        private readonly Location _location;
        private readonly LocationRepository _locationRepository;
        private bool _isSelected = false;
        #endregion
    }
}
