/*
 * Supplies the fixed configuration for another branded build: app name, images, language switches
 * and contact text. It also carries a parallel set of members with the suffix LV (name, pigment
 * column, wax and custom-additive codes, density chart), along with product, hardener and thinner
 * lists. Other code reads these const and static members directly. giveFirstTable fills a shared
 * 48-by-4 table of document file names, eight rows per product group, and returns that same array.
 * Each of the six name arrays prod_infoA1 to prod_infoA6 has eight entries, so name index i of
 * group n lines up with table row (n - 1) * 8 + i.
 */
using System.Collections.Generic;
using RaldeVex.Properties;
using System.Drawing;

namespace RaldeVex
{
    /// <summary>
    /// Every member except giveFirstTable is const or static, so settings are read without an
    /// instance.
    /// </summary>
    class changes10: changesMain
    {

        public const bool beta = false;

        public const string program_name = "MotoMix Plus";

        public static System.Drawing.Icon icon = Resources.motomixicon;
        public static System.Drawing.Bitmap front = Resources.motomixfrontfull;
        public static System.Drawing.Bitmap bg = Resources.motomixbg;

        /// <summary>
        /// Opaque RGB 0, 173, 239 for the small box; the main box uses the named WhiteSmoke colour
        /// over a Color.Transparent background with alpha 0.
        /// </summary>
        public static Color smallBoxBg = Color.FromArgb(0, 173, 239);
        public static Color color_box = Color.WhiteSmoke;
        public static Color color_boxbg = Color.Transparent;

        public const bool newTonerInfo = false;
        public const bool suffixPrices = false;
        public const bool addBrandName = true;
        public const string name_base = "Motobase";
        /// <summary>
        /// Each LV-suffixed member in this class sits beside a member of the same name without the
        /// suffix, and the two carry separate values.
        /// </summary>
        public const string name_baseLV = "Motobase LV";
        public const string name_acryl = "Motocryl";
        public const string resignPassColumn = "pass21motomix";
        //language
        public const bool lang_en = true;
        public const bool lang_fr = true;
        public const bool lang_es = true;
        public const string lang_default = "EN";
        /// <summary>
        /// A language-region culture name; its language part matches the two-letter lang_default.
        /// </summary>
        public const string lang_default1 = "en-GB";
        //company info
        public const string info_company = "Renbetra Inc.";
        public const string info_contact = "John Sample";
        public const string info_address = "100 Example Ave.";
        public const string info_city = "Springfield";
        public const string info_code = "00000";
        public const string info_country = "U.S.A.";
        public const string info_phone = "(555) 010-0100";
        public const string info_state = "FL";

        public const string sett_base = "Motobase";
        /// <summary>
        /// Equals the 0.89 density given to every thinner entry below.
        /// </summary>
        public const float reducerDensity = 0.89f;

        public const string pigmentColumn = "AcrylicRenbetraCode";
        public const string pigmentColumnLV = "LowVocCode";

        public const bool marketingBlock = true;

        public const float screenDivider = 2.4f; // grid divider

        public const string fleet_additive = "50-99";
        public const string registry_sub = "MotoMix";
        public const string wax1 = "80-98";
        public const string wax2 = "80-87";
        /// <summary>
        /// Each LV code replaces the leading 80 of its plain counterpart with 8LV and keeps the
        /// rest, e.g. 80-98 and 8LV-98, or 80-11 and 8LV-11 further down.
        /// </summary>
        public const string wax1LV = "8LV-98";
        public const string wax2LV = "8LV-87";
        public const string flipstart1 = "";
        public const string flipstart2 = "89-";
        public const string addcustom_akryl = "50-10";
        public const string addcustom_base = "80-11";
        public const string addcustom_baseLV = "8LV-11";

        /// <summary>
        /// Three products with leading pairs (1, 1), (2, 1) and (2, 2); every hardener and thinner
        /// entry below uses one of these same pairs.
        /// </summary>
        public static System.Collections.Generic.List<ItemProduct> itemsProducts = new System.Collections.Generic.List<ItemProduct> {
        new ItemProduct(1, 1, "45-65 PRIMER", 4, 1.63f),
        new ItemProduct(2, 1, "92-50 CLEAR COAT", 2, 1.02f),
        new ItemProduct(2, 2, "82-50 CLEAR COAT", 2, 1.01f),
      };

        /// <summary>
        /// By leading pair there are six entries under (1, 1), two under (2, 1) and three under (2,
        /// 2). Codes 30-72, 30-82 and 30-62 appear under both (1, 1) and (2, 2) with identical
        /// factors, so each of those codes exists twice with the same value.
        /// </summary>
        public static System.Collections.Generic.List<ItemHardener> itemsHardeners = new System.Collections.Generic.List<ItemHardener> {
        new ItemHardener(1, 1, "30-72", 0.9814f),
        new ItemHardener(1, 1, "30-82", 1.006f),
        new ItemHardener(1, 1, "30-62", 1f),
        new ItemHardener(1, 1, "1001", 0.96f),
        new ItemHardener(1, 1, "1002", 0.992f),
        new ItemHardener(1, 1, "1003", 0.97f),
        new ItemHardener(2, 1, "39-72", 1.02f),
        new ItemHardener(2, 1, "39-82", 1.07f),
        new ItemHardener(2, 2, "30-72", 0.9814f),
        new ItemHardener(2, 2, "30-82", 1.006f),
        new ItemHardener(2, 2, "30-62", 1f),
      };

        /// <summary>
        /// One thinner, 35-20, repeated once for each product pair with the same 0.89 density and
        /// the same trailing 0 and 10.
        /// </summary>
        public static System.Collections.Generic.List<ItemThinner> itemsThinners = new System.Collections.Generic.List<ItemThinner> {
        new ItemThinner(1, 1, "35-20", 0.89f, 0, 10),
        new ItemThinner(2, 1, "35-20", 0.89f, 0, 10),
        new ItemThinner(2, 2, "35-20", 0.89f, 0, 10),
      };

        //product info

        public const bool prod_info1 = true;
        /// <summary>
        /// Six switches numbered like the six name arrays prod_infoA1 to prod_infoA6, and all are
        /// on.
        /// </summary>
        public const bool prod_info2 = true;
        public const bool prod_info3 = true;
        public const bool prod_info4 = true;
        public const bool prod_info5 = true;
        public const bool prod_info6 = true;

        public static string[] prod_infoA1 = { "MOTOBASE 80 LINE", "MOTOBASE LV", "", "", "", "", "", "" };
        /// <summary>
        /// Order matters here: hardener name i has its files in table row 8 + i. For example, index
        /// 3, 30-82, maps to row 11, which holds MSDS 30-82.pdf.
        /// </summary>
        public static string[] prod_infoA2 = { "30-72 HARDENER MS 2:1", "39-72 HARDENER MS 2:1", "39-82 HARDENER HS FAST", "30-82 HARDENER MS FAST", "ELINE 1001 HARDENER", "ELINE 1002 HARDENER", "ELINE 1003 HARDENER SLOW", "" };
        /// <summary>
        /// Name i maps to table row 16 + i, so index 0, 82-40, reaches row 16, which holds both a
        /// TDS and an MSDS file.
        /// </summary>
        public static string[] prod_infoA3 = { "82-40 CLEAR COAT", "82-50 HS CLEAR COAT", "92-50 HS CLEAR COAT", "ELINE 1000 CLEAR", "", "", "", "" };
        /// <summary>
        /// All eight slots are blank, as are the matching table rows 24 to 31.
        /// </summary>
        public static string[] prod_infoA4 = { "", "", "", "", "", "", "", "" };
        public static string[] prod_infoA5 = { "35-20 REDUCER", "35-60 LV REDUCER", "", "", "", "", "", "" };
        public static string[] prod_infoA6 = { "45-05 ADHESION PROMOT", "20-95 UNIVERSAL CLEANER", "", "", "", "", "", "" };

        /// <summary>
        /// 48 rows make six groups of eight. The array is static, so it is one shared array whose
        /// cells stay null until giveFirstTable fills them.
        /// </summary>
        public static string[,] prod_infoA1F = new string[48, 4];

        /// <summary>
        /// Assigns all 192 cells, then returns the shared array itself. Column 0 is filled only in
        /// rows 0, 1 and 16 to 18, column 1 in most named rows, and columns 2 and 3 are empty
        /// strings in every row. A caller editing the returned array alters it for later readers
        /// until the next call rewrites it.
        /// </summary>
        public string[,] giveFirstTable()
        {
            //type A1 product name
            prod_infoA1F[0, 0] = "Motobase 80.pdf"; prod_infoA1F[0, 1] = "MSDS 80 LINE.pdf"; prod_infoA1F[0, 2] = ""; prod_infoA1F[0, 3] = "";
            prod_infoA1F[1, 0] = "MotobaseLVtds.pdf"; prod_infoA1F[1, 1] = "MotobaseLVmsds.pdf"; prod_infoA1F[1, 2] = ""; prod_infoA1F[1, 3] = "";
            prod_infoA1F[2, 0] = ""; prod_infoA1F[2, 1] = ""; prod_infoA1F[2, 2] = ""; prod_infoA1F[2, 3] = "";
            prod_infoA1F[3, 0] = ""; prod_infoA1F[3, 1] = ""; prod_infoA1F[3, 2] = ""; prod_infoA1F[3, 3] = "";
            prod_infoA1F[4, 0] = ""; prod_infoA1F[4, 1] = ""; prod_infoA1F[4, 2] = ""; prod_infoA1F[4, 3] = "";
            prod_infoA1F[5, 0] = ""; prod_infoA1F[5, 1] = ""; prod_infoA1F[5, 2] = ""; prod_infoA1F[5, 3] = "";
            prod_infoA1F[6, 0] = ""; prod_infoA1F[6, 1] = ""; prod_infoA1F[6, 2] = ""; prod_infoA1F[6, 3] = "";
            prod_infoA1F[7, 0] = ""; prod_infoA1F[7, 1] = ""; prod_infoA1F[7, 2] = ""; prod_infoA1F[7, 3] = "";
            //type A1 hardeners
            prod_infoA1F[8, 0] = ""; prod_infoA1F[8, 1] = "MSDS 30-72.pdf"; prod_infoA1F[8, 2] = ""; prod_infoA1F[8, 3] = "";
            prod_infoA1F[9, 0] = ""; prod_infoA1F[9, 1] = "MSDS 39-72.pdf"; prod_infoA1F[9, 2] = ""; prod_infoA1F[9, 3] = "";
            prod_infoA1F[10, 0] = ""; prod_infoA1F[10, 1] = "MSDS 39-82.pdf"; prod_infoA1F[10, 2] = ""; prod_infoA1F[10, 3] = "";
            prod_infoA1F[11, 0] = ""; prod_infoA1F[11, 1] = "MSDS 30-82.pdf"; prod_infoA1F[11, 2] = ""; prod_infoA1F[11, 3] = "";
            prod_infoA1F[12, 0] = ""; prod_infoA1F[12, 1] = "MSDS 1001.pdf"; prod_infoA1F[12, 2] = ""; prod_infoA1F[12, 3] = "";
            prod_infoA1F[13, 0] = ""; prod_infoA1F[13, 1] = "MSDS 1002.pdf"; prod_infoA1F[13, 2] = ""; prod_infoA1F[13, 3] = "";
            prod_infoA1F[14, 0] = ""; prod_infoA1F[14, 1] = "MSDS 1003.pdf"; prod_infoA1F[14, 2] = ""; prod_infoA1F[14, 3] = "";
            prod_infoA1F[15, 0] = ""; prod_infoA1F[15, 1] = ""; prod_infoA1F[15, 2] = ""; prod_infoA1F[15, 3] = "";
            //type A3 top coats
            prod_infoA1F[16, 0] = "TDS 82-40.pdf"; prod_infoA1F[16, 1] = "MSDS 82-40.pdf"; prod_infoA1F[16, 2] = ""; prod_infoA1F[16, 3] = "";
            prod_infoA1F[17, 0] = "TDS 82-50.pdf"; prod_infoA1F[17, 1] = "MSDS 82-50.pdf"; prod_infoA1F[17, 2] = ""; prod_infoA1F[17, 3] = "";
            prod_infoA1F[18, 0] = "TDS 92-50.pdf"; prod_infoA1F[18, 1] = "MSDS 92-50.pdf"; prod_infoA1F[18, 2] = ""; prod_infoA1F[18, 3] = "";
            prod_infoA1F[19, 0] = ""; prod_infoA1F[19, 1] = "MSDS 1000.pdf"; prod_infoA1F[19, 2] = ""; prod_infoA1F[19, 3] = "";
            prod_infoA1F[20, 0] = ""; prod_infoA1F[20, 1] = ""; prod_infoA1F[20, 2] = ""; prod_infoA1F[20, 3] = "";
            prod_infoA1F[21, 0] = ""; prod_infoA1F[21, 1] = ""; prod_infoA1F[21, 2] = ""; prod_infoA1F[21, 3] = "";
            prod_infoA1F[22, 0] = ""; prod_infoA1F[22, 1] = ""; prod_infoA1F[22, 2] = ""; prod_infoA1F[22, 3] = "";
            prod_infoA1F[23, 0] = ""; prod_infoA1F[23, 1] = ""; prod_infoA1F[23, 2] = ""; prod_infoA1F[23, 3] = "";
            //type A4 middlecoat filler
            prod_infoA1F[24, 0] = ""; prod_infoA1F[24, 1] = ""; prod_infoA1F[24, 2] = ""; prod_infoA1F[24, 3] = "";
            prod_infoA1F[25, 0] = ""; prod_infoA1F[25, 1] = ""; prod_infoA1F[25, 2] = ""; prod_infoA1F[25, 3] = "";
            prod_infoA1F[26, 0] = ""; prod_infoA1F[26, 1] = ""; prod_infoA1F[26, 2] = ""; prod_infoA1F[26, 3] = "";
            prod_infoA1F[27, 0] = ""; prod_infoA1F[27, 1] = ""; prod_infoA1F[27, 2] = ""; prod_infoA1F[27, 3] = "";
            prod_infoA1F[28, 0] = ""; prod_infoA1F[28, 1] = ""; prod_infoA1F[28, 2] = ""; prod_infoA1F[28, 3] = "";
            prod_infoA1F[29, 0] = ""; prod_infoA1F[29, 1] = ""; prod_infoA1F[29, 2] = ""; prod_infoA1F[29, 3] = "";
            prod_infoA1F[30, 0] = ""; prod_infoA1F[30, 1] = ""; prod_infoA1F[30, 2] = ""; prod_infoA1F[30, 3] = "";
            prod_infoA1F[31, 0] = ""; prod_infoA1F[31, 1] = ""; prod_infoA1F[31, 2] = ""; prod_infoA1F[31, 3] = "";
            //type A5 reducers
            prod_infoA1F[32, 0] = ""; prod_infoA1F[32, 1] = "MSDS 35-20.pdf"; prod_infoA1F[32, 2] = ""; prod_infoA1F[32, 3] = "";
            prod_infoA1F[33, 0] = ""; prod_infoA1F[33, 1] = "MSDS 35-60.pdf"; prod_infoA1F[33, 2] = ""; prod_infoA1F[33, 3] = "";
            prod_infoA1F[34, 0] = ""; prod_infoA1F[34, 1] = ""; prod_infoA1F[34, 2] = ""; prod_infoA1F[34, 3] = "";
            prod_infoA1F[35, 0] = ""; prod_infoA1F[35, 1] = ""; prod_infoA1F[35, 2] = ""; prod_infoA1F[35, 3] = "";
            prod_infoA1F[36, 0] = ""; prod_infoA1F[36, 1] = ""; prod_infoA1F[36, 2] = ""; prod_infoA1F[36, 3] = "";
            prod_infoA1F[37, 0] = ""; prod_infoA1F[37, 1] = ""; prod_infoA1F[37, 2] = ""; prod_infoA1F[37, 3] = "";
            prod_infoA1F[38, 0] = ""; prod_infoA1F[38, 1] = ""; prod_infoA1F[38, 2] = ""; prod_infoA1F[38, 3] = "";
            prod_infoA1F[39, 0] = ""; prod_infoA1F[39, 1] = ""; prod_infoA1F[39, 2] = ""; prod_infoA1F[39, 3] = "";
            //type A6 cleaners
            prod_infoA1F[40, 0] = ""; prod_infoA1F[40, 1] = "MSDS 45-05.pdf"; prod_infoA1F[40, 2] = ""; prod_infoA1F[40, 3] = "";
            prod_infoA1F[41, 0] = ""; prod_infoA1F[41, 1] = "MSDS 20-95.pdf"; prod_infoA1F[41, 2] = ""; prod_infoA1F[41, 3] = "";
            prod_infoA1F[42, 0] = ""; prod_infoA1F[42, 1] = ""; prod_infoA1F[42, 2] = ""; prod_infoA1F[42, 3] = "";
            prod_infoA1F[43, 0] = ""; prod_infoA1F[43, 1] = ""; prod_infoA1F[43, 2] = ""; prod_infoA1F[43, 3] = "";
            prod_infoA1F[44, 0] = ""; prod_infoA1F[44, 1] = ""; prod_infoA1F[44, 2] = ""; prod_infoA1F[44, 3] = "";
            prod_infoA1F[45, 0] = ""; prod_infoA1F[45, 1] = ""; prod_infoA1F[45, 2] = ""; prod_infoA1F[45, 3] = "";
            prod_infoA1F[46, 0] = ""; prod_infoA1F[46, 1] = ""; prod_infoA1F[46, 2] = ""; prod_infoA1F[46, 3] = "";
            prod_infoA1F[47, 0] = ""; prod_infoA1F[47, 1] = ""; prod_infoA1F[47, 2] = ""; prod_infoA1F[47, 3] = "";

            // Every call returns the same reference, and no copy is made.
            return prod_infoA1F;
        }

        public const bool imperial = true;
        public const string dens_pdf = "dens_motomix.pdf";
        /// <summary>
        /// Follows the LV pairing, sitting beside the plain dens_pdf file name.
        /// </summary>
        public const string dens_pdf_lv = "dens_motomix_lv.pdf";

        public const bool mixingProducts = true;


    }
}
