/*
 * Represents one OrdersRecipes row, with its OrdersRecipeline lines held in the DataTable
 * recipeline. The constructor's option decides which id it receives: option 1 for an existing
 * recipe that Fill then loads, option 2 for a new recipe under an order that Save inserts. Save
 * writes the recipe, reads back its id, and then writes every line against that id. The GetSum
 * methods total the lines by the same id.
 */
using System.Data;

namespace RaldeVex
{
    public class OrdersRecipe
    {
        /// <summary>
        /// Private and 0 unless option 1 or Save sets it; Fill and the sums query by it.
        /// </summary>
        int id;
        public int orderId;
        public string name;
        public string system;
        public string recipeHistory;
        public string user;
        public string created;

        public DataTable recipeline;

        public SQLiteDatabase db = new SQLiteDatabase("user");

        /// <summary>
        /// Any option other than 1 or 2 sets neither id, and created stays null until Fill.
        /// </summary>
        public OrdersRecipe(int id, int option)
        {
            if(option == 1)
                this.id = id; 
            else if(option == 2)
                this.orderId = id;

            this.name = "";
            this.system = "";
            this.recipeHistory = "";
            this.user = "";
        } 

        public void Fill()
        {
            string query = "SELECT orderId, name, system, recipeHistory, user, strftime('%d-%m-%Y %H:%M',created) as created";
                   query = query + " FROM OrdersRecipes WHERE id = " + id;
            DataTable dtbl = db.GetDataTable(query);

            this.orderId = int.Parse(dtbl.Rows[0]["orderId"].ToString());
            this.name = dtbl.Rows[0]["name"].ToString();
            this.system = dtbl.Rows[0]["system"].ToString();
            // Only the text before the first space is kept: "R12 rev" becomes "R12", and an empty
            // value stays empty.
            string[] cutStr = dtbl.Rows[0]["recipeHistory"].ToString().Split(' ');
            this.recipeHistory = cutStr[0];
            this.user = dtbl.Rows[0]["user"].ToString();
            this.created = dtbl.Rows[0]["created"].ToString();

            // Loads the lines with the columns that AddRecipe in OrderPrinter and InsertRecipeline
            // read.
            query = "SELECT name, weight, quantity, difference, price";
            query = query + " FROM OrdersRecipeline WHERE recipeId = " + id;
            this.recipeline = db.GetDataTable(query);
        }
        /// <summary>
        /// recipeline must be set before Save. The recipe row is inserted first so that the lines
        /// can carry its id.
        /// </summary>
        public void Save()
        {
            InsertRecipe();
            // The new id is taken as the largest id in OrdersRecipes, straight after the insert.
            this.id = GetMaxId();
            InsertRecipeline();
        }
        void InsertRecipe()
        {
            string query = "INSERT INTO OrdersRecipes(orderId, name, system, recipeHistory, user, created) VALUES";
                   query += "(";
                   query += this.orderId + ",";
                   query += "'" + Escape(this.name) + "',";
                   query += "'" + Escape(this.system) + "',";
                   query += "'" + Escape(this.recipeHistory) + "',";
                   query += "'" + Escape(this.user) + "',";
                   query += "'" + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "'";
                   query += ")";
            db.ExecuteNonQuery(query);
        }
        void InsertRecipeline()
        {
            string query = "";
            string itemQuery = "";
            // All line inserts are joined into one string and run in a single call; with no lines,
            // an empty string is passed.
            foreach (DataRow row in this.recipeline.Rows) {
                itemQuery = "INSERT INTO OrdersRecipeline(recipeId, name, weight, quantity, difference, price) VALUES(%id,'%name',%weight,%quantity,%difference,%price);";
                itemQuery = itemQuery.Replace("%id", this.id.ToString());
                itemQuery = itemQuery.Replace("%name", Escape(row["name"].ToString()));
                // Numbers go in unquoted, and a comma decimal separator from the current culture
                // is swapped for a dot: 1,5 becomes 1.5.
                itemQuery = itemQuery.Replace("%weight", row["weight"].ToString().Replace(',','.'));
                itemQuery = itemQuery.Replace("%quantity", row["quantity"].ToString().Replace(',','.'));
                itemQuery = itemQuery.Replace("%difference", row["difference"].ToString().Replace(',','.'));
                itemQuery = itemQuery.Replace("%price", row["price"].ToString().Replace(',','.'));
                query += itemQuery;
            }
            db.ExecuteNonQuery(query);
        }

        static string Escape(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        public int GetMaxId()
        {
            string query = "SELECT MAX(id) FROM OrdersRecipes;";
            return int.Parse(db.ExecuteScalar(query));
        }

        public float GetSumWeight()
        {
            // TOTAL gives 0.0 for a recipe without lines, so float.Parse always receives a number.
            string query = "SELECT TOTAL(weight) FROM OrdersRecipeline WHERE recipeId = %id";
            query = query.Replace("%id", this.id.ToString());
            return float.Parse(db.ExecuteScalar(query));
        }
        public float GetSumQuantity()
        {
            string query = "SELECT TOTAL(quantity) FROM OrdersRecipeline WHERE recipeId = %id";
            query = query.Replace("%id", this.id.ToString());
            return float.Parse(db.ExecuteScalar(query));
        }
        public float GetSumPrice()
        {
            string query = "SELECT TOTAL(price) FROM OrdersRecipeline WHERE recipeId = %id";
            query = query.Replace("%id", this.id.ToString());
            return float.Parse(db.ExecuteScalar(query));
        }
    }
}
