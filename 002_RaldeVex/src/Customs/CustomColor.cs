/*
 * Holds one custom colour and reads and writes its rows in the user database through the static
 * DB1. Every instance shares DB1, and it must be set before any database method runs.
 * GetColorRecipes gives the colour's recipe ids. LoadToners fills TonerList from one recipe's
 * lines, RecalculateToners scales those toners to a quantity, and GetWaxToner sums their wax
 * share. Each insert returns its new row id through last_insert_rowid, so the id must be read
 * right after that insert.
 */
using System;
using System.Collections.Generic;

namespace RaldeVex.Customs
{
    /// <summary>
    /// A custom colour of the user database: its CustomColor row, its recipes (CustomRecipe) and
    /// the toners of the recipe loaded (CustomRecipeline).
    /// </summary>
    public class CustomColor
    {
        public int ColorID { get; set; }
        public string MFG { get; set; }
        public string ColorCode { get; set; }
        public string ColorName { get; set; }
        public string OtherInfo { get; set; }
        public string Year1 { get; set; }
        public string Year2 { get; set; }
        public string Remark { get; set; }
        public string Sys { get; set; }
        public bool IsWaxCalculated { get; set; }
        public bool Modified { get; set; }
        /// <summary>
        /// Only the constructor assigns the list, so it is never null; LoadToners clears and
        /// refills it in place.
        /// </summary>
        public List<Toner> TonerList { get; private set; }

        /// <summary>
        /// Static, so one connection serves every colour. ProgramMainForm sets it on each search,
        /// and a database method called while it is null throws a NullReferenceException.
        /// </summary>
        public static DataBaseManager DB1 { get; set; }

        public CustomColor(int colorID, string mfg, string colorCode, string colorName, string otherInfo, string year1, string year2, string remark, string sys)
        {
            ColorID = colorID;
            MFG = mfg;
            ColorCode = colorCode;
            ColorName = colorName;
            OtherInfo = otherInfo;
            Year1 = year1;
            Year2 = year2;
            Remark = remark;
            Sys = sys;
            TonerList = new List<Toner>();
        }

        /// <summary>
        /// The grid row: id, brand, code, name, other info, year from, year to, remark, system.
        /// </summary>
        public object[] GetCustomColor()
        {
            return new object[] { ColorID, MFG, ColorCode, ColorName, OtherInfo, Year1, Year2, Remark, Sys };
        }

        public int InsertIntoDatabase()
        {
            // The two years are stored joined in one Year column, so "2005" and "2010" become
            // "2005/2010", and the wax flag is stored as 1 or 0. ColorID is not written because
            // the database assigns it.
            DB1.DataBaseQuery("INSERT INTO CustomColor (Brandcode, Colorcode, Name, OtherInfo, Year, Remark, Wax, Sys) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6, @p7)", 0,
                MFG, ColorCode, ColorName, OtherInfo, Year1 + "/" + Year2, Remark, IsWaxCalculated ? 1 : 0, Sys);
            // The new id is returned, not stored, so this object's ColorID keeps its old value
            // unless the caller sets it.
            return LastInsertedID();
        }

        public int CreateRecipeForColor()
        {
            DB1.DataBaseQuery("INSERT INTO CustomRecipe (ColorID) VALUES (@p0)", 0, ColorID);
            return LastInsertedID();
        }

        private static int LastInsertedID()
        {
            // last_insert_rowid holds the latest insert on this connection, so another insert on
            // DB1 in between would return that row's id instead.
            return Int32.Parse(DB1.DataBaseQuery("SELECT last_insert_rowid()", 1).TableData[0, 0]);
        }

        /// <summary>
        /// The colour's RecipeIDs, or null when it has none.
        /// </summary>
        public int[] GetColorRecipes()
        {
            DataBaseManager.DataBaseResult result = DB1.DataBaseQuery("SELECT RecipeID FROM CustomRecipe WHERE ColorID=@p0 ORDER BY RecipeID", 1, ColorID);
            // Returns null, not an empty array, when there is no recipe, so callers must check for
            // null; the ids come in ascending order.
            if (result.TableLength == 0)
                return null;
            int[] recipes = new int[result.TableLength];
            for (int i = 0; i < result.TableLength; i++)
                recipes[i] = Int32.Parse(result.TableData[i, 0]);
            return recipes;
        }

        public void LoadToners(int recipeID)
        {
            // Clearing first makes a second load replace the toners instead of adding to them.
            TonerList.Clear();
            DataBaseManager.DataBaseResult result = DB1.DataBaseQuery("SELECT Code, Weight, Line FROM CustomRecipeline WHERE RecipeID=@p0 ORDER BY Line", 3, recipeID);
            for (int i = 0; i < result.TableLength; i++)
            {
                // The weight is parsed with the current culture's number format.
                Toner toner = new Toner(Sys, result.TableData[i, 0], float.Parse(result.TableData[i, 1]), 0, 0);
                toner.Line = Int32.Parse(result.TableData[i, 2]);
                TonerList.Add(toner);
            }
        }

        /// <summary>
        /// Scales the toners so that the recipe makes quantity litres: a toner's grams / 1000 over
        /// its density (kg/l) are its litres.
        /// </summary>
        public void RecalculateToners(float quantity)
        {
            float litres = 0;
            foreach (Toner toner in TonerList)
                litres += toner.ClearAmount / 1000f / toner.GetTonerDensity();
            // An empty list or all-zero amounts give 0 litres. Returning here avoids dividing by
            // zero and leaves each Amount as it was.
            if (litres == 0)
                return;
            // With quantity 1.4 and 0.7 litres the factor is 2, so the toners become 1000 g and
            // 500 g. Each call scales from ClearAmount, so repeated calls do not compound.
            float factor = quantity / litres;
            foreach (Toner toner in TonerList)
                toner.Amount = toner.ClearAmount * factor;
        }

        public void UpdateWAX()
        {
            DB1.DataBaseQuery("UPDATE CustomColor SET Wax=@p0 WHERE ColorID=@p1", 0, IsWaxCalculated ? 1 : 0, ColorID);
        }

        /// <summary>
        /// The wax row of the toner grid: the wax toner with the toners' wax share as its amount.
        /// </summary>
        public object[] GetWaxToner()
        {
            string waxToner = "";
            if (Properties.all.Default.basecoat || Properties.all.Default.zywica)
                waxToner = "005 GL";
            // This test runs last, so lv or zywicaLV clears the toner code even when basecoat or
            // zywica set it.
            if (Properties.all.Default.lv || Properties.all.Default.zywicaLV)
                waxToner = "";
            float wax = 0;
            foreach (Toner toner in TonerList)
                wax += toner.WaxAmountFromToner;
            // The code sits at index 2 and the wax is boxed as a float at indexes 3 and 6.
            // FillRecipe casts wax[2] to string and unboxes wax[3] as float, so these types must
            // stay as they are.
            return new object[] { waxToner, "", waxToner, wax, 0f, 0f, wax };
        }

        public void RemoveFromDatabase()
        {
            // Recipe lines are deleted first because their subquery finds them through
            // CustomRecipe; if the recipes went first, the lines would have nothing left to match
            // and would stay behind.
            DB1.DataBaseQuery("DELETE FROM CustomRecipeline WHERE RecipeID IN (SELECT RecipeID FROM CustomRecipe WHERE ColorID=@p0)", 0, ColorID);
            DB1.DataBaseQuery("DELETE FROM CustomRecipe WHERE ColorID=@p0", 0, ColorID);
            DB1.DataBaseQuery("DELETE FROM CustomColor WHERE ColorID=@p0", 0, ColorID);
        }
    }
}
