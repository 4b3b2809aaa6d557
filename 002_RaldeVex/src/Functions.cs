/*
 * Static helpers for the forms, which share no state. They look up a code's system through
 * DataBaseManager and save port, baud, bits, parity and weight values to it. They stripe a
 * DataGridView and size its font, hash text to a hex MD5 string, and save the maximized flag in
 * the application settings. fontSizer picks a size from the grid height and then has changeFont
 * apply it.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Drawing;

namespace RaldeVex
{
    class Functions
    {
        #region Podstawowe

        //string
        public static String GetSystem(String code, DataBaseManager db)
        {
            // A null code is treated as empty, and each quote is doubled so the code stays inside
            // the SQL literal; for example O'Neil becomes 'O''Neil'.
            String commandText = "SELECT System FROM GreenLineCodes WHERE Code1 = '" + (code ?? "").Replace("'", "''") + "'";
            DataBaseManager.DataBaseResult result2 = db.DataBaseQuery(commandText, 1);
            // A code that is not in the table has no system.
            return result2.TableLength == 0 ? "" : result2.TableData[0, 0];
        }
        #endregion

        #region Wagi Parametry
        //zapisywanie wag parametrry
        public static void SaveWeightParameters(DataBaseManager db1, Int32 port, Int32 baud, Int32 bits, Int32 parity, Int32 weight)
        { 
            // Only the row with id=1 is updated; the first four values are written as quoted
            // strings and weight as a bare number.
            db1.DataBaseQuery("UPDATE Parameters SET port='" + port.ToString() + "', baud='" + baud.ToString() + "', bits='" + bits.ToString() + "', parity='" + parity.ToString() + "', weight=" + weight + " WHERE id=1", 5);
        }
        #endregion

        #region DataGridColor Dodatek Nazwa
        public static void ColorRows(DataGridView grid)
        {
            foreach (DataGridViewRow dgvr in grid.Rows)
            {
                // The colour depends on each row's index parity: row 0 gets WhiteSmoke, row 1
                // White, row 2 WhiteSmoke again.
                if (dgvr.Index % 2 == 0)
                    dgvr.DefaultCellStyle.BackColor = Color.WhiteSmoke;
                else
                    dgvr.DefaultCellStyle.BackColor = Color.White;
            }
        }
        #endregion
        #region Zmiana Hasla
        //haslo do md5
        public static String StringToMD5(String text)
        {
            // Instantiate MD5CryptoServiceProvider, get bytes for original password and compute hash (encoded password)    
            System.Security.Cryptography.MD5 md5 = System.Security.Cryptography.MD5.Create();
            // convert password string into byte array    
            byte[] bs = System.Text.Encoding.ASCII.GetBytes(text);
            // hash byte array    
            byte[] hs = md5.ComputeHash(bs);
            // Build hex string (hash) by looping through each byte in the array    
            System.Text.StringBuilder res = new System.Text.StringBuilder();
            // The 16 hash bytes each become two uppercase hex digits, giving a 32-character
            // string; ASCII encoding turns any non-ASCII character into '?' before hashing.
            for (int x = 0; x < hs.Length; x++)
            {
                res.Append(hs[x].ToString("X2"));

            }
            return res.ToString();
        }

        #endregion

        #region Wielkosc czcionki dataGridView 
        //ustawienie wielkości czcionki w programie aby zmieściły się wszystkie wyniki w dell i start w zależnosci od wysokisi ekranu
        public static int fontSizer(DataGridView dgv)
        {
            int size = 11;
            // The bands are 60 pixels wide and each bound is exclusive: a height of 500 gives 15,
            // and exactly 300 falls through to 11.
            if (dgv.Size.Height > 600)
                size = 17;
            else if (dgv.Size.Height > 540)
                size = 16;
            else if (dgv.Size.Height > 480)
                size = 15;
            else if (dgv.Size.Height > 420)
                size = 14;
            else if (dgv.Size.Height > 360)
                size = 13;
            else if (dgv.Size.Height > 300)
                size = 12;
            else
                size = 11;
            changeFont(dgv, size);
            return size;
        }

        public static void changeFont(DataGridView dgv, int size)
        {

            // Only Font is set on this style, so ApplyStyle changes each cell's font and keeps its
            // other style settings; rows added after this call are not changed.
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            style.Font = new System.Drawing.Font(dgv.RowTemplate.DefaultCellStyle.Font.FontFamily, size);

            foreach (DataGridViewRow row in dgv.Rows)
            {
                foreach (DataGridViewCell cell in row.Cells)
                {
                    cell.Style.ApplyStyle(style);
                }
            }
        }
        #endregion

        #region Zapis po maximalizacji
        public static void saveMaximize(FormWindowState WindowState)
        {
            // The flag is true only for Maximized, so Minimized and Normal both save false.
            RaldeVex.Properties.all.Default.FormMaximised = (WindowState == FormWindowState.Maximized);
            RaldeVex.Properties.all.Default.Save();
        }
        #endregion
     }

}
