/*
 * Defines the Modality entity: a key, a required Name and an optional Unit, each setter reporting
 * its write to the change tracker, plus the Energies collection on the Many side of
 * FK_ModalityEnergy.
 */
namespace MachineQA.Model
{
    using System;
    using System.Data.Entity.Core.Objects.DataClasses;
    
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Entity.Core.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="QADatabaseModel", Name="Modality")]
    [global::System.Serializable()]
    public class Modality : global::System.Data.Entity.Core.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Sets only the two required scalars; Unit stays null, which its nullable mapping allows,
        /// and Energies starts as an empty collection.
        /// </summary>
        public static Modality CreateModality(int id, string name)
        {
            Modality modality = new Modality();
            modality.Id = id;
            modality.Name = name;
            return modality;
        }
        /// <summary>
        /// Key property; the equality check in its setter keeps a repeated assignment of the same
        /// id from being reported.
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
                this._Name = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Name");
            }
        }
        /// <summary>
        /// Optional text: SetValidValue receives true here, so null is stored instead of rejected,
        /// unlike Name, where null throws.
        /// </summary>
        private string _Unit;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string Unit
        {
            get
            {
                return this._Unit;
            }
            set
            {
                this.ReportPropertyChanging("Unit");
                this._Unit = global::System.Data.Entity.Core.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("Unit");
            }
        }
        /// <summary>
        /// Each Energy has exactly one Modality, the One end of FK_ModalityEnergy, so adding an
        /// Energy here moves it out of any earlier Modality's collection. The getter always returns
        /// a collection object, empty until items are added or loaded, and the setter ignores null.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Data.Entity.Core.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("QADatabaseModel", "FK_ModalityEnergy", "Energies")]
        public EntityCollection<Energy> Energies
        {
            get
            {
                return ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Energy>("QADatabaseModel.FK_ModalityEnergy", "Energies");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Entity.Core.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Energy>("QADatabaseModel.FK_ModalityEnergy", "Energies", value);
                }
            }
        }
    }
}
