/*
 * Defines the Measurement entity that an Entity Framework ObjectContext tracks. Scalar columns
 * live in private fields, and each setter wraps its write in ReportPropertyChanging and
 * ReportPropertyChanged, so the change tracker and PropertyChanged listeners see the edit. Three
 * navigation properties reach the owning Test, an optional ValueCriteria and an optional
 * PassFailCriteria through the relationship manager, using the association and role names declared
 * by the assembly-level EdmRelationship attributes. Each navigation property has a matching
 * EntityReference property for explicit loading and for serializers.
 */
namespace MachineQA.Model
{
    using System;
    using System.Data.Entity.Core.Objects.DataClasses;
    
    /// <summary>
    /// IsReference=true makes the data contract serializer keep object identity, so the cycle from
    /// Measurement to Test to its Measurements collection is written as references instead of
    /// recursing.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="QADatabaseModel", Name="Measurement")]
    [global::System.Serializable()]
    public class Measurement : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Builds a detached instance with all six non-nullable scalars set, leaving the Test,
        /// ValueCriterias and PassFailCriteria links and adding it to a context to the caller. A
        /// null name, description, tests_Name or tests_Description throws from SetValidValue inside
        /// the matching setter.
        /// </summary>
        public static Measurement CreateMeasurement(int id, string name, string description, int tests_Id, string tests_Name, string tests_Description)
        {
            Measurement measurement = new Measurement();
            measurement.Id = id;
            measurement.Name = name;
            measurement.Description = description;
            measurement.Tests_Id = tests_Id;
            measurement.Tests_Name = tests_Name;
            measurement.Tests_Description = tests_Description;
            return measurement;
        }
        /// <summary>
        /// The EntityKeyProperty flag makes EF build the EntityKey from this value, so it must be
        /// unique among Measurement rows.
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
                // Assigning the key it already holds returns without reporting, so re-setting an
                // unchanged key on a tracked entity is not seen as a key edit; any other value is
                // reported as a change to the key.
                if (this._Id != value)
                {
                    this.ReportPropertyChanging("Id");
                    this._Id = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("Id");
                }
            }
        }
        /// <summary>
        /// Required text; unlike Id, its setter has no equality check, so assigning the same string
        /// still raises both change notifications.
        /// </summary>
        private string _Name;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public string Name
        {
            get
            {
                return this._Name;
            }
            set
            {
                this.ReportPropertyChanging("Name");
                // Passing false for isNullable makes a null throw here, after
                // ReportPropertyChanging has gone out but before the field changes or
                // ReportPropertyChanged is sent.
                this._Name = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Name");
            }
        }
        private string _Description;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public string Description
        {
            get
            {
                return this._Description;
            }
            set
            {
                this.ReportPropertyChanging("Description");
                this._Description = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Description");
            }
        }
        /// <summary>
        /// Tests_Id, Tests_Name and Tests_Description are plain required scalars whose types and
        /// names match Test's three key properties; nothing in this class copies values between
        /// them and the Test navigation property, so each must be set on its own.
        /// </summary>
        private int _Tests_Id;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public int Tests_Id
        {
            get
            {
                return this._Tests_Id;
            }
            set
            {
                this.ReportPropertyChanging("Tests_Id");
                this._Tests_Id = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Tests_Id");
            }
        }
        private string _Tests_Name;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public string Tests_Name
        {
            get
            {
                return this._Tests_Name;
            }
            set
            {
                this.ReportPropertyChanging("Tests_Name");
                this._Tests_Name = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Tests_Name");
            }
        }
        private string _Tests_Description;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public string Tests_Description
        {
            get
            {
                return this._Tests_Description;
            }
            set
            {
                this.ReportPropertyChanging("Tests_Description");
                this._Tests_Description = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Tests_Description");
            }
        }
        /// <summary>
        /// Follows the TestMeasurement association, whose Test end is One, so EF requires one
        /// related Test when saving; the getter returns null while no Test is attached or loaded.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("QADatabaseModel", "TestMeasurement", "Test")]
        public Test Test
        {
            get
            {
                // The relationship name must carry the model namespace, and the role string must
                // match the EdmRelationship attribute exactly; a mismatch shows up only at run
                // time as an exception from the relationship manager.
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Test>("QADatabaseModel.TestMeasurement", "Test").Value;
            }
            // Assigning null removes the link; assigning a Test attached to a different context
            // fails, since both ends must share one context.
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Test>("QADatabaseModel.TestMeasurement", "Test").Value = value;
            }
        }
        /// <summary>
        /// Exposes the EntityReference itself so callers can call Load or check IsLoaded before
        /// reading Test; Browsable(false) hides it from property grids, while DataMember keeps it
        /// in data contract serialization.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public EntityReference<Test> TestReference
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Test>("QADatabaseModel.TestMeasurement", "Test");
            }
            set
            {
                // A null is ignored rather than clearing the link; a non-null reference goes to
                // InitializeRelatedReference, which is how a deserializer restores the reference
                // it read.
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Test>("QADatabaseModel.TestMeasurement", "Test", value);
                }
            }
        }
        /// <summary>
        /// ValueCriterias holds a single ValueCriteria, not a collection: both ends of
        /// MeasurementValueCriteria are ZeroOrOne, so it may be null even on a saved Measurement.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("QADatabaseModel", "MeasurementValueCriteria", "ValueCriteria")]
        public ValueCriteria ValueCriterias
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ValueCriteria>("QADatabaseModel.MeasurementValueCriteria", "ValueCriteria").Value;
            }
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ValueCriteria>("QADatabaseModel.MeasurementValueCriteria", "ValueCriteria").Value = value;
            }
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public EntityReference<ValueCriteria> ValueCriteriasReference
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ValueCriteria>("QADatabaseModel.MeasurementValueCriteria", "ValueCriteria");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ValueCriteria>("QADatabaseModel.MeasurementValueCriteria", "ValueCriteria", value);
                }
            }
        }
        /// <summary>
        /// Optional link over PassFailCriteriaMeasurement, ZeroOrOne at both ends; the same pair is
        /// reachable from the other side as PassFailCriteria.Measurements, and EF updates both
        /// sides when either is set.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("QADatabaseModel", "PassFailCriteriaMeasurement", "PassFailCriteria")]
        public PassFailCriteria PassFailCriteria
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PassFailCriteria>("QADatabaseModel.PassFailCriteriaMeasurement", "PassFailCriteria").Value;
            }
            set
            {
                ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PassFailCriteria>("QADatabaseModel.PassFailCriteriaMeasurement", "PassFailCriteria").Value = value;
            }
        }
        /// <summary>
        /// As with the other reference properties, assigning null here leaves the current link
        /// unchanged.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public EntityReference<PassFailCriteria> PassFailCriteriaReference
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<PassFailCriteria>("QADatabaseModel.PassFailCriteriaMeasurement", "PassFailCriteria");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<PassFailCriteria>("QADatabaseModel.PassFailCriteriaMeasurement", "PassFailCriteria", value);
                }
            }
        }
    }
}
