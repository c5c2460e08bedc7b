// Stand-in for the EC.DAL data-access library, which no registry here serves: a static MySQL helper
// over MySql.Data using the "mysql" connection string of the config file, and the row-to-INSERT builder.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Xml.Linq;
using MySql.Data.MySqlClient;

namespace EC.DAL
{
    /// <summary>
    /// Every call opens its own connection. A failed statement throws; callers catch.
    /// </summary>
    public static class DBHelperMySQL
    {
        /// <summary>
        /// Read once, straight from the program's config file: the first DAL calls come from
        /// several of the station's threads at once, and Mono's ConfigurationManager then
        /// sometimes loses the section.
        /// </summary>
        private static readonly string ConnectionString = XDocument.Load(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile)
            .Descendants("connectionStrings").Elements("add").First(e => (string)e.Attribute("name") == "mysql").Attribute("connectionString").Value;

        public static int ExecuteSql(string sql)
        {
            return Execute(sql, null, null);
        }

        public static int ExecuteSql(string sql, int timeoutSeconds)
        {
            return Execute(sql, timeoutSeconds, null);
        }

        public static int ExecuteSql(string sql, params MySqlParameter[] p)
        {
            return Execute(sql, null, p);
        }

        private static int Execute(string sql, int? timeout, MySqlParameter[] p)
        {
            using (MySqlConnection conn = new MySqlConnection(ConnectionString))
            using (MySqlCommand cmd = new MySqlCommand(sql, conn))
            {
                if (timeout.HasValue) cmd.CommandTimeout = timeout.Value;
                if (p != null) cmd.Parameters.AddRange(p);
                conn.Open();
                int n = cmd.ExecuteNonQuery();
                cmd.Parameters.Clear();
                return n;
            }
        }

        public static DataSet Query(string sql)
        {
            return Query(sql, 30);
        }

        public static DataSet Query(string sql, int timeout)
        {
            return Fill(sql, timeout, null);
        }

        public static DataSet Query(string sql, params MySqlParameter[] p)
        {
            return Fill(sql, 30, p);
        }

        private static DataSet Fill(string sql, int timeout, MySqlParameter[] p)
        {
            using (MySqlConnection conn = new MySqlConnection(ConnectionString))
            using (MySqlDataAdapter da = new MySqlDataAdapter(sql, conn))
            {
                da.SelectCommand.CommandTimeout = timeout;
                if (p != null) da.SelectCommand.Parameters.AddRange(p);
                DataSet ds = new DataSet();
                da.Fill(ds);
                da.SelectCommand.Parameters.Clear();
                return ds;
            }
        }

        /// <summary>
        /// First column of the first row; null when there is no row or the value is DBNull.
        /// </summary>
        public static object GetSingle(string sql)
        {
            using (MySqlConnection conn = new MySqlConnection(ConnectionString))
            using (MySqlCommand cmd = new MySqlCommand(sql, conn))
            {
                conn.Open();
                object o = cmd.ExecuteScalar();
                return o == null || o is DBNull ? null : o;
            }
        }
    }

    public class mysql_ret_type
    {
        public string s_sql;
        public MySqlParameter[] spa;
    }

    public static class mysql_table_row
    {
        /// <summary>
        /// A parameterised INSERT of the row's non-DBNull columns, leaving out the comma-separated
        /// columns the server fills itself.
        /// </summary>
        public static mysql_ret_type insert(string table, DataRow row, string serverFilled)
        {
            HashSet<string> skip = new HashSet<string>(
                (serverFilled ?? "").Split(',').Select(s => s.Trim()).Where(s => s.Length > 0),
                StringComparer.OrdinalIgnoreCase);
            List<string> names = new List<string>();
            List<string> values = new List<string>();
            List<MySqlParameter> ps = new List<MySqlParameter>();
            foreach (DataColumn col in row.Table.Columns)
            {
                if (row.IsNull(col) || skip.Contains(col.ColumnName)) continue;
                string pn = "?p" + ps.Count;
                names.Add("`" + col.ColumnName + "`");
                values.Add(pn);
                ps.Add(new MySqlParameter(pn, row[col]));
            }
            return new mysql_ret_type
            {
                s_sql = "insert into `" + table + "` (" + string.Join(",", names) + ") values (" + string.Join(",", values) + ")",
                spa = ps.ToArray()
            };
        }
    }
}
