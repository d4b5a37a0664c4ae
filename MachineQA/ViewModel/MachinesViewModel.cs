/*
 * MachinesViewModel wraps the repository's machines in MachineViewModel objects and offers
 * locations from the shared Constants.entities context, so the view can add and delete machines.
 * The constructor subscribes to the repository's MachineAddedOrRemoved event, which keeps
 * AllMachines in step with additions and removals made through the repository. Each wrapper's
 * PropertyChanged is watched so the selected machine can be tracked. A single unsaved Machine in
 * _newMachine collects form input through NewMachine; SaveCommand passes it to the repository and
 * starts a fresh one, while DeleteCommand removes the stored machine whose name matches the
 * selection. OnDispose detaches the handlers.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Diagnostics;
using System.Linq;
using System.Windows.Input;
using MachineQA.Model;
using MachineQA.DataAccess;
using System.Timers;
using System.ComponentModel;

namespace MachineQA.ViewModel
{
    public class MachinesViewModel : WorkspaceViewModel
    {
        #region Fields

        /// <summary>
        /// This is both the source of the machines and the target of adds and removes. Its event is
        /// subscribed in the constructor and unsubscribed in OnDispose.
        /// </summary>
        readonly MachineRepository _machineRepository;

        MachineViewModel _selectedMachine;
        /// <summary>
        /// Holds the one machine being entered. It is replaced after each save, so NewMachine
        /// wrappers built earlier still point at the machine that was saved.
        /// </summary>
        Machine _newMachine;
        private ObservableCollection<MachineViewModel> _allMachines;
        private ObservableCollection<LocationViewModel> _availableLocations;
        #endregion // Fields

        #region Constructor

        public MachinesViewModel(MachineRepository machineRepository)
        {
            base.DisplayName = Properties.Resources.MachinesViewModel_DisplayName;
            _machineRepository = machineRepository;
            _newMachine = new Machine();
            _machineRepository.MachineAddedOrRemoved += this.OnMachineAddedOrRemovedFromRepository;

            CreateAllMachines();

            CreateAllAvailableLocations();
        }

        void CreateAllMachines()
        {
            List<MachineViewModel> all = (from mach in _machineRepository.GetMachines()
                                          select new MachineViewModel(mach, _machineRepository)).ToList();

            
            // Each initial wrapper is hooked here by hand, because OnCollectionChanged is attached
            // only after the collection is built and so never sees these items.
            foreach (MachineViewModel i in all) i.PropertyChanged += this.OnMachineViewModelPropertyChanged;

            _allMachines = new ObservableCollection<MachineViewModel>(all);
            // Later adds and removes keep the PropertyChanged subscriptions in step through
            // OnCollectionChanged.
            _allMachines.CollectionChanged += this.OnCollectionChanged;
        }

        void CreateAllAvailableLocations()
        {
            // Passing ref hands over the shared context field itself, not a copy of its current
            // value.
            LocationRepository locationRepository = new LocationRepository(ref Constants.entities);

            List<LocationViewModel> all = (from loc in locationRepository.GetLocations()
                                           select new LocationViewModel(loc, locationRepository)).ToList();
                       

            // This collection is replaced every time AvailableLocations is read.
            _availableLocations = new ObservableCollection<LocationViewModel>(all);
        }
        #endregion // Constructor
        #region Properties

        public ObservableCollection<MachineViewModel> AllMachines
        {
            get
            {
                // The constructor always fills _allMachines, so this lazy branch does not run on a
                // constructed instance.
                if (_allMachines == null)
                {
                    List<MachineViewModel> all = (from mach in _machineRepository.GetMachines()
                                                  select new MachineViewModel(mach, _machineRepository)).ToList();
                    _allMachines = new ObservableCollection<MachineViewModel>(all);
                }
                return _allMachines;
            }
            private set
            {
                _allMachines = value;
            }
        } // AllMachines

        public ObservableCollection<LocationViewModel> AvailableLocations
        {
            get
            {
                // Every read builds new wrappers over the shared context's Locations, each with
                // its own LocationRepository. Bound controls therefore get a new collection and
                // lose any selection made in the old one.
                List<LocationViewModel> all = (from loc in Constants.entities.Locations.ToList()
                                               select new LocationViewModel(loc, new LocationRepository(ref Constants.entities))).ToList();
                _availableLocations = new ObservableCollection<LocationViewModel>(all);
                return _availableLocations;
            }
            private set
            {
                _availableLocations = value;
            }
        }
        public MachineViewModel SelectedMachine
        {
            get { return _selectedMachine; }
            set
            {
                // This plain setter raises no PropertyChanged. OnMachineViewModelPropertyChanged
                // may overwrite the value on the next IsSelected change.
                _selectedMachine = value;
            }
        }

        public MachineViewModel NewMachine
        {
            get
            {
                // Each read wraps the same _newMachine, so edits made through any wrapper reach
                // the one unsaved machine.
                return new MachineViewModel(_newMachine, _machineRepository);
            }
            set
            {
                // Only the name is copied; every other part of the passed wrapper is ignored.
                _newMachine.Name = value.Name;
            }
        }

        #endregion // Properties

        #region Base Class Overrides

        /// <summary>
        /// Clear raises a Reset notification whose OldItems is null, so the handlers the wrappers
        /// carry are not detached by OnCollectionChanged here.
        /// </summary>
        protected override void OnDispose()
        {
            foreach (MachineViewModel i in this.AllMachines)
                i.Dispose();

            this.AllMachines.Clear();
            this.AllMachines.CollectionChanged -= this.OnCollectionChanged;
            _machineRepository.MachineAddedOrRemoved -= this.OnMachineAddedOrRemovedFromRepository;
        }
        #endregion // Base Class Overrides

        #region Event Handlers

        /// <summary>
        /// Hooks PropertyChanged on added items and unhooks it from removed ones.
        /// </summary>
        void OnCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null && e.NewItems.Count != 0)
                foreach (MachineViewModel i in e.NewItems)
                    i.PropertyChanged += this.OnMachineViewModelPropertyChanged;

            if (e.OldItems != null && e.OldItems.Count != 0)
                foreach (MachineViewModel i in e.OldItems)
                    i.PropertyChanged -= this.OnMachineViewModelPropertyChanged;
        }

        void OnMachineViewModelPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            string IsSelectedPropertyName = "IsSelected";

            (sender as MachineViewModel).VerifyPropertyName(IsSelectedPropertyName);

            if (e.PropertyName == IsSelectedPropertyName)
            {
                // Raises IsSelected on this view model as well, so bindings to it read the value
                // again.
                this.OnPropertyChanged("IsSelected");
                // Null when no machine is selected, for example after a deselection.
                _selectedMachine = AllMachines.Where(i => i.IsSelected).FirstOrDefault();
            }
        }

        void OnMachineAddedOrRemovedFromRepository(object sender, MachineAddedOrRemovedEventArgs e)
        {
            // An added machine is wrapped and appended. A removed machine is matched by Name, not
            // by identity, and only the first match is removed. For example, two "A" wrappers
            // become one after a single removal; nothing happens when no wrapper matches.
            if (e.Added)
            {
                MachineViewModel machVM = new MachineViewModel(e.NewMachine, _machineRepository);
                this.AllMachines.Add(machVM);
            }
            else
            {
                int count = AllMachines.Where(i => i.Name == e.NewMachine.Name).Count();
                if (count > 0)
                    this.AllMachines.Remove(AllMachines.Where(i => i.Name == e.NewMachine.Name).First());
            }
        }
        #endregion // Event Handlers
        #region New Machine Stuff
        /// <summary>
        /// Created once on first read and then cached. It has no CanExecute predicate, so it can
        /// always run.
        /// </summary>
        public ICommand SaveCommand
        {
            get
            {
                if (_saveCommand == null)
                {
                    _saveCommand = new RelayCommand(param => Save());
                }
                return _saveCommand;
            }
        }

        private void Save()
        {
            // The Name and Location the form set on _newMachine are passed on as they stand; no
            // name check runs here.
            _machineRepository.AddMachine(_newMachine);
            // A fresh Machine is needed so the next entry does not change the one just stored; the
            // form bound to NewMachine is told so. The location combo box is told to read
            // AvailableLocations again, which clears its selection, so the fresh machine gets its
            // location only when one is picked for it.
            _newMachine = new Machine();
            this.OnPropertyChanged("NewMachine");
            this.OnPropertyChanged("AvailableLocations");
        }

        private RelayCommand _saveCommand;
        #endregion
        #region Delete Machine Stuff
        /// <summary>
        /// Cached the same way as SaveCommand and, likewise, always executable.
        /// </summary>
        public ICommand DeleteCommand
        {
            get
            {
                if (_deleteCommand == null)
                {
                    _deleteCommand = new RelayCommand(param => Delete());
                }
                return _deleteCommand;
            }
        }

        private void Delete()
        {
            // The selection is matched to a stored machine by Name. Nothing happens when no
            // machine is selected or no stored machine has that name. If several stored machines
            // share the name, the first one returned is removed.
            if (_selectedMachine != null && _machineRepository.GetMachines().Where(i => i.Name == _selectedMachine.Name).Count() > 0)
            {
                int before = AllMachines.Count();
                // The repository's MachineAddedOrRemoved event should update AllMachines during
                // this call, so the before and after counts, written to the debug output, compare
                // the list around the removal.
                _machineRepository.RemoveMachine(_machineRepository.GetMachines().Where(i => i.Name == _selectedMachine.Name).First());
                foreach (MachineViewModel j in AllMachines)
                {
                    Debug.WriteLine(j.Name);
                }
                int after = AllMachines.Count();
                Debug.WriteLine(before.ToString() + " " + after.ToString());
            }
        }

        private RelayCommand _deleteCommand;
        #endregion
    }
}
