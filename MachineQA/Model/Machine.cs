using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Runtime.Serialization;
using System.Data;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Xml.Serialization;

namespace MachineQA.Model
{
    /// <summary>
    /// Entity for one treatment machine. IDataErrorInfo lets WPF bindings show an error when the
    /// name is already used or the energies break their rules. Checks run against the shared
    /// Constants.entities context.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    [EdmEntityType(NamespaceName = "QADatabaseModel", Name = "Machine")]
    public class Machine : EntityObject, IDataErrorInfo
    {
        /// <summary>
        /// Only these names are checked by GetValidationError and IsValid. A name added here also
        /// needs a case in the switch, or Debug.Fail is hit.
        /// </summary>
        private static readonly string[] ValidatedProperties = { "Name", "Energies" };

        private int _Id;
        private string _Name;
        private int _LocationId;

        public Machine()
        {
        }

        /// <summary>
        /// The list is copied into a new EntityCollection because the Energies setter takes an
        /// EntityCollection, not a List. An empty list gives an empty collection. A null list
        /// throws on ForEach.
        /// </summary>
        public static Machine CreateMachine(string name, Location location, List<Energy> energies)
        {
            EntityCollection<Energy> energyCollection = new EntityCollection<Energy>();
            energies.ForEach((i) => energyCollection.Add(i));
            return new Machine() { Name = name, Location = location, Energies = energyCollection };
        }

        /// <summary>
        /// This overload sets the LocationId key value rather than the Location reference.
        /// </summary>
        public static Machine CreateMachine(int id, string name, int locationId)
        {
            return new Machine() { Id = id, Name = name, LocationId = locationId };
        }

        #region Entity Properties
        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        [DataMember]
        public int Id
        {
            get { return _Id; }
            set
            {
                // Change events fire only when the key really changes. Name and LocationId raise
                // them on every set, even with the same value.
                if (_Id != value)
                {
                    ReportPropertyChanging("Id");
                    _Id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Id");
                }
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public string Name
        {
            get { return _Name; }
            set
            {
                ReportPropertyChanging("Name");
                // Passing false marks Name as non-nullable, so assigning null throws instead of
                // storing it.
                _Name = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Name");
            }
        }

        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public int LocationId
        {
            get { return _LocationId; }
            set
            {
                ReportPropertyChanging("LocationId");
                _LocationId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("LocationId");
            }
        }
        #endregion

        #region Navigation Properties
        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("QADatabaseModel", "FK_MachineTest", "Tests")]
        public EntityCollection<Test> Tests
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Test>("QADatabaseModel.FK_MachineTest", "Tests");
            }
            set
            {
                // A null value is ignored and the current collection stays, so Tests can't be
                // cleared by setting null.
                if (value != null)
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Test>("QADatabaseModel.FK_MachineTest", "Tests", value);
                }
            }
        }

        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("QADatabaseModel", "EnergyMachine", "Energies")]
        public EntityCollection<Energy> Energies
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Energy>("QADatabaseModel.EnergyMachine", "Energies");
            }
            set
            {
                // As with Tests, setting null leaves the existing energies in place.
                if (value != null)
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Energy>("QADatabaseModel.EnergyMachine", "Energies", value);
                }
            }
        }

        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("QADatabaseModel", "LocationMachine", "Location")]
        public Location Location
        {
            get
            {
                // Null when no location is set or the reference hasn't been loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Location>("QADatabaseModel.LocationMachine", "Location").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Location>("QADatabaseModel.LocationMachine", "Location").Value = value;
            }
        }

        [Browsable(false)]
        [DataMember]
        public EntityReference<Location> LocationReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Location>("QADatabaseModel.LocationMachine", "Location");
            }
            set
            {
                if (value != null)
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Location>("QADatabaseModel.LocationMachine", "Location", value);
                }
            }
        }
        #endregion
		
        #region Data Validation
        /// <summary>
        /// This property is defined by IDataErrorInfo and should return a string
        /// representing the error that has occurred on the object being edited.
        /// </summary>
        public string Error
        {
            get { return null; }
        }

        /// <summary>
        /// This Property acts as an indexer for all of the properties on this object.
        /// When a property is specified in the desired index, this property is called
        /// with the property name that is being requested.  It returns a string value
        /// representing the error for the specified property (if we have an error) or 
        /// null or empty if this property hasn't been validated yet or there is no error.
        /// </summary>
        /// <param name="propertyName">The name of the property to determine 
        /// validation error for</param>
        /// <returns>A potential validation error for the given <paramref name="propertyName"/></returns>
        public string this[string propertyName]
        {
            get { return GetValidationError(propertyName); }
        }

        /// <summary>
        /// This method contains all of the actual validation for the Machine object.
        /// </summary>
        /// <param name="propertyName">The property being validated</param>
        /// <returns>Null or empty if no error, a string reprsenting the error if one occurred</returns>
        string GetValidationError(string propertyName)
        {
            // Any property not in ValidatedProperties reports no error.
            if (Array.IndexOf(ValidatedProperties, propertyName) < 0)
                return null;

            string error = null;

            switch (propertyName)
            {
                case "Name":
                    error = this.ValidateName();
                    break;
				case "Energies":
                    error = this.ValidateEnergies();
                    break;
                default:
                    // Debug.Fail only acts in debug builds. It is reached only if
                    // ValidatedProperties lists a name that has no case here.
                    Debug.Fail(Properties.Resources.UnexpectedPropertyError + propertyName);
                    break;
            }

            return error;
        }

        /// <summary>
        /// True only when every listed property passes. Each read runs the name and energy queries
        /// again.
        /// </summary>
        public bool IsValid
        {
            get
            {
                foreach (string property in ValidatedProperties)
                {
                    if (GetValidationError(property) != null)
                        return false;
                }

                return true;
            }
        }
        /// <summary>
        /// Returns the first error found while walking the energies, so one energy can hide later
        /// ones. An empty collection has no error.
        /// </summary>
        private string ValidateEnergies(){
            foreach (Energy curEnergy in this.Energies){
                // Two energies clash when both Modality_Id and value match. For example, two
                // energies with Modality_Id 1 and value 6 give a count of 2 and the duplicate
                // error.
                if (this.Energies.Where ((Energy i) => i.Modality_Id == curEnergy.Modality_Id && i.value == curEnergy.value).Count() >1){
                    return Properties.Resources.DuplicateMachineEnergyValidationError;
                }else if(!Constants.entities.Energies.AsEnumerable().Contains(curEnergy)){
                    return Properties.Resources.EnergyDoesntExistError;
                }
            }
			return null;
        }
		
        /// <summary>
        /// Ensure that no other machine has the same name.
        /// </summary>
        /// <returns>Null or empty if no error, a string reprsenting the error if one occurred</returns>
        private string ValidateName()
        {
            // The own Id is left out so a saved machine doesn't clash with itself. For example,
            // renaming machine 3 to a name held by machine 5 fails, but keeping its own name
            // passes.
            if ((from i in Constants.entities.Machines where i.Id!=this.Id && i.Name==this.Name select i).Count()>0)
            {
                return Properties.Resources.DuplicateMachineValidationError;
            }
            return null;
        }
        #endregion
    }
}
