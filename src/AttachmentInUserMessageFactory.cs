/*
 * Wraps one AttachmentInUserMessageSql instance with create, read, update and delete calls for
 * AttachmentInUserMessage objects. Insert and Update check the object's IsValid first and throw
 * before reaching the data layer. The select and delete calls pass straight through. Field-based
 * calls turn the enum member into its name string for the data layer.
 */
using System;
using System.Collections.Generic;
using MyDMS.BusinessLayer.DataLayer;

namespace MyDMS.BusinessLayer
{
	/// <summary>
	/// Business Object CRUD operation factory AttachmentInUserMessage
	/// </summary>
	public class AttachmentInUserMessageFactory
	{
		#region Fields
		
		/// <summary>
		/// Created once in the constructor and reused by every call on this factory instance.
		/// </summary>
		private AttachmentInUserMessageSql _dataObject = null;

		#endregion

		#region Constructor

		/// <summary>
		/// Public constructor for AttachmentInUserMessage
		/// </summary>
		public AttachmentInUserMessageFactory()
		{
			_dataObject = new AttachmentInUserMessageSql();
		}

		#endregion

		#region Save Method
		
		/// <summary>
		/// Save AttachmentInUserMessage
		/// </summary> 
		public bool Insert(AttachmentInUserMessage businessObject)
		{
			// A null businessObject throws NullReferenceException here, before any data-layer
			// call. An invalid one throws with the broken-rules text, so nothing is written.
			if(!businessObject.IsValid)
			{
				throw new InvalidBusinessObjectException(businessObject.BrokenRulesList.ToString());
			}
			
			return _dataObject.Insert(businessObject);
		}

		/// <summary>
		/// Save AttachmentInUserMessage
		/// </summary> 
		public bool Update(AttachmentInUserMessage businessObject)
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
		/// GetByAttachmentInUserMessageKeys
		/// </summary>
		public AttachmentInUserMessage GetByPrimaryKey(AttachmentInUserMessageKeys keys)
		{
			return _dataObject.SelectByPrimaryKey(keys);
		}

        /// <summary>
        /// GetAll AttachmentInUserMessage
        /// </summary>
        public List<AttachmentInUserMessage> GetAll()
        {
            return _dataObject.SelectAll();
        }

        /// <summary>
        /// GetAllBy AttachmentInUserMessage
        /// </summary>
		public List<AttachmentInUserMessage> GetAllBy(AttachmentInUserMessage.AttachmentInUserMessageFields fieldName, Object value)
        {
            // Enum ToString yields the member name, so renaming an enum member changes the
            // field-name string sent to the data layer.
            return _dataObject.SelectByField(fieldName.ToString(), value);
        }

		#endregion

		#region Public Method - Delete Functions
		
		/// <summary>
		/// DeleteByAttachmentInUserMessageKeys
		/// </summary>
		public bool Delete(AttachmentInUserMessageKeys keys)
		{
			return _dataObject.Delete(keys);
		}
		
		/// <summary>
		/// DeleteBy AttachmentInUserMessageKeys
		/// <summary>
		public bool Delete(AttachmentInUserMessage.AttachmentInUserMessageFields fieldName, Object value)
		{
			// Unlike Delete(keys), this call picks rows by a field-name string built from the enum
			// member name and an untyped value.
			return _dataObject.DeleteByField(fieldName.ToString(), value);
		}

		#endregion

	} // AttachmentInUserMessageFactory
} // namespace
