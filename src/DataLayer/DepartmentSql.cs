using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.SqlClient;

namespace MyDMS.BusinessLayer.DataLayer
{
	/// <summary>
	/// * This class handles CRUD Operations for the Department Object.
	/// </summary>
	internal class DepartmentSql : DataLayerBase 
	{
		#region Constructors
 		
		/// <summary>
		/// Constructors
		/// </summary>
		public DepartmentSql()
		{}

		#endregion // Constructors

		#region CRUD Operations

		/// <summary>
		/// Inserts into DB Table
		/// </summary>
		/// <param name="businessObject">Business Object to be Inserted</param>
		/// <returns>true when the record was inserted; the new Primary Key is set on the Business Object</returns>
		public bool Insert(Department businessObject)
		{
			// Create ODBC Objects / Data Access Objects
			SqlCommand objSqlCommand = new SqlCommand();

			// Build the Command object
 			objSqlCommand.CommandText	= "dbo.[TG_Department_Insert]";
			// Runs a stored procedure, so the command text is a procedure name, not a query.
			objSqlCommand.CommandType	= CommandType.StoredProcedure;
			// The shared connection is opened per call and closed in finally; an instance must not
			// serve two calls at once.
			objSqlCommand.Connection	= MainConnection;

			try
			{
				// Add the parameters
     				objSqlCommand.Parameters.Add(new SqlParameter("@Department_Code", SqlDbType.Int, 4, ParameterDirection.Output, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Department_Code));
     				// Name, location and address are sent as VarChar with sizes 50, 100 and 500.
     				objSqlCommand.Parameters.Add(new SqlParameter("@Department_Name", SqlDbType.VarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Department_Name));
     				objSqlCommand.Parameters.Add(new SqlParameter("@Location", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Location));
     				objSqlCommand.Parameters.Add(new SqlParameter("@Address", SqlDbType.VarChar, 500, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Address));
     				// Office_Code is sent as Int without a null check, so it is required here.
     				objSqlCommand.Parameters.Add(new SqlParameter("@Office_Code", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Office_Code));
     				objSqlCommand.Parameters.Add(new SqlParameter("@Is_Active", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Is_Active));
     				objSqlCommand.Parameters.Add(new SqlParameter("@Creation_Date", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Creation_Date));
     				objSqlCommand.Parameters.Add(new SqlParameter("@Updation_Date", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Updation_Date));


				//open connection
				MainConnection.Open();
				
				// The row count is not checked, so success means only that no exception was
				// raised.
				objSqlCommand.ExecuteNonQuery();
				
 				// Get the Primary Key value
				businessObject.Department_Code = (int) objSqlCommand.Parameters["@Department_Code"].Value;
			
      				// By this point the object carries the key the database assigned.
      				return true;
			}
			catch (Exception ex)
			{
				// Wraps any failure, including a failed key cast, with the method name and the
				// original exception inside.
				throw new System.Exception("Department::Insert::Error occured.", ex);
			}
			finally
			{
				// Runs on success and failure, so the connection is always closed when the method
				// ends.
				MainConnection.Close();
				objSqlCommand.Dispose();
			}
		}
		/// <summary>
		/// Updates the record in DB Table
		/// </summary>
		/// <param name="businessObject">Business Object to be updated</param>
		public bool Update(Department businessObject)
		{
			// Create ODBC Objects / Data Access Objects
			SqlCommand objSqlCommand = new SqlCommand();

			// Build the Command object
 			objSqlCommand.CommandText	= "dbo.[TG_Department_Update]";
			objSqlCommand.CommandType	= CommandType.StoredProcedure;
			objSqlCommand.Connection	= MainConnection;

			try
			{
				// Add the parameters
     				objSqlCommand.Parameters.Add(new SqlParameter("@Department_Code", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Department_Code));
     				// Update sends the key as input, so Department_Code must already hold an
     				// existing key.
     				objSqlCommand.Parameters.Add(new SqlParameter("@Department_Name", SqlDbType.VarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Department_Name));
     				objSqlCommand.Parameters.Add(new SqlParameter("@Location", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Location));
     				objSqlCommand.Parameters.Add(new SqlParameter("@Address", SqlDbType.VarChar, 500, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Address));
     				objSqlCommand.Parameters.Add(new SqlParameter("@Office_Code", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Office_Code));
     				objSqlCommand.Parameters.Add(new SqlParameter("@Is_Active", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Is_Active));
     				objSqlCommand.Parameters.Add(new SqlParameter("@Creation_Date", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Creation_Date));
     				objSqlCommand.Parameters.Add(new SqlParameter("@Updation_Date", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Updation_Date));

				//open connection
				MainConnection.Open();
				
				// A key that matches no row still reaches true below.
				objSqlCommand.ExecuteNonQuery();
				
				return true;
			}
			catch (Exception ex)
			{
				throw new System.Exception("Department::Update::Error occured.", ex);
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
		public Department SelectByPrimaryKey(DepartmentKeys keys)
		{
			// Create ODBC Objects / Data Access Objects
			SqlCommand objSqlCommand = new SqlCommand();

			// Build the Command object
 			objSqlCommand.CommandText	= "dbo.[TG_Department_SelectByPrimaryKey]";
			// Selecting by key needs only Department_Code, unlike the two-part key of folder
			// links.
			objSqlCommand.CommandType	= CommandType.StoredProcedure;
			objSqlCommand.Connection	= MainConnection;

			try
			{
				// Add the parameters
     				objSqlCommand.Parameters.Add(new SqlParameter("@Department_Code", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, keys.Department_Code));

				//open connection
				MainConnection.Open();

				//Get the row into the SQLDataReader
				IDataReader dataReader = objSqlCommand.ExecuteReader();			
			
				//If there is a record, populate it into the Business Object
				if (dataReader.Read())
				{
					Department businessObject = new Department();
					// Only the first row is used; extra rows are ignored.
					PopulateBusinessObjectFromReader(businessObject, dataReader);

    					return businessObject;
				}
				else
				{
					// Null means no department has this code.
					return null;
				}
				
			}
			catch (Exception ex)
			{
				throw new System.Exception("Department::SelectByPrimaryKey::Error occured.", ex);
			}
			finally
			{
				MainConnection.Close();
				// The reader is left to close with the connection closed above.
				objSqlCommand.Dispose();
			}
		}
		

		/// <summary>
		/// Selects all records from the DB Table
		/// </summary>
		public List<Department> SelectAll()
		{
			// Create ODBC Objects / Data Access Objects
			SqlCommand objSqlCommand = new SqlCommand();

			// Build the Command object
			objSqlCommand.CommandText	= "dbo.[TG_Department_SelectAll]";
			// Uses the shared connection opened just below.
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
				// The original exception is kept as the inner exception.
				throw new System.Exception("Department::SelectAll::Error occured.", ex);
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
		public List<Department> SelectByField(String fieldName, Object value)
		{
			// Create ODBC Objects / Data Access Objects
			SqlCommand objSqlCommand = new SqlCommand();

			// Build the Command object
			objSqlCommand.CommandText	= "dbo.[TG_Department_SelectByField]";
			// Uses the shared connection opened just below.
			objSqlCommand.CommandType	= CommandType.StoredProcedure;
			objSqlCommand.Connection	= MainConnection;

			try
			{
				// The field name comes from the Department enum, so it must match a real column.
				objSqlCommand.Parameters.Add(new SqlParameter("@FieldName", fieldName));			
				// The parameter type comes from the value's runtime type; a mismatch with the
				// column can fail or convert in the database.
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
				// The original exception is kept as the inner exception.
				throw new System.Exception("Department::SelectByField::Error occured.", ex);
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
		public bool Delete(DepartmentKeys keys)
		{
			// Create ODBC Objects / Data Access Objects
			SqlCommand objSqlCommand = new SqlCommand();

			// Build the Command object
 			objSqlCommand.CommandText	= "dbo.[TG_Department_DeleteByPrimaryKey]";
			// Uses the shared connection opened just below.
			objSqlCommand.CommandType	= CommandType.StoredProcedure;
			objSqlCommand.Connection	= MainConnection;

			try
			{
				// Add the parameters
     				objSqlCommand.Parameters.Add(new SqlParameter("@Department_Code", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, keys.Department_Code));

				//open connection
				MainConnection.Open();

				// The row count is not read, so deleting a missing department still returns true.
				objSqlCommand.ExecuteNonQuery();
				
				return true;
			}
			catch (Exception ex)
			{
				// The message names DeleteByKey, not Delete.
				throw new System.Exception("Department::DeleteByKey::Error occured.", ex);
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
 			objSqlCommand.CommandText	= "dbo.[TG_Department_DeleteByField]";
			// Uses the shared connection opened just below.
			objSqlCommand.CommandType	= CommandType.StoredProcedure;
			objSqlCommand.Connection	= MainConnection;

			try
			{
				// The field name is sent as a value; the procedure chooses the column from it.
				objSqlCommand.Parameters.Add(new SqlParameter("@FieldName", fieldName));			
				objSqlCommand.Parameters.Add(new SqlParameter("@Value", value));			

				//open connection
				MainConnection.Open();

				// Can delete many rows with one call.
				objSqlCommand.ExecuteNonQuery();
				
				return true;
			}
			catch (Exception ex)
			{
				// The original exception is kept as the inner exception.
				throw new System.Exception("Department::DeleteByField::Error occured.", ex);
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
		/// <param name="businessObject">Department business object to populate</param>
		/// <param name="dataReader">SQLDataReader</param>
		internal void PopulateBusinessObjectFromReader(Department businessObject, IDataReader dataReader)
		{
                			//populate the object
     businessObject.Department_Code = dataReader.GetInt32(dataReader.GetOrdinal(Department.DepartmentFields.Department_Code.ToString()));
     // Department_Name and Office_Code are read with no null check, so a null in those columns
     // throws.
     businessObject.Department_Name = dataReader.GetString(dataReader.GetOrdinal(Department.DepartmentFields.Department_Name.ToString()));

			// Nullable columns are tested first, because GetString or GetDateTime on a database
			// null throws.
			bool valueIsNull = dataReader.IsDBNull(dataReader.GetOrdinal(Department.DepartmentFields.Location.ToString()));

			if (!valueIsNull)
			{ 
     // When Location is null the property stays at its default rather than being set.
     businessObject.Location = dataReader.GetString(dataReader.GetOrdinal(Department.DepartmentFields.Location.ToString()));

			}
			valueIsNull = dataReader.IsDBNull(dataReader.GetOrdinal(Department.DepartmentFields.Address.ToString()));

			if (!valueIsNull)
			{ 
     businessObject.Address = dataReader.GetString(dataReader.GetOrdinal(Department.DepartmentFields.Address.ToString()));
			}
     businessObject.Office_Code = dataReader.GetInt32(dataReader.GetOrdinal(Department.DepartmentFields.Office_Code.ToString()));

			valueIsNull = dataReader.IsDBNull(dataReader.GetOrdinal(Department.DepartmentFields.Is_Active.ToString()));

			if (!valueIsNull)
			{ 
     businessObject.Is_Active = dataReader.GetBoolean(dataReader.GetOrdinal(Department.DepartmentFields.Is_Active.ToString()));

			}
			valueIsNull = dataReader.IsDBNull(dataReader.GetOrdinal(Department.DepartmentFields.Creation_Date.ToString()));

			if (!valueIsNull)
			{ 
     businessObject.Creation_Date = dataReader.GetDateTime(dataReader.GetOrdinal(Department.DepartmentFields.Creation_Date.ToString()));

			}
			valueIsNull = dataReader.IsDBNull(dataReader.GetOrdinal(Department.DepartmentFields.Updation_Date.ToString()));

			if (!valueIsNull)
			{ 
     businessObject.Updation_Date = dataReader.GetDateTime(dataReader.GetOrdinal(Department.DepartmentFields.Updation_Date.ToString()));
			}

		}

		/// <summary>
		/// Generates the generic List from the SqlDataReader.
		/// </summary>
		/// <param name="dataReader">SQLDataReader</param>
		internal List<Department> PopulateObjectsFromReader(IDataReader dataReader) 
		{
			// Starts empty, so no rows give an empty list.
			List<Department> objList = new List<Department>();

			// Reads every remaining row.
			while (dataReader.Read())
			{
				Department businessObject = new Department();
     				PopulateBusinessObjectFromReader(businessObject, dataReader);

				objList.Add(businessObject);

			}

			return objList;		
		}
		#endregion // Generic Funtions
	}
}
