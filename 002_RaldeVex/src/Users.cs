/*
 * Reads every id from the Users table of the "user" database once, at construction, and wraps each
 * in a User, so list is a snapshot that later table changes do not reach.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace RaldeVex
{
    /// <summary>
    /// The users of the Users table, in id order.
    /// </summary>
    public class Users
    {
        public List<User> list = new List<User>();

        private SQLiteDatabase db = new SQLiteDatabase("user");

        public Users()
        {
            DataTable tbl = db.GetDataTable("SELECT id FROM Users ORDER BY id");
            foreach (DataRow row in tbl.Rows)
            {
                // A non-integer id makes int.Parse throw.
                list.Add(new User(int.Parse(row["id"].ToString())));
            }
        }

        public int Count()
        {
            return list.Count;
        }
    }
}
