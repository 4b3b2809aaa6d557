/*
 * Describes one toner line of a paint recipe and looks up its color, wax share and density from
 * the DB database. Amount can hide the wax share: it reads the raw amount through
 * WaxPercentFromToner, which calls GetWaxValue once and caches the result. GetTonerColor and
 * GetTonerDensity pick their query from the `all.Default` setting flags. Recipe lines are written
 * to and deleted from DB1, while lookups read from DB.
 */
using System;
using System.Drawing;
using System.Linq;
using RaldeVex.Properties;

namespace RaldeVex.Customs
{
    public class Toner
    {
        #region Fields

        /// <summary>
        /// -1 means the wax share has not been looked up yet; GetWaxValue stores its result here,
        /// so the query runs at most once per instance.
        /// </summary>
        private float _waxValue = -1;
        /// <summary>
        /// Starts at 1 and is replaced on each GetTonerDensity call.
        /// </summary>
        private float _density = 1;
        private float _amount;
        #endregion Fields

        #region Properties
        public int Line { get; set; }
        public string ProfixCode { get; set; }
        public string AcrylicCode { get; set; }
        public float Amount
        {
            get
            {
                // With the flag set, the wax share is taken off the raw amount. For example, a raw
                // amount of 100 with a share of 0.25 gives 75. The setter always stores the raw
                // value.
                if (IsWaxCalculated)
                    return _amount * (1 - WaxPercentFromToner);
                return _amount;
            }
            set { _amount = value; }
        }
        public float ClearAmount { get { return _amount; } }
        public float Cost { get; set; }
        public float Price { get; set; }
        public float WaxPercentFromToner
        {
            get
            {
                if (_waxValue == -1)
                    return GetWaxValue();

                return _waxValue;
            }
        }
        /// <summary>
        /// Uses the raw amount, so 100 × 0.25 = 25 here. Added to the reduced Amount of 75, this
        /// gives back the raw 100.
        /// </summary>
        public float WaxAmountFromToner { get { return WaxPercentFromToner * _amount; } }
        public bool IsWaxCalculated { get; set; }
        public TonerSystem System { get; private set; }
        public string SystemMain { get; private set; }

        //Database
        public static DataBaseManager DB1 { get; set; }
        public static DataBaseManager DB { get; set; }
        #endregion Properties

        public Toner(string profixCode, string acrylicCode, float amount, float cost, float price)
        {
            ProfixCode = profixCode;
            AcrylicCode = acrylicCode;
            Amount = amount;
            Cost = cost;
            Price = price;
            Line = 0;
            IsWaxCalculated = false;
            // GL10 gives Motobase and CP99. An empty code passes both tests, so the second block
            // leaves Motocryl and CP88. Any other code leaves System at its enum default and
            // SystemMain null.
            if (ProfixCode == "GL10" || ProfixCode == "")
            {
                System = TonerSystem.Motobase;
                SystemMain = "CP99";
            }
            if (ProfixCode == "")
            {
               System = TonerSystem.Motocryl;
               SystemMain = "CP88";
            }
        }

        private static string Escape(string value)
        {
            // Doubles single quotes so the value can sit inside a quoted SQL literal. Null is
            // returned as null.
            return value == null ? null : value.Replace("'", "''");
        }

        public object[] GetToner()
        {
            // Builds a six-slot row whose second slot is an empty string. Amount here is the
            // wax-adjusted value.
            return new object[] { ProfixCode, "", AcrylicCode, Amount, Cost, Price };
        }

        public Color GetTonerColor()
        {
            DataBaseManager.DataBaseResult result = new DataBaseManager.DataBaseResult();
            // If flags from both groups are set, the second query wins. If neither is set, the
            // result stays empty and Color.Empty is returned.
            if (all.Default.basecoat || all.Default.zywica)
            {
                result = DB.DataBaseQuery("select M.Mixing, M.Color, M.VOC from MixRGB M,GreenLineCodes A where M.Mixing=A.Code1 and A.GreenLineCode='" + Escape(AcrylicCode) + "'",
                     3);
            }
            if (all.Default.lv || all.Default.zywicaLV)
            {
                result = DB.DataBaseQuery("select M.Mixing, M.Color, M.VOC from MixRGB M,GreenLineCodes A where M.Mixing=A.Code1 and A.='" + Escape(AcrylicCode) + "'", 3);
            }

            Color err = Color.Empty;

            if (result.TableLength > 0)
            {
                // The color column holds "r|g|b", so "255|0|0" gives red. Any other part count
                // returns Color.Empty, and int.Parse throws on non-numeric parts.
                string[] rgb = result.TableData[0, 1].Split('|');
                if (rgb.Length != 3)
                    return err;

                err = Color.FromArgb(int.Parse(rgb[0]), int.Parse(rgb[1]), int.Parse(rgb[2]));
                return err;
            }

            return err;
        }

        public float GetWaxValue()
        {
            if (_waxValue != -1)
                return _waxValue;
            DataBaseManager.DataBaseResult err = DB.DataBaseQuery("Select Mixingcolor.aaa From Mixingcolor Where Mixingcolor.Code1 ='" + Escape(AcrylicCode) + "'", 1);
            float res = 0;
            // A code with no Mixingcolor row, such as the reducer, has no wax value.
            string wax = err.TableLength == 0 ? "" : err.TableData[0, 0];
            // The stored text is matched literally, with a comma as the decimal mark. Any
            // unmatched value leaves the share at 0, and that 0 is cached too.
            if (wax == "0") res = 0.25f;
            if (wax == "0,01") res = 0.25f;
            if (wax == "0,012") res = 0.21f;
            if (wax == "0,018") res = 0.21f;
            _waxValue = res;
            return _waxValue;
        }

        public void RemoveFromDatabase(int recipeID)
        {
            DB1.DataBaseQuery("DELETE FROM CustomRecipeline WHERE RecipeID=" + recipeID + " AND Code='" + Escape(AcrylicCode) + "'", 0);
        }

        public void SynchronizeWithDatabase(int recipeID, int line)
        {
            // Writes the raw amount, not the wax-adjusted one. A comma decimal such as 12,5
            // becomes 12.5.
            DB1.DataBaseQuery("INSERT INTO CustomRecipeline VALUES (" + recipeID + ", " + line + ", '" + Escape(AcrylicCode) + "', " + _amount.ToString().Replace(',', '.') + ")",
                0);
        }

        public float GetTonerDensity()
        {
            string query = "";
            // The replacement code stays on the instance, so later color, wax and database calls
            // use it too.
            if ("" == AcrylicCode)
                AcrylicCode = "konwerter 2:1";
            if (all.Default.basecoat || all.Default.zywica)
            {
                query = "SELECT D.D FROM Density D,GreenLineCodes A WHERE A.GreenLineCode='" + Escape(AcrylicCode) + "' and D.Color=A.Code1 and A.System='" + SystemMain + "'";
            }

            if (all.Default.lv || all.Default.zywicaLV)
            {
                query = "SELECT D.DUrki FROM Density D,GreenLineCodes A WHERE A.='" + Escape(AcrylicCode) + "' and D.Color=A.Code1 and A.System='" + SystemMain + "'";
            }
            DataBaseManager.DataBaseResult err = DB.DataBaseQuery(query, 1);
            // No rows or unparsable text both fall back to a density of 1.
            try
            {
                _density = float.Parse(err.TableData[0, 0]);
            }
            catch
            {
                _density = 1;
            }
            return _density;
        }
    }
}
