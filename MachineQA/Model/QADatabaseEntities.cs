using System.Data.Entity.Core.Objects;
using System.Data.Entity.Core.EntityClient;

namespace MachineQA.Model {
    public partial class QADatabaseEntities : ObjectContext {
        /// <summary>
        /// Entity context for the quality-assurance database; each constructor turns on lazy
        /// loading, so navigation properties load on first access.
        /// </summary>
        public QADatabaseEntities() : base("name=QADatabaseEntities", "QADatabaseEntities") {
            this.ContextOptions.LazyLoadingEnabled = true;
            OnContextCreated();
        }
    
        /// <summary>
        /// Same as the default constructor, but the connection string is given explicitly.
        /// </summary>
        public QADatabaseEntities(string connectionString) : base(connectionString, "QADatabaseEntities") {
            this.ContextOptions.LazyLoadingEnabled = true;
            OnContextCreated();
        }
    
        /// <summary>
        /// Same, but over an existing entity connection.
        /// </summary>
        public QADatabaseEntities(EntityConnection connection) : base(connection, "QADatabaseEntities") {
            this.ContextOptions.LazyLoadingEnabled = true;
            OnContextCreated();
        }
    
        #region Partial Methods
    
        /// <summary>
        /// Optional hook called after each constructor finishes; it compiles away when no other
        /// part of the partial class implements it.
        /// </summary>
        partial void OnContextCreated();
    
        #endregion
    
        #region ObjectSet Properties
    
        /// <summary>
        /// Each entity set below is created on first access and then cached for the life of the
        /// context.
        /// </summary>
        private ObjectSet<Energy> _Energies;
        public ObjectSet<Energy> Energies {
            get {
                if ((_Energies == null)) {
                    _Energies = base.CreateObjectSet<Energy>("Energies");
                }
                return _Energies;
            }
        }
    
        private ObjectSet<Location> _Locations;
        public ObjectSet<Location> Locations {
            get {
                if ((_Locations == null)) {
                    _Locations = base.CreateObjectSet<Location>("Locations");
                }
                return _Locations;
            }
        }
    
        private ObjectSet<Machine> _Machines;
        public ObjectSet<Machine> Machines {
            get {
                if ((_Machines == null)) {
                    _Machines = base.CreateObjectSet<Machine>("Machines");
                }
                return _Machines;
            }
        }
    
        private ObjectSet<Measurement> _Measurements;
        public ObjectSet<Measurement> Measurements {
            get {
                if ((_Measurements == null)) {
                    _Measurements = base.CreateObjectSet<Measurement>("Measurements");
                }
                return _Measurements;
            }
        }
    
        private ObjectSet<Modality> _Modalities;
        public ObjectSet<Modality> Modalities {
            get {
                if ((_Modalities == null)) {
                    _Modalities = base.CreateObjectSet<Modality>("Modalities");
                }
                return _Modalities;
            }
        }
    
        private ObjectSet<PassFailCriteria> _PassFailCriterias;
        public ObjectSet<PassFailCriteria> PassFailCriterias {
            get {
                if ((_PassFailCriterias == null)) {
                    _PassFailCriterias = base.CreateObjectSet<PassFailCriteria>("PassFailCriterias");
                }
                return _PassFailCriterias;
            }
        }
    
        private ObjectSet<Test> _Tests;
        public ObjectSet<Test> Tests {
            get {
                if ((_Tests == null)) {
                    _Tests = base.CreateObjectSet<Test>("Tests");
                }
                return _Tests;
            }
        }
    
        private ObjectSet<ValueCriteria> _ValueCriterias;
        public ObjectSet<ValueCriteria> ValueCriterias {
            get {
                if ((_ValueCriterias == null)) {
                    _ValueCriterias = base.CreateObjectSet<ValueCriteria>("ValueCriterias");
                }
                return _ValueCriterias;
            }
        }

        #endregion
        #region AddTo Methods
    
        /// <summary>
        /// Deprecated Method for adding a new object to the Energies EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToEnergies(Energy energy) {
            // Each AddTo method marks the object as Added under the named set; nothing is written
            // until SaveChanges.
            base.AddObject("Energies", energy);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the Locations EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToLocations(Location location) {
            base.AddObject("Locations", location);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the Machines EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToMachines(Machine machine) {
            base.AddObject("Machines", machine);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the Measurements EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToMeasurements(Measurement measurement) {
            base.AddObject("Measurements", measurement);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the Modalities EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToModalities(Modality modality) {
            base.AddObject("Modalities", modality);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the PassFailCriterias EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToPassFailCriterias(PassFailCriteria passFailCriteria) {
            base.AddObject("PassFailCriterias", passFailCriteria);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the Tests EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToTests(Test test) {
            base.AddObject("Tests", test);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the ValueCriterias EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToValueCriterias(ValueCriteria valueCriteria) {
            base.AddObject("ValueCriterias", valueCriteria);
        }

        #endregion
    }
}
