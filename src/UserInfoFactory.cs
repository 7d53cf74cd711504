using System.Data.SqlClient;
using System.Collections.Generic;
using MyDMS.BusinessLayer.DataLayer;

namespace MyDMS.BusinessLayer
{
	/// <summary>
	/// User Information.
	/// </summary>
	public class UserInfoFactory
	{		
		#region Private Fields
		
		private UserInfoSql _dataObject = null;
		
		#endregion
		
		#region Public Factory Methods
		
		/// <summary>
		/// Create an instance of type UserInfoFactory.
		/// </summary>
		public UserInfoFactory()
		{
			// Each factory owns its own data object, and every call goes through that same
			// instance.
			_dataObject = new UserInfoSql();
		}
        #endregion

		#region Public CRUD Methods


		/// <summary>
		/// Insert an instance of UserInfo into the database. 
		/// </summary>
		/// <param name="businessObject">business object of type UserInfo to be created in the database.</param>
		/// <returns>true on success, false on failure.</returns>
		public bool Insert(UserInfo businessObject)
		{

			// Validation runs before any database work, so an invalid object never reaches the
			// stored procedure. The exception text lists the broken rules.
			if (!businessObject.IsValid)
			{
				throw new InvalidBusinessObjectException(businessObject.BrokenRulesList.ToString());
			}

			return _dataObject.Insert(businessObject);
		}

		/// <summary>
		/// Update an instance of UserInfo in the database. 
		/// </summary>
		/// <param name="businessObject">business object of type userinfo to be updated in the database.</param>
		/// <returns>true on success, false on failure.</returns>
		public bool Update(UserInfo businessObject)
		{
			// Update applies the same validation as Insert.
			if (!businessObject.IsValid)
			{
				throw new InvalidBusinessObjectException(businessObject.BrokenRulesList.ToString());
			}

			return _dataObject.Update(businessObject);
		}


		/// <summary>
		/// Selects a row from the database by its primary key and populates the business object.
		/// </summary>
		/// <param name="keys">primary keys of table</param>
		/// <returns>object of business type for the row.</returns>
		public UserInfo GetByPrimaryKey(UserInfoKeys keys)
		{
			// This returns null when no row has the key.
			return _dataObject.SelectByPrimaryKey(keys);
		}

		/// <summary>
		/// Select all rows from database, and populates a collection.
		/// </summary>
		/// <returns>generic collection of type UserInfo.</returns>
		public List<UserInfo> GetAll()
		{
			return _dataObject.SelectAll();
		}
		
		/// <summary>
		/// Selects rows from the database based on the field values passed as parameters
		/// </summary>
		/// <param name="fieldName">name of field to be used in the where clause</param>
		/// <param name="value">valur of the field</param>
		/// <returns>generic collection of by type UserInfo.</returns>
		public List<UserInfo> GetAllBy(UserInfo.UserInfoFields fieldName, object value)
		{
			// The enum name is passed as the column name, so only the fields defined in
			// UserInfoFields can be used as filters.
			return _dataObject.SelectByField(fieldName.ToString(), value);
		}
		
		/// <summary>
		/// Delete a row in the database by its primary key.
		/// </summary>
		/// <param name="keys">Primary keys of table</param>
		/// <returns>true on success, false on failure</returns>
		public bool Delete(UserInfoKeys keys)
		{
			return _dataObject.Delete(keys);
		}
		
		/// <summary>
		/// Deletes row(s) from the database based on the field values passed as parameters.
		/// </summary>
		/// <param name="fieldName">name of field to be used in the where clause</param>
		/// <param name="value">value of the field</param>
		/// <returns>true on success, false on failure</returns>
		public bool Delete(UserInfo.UserInfoFields fieldName, object value)
		{
			// Every row whose field matches the value is deleted, not just one.
			return _dataObject.DeleteByField(fieldName.ToString(), value);
		}

		#endregion
 }
}
