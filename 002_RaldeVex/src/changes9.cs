/*
 * Fixed settings for a build that adds contact constants, window-size and mixing-product flags,
 * and four static lists to the usual names, language flags, colors and code strings. The lists are
 * groups, products, hardeners and thinners. Each product entry starts with a number from the two
 * group entries, followed by a count within that group. The hardener and thinner entries start
 * with the same pairs of numbers: hardeners use all nine product pairs, and thinners use seven,
 * lacking (1, 4) and (2, 5). giveFirstTable fills the shared file table at run time.
 */
using RaldeVex.Languages;
using System.Collections.Generic;
using System.Drawing;
namespace RaldeVex
{
    class changes9 : changesMain
    {
        public const bool beta = false;
        public const string program_name = "LandeDex";
        public const bool mainSizeChange = true;
        public const bool maximize = true;
        public const string name_base = "CP99";
        public const string name_acryl = "CP88";
        public const string name_aqua = "";
        public const string resignPassColumn = "pass21landedex";
        public const bool lang_en = true;
        public const bool lang_ru = true;
        public const bool lang_pl = true;
        public const bool lang_fr = true;
        public const bool lang_es = true;
        public const bool lang_de = true;
        public const bool lang_ro = true;
        public const bool lang_pt = true;
        /// <summary>
        /// Polish is the default here, as both a two-letter code and the pl-PL culture name.
        /// </summary>
        public const string lang_default = "PL";
        public const string lang_default1 = "pl-PL";
        /// <summary>
        /// Contact fields, all declared const. Changing any of them requires rebuilding the code
        /// that reads them.
        /// </summary>
        public const string info_company = "Sample Coatings Sp z o.o.";
        public const string info_contact = "Jan Kowalski";
        public const string info_address = "Przykładowa 1";
        public const string info_city = "Przykładowo";
        public const string info_code = "00-000";
        public const string info_country = "Polska";
        public const string info_phone = "+48 (00) 000 00 00";
        public const string info_state = "Wielkopolska";
        public const string sett_base = "CP99 1:1";
        public const string sett_base_zywica = "CP99 2:1";
        public const string fleet_additive = "002 GL";
        public const string pigmentColumn = "LandeDexCode";
        public const bool marketingBlock = true;
        public const string registry_sub = "LandeDex";
        public const string wax1 = "006 GL";
        public const string wax2 = "005 GL";
        public const string flipstart1 = "94";
        public const string flipstart2 = "97";
        public const string addcustom_akryl = "100 GL";
        public const string addcustom_base = "870 GL";
        public const bool prod_info1 = true;
        public const string dens_pdf = "dens_landedex.pdf";
        public const bool mixingProducts = true;

        public static Icon icon = Properties.Resources.landedexico;
        public static Bitmap front = Properties.Resources.landedexfrontfull;
        public static Bitmap bg = Properties.Resources.landedexbg;

        /// <summary>
        /// Opaque colors from three-argument FromArgb: a dark green small-box background and a
        /// light green box color, with white for header, middle and bottom.
        /// </summary>
        public static Color smallBoxBg = Color.FromArgb(0, 115, 46);
        public static Color color_header = Color.FromArgb(255, 255, 255);
        public static Color color_middle = Color.FromArgb(255, 255, 255);
        public static Color color_bottom = Color.FromArgb(255, 255, 255);
        public static Color color_box = Color.FromArgb(98, 227, 95);
        public static Color color_boxbg = Color.Gainsboro;

        /// <summary>
        /// Two groups numbered 1 and 2. Resource.L296 and Resource.L297 are read once, while the
        /// type's static fields are set up.
        /// </summary>
        public static List<ItemGroup> itemsGroups = new List<ItemGroup>
        {
            new ItemGroup(1, Resource.L296),
            new ItemGroup(2, Resource.L297),
        };
        /// <summary>
        /// Nine products. The first number is one of the two group numbers above, and the second
        /// counts up from 1 within that group, so group 1 has four entries and group 2 has five.
        /// </summary>
        public static List<ItemProduct> itemsProducts = new List<ItemProduct>
        {
            new ItemProduct(1, 1, "CP 388", 5, 1.65f),
            new ItemProduct(1, 2, "CP 345", 4, 1.69f),
            new ItemProduct(1, 3, "CP 395", 4, 1.62f),
            new ItemProduct(1, 4, "CP 590", 2, 1.05f),
            new ItemProduct(2, 1, "MS CP 400 SRF", 2, 0.98f),
            new ItemProduct(2, 2, "MS CP 1500", 2, 0.98f),
            new ItemProduct(2, 3, "HS CP 2008", 2, 1.03f),
            new ItemProduct(2, 4, "MS CM10 matt", 2, 1.01f),
            new ItemProduct(2, 5, "CP 2014", 4, 0.99f),
        };
        /// <summary>
        /// Twenty hardener entries keyed by the same number pairs as the products. One pair can
        /// have several entries, for example seven under (2, 1). One name can appear under several
        /// pairs, as CP 285 does under (2, 1), (2, 2) and (2, 4).
        /// </summary>
        public static List<ItemHardener> itemsHardeners = new List<ItemHardener>
        {
            new ItemHardener(1, 1, "CP 216", 0.96f),
            new ItemHardener(1, 1, "CP 217 slow", 1.03f),
            new ItemHardener(1, 2, "CP 216", 0.96f),
            new ItemHardener(1, 2, "CP 217 slow", 1.03f),
            new ItemHardener(1, 3, "CP 295", 1.00f),
            new ItemHardener(1, 4, "CP 245", 0.89f),
            new ItemHardener(1, 4, "CP 240 fast", 0.90f),
            new ItemHardener(2, 1, "CP 297", 0.96f),
            new ItemHardener(2, 1, "CP 288", 0.95f),
            new ItemHardener(2, 1, "CP 296 slow", 0.97f),
            new ItemHardener(2, 1, "CP 282 fast", 0.99f),
            new ItemHardener(2, 1, "CP 286 slow", 1.00f),
            new ItemHardener(2, 1, "CP 218 air dry", 0.96f),
            new ItemHardener(2, 1, "CP 285", 0.99f),
            new ItemHardener(2, 2, "CP 285", 0.99f),
            new ItemHardener(2, 2, "CP 282 fast", 0.99f),
            new ItemHardener(2, 2, "CP 286 slow", 1.00f),
            new ItemHardener(2, 3, "CP 208", 1.01f),
            new ItemHardener(2, 4, "CP 285", 0.99f),
            new ItemHardener(2, 5, "CP 3014", 1.02f),
        };
        /// <summary>
        /// Nineteen thinner entries under the product number pairs. Within an entry the last two
        /// numbers are equal for some pairs, such as (1, 3), and differ for others, such as 20 and
        /// 30 under (1, 1). The 2.5f under (2, 3) shows those parameters accept fractions.
        /// </summary>
        public static List<ItemThinner> itemsThinners = new List<ItemThinner>
        {
            new ItemThinner(1, 1, "CP 040", 0.91f, 20, 30),
            new ItemThinner(1, 1, "CP 041 fast", 0.90f, 20, 30),
            new ItemThinner(1, 1, "CP 070 slow", 0.92f, 20, 30),
            new ItemThinner(1, 1, "CP 075 extra slow", 0.93f, 20, 30),
            new ItemThinner(1, 2, "CP 040", 0.91f, 20, 30),
            new ItemThinner(1, 2, "CP 041 fast", 0.90f, 20, 30),
            new ItemThinner(1, 2, "CP 070 slow", 0.92f, 20, 30),
            new ItemThinner(1, 2, "CP 075 extra slow", 0.93f, 20, 30),
            new ItemThinner(1, 3, "CP 030", 0.85f, 10, 10),
            new ItemThinner(2, 1, "CP 040", 0.91f, 10, 10),
            new ItemThinner(2, 1, "CP 041 fast", 0.90f, 10, 10),
            new ItemThinner(2, 1, "CP 070 slow", 0.92f, 10, 10),
            new ItemThinner(2, 1, "CP 075 extra slow", 0.93f, 10, 10),
            new ItemThinner(2, 2, "CP 040", 0.91f, 20, 30),
            new ItemThinner(2, 2, "CP 041 fast", 0.90f, 20, 30),
            new ItemThinner(2, 2, "CP 070 slow", 0.92f, 20, 30),
            new ItemThinner(2, 2, "CP 075 extra slow", 0.93f, 20, 30),
            new ItemThinner(2, 3, "CP 040", 0.91f, 2.5f, 2.5f),
            new ItemThinner(2, 4, "CP 040", 0.91f, 20, 20),
        };

        /// <summary>
        /// Two names, CP88 then CP99, in the same order as rows 0 and 1 of the table filled by
        /// giveFirstTable.
        /// </summary>
        public static string[] prod_infoA1 = new string[] { "CP88", "CP99", "", "" };
        /// <summary>
        /// A static 24-by-4 table whose cells are all null until giveFirstTable runs.
        /// </summary>
        public static string[,] prod_infoA1F = new string[24,4];
        /// <summary>
        /// Fills every cell of the shared table and returns that same array. A later call writes
        /// these values back over any edits a caller made.
        /// </summary>
        public string[,] giveFirstTable()
        {
            // Rows 0 and 1 each hold two file names in columns 0 and 1, one naming cp88 and the
            // other cp99, in line with the first two entries of prod_infoA1. Columns 2 and 3 of
            // both rows are empty.
            prod_infoA1F[0, 0] = "tds_cp88_landedex.pdf";
            prod_infoA1F[0, 1] = "msds_cp88_landedex.pdf";
            prod_infoA1F[0, 2] = "";
            prod_infoA1F[0, 3] = "";
            prod_infoA1F[1, 0] = "tds_cp99_landedex.pdf";
            prod_infoA1F[1, 1] = "msds_cp99_landedex.pdf";
            prod_infoA1F[1, 2] = "";
            prod_infoA1F[1, 3] = "";
            // Rows 2 to 23 are all empty strings, written so that no cell stays null.
            prod_infoA1F[2, 0] = "";
            prod_infoA1F[2, 1] = "";
            prod_infoA1F[2, 2] = "";
            prod_infoA1F[2, 3] = "";
            prod_infoA1F[3, 0] = "";
            prod_infoA1F[3, 1] = "";
            prod_infoA1F[3, 2] = "";
            prod_infoA1F[3, 3] = "";
            prod_infoA1F[4, 0] = "";
            prod_infoA1F[4, 1] = "";
            prod_infoA1F[4, 2] = "";
            prod_infoA1F[4, 3] = "";
            prod_infoA1F[5, 0] = "";
            prod_infoA1F[5, 1] = "";
            prod_infoA1F[5, 2] = "";
            prod_infoA1F[5, 3] = "";
            prod_infoA1F[6, 0] = "";
            prod_infoA1F[6, 1] = "";
            prod_infoA1F[6, 2] = "";
            prod_infoA1F[6, 3] = "";
            prod_infoA1F[7, 0] = "";
            prod_infoA1F[7, 1] = "";
            prod_infoA1F[7, 2] = "";
            prod_infoA1F[7, 3] = "";
            prod_infoA1F[8, 0] = "";
            prod_infoA1F[8, 1] = "";
            prod_infoA1F[8, 2] = "";
            prod_infoA1F[8, 3] = "";
            prod_infoA1F[9, 0] = "";
            prod_infoA1F[9, 1] = "";
            prod_infoA1F[9, 2] = "";
            prod_infoA1F[9, 3] = "";
            prod_infoA1F[10, 0] = "";
            prod_infoA1F[10, 1] = "";
            prod_infoA1F[10, 2] = "";
            prod_infoA1F[10, 3] = "";
            prod_infoA1F[11, 0] = "";
            prod_infoA1F[11, 1] = "";
            prod_infoA1F[11, 2] = "";
            prod_infoA1F[11, 3] = "";
            prod_infoA1F[12, 0] = "";
            prod_infoA1F[12, 1] = "";
            prod_infoA1F[12, 2] = "";
            prod_infoA1F[12, 3] = "";
            prod_infoA1F[13, 0] = "";
            prod_infoA1F[13, 1] = "";
            prod_infoA1F[13, 2] = "";
            prod_infoA1F[13, 3] = "";
            prod_infoA1F[14, 0] = "";
            prod_infoA1F[14, 1] = "";
            prod_infoA1F[14, 2] = "";
            prod_infoA1F[14, 3] = "";
            prod_infoA1F[15, 0] = "";
            prod_infoA1F[15, 1] = "";
            prod_infoA1F[15, 2] = "";
            prod_infoA1F[15, 3] = "";
            prod_infoA1F[16, 0] = "";
            prod_infoA1F[16, 1] = "";
            prod_infoA1F[16, 2] = "";
            prod_infoA1F[16, 3] = "";
            prod_infoA1F[17, 0] = "";
            prod_infoA1F[17, 1] = "";
            prod_infoA1F[17, 2] = "";
            prod_infoA1F[17, 3] = "";
            prod_infoA1F[18, 0] = "";
            prod_infoA1F[18, 1] = "";
            prod_infoA1F[18, 2] = "";
            prod_infoA1F[18, 3] = "";
            prod_infoA1F[19, 0] = "";
            prod_infoA1F[19, 1] = "";
            prod_infoA1F[19, 2] = "";
            prod_infoA1F[19, 3] = "";
            prod_infoA1F[20, 0] = "";
            prod_infoA1F[20, 1] = "";
            prod_infoA1F[20, 2] = "";
            prod_infoA1F[20, 3] = "";
            prod_infoA1F[21, 0] = "";
            prod_infoA1F[21, 1] = "";
            prod_infoA1F[21, 2] = "";
            prod_infoA1F[21, 3] = "";
            prod_infoA1F[22, 0] = "";
            prod_infoA1F[22, 1] = "";
            prod_infoA1F[22, 2] = "";
            prod_infoA1F[22, 3] = "";
            // Row 23 is the last valid index for an array made with 24 rows.
            prod_infoA1F[23, 0] = "";
            prod_infoA1F[23, 1] = "";
            prod_infoA1F[23, 2] = "";
            prod_infoA1F[23, 3] = "";
            return prod_infoA1F;
        }
    }
}
