using System.Data.Entity.Core.Metadata.Edm;
using System.Data.Entity.Core.Objects.DataClasses;
using MachineQA.Model;

// EF loads the entity classes of this assembly by their attributes; these name the associations
// that their navigation properties use, as Model/QAModel.csdl defines them.
[assembly: EdmSchema]
[assembly: EdmRelationship("QADatabaseModel", "FK_ModalityEnergy", "Modalities", RelationshipMultiplicity.One, typeof(Modality), "Energies", RelationshipMultiplicity.Many, typeof(Energy), true)]
[assembly: EdmRelationship("QADatabaseModel", "EnergyMachine", "Energies", RelationshipMultiplicity.Many, typeof(Energy), "Machines", RelationshipMultiplicity.Many, typeof(Machine))]
[assembly: EdmRelationship("QADatabaseModel", "LocationMachine", "Location", RelationshipMultiplicity.One, typeof(Location), "Machine", RelationshipMultiplicity.Many, typeof(Machine), true)]
[assembly: EdmRelationship("QADatabaseModel", "FK_MachineTest", "Machine", RelationshipMultiplicity.ZeroOrOne, typeof(Machine), "Tests", RelationshipMultiplicity.Many, typeof(Test))]
[assembly: EdmRelationship("QADatabaseModel", "TestMeasurement", "Test", RelationshipMultiplicity.One, typeof(Test), "Measurement", RelationshipMultiplicity.Many, typeof(Measurement), true)]
[assembly: EdmRelationship("QADatabaseModel", "MeasurementValueCriteria", "Measurement", RelationshipMultiplicity.ZeroOrOne, typeof(Measurement), "ValueCriteria", RelationshipMultiplicity.ZeroOrOne, typeof(ValueCriteria))]
[assembly: EdmRelationship("QADatabaseModel", "PassFailCriteriaMeasurement", "PassFailCriteria", RelationshipMultiplicity.ZeroOrOne, typeof(PassFailCriteria), "Measurement", RelationshipMultiplicity.ZeroOrOne, typeof(Measurement))]
