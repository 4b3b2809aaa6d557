using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace RaldeVex
{
    public class SQLiteDatabase
    {
        private string dbConnection;
        private string mainPath = Directory.GetCurrentDirectory() + "\\Databases\\database.db";
        private static string password = "<database-password>";
        /// <summary>
        /// Both path fields read the statics myDocPath and directory, which are declared lower
        /// down. Static initializers run in textual order before instance fields, so they are
        /// already set by the time this instance field is computed.
        /// </summary>
        private string userPath = SQLiteDatabase.myDocPath + @"\" + SQLiteDatabase.directory + @"\UserDatabase.db";
        private static string directory = "LandeDex";
        public static string myDocPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

        /// <summary>
        ///     Constructor for SQLiteDatabase Class.
        /// </summary>
        public SQLiteDatabase(string database)
        {
            // Any name other than "main" or "user" leaves dbConnection null, and the first query
            // then fails when it opens the connection.
            if (database == "main")
            {
                this.dbConnection = "Data Source=" + this.mainPath + ";Version=3;New=True;Compress=True;";
            }
            else if (database == "user")
            {
                // Only the user database stores DateTime values as ticks. Values written through
                // one connection string won't read back the same through the other.
                this.dbConnection = "Data Source=" + this.userPath + ";Version=3;New=True;Compress=True;DateTimeFormat=Ticks;";
            }
        }

        /// <summary>
        ///     Gets the Data from the Database according to sqlquery.
        /// </summary>
        /// <param name="sql">
        ///     Query to be fired.
        /// </param>
        /// <returns>
        ///     Datatable with Data from database, according to sqlquery.
        /// </returns>
        public DataTable GetDataTable(string sql)
        {
            DataTable dataTable = new DataTable();
            System.Data.SQLite.SQLiteConnection con = new System.Data.SQLite.SQLiteConnection(this.dbConnection);
            try
            {
                // The password has to be set before Open, so that opening the file uses that key.
                con.SetPassword( SQLiteDatabase.password );
                con.Open();
                System.Data.SQLite.SQLiteCommand cmd = new System.Data.SQLite.SQLiteCommand(con);
                cmd.CommandText = sql;
                System.Data.SQLite.SQLiteDataReader reader = cmd.ExecuteReader();
                dataTable.Load(reader);
                reader.Close();
                con.Close();
            }
            catch (Exception exc)
            {
                // The connection, and with it the reader, is closed on failure too.
                con.Close();
                // Only the message is rethrown. The original exception type and stack trace are
                // lost to callers.
                throw new Exception(exc.Message);
            }
            return dataTable;
        }

        /// <summary>
        ///     Executes Query against the Database.
        /// </summary>
        /// <param name="sql">
        ///     Query to be fired.
        /// </param>
        /// <returns>
        ///     Number of Rows being effected.
        /// </returns>
        public int ExecuteNonQuery(string sql)
        {
            System.Data.SQLite.SQLiteConnection con = new System.Data.SQLite.SQLiteConnection(this.dbConnection);
            con.SetPassword( SQLiteDatabase.password );
            con.Open();
            System.Data.SQLite.SQLiteCommand cmd = new System.Data.SQLite.SQLiteCommand(con);
            cmd.CommandText = sql;
            int num = cmd.ExecuteNonQuery();
            con.Close();
            return num;
        }

        private int ExecuteNonQuery(string sql, Dictionary<String, String> parameters)
        {
            System.Data.SQLite.SQLiteConnection con = new System.Data.SQLite.SQLiteConnection(this.dbConnection);
            con.SetPassword( SQLiteDatabase.password );
            con.Open();
            System.Data.SQLite.SQLiteCommand cmd = new System.Data.SQLite.SQLiteCommand(con);
            cmd.CommandText = sql;
            foreach (KeyValuePair<String, String> parameter in parameters)
            {
                cmd.Parameters.AddWithValue(parameter.Key, parameter.Value);
            }
            int num = cmd.ExecuteNonQuery();
            con.Close();
            return num;
        }

        /// <summary>
        ///     Executes sql Script against the Database.
        /// </summary>
        /// <param name="sql">
        ///     Query to be fired.
        /// </param>
        /// <returns>
        ///     First Cell from Query result.
        /// </returns>
        public string ExecuteScalar(string sql)
        {
            System.Data.SQLite.SQLiteConnection con = new System.Data.SQLite.SQLiteConnection(this.dbConnection);
            con.SetPassword( SQLiteDatabase.password );
            con.Open();
            System.Data.SQLite.SQLiteCommand cmd = new System.Data.SQLite.SQLiteCommand(con);
            cmd.CommandText = sql;
            object value = cmd.ExecuteScalar();
            con.Close();
            // A query with no rows returns null here and becomes "". A NULL cell comes back as
            // DBNull, which also turns into "".
            if (value != null)
            {
                return value.ToString();
            }
            return "";
        }

        /// <summary>
        ///     Updates the passed data in the database.
        /// </summary>
        /// <param name="tableName">
        ///     Table Name.
        /// </param>
        /// <param name="data">
        ///     List of colunms and its new modified values.
        /// </param>
        /// <param name="where">
        ///     Criteria to build a where clause for querying the database table.
        ///     User should not include 'WHERE' clause in the passed string.
        /// </param>
        /// <returns>
        ///     A Boolean true or false to signify success or failure. 
        /// </returns>
        public bool Update(String tableName, Dictionary<String, String> data, String where)
        {
            String vals = "";
            Boolean returnCode = true;
            Dictionary<String, String> parameters = new Dictionary<String, String>();
            int index = 0;
            // With an empty data dictionary, vals stays "" and the statement becomes "update t set
            // where ...". That fails, and the catch turns it into false.
            if (data.Count >= 1)
            {
                foreach (KeyValuePair<String, String> val in data)
                {
                    // Column names and the where text are spliced into the SQL as-is. Only the
                    // values go through parameters. For example, {a:"1", b:"2"} gives " a = @p0, b
                    // = @p1".
                    vals += String.Format(" {0} = @p{1},", val.Key.ToString(), index);
                    // As in Insert, a null value is stored as an empty string.
                    parameters.Add("@p" + index, val.Value ?? "");
                    index++;
                }
                // This trims the trailing comma left by the loop.
                vals = vals.Substring(0, vals.Length - 1);
            }
            try
            {
                // The affected row count is discarded. Matching zero rows still returns true.
                this.ExecuteNonQuery(String.Format("update {0} set {1} where {2};", tableName, vals, where), parameters);
            }
            catch
            {
                returnCode = false;
            }
            return returnCode;
        }

        /// <summary>
        ///     Deletes the Passed data from the Table.
        /// </summary>
        /// <param name="tableName">
        ///     Table Name.
        /// </param>
        /// <param name="where">
        ///     Criteria to build a where clause for querying the database table.
        ///     User should not include 'WHERE' clause in the passed string.
        /// </param>
        /// <returns>
        ///     A Boolean true or false to signify success or failure. 
        /// </returns>
        public bool Delete(String tableName, String where)
        {
            Boolean returnCode = true;

            try
            {
                // Every row matching the where text is deleted. Matching nothing still counts as
                // success.
                this.ExecuteNonQuery(String.Format("delete from {0} where {1};", tableName, where));
            }
            catch (Exception fail)
            {
                MessageBox.Show(fail.Message);
                returnCode = false;
            }
            return returnCode;
        }

        /// <summary>
        ///     Inserts the Passed data into the Table.
        /// </summary>
        /// <param name="tableName">
        ///     Table Name.
        /// </param>
        /// <param name="data">
        ///     List of column and data to be inserted.
        /// </param>
        /// <returns>
        ///     A Boolean true or false to signify success or failure. 
        /// </returns>
        public bool Insert(String tableName, Dictionary<String, String> data)
        {
            String columns = "";
            String values = "";
            Boolean returnCode = true;
            Dictionary<String, String> parameters = new Dictionary<String, String>();
            int index = 0;

            foreach (KeyValuePair<String, String> val in data)
            {
                columns += String.Format(" {0},", val.Key.ToString());
                values += String.Format(" @p{0},", index);
                // A null value is stored as an empty string, never as SQL NULL.
                parameters.Add("@p" + index, val.Value ?? "");
                index++;
            }

            // An empty data dictionary makes Substring(0, -1) throw here, outside the try. So the
            // exception reaches the caller instead of returning false.
            columns = columns.Substring(0, columns.Length - 1);
            values = values.Substring(0, values.Length - 1);

            try
            {
                this.ExecuteNonQuery(String.Format("insert into {0}({1}) values({2});", tableName, columns, values), parameters);
            }
            catch (Exception fail)
            {
                MessageBox.Show(fail.Message);
                returnCode = false;
            }
            return returnCode;

        }

    }
}
