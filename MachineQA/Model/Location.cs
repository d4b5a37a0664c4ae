using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Runtime.Serialization;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Xml.Serialization;

namespace MachineQA.Model
{
    /// <summary>
    /// Entity for one site location. Location names must be unique among all Locations in
    /// Constants.entities.
    /// </summary>
    [Serializable]
    [DataContract(IsReference = true)]
    [EdmEntityType(NamespaceName = "QADatabaseModel", Name = "Location")]
    public class Location : EntityObject, IDataErrorInfo
    {
        private static readonly string[] ValidatedProperties = { "Name" };

        private int _Id;
        private string _Name;

        public Location()
        {
        }

        /// <summary>
        /// Id stays 0 here. ValidateName then compares this location against every location whose
        /// Id isn't 0.
        /// </summary>
        public static Location CreateLocation(string name)
        {
            return new Location() { Name = name };
        }

        public static Location CreateLocation(int id, string name)
        {
            return new Location() { Id = id, Name = name };
        }

        #region Entity Properties
        [EdmScalarProperty(EntityKeyProperty = true, IsNullable = false)]
        [DataMember]
        public int Id
        {
            get { return _Id; }
            set
            {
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
                // Passing false marks Name as non-nullable, so assigning null throws.
                _Name = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Name");
            }
        }
        #endregion

        #region Navigation Properties
        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("QADatabaseModel", "LocationMachine", "Machine")]
        public EntityCollection<Machine> Machines
        {
            get
            {
                // The end name is "Machine" (singular) even though the property is Machines. The
                // string has to match the LocationMachine end that Machine.Location's association
                // also uses.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Machine>("QADatabaseModel.LocationMachine", "Machine");
            }
            set
            {
                // Null is ignored, so the existing collection stays in place.
                if (value != null)
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Machine>("QADatabaseModel.LocationMachine", "Machine", value);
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
        /// This method contains all of the actual validation for the Location object.
        /// </summary>
        /// <param name="propertyName">The property being validated</param>
        /// <returns>Null or empty if no error, a string reprsenting the error if one occurred</returns>
        string GetValidationError(string propertyName)
        {
            // Only Name is validated. Any other property reports no error.
            if (Array.IndexOf(ValidatedProperties, propertyName) < 0)
                return null;

            string error = null;

            switch (propertyName)
            {
                case "Name":
                    error = this.ValidateName();
                    break;

                default:
                    // Reached only if ValidatedProperties gains a name that has no case here. It
                    // has an effect only in debug builds.
                    Debug.Fail("Unexpected property being validated");
                    break;
            }

            return error;
        }

        /// <summary>
        /// True only when every listed property passes. Each read queries the Locations set again.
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
        /// Ensure that no other location has the same name.
        /// </summary>
        /// <returns>Null or empty if no error, a string reprsenting the error if one occurred</returns>
        private string ValidateName()
        {
            // The own Id is excluded so a saved location doesn't clash with itself. For example,
            // location 2 renamed to the name of location 4 gets the duplicate error.
            if ((from i in Constants.entities.Locations where i.Id!=this.Id && i.Name==this.Name select i).Count() >0)
            {
                return Properties.Resources.DuplicateLocationValidationError;
            }
            return null;
        }
        #endregion
    }
}
