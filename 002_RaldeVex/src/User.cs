/*
 * User maps one row of the Users table, loaded by id or from the row whose status is 1, and writes
 * changes back through its own SQLiteDatabase. A status of 1 marks the logged-in user: Login
 * confirms the password through a dialog, clears status on every row, sets it on this id, then
 * reloads the fields with FillLogged. Save inserts when id is -1, the default constructor's
 * marker, and otherwise updates name, password and status. Text values pass through EscapeSql
 * before being placed in SQL text, while numeric ids are concatenated directly.
 */
using System;
using System.Data;
using System.Windows.Forms;

using RaldeVex.Languages;

namespace RaldeVex
{
    public class User
    {

        ////////////////////////////////////////
        //                                    //
        //             Atributos              //
        //                                    //
        ////////////////////////////////////////

        public int id;
        public String name;
        public String password;
        public int status;

        /// <summary>
        /// Each User instance creates its own SQLiteDatabase, built with the argument "user".
        /// </summary>
        private SQLiteDatabase db = new SQLiteDatabase("user");

        


        ////////////////////////////////////////
        //                                    //
        //            Construtores            //
        //                                    //
        ////////////////////////////////////////
        public User(int id)
        {
            this.id = id;

            String query = "SELECT * FROM Users WHERE id = " + this.id;
            DataTable tbl = db.GetDataTable(query);

            // Assumes a row with this id exists; Rows[0] throws when the query returns no rows.
            this.name = tbl.Rows[0]["name"].ToString();
            this.password = tbl.Rows[0]["password"].ToString();
            // Status is read as text and parsed, so a non-numeric value makes int.Parse throw.
            this.status = int.Parse(tbl.Rows[0]["status"].ToString());
        }

        public User()
        {
            // An id of -1 tells Save to INSERT rather than UPDATE.
            this.id = -1;
            this.name = "";
            this.password = "";
            this.status = -1;
        }

        
        ////////////////////////////////////////
        //                                    //
        //               Métodos              //
        //                                    //
        ////////////////////////////////////////

        public bool FillLogged()
        {
            String query = "SELECT * FROM Users WHERE status = 1";
            DataTable tbl = db.GetDataTable(query);
            // If several rows have status 1, only the first one returned is used; with none, the
            // fields stay unchanged and false is returned.
            if (tbl.Rows.Count > 0)
            {
                this.id = int.Parse(tbl.Rows[0]["id"].ToString());
                this.name = tbl.Rows[0]["name"].ToString();
                this.password = tbl.Rows[0]["password"].ToString();
                this.status = int.Parse(tbl.Rows[0]["status"].ToString());
                return true;
            }
            return false;
        }

        public bool Login()
        {
            if (this.AuthUser())
            {
                // Clearing every row first leaves this id as the only row with status 1 after the
                // next update.
                String query = "UPDATE Users SET Status = 0";
                db.ExecuteNonQuery(query);

                query = "UPDATE Users SET Status = 1 WHERE id =" + this.id;
                db.ExecuteNonQuery(query);

                // Reloads from the table, so the fields match the stored row, with status now 1.
                FillLogged();
                return true;
            }
            else
                return false;
        }

        public bool Exist()
        {
            // Matches by name only, so this returns true even when the match is this same user's
            // row.
            String query = "SELECT COUNT(*) FROM Users WHERE name = '" + EscapeSql(this.name) + "'";
            int count = int.Parse(db.ExecuteScalar(query).ToString());
            return (count > 0);
        }

        public bool existLogged()
        {
            String query = "SELECT COUNT(*) FROM Users WHERE status = 1";
            int count = int.Parse(db.ExecuteScalar(query).ToString());
            return (count > 0);
        }

        public bool isLogged()
        {
            String query = "SELECT status FROM Users WHERE id = " + this.id;
            // The value named count is the status column, so the result is true only when status
            // equals 1.
            int count = int.Parse(db.ExecuteScalar(query).ToString());
            return (count == 1);
        }

        public bool isAdmin()
        {
            // Admin rights depend only on the id being 1.
            return this.id == 1; //id 1 = admin
        }

        public void Logout()
        {
            Users users = new Users();
            
            // For id 1 with an empty password, a message is shown and the status stays unchanged.
            if ((this.id == 1) && (this.password == ""))
            {
                MessageBox.Show(Resource.L290, Resource.L73, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // When Users reports a count of 1, logout is refused and the status stays unchanged.
            if (users.Count() == 1)
            {
                MessageBox.Show(Resource.L291, Resource.L97, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            
            
            // Only the stored row is cleared; this.status in memory keeps its old value.
            String query = "UPDATE Users SET Status = 0 WHERE id =" + this.id;
            this.db.ExecuteNonQuery(query);
        }

        public void Delete()
        {
            String query = "DELETE FROM Users WHERE id = " + this.id;
            this.db.ExecuteNonQuery(query);
        }

        private bool AuthUser()
        {
            PasswordWindow window = new PasswordWindow(Resource.L244, Resource.L285, true, this.password);
            DialogResult result = window.ShowDialog();
            // Any dialog result other than Yes counts as a failed check.
            if (result == DialogResult.Yes)
                return true;
            return false;
        }

        public void ChangePassword()
        {
            PasswordWindow window = new PasswordWindow(Resource.L244, Resource.L73, false, "");
            window.ShowDialog();
            if (window.DialogResult == DialogResult.Yes)
            {
                // Stores the MD5 of the entered text and saves at once; for a user with id -1,
                // Save inserts only the name, so the password is not written.
                this.password = Functions.StringToMD5(window.returnText);
                this.Save();
            }  
        }

        public String WindowInformation()
        {
            // FillLogged overwrites this object's fields with the logged-in row before the title
            // text is built.
            if (this.FillLogged() == true)
            {
                // A user named "admin" is shown with a resource string in place of the name,
                // giving text of the form " (label: name)".
                return " (" + Resource.L278 + ": " + ((this.name == "admin") ? Resource.L275 : this.name) + ")";
            }
            else
                return "";
        }

        public void Save()
        {
            String query;
            if (this.id == -1) //novo usuÃ¡rio
            {
                // Only name is inserted and the new id is not read back, so this.id stays -1 and a
                // second Save inserts another row.
                query = "INSERT INTO Users(name) values('" + EscapeSql(this.name) + "')";
                db.ExecuteNonQuery(query);
            }
            else //editar usuÃ¡rio
            {
                query = "UPDATE Users SET name = '%name', password = '%password', status = %status WHERE id =" + this.id;
                query = query.Replace("%name", EscapeSql(this.name));
                query = query.Replace("%password", EscapeSql(this.password));
                query = query.Replace("%status", this.status.ToString());
                db.ExecuteNonQuery(query);
            }
        }

        private static String EscapeSql(String value)
        {
            // Null becomes an empty string; each single quote is doubled, so it's becomes it''s.
            return (value == null) ? "" : value.Replace("'", "''");
        }
    }
}
