/*
 * Stores and reads UserDocument objects through SQL Server stored procedures, one procedure per
 * operation. Every public method builds a new command on the shared MainConnection, opens that
 * connection, runs the command and closes it again in finally. Because they share one connection,
 * calls on one instance must not overlap, and the connection must be closed when a method starts,
 * since opening an already open SqlConnection throws. Reads pass each result row through
 * PopulateObjectsFromReader and PopulateBusinessObjectFromReader, which find columns by name. Any
 * failure is rethrown as a plain Exception whose message names the method, with the original kept
 * as InnerException.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;

namespace MyDMS.BusinessLayer.DataLayer
{
	#region UserDocumentSql
	/// <summary>
	/// Data Layer for UserDocument for MyDMS DB
	/// </summary>
	class UserDocumentSql : DataLayerBase
	{
		#region Constructors

		/// <summary>
		/// All connection setup is left to DataLayerBase, because this class declares no fields of
		/// its own.
		/// </summary>
		public UserDocumentSql() : base() { }

		#endregion Constructors

		#region Data Methods

		#region Insert

		///	<summary>
		///	Insert a UserDocument record.
		///	</summary>
		public bool Insert(UserDocument businessObject)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandText = "dbo.[TG_UserDocument_Insert]";
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.Connection = MainConnection;

			try
			{
				
				// This parameter is declared Output so the procedure can return the key of the new
				// row, which is read back after execution.
				cmd.Parameters.Add(new SqlParameter("@UserDocument_Code", SqlDbType.Int, 4, ParameterDirection.Output, false, 0, 0, "", DataRowVersion.Proposed, businessObject.UserDocument_Code));
				cmd.Parameters.Add(new SqlParameter("@User_Code", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.User_Code));
				cmd.Parameters.Add(new SqlParameter("@Document_Code", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Document_Code));
				cmd.Parameters.Add(new SqlParameter("@Shared_By", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Shared_By));
				cmd.Parameters.Add(new SqlParameter("@Shared_Date", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Shared_Date));
				cmd.Parameters.Add(new SqlParameter("@Share_Comment", SqlDbType.VarChar, 200, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Share_Comment));
				cmd.Parameters.Add(new SqlParameter("@Is_Active", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Is_Active));
				cmd.Parameters.Add(new SqlParameter("@Creation_Date", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Creation_Date));
				cmd.Parameters.Add(new SqlParameter("@Updation_Date", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Updation_Date));

				// The connection is opened only after every parameter is built, so a failure while
				// building parameters never leaves it open.
				MainConnection.Open();
				cmd.ExecuteNonQuery();

				// The procedure's key is written into the caller's object, so after a successful
				// Insert that same object can be passed to Update or Delete. If the procedure
				// leaves the output as DBNull, this cast throws and the catch below wraps the
				// error.
				businessObject.UserDocument_Code = (int) cmd.Parameters["@UserDocument_Code"].Value;

				// The method either returns true or throws; it never returns false, and the
				// affected row count is not read.
				return true;
			}
			catch(Exception ex)
			{
				// The caller gets a generic Exception, so they must inspect InnerException to tell
				// a SqlException from other errors.
				throw new Exception("UserDocument::Insert::Error occured.", ex);
			}
			finally
			{
				// The finally block runs after the return as well as after a failure, so the
				// shared connection is closed again before the next call.
				MainConnection.Close();
				cmd.Dispose();
			}
		}

		#endregion Insert

		#region Update

		///	<summary>
		///	Update a UserDocument record.
		///	</summary>
		public bool Update(UserDocument businessObject)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandText = "dbo.[TG_UserDocument_Update]";
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.Connection = MainConnection;

			try
			{
				
				// Unlike Insert, the key is an input here and picks the row to change, so the
				// object must already carry a key from Insert or from a select.
				cmd.Parameters.Add(new SqlParameter("@UserDocument_Code", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.UserDocument_Code));
				cmd.Parameters.Add(new SqlParameter("@User_Code", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.User_Code));
				cmd.Parameters.Add(new SqlParameter("@Document_Code", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Document_Code));
				cmd.Parameters.Add(new SqlParameter("@Shared_By", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Shared_By));
				cmd.Parameters.Add(new SqlParameter("@Shared_Date", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Shared_Date));
				cmd.Parameters.Add(new SqlParameter("@Share_Comment", SqlDbType.VarChar, 200, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Share_Comment));
				cmd.Parameters.Add(new SqlParameter("@Is_Active", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Is_Active));
				cmd.Parameters.Add(new SqlParameter("@Creation_Date", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Creation_Date));
				cmd.Parameters.Add(new SqlParameter("@Updation_Date", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Updation_Date));

				MainConnection.Open();
				cmd.ExecuteNonQuery();

				// A true result shows only that the procedure ran without error, not that a row
				// with this key existed.
				return true;
			}
			catch(Exception ex)
			{
				throw new Exception("UserDocument::Update::Error occured.", ex);
			}
			finally
			{
				MainConnection.Close();
				cmd.Dispose();
			}
		}

		#endregion Update

		#region SelectByPrimaryKey

		///	<summary>
		///	Select a UserDocument record.
		///	</summary>
		public UserDocument SelectByPrimaryKey(UserDocumentKeys keys)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandText = "dbo.[TG_UserDocument_SelectByPrimaryKey]";
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.Connection = MainConnection;

			try
			{
				
				// Only the key is sent, so the rest of the keys object plays no part in the
				// lookup.
				cmd.Parameters.Add(new SqlParameter("@UserDocument_Code", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, keys.UserDocument_Code));

				MainConnection.Open();
				IDataReader reader = cmd.ExecuteReader();
				// Only the first row is read, so if the procedure returns more than one row for a
				// key, the extra rows are ignored.
				if (reader.Read())
				{
					UserDocument businessObject = new UserDocument();
					PopulateBusinessObjectFromReader(businessObject, reader);
					return businessObject;
				}

				// When no row matches, the method returns null instead of throwing, so callers
				// must check for null.
				return null;
			}
			catch(Exception ex)
			{
				throw new Exception("UserDocument::SelectByPrimaryKey::Error occured.", ex);
			}
			finally
			{
				MainConnection.Close();
				cmd.Dispose();
			}
		}

		#endregion SelectByPrimaryKey

		#region SelectAll

		///	<summary>
		///	Select all UserDocument records.
		///	</summary>
		public List<UserDocument> SelectAll()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandText = "dbo.[TG_UserDocument_SelectAll]";
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.Connection = MainConnection;

			try
			{
				MainConnection.Open();
				IDataReader reader = cmd.ExecuteReader();
				// The whole list is built here, before finally closes the connection, so the
				// reader is read to the end while it is still open.
				return PopulateObjectsFromReader(reader);
			}
			catch(Exception ex)
			{
				throw new Exception("UserDocument::SelectAll::Error occured.", ex);
			}
			finally
			{
				MainConnection.Close();
				cmd.Dispose();
			}
		}

		#endregion SelectAll

		#region SelectByField

		///	<summary>
		///	Select UserDocument records by the field.
		///	</summary>
		public List<UserDocument> SelectByField(string fieldName, object value)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandText = "dbo.[TG_UserDocument_SelectByField]";
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.Connection = MainConnection;

			try
			{
				// This SqlParameter constructor works out the SQL type from the runtime type of
				// value, and the procedure decides how the field name is applied. For example, an
				// int value is sent as Int.
				cmd.Parameters.Add(new SqlParameter("@FieldName", fieldName));
				cmd.Parameters.Add(new SqlParameter("@Value", value));

				MainConnection.Open();
				IDataReader reader = cmd.ExecuteReader();
				return PopulateObjectsFromReader(reader);
			}
			catch(Exception ex)
			{
				throw new Exception("UserDocument::SelectByField::Error occured.", ex);
			}
			finally
			{
				MainConnection.Close();
				cmd.Dispose();
			}
		}

		#endregion SelectByField

		#region Delete

		#region DeleteByPrimaryKey

		///	<summary>
		///	Delete a UserDocument record.
		///	</summary>
		public bool Delete(UserDocumentKeys keys)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandText = "dbo.[TG_UserDocument_DeleteByPrimaryKey]";
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.Connection = MainConnection;

			try
			{
				
				// As with the lookup, only the key is sent to the procedure.
				cmd.Parameters.Add(new SqlParameter("@UserDocument_Code", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, keys.UserDocument_Code));

				MainConnection.Open();
				cmd.ExecuteNonQuery();

				// True means only that no error was raised; a key that matches no row is not
				// reported.
				return true;
			}
			catch(Exception ex)
			{
				throw new Exception("UserDocument::DeleteByKey::Error occured.", ex);
			}
			finally
			{
				MainConnection.Close();
				cmd.Dispose();
			}
		}

		#endregion DeleteByPrimaryKey

		#region DeleteByField

		///	<summary>
		///	Delete a UserDocument record.
		///	</summary>
		public bool DeleteByField(string fieldName, object value)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandText = "dbo.[TG_UserDocument_DeleteByField]";
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.Connection = MainConnection;

			try
			{
				// These parameters work the same way as in SelectByField, so how many rows are
				// removed depends entirely on the procedure.
				cmd.Parameters.Add(new SqlParameter("@FieldName", fieldName));
				cmd.Parameters.Add(new SqlParameter("@Value", value));

				MainConnection.Open();
				cmd.ExecuteNonQuery();

				return true;
			}
			catch(Exception ex)
			{
				throw new Exception("UserDocument::DeleteByField::Error occured.", ex);
			}
			finally
			{
				MainConnection.Close();
				cmd.Dispose();
			}
		}

		#endregion DeleteByField

		#endregion Delete

		#endregion Data Methods

		#region Helper Methods

		#region PopulateBusinessObjectFromReader

		
		/// <summary>
		/// Populate the UserDocument Business Object from SQL Data.
		/// Reads the column values from MyDMS.
		/// </summary>
		
		internal void PopulateBusinessObjectFromReader(UserDocument businessObject, IDataReader dataReader)
		{
			// Each column is found by the spelling of its UserDocumentFields member, so a renamed
			// column or enum member makes GetOrdinal throw. These first five columns are read
			// without a null check, so a DBNull in any of them makes the typed getter throw.
			businessObject.UserDocument_Code = dataReader.GetInt32(dataReader.GetOrdinal(UserDocument.UserDocumentFields.UserDocument_Code.ToString()));
			businessObject.User_Code = dataReader.GetInt32(dataReader.GetOrdinal(UserDocument.UserDocumentFields.User_Code.ToString()));
			businessObject.Document_Code = dataReader.GetInt32(dataReader.GetOrdinal(UserDocument.UserDocumentFields.Document_Code.ToString()));
			businessObject.Shared_By = dataReader.GetInt32(dataReader.GetOrdinal(UserDocument.UserDocumentFields.Shared_By.ToString()));
			businessObject.Shared_Date = dataReader.GetDateTime(dataReader.GetOrdinal(UserDocument.UserDocumentFields.Shared_Date.ToString()));

			// The remaining columns are null-checked. On DBNull the property is left untouched,
			// which for a fresh UserDocument means null, or the default already set by the
			// caller's object.
			bool isNull = dataReader.IsDBNull(dataReader.GetOrdinal(UserDocument.UserDocumentFields.Share_Comment.ToString()));
			if (!isNull)
			{
				businessObject.Share_Comment = dataReader.GetString(dataReader.GetOrdinal(UserDocument.UserDocumentFields.Share_Comment.ToString()));
			}

			isNull = dataReader.IsDBNull(dataReader.GetOrdinal(UserDocument.UserDocumentFields.Is_Active.ToString()));
			if (!isNull)
			{
				businessObject.Is_Active = dataReader.GetBoolean(dataReader.GetOrdinal(UserDocument.UserDocumentFields.Is_Active.ToString()));
			}

			isNull = dataReader.IsDBNull(dataReader.GetOrdinal(UserDocument.UserDocumentFields.Creation_Date.ToString()));
			if (!isNull)
			{
				businessObject.Creation_Date = dataReader.GetDateTime(dataReader.GetOrdinal(UserDocument.UserDocumentFields.Creation_Date.ToString()));
			}

			isNull = dataReader.IsDBNull(dataReader.GetOrdinal(UserDocument.UserDocumentFields.Updation_Date.ToString()));
			if (!isNull)
			{
				businessObject.Updation_Date = dataReader.GetDateTime(dataReader.GetOrdinal(UserDocument.UserDocumentFields.Updation_Date.ToString()));
			}
		}

		#endregion PopulateBusinessObjectFromReader

		#region PopulateObjectsFromReader

		/// <summary>
		/// Populate a generic List collection of UserDocument from the IDataReader.
		/// </summary>
		internal List<UserDocument> PopulateObjectsFromReader(IDataReader dataReader)
		{
			// An empty result set gives an empty list, never null.
			List<UserDocument> items = new List<UserDocument>();
			// Each call to Read moves to the next row, and a new UserDocument is filled for every
			// row, so the list keeps the order of the result set.
			while (dataReader.Read())
			{
				UserDocument businessObject = new UserDocument();
				PopulateBusinessObjectFromReader(businessObject, dataReader);
				items.Add(businessObject);
			}

			return items;
		}

		#endregion PopulateObjectsFromReader

		#endregion Helper Methods
	}
	#endregion
}
