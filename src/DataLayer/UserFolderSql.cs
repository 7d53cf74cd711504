/*
 * Reads and writes rows of the UserFolder table through stored procedures, and maps each row to a
 * UserFolder business object. Every public method follows one pattern: build a SqlCommand for a
 * named procedure on the inherited MainConnection, add parameters, open the connection, execute,
 * then close the connection and dispose the command in finally. Insert copies the key set by the
 * procedure back into the object it was given. The select methods turn rows into objects through
 * PopulateObjectsFromReader and PopulateBusinessObjectFromReader. Every failure is rethrown
 * wrapped in a plain Exception tagged with the method name.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Data.SqlClient;


namespace MyDMS.BusinessLayer.DataLayer
{
	/// <summary>
	/// This class talks to the database to perform data access
    /// on the [dbo.UserFolder] table.
	/// </summary>
	internal class UserFolderSql : DataLayerBase
	{
        /// <summary>
        /// Constructs the UserFolderSql class.
        /// </summary>
		public UserFolderSql()
		{
		}

		/// <summary>
		/// Inserts a row into the [dbo.UserFolder] table.
		/// </summary>
		public bool Insert(UserFolder businessObject)
		{
			// The command is bound to MainConnection before any parameter is added, and the
			// connection is opened inside the try, so a failed Open is wrapped like any other
			// error and the finally still runs.
			SqlCommand cmd = new SqlCommand();
			cmd.CommandText = "dbo.[TG_UserFolder_Insert]";
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.Connection = MainConnection;
			try 
			{
                // Add parameters for input
				cmd.Parameters.Add(new SqlParameter("@Folder_Code", SqlDbType.Int, 4, ParameterDirection.Output, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Folder_Code));
				// These seven inputs match the ones Update sends, name for name and type for type;
				// the two methods differ only in @Folder_Code, which is an output here and an
				// input there.
				cmd.Parameters.Add(new SqlParameter("@Folder_Name", SqlDbType.VarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Folder_Name));
				cmd.Parameters.Add(new SqlParameter("@Folder_Desc", SqlDbType.VarChar, 200, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Folder_Desc));
				cmd.Parameters.Add(new SqlParameter("@Is_Default", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Is_Default));
				cmd.Parameters.Add(new SqlParameter("@User_Code", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.User_Code));
				cmd.Parameters.Add(new SqlParameter("@Is_Active", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Is_Active));
				cmd.Parameters.Add(new SqlParameter("@Creation_Date", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Creation_Date));
				cmd.Parameters.Add(new SqlParameter("@Updation_Date", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Updation_Date));
				MainConnection.Open();
				// Once the procedure has run, the @Folder_Code output value is cast to int and
				// written back to businessObject.Folder_Code, so the caller's object carries the
				// new key; a DBNull output makes that cast throw, and the error is wrapped below.
				cmd.ExecuteNonQuery();

                // Set results return from update.
		        businessObject.Folder_Code = (int) cmd.Parameters["@Folder_Code"].Value;
				// The result is never false, because every failure leaves through the throw below
				// instead of a return.
				return true;
			}
			catch (Exception ex)
			{
				// The caller gets a plain Exception whose InnerException holds the original error,
				// for example the SqlException from the procedure, so details must be read from
				// InnerException.
				throw new Exception("UserFolder::Insert::Error occured.", ex);
			}
			finally 
			{
				MainConnection.Close();
				cmd.Dispose();
			}
		}
		
		/// <summary>
		/// Updates a record in the [dbo.UserFolder] table.
		/// </summary>
		public bool Update(UserFolder businessObject)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandText = "dbo.[TG_UserFolder_Update]";
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.Connection = MainConnection;
			try 
			{
                // Add parameters for input
				cmd.Parameters.Add(new SqlParameter("@Folder_Code", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Folder_Code));
				cmd.Parameters.Add(new SqlParameter("@Folder_Name", SqlDbType.VarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Folder_Name));
				cmd.Parameters.Add(new SqlParameter("@Folder_Desc", SqlDbType.VarChar, 200, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Folder_Desc));
				cmd.Parameters.Add(new SqlParameter("@Is_Default", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Is_Default));
				cmd.Parameters.Add(new SqlParameter("@User_Code", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.User_Code));
				cmd.Parameters.Add(new SqlParameter("@Is_Active", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Is_Active));
				cmd.Parameters.Add(new SqlParameter("@Creation_Date", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Creation_Date));
				cmd.Parameters.Add(new SqlParameter("@Updation_Date", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Updation_Date));
				MainConnection.Open();
				cmd.ExecuteNonQuery();
                // True is returned even when no row matched, because the affected-row count from
                // ExecuteNonQuery is discarded.
                return true;
			}
			catch (Exception ex)
			{
				throw new Exception("UserFolder::Update::Error occured.", ex);
			}
			finally 
			{
				MainConnection.Close();
				cmd.Dispose();
			}
		}
		
		/// <summary>
		/// Selects a single record from the [dbo.UserFolder] table by its primary key.
		/// </summary>
		public UserFolder SelectByPrimaryKey(UserFolderKeys keys)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandText = "dbo.[TG_UserFolder_SelectByPrimaryKey]";
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.Connection = MainConnection;
			try 
			{
				cmd.Parameters.Add(new SqlParameter("@Folder_Code", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, keys.Folder_Code));
				MainConnection.Open();
				IDataReader dataReader = cmd.ExecuteReader();
				
				// Only the first row is read; when the procedure returns no row the result is null
				// rather than an empty object, so callers must check for null.
				if (dataReader.Read()) {
                    UserFolder businessObject = new UserFolder();
					PopulateBusinessObjectFromReader(businessObject, dataReader);
                    return businessObject;
				}
				else {
					return null;
				}
			}
			catch (Exception ex)
			{
				throw new Exception("UserFolder::SelectByPrimaryKey::Error occured.", ex);
			}
			finally {
				// The row has already been copied into a new UserFolder before this finally runs,
				// so the returned object does not depend on the reader or the open connection.
				MainConnection.Close();
				cmd.Dispose();
			}
		}
		
        /// <summary>
		/// Selects all records from the [dbo.UserFolder] table.
		/// </summary>
		public List<UserFolder> SelectAll()
		{
 			SqlCommand cmd = new SqlCommand();
			cmd.CommandText = "dbo.[TG_UserFolder_SelectAll]";
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.Connection = MainConnection;
			try 
			{
				MainConnection.Open();
				IDataReader dataReader = cmd.ExecuteReader();
				// The return expression drains the whole reader into a list before the finally
				// closes the connection; an empty result gives an empty list, not null.
				return PopulateObjectsFromReader(dataReader);
            }
            catch (Exception ex) {
				throw new Exception("UserFolder::SelectAll::Error occured.", ex);
			}
			finally {
				MainConnection.Close();
				cmd.Dispose();
			}
		}

		/// <summary>
		/// Selects the records from the [dbo.UserFolder] table whose field matches the given value.
		/// </summary>
		public List<UserFolder> SelectByField(string fieldName, object value)
		{
 			SqlCommand cmd = new SqlCommand();
			cmd.CommandText = "dbo.[TG_UserFolder_SelectByField]";
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.Connection = MainConnection;
			try 
			{
				// The two-argument SqlParameter constructor infers the SQL type from the runtime
				// type of value; which column fieldName names and how it is matched is left to the
				// procedure.
				cmd.Parameters.Add(new SqlParameter("@FieldName", fieldName));
                cmd.Parameters.Add(new SqlParameter("@Value", value));
                MainConnection.Open();
				IDataReader dataReader = cmd.ExecuteReader();
				// Rows are mapped the same way as in SelectAll, and no match gives an empty list.
				return PopulateObjectsFromReader(dataReader);
            }
            catch (Exception ex) {
				throw new Exception("UserFolder::SelectByField::Error occured.", ex);
			}
			finally {
				MainConnection.Close();
				cmd.Dispose();
			}
		}

		/// <summary>
		/// Deletes a record from the [dbo.UserFolder] table by the objects keys.
		/// </summary>
		public bool Delete(UserFolderKeys keys)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandText = "dbo.[TG_UserFolder_DeleteByPrimaryKey]";
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.Connection = MainConnection;
			try 
			{
				cmd.Parameters.Add(new SqlParameter("@Folder_Code", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, keys.Folder_Code));
                MainConnection.Open();
				cmd.ExecuteNonQuery();
				// As in Update, true means only that the call finished without an exception; a key
				// that matched no row also returns true.
				return true;
			}
			catch (Exception ex)
			{
				throw new Exception("UserFolder::DeleteByKey::Error occured.", ex);
			}
			finally {
				MainConnection.Close();
				cmd.Dispose();
			}
		}		

		/// <summary>
		/// Deletes the records from the [dbo.UserFolder] table whose field matches the given value.
		/// </summary>
		public bool DeleteByField(string fieldName, object value)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandText = "dbo.[TG_UserFolder_DeleteByField]";
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.Connection = MainConnection;
			try 
			{
				cmd.Parameters.Add(new SqlParameter("@FieldName", fieldName));
                cmd.Parameters.Add(new SqlParameter("@Value", value));
				MainConnection.Open();
				cmd.ExecuteNonQuery();
				// True is returned even when nothing matched.
				return true;
			}
			catch (Exception ex)
			{
				throw new Exception("UserFolder::DeleteByField::Error occured.", ex);
			}
			finally {
				MainConnection.Close();
				cmd.Dispose();
			}
		}		

		/// <summary>
		/// Populates a business object using a IDataReader object.
        /// It's used by the select methods in the SQL class.
		/// </summary>
		internal void PopulateBusinessObjectFromReader(UserFolder businessObject, IDataReader dataReader) 
		{
			// Columns are found by name: each UserFolderFields member's ToString() is the member
			// name, so a column must be named exactly like its enum member or GetOrdinal throws.
			// Folder_Code, Folder_Name and Is_Default are read with no IsDBNull check, so a NULL
			// in any of them makes the typed getter throw.
			businessObject.Folder_Code = dataReader.GetInt32(dataReader.GetOrdinal(UserFolder.UserFolderFields.Folder_Code.ToString()));
			businessObject.Folder_Name = dataReader.GetString(dataReader.GetOrdinal(UserFolder.UserFolderFields.Folder_Name.ToString()));
			// For the columns checked with IsDBNull, a NULL leaves the property untouched, so it
			// keeps whatever value a newly constructed UserFolder starts with.
			if (!dataReader.IsDBNull(dataReader.GetOrdinal(UserFolder.UserFolderFields.Folder_Desc.ToString()))) {
				businessObject.Folder_Desc = dataReader.GetString(dataReader.GetOrdinal(UserFolder.UserFolderFields.Folder_Desc.ToString()));
			}
			businessObject.Is_Default = dataReader.GetBoolean(dataReader.GetOrdinal(UserFolder.UserFolderFields.Is_Default.ToString()));
			if (!dataReader.IsDBNull(dataReader.GetOrdinal(UserFolder.UserFolderFields.User_Code.ToString()))) {
				businessObject.User_Code = dataReader.GetInt32(dataReader.GetOrdinal(UserFolder.UserFolderFields.User_Code.ToString()));
			}
			if (!dataReader.IsDBNull(dataReader.GetOrdinal(UserFolder.UserFolderFields.Is_Active.ToString()))) {
				businessObject.Is_Active = dataReader.GetBoolean(dataReader.GetOrdinal(UserFolder.UserFolderFields.Is_Active.ToString()));
			}
			if (!dataReader.IsDBNull(dataReader.GetOrdinal(UserFolder.UserFolderFields.Creation_Date.ToString()))) {
				businessObject.Creation_Date = dataReader.GetDateTime(dataReader.GetOrdinal(UserFolder.UserFolderFields.Creation_Date.ToString()));
			}
			if (!dataReader.IsDBNull(dataReader.GetOrdinal(UserFolder.UserFolderFields.Updation_Date.ToString()))) {
				businessObject.Updation_Date = dataReader.GetDateTime(dataReader.GetOrdinal(UserFolder.UserFolderFields.Updation_Date.ToString()));
			}
		}
		
		/// <summary>
		/// Populates a list of UserFolder business objects using a IDataReader object.
        /// It's used by the select methods in the SQL class.
		/// </summary>
		internal List<UserFolder> PopulateObjectsFromReader(IDataReader dataReader) 
		{
			// One new UserFolder is created per row, and both select paths share the single
			// mapping method. The reader is advanced here, so rows the caller has already read are
			// not included.
			List<UserFolder> collection = new List<UserFolder>();
			while (dataReader.Read()) {
                UserFolder businessObject = new UserFolder();
				PopulateBusinessObjectFromReader(businessObject, dataReader);
				collection.Add(businessObject);
			}
			return collection;		
		}
	}
}
