/*
 * Maps Office objects to and from SQL Server, with one stored procedure for each operation:
 * insert, update, fetch by code, fetch all, fetch or delete by a named field, and delete by code.
 * Each public method follows the same steps on the inherited MainConnection: it builds a
 * stored-procedure command, adds parameters, opens the connection and executes, then closes the
 * connection and disposes the command in finally. Reads pass rows through
 * PopulateObjectsFromReader and PopulateBusinessObjectFromReader, which copy columns into Office
 * properties by name. Any failure is rethrown as a plain Exception whose message names the class
 * and operation, with the original kept as InnerException.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
namespace MyDMS.BusinessLayer.DataLayer
{
	/// <summary>
	/// Every method opens MainConnection and closes it in finally, so the connection must be closed
	/// when a method starts. Opening an already open SqlConnection throws, and the catch wraps that
	/// like any other error.
	/// </summary>
	internal class OfficeSql : DataLayerBase
	{
		public OfficeSql(): base()
		{
		}
		#region General CRUD Methods

		/// <summary>
		/// Sends every Office field to TG_Office_Insert and writes the code the procedure assigns
		/// back into businessObject.Office_Code, so the caller's object holds its new key
		/// afterwards. Returns true whenever execution does not throw; errors arrive as the wrapped
		/// exception, never as false.
		/// </summary>
		public bool Insert(Office businessObject)
		{
    		SqlCommand cmd = new SqlCommand();
			cmd.CommandText = "dbo.[TG_Office_Insert]";
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.Connection = MainConnection;
			try
			{
				// Output direction means the procedure sets this value. The false, 0, 0, "" and
				// Proposed arguments are nullability, precision, scale, source column and row
				// version, and they matter to data adapters rather than to this direct call.
				cmd.Parameters.Add(new SqlParameter("@Office_Code", SqlDbType.Int, 4, ParameterDirection.Output, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Office_Code));
				cmd.Parameters.Add(new SqlParameter("@Office_Name", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Office_Name));
				cmd.Parameters.Add(new SqlParameter("@Office_Logo_Path", SqlDbType.VarChar, 500, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Office_Logo_Path));
				cmd.Parameters.Add(new SqlParameter("@Office_Slogan", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Office_Slogan));
				cmd.Parameters.Add(new SqlParameter("@Street_Address", SqlDbType.VarChar, 500, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Street_Address));
				cmd.Parameters.Add(new SqlParameter("@City", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.City));
				cmd.Parameters.Add(new SqlParameter("@Country", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Country));
				cmd.Parameters.Add(new SqlParameter("@ZIP_Code", SqlDbType.VarChar, 20, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.ZIP_Code));
				cmd.Parameters.Add(new SqlParameter("@TimeZone_Code", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.TimeZone_Code));
				cmd.Parameters.Add(new SqlParameter("@Account_Email", SqlDbType.VarChar, 200, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Account_Email));
				cmd.Parameters.Add(new SqlParameter("@Account_Password", SqlDbType.VarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Account_Password));
				cmd.Parameters.Add(new SqlParameter("@Is_Active", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Is_Active));
				cmd.Parameters.Add(new SqlParameter("@Creation_Date", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Creation_Date));
				cmd.Parameters.Add(new SqlParameter("@Updation_Date", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Updation_Date));
				MainConnection.Open();
				cmd.ExecuteNonQuery();
				// Output values are filled in only after ExecuteNonQuery returns. If the procedure
				// leaves the parameter as DBNull, the int cast throws and the catch below wraps
				// it.
				businessObject.Office_Code = (int)cmd.Parameters["@Office_Code"].Value;
				return true;
			}
			catch (Exception exc)
			{
				// Wraps connection, parameter and cast errors alike; callers who need the
				// SqlException must read InnerException.
				throw new Exception("Office::Insert::Error occured.", exc);
			}
			finally
			{
				// Runs on both success and failure, so the connection is closed before the result
				// or the exception reaches the caller.
				MainConnection.Close();
				cmd.Dispose();
			}
		}

		/// <summary>
		/// Uses the same parameters as Insert, but Office_Code is an input, so the value already on
		/// the object is what the procedure receives. Nothing is read back, and the affected row
		/// count is not checked.
		/// </summary>
		public bool Update(Office businessObject)
		{
    		SqlCommand cmd = new SqlCommand();
			cmd.CommandText = "dbo.[TG_Office_Update]";
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.Connection = MainConnection;
			try
			{
				cmd.Parameters.Add(new SqlParameter("@Office_Code", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Office_Code));
				cmd.Parameters.Add(new SqlParameter("@Office_Name", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Office_Name));
				cmd.Parameters.Add(new SqlParameter("@Office_Logo_Path", SqlDbType.VarChar, 500, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Office_Logo_Path));
				cmd.Parameters.Add(new SqlParameter("@Office_Slogan", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Office_Slogan));
				cmd.Parameters.Add(new SqlParameter("@Street_Address", SqlDbType.VarChar, 500, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Street_Address));
				cmd.Parameters.Add(new SqlParameter("@City", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.City));
				cmd.Parameters.Add(new SqlParameter("@Country", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Country));
				cmd.Parameters.Add(new SqlParameter("@ZIP_Code", SqlDbType.VarChar, 20, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.ZIP_Code));
				cmd.Parameters.Add(new SqlParameter("@TimeZone_Code", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.TimeZone_Code));
				cmd.Parameters.Add(new SqlParameter("@Account_Email", SqlDbType.VarChar, 200, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Account_Email));
				cmd.Parameters.Add(new SqlParameter("@Account_Password", SqlDbType.VarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Account_Password));
				cmd.Parameters.Add(new SqlParameter("@Is_Active", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Is_Active));
				cmd.Parameters.Add(new SqlParameter("@Creation_Date", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Creation_Date));
				cmd.Parameters.Add(new SqlParameter("@Updation_Date", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Updation_Date));
				MainConnection.Open();
				cmd.ExecuteNonQuery();
				return true;
			}
			catch (Exception exc)
			{
				throw new Exception("Office::Update::Error occured.", exc);
			}
			finally
			{
				MainConnection.Close();
				cmd.Dispose();
			}
		}


		/// <summary>
		/// Returns a new Office built from the first row the procedure yields, or null when it
		/// yields none. A missing code therefore comes back as null, not as an exception.
		/// </summary>
		public Office SelectByPrimaryKey(OfficeKeys keys)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandText = "dbo.[TG_Office_SelectByPrimaryKey]";
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.Connection = MainConnection;
			try
			{
				cmd.Parameters.Add(new SqlParameter("@Office_Code", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, keys.Office_Code));
				MainConnection.Open();
				IDataReader reader = cmd.ExecuteReader();
				if (reader.Read())
				{
					Office ret = new Office();
					PopulateBusinessObjectFromReader(ret, reader);
					return ret;
				}
				else
				{
					return null;
				}
			}			
			catch (Exception exc)
			{
				throw new Exception("Office::SelectByPrimaryKey::Error occured.", exc);
			}
			finally
			{
				MainConnection.Close();
				cmd.Dispose();
			}
		}

		/// <summary>
		/// Returns an empty list, not null, when the procedure yields no rows.
		/// </summary>
		public List<Office> SelectAll()
		{
        	SqlCommand cmd = new SqlCommand();
			cmd.CommandText = "dbo.[TG_Office_SelectAll]";
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.Connection = MainConnection;
			try
			{
				MainConnection.Open();
				IDataReader reader = cmd.ExecuteReader();
				// The list is built completely inside the try, because the finally block closes
				// the connection as soon as this return expression is evaluated.
				return PopulateObjectsFromReader(reader);
			}			
			catch (Exception exc)
			{
				throw new Exception("Office::SelectAll::Error occured.", exc);
			}
			finally
			{
				MainConnection.Close();
				cmd.Dispose();
			}
		}

		public List<Office> SelectByField(string fieldName, object value)
		{
        	SqlCommand cmd = new SqlCommand();
			cmd.CommandText = "dbo.[TG_Office_SelectByField]";
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.Connection = MainConnection;
			try
			{
				cmd.Parameters.Add(new SqlParameter("@FieldName", fieldName));
				cmd.Parameters.Add(new SqlParameter("@Value", value));
				MainConnection.Open();
				IDataReader reader = cmd.ExecuteReader();
				return PopulateObjectsFromReader(reader);
			}			
			catch (Exception exc)
			{
				throw new Exception("Office::SelectByField::Error occured.", exc);
			}
			finally
			{
				MainConnection.Close();
				cmd.Dispose();
			}
		}

		/// <summary>
		/// Returns true even when no row had that code, because the row count from ExecuteNonQuery
		/// is not examined.
		/// </summary>
		public bool Delete(OfficeKeys keys)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandText = "dbo.[TG_Office_DeleteByPrimaryKey]";
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.Connection = MainConnection;
			try
			{
				cmd.Parameters.Add(new SqlParameter("@Office_Code", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, keys.Office_Code));
				MainConnection.Open();
				cmd.ExecuteNonQuery();
				return true;
			}
			catch (Exception exc)
			{
				throw new Exception("Office::DeleteByKey::Error occured.", exc);
			}
			finally
			{
				MainConnection.Close();
				cmd.Dispose();
			}
		}

		
		/// <summary>
		/// Handles parameters the same way as SelectByField. True means the procedure completed,
		/// not that any rows were removed.
		/// </summary>
		public bool DeleteByField(string fieldName, object value)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandText = "dbo.[TG_Office_DeleteByField]";
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.Connection = MainConnection;
			try
			{
				cmd.Parameters.Add(new SqlParameter("@FieldName", fieldName));
				cmd.Parameters.Add(new SqlParameter("@Value", value));
				MainConnection.Open();
				cmd.ExecuteNonQuery();
				return true;
			}
			catch (Exception exc)
			{
				throw new Exception("Office::DeleteByField::Error occured.", exc);
			}
			finally
			{
				MainConnection.Close();
				cmd.Dispose();
			}
		}

		#endregion

		#region Helper Methods

		/// <summary>
		/// Copies the current reader row into businessObject, so Read must already have positioned
		/// the reader. Each column is found by the name of the matching Office.OfficeFields member,
		/// so every enum name must match a result column or GetOrdinal throws.
		/// </summary>
		internal void PopulateBusinessObjectFromReader(Office businessObject, IDataReader dataReader)
		{
			// This column and Office_Name, Office_Logo_Path, Country, ZIP_Code, TimeZone_Code,
			// Account_Email and Account_Password are read without a null check, so a DBNull in any
			// of them makes the typed getter throw.
			businessObject.Office_Code = dataReader.GetInt32(dataReader.GetOrdinal(Office.OfficeFields.Office_Code.ToString()));
			businessObject.Office_Name = dataReader.GetString(dataReader.GetOrdinal(Office.OfficeFields.Office_Name.ToString()));
			businessObject.Office_Logo_Path = dataReader.GetString(dataReader.GetOrdinal(Office.OfficeFields.Office_Logo_Path.ToString()));
			// Nullable columns are tested first, and a DBNull leaves the property unassigned. For
			// example, a row whose City is NULL leaves City at whatever a new Office starts with.
			if (!dataReader.IsDBNull(dataReader.GetOrdinal(Office.OfficeFields.Office_Slogan.ToString())))
			{
  				businessObject.Office_Slogan = dataReader.GetString(dataReader.GetOrdinal(Office.OfficeFields.Office_Slogan.ToString()));
			}
			if (!dataReader.IsDBNull(dataReader.GetOrdinal(Office.OfficeFields.Street_Address.ToString())))
			{
  				businessObject.Street_Address = dataReader.GetString(dataReader.GetOrdinal(Office.OfficeFields.Street_Address.ToString()));
			}
			if (!dataReader.IsDBNull(dataReader.GetOrdinal(Office.OfficeFields.City.ToString())))
			{
  				businessObject.City = dataReader.GetString(dataReader.GetOrdinal(Office.OfficeFields.City.ToString()));
			}
			businessObject.Country = dataReader.GetString(dataReader.GetOrdinal(Office.OfficeFields.Country.ToString()));
			businessObject.ZIP_Code = dataReader.GetString(dataReader.GetOrdinal(Office.OfficeFields.ZIP_Code.ToString()));
			businessObject.TimeZone_Code = dataReader.GetInt32(dataReader.GetOrdinal(Office.OfficeFields.TimeZone_Code.ToString()));
			businessObject.Account_Email = dataReader.GetString(dataReader.GetOrdinal(Office.OfficeFields.Account_Email.ToString()));
			businessObject.Account_Password = dataReader.GetString(dataReader.GetOrdinal(Office.OfficeFields.Account_Password.ToString()));
			if (!dataReader.IsDBNull(dataReader.GetOrdinal(Office.OfficeFields.Is_Active.ToString())))
			{
				businessObject.Is_Active = dataReader.GetBoolean(dataReader.GetOrdinal(Office.OfficeFields.Is_Active.ToString()));
			}
			if (!dataReader.IsDBNull(dataReader.GetOrdinal(Office.OfficeFields.Creation_Date.ToString())))
			{
				businessObject.Creation_Date = dataReader.GetDateTime(dataReader.GetOrdinal(Office.OfficeFields.Creation_Date.ToString()));
			}
			if (!dataReader.IsDBNull(dataReader.GetOrdinal(Office.OfficeFields.Updation_Date.ToString())))
			{
				businessObject.Updation_Date = dataReader.GetDateTime(dataReader.GetOrdinal(Office.OfficeFields.Updation_Date.ToString()));
			}
		}

		/// <summary>
		/// Calls Read before each row, so the reader must not have been advanced yet. Every row
		/// becomes a new Office, added in the order the procedure returns them.
		/// </summary>
		internal List<Office> PopulateObjectsFromReader(IDataReader dataReader)
		{
			List<Office> retList = new List<Office>();
			while (dataReader.Read()) 
			{
				Office tmp = new Office();
				PopulateBusinessObjectFromReader(tmp, dataReader);
				retList.Add(tmp);
			}
			return retList;
		}

		#endregion
	} // End of class
} // End of namespace
