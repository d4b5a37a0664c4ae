using System;
using System.Configuration;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using MachineQA;
using MachineQA.Model;
using Mono.Data.Sqlite;
using NUnit.Framework;

namespace MachineQATests
{
	/// <summary>
	/// Makes a fresh program database from the shipped schema script, where the tests'
	/// connection string (App.config) points, and gives the program a new context on it.
	/// </summary>
	[SetUpFixture]
	public class TestDatabase
	{
		/// <summary>
		/// NUnit's runner loads System.Web under Mono, whose HttpRuntime, once started, puts in a
		/// configuration system that doesn't read this assembly's config file. It is started here
		/// and the client one put back, before EF reads the connection string.
		/// </summary>
		[OneTimeSetUp]
		public void UseClientConfiguration()
		{
			MethodInfo change = typeof(ConfigurationManager).GetMethod("ChangeConfigurationSystem", BindingFlags.NonPublic | BindingFlags.Static);
			Type client = typeof(ConfigurationManager).Assembly.GetType("System.Configuration.ClientConfigurationSystem");
			if (change != null && client != null)
			{
				RuntimeHelpers.RunClassConstructor(Type.GetType("System.Web.HttpRuntime, System.Web, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a").TypeHandle);
				change.Invoke(null, new[] { Activator.CreateInstance(client, true) });
			}
		}

		public static void Create()
		{
			string dir = AppDomain.CurrentDomain.BaseDirectory;
			string file = Path.Combine(dir, "QADatabase.sqlite");
			if (Constants.entities != null)
				Constants.entities.Dispose();
			File.Delete(file);
			using (var connection = new SqliteConnection("Data Source=" + file))
			using (var command = connection.CreateCommand())
			{
				connection.Open();
				command.CommandText = File.ReadAllText(Path.Combine(dir, "QADatabase.sql"));
				command.ExecuteNonQuery();
			}
			Constants.entities = new QADatabaseEntities();
		}
	}
}
