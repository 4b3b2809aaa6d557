/*
 * Keeps one password-protected SQLite connection to a database picked by name and runs read
 * queries over it, turning each result into a string grid. The constructor only builds the
 * connection string. DBConnect must run before DataBaseQuery, which uses the shared connection and
 * starts its own transaction each call. DataBaseQuery buffers rows in a fixed array, then copies
 * them into a result sized to the rows read. GetTableRow then reads single rows from that result.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Data.SQLite;

namespace RaldeVex
{
    public class DataBaseManager
    {

        /// <summary>
        /// Null until DBConnect runs; every DataBaseQuery call uses it.
        /// </summary>
        private SQLiteConnection Conn;
        /// <summary>
        /// Replaced on each DataBaseQuery call.
        /// </summary>
        private SQLiteTransaction Trans;
        private SQLiteCommand Cmd;

        public string DBconnection = "";
        public static string PASSWORD = "<database-password>";
        public static string docPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);

        /// <summary>
        /// TableData holds exactly TableLength rows and TableColumns columns.
        /// </summary>
        public struct DataBaseResult
        {
            public string ExecutedQuery;
            public string[,] TableData;
            public int TableLength;
            public int TableColumns;
        }

        public DataBaseManager(string databaseName)
        {
            // Only these two names are recognised; any other name leaves DBconnection empty.
            if (databaseName == "database.db")
            {
                // The path depends on the process's current directory.
                this.DBconnection = "Data Source=" + Directory.GetCurrentDirectory() + @"\Databases\database.db;Version=3;New=True;Compress=True;";
            }
            else if (databaseName == "UserDatabase.db")
            {
                string mydocpath = "LandeDex";
                // The user database lives in a "LandeDex" folder under the Personal folder and
                // stores dates as ticks.
                this.DBconnection = "Data Source=" + docPath + "\\" + mydocpath + @"\UserDatabase.db;Version=3;New=True;Compress=True;DateTimeFormat=Ticks;";
            }
            
        }

        public void DBConnect()
        {
            Conn = new SQLiteConnection(DBconnection);
            // The password is set before Open, so the file is opened with that key.
            Conn.SetPassword(PASSWORD);
            Conn.Open();
        }
        public void DBDisconnect()
        {
            Conn.Close();
        }

        /// <summary>
        /// N must be below D.TableLength, or the array index throws.
        /// </summary>
        public string[] GetTableRow(DataBaseResult D, int N)
        {
            string[] R = new string[D.TableColumns];
            for (int i = 0; i < D.TableColumns; i++)
            {
                R[i] = D.TableData[N,i];
            }
            return R;
        }

        /// <summary>
        /// C is the number of columns copied per row. At most 10000 rows fit in the buffer, and a
        /// larger result throws inside the loop and ends reading early. Values are bound to @p0,
        /// @p1, … in the order given.
        /// </summary>
        public DataBaseResult DataBaseQuery(string Q, int C, params object[] values)
        {
            string[,] DataA = new string[10000, C];
            int DataRow = 0;
            SQLiteDataReader Re;
            try
            {
                // Any exception in this block leads to a rollback attempt and is then swallowed,
                // so the caller gets the rows read so far and no error.
                Trans = Conn.BeginTransaction();
                Cmd = Conn.CreateCommand();
                Cmd.CommandText = Q;
                for (int p = 0; p < values.Length; p++)
                {
                    Cmd.Parameters.AddWithValue("@p" + p, values[p]);
                }
                Re = Cmd.ExecuteReader();
                DataRow = 0;
                while (Re.Read())
                {
                    for (int i = 0; i < C; i++)
                    {
                        try
                        {
                            // A column that can't be read, for example when C exceeds the row's
                            // field count, is left null.
                            DataA[DataRow, i] = Re[i].ToString();
                        }
                        catch { }
                    }
                    DataRow++;
                }
                Re.Close();
            }
            catch
            {
                try
                {
                    Trans.Rollback();
                }
                catch { }
            }

            try
            {
                // Commit runs even after a rollback; any exception it raises is ignored.
                Trans.Commit();
            }
            catch { }

            DataBaseResult Res = new DataBaseResult();

            // For example, 3 rows read with C = 2 gives a 3×2 grid, copied from the first 3 buffer
            // rows.
            Res.TableData = new string[DataRow, C];
            Res.TableLength = DataRow;
            Res.TableColumns = C;
            Res.ExecutedQuery = Q;

            for (int i = 0; i < DataRow; i++)
            {
                for (int j = 0; j < C; j++)
                {
                    Res.TableData[i,j] = DataA[i,j];
                }
            }
            return Res;
        }
    }
}
