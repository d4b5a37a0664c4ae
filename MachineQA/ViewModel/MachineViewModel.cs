/*
 * Wraps one Machine entity for editing in a workspace, exposing its name, location and energies as
 * bindable properties and validating through IDataErrorInfo. Location reads and writes go through
 * the shared Constants.entities context, so the Location assigned belongs to that context, while
 * AvailableLocations reads names once from a separate short-lived context. Save is allowed only
 * when the entity reports IsValid, and it adds the machine to the repository only when the
 * repository does not already hold it; for a held machine it just raises a DisplayName change.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Collections.ObjectModel;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Linq;
using System.Windows.Input;
using MachineQA.DataAccess;
using MachineQA.Model;
using MachineQA.Properties;

namespace MachineQA.ViewModel
{
    public class MachineViewModel : WorkspaceViewModel, IDataErrorInfo
    {
        public MachineViewModel(Machine machine, MachineRepository machineRepository)
        {
            _machine = machine;
            _machineRepository = machineRepository;
        }

        public override string DisplayName
        {
            get
            {
                return Resources.MachineViewModel_DisplayName;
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
                // Skips the change notification when the value is unchanged.
                if (value == _isSelected) return;
                _isSelected = value;
                OnPropertyChanged(Resources.IsSelectedPropertyName);
            }
        }

        #region Commands

       public ICommand SaveCommand
       {
           get
           {
               if (_saveCommand == null)
               {
                   // Created lazily once; its CanExecute re-reads CanSave each time, so the
                   // command follows the entity's current validity.
                   _saveCommand = new RelayCommand(param => this.Save(), param => CanSave);
               }
               return _saveCommand;
           }
       }
        #endregion

        #region Public Properties
        
        public string Name
        
        {
           get
           {
               // A null name is shown as an empty string so bindings never receive null.
               return _machine.Name == null ? "" : _machine.Name;
           }
           set
           {
               if (value == _machine.Name) return;
               _machine.Name = value;
               OnPropertyChanged("Name");
           }
        }
        public LocationViewModel Location
        {
            get
            {
                // Null for a machine without a location, which ValidateLocation reports.
                if (_machine.Location == null)
                    return null;
                // Each read builds a new LocationViewModel and a new LocationRepository over the
                // shared context.
                return new LocationViewModel(_machine.Location, new LocationRepository(ref Constants.entities));
            }
            set
            {
                // Rejects null and any location whose name is not among the shared context's
                // Locations; the check is by name only.
                if (value == null || !Constants.entities.Locations.Select(i => i.Name).ToList().Contains(value.Name))
                    throw new ArgumentException(Resources.LocationDoesntExistError + ": " + value);
                if (value == Location) return;
                SetLocation(value);
                OnPropertyChanged("Location");
            }
        }

        public List<Energy> Energies
        {
            get
            {
                return _machine.Energies.ToList();
            }
            set
            {
                if (value == _machine.Energies.ToList()) return;
                // Replaces the machine's energy collection with a new EntityCollection holding the
                // given energies in list order.
                var energyCollection = new EntityCollection<Energy>();
                
                value.ForEach(i => energyCollection.Add(i));
                _machine.Energies = energyCollection;
                OnPropertyChanged("Energies");
            }
        }

        public ObservableCollection<string> AvailableLocations
        {
            get
            {
                // Filled on the first read only, so locations added later do not appear.
                if (_availableLocations == null)
                {
                    _availableLocations = new ObservableCollection<string>();
                    // Uses its own context, disposed once the names have been copied out.
                    using (var entities = new QADatabaseEntities())
                        foreach (var i in entities.Locations)
                        {
                            _availableLocations.Add(i.Name);
                        }
                }
                return _availableLocations;

            }
        }
        #endregion

        #region IDataErrorInfo
        public string Error
        {
            get { return _machine.Error; }
        }

        public string this[string propertyName]
        {
            get
            {
                string result = null;
                // Only Location is validated; every other property name yields null, meaning no
                // error.
                if (propertyName == "Location")
                {
                    result = ValidateLocation();
                }
                return result;
            }
        }

        string ValidateLocation()
        {
            if (Location != null)
                return null;
            else return Resources.MachineViewModel_Location_Not_Set;
        }

        #endregion

        #region Public Methods
        
        public void Save()
        {
            if (!CanSave)
                throw new InvalidOperationException();
            // A machine the repository already holds is not added again.
            if (IsNewMachine)
                _machineRepository.AddMachine(_machine);
            OnPropertyChanged("DisplayName");
        }

        public void SetLocation(LocationViewModel location)
        {
            // Looks up the location by name in the shared context; the stored entity found there,
            // not the passed view model, becomes the machine's location.
            if (Constants.entities.Locations.Where(i => i.Name == location.Name).Count() == 0)
                throw new ArgumentException(Resources.MachineViewModel_Location_Doesnt_Exist);
            _machine.Location = Constants.entities.Locations.Where(i => i.Name == location.Name).First();
        }
        #endregion

        #region Private Methods

        bool IsNewMachine
        {
            get
            {
                // Decided by the repository's cached list, so a machine counts as new until
                // AddMachine has run for it.
                return !_machineRepository.ContainsMachine(_machine);
            }
        }

        bool CanSave
        {
            get
            {
                // Defers entirely to the entity's own IsValid check.
                return _machine.IsValid;
            }
        }
        #endregion

        #region Private Members
        private readonly Machine _machine;
        private readonly MachineRepository _machineRepository;
        private RelayCommand _saveCommand;
        private ObservableCollection<string> _availableLocations;
        private bool _isSelected = false;
        #endregion
    }
}
