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

            foreach (LocationViewModel sessionVm in all)
                sessionVm.PropertyChanged += this.OnLocationViewModelPropertyChanged;

            _allLocations = new ObservableCollection<LocationViewModel>(all);
            _allLocations.CollectionChanged += this.OnCollectionChanged;
        }

        public ObservableCollection<LocationViewModel> AllLocations
        {
            get
            {
                // Every read builds a fresh collection from the context, replacing _allLocations.
                // The new items get no PropertyChanged subscription and the new collection has no
                // CollectionChanged handler.
                List<LocationViewModel> all =
                    (from loc in Constants.entities.Locations.ToList<Location>()
                     select new LocationViewModel(loc, _locationRepository))
                    .ToList();
                _allLocations = new ObservableCollection<LocationViewModel>(all);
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
        /// <summary>
        /// AllLocations is read three times here, and each read builds a new collection, so these
        /// calls act on three different instances.
        /// </summary>
        protected override void OnDispose()
        {
            foreach (LocationViewModel sessionVm in this.AllLocations)
                sessionVm.Dispose();
            this.AllLocations.Clear();
            this.AllLocations.CollectionChanged -= this.OnCollectionChanged;

            _locationRepository.LocationAddedOrRemoved -= this.OnLocationAddedToRepository;
        }

        void OnCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null && e.NewItems.Count != 0)
                foreach (LocationViewModel sessionVm in e.NewItems)
                    sessionVm.PropertyChanged += this.OnLocationViewModelPropertyChanged;

            if (e.OldItems != null && e.OldItems.Count != 0)
                foreach (LocationViewModel sessionVm in e.OldItems)
                    sessionVm.PropertyChanged -= this.OnLocationViewModelPropertyChanged;
        }

        /// <summary>
        /// When an item's IsSelected changes, this raises the same property name on itself and
        /// records the first selected item. First throws if no item is selected at that moment, for
        /// example when the only selected item was just deselected.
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
                    (from sessionVm in _allLocations where sessionVm.IsSelected == true select sessionVm).First();
            }
        }

        /// <summary>
        /// Runs for removals as well as additions, because the flag in the event arguments is not
        /// checked.
        /// </summary>
        void OnLocationAddedToRepository(object sender, LocationAddedOrRemovedEventArgs e)
        {
            var viewModel = new LocationViewModel(e.AffectedLocation, _locationRepository);
            _allLocations.Add(viewModel);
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
