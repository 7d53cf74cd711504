namespace MyDMS.BusinessLayer
{
    using System;
    using MyDMS.BusinessLayer.DataLayer;

    /// <summary>
    /// Factory type class thats has to be used in System layer to perform
    /// SQL Operations. Data layer returns SqlCommand object on InsertCommand(DataLayer),
    /// validates the SqlObject and then factory type class returns null/raise internal 
    /// business execeptions.
    /// </summary>
    public class SqlFactory
    {
        #region "Members"
        /// <summary>
        /// Created once per factory instance; each call on it opens and closes its own connection.
        /// </summary>
        private QuerySql _dataObject = null;

        #endregion "Members"

        #region "Constructors"
        public SqlFactory()
        {
            _dataObject = new QuerySql();
        }

        #endregion "Constructors"

        #region Methods
        /// <summary>
        /// Executes the storedProcedure
        /// </summary>
        /// <param name="StoredProcedure">The sp which has to be executed</param>
        /// <param name="sqlParameters">The input parameters required by sp</param>
        /// <returns>Returns a bool value for success / failure.</returns>
        public bool ExecuteSP(String StoredProcedure, params Object[] sqlParameters)
        {
            // Input check made before calling the data layer; the message passed to
            // InvalidBusinessObjectException identifies which kind of input it concerns.
            if (StoredProcedure == null || StoredProcedure == string.Empty)
            {
                throw new InvalidBusinessObjectException("Invalid SP");
            }
            // sqlParameters are handed through unchanged and must be SqlParameter instances for
            // QuerySql to add them.
            return _dataObject.ExecuteSP(StoredProcedure, sqlParameters);
        }

        /// <summary>
        /// Executes the sqlQuery as in non query
        /// </summary>
        /// <param name="sqlQuery">The sqlQuery to be executed</param>
        /// <returns>returns bool if success , else raise Exception</returns>
        public bool ExecuteNonQuery(string sqlQuery)
        {
            // The query text is run as given, so the caller is responsible for its content and for
            // any values built into it.
            if (sqlQuery == null || sqlQuery == string.Empty)
            {
                throw new InvalidBusinessObjectException("Invalid Query string");
            }
            return _dataObject.ExecuteNonQuery(sqlQuery);
        }

        /// <summary>
        /// Executes the sqlQuery as in query and returns the DataObject
        /// </summary>
        /// <param name="sqlQuery">The sualQuery to be executed</param>
        /// <param name="dataObject">The output dataObject</param>
        /// <param name="dataObjectType">The type if DataObject(DataSet / DataTable / DataReader)</param>
        /// <returns>bool value if success</returns>
        public bool ExecuteQuery(string sqlQuery, out object dataObject, DataObjectType dataObjectType)
        {
            if (sqlQuery == null || sqlQuery == string.Empty)
            {
                throw new InvalidBusinessObjectException("Invalid Query string");
            }

            // The enum is passed as its int value, and QuerySql compares it against the same enum
            // cast to int.
            return _dataObject.ExecuteQuery(sqlQuery, out dataObject, (int)dataObjectType);
        }

        #endregion Methods

        #region "Object Types"
        /// <summary>
        /// Numbering starts at 1, so DataSet is 1, DataTable is 2 and DataReader is 3. QuerySql
        /// compares against these numeric values.
        /// </summary>
        public enum DataObjectType
        {
            DataSet = 1,
            DataTable,
            DataReader
        }
        #endregion "Object Types"
    }
}
