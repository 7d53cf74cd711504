/*
 * Drives SqlFactory directly against the database with stored procedure names and raw SQL text.
 * The tests check the returned flags, the three shapes a query result can take, and the errors for
 * empty input or an unknown procedure. xUnit builds a new class instance for each test, so each
 * test gets its own SqlFactory from the field initializer.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Xunit;

namespace MyDMS.BusinessLayer.Tests
{
	/// <summary>
	/// SqlFactory runs any procedure or SQL text against the database.
	/// </summary>
	public class SqlFactoryTests : DatabaseTest
	{
		private readonly SqlFactory _factory = new SqlFactory();

		[Fact]
		public void ExecuteSPRunsAProcedureWithItsParameters()
		{
			// Parameters are passed by name, and the row the procedure adds is then found through
			// UserInRoleFactory with the key (301, 302).
			Assert.True(_factory.ExecuteSP("dbo.[TG_UserInRole_Insert]", new SqlParameter("@User_Code", 301), new SqlParameter("@Role_Code", 302)));

			Assert.NotNull(new UserInRoleFactory().GetByPrimaryKey(new UserInRoleKeys(301, 302)));
		}

		[Fact]
		public void ExecuteNonQueryAndExecuteQueryRunSqlText()
		{
			Assert.True(_factory.ExecuteNonQuery("INSERT INTO dbo.[DocumentType] ([Type_Name], [File_Extension]) VALUES ('Memo', '.memo')"));
			string query = "SELECT [Type_Name] FROM dbo.[DocumentType] WHERE [File_Extension] = '.memo'";
			object result;

			// DataObjectType picks the shape of the result: a DataSet whose first table holds the
			// rows, a DataTable, or an open IDataReader.
			Assert.True(_factory.ExecuteQuery(query, out result, SqlFactory.DataObjectType.DataSet));
			Assert.Equal("Memo", ((DataSet)result).Tables[0].Rows[0]["Type_Name"]);

			_factory.ExecuteQuery(query, out result, SqlFactory.DataObjectType.DataTable);
			Assert.Equal("Memo", ((DataRow)Assert.Single(((DataTable)result).Rows))["Type_Name"]);

			_factory.ExecuteQuery(query, out result, SqlFactory.DataObjectType.DataReader);
			IDataReader reader = (IDataReader)result;
			Assert.True(reader.Read());
			Assert.Equal("Memo", reader.GetString(0));
			// Only one row matches, so the second Read returns false.
			Assert.False(reader.Read());
		}

		[Fact]
		public void EmptyProcedureNameOrQueryIsRefused()
		{
			object result;
			// An empty procedure name, a null query and an empty query all throw
			// InvalidBusinessObjectException, with a message for each kind of input.
			Assert.Equal("Invalid SP", Assert.Throws<InvalidBusinessObjectException>(() => _factory.ExecuteSP("")).Message);
			Assert.Equal("Invalid Query string", Assert.Throws<InvalidBusinessObjectException>(() => _factory.ExecuteNonQuery(null)).Message);
			Assert.Equal("Invalid Query string", Assert.Throws<InvalidBusinessObjectException>(() => _factory.ExecuteQuery("", out result, SqlFactory.DataObjectType.DataTable)).Message);
		}

		[Fact]
		public void UnknownProcedureComesBackWrapped()
		{
			// The server's SqlException is wrapped in a plain Exception, and the inner message
			// still names the missing procedure.
			Exception exc = Assert.Throws<Exception>(() => _factory.ExecuteSP("dbo.[TG_Nothing_Insert]"));

			Assert.Equal("Query::ExecuteSP::Error occured.", exc.Message);
			Assert.Contains("TG_Nothing_Insert", Assert.IsType<SqlException>(exc.InnerException).Message);
		}
	}
}
