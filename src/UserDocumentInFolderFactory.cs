using System.Collections.Generic;
using MyDMS.BusinessLayer.DataLayer;

namespace MyDMS.BusinessLayer
{
	#region UserDocumentInFolderFactory

	/// <summary>
	/// Thin layer over UserDocumentInFolderSql: writes are checked against the object's rules
	/// first, reads and deletes go straight through.
	/// </summary>
	public class UserDocumentInFolderFactory
	{
		#region Declaration Section

		private UserDocumentInFolderSql _dataObject = null;

		#endregion Declaration Section

		#region Constructors

		public UserDocumentInFolderFactory()
		{
				_dataObject = new UserDocumentInFolderSql();
		}

		#endregion Constructors

		#region Insert

		///	<summary>
		///	Create a new UserDocumentInFolder record.
		///	</summary>
		///	<param name="businessObject">A valid UserDocumentInFolder object.</param>
		public bool Insert(UserDocumentInFolder businessObject)
		{
			// Validation runs before any database call, so an invalid object never opens a
			// connection.
			if (! businessObject.IsValid)
			{
				// The message is the text of the broken rules list, so the caller sees which
				// properties failed.
				throw new InvalidBusinessObjectException(businessObject.BrokenRulesList.ToString());
			}

			return _dataObject.Insert(businessObject);
		}


		#endregion Insert

		#region Update

		///	<summary>
		///	Update a UserDocumentInFolder record.
		///	</summary>
		/// <param name="businessObject">A valid UserDocumentInFolder object.</param>
		public bool Update(UserDocumentInFolder businessObject)
		{
			if (! businessObject.IsValid)
			{
				throw new InvalidBusinessObjectException(businessObject.BrokenRulesList.ToString());
			}

			return _dataObject.Update(businessObject);

		}

		#endregion Update

		#region GetByPrimaryKey

		/// <summary>
		/// Get UserDocumentInFolder object by its primary key.
		/// </summary>
		public UserDocumentInFolder GetByPrimaryKey(UserDocumentInFolderKeys keys)
		{
			// Returns null when no record has the given key.
			return _dataObject.SelectByPrimaryKey(keys);
		}

		#endregion GetByPrimaryKey

		#region GetAll

		///	<summary>
		///	Get a List of all UserDocumentInFolder records.
		///	</summary>
		public List<UserDocumentInFolder> GetAll()
		{
			return _dataObject.SelectAll();
		}

		/// <summary>
		/// Get an List of UserDocumentInFolder objects by a field name and value.
		/// The first parameter is the field name and the
		/// second parameter is the value for the field to be retrieved.
		///	All data fields are retrieved in forming the UserDocumentInFolder objects.
		/// </summary>
		public List<UserDocumentInFolder> GetAllBy(UserDocumentInFolder.UserDocumentInFolderFields fieldName, object value)
		{
			// The enum name is used as the field name, so only fields named in
			// UserDocumentInFolderFields can be passed.
			return _dataObject.SelectByField(fieldName.ToString(), value);
		}

		#endregion GetAll

		#region Delete

		///	<summary>
		///	Delete a UserDocumentInFolder record.
		///	</summary>
		public bool Delete(UserDocumentInFolderKeys keys)
		{
			// Deletes are not validated; an object whose rules fail can still be deleted by key.
			return _dataObject.Delete(keys);
		}

		///	<summary>
		///	Delete UserDocumentInFolder records by the field name and value.
		///	</summary>
		public bool Delete(UserDocumentInFolder.UserDocumentInFolderFields fieldName, object value)
		{
			return _dataObject.DeleteByField(fieldName.ToString(), value);
		}

		#endregion Delete

	}
	#endregion
}
