using System.Collections.Generic;
using RaldeVex.Properties;
using System.Drawing;

namespace RaldeVex
{
    class changes11:changesMain
    {

        public const bool beta = false; //if a beta version is released

        public const string program_name = "NEW SYSTEM 21"; //app name used all over the app

        public const bool mainSizeChange = true; //if min size of the main app window should be changed
        public const bool maximize = true; //if the app should start maximized, if yes it should be set to true or if not: false

        public static System.Drawing.Icon icon = Resources.blancoicon; //company icon

        public static System.Drawing.Bitmap front = Resources.blancofrontfull;// front image of the box (while loading the app)
        public static System.Drawing.Bitmap bg = Resources.kryptonbg; // basic box background (can be changed by RTB)

        public static Color smallBoxBg = Color.FromArgb(255, 255, 255);

        public const string name_base = "CP99"; //toner product name
        public const string name_acryl = "CP88"; //toner product2 name
        /// <summary>
        /// This is the material used for calculations, kept apart from the toner product names.
        /// </summary>
        public const string dens_base = "DCarbon"; //the black material, used for calculations
        public const string resignPassColumn = "pass21landedex";
        //language
        public const bool lang_en = true;
        public const bool lang_ru = true;
        public const bool lang_pl = true;
        public const bool lang_fr = true;
        public const bool lang_es = true;
        public const bool lang_de = true;
        public const bool lang_ro = true;
        public const bool lang_pt = true;
        public const string lang_default = "PL";
        public const string lang_default1 = "pl-PL";
        //company info
        public const string info_company = "Dravotia Sp z o.o.";
        public const string info_contact = "Jan Przykładowy";
        public const string info_address = "Przykładowa 1";
        public const string info_city = "Przykładowo";
        public const string info_code = "00-000";
        public const string info_country = "Polska"; // or Poland :)
        public const string info_phone = "+48 00 000 00 00";
        public const string info_state = "Wielkopolska";

        public const string sett_base = "CP99"; //toner 1

        public const string fleet_additive = "002 GL";
        public const string pigmentColumn = "LandeDexCode"; //the name of the code column in the box DBs
        public const string registry_sub = "LandeDex"; //the name of the entry in the registry, should be unique
        /// <summary>
        /// The slow and fast wax codes. The existing comments note which is which, so keep wax1 as
        /// the slow one if these are swapped.
        /// </summary>
        public const string wax1 = "006 GL";//slow wax60
        public const string wax2 = "005 GL";//fast wax30
        /// <summary>
        /// Numeric flip prefixes are used here, where other editions use an empty first prefix and
        /// "89-".
        /// </summary>
        public const string flipstart1 = "94";
        public const string flipstart2 = "97";
        public const string addcustom_akryl = "100 GL";
        public const string addcustom_base = "870 GL";


        //product info

        public const bool prod_info1 = true;

        /// <summary>
        /// Every item list in this edition is empty, so no products, hardeners or thinners are
        /// offered, and the product, hardener and thinner lists start empty.
        /// </summary>
        public static System.Collections.Generic.List<ItemGroup> itemsGroups = new System.Collections.Generic.List<ItemGroup> {
        };

        public static System.Collections.Generic.List<ItemProduct> itemsProducts = new System.Collections.Generic.List<ItemProduct> {
        };

        public static System.Collections.Generic.List<ItemHardener> itemsHardeners = new System.Collections.Generic.List<ItemHardener> {
        };

        public static System.Collections.Generic.List<ItemThinner> itemsThinners = new System.Collections.Generic.List<ItemThinner> {
        };

        /// <summary>
        /// Every name here is empty, yet rows 0 and 1 of prod_infoA1F hold CP88 and CP99 files.
        /// Without names in these slots, those rows have no product label to show under.
        /// </summary>
        public static string[] prod_infoA1 = { "","","","" };

        public static string[,] prod_infoA1F = new string[24, 4];

        /// <summary>
        /// Rebuilds the whole 24-row table on each call and returns the shared static array.
        /// </summary>
        public string[,] giveFirstTable()
        {
            //type A1 product name
            prod_infoA1F[0, 0] = "tds_cp88_landedex.pdf"; prod_infoA1F[0, 1] = "msds_cp88_landedex.pdf"; prod_infoA1F[0, 2] = ""; prod_infoA1F[0, 3] = "";
            prod_infoA1F[1, 0] = "tds_cp99_landedex.pdf"; prod_infoA1F[1, 1] = "msds_cp99_landedex.pdf"; prod_infoA1F[1, 2] = ""; prod_infoA1F[1, 3] = "";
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


        /// <summary>
        /// Header, middle and bottom are all black, while the box and its background are both
        /// white.
        /// </summary>
        public static Color color_header = Color.FromArgb(0, 0, 0); // color of the header
        public static Color color_middle = Color.FromArgb(0, 0, 0); // color of the middle part [between two car images]
        public static Color color_bottom = Color.FromArgb(0, 0, 0); // color of the bottom
        public static Color color_box = Color.FromArgb(255, 255, 255); // color of the product box
        public static Color color_boxbg = Color.FromArgb(255, 255, 255); // color of the product box background
        

        public const bool mixingProducts = true; //allows you to change colors for products (mixing toners, etc.)

        /// <summary>
        /// Set to false, so no density or weight charts are generated automatically. Unlike the
        /// other editions, no dens_pdf file is set here.
        /// </summary>
        public const bool densPDF = false; //generates density and weight charts automatically
    }
}
