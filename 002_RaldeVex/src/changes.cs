/*
 * Holds fixed settings for one build of the program: its name and base strings, which language
 * flags are on, the default language code and culture name, an icon and images from the project
 * resources, colors, product code strings, and a 24-by-4 table of document file names. Almost
 * every value is a compile-time constant or a static field set once when the type is initialized.
 * Only giveFirstTable does work at run time: it fills the shared static table and hands it back.
 * Until it is called, every cell of prod_infoA1F is null.
 */
using System.Drawing;
using RaldeVex.Properties;
using RaldeVex.Languages;

namespace RaldeVex
{
    // LandeDex RU
    class changes : changesMain
    {
        /// <summary>
        /// Declared const, so the value is built into any code that reads it at compile time. A
        /// change takes effect only once that code is rebuilt.
        /// </summary>
        public const bool beta = false;
        public const string program_name = "LandeDex";
        public const string name_base = "GL10";
        public const bool lang_en = true;
        public const bool lang_ru = true;
        public const bool lang_fr = true;
        public const bool lang_es = true;
        /// <summary>
        /// The same default language in two forms, a two-letter code and a language-region culture
        /// name, both for Russian. Change them together.
        /// </summary>
        public const string lang_default = "RU";
        public const string lang_default1 = "ru-RU";
        /// <summary>
        /// These are static, not const, so they are read from the generated Resources class when
        /// the type is initialized, not at compile time.
        /// </summary>
        public static Icon icon = Resources.landedexicoru;
        public static Bitmap front = Resources.landedexrufrontfull;
        public static Bitmap bg = Resources.landedexbgru;
        public const bool set_acryllf = false;
        public const string sett_base = "GL10 1:1";
        public const string sett_base_zywica = "GL10 2:1";
        /// <summary>
        /// Three-argument FromArgb gives an opaque color with alpha 255. This one is green, while
        /// the header, middle, bottom and box colors below are all white.
        /// </summary>
        public static Color smallBoxBg = Color.FromArgb(109, 141, 11);
        public static Color color_header = Color.FromArgb(255, 255, 255);
        public static Color color_middle = Color.FromArgb(255, 255, 255);
        public static Color color_bottom = Color.FromArgb(255, 255, 255);
        public static Color color_box = Color.FromArgb(255, 255, 255);
        public static Color color_boxbg = Color.Gainsboro;
        public const bool voc_raport = false;
        public const string pigmentColumn = "LandeDexCode";
        public const bool marketingBlock = true;
        public const string fleet_additive = "002 GL";
        public const string registry_sub = "LandeDexR";

        public const string wax1 = "006 GL";
        public const string wax2 = "005 GL";
        public const string flipstart1 = "94";
        public const string flipstart2 = "97";
        public const string addcustom_akryl = "100 GL";
        public const string addcustom_base = "870 GL";
        public const bool tree = true;
        public const bool prod_info1 = true;
        /// <summary>
        /// Four entries, of which only the first is filled, with the same name as name_base.
        /// </summary>
        public static string[] prod_infoA1 = new string[] { "GL10", "", "", ""};
        /// <summary>
        /// Allocated with every cell null. Being static, this one array is shared by all instances
        /// of the class.
        /// </summary>
        public static string[,] prod_infoA1F = new string[24,4];
        public const string dens_pdf = "dens_landedexru.pdf";
        /// <summary>
        /// Writes all 96 cells (24 rows by 4 columns) and returns the shared array itself, not a
        /// copy. Edits a caller makes to the result are seen by other readers until the next call
        /// writes these values back.
        /// </summary>
        public string[,] giveFirstTable()
        {
            // Row 0, column 0 is the only cell with content: the name of a PDF file.
            prod_infoA1F[0, 0] = "TDS_GL10.pdf";
            prod_infoA1F[0, 1] = "";
            prod_infoA1F[0, 2] = "";
            prod_infoA1F[0, 3] = "";
            // Rows 1 to 23 are set to empty strings rather than left null, so reading any cell
            // yields a string.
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
    }
}
