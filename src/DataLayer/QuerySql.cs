namespace MyDMS.BusinessLayer.DataLayer
{
    using System;
    using System.Data;
    using System.Data.SqlClient;

    /// <summary>
    /// Runs arbitrary stored procedures and SQL text on MainConnection, opening it per call and
    /// closing it in finally.
    /// </summary>
    internal class QuerySql : DataLayerBase
    {
        public QuerySql()
        { }

        /// <summary>
        /// Executes the StoredProcedure only.
        /// </summary>
        /// <param name="StoredProcedure">The SP to be executed</param>
        /// <param name="sqlParameters">An array of sqlParameters employees for executing the SP</param>
        /// <returns>Raise error if error occur</returns>
        public bool ExecuteSP(string StoredProcedure,params object[] sqlParameters)
        {
            // Created outside try so the finally block can dispose it.
            SqlCommand dbCommand = new SqlCommand();

            dbCommand.CommandText = StoredProcedure;
            dbCommand.CommandType = CommandType.StoredProcedure;
            dbCommand.Connection = MainConnection;
            try
            {
                // AddRange expects SqlParameter objects; any other element type throws and is
                // wrapped by the catch. Parameters are added before the connection is opened.
                dbCommand.Parameters.AddRange(sqlParameters);
                MainConnection.Open();
                // Rows affected are ignored; success means only that no exception occurred.
                dbCommand.ExecuteNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                throw new Exception("Query::ExecuteSP::Error occured.", ex);
            }
            finally
            {
                MainConnection.Close();
                dbCommand.Dispose();
            }
        }

        /// <summary>
        /// Executes the sqlQuery as in NonQuery...like for insert/update
        /// </summary>
        /// <param name="sqlQuery">The sqlQuery to be executed</param>
        /// <returns></returns>
        public bool ExecuteNonQuery(string sqlQuery)
        {
            SqlCommand myCommand = new SqlCommand();

            // No CommandType is set, so the text is executed as a Text command.
            myCommand.CommandText = sqlQuery;

            myCommand.Connection = MainConnection;
            try
            {
                MainConnection.Open();
                myCommand.ExecuteNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                // Wrapped with the same message as ExecuteSP, so the text alone does not tell the
                // two methods apart.
                throw new Exception("Query::ExecuteSP::Error occured.", ex);
            }
            finally
            {
                MainConnection.Close();
                myCommand.Dispose();
            }
        }

        /// <summary>
        /// Executes the query, joins, and returns DataObject depending on type
        /// </summary>
        /// <param name="sqlQuery">The sqlQuery string</param>
        /// <param name="dataObject">the returned dataObject(DataSet/DataTable/DataReader</param>
        /// <param name="dataObjectType">The type of data object(refer DataObjectType in factory)</param>
        /// <returns>True on success else raise Execption</returns>
        public bool ExecuteQuery(string sqlQuery, out object dataObject, int dataObjectType)
        {
            // An out parameter must be assigned on every path, so it starts as null and stays null
            // for a number that names no data object type.
            dataObject = null;
            SqlCommand myCommand = new SqlCommand();

            myCommand.CommandText = sqlQuery;

            myCommand.Connection = MainConnection;
            try
            {
                MainConnection.Open();
                // DataSet, DataTable and DataReader each fill dataObject. For any other number, the
                // method still returns true with dataObject null.
                if (dataObjectType == (int)SqlFactory.DataObjectType.DataSet)
                {
                    DataSet ds = new DataSet();
                    // The adapter works on the already open connection and leaves it open, so
                    // closing still happens in finally. All result sets of the query become tables
                    // in ds.
                    SqlDataAdapter adapter = new SqlDataAdapter(myCommand);
                    adapter.Fill(ds);
                    dataObject = ds;
                }
                else if (dataObjectType == (int)SqlFactory.DataObjectType.DataTable || dataObjectType == (int)SqlFactory.DataObjectType.DataReader)
                {
                    DataTable dt = new DataTable();
                    new SqlDataAdapter(myCommand).Fill(dt);
                    // The reader reads from the filled table, so it still reads after finally closes
                    // the connection.
                    dataObject = dataObjectType == (int)SqlFactory.DataObjectType.DataTable ? (object)dt : dt.CreateDataReader();
                }
                return true;
            }
            catch (Exception ex)
            {
                throw new Exception("Query::ExecuteSP::Error occured.", ex);
            }
            finally
            {
                MainConnection.Close();
                myCommand.Dispose();
            }
        }
    }
}
