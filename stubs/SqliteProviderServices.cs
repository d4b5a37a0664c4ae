// Stand-in, not the program's own code: an Entity Framework 6 provider for SQLite, made for the
// machines where the program's original database server can't run. It takes the provider
// manifest and the SQL of each command from System.Data.SQLite.EF6 and runs the commands on
// Mono.Data.Sqlite (the system's libsqlite3), whose factory Mono's machine.config registers as
// "Mono.Data.Sqlite". It holds no SQL of its own.
using System;
using System.Data.Common;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.SQLite.EF6;
using Mono.Data.Sqlite;

namespace MachineQA.Stubs
{
    public sealed class SqliteProviderServices : DbProviderServices
    {
        /// <summary>
        /// The instance that EF takes from the provider entry of App.config.
        /// </summary>
        public static readonly SqliteProviderServices Instance = new SqliteProviderServices();

        static readonly DbProviderServices Generator = (DbProviderServices)
            ((IServiceProvider)SQLiteProviderFactory.Instance).GetService(typeof(DbProviderServices));

        SqliteProviderServices()
        {
        }

        protected override string GetDbProviderManifestToken(DbConnection connection)
        {
            return "ISO8601";
        }

        protected override DbProviderManifest GetDbProviderManifest(string manifestToken)
        {
            return Generator.GetProviderManifest(manifestToken);
        }

        /// <summary>
        /// Copies the generated command onto a Mono.Data.Sqlite command. The generator asks for the
        /// rows a statement changed with System.Data.SQLite's own last_rows_affected(), which
        /// SQLite itself names changes().
        /// </summary>
        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree)
        {
            DbCommand generated = Generator.CreateCommandDefinition(providerManifest, commandTree).CreateCommand();
            var command = new SqliteCommand(generated.CommandText.Replace("last_rows_affected()", "changes()"));
            foreach (DbParameter parameter in generated.Parameters)
            {
                command.Parameters.Add(new SqliteParameter(parameter.ParameterName, parameter.DbType)
                {
                    Direction = parameter.Direction,
                    IsNullable = parameter.IsNullable,
                    Size = parameter.Size,
                    Value = parameter.Value
                });
            }
            return CreateCommandDefinition(command);
        }
    }
}
