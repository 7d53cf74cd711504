/*
 * Maps UserInRole rows, identified by the pair User_Code and Role_Code, to and from SQL Server
 * with one stored procedure for each operation. Each public method builds a stored-procedure
 * command on the inherited MainConnection, opens it and executes, then closes the connection and
 * disposes the command in finally. Failures are rethrown as a plain Exception naming the
 * operation, with the original as InnerException. Reads go through PopulateObjectsFromReader and
 * PopulateBusinessObjectFromReader, which copy columns by the names of UserInRole.UserInRoleFields
 * members.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
namespace MyDMS.BusinessLayer.DataLayer
{
	internal class UserInRoleSql : DataLayerBase
	{
		public UserInRoleSql(): base()
		{
		}
		#region General CRUD Methods

		/// <summary>
		/// Both codes are caller-supplied inputs and no output parameter is read, so businessObject
		/// is not modified. True means only that the procedure ran without throwing.
		/// </summary>
		public bool Insert(UserInRole businessObject)
		{
    		SqlCommand cmd = new SqlCommand();
			cmd.CommandText = "dbo.[TG_UserInRole_Insert]";
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.Connection = MainConnection;
			try
			{
				cmd.Parameters.Add(new SqlParameter("@User_Code", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.User_Code));
				cmd.Parameters.Add(new SqlParameter("@Role_Code", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Role_Code));
				cmd.Parameters.Add(new SqlParameter("@Is_Active", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Is_Active));
				cmd.Parameters.Add(new SqlParameter("@Creation_Date", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Creation_Date));
				cmd.Parameters.Add(new SqlParameter("@Updation_Date", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Updation_Date));
				MainConnection.Open();
				cmd.ExecuteNonQuery();
				return true;
			}
			catch (Exception exc)
			{
				throw new Exception("UserInRole::Insert::Error occured.", exc);
			}
			finally
			{
				MainConnection.Close();
				cmd.Dispose();
			}
		}

		/// <summary>
		/// Sends the same five values as Insert. The affected row count is not checked, so true
		/// does not show that a matching pair existed.
		/// </summary>
		public bool Update(UserInRole businessObject)
		{
    		SqlCommand cmd = new SqlCommand();
			cmd.CommandText = "dbo.[TG_UserInRole_Update]";
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.Connection = MainConnection;
			try
			{
				cmd.Parameters.Add(new SqlParameter("@User_Code", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.User_Code));
				cmd.Parameters.Add(new SqlParameter("@Role_Code", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Role_Code));
				cmd.Parameters.Add(new SqlParameter("@Is_Active", SqlDbType.Bit, 1, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Is_Active));
				cmd.Parameters.Add(new SqlParameter("@Creation_Date", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Creation_Date));
				cmd.Parameters.Add(new SqlParameter("@Updation_Date", SqlDbType.DateTime, 8, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, businessObject.Updation_Date));
				MainConnection.Open();
				cmd.ExecuteNonQuery();
				return true;
			}
			catch (Exception exc)
			{
				throw new Exception("UserInRole::Update::Error occured.", exc);
			}
			finally
			{
				MainConnection.Close();
				cmd.Dispose();
			}
		}


		/// <summary>
		/// Both key parts are sent. Returns a new UserInRole from the first row, or null when the
		/// procedure returns no rows.
		/// </summary>
		public UserInRole SelectByPrimaryKey(UserInRoleKeys keys)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandText = "dbo.[TG_UserInRole_SelectByPrimaryKey]";
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.Connection = MainConnection;
			try
			{
				cmd.Parameters.Add(new SqlParameter("@User_Code", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, keys.User_Code));
				cmd.Parameters.Add(new SqlParameter("@Role_Code", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, keys.Role_Code));
				MainConnection.Open();
				IDataReader reader = cmd.ExecuteReader();
				if (reader.Read())
				{
					UserInRole ret = new UserInRole();
					PopulateBusinessObjectFromReader(ret, reader);
					return ret;
				}
				else
				{
					return null;
				}
			}			
			catch (Exception exc)
			{
				throw new Exception("UserInRole::SelectByPrimaryKey::Error occured.", exc);
			}
			finally
			{
				MainConnection.Close();
				cmd.Dispose();
			}
		}

		/// <summary>
		/// The reader is read to the end into the list before finally closes the connection; an
		/// empty result gives an empty list.
		/// </summary>
		public List<UserInRole> SelectAll()
		{
        	SqlCommand cmd = new SqlCommand();
			cmd.CommandText = "dbo.[TG_UserInRole_SelectAll]";
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.Connection = MainConnection;
			try
			{
				MainConnection.Open();
				IDataReader reader = cmd.ExecuteReader();
				return PopulateObjectsFromReader(reader);
			}			
			catch (Exception exc)
			{
				throw new Exception("UserInRole::SelectAll::Error occured.", exc);
			}
			finally
			{
				MainConnection.Close();
				cmd.Dispose();
			}
		}

		public List<UserInRole> SelectByField(string fieldName, object value)
		{
        	SqlCommand cmd = new SqlCommand();
			cmd.CommandText = "dbo.[TG_UserInRole_SelectByField]";
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.Connection = MainConnection;
			try
			{
				cmd.Parameters.Add(new SqlParameter("@FieldName", fieldName));
				cmd.Parameters.Add(new SqlParameter("@Value", value));
				MainConnection.Open();
				IDataReader reader = cmd.ExecuteReader();
				return PopulateObjectsFromReader(reader);
			}			
			catch (Exception exc)
			{
				throw new Exception("UserInRole::SelectByField::Error occured.", exc);
			}
			finally
			{
				MainConnection.Close();
				cmd.Dispose();
			}
		}

		/// <summary>
		/// Deletes by both codes and returns true whenever execution succeeds, whether or not a row
		/// matched.
		/// </summary>
		public bool Delete(UserInRoleKeys keys)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandText = "dbo.[TG_UserInRole_DeleteByPrimaryKey]";
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.Connection = MainConnection;
			try
			{
				cmd.Parameters.Add(new SqlParameter("@User_Code", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, keys.User_Code));
				cmd.Parameters.Add(new SqlParameter("@Role_Code", SqlDbType.Int, 4, ParameterDirection.Input, false, 0, 0, "", DataRowVersion.Proposed, keys.Role_Code));
				MainConnection.Open();
				cmd.ExecuteNonQuery();
				return true;
			}
			catch (Exception exc)
			{
				throw new Exception("UserInRole::DeleteByKey::Error occured.", exc);
			}
			finally
			{
				MainConnection.Close();
				cmd.Dispose();
			}
		}

		
		/// <summary>
		/// Passes the same field and value parameters as SelectByField; true does not report how
		/// many rows were deleted.
		/// </summary>
		public bool DeleteByField(string fieldName, object value)
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandText = "dbo.[TG_UserInRole_DeleteByField]";
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.Connection = MainConnection;
			try
			{
				cmd.Parameters.Add(new SqlParameter("@FieldName", fieldName));
				cmd.Parameters.Add(new SqlParameter("@Value", value));
				MainConnection.Open();
				cmd.ExecuteNonQuery();
				return true;
			}
			catch (Exception exc)
			{
				throw new Exception("UserInRole::DeleteByField::Error occured.", exc);
			}
			finally
			{
				MainConnection.Close();
				cmd.Dispose();
			}
		}

		#endregion

		#region Helper Methods

		/// <summary>
		/// User_Code and Role_Code are read unguarded, so a DBNull in either throws. Is_Active and
		/// the two dates are assigned only when not DBNull, keeping the new object's defaults
		/// otherwise. Each column is found by its enum member's name, which must match a result
		/// column.
		/// </summary>
		internal void PopulateBusinessObjectFromReader(UserInRole businessObject, IDataReader dataReader)
		{
			businessObject.User_Code = dataReader.GetInt32(dataReader.GetOrdinal(UserInRole.UserInRoleFields.User_Code.ToString()));
			businessObject.Role_Code = dataReader.GetInt32(dataReader.GetOrdinal(UserInRole.UserInRoleFields.Role_Code.ToString()));
			if (!dataReader.IsDBNull(dataReader.GetOrdinal(UserInRole.UserInRoleFields.Is_Active.ToString())))
			{
				businessObject.Is_Active = dataReader.GetBoolean(dataReader.GetOrdinal(UserInRole.UserInRoleFields.Is_Active.ToString()));
			}
			if (!dataReader.IsDBNull(dataReader.GetOrdinal(UserInRole.UserInRoleFields.Creation_Date.ToString())))
			{
				businessObject.Creation_Date = dataReader.GetDateTime(dataReader.GetOrdinal(UserInRole.UserInRoleFields.Creation_Date.ToString()));
			}
			if (!dataReader.IsDBNull(dataReader.GetOrdinal(UserInRole.UserInRoleFields.Updation_Date.ToString())))
			{
				businessObject.Updation_Date = dataReader.GetDateTime(dataReader.GetOrdinal(UserInRole.UserInRoleFields.Updation_Date.ToString()));
			}
		}

		/// <summary>
		/// Calls Read before mapping each row, so the reader must start unread. Rows become
		/// UserInRole objects in result order.
		/// </summary>
		internal List<UserInRole> PopulateObjectsFromReader(IDataReader dataReader)
		{
			List<UserInRole> retList = new List<UserInRole>();
			while (dataReader.Read()) 
			{
				UserInRole tmp = new UserInRole();
				PopulateBusinessObjectFromReader(tmp, dataReader);
				retList.Add(tmp);
			}
			return retList;
		}

		#endregion
	} // End of class
} // End of namespace
