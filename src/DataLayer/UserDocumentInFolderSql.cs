using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace MyDMS.BusinessLayer.DataLayer
{
	/// <summary>
	/// * This class handles CRUD Operations for the UserDocumentInFolder Object.
	/// </summary>
	internal class UserDocumentInFolderSql : DataLayerBase 
	{
		#region Constructors
 		
		/// <summary>
		/// Constructors
		/// </summary>
		public UserDocumentInFolderSql()
		{}

		#endregion // Constructors

		#region CRUD Operations

		/// <summary>
		/// Inserts into DB Table
		/// </summary>
		/// <param name="businessObject">Business Object to be Inserted</param>
		/// <returns>true when the record was inserted</returns>
		public bool Insert(UserDocumentInFolder businessObject)
		{
			// Create ODBC Objects / Data Access Objects
			SqlCommand objSqlCommand = new SqlCommand();

			// Build the Command object
 			objSqlCommand.CommandText	= "dbo.[TG_UserDocumentInFolder_Insert]";
			// The command text names a stored procedure, not SQL, so this type must stay set.
			objSqlCommand.CommandType	= CommandType.StoredProcedure;
			// All methods share one connection from the base class; each opens it and closes it in
			// finally, so calls must not overlap on one instance.
			objSqlCommand.Connection	= MainConnection;

			try
			{
				// Add the parameters
     				objSqlCommand.Parameters.Add(new SqlParameter("@Document_Code", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Document_Code));
     				// The table has no generated key here: both codes are supplied by the caller
     				// and nothing is read back after insert.
     				objSqlCommand.Parameters.Add(new SqlParameter("@Folder_Code", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Folder_Code));
     				// A null Is_Active or date is passed as a null parameter value; how the
     				// procedure treats it depends on its definition.
     				objSqlCommand.Parameters.Add(new SqlParameter("@Is_Active", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Is_Active));
     				objSqlCommand.Parameters.Add(new SqlParameter("@Creation_Date", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Creation_Date));
     				objSqlCommand.Parameters.Add(new SqlParameter("@Updation_Date", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Updation_Date));


				//open connection
				MainConnection.Open();
				
				// The affected row count is ignored, so the method reports success even if no row
				// was written.
				objSqlCommand.ExecuteNonQuery();
				
 			
      				return true;
			}
			catch (Exception ex)
			{
				// Every failure, including opening the connection, is wrapped with the class and
				// method name; the original error is kept as the inner exception.
				throw new System.Exception("UserDocumentInFolder::Insert::Error occured.", ex);
			}
			finally
			{
				// Close runs on success and failure alike, so the connection is never left open
				// after a call.
				MainConnection.Close();
				objSqlCommand.Dispose();
			}
		}
		/// <summary>
		/// Updates the record in DB Table
		/// </summary>
		/// <param name="businessObject">Business Object to be updated</param>
		public bool Update(UserDocumentInFolder businessObject)
		{
			// Create ODBC Objects / Data Access Objects
			SqlCommand objSqlCommand = new SqlCommand();

			// Build the Command object
 			objSqlCommand.CommandText	= "dbo.[TG_UserDocumentInFolder_Update]";
			objSqlCommand.CommandType	= CommandType.StoredProcedure;
			objSqlCommand.Connection	= MainConnection;

			try
			{
				// Add the parameters
     				objSqlCommand.Parameters.Add(new SqlParameter("@Document_Code", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Document_Code));
     				objSqlCommand.Parameters.Add(new SqlParameter("@Folder_Code", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Folder_Code));
     				objSqlCommand.Parameters.Add(new SqlParameter("@Is_Active", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Is_Active));
     				objSqlCommand.Parameters.Add(new SqlParameter("@Creation_Date", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Creation_Date));
     				objSqlCommand.Parameters.Add(new SqlParameter("@Updation_Date", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Updation_Date));

				//open connection
				MainConnection.Open();
				
				objSqlCommand.ExecuteNonQuery();
				
				// True is returned even when no row matched the key.
				return true;
			}
			catch (Exception ex)
			{
				throw new System.Exception("UserDocumentInFolder::Update::Error occured.", ex);
			}
			finally
			{
				MainConnection.Close();
				objSqlCommand.Dispose();
			}
		}

		/// <summary>
		/// Selects a record from DB Table as per the ID passed in
		/// </summary>
		/// <param name="keys">Value of the Primary Key</param>
		public UserDocumentInFolder SelectByPrimaryKey(UserDocumentInFolderKeys keys)
		{
			// Create ODBC Objects / Data Access Objects
			SqlCommand objSqlCommand = new SqlCommand();

			// Build the Command object
 			objSqlCommand.CommandText	= "dbo.[TG_UserDocumentInFolder_SelectByPrimaryKey]";
			objSqlCommand.CommandType	= CommandType.StoredProcedure;
			objSqlCommand.Connection	= MainConnection;

			try
			{
				// Add the parameters
     				objSqlCommand.Parameters.Add(new SqlParameter("@Document_Code", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, keys.Document_Code));
     				// Both key parts must be given, since a single code alone does not identify a
     				// row.
     				objSqlCommand.Parameters.Add(new SqlParameter("@Folder_Code", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, keys.Folder_Code));

				//open connection
				MainConnection.Open();

				//Get the row into the SQLDataReader
				IDataReader dataReader = objSqlCommand.ExecuteReader();			
			
				//If there is a record, populate it into the Business Object
				if (dataReader.Read())
				{
					UserDocumentInFolder businessObject = new UserDocumentInFolder();
					// Only the first row is read; any further rows the procedure returns are
					// ignored.
					PopulateBusinessObjectFromReader(businessObject, dataReader);

    					return businessObject;
				}
				else
				{
					// A missing record gives null rather than an exception.
					return null;
				}
				
			}
			catch (Exception ex)
			{
				throw new System.Exception("UserDocumentInFolder::SelectByPrimaryKey::Error occured.", ex);
			}
			finally
			{
				MainConnection.Close();
				// The reader is not closed explicitly; closing the connection in this block ends
				// it.
				objSqlCommand.Dispose();
			}
		}
		

		/// <summary>
		/// Selects all records from the DB Table
		/// </summary>
		public List<UserDocumentInFolder> SelectAll()
		{
			// Create ODBC Objects / Data Access Objects
			SqlCommand objSqlCommand = new SqlCommand();

			// Build the Command object
			objSqlCommand.CommandText	= "dbo.[TG_UserDocumentInFolder_SelectAll]";
			// Returns an empty list when the table has no rows.
			objSqlCommand.CommandType	= CommandType.StoredProcedure;
			objSqlCommand.Connection	= MainConnection;

			try
			{
				//open connection
				MainConnection.Open();

				//Get the row into the DataReader
				IDataReader dataReader = objSqlCommand.ExecuteReader();			

				//Generate the generic List from the DataReader
				return PopulateObjectsFromReader(dataReader);

			}
			catch (Exception ex)
			{
				throw new System.Exception("UserDocumentInFolder::SelectAll::Error occured.", ex);
			}
			finally
			{
				MainConnection.Close();
				objSqlCommand.Dispose();
			}
		}


		/// <summary>
		/// SelectByField
		/// </summary>
		/// <param name="fieldName">Name of the field to match</param>
		/// <param name="value">Value of the field</param>
		public List<UserDocumentInFolder> SelectByField(String fieldName, Object value)
		{
			// Create ODBC Objects / Data Access Objects
			SqlCommand objSqlCommand = new SqlCommand();

			// Build the Command object
			objSqlCommand.CommandText	= "dbo.[TG_UserDocumentInFolder_SelectByField]";
			objSqlCommand.CommandType	= CommandType.StoredProcedure;
			objSqlCommand.Connection	= MainConnection;

			try
			{
				// The field name and value are passed as parameters, and the types are inferred
				// from the runtime value, so the value's type should match the column.
				objSqlCommand.Parameters.Add(new SqlParameter("@FieldName", fieldName));			
				// A null value creates a parameter with no value, which SqlClient may treat as
				// missing rather than as a database null.
				objSqlCommand.Parameters.Add(new SqlParameter("@Value", value));			

				//open connection
				MainConnection.Open();

				//Get the row into the DataReader
				IDataReader dataReader = objSqlCommand.ExecuteReader();			

				//Generate the generic List from the DataReader
				return PopulateObjectsFromReader(dataReader);

			}
			catch (Exception ex)
			{
				throw new System.Exception("UserDocumentInFolder::SelectByField::Error occured.", ex);
			}
			finally
			{
				MainConnection.Close();
				objSqlCommand.Dispose();
			}
		}


		/// <summary>
		/// Delete a record from DB Table as per the keys passed in
		/// </summary>
		/// <param name="keys">Value of the Primary Key</param>
		public bool Delete(UserDocumentInFolderKeys keys)
		{
			// Create ODBC Objects / Data Access Objects
			SqlCommand objSqlCommand = new SqlCommand();

			// Build the Command object
 			objSqlCommand.CommandText	= "dbo.[TG_UserDocumentInFolder_DeleteByPrimaryKey]";
			objSqlCommand.CommandType	= CommandType.StoredProcedure;
			objSqlCommand.Connection	= MainConnection;

			try
			{
				// Add the parameters
     				objSqlCommand.Parameters.Add(new SqlParameter("@Document_Code", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, keys.Document_Code));
     				objSqlCommand.Parameters.Add(new SqlParameter("@Folder_Code", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, keys.Folder_Code));

				//open connection
				MainConnection.Open();

				// Ignores the row count, so deleting an absent record still returns true.
				objSqlCommand.ExecuteNonQuery();
				
				return true;
			}
			catch (Exception ex)
			{
				// The message says DeleteByKey although the method is Delete, so searches in logs
				// should use that text.
				throw new System.Exception("UserDocumentInFolder::DeleteByKey::Error occured.", ex);
			}
			finally
			{
				MainConnection.Close();
				objSqlCommand.Dispose();
			}
		}


		/// <summary>
		/// Delete the records from DB Table as per the field value passed in
		/// </summary>
		/// <param name="fieldName">Name of the field to match</param>
		/// <param name="value">Value of the field</param>
		public bool DeleteByField(String fieldName, Object value)
		{
			// Create ODBC Objects / Data Access Objects
			SqlCommand objSqlCommand = new SqlCommand();

			// Build the Command object
 			objSqlCommand.CommandText	= "dbo.[TG_UserDocumentInFolder_DeleteByField]";
			objSqlCommand.CommandType	= CommandType.StoredProcedure;
			objSqlCommand.Connection	= MainConnection;

			try
			{
				objSqlCommand.Parameters.Add(new SqlParameter("@FieldName", fieldName));			
				objSqlCommand.Parameters.Add(new SqlParameter("@Value", value));			

				//open connection
				MainConnection.Open();

				// May remove any number of rows, including none, and still returns true.
				objSqlCommand.ExecuteNonQuery();
				
				return true;
			}
			catch (Exception ex)
			{
				throw new System.Exception("UserDocumentInFolder::DeleteByField::Error occured.", ex);
			}
			finally
			{
				MainConnection.Close();
				objSqlCommand.Dispose();
			}
		}


		#endregion // CRUD Operations

		#region Generic Funtions
		/// <summary>
		/// Populate the business object from the current record of a DataReader.
		/// </summary>
		/// <param name="businessObject">UserDocumentInFolder business object to populate</param>
		/// <param name="dataReader">SQLDataReader</param>
		internal void PopulateBusinessObjectFromReader(UserDocumentInFolder businessObject, IDataReader dataReader)
		{
                			//populate the object
     businessObject.Document_Code = dataReader.GetInt32(dataReader.GetOrdinal(UserDocumentInFolder.UserDocumentInFolderFields.Document_Code.ToString()));
     // The two codes are read without a null check, so a null in either column throws here.
     businessObject.Folder_Code = dataReader.GetInt32(dataReader.GetOrdinal(UserDocumentInFolder.UserDocumentInFolderFields.Folder_Code.ToString()));

			// Nullable columns are checked first, because calling GetBoolean or GetDateTime on a
			// database null throws.
			bool valueIsNull = dataReader.IsDBNull(dataReader.GetOrdinal(UserDocumentInFolder.UserDocumentInFolderFields.Is_Active.ToString()));

			if (!valueIsNull)
			{ 
     // When the column is null the property is left untouched and keeps the fresh object's default
     // of null.
     businessObject.Is_Active = dataReader.GetBoolean(dataReader.GetOrdinal(UserDocumentInFolder.UserDocumentInFolderFields.Is_Active.ToString()));

			}
			valueIsNull = dataReader.IsDBNull(dataReader.GetOrdinal(UserDocumentInFolder.UserDocumentInFolderFields.Creation_Date.ToString()));

			if (!valueIsNull)
			{ 
     businessObject.Creation_Date = dataReader.GetDateTime(dataReader.GetOrdinal(UserDocumentInFolder.UserDocumentInFolderFields.Creation_Date.ToString()));

			}
			valueIsNull = dataReader.IsDBNull(dataReader.GetOrdinal(UserDocumentInFolder.UserDocumentInFolderFields.Updation_Date.ToString()));

			if (!valueIsNull)
			{ 
     businessObject.Updation_Date = dataReader.GetDateTime(dataReader.GetOrdinal(UserDocumentInFolder.UserDocumentInFolderFields.Updation_Date.ToString()));
			}

		}

		/// <summary>
		/// Generates the generic List from the SqlDataReader.
		/// </summary>
		/// <param name="dataReader">SQLDataReader</param>
		internal List<UserDocumentInFolder> PopulateObjectsFromReader(IDataReader dataReader) 
		{
			// Starts empty, so no rows give an empty list instead of null.
			List<UserDocumentInFolder> objList = new List<UserDocumentInFolder>();

			// Reads until the reader is exhausted, so the caller must not have advanced it past
			// rows it wants kept.
			while (dataReader.Read())
			{
				UserDocumentInFolder businessObject = new UserDocumentInFolder();
     				PopulateBusinessObjectFromReader(businessObject, dataReader);

				objList.Add(businessObject);

			}

			return objList;		
		}
		#endregion // Generic Funtions
	}
}
