using System;
using System.Collections.Generic;

namespace MyDMS.BusinessLayer
{
    /// <summary>
    /// This is Factory class for UploadedDocument Entity. 
    /// It works as a Façade for external world, 
    /// when saving or retreiving the Business Object it saves/retreives the
    /// data from database and returns as Business Object.
    /// </summary>
    public class UploadedDocumentFactory
    {

        /// <summary>
        /// One data object per factory, created in the constructor and used by every method.
        /// </summary>
        private MyDMS.BusinessLayer.DataLayer.UploadedDocumentSql _dataObject = null;

        /// <summary>
        /// Constructor
        /// </summary>
        public UploadedDocumentFactory()
        {

            _dataObject = new MyDMS.BusinessLayer.DataLayer.UploadedDocumentSql();
        }

        #region CRUD

        /// <summary>
        /// Inserts into table
        /// </summary>
        /// <param name="businessObject">Business Object to be inserted.</param>
        /// <returns>true when the record was inserted</returns>
        public bool Insert(UploadedDocument businessObject)
        {
            // Throw exception if the object is not valid
            if (!businessObject.IsValid)
            {
                // Throw exception
                throw new InvalidBusinessObjectException(businessObject.BrokenRulesList.ToString());
            }

            // Reached only for valid objects; broken rules raise InvalidBusinessObjectException
            // with their list as the message.
            return _dataObject.Insert(businessObject);
        }

        /// <summary>
        /// Updates the table
        /// </summary>
        /// <param name="businessObject">Business Object on which this function is called</param>
        public bool Update(UploadedDocument businessObject)
        {

            // Throw exception if the object is not valid
            if (!businessObject.IsValid)
            {
                // Throw exception
                throw new InvalidBusinessObjectException(businessObject.BrokenRulesList.ToString());
            }

            // Validation is repeated on update so the same rules guard both writes.
            return _dataObject.Update(businessObject);
        }

        /// <summary>
        /// Fill Business Object based on the given primary key.
        /// </summary>
        /// <param name="keys">Primary Keys</param>
        /// <returns>The UploadedDocument Business Object with the current
        /// record is returned if the record is found.</returns>
        public UploadedDocument GetByPrimaryKey(UploadedDocumentKeys keys)
        {

            // Null means no record has the given key.
            return _dataObject.SelectByPrimaryKey(keys);

        }

        /// <summary>
        /// Returns all the records.
        /// </summary>
        public List<UploadedDocument> GetAll()
        {

            // No rows give an empty list.
            return _dataObject.SelectAll();
        }



        /// <summary>
        /// Returns all the records with the given field value.
        /// </summary>
        public List<UploadedDocument> GetAllBy(UploadedDocument.UploadedDocumentFields fieldName, Object value)
        {

            // The enum member's name is sent as the column name, so enum and table columns must
            // stay in step.
            return _dataObject.SelectByField(fieldName.ToString(), value);
        }

        /// <summary>
        /// Delete the specific record from database.
        /// </summary>
        /// <param name="keys">PrimaryKeys / Composite keys</param>
        /// <returns>true or false</returns>
        public bool Delete(UploadedDocumentKeys keys)
        {
            // Always true when no exception occurs, whether or not a row was deleted.
            return _dataObject.Delete(keys);
        }

        /// <summary>
        /// Delete the specific record from database.
        /// </summary>
        public bool Delete(UploadedDocument.UploadedDocumentFields fieldName, object value)
        {
            // Removes every matching row, possibly none.
            return _dataObject.DeleteByField(fieldName.ToString(), value);
        }

        #endregion // CRUD

    }
}
