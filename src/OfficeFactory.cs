#region Using Directives
using System;
using System.Data.SqlClient;
using MyDMS.BusinessLayer.DataLayer;
using System.Collections.Generic;
using MyDMS.BusinessLayer;
#endregion

namespace MyDMS.BusinessLayer
{
	/// <summary>
	/// Provides the interface for the business layer for the Office business object.
	/// </summary>
	public class OfficeFactory
	{

		#region Private Members

		private OfficeSql _dataObject = null;
		
		#endregion


		#region Constructors

		/// <summary>
		/// Each factory owns its own OfficeSql, so factories do not share a data object.
		/// </summary>
		public OfficeFactory()
		{
			_dataObject = new OfficeSql();
		}

		#endregion


		#region CRUD


		/// <summary>
		/// Inserts a Office object instance into the database.
		/// </summary>
		/// <param name="businessObject">A Office object instance that needs to be persisted.</param>
		/// <returns>Boolean true if the Office object instance is persisted, else false.</returns>
		public bool Insert(Office businessObject)
		{
			// Validation runs before any database call, so an invalid Office never reaches the
			// insert procedure; the broken rules text becomes the exception message.
			if (!businessObject.IsValid)
			{
				throw new InvalidBusinessObjectException(businessObject.BrokenRulesList.ToString());
			}
			return _dataObject.Insert(businessObject);
		}
		
		/// <summary>
		/// Updates a Office object instance into the database.
		/// </summary>
		/// <param name="businessObject">A Office object instance that needs to be persisted.</param>
		/// <returns>Boolean true if the Office object instance is updated, else false.</returns>
		public bool Update(Office businessObject)
		{
			// The same validation guards updates as inserts, so rules apply to both paths.
			if (!businessObject.IsValid)
			{
				throw new InvalidBusinessObjectException(businessObject.BrokenRulesList.ToString());
			}
			return _dataObject.Update(businessObject);
		}
		
		/// <summary>
		/// Retrieves a specific Office object instance.
		/// </summary>
		/// <param name="keys">Specifies the primary key values of the Office to retrieve.</param>
		/// <returns>Returns a Office object instance.</returns>
		public Office GetByPrimaryKey(OfficeKeys keys)
		{
			// Returns null when no Office has the given key.
			return _dataObject.SelectByPrimaryKey(keys);
		}

		/// <summary>
		/// Retrieves all Office object instances in the database.
		/// </summary>
		/// <returns>Returns a List of Office object instances.</returns>		
		public List<Office> GetAll()
		{
			return _dataObject.SelectAll();
		}

		/// <summary>
		/// Retrieves a list of Office objects based on a specific field filter.
		/// </summary>
		/// <param name="fieldName">Specifies the field on which the filter is based.</param>
		/// <param name="value">Specifies the value for the field specified by fieldName.</param>
		/// <returns>Returns a List of Office object instances.</returns>
		public List<Office> GetAllBy(Office.OfficeFields fieldName, object value)
		{
			// The enum member name is passed as the column name, so filtering can only name a
			// column listed in OfficeFields.
			return _dataObject.SelectByField(fieldName.ToString(), value);
		}

		/// <summary>
		/// Deletes a Office object instance from the database.
		/// </summary>
		/// <param name="keys">Specifies the primary key values of the Office to delete.</param>
		/// <returns>Boolean true if the Office object instance is deleted, else false.</returns>		
		public bool Delete(OfficeKeys keys)
		{
			return _dataObject.Delete(keys);
		}
		
		/// <summary>
		/// Deletes Office object instances from the database based on a specific field filter.
		/// </summary>
		/// <param name="fieldName">Specifies the field on which the filter is based.</param>
		/// <param name="value">Specifies the value for the field specified by fieldName.</param>
		/// <returns>Boolean true if the Office object instances are deleted, else false.</returns>
		public bool Delete(Office.OfficeFields fieldName, object value)
		{
			// Deletes every Office whose field equals value; no validation runs before a delete.
			return _dataObject.DeleteByField(fieldName.ToString(), value);
		}
		
		#endregion
		
		
	}
}
