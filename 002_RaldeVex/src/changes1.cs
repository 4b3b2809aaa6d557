/*
 * Holds the fixed settings for one branded build of the app as public constants and static fields:
 * display name, icon and images, language switches, contact text, product codes, colours, and
 * three lists of product, hardener and thinner entries. Nothing here computes anything, and other
 * code reads these members directly by class name. Const values are copied into the reading code
 * when it compiles, so changing one only reaches code that is rebuilt. The one method,
 * giveFirstTable, fills a shared 24-by-4 table of document file names and hands back that same
 * array, so prod_infoA1F has null cells until it has run.
 */
using System.Collections.Generic;
using RaldeVex.Properties;
using System.Drawing;

namespace RaldeVex
{
    /// <summary>
    /// Every member except giveFirstTable is const or static, so settings can be read without
    /// creating an instance; only the table fill needs one.
    /// </summary>
    class changes1:changesMain
    {

        public const bool beta = false;

        public const string program_name = "E-Line Paint System";

        public const bool mainSizeChange = true;
        public const bool maximize = true;
        public const int screenType = 2;

        public const bool newTonerInfo = true;

        /// <summary>
        /// Static field initializers run no later than the first use of a static field of the
        /// class, so the icon and both images are read from Resources then and shared by every
        /// reader afterwards.
        /// </summary>
        public static System.Drawing.Icon icon = Resources.elineico;

        public static System.Drawing.Bitmap front = Resources.elinefrontfull;// front image of the box (while loading the app)
        public static System.Drawing.Bitmap bg = Resources.kryptonbg; // basic box background (can be changed by RTB)


        public const string name_base = "E-Line basecoat";
        public const string resignPassColumn = "pass21eline";
        /// <summary>
        /// Three-argument FromArgb gives an opaque colour, so (0, 0, 0) is solid black.
        /// </summary>
        public static System.Drawing.Color marketingBlockFontColor = Color.FromArgb(0, 0, 0);
        //language
        public const bool lang_en = true;
        public const bool lang_fr = true;
        public const bool lang_es = true;
        public const string lang_default = "EN";
        /// <summary>
        /// A language-region culture name in the form CultureInfo accepts; its language part
        /// matches the two-letter code in lang_default.
        /// </summary>
        public const string lang_default1 = "en-US";
        //company info
        public const string info_company = "Renbetra Inc.";
        public const string info_contact = "John Sample";
        public const string info_address = "100 Example Ave.";
        public const string info_city = "Springfield";
        public const string info_code = "00000";
        public const string info_country = "U.S.A.";
        public const string info_phone = "(555) 010-0100";
        public const string info_state = "FL";

        public const bool set_base = false;
        public const bool set_acryllf = false;
        public const string sett_base_zywica = "E-Line basecoat";
        public const bool autoZywica = true;
        public const string resign = "1550";
        /// <summary>
        /// Same figure as the density given to the single thinner entry below, 0.89.
        /// </summary>
        public const float reducerDensity = 0.89f;

        public const string pigmentColumn = "AcrylicRenbetraCode";

        public const bool marketingBlock = true;
        /// <summary>
        /// Opaque RGB 247, 143, 30; the box background beside it is Color.Transparent, whose alpha
        /// is 0.
        /// </summary>
        public static Color color_box = Color.FromArgb(247, 143, 30);
        public static Color color_boxbg = Color.Transparent;

        public static Color smallBoxBg = Color.FromArgb(255, 255, 255);

        public const string fleet_additive = "50-99";
        public const string registry_sub = "Eline";
        public const string wax1 = "80-98";
        public const string wax2 = "80-87";
        public const string flipstart1 = "";
        public const string flipstart2 = "89-";
        public const string addcustom_akryl = "50-10";
        public const string addcustom_base = "80-11";

        /// <summary>
        /// A single entry; its leading pair (2, 1) is also the pair carried by every hardener and
        /// thinner entry below.
        /// </summary>
        public static System.Collections.Generic.List<ItemProduct> itemsProducts = new System.Collections.Generic.List<ItemProduct> {
        new ItemProduct(2, 1, "E-Line 1000 CLEAR COAT", 2, 1f),
      };

        /// <summary>
        /// All three hardeners share the pair (2, 1) and differ only in code and in their last
        /// factor, which runs from 0.96 to 0.992.
        /// </summary>
        public static System.Collections.Generic.List<ItemHardener> itemsHardeners = new System.Collections.Generic.List<ItemHardener> {
        new ItemHardener(2, 1, "1001", 0.96f),
        new ItemHardener(2, 1, "1002", 0.992f),
        new ItemHardener(2, 1, "1003", 0.97f),
      };

        public static System.Collections.Generic.List<ItemThinner> itemsThinners = new System.Collections.Generic.List<ItemThinner> {
        new ItemThinner(2, 1, "35-20", 0.89f, 0, 10),
      };

        //product info

        public const bool prod_info1 = true;

        /// <summary>
        /// Four name slots, with only the first one filled.
        /// </summary>
        public static string[] prod_infoA1 = { "E-Line Basecoat System", "", "", "" };

        /// <summary>
        /// Static, so every instance and every caller share one array; until giveFirstTable runs,
        /// all 96 cells hold null, the default for a new string array.
        /// </summary>
        public static string[,] prod_infoA1F = new string[24, 4];

        /// <summary>
        /// Assigns every cell of the shared table and returns the same array, not a copy. A caller
        /// that edits the result changes what the next reader sees, and a later call resets the
        /// cells to these values. Rows come in blocks of eight per product group, and columns 0 to
        /// 3 hold file names, with empty strings where a row has no file. In this table only cell
        /// [0, 0] names a file.
        /// </summary>
        public string[,] giveFirstTable()
        {
            //type A1 product name
            prod_infoA1F[0, 0] = "ElineBasecoat.pdf"; prod_infoA1F[0, 1] = ""; prod_infoA1F[0, 2] = ""; prod_infoA1F[0, 3] = "";
            prod_infoA1F[1, 0] = ""; prod_infoA1F[1, 1] = ""; prod_infoA1F[1, 2] = ""; prod_infoA1F[1, 3] = "";
            prod_infoA1F[2, 0] = ""; prod_infoA1F[2, 1] = ""; prod_infoA1F[2, 2] = ""; prod_infoA1F[2, 3] = "";
            prod_infoA1F[3, 0] = ""; prod_infoA1F[3, 1] = ""; prod_infoA1F[3, 2] = ""; prod_infoA1F[3, 3] = "";
            prod_infoA1F[4, 0] = ""; prod_infoA1F[4, 1] = ""; prod_infoA1F[4, 2] = ""; prod_infoA1F[4, 3] = "";
            prod_infoA1F[5, 0] = ""; prod_infoA1F[5, 1] = ""; prod_infoA1F[5, 2] = ""; prod_infoA1F[5, 3] = "";
            prod_infoA1F[6, 0] = ""; prod_infoA1F[6, 1] = ""; prod_infoA1F[6, 2] = ""; prod_infoA1F[6, 3] = "";
            prod_infoA1F[7, 0] = ""; prod_infoA1F[7, 1] = ""; prod_infoA1F[7, 2] = ""; prod_infoA1F[7, 3] = "";
            //type A1 hardeners
            prod_infoA1F[8, 0] = ""; prod_infoA1F[8, 1] = ""; prod_infoA1F[8, 2] = ""; prod_infoA1F[8, 3] = "";
            prod_infoA1F[9, 0] = ""; prod_infoA1F[9, 1] = ""; prod_infoA1F[9, 2] = ""; prod_infoA1F[9, 3] = "";
            prod_infoA1F[10, 0] = ""; prod_infoA1F[10, 1] = ""; prod_infoA1F[10, 2] = ""; prod_infoA1F[10, 3] = "";
            prod_infoA1F[11, 0] = ""; prod_infoA1F[11, 1] = ""; prod_infoA1F[11, 2] = ""; prod_infoA1F[11, 3] = "";
            prod_infoA1F[12, 0] = ""; prod_infoA1F[12, 1] = ""; prod_infoA1F[12, 2] = ""; prod_infoA1F[12, 3] = "";
            prod_infoA1F[13, 0] = ""; prod_infoA1F[13, 1] = ""; prod_infoA1F[13, 2] = ""; prod_infoA1F[13, 3] = "";
            prod_infoA1F[14, 0] = ""; prod_infoA1F[14, 1] = ""; prod_infoA1F[14, 2] = ""; prod_infoA1F[14, 3] = "";
            prod_infoA1F[15, 0] = ""; prod_infoA1F[15, 1] = ""; prod_infoA1F[15, 2] = ""; prod_infoA1F[15, 3] = "";
            //type A3 top coats
            prod_infoA1F[16, 0] = ""; prod_infoA1F[16, 1] = ""; prod_infoA1F[16, 2] = ""; prod_infoA1F[16, 3] = "";
            prod_infoA1F[17, 0] = ""; prod_infoA1F[17, 1] = ""; prod_infoA1F[17, 2] = ""; prod_infoA1F[17, 3] = "";
            prod_infoA1F[18, 0] = ""; prod_infoA1F[18, 1] = ""; prod_infoA1F[18, 2] = ""; prod_infoA1F[18, 3] = "";
            prod_infoA1F[19, 0] = ""; prod_infoA1F[19, 1] = ""; prod_infoA1F[19, 2] = ""; prod_infoA1F[19, 3] = "";
            prod_infoA1F[20, 0] = ""; prod_infoA1F[20, 1] = ""; prod_infoA1F[20, 2] = ""; prod_infoA1F[20, 3] = "";
            prod_infoA1F[21, 0] = ""; prod_infoA1F[21, 1] = ""; prod_infoA1F[21, 2] = ""; prod_infoA1F[21, 3] = "";
            prod_infoA1F[22, 0] = ""; prod_infoA1F[22, 1] = ""; prod_infoA1F[22, 2] = ""; prod_infoA1F[22, 3] = "";
            prod_infoA1F[23, 0] = ""; prod_infoA1F[23, 1] = ""; prod_infoA1F[23, 2] = ""; prod_infoA1F[23, 3] = "";

            return prod_infoA1F;
        }

        public const bool imperial = true;
        public const string dens_pdf = "dens_eline.pdf";

        public const bool mixingProducts = true;


    }
}
