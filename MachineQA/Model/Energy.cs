/*
 * Energy is an Entity Framework entity with a key Id, a numeric value and a Modality_Id foreign
 * key. Its navigation properties go through the relationship manager to one Modality
 * (FK_ModalityEnergy) and a collection of Machines (EnergyMachine). Scalar setters wrap each
 * assignment in ReportPropertyChanging and ReportPropertyChanged so the owning context tracks the
 * change. Validation runs through the IDataErrorInfo indexer: value must not be negative, and
 * Modality must be one of the modalities in the shared Constants.entities context. IsValid runs
 * the same checks for both names.
 */
using System.ComponentModel; // IDataErrorInfo
using System;
using System.Data.Entity.Core.Objects.DataClasses;
using System.Diagnostics;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace MachineQA.Model
{
    [Serializable]
    [EdmEntityType(NamespaceName = "QADatabaseModel", Name = "Energy")]
    [DataContract(IsReference = true)]
    public class Energy : EntityObject, IDataErrorInfo
    {
        /// <summary>
        /// These are the names the indexer and IsValid check, spelled exactly as the properties
        /// are, including the lowercase "value". Any other name gets null from the indexer without
        /// reaching the switch.
        /// </summary>
        private static readonly string[] ValidatedProperties = { "value", "Modality" };

        private int _Id;
        private double _value;
        private int _Modality_Id;

        public Energy()
        {
        }

        /// <summary>
        /// Sets the Modality navigation reference, so the relationship manager links the two
        /// objects. Id stays at its default of 0.
        /// </summary>
        public static Energy CreateEnergy(double value, Modality modality)
        {
            return new Energy()
            {
                value = value,
                Modality = modality
            };
        }

        /// <summary>
        /// Sets the raw key and foreign key rather than the navigation reference. For example,
        /// CreateEnergy(5, 6.0, 2) gives Id 5 and Modality_Id 2, and this call does not load any
        /// Modality.
        /// </summary>
        public static Energy CreateEnergy(int id, double value, int modality_Id)
        {
            return new Energy()
            {
                Id = id,
                value = value,
                Modality_Id = modality_Id
            };
        }

        #region Entity Properties

        /// <summary>
        /// This is the entity key. Change notifications are raised only when the new Id differs
        /// from the current one, so assigning the same Id reports nothing.
        /// </summary>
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
        public double value
        {
            get { return _value; }
            set
            {
                // Unlike Id, this setter reports a change on every assignment, even when the value
                // is equal.
                ReportPropertyChanging("value");
                _value = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("value");
            }
        }

        /// <summary>
        /// This is the foreign key of the Modality relationship as a plain int. It is assigned
        /// independently of the Modality navigation property.
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty = false, IsNullable = false)]
        [DataMember]
        public int Modality_Id
        {
            get { return _Modality_Id; }
            set
            {
                ReportPropertyChanging("Modality_Id");
                _Modality_Id = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Modality_Id");
            }
        }

        #endregion // Entity Properties

        #region Navigation Properties

        /// <summary>
        /// There is no backing field: each get and set resolves the reference through the
        /// relationship manager, using relationship "QADatabaseModel.FK_ModalityEnergy" and end
        /// "Modalities". The getter returns null when no Modality is attached or loaded.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("QADatabaseModel", "FK_ModalityEnergy", "Modalities")]
        public Modality Modality
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Modality>("QADatabaseModel.FK_ModalityEnergy", "Modalities").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Modality>("QADatabaseModel.FK_ModalityEnergy", "Modalities").Value = value;
            }
        }

        /// <summary>
        /// Exposes the EntityReference itself rather than the related Modality. The setter ignores
        /// null; any other value initializes the relationship with the given reference.
        /// </summary>
        [Browsable(false)]
        [DataMember]
        public EntityReference<Modality> ModalityReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Modality>("QADatabaseModel.FK_ModalityEnergy", "Modalities");
            }
            set
            {
                if (value != null)
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Modality>("QADatabaseModel.FK_ModalityEnergy", "Modalities", value);
                }
            }
        }

        /// <summary>
        /// Holds the Machines linked through the EnergyMachine relationship. As with
        /// ModalityReference, the setter ignores null and otherwise initializes the collection.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMember]
        [EdmRelationshipNavigationProperty("QADatabaseModel", "EnergyMachine", "Machines")]
        public EntityCollection<Machine> Machines
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Machine>("QADatabaseModel.EnergyMachine", "Machines");
            }
            set
            {
                if (value != null)
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Machine>("QADatabaseModel.EnergyMachine", "Machines", value);
                }
            }
        }

        #endregion // Navigation Properties

        #region IDataErrorInfo Members
        /// <summary>
        /// This is the object-level IDataErrorInfo message and it always returns null, so problems
        /// are reported only per property through the indexer.
        /// </summary>
        public string Error
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// Returns the error message for one property name, or null when that property is valid or
        /// is not validated at all.
        /// </summary>
        public string this[string propertyName]
        {
            get
            {
                return this.GetValidationError(propertyName);
            }
        }

        string GetValidationError(string propertyName)
        {
            // Unlisted names return here. The default branch below is reached only if
            // ValidatedProperties gains a name that has no case, and Debug.Fail then reports that
            // name.
            if (Array.IndexOf(ValidatedProperties, propertyName) < 0)
                return null;

            string error = null;

            switch (propertyName)
            {
                case "value":
                    error = this.ValidateValue();
                    break;

                case "Modality":
                    error = this.ValidateModality();
                    break;

                default:
                    Debug.Fail(MachineQA.Properties.Resources.UnexpectedPropertyError + propertyName);
                    break;
            }

            return error;
        }


        #endregion // IDataErrorInfo Members

        #region Validation

        /// <summary>
        /// Returns true if this object has no validation errors.
        /// </summary>
        public bool IsValid
        {
            // Stops at the first property with an error. With value -1 the "value" check fails and
            // false is returned before Modality is checked.
            get
            {
                foreach (string property in ValidatedProperties)
                    if (GetValidationError(property) != null)
                        return false;

                return true;
            }
        }

        #region Methods
        #region ValidateModality
        /// <summary>
        /// AsEnumerable makes Contains run in memory over every row the query returns, so each
        /// check reads the whole Modalities set.
        /// </summary>
        private string ValidateModality()
        {
            // Contains checks the modalities read from the shared context's database; a null
            // Modality fails this check.
            if (!Constants.entities.Modalities.AsEnumerable().Contains(Modality))
                return MachineQA.Properties.Resources.ModalityDoesntExistValidationError;

            return null;
        }
        #endregion // ValidateModality
        #region ValidateValue
        /// <summary>
        /// Zero is allowed and only negative numbers fail. For example, -0.5 returns the resource
        /// message, while 0 returns null.
        /// </summary>
        private string ValidateValue()
        {
            if (this.value < 0)
                return MachineQA.Properties.Resources.InvalidEnergyValueValidationError;

            return null;
        }
        #endregion // ValidateValue
        #endregion
        #endregion
    }
}
