using System.Data.SqlClient;
using System.Collections.Generic;
using MyDMS.BusinessLayer.DataLayer;

namespace MyDMS.BusinessLayer
{
	/// <summary>
	/// UserDocument Info.
	/// </summary>
	public class UserDocumentFactory
	{		
		#region Private Fields
		
		private UserDocumentSql _dataObject = null;
		
		#endregion
		
		#region Public Factory Methods
		
		/// <summary>
		/// Create an instance of type UserDocumentFactory.
		/// </summary>
		public UserDocumentFactory()
		{
			// The factory keeps one UserDocumentSql for its whole lifetime and passes every call
			// through it.
			_dataObject = new UserDocumentSql();
		}
        #endregion

		#region Public CRUD Methods


		/// <summary>
		/// Insert an instance of UserDocument into the database. 
		/// </summary>
		/// <param name="businessObject">business object of type UserDocument to be created in the database.</param>
		/// <returns>true on success, false on failure.</returns>
		public bool Insert(UserDocument businessObject)
		{

			// The object must pass IsValid before it is inserted, otherwise an exception listing
			// the broken rules is thrown and nothing is written.
			if (!businessObject.IsValid)
			{
				throw new InvalidBusinessObjectException(businessObject.BrokenRulesList.ToString());
			}

			return _dataObject.Insert(businessObject);
		}

		/// <summary>
		/// Update an instance of UserDocument in the database. 
		/// </summary>
		/// <param name="businessObject">business object of type UserDocument to be updated in the database.</param>
		/// <returns>true on success, false on failure.</returns>
		public bool Update(UserDocument businessObject)
		{
			// The same validation applies to updates, so an invalid object never overwrites a
			// stored row.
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
		public UserDocument GetByPrimaryKey(UserDocumentKeys keys)
		{
			// This returns null when no document has the given key.
			return _dataObject.SelectByPrimaryKey(keys);
		}

		/// <summary>
		/// Select all rows from database, and populates a collection.
		/// </summary>
		/// <returns>generic collection of type UserDocument.</returns>
		public List<UserDocument> GetAll()
		{
			return _dataObject.SelectAll();
		}
		
		/// <summary>
		/// Selects rows from the database based on the field values passed as parameters
		/// </summary>
		/// <param name="fieldName">name of field to be used in the where clause</param>
		/// <param name="value">valur of the field</param>
		/// <returns>generic collection of by type UserDocument.</returns>
		public List<UserDocument> GetAllBy(UserDocument.UserDocumentFields fieldName, object value)
		{
			// Restricting the field to the UserDocumentFields enum keeps the column name within
			// the names defined for this type.
			return _dataObject.SelectByField(fieldName.ToString(), value);
		}
		
		/// <summary>
		/// Delete a row in the database by its primary key.
		/// </summary>
		/// <param name="keys">Primary keys of table</param>
		/// <returns>true on success, false on failure</returns>
		public bool Delete(UserDocumentKeys keys)
		{
			return _dataObject.Delete(keys);
		}
		
		/// <summary>
		/// Deletes row(s) from the database based on the field values passed as parameters.
		/// </summary>
		/// <param name="fieldName">name of field to be used in the where clause</param>
		/// <param name="value">value of the field</param>
		/// <returns>true on success, false on failure</returns>
		public bool Delete(UserDocument.UserDocumentFields fieldName, object value)
		{
			// This may remove many rows. It reports true regardless of how many matched.
			return _dataObject.DeleteByField(fieldName.ToString(), value);
		}

		#endregion
 }
}
