/*
 * Runs caller-built SQL text against the DBInterface connection string. Queries come back as
 * DataSets through a data adapter. Scalar and non-query commands open their own connection, which
 * the using blocks close on return.
 */
using System.Configuration;
using System.Data;
using System.Data.SqlClient;

namespace Webservice
{
    /// <summary>
    /// The site's data access by SQL text, on the DBInterface connection of web.config.
    /// </summary>
    public class WebService
    {
        public static string DBInterface
        {
            // A missing DBInterface entry makes the indexer return null, so this getter throws.
            get { return ConfigurationManager.ConnectionStrings["DBInterface"].ConnectionString; }
        }

        public DataSet GetDataSet(string sql)
        {
            SqlDataAdapter da = new SqlDataAdapter(sql, DBInterface);
            DataSet ds = new DataSet();
            da.Fill(ds);
            da.Dispose();
            return ds;
        }

        public DataSet GetDataSetForBooking(string sql)
        {
            return GetDataSet(sql);
        }

        public object ExecuteScalar(string sql)
        {
            using (SqlConnection ob = new SqlConnection(DBInterface))
            using (SqlCommand cmd = new SqlCommand(sql, ob))
            {
                ob.Open();
                // Gives the first column of the first row, or null when no row comes back.
                return cmd.ExecuteScalar();
            }
        }

        public int Execute(string sql)
        {
            using (SqlConnection ob = new SqlConnection(DBInterface))
            using (SqlCommand cmd = new SqlCommand(sql, ob))
            {
                ob.Open();
                return cmd.ExecuteNonQuery();
            }
        }
    }
}
