/*
 * Reads and writes Project records in SQL Server through stored procedures. Each public method
 * builds its own SqlCommand on the inherited MainConnection, adds parameters taken from a Project
 * or ProjectKeys, opens the connection, runs the command, and then closes the connection and
 * disposes the command in finally. The connection is therefore open only for the length of one
 * call. Any failure is rethrown as a plain Exception whose message names the method, with the
 * original error kept as InnerException. The select methods pass the open reader to the internal
 * populate methods, which copy each row into a new Project by column name.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace MyDMS.BusinessLayer.DataLayer
{
	internal class ProjectSql : DataLayerBase
	{
		#region Constructors (1) 

		/// <summary>
		/// Does nothing; MainConnection comes from the base class.
		/// </summary>
		public ProjectSql()
		{
		}

		#endregion Constructors (1) 

		#region Methods (9) 


		// Public Methods (7) 

		public bool Insert(Project businessObject)
		{
			// The command is created before try so that the finally block can dispose it on every
			// path, including failures while parameters are being added.
			SqlCommand command = new System.Data.SqlClient.SqlCommand();
			command.CommandText = "dbo.[TG_Project_Insert]";
			command.CommandType = CommandType.StoredProcedure;
			// Every method of this instance shares MainConnection and opens it for the length of
			// its call. Calls must not overlap on one instance, because opening a SqlConnection
			// that is already open throws.
			command.Connection = this.MainConnection;

			try
			{
				// The key is an Output parameter, so the value passed in here is not sent. The
				// procedure's value is read back after execution.
				command.Parameters.Add(new SqlParameter("@Project_Code",SqlDbType.Int, 4, ParameterDirection.Output, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Project_Code));
				// In each of these constructors the arguments after direction are isNullable,
				// precision, scale, source column and row version. These only matter to a
				// DataAdapter, so a direct procedure call uses only the name, type, size,
				// direction and value.
				command.Parameters.Add(new SqlParameter("@Project_Title",SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Project_Title));
				command.Parameters.Add(new SqlParameter("@Project_Desc",SqlDbType.VarChar, 2147483647, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Project_Desc));
				command.Parameters.Add(new SqlParameter("@Open_Date",SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Open_Date));
				command.Parameters.Add(new SqlParameter("@Open_By",SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Open_By));
				command.Parameters.Add(new SqlParameter("@Assigned_To",SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Assigned_To));
				command.Parameters.Add(new SqlParameter("@DeadLine",SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.DeadLine));
				command.Parameters.Add(new SqlParameter("@Closed_By",SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Closed_By));
				command.Parameters.Add(new SqlParameter("@Closed_Date",SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Closed_Date));
				command.Parameters.Add(new SqlParameter("@Office_Code",SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Office_Code));
				command.Parameters.Add(new SqlParameter("@Is_Active",SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Is_Active));
				command.Parameters.Add(new SqlParameter("@Creation_Date",SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Creation_Date));
				command.Parameters.Add(new SqlParameter("@Updation_Date",SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Updation_Date));
				// The connection is opened only after all parameters are built. If building fails,
				// the Close in finally is harmless, because closing a closed SqlConnection does
				// nothing.
				MainConnection.Open();
				command.ExecuteNonQuery();
				// Copies the key the procedure produced back into the caller's object. The
				// unboxing cast needs an int there: if the procedure returns 42,
				// businessObject.Project_Code becomes 42.
				businessObject.Project_Code = (int)command.Parameters["@Project_Code"].Value;
				// Returns true whenever it returns at all. Every failure comes out as the wrapped
				// exception, never as false.
				return true;
			}
			catch (Exception ex)
			{
				// Callers see a plain Exception here; the provider's SqlException is only
				// reachable through InnerException.
				throw new Exception ("Project::Insert::Error occured.", ex);
			}
			finally
			{
				// Finally runs after the return value has been computed, so the key copy-back
				// finishes before the connection closes.
				MainConnection.Close();
				command.Dispose();
			}
		}


		public bool Update(Project businessObject)
		{
			SqlCommand command = new System.Data.SqlClient.SqlCommand();
			command.CommandText = "dbo.[TG_Project_Update]";
			command.CommandType = CommandType.StoredProcedure;
			command.Connection = this.MainConnection;

			try
			{
				// Here the key is an Input that picks the row to update. All thirteen values are
				// passed on every call, including ones the caller did not change.
				command.Parameters.Add(new SqlParameter("@Project_Code",SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Project_Code));
				command.Parameters.Add(new SqlParameter("@Project_Title",SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Project_Title));
				command.Parameters.Add(new SqlParameter("@Project_Desc",SqlDbType.VarChar, 2147483647, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Project_Desc));
				command.Parameters.Add(new SqlParameter("@Open_Date",SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Open_Date));
				command.Parameters.Add(new SqlParameter("@Open_By",SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Open_By));
				command.Parameters.Add(new SqlParameter("@Assigned_To",SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Assigned_To));
				command.Parameters.Add(new SqlParameter("@DeadLine",SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.DeadLine));
				command.Parameters.Add(new SqlParameter("@Closed_By",SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Closed_By));
				command.Parameters.Add(new SqlParameter("@Closed_Date",SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Closed_Date));
				command.Parameters.Add(new SqlParameter("@Office_Code",SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Office_Code));
				command.Parameters.Add(new SqlParameter("@Is_Active",SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Is_Active));
				command.Parameters.Add(new SqlParameter("@Creation_Date",SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Creation_Date));
				command.Parameters.Add(new SqlParameter("@Updation_Date",SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Updation_Date));
				MainConnection.Open();
				// The affected-row count is discarded. An update whose key matches no row still
				// returns true.
				command.ExecuteNonQuery();
				return true;
			}
			catch (Exception ex)
			{
				throw new Exception ("Project::Update::Error occured.", ex);
			}
			finally
			{
				MainConnection.Close();
				command.Dispose();
			}
		}


		public Project SelectByPrimaryKey(ProjectKeys keys)
		{
			System.Data.SqlClient.SqlCommand command = new System.Data.SqlClient.SqlCommand();
			command.CommandText = "dbo.[TG_Project_SelectByPrimaryKey]";
			command.CommandType = CommandType.StoredProcedure;
			command.Connection = this.MainConnection;

			try
			{
				command.Parameters.Add(new SqlParameter("@Project_Code",SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, keys.Project_Code));
				MainConnection.Open();
				IDataReader dataReader = command.ExecuteReader();

				// Only the first row is read. When no row matches, the method returns null instead
				// of throwing, so callers must check for null.
				if (dataReader.Read())
				{
					Project businessObject = new Project();
					// Read has already positioned the reader on a row, which is required because
					// PopulateBusinessObjectFromReader never advances the reader itself.
					this.PopulateBusinessObjectFromReader(businessObject, dataReader);
					return businessObject;
				}

				return null;
			}
			catch (Exception ex)
			{
				throw new Exception ("Project::SelectByPrimaryKey::Error occured.", ex);
			}
			finally
			{
				MainConnection.Close();
				command.Dispose();
			}
		}


		public System.Collections.Generic.List<Project> SelectAll()
		{
			SqlCommand command = new System.Data.SqlClient.SqlCommand();
			command.CommandText = "dbo.[TG_Project_SelectAll]";
			command.CommandType = CommandType.StoredProcedure;
			command.Connection = this.MainConnection;

			try
			{
				MainConnection.Open();
				IDataReader dataReader = command.ExecuteReader();
				// The list is filled completely before finally closes the connection. An empty
				// result gives an empty list, not null.
				return this.PopulateObjectsFromReader(dataReader);
			}
			catch (Exception ex)
			{
				throw new Exception ("Project::SelectAll::Error occured.", ex);
			}
			finally
			{
				MainConnection.Close();
				command.Dispose();
			}
		}


		public System.Collections.Generic.List<Project> SelectByField(string fieldName, object value)
		{
			SqlCommand command = new System.Data.SqlClient.SqlCommand();
			command.CommandText = "dbo.[TG_Project_SelectByField]";
			command.CommandType = CommandType.StoredProcedure;
			command.Connection = this.MainConnection;

			try
			{
				// This constructor infers the SQL type from the value's runtime type, for example
				// nvarchar for a string and int for an int. Which column fieldName matches is
				// decided by the procedure.
				command.Parameters.Add(new SqlParameter("@FieldName", fieldName));
				command.Parameters.Add(new SqlParameter("@Value", value));
				MainConnection.Open();
				IDataReader dataReader = command.ExecuteReader();
				return this.PopulateObjectsFromReader(dataReader);
			}
			catch (Exception ex)
			{
				throw new Exception ("Project::SelectByField::Error occured.", ex);
			}
			finally
			{
				MainConnection.Close();
				command.Dispose();
			}
		}


		public bool Delete(ProjectKeys keys)
		{
			SqlCommand command = new System.Data.SqlClient.SqlCommand();
			command.CommandText = "dbo.[TG_Project_DeleteByPrimaryKey]";
			command.CommandType = CommandType.StoredProcedure;
			command.Connection = this.MainConnection;

			try
			{
				command.Parameters.Add(new SqlParameter("@Project_Code",SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, keys.Project_Code));
				MainConnection.Open();
				// The row count is ignored, so deleting a key that does not exist still returns
				// true.
				command.ExecuteNonQuery();
				return true;
			}
			catch (Exception ex)
			{
				// The message says DeleteByKey even though the method is named Delete; search logs
				// for that text.
				throw new Exception ("Project::DeleteByKey::Error occured.", ex);
			}
			finally
			{
				MainConnection.Close();
				command.Dispose();
			}
		}


		public bool DeleteByField(string fieldName, object value)
		{
			SqlCommand command = new System.Data.SqlClient.SqlCommand();
			command.CommandText = "dbo.[TG_Project_DeleteByField]";
			command.CommandType = CommandType.StoredProcedure;
			command.Connection = this.MainConnection;

			try
			{
				// Uses the same name/value pair as SelectByField. How many rows are removed is not
				// checked or reported.
				command.Parameters.Add(new SqlParameter("@FieldName", fieldName));
				command.Parameters.Add(new SqlParameter("@Value", value));
				MainConnection.Open();
				command.ExecuteNonQuery();
				return true;
			}
			catch (Exception ex)
			{
				throw new Exception ("Project::DeleteByField::Error occured.", ex);
			}
			finally
			{
				MainConnection.Close();
				command.Dispose();
			}
		}

		// Internal Methods (2) 

		internal void PopulateBusinessObjectFromReader(Project businessObject, System.Data.IDataReader dataReader)
		{
			// Field : Project_Code
			businessObject.Project_Code = dataReader.GetInt32(dataReader.GetOrdinal(Project.ProjectFields.Project_Code.ToString()));
			// Field : Project_Title
			businessObject.Project_Title = dataReader.GetString(dataReader.GetOrdinal(Project.ProjectFields.Project_Title.ToString()));
			// Field : Project_Desc
			businessObject.Project_Desc = dataReader.GetString(dataReader.GetOrdinal(Project.ProjectFields.Project_Desc.ToString()));
			// Field : Open_Date
			businessObject.Open_Date = dataReader.GetDateTime(dataReader.GetOrdinal(Project.ProjectFields.Open_Date.ToString()));
			// Field : Open_By
			businessObject.Open_By = dataReader.GetInt32(dataReader.GetOrdinal(Project.ProjectFields.Open_By.ToString()));
			// Field : Assigned_To
			if (dataReader.IsDBNull(dataReader.GetOrdinal(Project.ProjectFields.Assigned_To.ToString())) != true)
			{
				// Column ordinals are looked up by the names of the Project.ProjectFields members,
				// so each enum name must equal its column name in the result set. The reader must
				// already be on a row, because this method never calls Read.
				businessObject.Assigned_To = dataReader.GetInt32(dataReader.GetOrdinal(Project.ProjectFields.Assigned_To.ToString()));
			}
			// Field : DeadLine
			if (dataReader.IsDBNull(dataReader.GetOrdinal(Project.ProjectFields.DeadLine.ToString())) != true)
			{
				// Guarded columns like this one are skipped when NULL, so the property keeps
				// whatever the new Project held. Unguarded columns (code, title, description, open
				// date, opener, office) must never be NULL, because a typed Get call on NULL
				// throws.
				businessObject.DeadLine = dataReader.GetDateTime(dataReader.GetOrdinal(Project.ProjectFields.DeadLine.ToString()));
			}
			// Field : Closed_By
			if (dataReader.IsDBNull(dataReader.GetOrdinal(Project.ProjectFields.Closed_By.ToString())) != true)
			{
				businessObject.Closed_By = dataReader.GetInt32(dataReader.GetOrdinal(Project.ProjectFields.Closed_By.ToString()));
			}
			// Field : Closed_Date
			if (dataReader.IsDBNull(dataReader.GetOrdinal(Project.ProjectFields.Closed_Date.ToString())) != true)
			{
				businessObject.Closed_Date = dataReader.GetDateTime(dataReader.GetOrdinal(Project.ProjectFields.Closed_Date.ToString()));
			}
			// Field : Office_Code
			businessObject.Office_Code = dataReader.GetInt32(dataReader.GetOrdinal(Project.ProjectFields.Office_Code.ToString()));
			// Field : Is_Active
			if (dataReader.IsDBNull(dataReader.GetOrdinal(Project.ProjectFields.Is_Active.ToString())) != true)
			{
				businessObject.Is_Active = dataReader.GetBoolean(dataReader.GetOrdinal(Project.ProjectFields.Is_Active.ToString()));
			}
			// Field : Creation_Date
			if (dataReader.IsDBNull(dataReader.GetOrdinal(Project.ProjectFields.Creation_Date.ToString())) != true)
			{
				businessObject.Creation_Date = dataReader.GetDateTime(dataReader.GetOrdinal(Project.ProjectFields.Creation_Date.ToString()));
			}
			// Field : Updation_Date
			if (dataReader.IsDBNull(dataReader.GetOrdinal(Project.ProjectFields.Updation_Date.ToString())) != true)
			{
				businessObject.Updation_Date = dataReader.GetDateTime(dataReader.GetOrdinal(Project.ProjectFields.Updation_Date.ToString()));
			}
		}


		/// <summary>
		/// Creates a fresh Project for each row, so values from a previous row cannot carry over
		/// into columns skipped as NULL. Reads until the reader is exhausted.
		/// </summary>
		internal System.Collections.Generic.List<Project> PopulateObjectsFromReader(System.Data.IDataReader dataReader)
		{
			System.Collections.Generic.List<Project> projectList = new System.Collections.Generic.List<Project>();

			while (dataReader.Read())
			{
				Project businessObject = new Project();
				this.PopulateBusinessObjectFromReader(businessObject, dataReader);
				projectList.Add(businessObject);
			}

			return projectList;
		}


		#endregion Methods 
	}
}
