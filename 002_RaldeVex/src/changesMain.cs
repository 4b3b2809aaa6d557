/*
 * Holds the default settings that variant classes such as changes5 derive from: mostly
 * compile-time constants, plus static colors, item lists and string grids. Many flags, names and
 * lists are off or empty here, and a variant changes them by redeclaring a member under the same
 * name. Constants and static fields bind to the class named at the use site, and the two table
 * methods are not virtual. So which value a caller gets depends on whether it names changesMain or
 * the derived class. giveFirstTable and giveSecondTable fill shared static grids with empty
 * strings and return them.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace RaldeVex
{
    /// <summary>
    /// Derived classes inherit every member they do not redeclare. An instance is needed only to
    /// call the two table methods, since everything else is static or constant.
    /// </summary>
    class changesMain
    {
		/// <summary>
		/// changes5 does not redeclare these layout values, so they apply unchanged when read
		/// through it.
		/// </summary>
		public const float screenDivider = 2.0F;
		public const int screenType = 1;
		public const int minimumSizeX = 757;
		public const int minimumSizeY = 542;

		/// <summary>
		/// mainTitle, akryl_undercoat and addBrandName are set true in changes5; code that names
		/// changesMain directly keeps reading false.
		/// </summary>
		public const bool mainTitle = false;
        public const bool akryl_undercoat = false;
        public const bool addBrandName = false;
        public const bool marketingBlock = false;
        /// <summary>
        /// These colors are static fields, not readonly, so a run-time assignment changes them for
        /// every reader of that field.
        /// </summary>
        public static Color marketingBlockFontColor = Color.FromArgb(255, 255, 255);
        /// <summary>
        /// SystemColors.Highlight follows the current Windows selection color, not a fixed value.
        /// </summary>
        public static Color SelectionBackColor = SystemColors.Highlight;
        public static Color SelectionForeColor = Color.White;
        public const string program_version = "2.8.2.0";

        /// <summary>
        /// changes5 redeclares none of these six constants.
        /// </summary>
        public const string password1 = "";
        public const string password2 = "";
        public const string password3 = "";
        public const string password4 = "";
        public const string password5 = "";
        public const string password6 = "";
        /// <summary>
        /// changes5 leaves all of these behaviour switches as declared here.
        /// </summary>
        public const bool newTonerInfo = false;
        public const bool reducerSetting = true;
        public const bool stockNegative = false;
        public const bool suffixPrices = false;
        public const bool dryOverflow = true;
        public const bool orders = false;

        /// <summary>
        /// changes5 supplies values for the seven code strings and for name_base and name_acryl;
        /// periodto, name_baseLV and name_aqua stay as declared here.
        /// </summary>
        public const string addcustom_akryl = "";
        public const string addcustom_base = "";
        public const string wax1 = "";
        public const string wax2 = "";
        public const string fleet_additive = "";
        public const string flipstart1 = "";
        public const string flipstart2 = "";
        public const int periodto = 0;
        public const string name_base = "";
        public const string name_baseLV = "";
        public const string name_acryl = "";
        public const string name_aqua = "";

        /// <summary>
        /// Of this group, changes5 redeclares only sett_base and sett_base_zywica.
        /// </summary>
        public const bool systemSetting = true;
        public const bool set_base = true;
        public const bool set_acryllf = true;
        public const string sett_base = "";
        public const string sett_base_zywica = "";
        public const string sett_baseLV = "";
        public const string sett_baseLV_zywica = "";


        public const bool aqua = true;
        public const string resignPassColumn = "pass21";
        public const bool autoZywica = false;
        public const string resign = "";
        /// <summary>
        /// changes5 replaces the header, middle and bottom colors with white but keeps both menu
        /// colors.
        /// </summary>
        public static Color color_mainFormMenu = Color.White;
        public static Color color_mainFormMenuFont = Color.Black;
        public static Color color_header = Color.FromArgb(0, 0, 0);
        public static Color color_middle = Color.FromArgb(0, 0, 0);
        public static Color color_bottom = Color.FromArgb(0, 0, 0);
        public const bool fontSizer = true;
        public const bool colorbox = true;
        public const bool blendable = true;
        /// <summary>
        /// Every language is off by default, so a variant must switch on each one it offers, as
        /// changes5 does for all eight.
        /// </summary>
        public const bool lang_en = false;
        public const bool lang_ru = false;
        public const bool lang_pl = false;
        public const bool lang_fr = false;
        public const bool lang_es = false;
        public const bool lang_de = false;
        public const bool lang_ro = false;
        public const bool lang_pt = false;
        /// <summary>
        /// Each of these contact fields is redeclared with a value in changes5.
        /// </summary>
        public const string info_company = "";
        public const string info_contact = "";
        public const string info_address = "";
        public const string info_city = "";
        public const string info_code = "";
        public const string info_country = "";
        public const string info_phone = "";


        public const string info_state = "";

        public const string pigmentColumnLV = "";
        /// <summary>
        /// changes5 overrides both defaults, with rating false and reducerDensity 0.867.
        /// </summary>
        public const bool rating = true;
        public const float reducerDensity = 0.91F;
        public const bool voc_raport = true;

        public const string dens_base = "D";
        public const string dens_baseLV = "DUrki";

        public const bool customColors = true;

        /// <summary>
        /// changes5 replaces this with a PDF name of its own.
        /// </summary>
        public const string picoto_pdf = "picto.pdf";
        /// <summary>
        /// These lists are empty. changes5 declares its own filled lists under the same names, so
        /// changesMain.itemsProducts stays empty even when that variant is in use.
        /// </summary>
        public static List<ItemProduct> itemsProducts = new List<ItemProduct>();
        public static List<ItemHardener> itemsHardeners = new List<ItemHardener>();
        public static List<ItemThinner> itemsThinners = new List<ItemThinner>();

        /// <summary>
        /// Of the members from here to mixingProducts, changes5 redeclares only dens_pdf, region,
        /// field and mixingProducts.
        /// </summary>
        public const bool imperial = false;
        public const string wax1LV = "";
        public const string wax2LV = "";
        public const string addcustom_baseLV = "";
        public const string dens_pdf = "";
        public const bool densPDF = true;
        public const string dens_pdf_lv = "";
        public const bool region = false;
        public const bool field = false;
        public const bool recipe_ColorSquare = true;
        public const bool mixingProducts = false;

        /// <summary>
        /// All seven flags are off here and true in changes5.
        /// </summary>
        public const bool tree = false;
        public const bool prod_info1 = false;
        public const bool prod_info2 = false;
        public const bool prod_info3 = false;
        public const bool prod_info4 = false;
        public const bool prod_info5 = false;
        public const bool prod_info6 = false;

        /// <summary>
        /// changes5 redeclares only prod_infoA1, so prod_infoA2 to prod_infoA6 read the same
        /// through either class.
        /// </summary>
        public static string[] prod_infoA1 = { "", "", "", "" };
        public static string[] prod_infoA2 = { "", "", "", "" };
        public static string[] prod_infoA3 = { "", "", "", "" };
        public static string[] prod_infoA4 = { "", "", "", "" };
        public static string[] prod_infoA5 = { "", "", "", "" };
        public static string[] prod_infoA6 = { "", "", "", "" };

        /// <summary>
        /// Each cell is null until the table methods fill it. changes5 has its own arrays of the
        /// same shapes, so filling one pair leaves the other untouched.
        /// </summary>
        public static string[,] prod_infoA1F = new string[24, 4];
        public static string[,] prod_infoA1S = new string[2, 16];
        
        /// <summary>
        /// Not virtual, so a changesMain-typed reference runs this version even when the object is
        /// a changes5. It writes an empty string into all 96 cells and returns the static array
        /// itself, so callers share it and each call resets it.
        /// </summary>
        public string[,] giveFirstTable()
        {
            prod_infoA1F[0, 0] = "";
            prod_infoA1F[0, 1] = "";
            prod_infoA1F[0, 2] = "";
            prod_infoA1F[0, 3] = "";

            prod_infoA1F[1, 0] = "";
            prod_infoA1F[1, 1] = "";
            prod_infoA1F[1, 2] = "";
            prod_infoA1F[1, 3] = "";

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

            prod_infoA1F[23, 0] = "";
            prod_infoA1F[23, 1] = "";
            prod_infoA1F[23, 2] = "";
            prod_infoA1F[23, 3] = "";


            return prod_infoA1F;
        }

        /// <summary>
        /// Same pattern for the 2x16 grid: all 32 cells become empty strings, then the shared
        /// static array is returned rather than a copy.
        /// </summary>
        public string[,] giveSecondTable()
        {
            prod_infoA1S[0, 0] = "";
            prod_infoA1S[1, 0] = "";

            prod_infoA1S[0, 1] = "";
            prod_infoA1S[1, 1] = "";

            prod_infoA1S[0, 2] = "";
            prod_infoA1S[1, 2] = "";

            prod_infoA1S[0, 3] = "";
            prod_infoA1S[1, 3] = "";

            prod_infoA1S[0, 4] = "";
            prod_infoA1S[1, 4] = "";

            prod_infoA1S[0, 5] = "";
            prod_infoA1S[1, 5] = "";

            prod_infoA1S[0, 6] = "";
            prod_infoA1S[1, 6] = "";

            prod_infoA1S[0, 7] = "";
            prod_infoA1S[1, 7] = "";

            prod_infoA1S[0, 8] = "";
            prod_infoA1S[1, 8] = "";

            prod_infoA1S[0, 9] = "";
            prod_infoA1S[1, 9] = "";

            prod_infoA1S[0, 10] = "";
            prod_infoA1S[1, 10] = "";

            prod_infoA1S[0, 11] = "";
            prod_infoA1S[1, 11] = "";

            prod_infoA1S[0, 12] = "";
            prod_infoA1S[1, 12] = "";

            prod_infoA1S[0, 13] = "";
            prod_infoA1S[1, 13] = "";

            prod_infoA1S[0, 14] = "";
            prod_infoA1S[1, 14] = "";

            prod_infoA1S[0, 15] = "";
            prod_infoA1S[1, 15] = "";

            return prod_infoA1S;
        }
    }
}
