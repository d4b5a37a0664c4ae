using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Windows.Input;
using MachineQA.DataAccess;
using MachineQA.Model;

namespace MachineQA.ViewModel
{
    /// <summary>
    /// Lists locations, tracks the selected one and saves a new one through the repository.
    /// </summary>
    class LocationsViewModel : WorkspaceViewModel
    {
        readonly LocationRepository _locationRepository;
        LocationViewModel _selectedLocation;
        LocationViewModel _newLocation;
        ObservableCollection<LocationViewModel> _allLocations;
        RelayCommand _saveCommand;


        public LocationsViewModel(LocationRepository locationRepository)
        {
            base.DisplayName = Properties.Resources.LocationsViewModel_DisplayName;
            _locationRepository = locationRepository;
            _locationRepository.LocationAddedOrRemoved += this.OnLocationAddedToRepository;
            this.CreateAllLocations();
        }

        /// <summary>
        /// Wraps each repository location in a view model and subscribes to its property changes,
        /// so selection changes can be followed.
        /// </summary>
        void CreateAllLocations()
        {
            List<LocationViewModel> all =
                (from loc in _locationRepository.GetLocations()
                 select new LocationViewModel(loc, _locationRepository))
                .ToList();

            foreach (LocationViewModel locationVm in all)
                locationVm.PropertyChanged += this.OnLocationViewModelPropertyChanged;

            _allLocations = new ObservableCollection<LocationViewModel>(all);
            _allLocations.CollectionChanged += this.OnCollectionChanged;
        }

        public ObservableCollection<LocationViewModel> AllLocations
        {
            get
            {
                // The constructor always builds the collection, so this branch runs only if the
                // field was set to null; wrappers made here get no PropertyChanged hook.
                if (_allLocations == null)
                {
                    List<LocationViewModel> all =
                        (from loc in Constants.entities.Locations.ToList()
                         select new LocationViewModel(loc, _locationRepository))
                        .ToList();
                    _allLocations = new ObservableCollection<LocationViewModel>(all);
                }
                return _allLocations;
            }
        }

        public LocationViewModel SelectedLocation
        {
            get
            {
                return _selectedLocation;
            }
            set
            {
                _selectedLocation = value;
            }
        }

        /// <summary>
        /// Created on first read, so the form always has an empty location to edit.
        /// </summary>
        public LocationViewModel NewLocation
        {
            get
            {
                if (_newLocation == null)
                    _newLocation = new LocationViewModel(new Location(), _locationRepository);
                return _newLocation;
            }

            set
            {
                _newLocation = value;
            }
        }
        protected override void OnDispose()
        {
            foreach (LocationViewModel locationVm in this.AllLocations)
                locationVm.Dispose();
            this.AllLocations.Clear();
            this.AllLocations.CollectionChanged -= this.OnCollectionChanged;

            _locationRepository.LocationAddedOrRemoved -= this.OnLocationAddedToRepository;
        }

        void OnCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null && e.NewItems.Count != 0)
                foreach (LocationViewModel locationVm in e.NewItems)
                    locationVm.PropertyChanged += this.OnLocationViewModelPropertyChanged;

            if (e.OldItems != null && e.OldItems.Count != 0)
                foreach (LocationViewModel locationVm in e.OldItems)
                    locationVm.PropertyChanged -= this.OnLocationViewModelPropertyChanged;
        }

        /// <summary>
        /// When an item's IsSelected changes, this raises the same property name on itself and
        /// records the first selected item, or null when none is selected.
        /// </summary>
        void OnLocationViewModelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            string IsSelectedProperty = Properties.Resources.IsSelectedPropertyName;

            // Make sure that the property name we're referencing is valid.
            (sender as LocationViewModel).VerifyPropertyName(IsSelectedProperty);
              
            // When a location's selection changes, remember the first selected location.
            if (e.PropertyName == IsSelectedProperty)
            {
                this.OnPropertyChanged(Properties.Resources.IsSelectedPropertyName);
                _selectedLocation =
                    (from locationVm in _allLocations where locationVm.IsSelected == true select locationVm).FirstOrDefault();
            }
        }

        /// <summary>
        /// Adds a wrapper for an added location; a removed one is matched by Name, which the
        /// locations' validation keeps unique.
        /// </summary>
        void OnLocationAddedToRepository(object sender, LocationAddedOrRemovedEventArgs e)
        {
            if (e.Added)
            {
                var viewModel = new LocationViewModel(e.AffectedLocation, _locationRepository);
                _allLocations.Add(viewModel);
            }
            else
                _allLocations.Remove(_allLocations.FirstOrDefault(i => i.Name == e.AffectedLocation.Name));
        }

        public ICommand SaveCommand
        {
            get
            {
                if (_saveCommand == null)
                    _saveCommand = new RelayCommand
                        (
                        param => this.Save()
                        );
                return _saveCommand;
            }
        }

        /// <summary>
        /// Save works on _newLocation directly, so the NewLocation getter must have been read first
        /// or this throws on null. A fresh empty location then replaces it for the next entry, and
        /// the form bound to NewLocation is told so.
        /// </summary>
        void Save()
        {
            _newLocation.Save();
            _newLocation = new LocationViewModel(new Location(), _locationRepository);
            this.OnPropertyChanged("NewLocation");
        }
    }
}
