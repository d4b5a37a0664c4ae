namespace MachineQA.Model
{
    #region Entities
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="QADatabaseModel", Name="ValueCriteria")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class ValueCriteria : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new ValueCriteria object.
        /// </summary>
        /// <param name="id">Initial value of the Id property.</param>
        /// <param name="baseline">Initial value of the Baseline property.</param>
        /// <param name="lowerRange">Initial value of the LowerRange property.</param>
        /// <param name="upperRange">Initial value of the UpperRange property.</param>
        /// <param name="measurement_Id">Initial value of the Measurement_Id property.</param>
        public static ValueCriteria CreateValueCriteria(global::System.Int32 id, global::System.String baseline, global::System.String lowerRange, global::System.String upperRange, global::System.Int32 measurement_Id)
        {
            ValueCriteria valueCriteria = new ValueCriteria();
            valueCriteria.Id = id;
            valueCriteria.Baseline = baseline;
            valueCriteria.LowerRange = lowerRange;
            valueCriteria.UpperRange = upperRange;
            valueCriteria.Measurement_Id = measurement_Id;
            return valueCriteria;
        }

        #endregion

        #region Primitive Properties

        private global::System.Int32 _Id;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                    this.ReportPropertyChanging("Id");
                    _Id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("Id");
                }
            }
        }

        private global::System.String _Baseline;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Baseline
        {
            get
            {
                return _Baseline;
            }
            set
            {
                this.ReportPropertyChanging("Baseline");
                _Baseline = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Baseline");
            }
        }

        private global::System.String _LowerRange;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String LowerRange
        {
            get
            {
                return _LowerRange;
            }
            set
            {
                this.ReportPropertyChanging("LowerRange");
                _LowerRange = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("LowerRange");
            }
        }

        private global::System.String _UpperRange;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String UpperRange
        {
            get
            {
                return _UpperRange;
            }
            set
            {
                this.ReportPropertyChanging("UpperRange");
                _UpperRange = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("UpperRange");
            }
        }

        private global::System.Int32 _Measurement_Id;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 Measurement_Id
        {
            get
            {
                return _Measurement_Id;
            }
            set
            {
                this.ReportPropertyChanging("Measurement_Id");
                _Measurement_Id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Measurement_Id");
            }
        }

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("QADatabaseModel", "FK_MeasurementValueCriteria", "Measurements")]
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.SoapIgnore()]
        public Measurement Measurement
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Measurement>("QADatabaseModel.FK_MeasurementValueCriteria", "Measurements").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Measurement>("QADatabaseModel.FK_MeasurementValueCriteria", "Measurements").Value = value;
            }
        }
        /// <summary>
        /// Returns a reference to the Measurement object
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<Measurement> MeasurementReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Measurement>("QADatabaseModel.FK_MeasurementValueCriteria", "Measurements");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Measurement>("QADatabaseModel.FK_MeasurementValueCriteria", "Measurements", value);
                }
            }
        }

        #endregion
    }

    #endregion

    #region Complex Types
    #endregion

}
