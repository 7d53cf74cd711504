/*
 * Maps MailMessage objects to SQL Server rows through stored procedures, one procedure per
 * operation. Every public method builds a SqlCommand on the inherited MainConnection, opens that
 * connection itself, runs the procedure, then closes the connection and disposes the command in
 * finally. So the connection must be closed on entry, and calls cannot overlap on it. Reads go
 * through PopulateObjectsFromReader, which calls PopulateBusinessObjectFromReader for each row.
 * Any failure is rethrown as a plain Exception whose message names the method and whose
 * InnerException holds the cause.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Collections.Generic;

namespace MyDMS.BusinessLayer.DataLayer
{
	/// <summary>
	/// This is the SQL implementation for the <see cref="T:MailMessageSql"/> class.
	/// This class is used by the <see cref="MailMessage"/> 
	/// to persist its contents in a MS SQL Server database.
	/// </summary>
	class MailMessageSql : DataLayerBase
	{
		#region Constructors
		public MailMessageSql()
		{
			
		}

		#endregion

		#region Methods
		/// <summary>
		/// Sends every MailMessage property to the insert procedure and copies the code it hands
		/// back into businessObject.Message_Code; it returns true on success and throws rather than
		/// returning false.
		/// </summary>
		public bool Insert(MailMessage businessObject)
		{
			SqlCommand command = new SqlCommand();

			command.CommandText = "dbo.[TG_MailMessage_Insert]";
			command.CommandType = CommandType.StoredProcedure;
			command.Connection = MainConnection;

			try
			{
				// Message_Code is an output parameter, so the value taken from businessObject is
				// not sent; the parameter only receives the procedure's result.
				command.Parameters.Add(new SqlParameter("@Message_Code", SqlDbType.Int, 4, ParameterDirection.Output, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Message_Code));
				// The size caps the sent text at 200 characters: a 250-character subject would be
				// passed as its first 200.
				command.Parameters.Add(new SqlParameter("@Message_Subject", SqlDbType.VarChar, 200, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Message_Subject));
				// The size is int.MaxValue so the body is not cut short by the parameter.
				command.Parameters.Add(new SqlParameter("@Message_Body", SqlDbType.VarChar, 2147483647, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Message_Body));
				command.Parameters.Add(new SqlParameter("@Owner", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Owner));
				command.Parameters.Add(new SqlParameter("@Sent_Date", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Sent_Date));
				command.Parameters.Add(new SqlParameter("@Office_Code", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Office_Code));
				command.Parameters.Add(new SqlParameter("@Is_Active", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Is_Active));
				command.Parameters.Add(new SqlParameter("@Creation_Date", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Creation_Date));
				command.Parameters.Add(new SqlParameter("@Updation_Date", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Updation_Date));
				
				// Open throws if MainConnection is already open, and the catch below turns that
				// into the Insert error.
				MainConnection.Open();
				command.ExecuteNonQuery();

				// The procedure must set @Message_Code; a DBNull output would fail this cast and
				// be rethrown as the Insert error.
				businessObject.Message_Code = (int) command.Parameters["@Message_Code"].Value;
				return true;
			}
			catch (Exception ex)
			{
				throw new Exception("MailMessage::Insert::Error occured.", ex);
			}
			finally
			{
				// Runs on success and failure alike, so the shared connection is left closed for
				// the next call.
				MainConnection.Close();
				command.Dispose();
			}	
		}

		/// <summary>
		/// Writes all properties through the update procedure, keyed by Message_Code. The
		/// affected-row count is not read, so true only means no exception occurred, not that a row
		/// matched.
		/// </summary>
		public bool Update(MailMessage businessObject)
		{
			SqlCommand command = new SqlCommand();

			command.CommandText = "dbo.[TG_MailMessage_Update]";
			command.CommandType = CommandType.StoredProcedure;
			command.Connection = MainConnection;

			try
			{
				command.Parameters.Add(new SqlParameter("@Message_Code", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Message_Code));
				command.Parameters.Add(new SqlParameter("@Message_Subject", SqlDbType.VarChar, 200, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Message_Subject));
				command.Parameters.Add(new SqlParameter("@Message_Body", SqlDbType.VarChar, 2147483647, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Message_Body));
				command.Parameters.Add(new SqlParameter("@Owner", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Owner));
				command.Parameters.Add(new SqlParameter("@Sent_Date", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Sent_Date));
				command.Parameters.Add(new SqlParameter("@Office_Code", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Office_Code));
				command.Parameters.Add(new SqlParameter("@Is_Active", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Is_Active));
				command.Parameters.Add(new SqlParameter("@Creation_Date", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Creation_Date));
				command.Parameters.Add(new SqlParameter("@Updation_Date", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Updation_Date));
				
				MainConnection.Open();
				command.ExecuteNonQuery();

				return true;
			}
			catch(Exception ex)
			{
				throw new Exception("MailMessage::Update::Error occured.", ex);
			}
			finally
			{
				MainConnection.Close();
				command.Dispose();
			}	
		}

		/// <summary>
		/// Returns the first row for keys.Message_Code as a new MailMessage, or null when the
		/// procedure returns no rows; any further rows are ignored.
		/// </summary>
		public MailMessage SelectByPrimaryKey(MailMessageKeys keys)
		{
			SqlCommand command = new SqlCommand();

			command.CommandText = "dbo.[TG_MailMessage_SelectByPrimaryKey]";
			command.CommandType = CommandType.StoredProcedure;
			command.Connection = MainConnection;

			try
			{
				command.Parameters.Add(new SqlParameter("@Message_Code", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, keys.Message_Code));
				
				MainConnection.Open();
				IDataReader dataReader = command.ExecuteReader();

				if(dataReader.Read())
				{
					MailMessage businessObject = new MailMessage();
					// The object is fully populated before returning, because finally then closes
					// the connection the reader depends on.
					PopulateBusinessObjectFromReader(businessObject, dataReader);
					return businessObject;
				}
				return null;
			}
			catch(Exception ex)
			{
				throw new Exception("MailMessage::SelectByPrimaryKey::Error occured.", ex);
			}
			finally
			{
				MainConnection.Close();
				command.Dispose();
			}	
		}

		/// <summary>
		/// Returns one MailMessage per row from the select-all procedure, or an empty list when
		/// there are none.
		/// </summary>
		public List<MailMessage> SelectAll()
		{
			SqlCommand command = new SqlCommand();

			command.CommandText = "dbo.[TG_MailMessage_SelectAll]";
			command.CommandType = CommandType.StoredProcedure;
			command.Connection = MainConnection;

			try
			{
				MainConnection.Open();
				IDataReader dataReader = command.ExecuteReader();

				// The list is fully built before finally closes the connection, so nothing is read
				// from the reader afterwards.
				return PopulateObjectsFromReader(dataReader);
			}
			catch(Exception ex)
			{
				throw new Exception("MailMessage::SelectAll::Error occured.", ex);
			}
			finally
			{
				MainConnection.Close();
				command.Dispose();
			}	
		}

		/// <summary>
		/// Passes a column name and a value to the procedure and returns the resulting rows as a
		/// list; how fieldName filters is decided inside the procedure.
		/// </summary>
		public List<MailMessage> SelectByField(string fieldName, object value)
		{
			SqlCommand command = new SqlCommand();

			command.CommandText = "dbo.[TG_MailMessage_SelectByField]";
			command.CommandType = CommandType.StoredProcedure;
			command.Connection = MainConnection;

			try
			{
				command.Parameters.Add(new SqlParameter("@FieldName", fieldName));
				// The SQL type of @Value is inferred from the runtime type of value; for example,
				// an int yields an Int parameter.
				command.Parameters.Add(new SqlParameter("@Value", value));
				
				MainConnection.Open();
				IDataReader dataReader = command.ExecuteReader();

				return PopulateObjectsFromReader(dataReader);
			}
			catch(Exception ex)
			{
				throw new Exception("MailMessage::SelectByField::Error occured.", ex);
			}
			finally
			{
				MainConnection.Close();
				command.Dispose();
			}	
		}

		/// <summary>
		/// Deletes by keys.Message_Code. As with Update, true is returned whenever the call doesn't
		/// throw, whether or not a row was removed.
		/// </summary>
		public bool Delete(MailMessageKeys keys)
		{
			SqlCommand command = new SqlCommand();

			command.CommandText = "dbo.[TG_MailMessage_DeleteByPrimaryKey]";
			command.CommandType = CommandType.StoredProcedure;
			command.Connection = MainConnection;

			try
			{
				command.Parameters.Add(new SqlParameter("@Message_Code", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, keys.Message_Code));
				
				MainConnection.Open();
				command.ExecuteNonQuery();
				return true;
			}
			catch(Exception ex)
			{
				throw new Exception("MailMessage::DeleteByKey::Error occured.", ex);
			}
			finally
			{
				MainConnection.Close();
				command.Dispose();
			}	
		}
		
		/// <summary>
		/// Works like SelectByField but passes the column name and value to the delete procedure;
		/// it returns true whenever no exception occurs.
		/// </summary>
		public bool DeleteByField(string fieldName, object value)
        {
			SqlCommand command = new SqlCommand();

			command.CommandText = "dbo.[TG_MailMessage_DeleteByField]";
			command.CommandType = CommandType.StoredProcedure;
			command.Connection = MainConnection;

			try
			{
				command.Parameters.Add(new SqlParameter("@FieldName", fieldName));
				command.Parameters.Add(new SqlParameter("@Value", value));

				MainConnection.Open();
				command.ExecuteNonQuery();
				return true;
			}
			catch(Exception ex)
			{
				throw new Exception("MailMessage::DeleteByField::Error occured.", ex);
			}
			finally
			{
				MainConnection.Close();
				command.Dispose();
			}			
        }

		/// <summary>
		/// Copies the current row of dataReader into businessObject, finding each column by the
		/// name of the matching MailMessageFields member. The enum names must therefore equal the
		/// result set's column names, or GetOrdinal throws.
		/// </summary>
		internal void PopulateBusinessObjectFromReader(MailMessage businessObject, IDataReader dataReader)
		{
			// Message_Code, Message_Subject, Owner, Sent_Date and Office_Code are read without a
			// DBNull check, so a NULL in any of them makes the typed getter throw.
			businessObject.Message_Code = dataReader.GetInt32(dataReader.GetOrdinal(MailMessage.MailMessageFields.Message_Code.ToString()));
			businessObject.Message_Subject = dataReader.GetString(dataReader.GetOrdinal(MailMessage.MailMessageFields.Message_Subject.ToString()));
			
			bool isNull;
			
			// For the nullable columns, a NULL assigns nothing and leaves the property at whatever
			// the newly created MailMessage already holds.
			isNull = dataReader.IsDBNull(dataReader.GetOrdinal(MailMessage.MailMessageFields.Message_Body.ToString()));
			if(!isNull)
			{
				businessObject.Message_Body = dataReader.GetString(dataReader.GetOrdinal(MailMessage.MailMessageFields.Message_Body.ToString()));
			} 
				
			businessObject.Owner = dataReader.GetInt32(dataReader.GetOrdinal(MailMessage.MailMessageFields.Owner.ToString()));
			businessObject.Sent_Date = dataReader.GetDateTime(dataReader.GetOrdinal(MailMessage.MailMessageFields.Sent_Date.ToString()));
			businessObject.Office_Code = dataReader.GetInt32(dataReader.GetOrdinal(MailMessage.MailMessageFields.Office_Code.ToString()));
			
			isNull = dataReader.IsDBNull(dataReader.GetOrdinal(MailMessage.MailMessageFields.Is_Active.ToString()));
			if(!isNull)
			{
				businessObject.Is_Active = dataReader.GetBoolean(dataReader.GetOrdinal(MailMessage.MailMessageFields.Is_Active.ToString()));
			} 
			
			isNull = dataReader.IsDBNull(dataReader.GetOrdinal(MailMessage.MailMessageFields.Creation_Date.ToString()));
			if(!isNull)
			{
				businessObject.Creation_Date = dataReader.GetDateTime(dataReader.GetOrdinal(MailMessage.MailMessageFields.Creation_Date.ToString()));
			} 
			
			isNull = dataReader.IsDBNull(dataReader.GetOrdinal(MailMessage.MailMessageFields.Updation_Date.ToString()));
			if(!isNull)
			{
				businessObject.Updation_Date = dataReader.GetDateTime(dataReader.GetOrdinal(MailMessage.MailMessageFields.Updation_Date.ToString()));
			}
		}

		/// <summary>
		/// Reads every remaining row into a fresh MailMessage each time. The caller must have
		/// opened the reader and must keep the connection open until this returns.
		/// </summary>
		internal List<MailMessage> PopulateObjectsFromReader(IDataReader dataReader)
		{
			List<MailMessage> objectList = new List<MailMessage>();
           
			while (dataReader.Read())
			{
				MailMessage businessObject = new MailMessage();
				PopulateBusinessObjectFromReader(businessObject, dataReader);
				objectList.Add(businessObject);
			}
			return objectList;
		}
		#endregion

	}

}
