using System;
using System.Collections.Generic;

namespace MyDMS.BusinessLayer
{
    /// <summary>
    /// This is Factory class for UserMessage Entity. 
    /// It works as a Façade for external world, 
    /// when saving or retreiving the Business Object it saves/retreives the
    /// data from database and returns as Business Object.
    /// </summary>
    public class UserMessageFactory
    {

        /// <summary>
        /// Each factory holds its own data object, created once in the constructor and reused for
        /// every call.
        /// </summary>
        private MyDMS.BusinessLayer.DataLayer.UserMessageSql _dataObject = null;

        /// <summary>
        /// Constructor
        /// </summary>
        public UserMessageFactory()
        {

            _dataObject = new MyDMS.BusinessLayer.DataLayer.UserMessageSql();
        }

        #region CRUD

        /// <summary>
        /// Inserts into table
        /// </summary>
        /// <param name="businessObject">Business Object to be inserted.</param>
        /// <returns>true when the record was inserted</returns>
        public bool Insert(UserMessage businessObject)
        {
            // Throw exception if the object is not valid
            if (!businessObject.IsValid)
            {
                // Throw exception
                throw new InvalidBusinessObjectException(businessObject.BrokenRulesList.ToString());
            }
         

            // Reached only when every validation rule passes; an invalid object throws above and
            // never touches the database.
            return _dataObject.Insert(businessObject);
        }

        /// <summary>
        /// Updates the table
        /// </summary>
        /// <param name="businessObject">Business Object on which this function is called</param>
        public bool Update(UserMessage businessObject)
        {

            // Throw exception if the object is not valid
            if (!businessObject.IsValid)
            {
                // Throw exception
                throw new InvalidBusinessObjectException(businessObject.BrokenRulesList.ToString());
            }

            // Update runs the same rules as Insert, so a record that cannot be inserted cannot be
            // saved by update either.
            return _dataObject.Update(businessObject);
        }

        /// <summary>
        /// Fill Business Object based on the given primary key.
        /// </summary>
        /// <param name="keys">Primary Keys</param>
        /// <returns>The UserMessage Business Object with the current
        /// record is returned if the record is found.</returns>
        public UserMessage GetByPrimaryKey(UserMessageKeys keys)
        {

            // Returns null when no row matches the keys, so callers must check before use.
            return _dataObject.SelectByPrimaryKey(keys);

        }

        /// <summary>
        /// Returns all the records.
        /// </summary>
        public List<UserMessage> GetAll()
        {

            // An empty table gives an empty list, not null.
            return _dataObject.SelectAll();
        }



        /// <summary>
        /// Returns all the records with the given field value.
        /// </summary>
        public List<UserMessage> GetAllBy(UserMessage.UserMessageFields fieldName, Object value)
        {

            // The enum name is sent as the column name, so enum members must match the table's
            // column names exactly.
            return _dataObject.SelectByField(fieldName.ToString(), value);
        }

        /// <summary>
        /// Delete the specific record from database.
        /// </summary>
        /// <param name="keys">PrimaryKeys / Composite keys</param>
        /// <returns>true or false</returns>
        public bool Delete(UserMessageKeys keys)
        {
            // The return value is always true on completion; whether a row existed is not
            // reported, and failures arrive as exceptions.
            return _dataObject.Delete(keys);
        }

        /// <summary>
        /// Delete the specific record from database.
        /// </summary>
        public bool Delete(UserMessage.UserMessageFields fieldName, object value)
        {
            // Every row whose field equals the value is removed, which may be many rows or none.
            return _dataObject.DeleteByField(fieldName.ToString(), value);
        }

        #endregion // CRUD

    }
}
