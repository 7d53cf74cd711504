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
	/// Provides the interface for the business layer for the DocumentType business object.
	/// </summary>
	public class DocumentTypeFactory
	{

		#region Private Members

		private DocumentTypeSql _dataObject = null;
		
		#endregion


		#region Constructors

		/// <summary>
		/// Each factory owns its own DocumentTypeSql, so factories do not share a data object.
		/// </summary>
		public DocumentTypeFactory()
		{
			_dataObject = new DocumentTypeSql();
		}

		#endregion


		#region CRUD


		/// <summary>
		/// Inserts a DocumentType object instance into the database.
		/// </summary>
		/// <param name="businessObject">A DocumentType object instance that needs to be persisted.</param>
		/// <returns>Boolean true if the DocumentType object instance is persisted, else false.</returns>
		public bool Insert(DocumentType businessObject)
		{
			// Validation runs before any database call, so an invalid DocumentType never reaches
			// the insert procedure; the broken rules text becomes the exception message.
			if (!businessObject.IsValid)
			{
				throw new InvalidBusinessObjectException(businessObject.BrokenRulesList.ToString());
			}
			return _dataObject.Insert(businessObject);
		}
		
		/// <summary>
		/// Updates a DocumentType object instance into the database.
		/// </summary>
		/// <param name="businessObject">A DocumentType object instance that needs to be persisted.</param>
		/// <returns>Boolean true if the DocumentType object instance is updated, else false.</returns>
		public bool Update(DocumentType businessObject)
		{
			// The same validation guards updates as inserts, so rules apply to both paths.
			if (!businessObject.IsValid)
			{
				throw new InvalidBusinessObjectException(businessObject.BrokenRulesList.ToString());
			}
			return _dataObject.Update(businessObject);
		}
		
		/// <summary>
		/// Retrieves a specific DocumentType object instance.
		/// </summary>
		/// <param name="keys">Specifies the primary key values of the DocumentType to retrieve.</param>
		/// <returns>Returns a DocumentType object instance.</returns>
		public DocumentType GetByPrimaryKey(DocumentTypeKeys keys)
		{
			// Returns null when no DocumentType has the given key.
			return _dataObject.SelectByPrimaryKey(keys);
		}

		/// <summary>
		/// Retrieves all DocumentType object instances in the database.
		/// </summary>
		/// <returns>Returns a List of DocumentType object instances.</returns>		
		public List<DocumentType> GetAll()
		{
			return _dataObject.SelectAll();
		}

		/// <summary>
		/// Retrieves a list of DocumentType objects based on a specific field filter.
		/// </summary>
		/// <param name="fieldName">Specifies the field on which the filter is based.</param>
		/// <param name="value">Specifies the value for the field specified by fieldName.</param>
		/// <returns>Returns a List of DocumentType object instances.</returns>
		public List<DocumentType> GetAllBy(DocumentType.DocumentTypeFields fieldName, object value)
		{
			// The enum member name is passed as the column name, so filtering can only name a
			// column listed in DocumentTypeFields.
			return _dataObject.SelectByField(fieldName.ToString(), value);
		}

		/// <summary>
		/// Deletes a DocumentType object instance from the database.
		/// </summary>
		/// <param name="keys">Specifies the primary key values of the DocumentType to delete.</param>
		/// <returns>Boolean true if the DocumentType object instance is deleted, else false.</returns>		
		public bool Delete(DocumentTypeKeys keys)
		{
			return _dataObject.Delete(keys);
		}
		
		/// <summary>
		/// Deletes DocumentType object instances from the database based on a specific field filter.
		/// </summary>
		/// <param name="fieldName">Specifies the field on which the filter is based.</param>
		/// <param name="value">Specifies the value for the field specified by fieldName.</param>
		/// <returns>Boolean true if the DocumentType object instances are deleted, else false.</returns>
		public bool Delete(DocumentType.DocumentTypeFields fieldName, object value)
		{
			// Deletes every DocumentType whose field equals value; no validation runs before a
			// delete.
			return _dataObject.DeleteByField(fieldName.ToString(), value);
		}
		
		#endregion
		
		
	}
}
