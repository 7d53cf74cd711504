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
	/// Provides the interface for the business layer for the Department business object.
	/// </summary>
	public class DepartmentFactory
	{

		#region Private Members

		private DepartmentSql _dataObject = null;
		
		#endregion


		#region Constructors

		/// <summary>
		/// Each factory owns its own DepartmentSql, so factories do not share a data object.
		/// </summary>
		public DepartmentFactory()
		{
			_dataObject = new DepartmentSql();
		}

		#endregion


		#region CRUD


		/// <summary>
		/// Inserts a Department object instance into the database.
		/// </summary>
		/// <param name="businessObject">A Department object instance that needs to be persisted.</param>
		/// <returns>Boolean true if the Department object instance is persisted, else false.</returns>
		public bool Insert(Department businessObject)
		{
			// Validation runs before any database call, so an invalid Department never reaches the
			// insert procedure; the broken rules text becomes the exception message.
			if (!businessObject.IsValid)
			{
				throw new InvalidBusinessObjectException(businessObject.BrokenRulesList.ToString());
			}
			return _dataObject.Insert(businessObject);
		}
		
		/// <summary>
		/// Updates a Department object instance into the database.
		/// </summary>
		/// <param name="businessObject">A Department object instance that needs to be persisted.</param>
		/// <returns>Boolean true if the Department object instance is updated, else false.</returns>
		public bool Update(Department businessObject)
		{
			// The same validation guards updates as inserts, so rules apply to both paths.
			if (!businessObject.IsValid)
			{
				throw new InvalidBusinessObjectException(businessObject.BrokenRulesList.ToString());
			}
			return _dataObject.Update(businessObject);
		}
		
		/// <summary>
		/// Retrieves a specific Department object instance.
		/// </summary>
		/// <param name="keys">Specifies the primary key values of the Department to retrieve.</param>
		/// <returns>Returns a Department object instance.</returns>
		public Department GetByPrimaryKey(DepartmentKeys keys)
		{
			// Returns null when no Department has the given key.
			return _dataObject.SelectByPrimaryKey(keys);
		}

		/// <summary>
		/// Retrieves all Department object instances in the database.
		/// </summary>
		/// <returns>Returns a List of Department object instances.</returns>		
		public List<Department> GetAll()
		{
			return _dataObject.SelectAll();
		}

		/// <summary>
		/// Retrieves a list of Department objects based on a specific field filter.
		/// </summary>
		/// <param name="fieldName">Specifies the field on which the filter is based.</param>
		/// <param name="value">Specifies the value for the field specified by fieldName.</param>
		/// <returns>Returns a List of Department object instances.</returns>
		public List<Department> GetAllBy(Department.DepartmentFields fieldName, object value)
		{
			// The enum member name is passed as the column name, so filtering can only name a
			// column listed in DepartmentFields.
			return _dataObject.SelectByField(fieldName.ToString(), value);
		}

		/// <summary>
		/// Deletes a Department object instance from the database.
		/// </summary>
		/// <param name="keys">Specifies the primary key values of the Department to delete.</param>
		/// <returns>Boolean true if the Department object instance is deleted, else false.</returns>		
		public bool Delete(DepartmentKeys keys)
		{
			return _dataObject.Delete(keys);
		}
		
		/// <summary>
		/// Deletes Department object instances from the database based on a specific field filter.
		/// </summary>
		/// <param name="fieldName">Specifies the field on which the filter is based.</param>
		/// <param name="value">Specifies the value for the field specified by fieldName.</param>
		/// <returns>Boolean true if the Department object instances are deleted, else false.</returns>
		public bool Delete(Department.DepartmentFields fieldName, object value)
		{
			// Deletes every Department whose field equals value; no validation runs before a
			// delete.
			return _dataObject.DeleteByField(fieldName.ToString(), value);
		}
		
		#endregion
		
		
	}
}
