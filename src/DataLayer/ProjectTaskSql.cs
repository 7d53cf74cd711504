/*
 * Moves ProjectTask objects to and from SQL Server through stored procedures, one procedure per
 * operation. Each public method builds a SqlCommand on the shared MainConnection, adds parameters
 * taken from the object or key, opens the connection and runs the procedure. Its finally block
 * then closes the connection and disposes the command. Read methods map rows with
 * PopulateBusinessObjectFromReader, which PopulateObjectsFromReader repeats for each row. Any
 * failure is rethrown as a new Exception whose message names the method and whose InnerException
 * holds the cause. Because every method opens and closes the one MainConnection, calls on the same
 * instance must not overlap.
 */
namespace MyDMS.BusinessLayer.DataLayer
{
	using System;
	using System.Data;
	using System.Data.SqlClient;
	using System.Collections.Generic;
	using System.Text;

	/// <summary>
	/// Perform all data functions to db, passing/returning BusinessObjects
	/// </summary>
	internal class ProjectTaskSql : DataLayerBase
	{
		
		#region Constructors
		public ProjectTaskSql(){}		
		#endregion

		#region Methods

		/// <summary>
		/// Insert a row in the ProjectTask table.
		/// </summary>
		/// <param name="businessObject">The ProjectTask business object to insert.</param>
		public bool Insert(ProjectTask businessObject)
		{
			// The command is created before the try block so that the finally block can dispose it
			// on every exit path.
			SqlCommand cmd = new SqlCommand();
			cmd.CommandText = "dbo.[TG_ProjectTask_Insert]";
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.Connection = MainConnection;
			try
			{
				// @Task_Code is an output parameter: the procedure fills it with the key of the
				// new row, and it is read back after execution.
				cmd.Parameters.Add(new SqlParameter("@Task_Code", SqlDbType.Int, 4, ParameterDirection.Output, false, 0, 0, String.Empty, DataRowVersion.Proposed, businessObject.Task_Code));
				// These sizes match the ProjectTask validation rules: 100 for Task_Title and
				// Int32.MaxValue for Task_Desc.
				cmd.Parameters.Add(new SqlParameter("@Task_Title", SqlDbType.VarChar, 100, ParameterDirection.Input,false, 0, 0, String.Empty, DataRowVersion.Proposed, businessObject.Task_Title));
				cmd.Parameters.Add(new SqlParameter("@Task_Desc", SqlDbType.VarChar, Int32.MaxValue, ParameterDirection.Input,false, 0, 0, String.Empty, DataRowVersion.Proposed, businessObject.Task_Desc));
				// Null nullable properties are sent as DBNull.Value; SqlClient would send a plain null
				// as no value at all.
				cmd.Parameters.Add(new SqlParameter("@Task_Duration", SqlDbType.DateTime, 8, ParameterDirection.Input,false, 0, 0, String.Empty, DataRowVersion.Proposed, (object)businessObject.Task_Duration ?? DBNull.Value));
				// Open_Date, Open_By and Project_Code are non-nullable value types on ProjectTask,
				// so they are passed directly without a DBNull conversion.
				cmd.Parameters.Add(new SqlParameter("@Open_Date", SqlDbType.DateTime, 8, ParameterDirection.Input,false, 0, 0, String.Empty, DataRowVersion.Proposed, businessObject.Open_Date));
				cmd.Parameters.Add(new SqlParameter("@Open_By", SqlDbType.Int, 4, ParameterDirection.Input,false, 0, 0, String.Empty, DataRowVersion.Proposed, businessObject.Open_By));
				cmd.Parameters.Add(new SqlParameter("@DeadLine", SqlDbType.DateTime, 8, ParameterDirection.Input,false, 0, 0, String.Empty, DataRowVersion.Proposed, (object)businessObject.DeadLine ?? DBNull.Value));
				cmd.Parameters.Add(new SqlParameter("@Assigned_To", SqlDbType.Int, 4, ParameterDirection.Input,false, 0, 0, String.Empty, DataRowVersion.Proposed, (object)businessObject.Assigned_To ?? DBNull.Value));
				cmd.Parameters.Add(new SqlParameter("@Closed_Date", SqlDbType.DateTime, 8, ParameterDirection.Input,false, 0, 0, String.Empty, DataRowVersion.Proposed, (object)businessObject.Closed_Date ?? DBNull.Value));
				// Closed_By is a string sent as NChar(10), matching the 10-character limit in
				// ProjectTask's validation rules.
				cmd.Parameters.Add(new SqlParameter("@Closed_By", SqlDbType.NChar, 10, ParameterDirection.Input,false, 0, 0, String.Empty, DataRowVersion.Proposed, (object)businessObject.Closed_By ?? DBNull.Value));
				cmd.Parameters.Add(new SqlParameter("@Project_Code", SqlDbType.Int, 4, ParameterDirection.Input,false, 0, 0, String.Empty, DataRowVersion.Proposed, businessObject.Project_Code));
				cmd.Parameters.Add(new SqlParameter("@Is_Active", SqlDbType.Bit, 1, ParameterDirection.Input,false, 0, 0, String.Empty, DataRowVersion.Proposed, (object)businessObject.Is_Active ?? DBNull.Value));
				cmd.Parameters.Add(new SqlParameter("@Creation_Date", SqlDbType.DateTime, 8, ParameterDirection.Input,false, 0, 0, String.Empty, DataRowVersion.Proposed, (object)businessObject.Creation_Date ?? DBNull.Value));
				cmd.Parameters.Add(new SqlParameter("@Updation_Date", SqlDbType.DateTime, 8, ParameterDirection.Input,false, 0, 0, String.Empty, DataRowVersion.Proposed, (object)businessObject.Updation_Date ?? DBNull.Value));

				// SqlConnection.Open throws if the connection is already open, which is why every
				// method closes MainConnection in its finally block.
				MainConnection.Open();
				cmd.ExecuteNonQuery();
				// The cast needs the procedure to set @Task_Code; a DBNull value makes it throw,
				// and that is wrapped below. Example: the procedure returns 42, so Task_Code
				// becomes 42, and PropertyHasChanged fires if that differs from the old value.
				businessObject.Task_Code = (int)cmd.Parameters["@Task_Code"].Value;
				// Success is reported only as true; failures never return false, they throw.
				return true;
			}
			catch (Exception err)
			{
				// Every exception, including an InvalidCastException from the cast above, is
				// wrapped, so callers find the SqlException or other cause in InnerException.
				throw new Exception("ProjectTask::Insert::Error occured.", err);
			}
			finally
			{
				// Runs on success and failure alike, so the shared connection is closed before the
				// next call opens it again.
				MainConnection.Close();
				cmd.Dispose();
			}
		}

		/// <summary>
		/// Update a row in the ProjectTask table.
		/// </summary>
		/// <param name="businessObject">The ProjectTask business object to update.</param>
		public bool Update(ProjectTask businessObject)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandText = "dbo.[TG_ProjectTask_Update]";
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.Connection = MainConnection;			
			try
			{
				// Unlike Insert, @Task_Code is an input here and selects the row to change; this
				// method does not modify the object.
				cmd.Parameters.Add(new SqlParameter("@Task_Code", SqlDbType.Int, 4, ParameterDirection.Input,false, 0, 0, String.Empty, DataRowVersion.Proposed, businessObject.Task_Code));
				cmd.Parameters.Add(new SqlParameter("@Task_Title", SqlDbType.VarChar, 100, ParameterDirection.Input,false, 0, 0, String.Empty, DataRowVersion.Proposed, businessObject.Task_Title));
				cmd.Parameters.Add(new SqlParameter("@Task_Desc", SqlDbType.VarChar, Int32.MaxValue, ParameterDirection.Input,false, 0, 0, String.Empty, DataRowVersion.Proposed, businessObject.Task_Desc));
				cmd.Parameters.Add(new SqlParameter("@Task_Duration", SqlDbType.DateTime, 8, ParameterDirection.Input,false, 0, 0, String.Empty, DataRowVersion.Proposed, (object)businessObject.Task_Duration ?? DBNull.Value));
				cmd.Parameters.Add(new SqlParameter("@Open_Date", SqlDbType.DateTime, 8, ParameterDirection.Input,false, 0, 0, String.Empty, DataRowVersion.Proposed, businessObject.Open_Date));
				cmd.Parameters.Add(new SqlParameter("@Open_By", SqlDbType.Int, 4, ParameterDirection.Input,false, 0, 0, String.Empty, DataRowVersion.Proposed, businessObject.Open_By));
				cmd.Parameters.Add(new SqlParameter("@DeadLine", SqlDbType.DateTime, 8, ParameterDirection.Input,false, 0, 0, String.Empty, DataRowVersion.Proposed, (object)businessObject.DeadLine ?? DBNull.Value));
				cmd.Parameters.Add(new SqlParameter("@Assigned_To", SqlDbType.Int, 4, ParameterDirection.Input,false, 0, 0, String.Empty, DataRowVersion.Proposed, (object)businessObject.Assigned_To ?? DBNull.Value));
				cmd.Parameters.Add(new SqlParameter("@Closed_Date", SqlDbType.DateTime, 8, ParameterDirection.Input,false, 0, 0, String.Empty, DataRowVersion.Proposed, (object)businessObject.Closed_Date ?? DBNull.Value));
				cmd.Parameters.Add(new SqlParameter("@Closed_By", SqlDbType.NChar, 10, ParameterDirection.Input,false, 0, 0, String.Empty, DataRowVersion.Proposed, (object)businessObject.Closed_By ?? DBNull.Value));
				cmd.Parameters.Add(new SqlParameter("@Project_Code", SqlDbType.Int, 4, ParameterDirection.Input,false, 0, 0, String.Empty, DataRowVersion.Proposed, businessObject.Project_Code));
				cmd.Parameters.Add(new SqlParameter("@Is_Active", SqlDbType.Bit, 1, ParameterDirection.Input,false, 0, 0, String.Empty, DataRowVersion.Proposed, (object)businessObject.Is_Active ?? DBNull.Value));
				cmd.Parameters.Add(new SqlParameter("@Creation_Date", SqlDbType.DateTime, 8, ParameterDirection.Input,false, 0, 0, String.Empty, DataRowVersion.Proposed, (object)businessObject.Creation_Date ?? DBNull.Value));
				cmd.Parameters.Add(new SqlParameter("@Updation_Date", SqlDbType.DateTime, 8, ParameterDirection.Input,false, 0, 0, String.Empty, DataRowVersion.Proposed, (object)businessObject.Updation_Date ?? DBNull.Value));

				MainConnection.Open();
				cmd.ExecuteNonQuery();
				// True means the procedure ran without error. The number of affected rows is not
				// checked, so a Task_Code with no matching row also returns true.
				return true;
			}
			catch (Exception err)
			{
				throw new Exception("ProjectTask::Update::Error occured.", err);
			}
			finally
			{
				MainConnection.Close();        
				cmd.Dispose();
			}
		}
		
		/// <summary>
		/// Selects a single row from the ProjectTask table.
		/// </summary>
		public ProjectTask SelectByPrimaryKey(ProjectTaskKeys keys)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandText = "dbo.[TG_ProjectTask_SelectByPrimaryKey]";
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.Connection = MainConnection;			
			
			try
			{
				// Only Task_Code is taken from the keys object.
				cmd.Parameters.Add(new SqlParameter("@Task_Code", SqlDbType.Int, 4, ParameterDirection.Input,false, 0, 0, String.Empty, DataRowVersion.Proposed, keys.Task_Code));

				MainConnection.Open();
				IDataReader dataReader = cmd.ExecuteReader();
				// Only the first row is read. When the procedure returns no row, the method
				// returns null instead of throwing, so callers must check for null.
				if (dataReader.Read())
				{
					ProjectTask businessObject = new ProjectTask();
					this.PopulateBusinessObjectFromReader(businessObject, dataReader);
					return businessObject;
				}
				else
				{
					return null;
				}
			}
			catch (Exception err)
			{
				throw new Exception("ProjectTask::SelectByPrimaryKey::Error occured.", err);
			}
			finally
			{
				MainConnection.Close();        
				cmd.Dispose();
			}
		}

		/// <summary>
		/// Selects all rows from the ProjectTask table.
		/// </summary>
		public List<ProjectTask> SelectAll()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandText = "dbo.[TG_ProjectTask_SelectAll]";
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.Connection = MainConnection;			
			
			try
			{
				MainConnection.Open();
				IDataReader dataReader = cmd.ExecuteReader();
				// The list is fully built before finally closes the connection. An empty result
				// set gives an empty list, not null.
				return this.PopulateObjectsFromReader(dataReader);
			}
			catch (Exception err)
			{
				throw new Exception("ProjectTask::SelectAll::Error occured.", err);
			}
			finally
			{
				MainConnection.Close();        
				cmd.Dispose();
			}
		}
		
		/// <summary>
		/// Selects multiple rows using a field in the ProjectTask table.
		/// </summary>
		public List<ProjectTask> SelectByField(string fieldName, object value)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandText = "dbo.[TG_ProjectTask_SelectByField]";
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.Connection = MainConnection;			
			
			try
			{
				// This constructor overload infers the SQL type from the runtime type of value;
				// for example, an int becomes an Int parameter and a string becomes an NVarChar.
				// The stored procedure decides how fieldName is matched.
				cmd.Parameters.Add(new SqlParameter("@FieldName", fieldName));
				cmd.Parameters.Add(new SqlParameter("@Value", value));

				MainConnection.Open();
				IDataReader dataReader = cmd.ExecuteReader();
				return this.PopulateObjectsFromReader(dataReader);
			}
			catch (Exception err)
			{
				throw new Exception("ProjectTask::SelectByField::Error occured.", err);
			}
			finally
			{
				MainConnection.Close();        
				cmd.Dispose();
			}
		}
		
		/// <summary>
		/// Deletes a row from the ProjectTask table.
		/// </summary>
		public bool Delete(ProjectTaskKeys keys)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandText = "dbo.[TG_ProjectTask_DeleteByPrimaryKey]";
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.Connection = MainConnection;			
			
			try
			{
				// Only Task_Code is taken from the keys object.
				cmd.Parameters.Add(new SqlParameter("@Task_Code", SqlDbType.Int, 4, ParameterDirection.Input,false, 0, 0, String.Empty, DataRowVersion.Proposed,keys.Task_Code));

				MainConnection.Open();
				cmd.ExecuteNonQuery();
				// As in Update, true means no error occurred, not that a row was removed.
				return true;
			}
			catch (Exception err)
			{
				throw new Exception("ProjectTask::DeleteByKey::Error occured.", err);
			}
			finally
			{
				MainConnection.Close();        
				cmd.Dispose();
			}
		}
		
		/// <summary>
		/// Deletes rows from the ProjectTask table using a field.
		/// </summary>
		public bool DeleteByField(string fieldName, object value)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandText = "dbo.[TG_ProjectTask_DeleteByField]";
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.Connection = MainConnection;			
			
			try
			{
				// These parameters are built the same way as in SelectByField, with the type
				// inferred from value.
				cmd.Parameters.Add(new SqlParameter("@FieldName", fieldName));
				cmd.Parameters.Add(new SqlParameter("@Value", value));

				MainConnection.Open();
				cmd.ExecuteNonQuery();
				// Returns true even when no row matched; the count of deleted rows is not read.
				return true;
			}
			catch (Exception err)
			{
				throw new Exception("ProjectTask::DeleteByField::Error occured.", err);
			}
			finally
			{
				MainConnection.Close();        
				cmd.Dispose();
			}
		}

		#endregion

		#region Protected Methods

		/// <summary>
		/// Columns are located by name: ToString() on each ProjectTaskFields member gives its
		/// identifier, so every procedure result must contain columns named exactly like the enum
		/// members. Task_Code, Task_Title, Task_Desc, Open_Date, Open_By and Project_Code are read
		/// without an IsDBNull check, so a NULL in any of them makes the typed getter throw.
		/// </summary>
		internal void PopulateBusinessObjectFromReader(ProjectTask businessObject, IDataReader dataReader)  {
			businessObject.Task_Code = dataReader.GetInt32(dataReader.GetOrdinal(ProjectTask.ProjectTaskFields.Task_Code.ToString()));
			businessObject.Task_Title = dataReader.GetString(dataReader.GetOrdinal(ProjectTask.ProjectTaskFields.Task_Title.ToString()));
			businessObject.Task_Desc = dataReader.GetString(dataReader.GetOrdinal(ProjectTask.ProjectTaskFields.Task_Desc.ToString()));
			// A NULL in a nullable column leaves the property untouched rather than setting it to
			// null. On a newly constructed ProjectTask the property therefore stays null, but on a
			// reused object the earlier value would remain.
			if (!(dataReader.IsDBNull(dataReader.GetOrdinal(ProjectTask.ProjectTaskFields.Task_Duration.ToString()))))
				businessObject.Task_Duration = dataReader.GetDateTime(dataReader.GetOrdinal(ProjectTask.ProjectTaskFields.Task_Duration.ToString()));
			businessObject.Open_Date = dataReader.GetDateTime(dataReader.GetOrdinal(ProjectTask.ProjectTaskFields.Open_Date.ToString()));
			businessObject.Open_By = dataReader.GetInt32(dataReader.GetOrdinal(ProjectTask.ProjectTaskFields.Open_By.ToString()));
			if (!(dataReader.IsDBNull(dataReader.GetOrdinal(ProjectTask.ProjectTaskFields.DeadLine.ToString()))))
				businessObject.DeadLine = dataReader.GetDateTime(dataReader.GetOrdinal(ProjectTask.ProjectTaskFields.DeadLine.ToString()));
			if (!(dataReader.IsDBNull(dataReader.GetOrdinal(ProjectTask.ProjectTaskFields.Assigned_To.ToString()))))
				businessObject.Assigned_To = dataReader.GetInt32(dataReader.GetOrdinal(ProjectTask.ProjectTaskFields.Assigned_To.ToString()));
			if (!(dataReader.IsDBNull(dataReader.GetOrdinal(ProjectTask.ProjectTaskFields.Closed_Date.ToString()))))
				businessObject.Closed_Date = dataReader.GetDateTime(dataReader.GetOrdinal(ProjectTask.ProjectTaskFields.Closed_Date.ToString()));
			// The value comes back exactly as stored in the fixed-length NChar(10) column. For
			// example, "ab" is returned as "ab" followed by eight spaces.
			if (!(dataReader.IsDBNull(dataReader.GetOrdinal(ProjectTask.ProjectTaskFields.Closed_By.ToString()))))
				businessObject.Closed_By = dataReader.GetString(dataReader.GetOrdinal(ProjectTask.ProjectTaskFields.Closed_By.ToString()));
			businessObject.Project_Code = dataReader.GetInt32(dataReader.GetOrdinal(ProjectTask.ProjectTaskFields.Project_Code.ToString()));
			if (!(dataReader.IsDBNull(dataReader.GetOrdinal(ProjectTask.ProjectTaskFields.Is_Active.ToString()))))
				businessObject.Is_Active = dataReader.GetBoolean(dataReader.GetOrdinal(ProjectTask.ProjectTaskFields.Is_Active.ToString()));
			if (!(dataReader.IsDBNull(dataReader.GetOrdinal(ProjectTask.ProjectTaskFields.Creation_Date.ToString()))))
				businessObject.Creation_Date = dataReader.GetDateTime(dataReader.GetOrdinal(ProjectTask.ProjectTaskFields.Creation_Date.ToString()));
			if (!(dataReader.IsDBNull(dataReader.GetOrdinal(ProjectTask.ProjectTaskFields.Updation_Date.ToString()))))
				businessObject.Updation_Date = dataReader.GetDateTime(dataReader.GetOrdinal(ProjectTask.ProjectTaskFields.Updation_Date.ToString()));
		}

		/// <summary>
		/// Reads every remaining row and builds a fresh ProjectTask for each, so nullable
		/// properties stay null when their column is NULL; returns an empty list when there are no
		/// rows.
		/// </summary>
		internal List<ProjectTask> PopulateObjectsFromReader(IDataReader dataReader) {
			List<ProjectTask> businessObjectCollection = new List<ProjectTask>();
			while (dataReader.Read())
			{
				ProjectTask businessObject = new ProjectTask();
				this.PopulateBusinessObjectFromReader(businessObject, dataReader);
				businessObjectCollection.Add(businessObject);				
			}
			return businessObjectCollection;
		}

		#endregion

	} // End Class
} // End Namespace
