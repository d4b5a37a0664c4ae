using MachineQA.Model;

namespace MachineQA
{
    /// <summary>
    /// Holds the one entity context that the models, views and view models share. It is a field,
    /// not a property, because the repositories take it by ref.
    /// </summary>
    public static class Constants
    {
        public static QADatabaseEntities entities = new QADatabaseEntities();
    }
}
