/*
 * Defines the PassFailCriteria entity, with a key and a required boolean, tied to at most one
 * Measurement through PassFailCriteriaMeasurement. Scalar setters report each write to the change
 * tracker, and the navigation goes through the relationship manager.
 */
namespace MachineQA.Model
{
    using System;
    using System.Data.Entity.Core.Objects.DataClasses;
    
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="QADatabaseModel", Name="PassFailCriteria")]
    [global::System.Serializable()]
    public class PassFailCriteria : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Both arguments are value types, so unlike the string-based factories nothing here can
        /// fail a null check; the Measurement link is left unset.
        /// </summary>
        public static PassFailCriteria CreatePassFailCriteria(int id, bool value)
        {
            PassFailCriteria passFailCriteria = new PassFailCriteria();
            passFailCriteria.Id = id;
            passFailCriteria.Value = value;
            return passFailCriteria;
        }
        /// <summary>
        /// Key; an unchanged id is not reported again.
        /// </summary>
        private int _Id;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                if (this._Id != value)
                {
                    this.ReportPropertyChanging("Id");
                    this._Id = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("Id");
                }
            }
        }
        /// <summary>
        /// The setter has no equality check, so writing the value it already holds still sends both
        /// notifications; the column is non-nullable, so false is a stored result, not a missing
        /// one.
        /// </summary>
        private bool _Value;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public bool Value
        {
            get
            {
                return this._Value;
            }
            set
            {
                this.ReportPropertyChanging("Value");
                this._Value = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Value");
            }
        }
        /// <summary>
        /// Measurements holds a single Measurement or null, since both ends are ZeroOrOne; setting
        /// it also updates that Measurement's PassFailCriteria property, and setting null clears
        /// the link on both sides.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("QADatabaseModel", "PassFailCriteriaMeasurement", "Measurement")]
        public Measurement Measurements
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Measurement>("QADatabaseModel.PassFailCriteriaMeasurement", "Measurement").Value;
            }
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Measurement>("QADatabaseModel.PassFailCriteriaMeasurement", "Measurement").Value = value;
            }
        }
        /// <summary>
        /// Only a non-null EntityReference reaches InitializeRelatedReference; null leaves the
        /// current link untouched.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public EntityReference<Measurement> MeasurementsReference
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Measurement>("QADatabaseModel.PassFailCriteriaMeasurement", "Measurement");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Measurement>("QADatabaseModel.PassFailCriteriaMeasurement", "Measurement", value);
                }
            }
        }
    }
}
