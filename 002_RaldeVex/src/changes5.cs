/*
 * Supplies one variant's settings by deriving from changesMain and redeclaring many of its
 * constants, static fields and both table methods with its own values. C# binds constants and
 * static fields to the class named at the use site, and the two table methods here hide the base
 * ones rather than override them. So code that names changes5 sees these values, while code that
 * names changesMain keeps the base defaults. The product, hardener and thinner lists are tied
 * together by a shared pair of leading integers. The table methods fill static string grids in
 * place and return them, so every caller shares the same arrays.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using RaldeVex.Properties;

namespace RaldeVex
{
    /// <summary>
    /// Inherits every member it does not redeclare from changesMain, such as the layout sizes, the
    /// passwords and program_version.
    /// </summary>
    class changes5 : changesMain
    {
        /// <summary>
        /// Set true here where the base sets false; reading changesMain.akryl_undercoat or
        /// changesMain.addBrandName still gives false, since constants resolve by the class named.
        /// </summary>
        public const bool akryl_undercoat = true;
        /// <summary>
        /// Each image is read from the project resources once, when the static fields are
        /// initialized, and every reader of the field gets that same instance.
        /// </summary>
        public static Icon icon = Resources.appicon;
        public static Bitmap front = Resources.appfrontfull;
        public static Bitmap bg = Resources.appbg;
        public const bool addBrandName = true;
        public const bool beta = false;
        public const string program_name = "Veltra Modular";

        /// <summary>
        /// name_base and sett_base hold the same text. sett_base_zywica is redeclared but stays
        /// empty, as in the base.
        /// </summary>
        public const string name_base = "Veltra Modular Special Base";
        public const string name_acryl = "Veltra Modular 2K Acryl Line";
        public const string sett_base = "Veltra Modular Special Base";
        public const string sett_base_zywica = "";

        /// <summary>
        /// All eight language switches are on here, against all off in changesMain.
        /// </summary>
        public const bool lang_en = true;
        public const bool lang_ru = true;
        public const bool lang_pl = true;
        public const bool lang_fr = true;
        public const bool lang_es = true;
        public const bool lang_de = true;
        public const bool lang_ro = true;
        public const bool lang_pt = true;
        /// <summary>
        /// The same default language in two forms: a short code, and a culture name in
        /// language-region form.
        /// </summary>
        public const string lang_default = "PL";
        public const string lang_default1 = "pl-PL";

        /// <summary>
        /// These contact details replace the base's empty strings; info_state is redeclared but
        /// stays empty.
        /// </summary>
        public const string info_company = "Veltra Coatings";
        public const string info_contact = "contact@veltra.example";
        public const string info_address = "ul. Przykładowa 1";
        public const string info_city = "Sampletown";
        public const string info_code = "00-000";
        public const string info_country = "Polska";
        public const string info_phone = "+48 00 000 00 00";
        public const string info_state = "";

        /// <summary>
        /// reducerDensity 0.867 is the same figure given for every acrylic thinner row in
        /// itemsThinners below; only the epoxy thinner differs, at 0.83.
        /// </summary>
        public const bool rating = false;
        public const float reducerDensity = 0.867F;

        /// <summary>
        /// pigmentColumn has no base counterpart. The code-like strings from fleet_additive to
        /// addcustom_base replace empty base strings; flipstart1 and flipstart2 end in a dash,
        /// unlike the others.
        /// </summary>
        public const string pigmentColumn = "AcrylicLogicarCode";
        public const bool mainTitle = true;
        public const string fleet_additive = "50-99";
        public const string registry_sub = "App";
        public const string wax1 = "80-98";
        public const string wax2 = "80-87";
        public const string flipstart1 = "89-";
        public const string flipstart2 = "85-";
        public const string addcustom_akryl = "50-10";
        public const string addcustom_base = "80-11";
        /// <summary>
        /// tree and all six prod_info flags are switched on here, where the base has all seven off.
        /// </summary>
        public const bool tree = true;
        public const bool prod_info1 = true;
        public const bool prod_info2 = true;
        public const bool prod_info3 = true;
        public const bool prod_info4 = true;
        public const bool prod_info5 = true;
        public const bool prod_info6 = true;
        /// <summary>
        /// Both are PDF file names; the base gives picto.pdf and an empty dens_pdf.
        /// </summary>
        public const string picoto_pdf = "APPpicto.pdf";
        public const bool region = true;
        public const bool field = true;
        /// <summary>
        /// blendable flips from true to false here, while region, field and mixingProducts flip
        /// from false to true.
        /// </summary>
        public const bool blendable = false;
        public const string dens_pdf = "dens_app.pdf";
        public const bool mixingProducts = true;

        /// <summary>
        /// The header, middle and bottom colors are all white here, where the base uses black for
        /// each.
        /// </summary>
        public static Color color_header = Color.FromArgb(255, 255, 255);
        public static Color color_middle = Color.FromArgb(255, 255, 255);
        public static Color color_bottom = Color.FromArgb(255, 255, 255);

        /// <summary>
        /// None of these three colors exists in changesMain, so they can only be read through
        /// changes5; color_boxbg is fully transparent.
        /// </summary>
        public static Color color_box = Color.FromArgb(170, 197, 227);
        public static Color smallBoxBg = Color.FromArgb(29, 20, 189);
        public static Color color_boxbg = Color.Transparent;
        /// <summary>
        /// Each row takes two leading integers (group 1 for fillers and primers, group 2 for clear
        /// coats, numbered from 1), then a name, an integer and a float. Where a name states a mix
        /// ratio, the integer matches it, e.g. 5 for 5:1, 3 for 3:1 and 2 for 2:1; the two 1K
        /// products carry 0. The literal 00.99F is simply 0.99.
        /// </summary>
        public static List<ItemProduct> itemsProducts = new List<ItemProduct>()
            {
				//2K HS FILLER
				new ItemProduct(1, 1, "Veltra 2K HS Acrylfiller 5:1"	, 5,	1.61F),//2K Acrylfillers
				new ItemProduct(1, 2, "Veltra 2K HS Compact Acrylfiller 5:1"	,5	,1.585F),
				new ItemProduct(1, 3, "Veltra 2K HS Acrylfiller 4:1"	,4	,1.621F),

				new ItemProduct(1, 4, "Veltra 2K Grund EP 3:1"			,3	,1.536F),
				new ItemProduct(1, 5, "Veltra 2K Haftgrund 2:1"		,2	,1.074F),
				new ItemProduct(1, 6, "Veltra 1K Haftgrund"			,0	,1.095F),
				new ItemProduct(1, 7, "Veltra 1K Primer Filler"		,0	,1.194F),


				//clear coats
                new ItemProduct(2, 1, "Veltra 2K HS Acryl Klarlack Spezial S",	2	,00.99F),
                new ItemProduct(2, 2, "Veltra 2K HS Acryl Klarlack Classic"	,2	,0.981F),
                new ItemProduct(2, 3, "Veltra 2K HS Klarlack Smart"		,4	,0.92F),
				new ItemProduct(2, 4, "Veltra 2K HS Acryl Klarlack Quartz Q301"	,2	,0.97F),
            };

        /// <summary>
        /// Hardener rows reuse the (group, index) pairs of itemsProducts, so one product pair can
        /// have several hardeners, e.g. two each for (1,1), (1,3), (2,1), (2,2) and (2,4). The 1K
        /// pairs (1,6) and (1,7) have none. The last argument is one float per hardener.
        /// </summary>
        public static List<ItemHardener> itemsHardeners = new List<ItemHardener>()
            {
				//FILLERS
				
				//2K Filler
				new ItemHardener(1, 1, "Veltra 2K HS Harter XF XFHN normalny", 	0.993F),
				new ItemHardener(1, 1, "Veltra 2K HS Harter XF XFHS szybki"	,0.993F),
				new ItemHardener(1, 2, "Veltra 2K HS Compact Harter XFCH"		,0.971F),
				new ItemHardener(1, 3, "Veltra 2K HS Harter FHN normalny"		,0.964F),
				new ItemHardener(1, 3, "Veltra 2K HS Harter FHS szybki"		,0.964F),
				new ItemHardener(1, 4, "Veltra 2K Harter EPHN"					,0.94F),
				new ItemHardener(1, 5, "Veltra 2K Harter HH"					,0.81F),
				//lacquers
				new ItemHardener(2, 1, "Veltra 2K HS Spezial S Harter XLHN normalny",	0.998F),
				new ItemHardener(2, 1, "Veltra 2K HS Spezial S Harter XLHS szybki", 	0.998F),
				new ItemHardener(2, 2, "Veltra 2K HS Classic Harter XLHN normalny"	,0.971F),
				new ItemHardener(2, 2, "Veltra 2K HS Classic Harter XLHS szybki"	,0.971F),
				new ItemHardener(2, 3, "Veltra 2K HS Harter Smart"					,1.03F),
				new ItemHardener(2, 4, "Veltra 2K HS Quartz Harter Q3010 normalny",	1.06F),
				new ItemHardener(2, 4, "Veltra 2K HS Quartz Harter Q3011 szybki"	,1.03F)
            };

        /// <summary>
        /// Thinner rows reuse the same (group, index) pairs, usually three per pair (the wolny,
        /// normalny and szybki variants) but only one for (1,4); (1,5) and (2,3) have none. In the
        /// two trailing integers the first is never above the second, e.g. 10 and 35 for (1,2), 50
        /// and 50 for the 1K products, and 0 and 0 for (2,4). Leading zeros are decimal in C#, so
        /// 05 is 5.
        /// </summary>
        public static List<ItemThinner> itemsThinners = new List<ItemThinner>()
            {
                //FILLER
                new ItemThinner(1, 1, "Veltra 2K Acryl Verdunnung AVW wolny"		,0.867F,0	,10),
				new ItemThinner(1, 1, "Veltra 2K Acryl Verdunnung AVN normalny"	,0.867F,0	,10),
				new ItemThinner(1, 1, "Veltra 2K Acryl Verdunnung AVS szybki"		,0.867F,0	,10),

				new ItemThinner(1, 2, "Veltra 2K Acryl Verdunnung AVW wolny"		,0.867F,10	,35),
				new ItemThinner(1, 2, "Veltra 2K Acryl Verdunnung AVN normalny"	,0.867F,10	,35),
				new ItemThinner(1, 2, "Veltra 2K Acryl Verdunnung AVS szybki"		,0.867F,10	,35),

				new ItemThinner(1, 3, "Veltra 2K Acryl Verdunnung AVW wolny"		,0.867F,10	,35),
				new ItemThinner(1, 3, "Veltra 2K Acryl Verdunnung AVN normalny"	,0.867F,10	,35),
				new ItemThinner(1, 3, "Veltra 2K Acryl Verdunnung AVS szybki"		,0.867F,10	,35),

				new ItemThinner(1, 4, "Veltra 2K Epoksy Verdünnung"				,0.83F ,20	,25),
				new ItemThinner(1, 6, "Veltra 2K Acryl Verdunnung AVW wolny"		,0.867F,50	,50),
				new ItemThinner(1, 6, "Veltra 2K Acryl Verdunnung AVN normalny"	,0.867F,50	,50),
				new ItemThinner(1, 6, "Veltra 2K Acryl Verdunnung AVS szybki"		,0.867F,50	,50),

				new ItemThinner(1, 7, "Veltra 2K Acryl Verdunnung AVW wolny"		,0.867F,50	,50),
				new ItemThinner(1, 7, "Veltra 2K Acryl Verdunnung AVN normalny"	,0.867F,50	,50),
				new ItemThinner(1, 7, "Veltra 2K Acryl Verdunnung AVS szybki"		,0.867F,50	,50),


				//LACQUER
				new ItemThinner(2, 1, "Veltra 2K Acryl Verdunnung AVW wolny"	,0.867F,00,05),
				new ItemThinner(2, 1, "Veltra 2K Acryl Verdunnung AVN normalny",0.867F,00,05),
				new ItemThinner(2, 1, "Veltra 2K Acryl Verdunnung AVS szybki"	,0.867F,00,05),

				new ItemThinner(2, 2, "Veltra 2K Acryl Verdunnung AVW wolny"	,0.867F,05,25),
				new ItemThinner(2, 2, "Veltra 2K Acryl Verdunnung AVN normalny",0.867F,05,25),
				new ItemThinner(2, 2, "Veltra 2K Acryl Verdunnung AVS szybki"	,0.867F,05,25),

				new ItemThinner(2, 4, "Veltra 2K Acryl Verdunnung AVW wolny"	,0.867F,00,00),
				new ItemThinner(2, 4, "Veltra 2K Acryl Verdunnung AVN normalny",0.867F,00,00),
				new ItemThinner(2, 4, "Veltra 2K Acryl Verdunnung AVS szybki"	,0.867F,00,00)
            };
		
		/// <summary>
		/// Four display names whose order matches rows 0 to 3 of the first table, e.g. the 50-95
		/// entry at index 3 pairs with the 50-95 files in row 3.
		/// </summary>
		public static string[] prod_infoA1 = {"Veltra Modular Special Base" ,
											   "Veltra Modular 2K Acryl Line",
											   "Veltra żywica do cieniowania 80-01 0260001" ,
											   "Veltra dodatek matujący 50-95 0250095" };
		/// <summary>
		/// Separate arrays that hide the base ones, with the same shapes. Until the table methods
		/// run, every cell is null, because a new string array starts filled with null.
		/// </summary>
		public static string[,] prod_infoA1F = new string[24, 4];
		public static string[,] prod_infoA1S = new string[2, 16];
		/// <summary>
		/// Hides changesMain.giveFirstTable without overriding it, so this version runs only on a
		/// changes5-typed reference. It writes all 96 cells of the 24x4 static grid and returns
		/// that same array, so callers share it and each call wipes any edits they made.
		/// </summary>
		public new string[,] giveFirstTable()
		{
		
            // Rows 0, 2 and 3 each hold two PDF names in columns 0 and 1 and empty strings in
            // columns 2 and 3.
            prod_infoA1F[0, 0] = "IT APP Modular Special Base.pdf";
            prod_infoA1F[0, 1] = "MSDS APP Modular Special Base.pdf";
            prod_infoA1F[0, 2] = "";
            prod_infoA1F[0, 3] = "";

            // Row 1 holds text labels, a code range followed by three coloured products, rather
            // than file names; their product numbers match the PDF names in columns 4 to 7 of the
            // second table.
            prod_infoA1F[1, 0] = "Veltra Modular 2K Acryl Line 0250000 - 0250099";
            prod_infoA1F[1, 1] = "0250042 - Veltra Modular 2K Acryl Line 2do1 50-42 jasny żółty";
            prod_infoA1F[1, 2] = "0250041 - Veltra Modular 2K Acryl Line 2do1 50-41 głęboki żółty";
            prod_infoA1F[1, 3] = "0250043 - Veltra Modular 2K Acryl Line 2do1 50-43 pomarańczowy";

            prod_infoA1F[2, 0] = "IT APP Modular Special Base 80-01 0260001.pdf";
            prod_infoA1F[2, 1] = "MSDS APP Modular Special Base 80-01.pdf";
            prod_infoA1F[2, 2] = "";
            prod_infoA1F[2, 3] = "";

            prod_infoA1F[3, 0] = "IT APP Dodatek matujacy APP Modular 2K Acryl Line 50-95.pdf";
            prod_infoA1F[3, 1] = "MSDS - 0250095 Pasta matujaca.pdf";
            prod_infoA1F[3, 2] = "";
            prod_infoA1F[3, 3] = "";

            // Rows 4 to 23 are set to empty strings so that no cell is left null.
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
        /// Also hides its base method. It fills every cell of the 2x16 static grid and returns the
        /// array itself; each column pairs a name in row 0 with a name in row 1.
        /// </summary>
        public new string[,] giveSecondTable()
        {
            prod_infoA1S[0, 0] = "";
            prod_infoA1S[1, 0] = "";

            prod_infoA1S[0, 1] = "";
            prod_infoA1S[1, 1] = "";

            prod_infoA1S[0, 2] = "";
            prod_infoA1S[1, 2] = "";

            prod_infoA1S[0, 3] = "";
            prod_infoA1S[1, 3] = "";

            // Columns 4 to 7 are the only filled columns, in the same order as the four labels in
            // first-table row 1; columns 5 to 7 share one row-0 file name.
            prod_infoA1S[0, 4] = "IT APP MODULAR 2K Acryl Line 2+1.pdf";
            prod_infoA1S[1, 4] = "0250000 - 0250099 - APP Modular 2K Acryl Line 2do1.pdf";

            prod_infoA1S[0, 5] = "IT APP MODULAR 2K Acryl Lack 2+1.pdf";
            prod_infoA1S[1, 5] = "0250042 - APP Modular 2K Acryl Line 2do1 50-42 jasny zolty.pdf";

            prod_infoA1S[0, 6] = "IT APP MODULAR 2K Acryl Lack 2+1.pdf";
            prod_infoA1S[1, 6] = "0250041 - APP Modular 2K Acryl Line 2do1 50-41 gleboki zolty.pdf";

            prod_infoA1S[0, 7] = "IT APP MODULAR 2K Acryl Lack 2+1.pdf";
            prod_infoA1S[1, 7] = "0250043 - APP Modular 2K Acryl Line 2do1 50-43 pomaranczowy.pdf";

            // Columns 8 to 15, like 0 to 3, are set to empty strings so that none stays null.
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
