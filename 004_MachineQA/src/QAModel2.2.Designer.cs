namespace MachineQA
{
    using System;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Data.EntityClient;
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
            Test test = new Test();
            test.Id = id;
            test.Name = name;
            test.Description = description;
            return test;
        }

        #endregion

        #region Simple Properties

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
                if (_Name != value)
                {
                    ReportPropertyChanging("Name");
                    _Name = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("Name");
                }
            }
        }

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
        [EdmRelationshipNavigationPropertyAttribute("QADatabaseModel", "MachineTest", "Machine")]
        public Machine Machine
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Machine>("QADatabaseModel.MachineTest", "Machine").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Machine>("QADatabaseModel.MachineTest", "Machine").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Machine> MachineReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Machine>("QADatabaseModel.MachineTest", "Machine");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Machine>("QADatabaseModel.MachineTest", "Machine", value);
                }
            }
        }

        #endregion

    }
}
namespace MachineQA
{
    using System;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Data.EntityClient;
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
            ValueCriteria valueCriteria = new ValueCriteria();
            valueCriteria.Id = id;
            valueCriteria.Baseline = baseline;
            valueCriteria.LowerRange = lowerRange;
            valueCriteria.UpperRange = upperRange;
            return valueCriteria;
        }

        #endregion

        #region Simple Properties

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
                ReportPropertyChanging("Baseline");
                _Baseline = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Baseline");
            }
        }
        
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
