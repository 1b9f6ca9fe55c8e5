using System;
using System.Data;
using System.Data.SqlClient;

namespace SolvoRio.MSSqlConnect
{
    /// <summary>
    /// The program's database base class: holds one connection and the last error message, and
    /// fills DataSet tables through that connection.
    /// </summary>
    public class SqlBaseLib
    {
        private IDbConnection conn;
        private string errorMsg = "";

        public IDbConnection GetConnection
        {
            get { return conn; }
        }

        public IDbConnection SetConnection
        {
            set { conn = value; }
        }

        public string GetErrorMsg
        {
            get { return errorMsg; }
        }

        public string SetErrorMsg
        {
            set { errorMsg = value; }
        }

        /// <summary>
        /// Fills table tableName of ds (created on first use) with the rows of sql, with the
        /// primary key of the table queried. On failure the message is kept for GetErrorMsg.
        /// </summary>
        public bool OpenTable(string tableName, string sql, ref DataSet ds)
        {
            try
            {
                SqlDataAdapter adapter = new SqlDataAdapter(sql, (SqlConnection)conn);
                adapter.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                adapter.Fill(ds, tableName);
                return true;
            }
            catch (Exception excep)
            {
                errorMsg = excep.Message;
                return false;
            }
        }
    }
}
