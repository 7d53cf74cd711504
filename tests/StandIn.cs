using System;
using System.Configuration;
using System.Data.SqlClient;
using System.IO;
using MyDMS.Stubs.SqlServer;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MyDMS.BusinessLayer.Tests
{
	/// <summary>
	/// Starts the SQL Server stand-in once for the test run, on the port of the test config's connection
	/// string, loaded with the project's schema.
	/// </summary>
	public abstract class DatabaseTest
	{
		protected static readonly DateTime Moment = new DateTime(2024, 5, 17, 9, 30, 15);

		private static readonly Lazy<SqlServerStandIn> Server = new Lazy<SqlServerStandIn>(() =>
		{
			string dataSource = new SqlConnectionStringBuilder(ConfigurationManager.AppSettings["Main.ConnectionString"]).DataSource;
			SqlServerStandIn server = new SqlServerStandIn();
			server.Start(int.Parse(dataSource.Split(',')[1]), Path.Combine(AppContext.BaseDirectory, "MyDMS.sql"));
			return server;
		});

		protected DatabaseTest()
		{
			_ = Server.Value;
		}
	}
}
