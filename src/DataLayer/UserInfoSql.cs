/*
 * Maps UserInfo business objects to and from SQL Server stored procedures. Each public method
 * builds its own SqlCommand on the shared MainConnection, adds typed parameters taken from the
 * object or key, opens the connection, runs the procedure and closes the connection and disposes
 * the command in a finally block, so no connection stays open between calls. Read methods pass the
 * open reader to PopulateObjectsFromReader or PopulateBusinessObjectFromReader, which copy columns
 * into UserInfo properties by name. Any failure is rethrown as a plain Exception whose message
 * names the method, with the original kept as InnerException.
 */
#region Using Directives
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using MyDMS.BusinessLayer;
using System.Collections.Generic;
#endregion

namespace MyDMS.BusinessLayer.DataLayer
{
	// ***********************************************************************
	// Represents the UserInfo table.
	// ***********************************************************************
	internal class UserInfoSql : DataLayerBase
	{
		#region Constructors

		/// <summary>
		/// Adds no setup of its own; MainConnection, which every method below uses, is not assigned
		/// in this class.
		/// </summary>
		public UserInfoSql()
		{

		}

		#endregion

		#region CRUD


		/// <summary>
		/// Sends every UserInfo property to the insert procedure, then copies the key the procedure
		/// reports back into businessObject.User_Code. It returns true on success; any failure
		/// throws, so false is never returned.
		/// </summary>
		public bool Insert(UserInfo businessObject)
		{
			SqlCommand command = new SqlCommand();
			command.CommandText = "dbo.[TG_UserInfo_Insert]";
			command.CommandType = CommandType.StoredProcedure;
			command.Connection = MainConnection;
			try
			{
				// Output direction means the current User_Code is not sent as input; after
				// execution this parameter's Value holds whatever the procedure assigned to
				// @User_Code.
				command.Parameters.Add(new SqlParameter("@User_Code", SqlDbType.Int, 4, ParameterDirection.Output, false, 0, 0, "", DataRowVersion.Proposed, businessObject.User_Code));
				// For VarChar parameters, Size caps how much is sent, so a 25-character User_Name
				// would reach the procedure as its first 20 characters. The sourceColumn and
				// DataRowVersion arguments only matter for DataAdapter use; here the value is
				// given directly.
				command.Parameters.Add(new SqlParameter("@User_Name", SqlDbType.VarChar, 20, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.User_Name));
				command.Parameters.Add(new SqlParameter("@User_Password", SqlDbType.VarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.User_Password));
				command.Parameters.Add(new SqlParameter("@FirstName", SqlDbType.VarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.FirstName));
				command.Parameters.Add(new SqlParameter("@LastName", SqlDbType.VarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.LastName));
				command.Parameters.Add(new SqlParameter("@Email_Address", SqlDbType.VarChar, 200, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Email_Address));
				command.Parameters.Add(new SqlParameter("@Sex", SqlDbType.VarChar, 10, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Sex));
				command.Parameters.Add(new SqlParameter("@About_Me", SqlDbType.VarChar, 500, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.About_Me));
				command.Parameters.Add(new SqlParameter("@Activities", SqlDbType.VarChar, 500, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Activities));
				command.Parameters.Add(new SqlParameter("@Interests", SqlDbType.VarChar, 500, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Interests));
				command.Parameters.Add(new SqlParameter("@Street_Address", SqlDbType.VarChar, 500, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Street_Address));
				command.Parameters.Add(new SqlParameter("@City", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.City));
				command.Parameters.Add(new SqlParameter("@Country", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Country));
				command.Parameters.Add(new SqlParameter("@ZIP_Code", SqlDbType.VarChar, 20, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.ZIP_Code));
				command.Parameters.Add(new SqlParameter("@TimeZone_Code", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.TimeZone_Code));
				command.Parameters.Add(new SqlParameter("@Online_Status", SqlDbType.VarChar, 10, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Online_Status));
				command.Parameters.Add(new SqlParameter("@JD_Code", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.JD_Code));
				command.Parameters.Add(new SqlParameter("@Department_Code", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Department_Code));
				command.Parameters.Add(new SqlParameter("@Is_Approved", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Is_Approved));
				command.Parameters.Add(new SqlParameter("@Approved_By", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Approved_By));
				command.Parameters.Add(new SqlParameter("@Created_By", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Created_By));
				command.Parameters.Add(new SqlParameter("@Is_Active", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Is_Active));
				command.Parameters.Add(new SqlParameter("@Creation_Date", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Creation_Date));
				command.Parameters.Add(new SqlParameter("@Updation_Date", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Updation_Date));
				// Opening inside the try means a failed Open is also wrapped by the catch, and the
				// finally block still runs.
				MainConnection.Open();
				command.ExecuteNonQuery();
				
				// The cast unboxes the output value; if the procedure leaves @User_Code unset,
				// Value is DBNull and the cast throws, which the catch below wraps.
				businessObject.User_Code = (int) command.Parameters["@User_Code"].Value;
						
				return true;
			}
			catch (Exception e)
			{
				// Wraps every failure in this method, including parameter building and the cast
				// above, so callers see one exception type with the original as InnerException.
				throw new Exception("UserInfo::Insert::Error occured.", e);
			}
			finally
			{
				// Runs on success and on failure, so the shared connection is closed before the
				// next method tries to open it again.
				MainConnection.Close();
				command.Dispose();
			}
		}

		public bool Update(UserInfo businessObject)
		{
			SqlCommand command = new SqlCommand();
			command.CommandText = "dbo.[TG_UserInfo_Update]";
			command.CommandType = CommandType.StoredProcedure;
			command.Connection = MainConnection;
			try
			{
				// Unlike Insert, the key goes in as input here and nothing is read back from the
				// command.
				command.Parameters.Add(new SqlParameter("@User_Code", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.User_Code));
				command.Parameters.Add(new SqlParameter("@User_Name", SqlDbType.VarChar, 20, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.User_Name));
				command.Parameters.Add(new SqlParameter("@User_Password", SqlDbType.VarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.User_Password));
				command.Parameters.Add(new SqlParameter("@FirstName", SqlDbType.VarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.FirstName));
				command.Parameters.Add(new SqlParameter("@LastName", SqlDbType.VarChar, 50, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.LastName));
				command.Parameters.Add(new SqlParameter("@Email_Address", SqlDbType.VarChar, 200, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Email_Address));
				command.Parameters.Add(new SqlParameter("@Sex", SqlDbType.VarChar, 10, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Sex));
				command.Parameters.Add(new SqlParameter("@About_Me", SqlDbType.VarChar, 500, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.About_Me));
				command.Parameters.Add(new SqlParameter("@Activities", SqlDbType.VarChar, 500, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Activities));
				command.Parameters.Add(new SqlParameter("@Interests", SqlDbType.VarChar, 500, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Interests));
				command.Parameters.Add(new SqlParameter("@Street_Address", SqlDbType.VarChar, 500, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Street_Address));
				command.Parameters.Add(new SqlParameter("@City", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.City));
				command.Parameters.Add(new SqlParameter("@Country", SqlDbType.VarChar, 100, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Country));
				command.Parameters.Add(new SqlParameter("@ZIP_Code", SqlDbType.VarChar, 20, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.ZIP_Code));
				command.Parameters.Add(new SqlParameter("@TimeZone_Code", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.TimeZone_Code));
				command.Parameters.Add(new SqlParameter("@Online_Status", SqlDbType.VarChar, 10, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Online_Status));
				command.Parameters.Add(new SqlParameter("@JD_Code", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.JD_Code));
				command.Parameters.Add(new SqlParameter("@Department_Code", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Department_Code));
				command.Parameters.Add(new SqlParameter("@Is_Approved", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Is_Approved));
				command.Parameters.Add(new SqlParameter("@Approved_By", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Approved_By));
				command.Parameters.Add(new SqlParameter("@Created_By", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Created_By));
				command.Parameters.Add(new SqlParameter("@Is_Active", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Is_Active));
				command.Parameters.Add(new SqlParameter("@Creation_Date", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Creation_Date));
				command.Parameters.Add(new SqlParameter("@Updation_Date", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Updation_Date));
				MainConnection.Open();
				command.ExecuteNonQuery();
				return true;
			}
			catch (Exception e)
			{
				throw new Exception("UserInfo::Update::Error occured.", e);
			}
			finally
			{
				MainConnection.Close();
				command.Dispose();
			}
		}

		/// <summary>
		/// Returns a new UserInfo built from the first row the procedure yields for the given key,
		/// or null when it yields no row.
		/// </summary>
		public UserInfo SelectByPrimaryKey(UserInfoKeys keys)
		{
			SqlCommand command = new SqlCommand();
			command.CommandText = "dbo.[TG_UserInfo_SelectByPrimaryKey]";
			command.CommandType = CommandType.StoredProcedure;
			command.Connection = MainConnection;
			try
			{
				command.Parameters.Add(new SqlParameter("@User_Code", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, keys.User_Code));
				MainConnection.Open();
				IDataReader dataReader = command.ExecuteReader();
				// Read is called once, so any rows after the first are ignored.
				if (dataReader.Read())
				{
					UserInfo tempUserInfo = new UserInfo();
					// The reader is positioned on the first row here, which
					// PopulateBusinessObjectFromReader requires.
					PopulateBusinessObjectFromReader(tempUserInfo, dataReader);
					return tempUserInfo;
				}
				// Callers get null rather than an exception for a missing key and must check for
				// it.
				return null;
			}
			catch (Exception e)
			{
				throw new Exception("UserInfo::SelectByPrimaryKey::Error occured.", e);
			}
			finally
			{
				MainConnection.Close();
				command.Dispose();
			}
		}

		/// <summary>
		/// Returns one UserInfo per row of the select-all procedure; with no rows the result is an
		/// empty list, not null.
		/// </summary>
		public List<UserInfo> SelectAll()
        {
            SqlCommand command = new SqlCommand();
            command.CommandText = "dbo.[TG_UserInfo_SelectAll]";
            command.CommandType = CommandType.StoredProcedure;
            command.Connection = MainConnection;
            try
            {
				MainConnection.Open();
                IDataReader dataReader = command.ExecuteReader();
                // The list is fully built before the finally block closes the connection, so the
                // returned objects hold plain values and need no open reader.
                return this.PopulateObjectsFromReader(dataReader);
            }
            catch (Exception ex)
            {
                throw new Exception("UserInfo::SelectAll::Error occured.", ex);
            }
            finally
            {
                MainConnection.Close();
                command.Dispose();
            }
        }

		/// <summary>
		/// Passes the column name and value to the procedure as untyped parameters, so the
		/// parameter type is inferred from the runtime type of value; how the name is applied as a
		/// filter is decided by the procedure. Results come back as a list, empty when nothing
		/// matches.
		/// </summary>
		public List<UserInfo> SelectByField(string fieldName, object value)
        {
            SqlCommand command = new SqlCommand();
            command.CommandText = "dbo.[TG_UserInfo_SelectByField]";
            command.CommandType = CommandType.StoredProcedure;
            command.Connection = MainConnection;
            try
            {
                // fieldName is sent as data, not joined into SQL text in this method.
                command.Parameters.Add(new SqlParameter("@FieldName", fieldName));
                command.Parameters.Add(new SqlParameter("@Value", value));
				MainConnection.Open();
                IDataReader dataReader = command.ExecuteReader();
                return this.PopulateObjectsFromReader(dataReader);
            }
            catch (Exception ex)
            {
                throw new Exception("UserInfo::SelectByField::Error occured.", ex);
            }
            finally
            {
                MainConnection.Close();
                command.Dispose();
            }
        }

        /// <summary>
        /// Returns true whenever the delete procedure runs without error, whether or not a row with
        /// that key existed.
        /// </summary>
        public bool Delete(UserInfoKeys keys)
        {
            SqlCommand command = new SqlCommand();
            command.CommandText = "dbo.[TG_UserInfo_DeleteByPrimaryKey]";
            command.CommandType = CommandType.StoredProcedure;
            command.Connection = MainConnection;
            try
            {
				// Only User_Code is sent; the other fields play no part in choosing the row.
				command.Parameters.Add(new SqlParameter("@User_Code", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, keys.User_Code));
				MainConnection.Open();
				command.ExecuteNonQuery();
                return true;
            }
            catch (Exception e)
            {
                // The message tag reads DeleteByKey rather than Delete, which matters when
                // searching logs for this method.
                throw new Exception("UserInfo::DeleteByKey::Error occured.", e);
            }
            finally
            {
                MainConnection.Close();
                command.Dispose();
            }
        }

		/// <summary>
		/// Same name/value pair as SelectByField, so a single call may remove many rows or none;
		/// true only means no error was raised.
		/// </summary>
		public bool DeleteByField(string fieldName, object value)
        {
            SqlCommand command = new SqlCommand();
            command.CommandText = "dbo.[TG_UserInfo_DeleteByField]";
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
            catch (Exception e)
            {
                throw new Exception("UserInfo::DeleteByField::Error occured.", e);
            }
            finally
            {
                MainConnection.Close();
                command.Dispose();
            }
		}



		#endregion



		#region Methods

		/// <summary>
		/// Copies the row the reader is currently on into businessObject; the reader must already
		/// be positioned by a successful Read. Each column is found with GetOrdinal using the name
		/// of the matching UserInfo.UserInfoFields member, so those names must match the result-set
		/// column names exactly, or GetOrdinal throws.
		/// </summary>
		internal void PopulateBusinessObjectFromReader(UserInfo businessObject, IDataReader dataReader)
		{
			// Columns read without an IsDBNull check, such as this one, must never be NULL in the
			// result set; a NULL there makes the typed getter throw.
			businessObject.User_Code = dataReader.GetInt32(dataReader.GetOrdinal(UserInfo.UserInfoFields.User_Code.ToString()));
			businessObject.User_Name = dataReader.GetString(dataReader.GetOrdinal(UserInfo.UserInfoFields.User_Name.ToString()));
			businessObject.User_Password = dataReader.GetString(dataReader.GetOrdinal(UserInfo.UserInfoFields.User_Password.ToString()));
			businessObject.FirstName = dataReader.GetString(dataReader.GetOrdinal(UserInfo.UserInfoFields.FirstName.ToString()));
			businessObject.LastName = dataReader.GetString(dataReader.GetOrdinal(UserInfo.UserInfoFields.LastName.ToString()));
			businessObject.Email_Address = dataReader.GetString(dataReader.GetOrdinal(UserInfo.UserInfoFields.Email_Address.ToString()));
			// Nullable columns are tested first; when NULL the property is not assigned and keeps
			// whatever value the object already had.
			bool Sex_null = dataReader.IsDBNull(dataReader.GetOrdinal(UserInfo.UserInfoFields.Sex.ToString()));
			if (!Sex_null)
				businessObject.Sex = dataReader.GetString(dataReader.GetOrdinal(UserInfo.UserInfoFields.Sex.ToString()));
			bool About_Me_null = dataReader.IsDBNull(dataReader.GetOrdinal(UserInfo.UserInfoFields.About_Me.ToString()));
			if (!About_Me_null)
				businessObject.About_Me = dataReader.GetString(dataReader.GetOrdinal(UserInfo.UserInfoFields.About_Me.ToString()));
			bool Activities_null = dataReader.IsDBNull(dataReader.GetOrdinal(UserInfo.UserInfoFields.Activities.ToString()));
			if (!Activities_null)
				businessObject.Activities = dataReader.GetString(dataReader.GetOrdinal(UserInfo.UserInfoFields.Activities.ToString()));
			bool Interests_null = dataReader.IsDBNull(dataReader.GetOrdinal(UserInfo.UserInfoFields.Interests.ToString()));
			if (!Interests_null)
				businessObject.Interests = dataReader.GetString(dataReader.GetOrdinal(UserInfo.UserInfoFields.Interests.ToString()));
			bool Street_Address_null = dataReader.IsDBNull(dataReader.GetOrdinal(UserInfo.UserInfoFields.Street_Address.ToString()));
			if (!Street_Address_null)
				businessObject.Street_Address = dataReader.GetString(dataReader.GetOrdinal(UserInfo.UserInfoFields.Street_Address.ToString()));
			bool City_null = dataReader.IsDBNull(dataReader.GetOrdinal(UserInfo.UserInfoFields.City.ToString()));
			if (!City_null)
				businessObject.City = dataReader.GetString(dataReader.GetOrdinal(UserInfo.UserInfoFields.City.ToString()));
			// Country, ZIP_Code, TimeZone_Code, Online_Status, JD_Code and Department_Code are
			// read unguarded, so each must be non-NULL in every returned row.
			businessObject.Country = dataReader.GetString(dataReader.GetOrdinal(UserInfo.UserInfoFields.Country.ToString()));
			businessObject.ZIP_Code = dataReader.GetString(dataReader.GetOrdinal(UserInfo.UserInfoFields.ZIP_Code.ToString()));
			businessObject.TimeZone_Code = dataReader.GetInt32(dataReader.GetOrdinal(UserInfo.UserInfoFields.TimeZone_Code.ToString()));
			businessObject.Online_Status = dataReader.GetString(dataReader.GetOrdinal(UserInfo.UserInfoFields.Online_Status.ToString()));
			businessObject.JD_Code = dataReader.GetInt32(dataReader.GetOrdinal(UserInfo.UserInfoFields.JD_Code.ToString()));
			businessObject.Department_Code = dataReader.GetInt32(dataReader.GetOrdinal(UserInfo.UserInfoFields.Department_Code.ToString()));
			// Is_Approved is a nullable bit; a NULL leaves the property unassigned rather than
			// setting it to false.
			bool Is_Approved_null = dataReader.IsDBNull(dataReader.GetOrdinal(UserInfo.UserInfoFields.Is_Approved.ToString()));
			if (!Is_Approved_null)
				businessObject.Is_Approved = dataReader.GetBoolean(dataReader.GetOrdinal(UserInfo.UserInfoFields.Is_Approved.ToString()));
			bool Approved_By_null = dataReader.IsDBNull(dataReader.GetOrdinal(UserInfo.UserInfoFields.Approved_By.ToString()));
			if (!Approved_By_null)
				businessObject.Approved_By = dataReader.GetInt32(dataReader.GetOrdinal(UserInfo.UserInfoFields.Approved_By.ToString()));
			// Created_By and Approved_By are read as Int32 only when present, so a NULL never
			// becomes a stored zero through this path.
			bool Created_By_null = dataReader.IsDBNull(dataReader.GetOrdinal(UserInfo.UserInfoFields.Created_By.ToString()));
			if (!Created_By_null)
				businessObject.Created_By = dataReader.GetInt32(dataReader.GetOrdinal(UserInfo.UserInfoFields.Created_By.ToString()));
			bool Is_Active_null = dataReader.IsDBNull(dataReader.GetOrdinal(UserInfo.UserInfoFields.Is_Active.ToString()));
			if (!Is_Active_null)
				businessObject.Is_Active = dataReader.GetBoolean(dataReader.GetOrdinal(UserInfo.UserInfoFields.Is_Active.ToString()));
			// The two date columns follow the same rule: a NULL date leaves the property as it
			// was, rather than writing any default date.
			bool Creation_Date_null = dataReader.IsDBNull(dataReader.GetOrdinal(UserInfo.UserInfoFields.Creation_Date.ToString()));
			if (!Creation_Date_null)
				businessObject.Creation_Date = dataReader.GetDateTime(dataReader.GetOrdinal(UserInfo.UserInfoFields.Creation_Date.ToString()));
			bool Updation_Date_null = dataReader.IsDBNull(dataReader.GetOrdinal(UserInfo.UserInfoFields.Updation_Date.ToString()));
			if (!Updation_Date_null)
				businessObject.Updation_Date = dataReader.GetDateTime(dataReader.GetOrdinal(UserInfo.UserInfoFields.Updation_Date.ToString()));
		}

		/// <summary>
		/// Advances the reader row by row until Read returns false, building one UserInfo per row.
		/// The reader is not closed here; the caller's finally block closes the connection.
		/// </summary>
		internal List<UserInfo> PopulateObjectsFromReader(IDataReader dataReader)
		{
			List<UserInfo> userInfoCollection = new List<UserInfo>();
			while(dataReader.Read())
			{
				// A fresh object per row matters because skipped NULL columns would otherwise keep
				// the previous row's values; for example, a row with NULL City after a row with
				// City set would appear to share that city.
				UserInfo tempUserInfo = new UserInfo();
				PopulateBusinessObjectFromReader(tempUserInfo, dataReader);
				userInfoCollection.Add(tempUserInfo);
			}
			// Rows appear in the list in the order the procedure returned them.
			return userInfoCollection;
		}


		#endregion

	}
}
