/*
 * Moves AttachmentInUserMessage rows between business objects and SQL Server through stored
 * procedures in the dbo schema, one procedure per operation. Every public method follows the same
 * sequence: build a SqlCommand bound to the inherited MainConnection, add any parameters, open the
 * connection, execute, and in a finally block close the connection and dispose the command.
 * Because of that finally block, each call leaves the connection closed whether it succeeds or
 * fails. Reads go through PopulateObjectsFromReader, which calls PopulateBusinessObjectFromReader
 * once per row and maps columns by the names of AttachmentInUserMessageFields members. Any failure
 * is rethrown as a plain Exception naming the class and operation, with the original error as
 * InnerException.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace MyDMS.BusinessLayer.DataLayer
{
    /// <summary>
    /// This class is responsible for managing AttachmentInUserMessage objects on a SQL Server database.
    ///</summary>
    internal class AttachmentInUserMessageSql : DataLayerBase
    {
        #region Public Methods

        /// <summary>
        /// Inserts a AttachmentInUserMessage object into the database.
        ///</summary>
        public bool Insert(AttachmentInUserMessage businessObject)
        {
	        // Created before the try so the finally block can dispose it whatever happens inside.
	        SqlCommand objSqlCommand = new SqlCommand();

            objSqlCommand.CommandText = "dbo.[TG_AttachmentInUserMessage_Insert]";

            // With StoredProcedure, CommandText is sent as a procedure name and the parameters are
            // bound to it by name, so the names below must match the procedure's declared
            // parameters.
            objSqlCommand.CommandType = CommandType.StoredProcedure;

            objSqlCommand.Connection = MainConnection;

            try
            {
                // The ten-argument constructor takes name, SQL type, size, direction, nullable
                // flag, precision, scale, source column, row version and value. The size 4 matches
                // a four-byte int. Source column and row version only matter to a DataAdapter, not
                // to direct execution.
                objSqlCommand.Parameters.Add(new SqlParameter("@UserMessage_Code", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.UserMessage_Code));

                objSqlCommand.Parameters.Add(new SqlParameter("@Document_Code", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Document_Code));

                // Bit columns take size 1 and DateTime columns size 8, matching their storage
                // widths.
                objSqlCommand.Parameters.Add(new SqlParameter("@Is_Active", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Is_Active));

                objSqlCommand.Parameters.Add(new SqlParameter("@Creation_Date", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Creation_Date));

                objSqlCommand.Parameters.Add(new SqlParameter("@Updation_Date", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Updation_Date));

                // The connection is opened only after the parameters are built, so it stays open
                // just around the execution. A failure here is wrapped like any other, and the
                // finally block still runs.
                MainConnection.Open();

                objSqlCommand.ExecuteNonQuery();

                // The affected-row count from ExecuteNonQuery is discarded, so true means only
                // that nothing threw.
                return true;
            }
            catch(Exception Exp)
            {
                // Callers lose the specific exception type; the original SqlException or other
                // error is reachable only through InnerException.
                throw new Exception("AttachmentInUserMessage::Insert::Error occured.", Exp);
            }
            finally
            {
                // This also runs after the return inside the try, so the connection is closed on
                // both the success and the failure paths.
                MainConnection.Close();
                objSqlCommand.Dispose();
            }
        }

        /// <summary>
        /// Updates a AttachmentInUserMessage object in the database.
        ///</summary>
        public bool Update(AttachmentInUserMessage businessObject)
        {
	        SqlCommand objSqlCommand = new SqlCommand();

            // Takes exactly the parameter list that Insert sends, both key columns included, so a
            // column added to one method's parameters must be added to the other.
            objSqlCommand.CommandText = "dbo.[TG_AttachmentInUserMessage_Update]";

            objSqlCommand.CommandType = CommandType.StoredProcedure;

            objSqlCommand.Connection = MainConnection;

            try
            {
                objSqlCommand.Parameters.Add(new SqlParameter("@UserMessage_Code", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.UserMessage_Code));

                objSqlCommand.Parameters.Add(new SqlParameter("@Document_Code", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Document_Code));

                objSqlCommand.Parameters.Add(new SqlParameter("@Is_Active", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Is_Active));

                objSqlCommand.Parameters.Add(new SqlParameter("@Creation_Date", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Creation_Date));

                objSqlCommand.Parameters.Add(new SqlParameter("@Updation_Date", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Updation_Date));

                MainConnection.Open();
                
                objSqlCommand.ExecuteNonQuery();

                // True even when the procedure changes no rows, because the row count is not
                // checked.
                return true;
            }
            catch(Exception Exp)
            {
                throw new Exception("AttachmentInUserMessage::Update::Error occured.", Exp);
            }
            finally
            {
                MainConnection.Close();
                objSqlCommand.Dispose();
            }
        }

        /// <summary>
        /// Selects a single AttachmentInUserMessage object from the database.
        ///</summary>
        public AttachmentInUserMessage SelectByPrimaryKey(AttachmentInUserMessageKeys keys)
        {
	        SqlCommand objSqlCommand = new SqlCommand();

            objSqlCommand.CommandText = "dbo.[TG_AttachmentInUserMessage_SelectByPrimaryKey]";

            objSqlCommand.CommandType = CommandType.StoredProcedure;

            objSqlCommand.Connection = MainConnection;

            try
            {
                // The key is composite: both UserMessage_Code and Document_Code are sent and
                // together identify one row.
                objSqlCommand.Parameters.Add(new SqlParameter("@UserMessage_Code", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, keys.UserMessage_Code));

                objSqlCommand.Parameters.Add(new SqlParameter("@Document_Code", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, keys.Document_Code));

                MainConnection.Open();

                IDataReader dataReader;

                dataReader = objSqlCommand.ExecuteReader();

                // Only the first row is read; any further rows the procedure returns are ignored.
                if (dataReader.Read())
                {
                    AttachmentInUserMessage businessObject = new AttachmentInUserMessage();

                    PopulateBusinessObjectFromReader(businessObject, dataReader);

                    // Returning from inside the try still runs the finally block, which closes the
                    // connection. The object has been fully populated by then, so nothing reads
                    // the reader after the close.
                    return businessObject;
                }
                else
                {	
                    // A missing row yields null rather than an exception, so callers must check
                    // for null. The list-returning methods give an empty list instead.
                    return null;
                }
            }
            catch(Exception Exp)
            {
                throw new Exception("AttachmentInUserMessage::SelectByPrimaryKey::Error occured.", Exp);
            }
            finally
            {
                MainConnection.Close();
                objSqlCommand.Dispose();
            }
        }

        /// <summary>
        /// Selects all AttachmentInUserMessage objects from the database.
        ///</summary>
        public List<AttachmentInUserMessage> SelectAll()
        {
	        SqlCommand objSqlCommand = new SqlCommand();

            objSqlCommand.CommandText = "dbo.[TG_AttachmentInUserMessage_SelectAll]";

            objSqlCommand.CommandType = CommandType.StoredProcedure;

            objSqlCommand.Connection = MainConnection;

            try
            {
                // Takes no parameters; every row the procedure returns becomes one object.
                MainConnection.Open();

                IDataReader dataReader;

                dataReader = objSqlCommand.ExecuteReader();

                // PopulateObjectsFromReader consumes the whole reader before returning. This
                // ordering matters because the finally block closes the connection as soon as the
                // return value exists.
                return PopulateObjectsFromReader(dataReader);
            }
            catch(Exception Exp)
            {
                throw new Exception("AttachmentInUserMessage::SelectAll::Error occured.", Exp);
            }
            finally
            {
                MainConnection.Close();
                objSqlCommand.Dispose();
            }
        }

        /// <summary>
        /// Selects one or more AttachmentInUserMessage objects from the database using a field name and a value for a WHERE clause.
        ///</summary>
        public List<AttachmentInUserMessage> SelectByField(string fieldName, object value)
        {
	        SqlCommand objSqlCommand = new SqlCommand();

            objSqlCommand.CommandText = "dbo.[TG_AttachmentInUserMessage_SelectByField]";

            objSqlCommand.CommandType = CommandType.StoredProcedure;

            objSqlCommand.Connection = MainConnection;

            try
            {
                // This two-argument constructor infers the SQL type from the runtime type of the
                // value; for example, an int becomes Int and a string becomes NVarChar. The field
                // name and the value both reach the procedure as data, and the selection itself
                // happens in the procedure.
                objSqlCommand.Parameters.Add(new SqlParameter("@FieldName", fieldName));

                objSqlCommand.Parameters.Add(new SqlParameter("@Value", value));

                MainConnection.Open();

                IDataReader dataReader;

                dataReader = objSqlCommand.ExecuteReader();

                return PopulateObjectsFromReader(dataReader);
            }
            catch(Exception Exp)
            {
                throw new Exception("AttachmentInUserMessage::SelectByField::Error occured.", Exp);
            }
            finally
            {
                MainConnection.Close();
                objSqlCommand.Dispose();
            }
        }

        /// <summary>
        /// Deletes a AttachmentInUserMessage object from the database.
        ///</summary>
        public bool Delete(AttachmentInUserMessageKeys keys)
        {
	        SqlCommand objSqlCommand = new SqlCommand();

            // Uses the same two-column composite key as SelectByPrimaryKey.
            objSqlCommand.CommandText = "dbo.[TG_AttachmentInUserMessage_DeleteByPrimaryKey]";

            objSqlCommand.CommandType = CommandType.StoredProcedure;

            objSqlCommand.Connection = MainConnection;

            try
            {
                objSqlCommand.Parameters.Add(new SqlParameter("@UserMessage_Code", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, keys.UserMessage_Code));

                objSqlCommand.Parameters.Add(new SqlParameter("@Document_Code", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, keys.Document_Code));

                MainConnection.Open();

                objSqlCommand.ExecuteNonQuery();

                // True even when no row matched the key, because the affected-row count is
                // discarded.
                return true;
            }
            catch(Exception Exp)
            {
                // The message text says DeleteByKey rather than Delete, so log searches for this
                // operation need that string.
                throw new Exception("AttachmentInUserMessage::DeleteByKey::Error occured.", Exp);
            }
            finally
            {
                MainConnection.Close();
                objSqlCommand.Dispose();
            }
        }

        /// <summary>
        /// Deletes one or more AttachmentInUserMessage object from the database using a field name and a value for a WHERE clause.
        ///</summary>
        public bool DeleteByField(string fieldName, object value)
        {
	        SqlCommand objSqlCommand = new SqlCommand();

            objSqlCommand.CommandText = "dbo.[TG_AttachmentInUserMessage_DeleteByField]";

            objSqlCommand.CommandType = CommandType.StoredProcedure;

            objSqlCommand.Connection = MainConnection;

            try
            {
                // The procedure decides which rows match; this method forwards the name and value
                // unchanged.
                objSqlCommand.Parameters.Add(new SqlParameter("@FieldName", fieldName));

                objSqlCommand.Parameters.Add(new SqlParameter("@Value", value));

                MainConnection.Open();

                objSqlCommand.ExecuteNonQuery();

                // True regardless of how many rows were removed, including none.
                return true;
            }
            catch(Exception Exp)
            {
                throw new Exception("AttachmentInUserMessage::DeleteByField::Error occured.", Exp);
            }
            finally
            {
                MainConnection.Close();
                objSqlCommand.Dispose();
            }
        }

        #endregion

        #region Internal Methods

        /// <summary>
        /// Populates a AttachmentInUserMessage from a IDataReader.
        ///</summary>
        internal void PopulateBusinessObjectFromReader(AttachmentInUserMessage businessObject, IDataReader dataReader)
        {
			// Columns are located by the enum member's name via ToString(), so renaming a member
			// or the result column makes GetOrdinal throw. The two key columns are read with
			// GetInt32 without a DBNull check, so a null key value would throw.
			businessObject.UserMessage_Code = dataReader.GetInt32(dataReader.GetOrdinal(AttachmentInUserMessage.AttachmentInUserMessageFields.UserMessage_Code.ToString()));

			businessObject.Document_Code = dataReader.GetInt32(dataReader.GetOrdinal(AttachmentInUserMessage.AttachmentInUserMessageFields.Document_Code.ToString()));

			// For the remaining three columns, a database null skips the assignment, so the
			// property keeps whatever value the freshly constructed object started with.
			bool IsNull = dataReader.IsDBNull(dataReader.GetOrdinal(AttachmentInUserMessage.AttachmentInUserMessageFields.Is_Active.ToString()));
			if (!IsNull)
			{
				// GetOrdinal runs twice for each of these columns: once for the null check and
				// once for the read.
				businessObject.Is_Active = dataReader.GetBoolean(dataReader.GetOrdinal(AttachmentInUserMessage.AttachmentInUserMessageFields.Is_Active.ToString()));
			}

			IsNull = dataReader.IsDBNull(dataReader.GetOrdinal(AttachmentInUserMessage.AttachmentInUserMessageFields.Creation_Date.ToString()));
			if (!IsNull)
			{
				businessObject.Creation_Date = dataReader.GetDateTime(dataReader.GetOrdinal(AttachmentInUserMessage.AttachmentInUserMessageFields.Creation_Date.ToString()));
			}

			IsNull = dataReader.IsDBNull(dataReader.GetOrdinal(AttachmentInUserMessage.AttachmentInUserMessageFields.Updation_Date.ToString()));
			if (!IsNull)
			{
				businessObject.Updation_Date = dataReader.GetDateTime(dataReader.GetOrdinal(AttachmentInUserMessage.AttachmentInUserMessageFields.Updation_Date.ToString()));
			}                
        }

        /// <summary>
        /// Populates a generic list of AttachmentInUserMessage objects from a IDataReader.
        ///</summary>
        internal List<AttachmentInUserMessage> PopulateObjectsFromReader(IDataReader dataReader)
        {		
            // An empty result set yields an empty list, never null.
            List<AttachmentInUserMessage> objectList = new List<AttachmentInUserMessage>();
            
            while(dataReader.Read())
            {
                AttachmentInUserMessage businessObject = new AttachmentInUserMessage();

                // A fresh object is filled for each row, so no values carry over from a previous
                // row.
                PopulateBusinessObjectFromReader(businessObject, dataReader);
                
                objectList.Add(businessObject);
            }

            return objectList;
        }

        #endregion
    }
}
