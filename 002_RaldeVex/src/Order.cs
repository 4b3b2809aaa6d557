/*
 * Holds one row of the Orders table in public fields and moves it to and from the database through
 * a SQLiteDatabase created with "user", building each SQL statement as text. A new instance
 * carries id -1 until Save inserts it and reads the id back. Fill loads the fields for an id that
 * is already set, while Exist and isClosed look rows up by number instead. GetRecipes and the
 * GetSum methods reach the OrdersRecipes and OrdersRecipeline tables through this order's id.
 */
using System.Data;

namespace RaldeVex
{
    public class Order
    {
        public int id;
        public string number;
        public string client;
        public string registrationNumber;
        public int status;
        public string statusText;
        public string user;
        public string created;
        public int recipesCount;

        /// <summary>
        /// Every Order creates its own SQLiteDatabase instance with the same argument, so none is
        /// shared between objects.
        /// </summary>
        public SQLiteDatabase db = new SQLiteDatabase("user");

        /// <summary>
        /// id -1 marks an order that is not yet saved; Save tests for it to choose INSERT over
        /// UPDATE.
        /// </summary>
        public Order()
        {
            this.id = -1;
            this.number = "";
            this.client = "";
            this.registrationNumber = "";
            this.status = 0;
            this.statusText = "";
            this.user = "";
            this.created = "";
            this.recipesCount = 0;
        }

        /// <summary>
        /// Reads the order whose id is already set. The date comes back day first without seconds,
        /// and the subquery counts the order's OrdersRecipes rows. With no matching row, Rows[0]
        /// throws.
        /// </summary>
        public void Fill()
        {
            string query = "SELECT O.number, O.client, O.registrationNumber, O.status, O.user, strftime('%d-%m-%Y %H:%M',O.created) as created,";
            query += "(SELECT COUNT(*) FROM OrdersRecipes WHERE orderId = O.id) as recipesCount";
            query = query + " FROM Orders O WHERE id = " + id;
            DataTable dtbl = db.GetDataTable(query);

            this.number = dtbl.Rows[0]["number"].ToString();
            this.client = dtbl.Rows[0]["client"].ToString();
            this.registrationNumber = dtbl.Rows[0]["registrationNumber"].ToString();
            this.status = int.Parse(dtbl.Rows[0]["status"].ToString());
            // Status 0 gives the first label and any other value gives the second, while isClosed
            // counts only status 1.
            this.statusText = int.Parse(dtbl.Rows[0]["status"].ToString()) == 0 ? "Otwarte" : "Zamknięte";
            this.user = dtbl.Rows[0]["user"].ToString();
            this.created = dtbl.Rows[0]["created"].ToString();
            this.recipesCount = int.Parse(dtbl.Rows[0]["recipesCount"].ToString());
        }

        public bool Exist()
        {
            string query = "SELECT count(id) FROM Orders WHERE number = '" + Escape(this.number) +"'";
            return (int.Parse(db.ExecuteScalar(query)) > 0);
        }
        /// <summary>
        /// Counts orders numbered this.number that are not numbered orderNumber. With orderNumber
        /// "A1" and number "B2" it finds rows numbered "B2". When the two are equal the result is
        /// always false.
        /// </summary>
        public bool Exist(string orderNumber)
        {
            string query = "SELECT count(id) FROM Orders WHERE number <> '" + Escape(orderNumber) + "' AND number = '" + Escape(this.number) +"'";
            return (int.Parse(db.ExecuteScalar(query)) > 0);
        }
        public bool isClosed()
        {
            string query = "SELECT count(id) FROM Orders WHERE number = '" + Escape(this.number) +"' AND status = 1;";
            return (int.Parse(db.ExecuteScalar(query)) > 0);
        }

        /// <summary>
        /// Removes only the Orders row; OrdersRecipes and OrdersRecipeline rows that point to it
        /// are not touched here.
        /// </summary>
        public void Delete()
        {
            string query = "DELETE FROM Orders WHERE id = " + id;
            db.ExecuteNonQuery(query);
        }

        public int getMaxId()
        {
            string query = "SELECT MAX(id) FROM Orders;";
            return int.Parse(db.ExecuteScalar(query));
        }

        public void Save()
        {
            string query;
            if(id == -1)
            {
                //insert
                query = "INSERT INTO Orders(number,client,registrationNumber,user,created) VALUES";
                query += "(";
                query += "'" + Escape(this.number) + "',";
                query += "'" + Escape(this.client) + "',";
                query += "'" + Escape(this.registrationNumber) + "',";
                query += "'" + Escape(this.user) + "',";
                query += "'" + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "'";
                query += ")";
                db.ExecuteNonQuery(query);
                // The new id is taken as the largest id in Orders, so this must run straight after
                // the insert.
                this.id = getMaxId();
                // Kept in memory day first like Fill's format, but with seconds added.
                this.created = System.DateTime.Now.ToString("dd-MM-yyyy HH:mm:ss");
            }
            else
            {
                //update
                query = "UPDATE Orders SET";
                query = query + " number = '" + Escape(number) + "',";
                query = query + " client = '" + Escape(client) + "',";
                query = query + " registrationNumber = '" + Escape(registrationNumber) + "',";
                // status is written only by UPDATE; the INSERT leaves it to the table's own value.
                query = query + " status = " + this.status + ",";
                query = query + " user = '" + Escape(user) + "'";
                query = query + " WHERE id = " + id;
                db.ExecuteNonQuery(query);
            }
        }

        /// <summary>
        /// Doubles single quotes so the value stays inside its quoted SQL literal, e.g. it's
        /// becomes it''s; null becomes an empty string.
        /// </summary>
        static string Escape(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Each recipe is built with option 1 so its id is set, then filled, which costs two
        /// queries per recipe on top of the id list.
        /// </summary>
        public OrdersRecipe[] GetRecipes()
        {
            string query = "SELECT id FROM OrdersRecipes WHERE orderId = " + this.id;
            DataTable dtbl = db.GetDataTable(query);
            int count = dtbl.Rows.Count;
            OrdersRecipe[] recipes = new OrdersRecipe[count];
            var i = 0;
            foreach(DataRow row in dtbl.Rows) {
                OrdersRecipe recipe = new OrdersRecipe(int.Parse(row["id"].ToString()),1);
                recipe.Fill();
                recipes[i++] = recipe;
            }
            return recipes;
        }

        /// <summary>
        /// TOTAL yields 0.0 rather than NULL when the order has no lines, so float.Parse still gets
        /// a number for an empty order.
        /// </summary>
        public float GetSumPrice()
        {
            string query = "SELECT TOTAL(price) FROM OrdersRecipeline WHERE recipeId in (SELECT id FROM OrdersRecipes WHERE orderId = %id)";
            query = query.Replace("%id", this.id.ToString());
            return float.Parse(db.ExecuteScalar(query));
        }
        public float GetSumWeight()
        {
            string query = "SELECT TOTAL(weight) FROM OrdersRecipeline WHERE recipeId in (SELECT id FROM OrdersRecipes WHERE orderId = %id)";
            query = query.Replace("%id", this.id.ToString());
            return float.Parse(db.ExecuteScalar(query));
        }
        public float GetSumQuantity()
        {
            string query = "SELECT TOTAL(quantity) FROM OrdersRecipeline WHERE recipeId in (SELECT id FROM OrdersRecipes WHERE orderId = %id)";
            query = query.Replace("%id", this.id.ToString());
            return float.Parse(db.ExecuteScalar(query));
        }
    }
}
