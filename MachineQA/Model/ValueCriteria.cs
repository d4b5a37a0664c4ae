/*
 * Defines the ValueCriteria entity: a key and three required text fields, Baseline, LowerRange and
 * UpperRange, held as strings and neither parsed nor compared here. Each setter reports its write
 * to the change tracker. The entity links to at most one Measurement through
 * MeasurementValueCriteria, the inverse of Measurement.ValueCriterias.
 */
namespace MachineQA.Model
{
    using System;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Data.Entity.Core.EntityClient;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="QADatabaseModel", Name="ValueCriteria")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class ValueCriteria : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new ValueCriteria object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="baseline">Initial value of the Baseline property.</param>
        /// <param name="lowerRange">Initial value of the LowerRange property.</param>
        /// <param name="upperRange">Initial value of the UpperRange property.</param>
        public static ValueCriteria CreateValueCriteria(global::System.Int32 id, global::System.String baseline, global::System.String lowerRange, global::System.String upperRange)
        {
            // Sets every non-nullable scalar; a null for any of the three strings throws in the
            // matching setter, and the Measurement link is left to the caller.
            ValueCriteria valueCriteria = new ValueCriteria();
            valueCriteria.Id = id;
            valueCriteria.Baseline = baseline;
            valueCriteria.LowerRange = lowerRange;
            valueCriteria.UpperRange = upperRange;
            return valueCriteria;
        }

        #endregion

        #region Simple Properties

        /// <summary>
        /// Key; the equality check keeps a repeated assignment of the same id from being reported.
        /// </summary>
        private global::System.Int32 _Id;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Id
        {
            get
            {
                return _Id;
            }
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

        
        /// <summary>
        /// Stored as text, so a value such as 1.5 arrives as the string the caller formatted;
        /// nothing here checks that it is a number or lies between LowerRange and UpperRange.
        /// </summary>
        private global::System.String _Baseline;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Baseline
        {
            get
            {
                return _Baseline;
            }
            set
            {
                // No equality check: assigning the current text still sends both notifications,
                // and a null throws after the changing notice has gone out, leaving the field as
                // it was.
                ReportPropertyChanging("Baseline");
                _Baseline = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Baseline");
            }
        }
        
        /// <summary>
        /// Not compared with UpperRange anywhere in this class, so a LowerRange above UpperRange is
        /// stored as given.
        /// </summary>
        private global::System.String _LowerRange;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String LowerRange
        {
            get
            {
                return _LowerRange;
            }
            set
            {
                ReportPropertyChanging("LowerRange");
                _LowerRange = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("LowerRange");
            }
        }
        
        /// <summary>
        /// Same null rule as LowerRange; an empty string passes, since SetValidValue with false
        /// rejects only null.
        /// </summary>
        private global::System.String _UpperRange;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String UpperRange
        {
            get
            {
                return _UpperRange;
            }
            set
            {
                ReportPropertyChanging("UpperRange");
                _UpperRange = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("UpperRange");
            }
        }

        #endregion

        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("QADatabaseModel", "MeasurementValueCriteria", "Measurement")]
        [XmlIgnore]
        public Measurement Measurement
        {
            // Inverse side of Measurement.ValueCriterias; setting it here updates that property on
            // the Measurement, and null unlinks both sides.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Measurement>("QADatabaseModel.MeasurementValueCriteria", "Measurement").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Measurement>("QADatabaseModel.MeasurementValueCriteria", "Measurement").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [BrowsableAttribute(false)]
        public EntityReference<Measurement> MeasurementReference
        {
            // Reference object for Load and IsLoaded; the setter ignores null.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Measurement>("QADatabaseModel.MeasurementValueCriteria", "Measurement");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Measurement>("QADatabaseModel.MeasurementValueCriteria", "Measurement", value);
                }
            }
        }

        #endregion

    }
}
