/*
 * Defines the Test entity, whose key is made of three properties, Id, Name and Description, all
 * flagged EntityKeyProperty. Each key setter skips its notifications when the value is unchanged.
 * A Test owns a collection of Measurements through TestMeasurement and may belong to one Machine
 * through FK_MachineTest, both reached through the relationship manager.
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
    [EdmEntityTypeAttribute(NamespaceName="QADatabaseModel", Name="Test")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Test : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new Test object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="name">Initial value of the Name property.</param>
        /// <param name="description">Initial value of the Description property.</param>
        public static Test CreateTest(global::System.Int32 id, global::System.String name, global::System.String description)
        {
            // Fills all three key parts; a null name or description throws from SetValidValue, so
            // the factory never returns a Test with a null key part.
            Test test = new Test();
            test.Id = id;
            test.Name = name;
            test.Description = description;
            return test;
        }

        #endregion

        #region Simple Properties

        /// <summary>
        /// First part of the composite key; equal values are not reported again.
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
        /// Part of the key along with Id and Description, so two Tests with Id 1 but different
        /// Names are distinct entities to EF, and changing Name on a tracked Test is reported as a
        /// key change.
        /// </summary>
        private global::System.String _Name;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Name
        {
            get
            {
                return _Name;
            }
            set
            {
                // C# string inequality compares by value, ordinally, so an equal string, even a
                // different instance, returns without reporting.
                if (_Name != value)
                {
                    ReportPropertyChanging("Name");
                    _Name = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("Name");
                }
            }
        }

        /// <summary>
        /// Third key part; the same rules as Name apply, including the rejection of null.
        /// </summary>
        private global::System.String _Description;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Description
        {
            get
            {
                return _Description;
            }
            set
            {
                if (_Description != value)
                {
                    ReportPropertyChanging("Description");
                    _Description = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("Description");
                }
            }
        }

        #endregion

        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("QADatabaseModel", "TestMeasurement", "Measurement")]
        public EntityCollection<Measurement> Measurements
        {
            // Many side of TestMeasurement, whose Test end is One: adding a Measurement here sets
            // its Test property, and removing one leaves that Measurement without the Test it
            // needs when saved.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Measurement>("QADatabaseModel.TestMeasurement", "Measurement");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Measurement>("QADatabaseModel.TestMeasurement", "Measurement", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("QADatabaseModel", "FK_MachineTest", "Machine")]
        public Machine Machine
        {
            // Machine is ZeroOrOne on FK_MachineTest, so a Test may have no Machine, and the
            // getter then returns null; a non-null Machine must share the Test's context if either
            // is attached.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Machine>("QADatabaseModel.FK_MachineTest", "Machine").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Machine>("QADatabaseModel.FK_MachineTest", "Machine").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Machine> MachineReference
        {
            // Use this reference to Load the Machine or check IsLoaded; the setter ignores null.
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Machine>("QADatabaseModel.FK_MachineTest", "Machine");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Machine>("QADatabaseModel.FK_MachineTest", "Machine", value);
                }
            }
        }

        #endregion

    }
}
