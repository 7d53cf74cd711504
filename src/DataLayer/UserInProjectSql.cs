/*
 * Runs the user-in-project stored procedures over the connection inherited from DataLayerBase.
 * Each public method builds a fresh stored-procedure command, binds parameters, opens the shared
 * connection, executes, and then closes the connection and disposes the command in finally. Any
 * failure is rethrown as a plain Exception whose message names the method, with the original kept
 * as InnerException. Result rows become UserInProject objects through
 * PopulateBusinessObjectFromReader, which PopulateObjectsFromReader repeats for each row. Because
 * every method opens and closes the same connection, calls on one instance cannot run
 * concurrently.
 */
using System;
using System.Data.SqlClient;
using System.Collections.Generic;

namespace MyDMS.BusinessLayer.DataLayer
{
	/// <summary>
	/// Summary description for UserInProjectSql.
	/// </summary>
	internal class UserInProjectSql : DataLayerBase
	{

		public UserInProjectSql()
		{
		}

		#region Public Methods

		/// <summary>
		/// Returns true whenever the procedure runs without throwing. The affected-row count from
		/// ExecuteNonQuery is not inspected, so a failure only surfaces as an exception.
		/// </summary>
		public bool Insert(UserInProject businessObject)
		{
			SqlCommand cmd = new SqlCommand ();
			cmd.CommandText = "dbo.[TG_UserInProject_Insert]";
			cmd.CommandType = System.Data.CommandType.StoredProcedure;
			cmd.Connection = MainConnection;

			try
			{

				// Each parameter is typed explicitly as Int size 4, Bit size 1 or DateTime size 8,
				// with the Proposed row version. The last argument takes the value straight from
				// the object.
				cmd.Parameters.Add (new SqlParameter("@User_Code", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, businessObject.User_Code));
				cmd.Parameters.Add (new SqlParameter("@Project_Code", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, businessObject.Project_Code));
				cmd.Parameters.Add (new SqlParameter("@Is_Active", System.Data.SqlDbType.Bit, 1, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, businessObject.Is_Active));
				cmd.Parameters.Add (new SqlParameter("@Creation_Date", System.Data.SqlDbType.DateTime, 8, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, businessObject.Creation_Date));
				cmd.Parameters.Add (new SqlParameter("@Updation_Date", System.Data.SqlDbType.DateTime, 8, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, businessObject.Updation_Date));

				MainConnection.Open();
				
				cmd.ExecuteNonQuery		();
				
				return true;
			}
			catch (Exception ex)
			{
				// Callers see only Exception here; the underlying SqlException or other error is
				// available as InnerException.
				throw new Exception("UserInProject::Insert::Error occured.", ex);
			}
			finally
			{
				// Runs after success, after return and after the rethrow, so the connection is
				// closed on every path. Closing a connection that never opened does nothing, which
				// covers failures that happen before Open.
				MainConnection.Close();
				cmd.Dispose();
			}
		}


		/// <summary>
		/// Binds the same five parameters as Insert, key codes included, and like Insert returns
		/// true whenever no exception occurs.
		/// </summary>
		public bool Update(UserInProject businessObject)
		{
			SqlCommand cmd = new SqlCommand ();
			cmd.CommandText = "dbo.[TG_UserInProject_Update]";
			cmd.CommandType = System.Data.CommandType.StoredProcedure;
			cmd.Connection = MainConnection;
			try
			{

				cmd.Parameters.Add (new SqlParameter("@User_Code", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, businessObject.User_Code));
				cmd.Parameters.Add (new SqlParameter("@Project_Code", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, businessObject.Project_Code));
				cmd.Parameters.Add (new SqlParameter("@Is_Active", System.Data.SqlDbType.Bit, 1, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, businessObject.Is_Active));
				cmd.Parameters.Add (new SqlParameter("@Creation_Date", System.Data.SqlDbType.DateTime, 8, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, businessObject.Creation_Date));
				cmd.Parameters.Add (new SqlParameter("@Updation_Date", System.Data.SqlDbType.DateTime, 8, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, businessObject.Updation_Date));

				MainConnection.Open();
				
				cmd.ExecuteNonQuery		();
				
				return true;
			}
			catch (Exception ex)
			{
				throw new Exception("UserInProject::Update::Error occured.", ex);
			}
			finally
			{
				MainConnection.Close();
				cmd.Dispose();
			}
		}


		/// <summary>
		/// Reads at most the first row. If the procedure returns no rows the method returns null;
		/// otherwise it returns a new object filled from that row.
		/// </summary>
		public UserInProject SelectByPrimaryKey(UserInProjectKeys keys)
		{
			SqlCommand cmd = new SqlCommand ();
			cmd.CommandText = "dbo.[TG_UserInProject_SelectByPrimaryKey]";
			cmd.CommandType = System.Data.CommandType.StoredProcedure;
			cmd.Connection = MainConnection;
			try
			{
				cmd.Parameters.Add (new SqlParameter("@User_Code", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, keys.User_Code));
				cmd.Parameters.Add (new SqlParameter("@Project_Code", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, keys.Project_Code));

				MainConnection.Open();
				
				System.Data.IDataReader dataReader = cmd.ExecuteReader		();

				if (dataReader.Read())
				{
					UserInProject businessObject = new UserInProject();
					// The object is filled before finally closes the connection, because the
					// return value is computed before finally runs.
					PopulateBusinessObjectFromReader(businessObject, dataReader);

					return businessObject;
				}
				return null;
			}
			catch (Exception ex)
			{
				throw new Exception("UserInProject::SelectByPrimaryKey::Error occured.", ex);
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
		public List<UserInProject> SelectAll()
		{
			SqlCommand cmd = new SqlCommand ();
			cmd.CommandText = "dbo.[TG_UserInProject_SelectAll]";
			cmd.CommandType = System.Data.CommandType.StoredProcedure;
			cmd.Connection = MainConnection;
			try
			{						
				MainConnection.Open();
				
				System.Data.IDataReader dataReader = cmd.ExecuteReader		();

				// PopulateObjectsFromReader consumes every row before the finally block closes the
				// connection, so the returned list is complete.
				return PopulateObjectsFromReader(dataReader);
			}
			catch (Exception ex)
			{
				throw new Exception("UserInProject::SelectAll::Error occured.", ex);
			}
			finally
			{
				MainConnection.Close();
				cmd.Dispose();
			}
		}


		public List<UserInProject> SelectByField(string fieldName, object value)
		{
			SqlCommand cmd = new SqlCommand ();
			cmd.CommandText = "dbo.[TG_UserInProject_SelectByField]";
			cmd.CommandType = System.Data.CommandType.StoredProcedure;
			cmd.Connection = MainConnection;

			try
			{

				cmd.Parameters.Add (new SqlParameter("@FieldName", fieldName));
				cmd.Parameters.Add (new SqlParameter("@Value", value));

				MainConnection.Open();
				
				System.Data.IDataReader dataReader =  cmd.ExecuteReader		();

				return PopulateObjectsFromReader(dataReader);
			}
			catch (Exception ex)
			{
				throw new Exception("UserInProject::SelectByField::Error occured.", ex);
			}
			finally
			{
				MainConnection.Close();
				cmd.Dispose();
			}
		}


		/// <summary>
		/// Returns true after the procedure runs, even if no row matched the keys.
		/// </summary>
		public bool Delete(UserInProjectKeys keys)
		{
			SqlCommand cmd = new SqlCommand ();
			cmd.CommandText = "dbo.[TG_UserInProject_DeleteByPrimaryKey]";
			cmd.CommandType = System.Data.CommandType.StoredProcedure;
			cmd.Connection = MainConnection;
			try
			{
					cmd.Parameters.Add (new SqlParameter("@User_Code", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, keys.User_Code));
					cmd.Parameters.Add (new SqlParameter("@Project_Code", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, 0, 0, "", System.Data.DataRowVersion.Proposed, keys.Project_Code));

				MainConnection.Open();
				
				cmd.ExecuteNonQuery		();
				
				return true;
			}
			catch (Exception ex)
			{
				// The message tag reads DeleteByKey, not Delete, when matching logged errors.
				throw new Exception("UserInProject::DeleteByKey::Error occured.", ex);
			}
			finally
			{
				MainConnection.Close();
				cmd.Dispose();
			}
		}

		/// <summary>
		/// Passes the field name and value to the delete-by-field procedure, with the parameter
		/// types inferred. It returns true once the procedure completes without error.
		/// </summary>
		public bool DeleteByField(string fieldName, object value)
		{
			SqlCommand cmd = new SqlCommand ();
			cmd.CommandText = "dbo.[TG_UserInProject_DeleteByField]";
			cmd.CommandType = System.Data.CommandType.StoredProcedure;
			cmd.Connection = MainConnection;

			try
			{

				cmd.Parameters.Add (new SqlParameter("@FieldName", fieldName));
				cmd.Parameters.Add (new SqlParameter("@Value", value));

				MainConnection.Open();
				
				cmd.ExecuteNonQuery		();
				
				return true;
			}
			catch (Exception ex)
			{
				throw new Exception("UserInProject::DeleteByField::Error occured.", ex);
			}
			finally
			{
				MainConnection.Close();
				cmd.Dispose();
			}
		}
		#endregion

		#region Private Methods
		/// <summary>
		/// Looks up each column by the name of the matching UserInProjectFields member. Those names
		/// must equal the result set's column names, or GetOrdinal throws.
		/// </summary>
		internal void PopulateBusinessObjectFromReader(UserInProject businessObject, System.Data.IDataReader dataReader)
		{
			// The two key columns are read without a DBNull check, so a null in either column
			// would throw instead of being skipped.
			businessObject.User_Code = dataReader.GetInt32(dataReader.GetOrdinal(UserInProject.UserInProjectFields.User_Code.ToString()));
			businessObject.Project_Code = dataReader.GetInt32(dataReader.GetOrdinal(UserInProject.UserInProjectFields.Project_Code.ToString()));
			// Nullable columns are assigned only when they are not DBNull; otherwise the property
			// keeps its current value.
			if (!dataReader.IsDBNull(dataReader.GetOrdinal(UserInProject.UserInProjectFields.Is_Active.ToString()))) 
			{
				businessObject.Is_Active = dataReader.GetBoolean(dataReader.GetOrdinal(UserInProject.UserInProjectFields.Is_Active.ToString()));
			}
			if (!dataReader.IsDBNull(dataReader.GetOrdinal(UserInProject.UserInProjectFields.Creation_Date.ToString()))) 
			{
				businessObject.Creation_Date = dataReader.GetDateTime(dataReader.GetOrdinal(UserInProject.UserInProjectFields.Creation_Date.ToString()));
			}
			if (!dataReader.IsDBNull(dataReader.GetOrdinal(UserInProject.UserInProjectFields.Updation_Date.ToString()))) 
			{
				businessObject.Updation_Date = dataReader.GetDateTime(dataReader.GetOrdinal(UserInProject.UserInProjectFields.Updation_Date.ToString()));
			}
		}

		/// <summary>
		/// Advances the reader itself, so the reader must be positioned before the first row. It
		/// creates one new object per row, in the order the rows are returned.
		/// </summary>
		internal List<UserInProject> PopulateObjectsFromReader(System.Data.IDataReader dataReader)
		{
			List<UserInProject> userInProjectList = new List<UserInProject>();
			while (dataReader.Read())
			{
				UserInProject userInProject = new UserInProject();
				PopulateBusinessObjectFromReader(userInProject, dataReader);
				userInProjectList.Add(userInProject);
			}
			return userInProjectList;
		}
		#endregion
	}
}
