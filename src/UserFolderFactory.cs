/*
 * Sits between callers and UserFolderSql. Insert and Update first check IsValid and, if it fails,
 * throw InvalidBusinessObjectException with the broken-rules text instead of touching the
 * database, while reads and deletes pass straight through. Field-based calls send the enum
 * member's name, so only names listed in UserFolderFields reach the data layer.
 */
using MyDMS.BusinessLayer.DataLayer;

namespace MyDMS.BusinessLayer
{
	/// <summary>
	/// Factory class for works with UserFolder objects.
	/// </summary>
	public class UserFolderFactory
	{
		private UserFolderSql _dataObject = null;

		/// <summary>
		/// Each factory creates its own UserFolderSql instance, and every call on this factory
		/// reuses it.
		/// </summary>
		public UserFolderFactory()
		{
			_dataObject = new UserFolderSql();
		}


		public bool Insert(UserFolder businessObject)
		{

			if (!businessObject.IsValid)
			{
				throw new InvalidBusinessObjectException(businessObject.BrokenRulesList.ToString());
			}

			return _dataObject.Insert(businessObject);
		}
		public bool Update(UserFolder businessObject)
		{
			if (!businessObject.IsValid)
			{
				throw new InvalidBusinessObjectException(businessObject.BrokenRulesList.ToString());
			}

			return _dataObject.Update(businessObject);
		}

		public UserFolder GetByPrimaryKey(UserFolderKeys keys)
		{
			return _dataObject.SelectByPrimaryKey(keys);
		}


		public System.Collections.Generic.List<UserFolder> GetAll()
		{
			return _dataObject.SelectAll();
		}


		public System.Collections.Generic.List<UserFolder> GetAllBy(UserFolder.UserFolderFields fieldName, object value)
		{
			return _dataObject.SelectByField(fieldName.ToString(), value);
		}

		public bool Delete(UserFolderKeys keys)
		{
			return _dataObject.Delete(keys);
		}
		
		/// <summary>
		/// Overloads Delete to remove rows by a field value rather than by keys.
		/// </summary>
		public bool Delete(UserFolder.UserFolderFields fieldName, object value)
		{
			return _dataObject.DeleteByField(fieldName.ToString(), value);
		}
	}
}
