using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;


namespace MyDMS.BusinessLayer.DataLayer
{

	/// <summary>
	/// Class definition for data access object layer. This class is designed for sql.
	/// </summary>
	internal class UserMessageSql  : DataLayerBase
	{
		#region Public Factory Methods

		/// <summary>
		/// Create an instance of UserMessageSql. 
		/// </summary>
		public UserMessageSql(): base()
		{
		}

		#endregion

		#region Public CRUD Methods

		/// <summary>
		/// Insert an instance of UserMessage into the database. 
		/// </summary>
		/// <param name="businessObject">business object of type UserMessage to be created in the database.</param>
		/// <returns>true on success, false on failure.</returns>
		public bool Insert(UserMessage businessObject)
		{
			// The command is built before the try block, so a failure while adding parameters is
			// still wrapped and the command is still disposed in the finally block.
			SqlCommand dbCommand = new SqlCommand();
			dbCommand.CommandText = "dbo.[TG_UserMessage_Insert]";
			dbCommand.CommandType = CommandType.StoredProcedure;
			dbCommand.Connection = MainConnection;

			try
			{				
				// The key is declared as an output parameter so the stored procedure can report
				// the identity it assigns; the value passed in from the object is only a starting
				// value.
				dbCommand.Parameters.Add(new SqlParameter("@UserMessage_Code", SqlDbType.Int, 4, ParameterDirection.Output, false, 0, 0, "", DataRowVersion.Proposed, businessObject.UserMessage_Code));
				dbCommand.Parameters.Add(new SqlParameter("@Message_Code", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Message_Code));
				dbCommand.Parameters.Add(new SqlParameter("@User_Code", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.User_Code));
				dbCommand.Parameters.Add(new SqlParameter("@Is_Starred", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Is_Starred));
				dbCommand.Parameters.Add(new SqlParameter("@Is_Read", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Is_Read));
				dbCommand.Parameters.Add(new SqlParameter("@Is_Deleted", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Is_Deleted));
				dbCommand.Parameters.Add(new SqlParameter("@Is_Active", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Is_Active));
				dbCommand.Parameters.Add(new SqlParameter("@Creation_Date", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Creation_Date));
				dbCommand.Parameters.Add(new SqlParameter("@Updation_Date", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Updation_Date));

				// The connection opens only after every parameter is in place and closes in the
				// finally block, so each call holds it for a single round trip.
				MainConnection.Open();
				dbCommand.ExecuteNonQuery();

				// The generated key is copied back into the same object, so after a successful
				// insert the caller's instance carries its new code. The cast throws if the
				// procedure leaves the output as DBNull, and the catch block then wraps that
				// failure.
				businessObject.UserMessage_Code = (int)dbCommand.Parameters["@UserMessage_Code"].Value;

				// This always returns true. Any failure is rethrown as an exception, never
				// reported as false.
				return true;
			}
			catch (Exception exp)
			{
				// Every error is rethrown with the operation name, and the provider's exception
				// stays as the inner exception.
				throw new Exception("UserMessage::Insert::Error occured.", exp);
			}
			finally
			{				
				// Close runs even when Open failed, which is allowed on a connection that is not
				// open. Disposing the command does not close the shared MainConnection, so the
				// explicit Close is what releases it.
				MainConnection.Close();
				dbCommand.Dispose();
			}
		}

		/// <summary>
		/// Update an instance of UserMessage in the database. 
		/// </summary>
		/// <param name="businessObject">business object of type UserMessage to be updated in the database.</param>
		/// <returns>true on success, false on failure.</returns>
		public bool Update(UserMessage businessObject)
		{
			SqlCommand dbCommand = new SqlCommand();
			dbCommand.CommandText = "dbo.[TG_UserMessage_Update]";
			dbCommand.CommandType = CommandType.StoredProcedure;
			dbCommand.Connection = MainConnection;

			try
			{
				// On update the key is input only and picks the row to change. Every column is
				// sent, so stale values in the object overwrite the stored ones.
				dbCommand.Parameters.Add(new SqlParameter("@UserMessage_Code", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.UserMessage_Code));
				dbCommand.Parameters.Add(new SqlParameter("@Message_Code", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Message_Code));
				dbCommand.Parameters.Add(new SqlParameter("@User_Code", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.User_Code));
				dbCommand.Parameters.Add(new SqlParameter("@Is_Starred", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Is_Starred));
				dbCommand.Parameters.Add(new SqlParameter("@Is_Read", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Is_Read));
				dbCommand.Parameters.Add(new SqlParameter("@Is_Deleted", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Is_Deleted));
				dbCommand.Parameters.Add(new SqlParameter("@Is_Active", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Is_Active));
				dbCommand.Parameters.Add(new SqlParameter("@Creation_Date", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Creation_Date));
				dbCommand.Parameters.Add(new SqlParameter("@Updation_Date", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Updation_Date));

				MainConnection.Open();
				dbCommand.ExecuteNonQuery();

				// This returns true even if no row matched the key, because the affected row count
				// is not checked.
				return true;
			}
			catch (Exception exp)
			{
				throw new Exception("UserMessage::Update::Error occured.", exp);
			}
			finally
			{		
				MainConnection.Close();
				dbCommand.Dispose();
			}
		}


		/// <summary>
		/// Selects a row from the database by its primary key and populates the business object.
		/// </summary>
		/// <param name="keys">primary keys of table</param>
		/// <returns>object of business type for the row.</returns>
		public UserMessage SelectByPrimaryKey(UserMessageKeys keys)
		{
			SqlCommand dbCommand = new SqlCommand();
			dbCommand.CommandText = "dbo.[TG_UserMessage_SelectByPrimaryKey]";
			dbCommand.CommandType = CommandType.StoredProcedure;
			dbCommand.Connection = MainConnection;

			try
			{
				// Only the single key column is sent, so lookups depend on UserMessageKeys alone.
				dbCommand.Parameters.Add(new SqlParameter("@UserMessage_Code", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, keys.UserMessage_Code));

				MainConnection.Open();
				IDataReader dataReader = dbCommand.ExecuteReader();

				// Only the first row is read. If the key matches nothing, the method returns null
				// instead of throwing.
				if (dataReader.Read())
				{
					UserMessage instance = new UserMessage();
					PopulateBusinessObjectFromReader(instance, dataReader);

					return instance;
				}
				else
				{
					return null;
				}
			}
			catch (Exception exp)
			{
				throw new Exception("UserMessage::SelectByPrimaryKey::Error occured.", exp);
			}
			finally
			{		
				// Closing the connection also ends the open reader, which is never disposed on its
				// own, so the reader must be fully consumed before this finally block runs.
				MainConnection.Close();
				dbCommand.Dispose();
			}
		}

		/// <summary>
		/// Select all rows from database, and populates a collection.
		/// </summary>
		/// <returns>generic collection of type UserMessage.</returns>
		public List<UserMessage> SelectAll()
		{
			SqlCommand dbCommand = new SqlCommand();
			dbCommand.CommandText = "dbo.[TG_UserMessage_SelectAll]";
			dbCommand.CommandType = CommandType.StoredProcedure;
			dbCommand.Connection = MainConnection;

			try
			{
				MainConnection.Open();
				IDataReader dataReader = dbCommand.ExecuteReader();

				// All rows are copied into the list before the finally block closes the
				// connection. Returning the reader itself would hand back a closed reader.
				return PopulateObjectsFromReader(dataReader);
			}
			catch (Exception exp)
			{
				throw new Exception("UserMessage::SelectAll::Error occured.", exp);
			}
			finally
			{		
				MainConnection.Close();
				dbCommand.Dispose();
			}
		}

		/// <summary>
		/// Selects rows from the database based on the field values passed as parameters
		/// </summary>
		/// <param name="fieldName">name of field to be used in the where clause</param>
		/// <param name="value">valur of the field</param>
		/// <returns>generic collection of by type UserMessage.</returns>
		public List<UserMessage> SelectByField(string fieldName, object value)
		{
			SqlCommand dbCommand = new SqlCommand();
			dbCommand.CommandText = "dbo.[TG_UserMessage_SelectByField]";
			dbCommand.CommandType = CommandType.StoredProcedure;
			dbCommand.Connection = MainConnection;

			try
			{
				// These parameters are typed from the runtime values, so the column name and value
				// reach the procedure as given, without validation here. An empty result gives an
				// empty list, not null.
				dbCommand.Parameters.Add(new SqlParameter("@FieldName", fieldName));
				dbCommand.Parameters.Add(new SqlParameter("@Value", value));

				MainConnection.Open();
				IDataReader dataReader = dbCommand.ExecuteReader();

				return PopulateObjectsFromReader(dataReader);
			}
			catch (Exception exp)
			{
				throw new Exception("UserMessage::SelectByField::Error occured.", exp);
			}
			finally
			{		
				MainConnection.Close();
				dbCommand.Dispose();
			}
		}

		/// <summary>
		/// Delete a row in the database by its primary key.
		/// </summary>
		/// <param name="keys">Primary keys of table</param>
		/// <returns>true on success, false on failure</returns>
		public bool Delete(UserMessageKeys keys)
		{
			SqlCommand dbCommand = new SqlCommand();
			dbCommand.CommandText = "dbo.[TG_UserMessage_DeleteByPrimaryKey]";
			dbCommand.CommandType = CommandType.StoredProcedure;
			dbCommand.Connection = MainConnection;

			try
			{
				dbCommand.Parameters.Add(new SqlParameter("@UserMessage_Code", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, keys.UserMessage_Code));

				MainConnection.Open();
				dbCommand.ExecuteNonQuery();

				return true;
			}
			catch (Exception exp)
			{
				// The error text says DeleteByKey, not Delete, so searches in logs must use that
				// name.
				throw new Exception("UserMessage::DeleteByKey::Error occured.", exp);
			}
			finally
			{		
				MainConnection.Close();
				dbCommand.Dispose();
			}
		}

		/// <summary>
		/// Deletes row(s) from the database based on the field values passed as parameters.
		/// </summary>
		/// <param name="fieldName">name of field to be used in the where clause</param>
		/// <param name="value">value of the field</param>
		/// <returns>true on success, false on failure</returns>
		public bool DeleteByField(string fieldName, object value)
		{
			SqlCommand dbCommand = new SqlCommand();
			dbCommand.CommandText = "dbo.[TG_UserMessage_DeleteByField]";
			dbCommand.CommandType = CommandType.StoredProcedure;
			dbCommand.Connection = MainConnection;

			try
			{
				// Any number of rows may match the field value, and all of them are removed. The
				// result is true even when none matched.
				dbCommand.Parameters.Add(new SqlParameter("@FieldName", fieldName));
				dbCommand.Parameters.Add(new SqlParameter("@Value", value));

				MainConnection.Open();
				dbCommand.ExecuteNonQuery();

				return true;
			}
			catch (Exception exp)
			{
				throw new Exception("UserMessage::DeleteByField::Error occured.", exp);
			}
			finally
			{		
				MainConnection.Close();
				dbCommand.Dispose();
			}
		}


		#endregion

		#region Internal Marshalling Methods

		/// <summary>
		/// Marshal the data from reader to business object of type UserMessage.
		/// </summary>
		/// <param name="businessObject">object to be populated by this method</param>
		/// <param name="dataReader">reader returned by the Select command</param>
		internal void PopulateBusinessObjectFromReader(UserMessage businessObject, IDataReader dataReader)
		{
			// Columns are found by name, using the enum member names from UserMessageFields, so
			// renaming an enum member or a result column breaks mapping at run time. The first six
			// columns are read without a null check, so a NULL in any of them throws.
			businessObject.UserMessage_Code = dataReader.GetInt32(dataReader.GetOrdinal(UserMessage.UserMessageFields.UserMessage_Code.ToString()));
			businessObject.Message_Code = dataReader.GetInt32(dataReader.GetOrdinal(UserMessage.UserMessageFields.Message_Code.ToString()));
			businessObject.User_Code = dataReader.GetInt32(dataReader.GetOrdinal(UserMessage.UserMessageFields.User_Code.ToString()));
			businessObject.Is_Starred = dataReader.GetBoolean(dataReader.GetOrdinal(UserMessage.UserMessageFields.Is_Starred.ToString()));
			businessObject.Is_Read = dataReader.GetBoolean(dataReader.GetOrdinal(UserMessage.UserMessageFields.Is_Read.ToString()));
			businessObject.Is_Deleted = dataReader.GetBoolean(dataReader.GetOrdinal(UserMessage.UserMessageFields.Is_Deleted.ToString()));
			// Is_Active and the two dates are nullable. When they hold NULL, the object keeps
			// whatever value it had before this call.
			bool Is_ActiveIsNull = dataReader.IsDBNull(dataReader.GetOrdinal(UserMessage.UserMessageFields.Is_Active.ToString()));
			if (!Is_ActiveIsNull)
			{
				businessObject.Is_Active = dataReader.GetBoolean(dataReader.GetOrdinal(UserMessage.UserMessageFields.Is_Active.ToString()));
			}
			bool Creation_DateIsNull = dataReader.IsDBNull(dataReader.GetOrdinal(UserMessage.UserMessageFields.Creation_Date.ToString()));
			if (!Creation_DateIsNull)
			{
				businessObject.Creation_Date = dataReader.GetDateTime(dataReader.GetOrdinal(UserMessage.UserMessageFields.Creation_Date.ToString()));
			}
			bool Updation_DateIsNull = dataReader.IsDBNull(dataReader.GetOrdinal(UserMessage.UserMessageFields.Updation_Date.ToString()));
			if (!Updation_DateIsNull)
			{
				businessObject.Updation_Date = dataReader.GetDateTime(dataReader.GetOrdinal(UserMessage.UserMessageFields.Updation_Date.ToString()));
			}
		}

		/// <summary>
		/// Marhsal the data from reader to generic collection of business type - UserMessage.
		/// </summary>
		/// <param name="dataReader">reader returned by the Select command</param>
		/// <returns>returns a generic collection of business objects</returns>
		internal List<UserMessage> PopulateObjectsFromReader(IDataReader dataReader)
		{
			// The caller owns the reader and its position. Each Read call moves forward one row,
			// so the reader must not have been read already.
			List<UserMessage> collection = new List<UserMessage>();

			while (dataReader.Read())
			{
				UserMessage instance = new UserMessage(); 
				PopulateBusinessObjectFromReader(instance, dataReader);

				collection.Add(instance);
			}

			return collection;
		}


		#endregion
	}
}
