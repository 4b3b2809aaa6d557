/*
 * Fixed settings for a build with its own program name, base and acrylic names, seven language
 * flags with German as the default code and culture, resource icon and images, colors, and product
 * code strings. Every field is either a compile-time constant or a static set when the type is
 * initialized. This class declares no file table and no method.
 */
using System.Drawing;
using RaldeVex.Properties;

namespace RaldeVex
{
    // CYSARA
    class changes2 : changesMain
    {
        public const bool beta = false;
        public const string program_name = "Cysara";
        public const string name_base = "STARBASE";
        public const string name_acryl = "STARCRYL";
        public const bool lang_en = true;
        public const bool lang_ru = true;
        public const bool lang_pl = true;
        public const bool lang_fr = true;
        public const bool lang_es = true;
        public const bool lang_de = true;
        public const bool lang_ro = true;
        public const string lang_default = "DE";
        public const string lang_default1 = "de-DE";
        public static Icon icon = Resources.cysaraicon;
        public static Bitmap front = Resources.cysarafrontfull;
        public static Bitmap bg = Resources.urkibasebg;
        public const string sett_base = "STARBASE";
        public const string sett_base_zywica = "STARBASE 2:1";
        public static Color color_bottom = Color.FromArgb(255, 255, 255);
        public static Color color_box = Color.WhiteSmoke;
        public static Color smallBoxBg = Color.FromArgb(255, 255, 255);
        /// <summary>
        /// Color.Transparent has alpha 0, unlike the opaque colors set above it.
        /// </summary>
        public static Color color_boxbg = Color.Transparent;
        public const string fleet_additive = "99";
        public const string pigmentColumn = "CysaraCode";
        public const bool addBrandName = true;
        public const string registry_sub = "Cysara";
        public const string wax1 = "77";
        public const string wax2 = "88";
        public const string flipstart1 = "94";
        public const string flipstart2 = "97";
        public const string addcustom_akryl = "00";
        public const string addcustom_base = "01";
        public const string dens_pdf = "dens_cysara.pdf";
    }
}
