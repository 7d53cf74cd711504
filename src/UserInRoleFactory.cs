using System;
using System.Collections.Generic;
using MyDMS.BusinessLayer.DataLayer;

namespace MyDMS.BusinessLayer
{
	/// <summary>
	/// Business Object CRUD operation factory UserInRole
	/// </summary>
	public class UserInRoleFactory
	{
		#region Fields
		
		private UserInRoleSql _dataObject = null;

		#endregion

		#region Constructor

		/// <summary>
		/// Public constructor for UserInRole
		/// </summary>
		public UserInRoleFactory()
		{
			// The data object is created once per factory and never replaced.
			_dataObject = new UserInRoleSql();
		}

		#endregion

		#region Save Method
		
		/// <summary>
		/// Save UserInRole
		/// </summary> 
		public bool Insert(UserInRole businessObject)
		{
			// Insert and Update both refuse an invalid object by throwing with the broken rules
			// list as text. Only a valid object reaches UserInRoleSql.
			if(!businessObject.IsValid)
			{
				throw new InvalidBusinessObjectException(businessObject.BrokenRulesList.ToString());
			}
			
			return _dataObject.Insert(businessObject);
		}

		/// <summary>
		/// Save UserInRole
		/// </summary> 
		public bool Update(UserInRole businessObject)
		{
			if(!businessObject.IsValid)
			{
				throw new InvalidBusinessObjectException(businessObject.BrokenRulesList.ToString());
			}
			
			return _dataObject.Update(businessObject);
		}

		#endregion

		#region Public Method - Select Functions

		/// <summary>
		/// GetByUserInRoleKeys
		/// </summary>
		public UserInRole GetByPrimaryKey(UserInRoleKeys keys)
		{
			return _dataObject.SelectByPrimaryKey(keys);
		}

        /// <summary>
        /// GetAll UserInRole
        /// </summary>
        public List<UserInRole> GetAll()
        {
            return _dataObject.SelectAll();
        }

        /// <summary>
        /// GetAllBy UserInRole
        /// </summary>
		public List<UserInRole> GetAllBy(UserInRole.UserInRoleFields fieldName, Object value)
        {
            // The enum is converted to its member name. The numeric value is not used.
            return _dataObject.SelectByField(fieldName.ToString(), value);
        }

		#endregion

		#region Public Method - Delete Functions
		
		/// <summary>
		/// DeleteByUserInRoleKeys
		/// </summary>
		public bool Delete(UserInRoleKeys keys)
		{
			return _dataObject.Delete(keys);
		}
		
		/// <summary>
		/// DeleteBy UserInRoleKeys
		/// <summary>
		public bool Delete(UserInRole.UserInRoleFields fieldName, Object value)
		{
			// As with GetAllBy, the member name is the field identifier sent to the data layer.
			return _dataObject.DeleteByField(fieldName.ToString(), value);
		}

		#endregion

	} // UserInRoleFactory
} // namespace
