using System;
using RaldeVex.Properties;
using System.Drawing;

namespace RaldeVex
{
    /// <summary>
    /// Defines only part of the member set the other variant classes have, so code built against
    /// this variant can use only these members.
    /// </summary>
    class changes7 : changesMain
    {
        #region Changes
        //system
        public const Boolean beta = false;
        public const String program_name = "KRYPTON"; //Nazwa Programu
        public const Boolean mainSizeChange = true; //zmienia rozmiar programu na mniejszy
        public const Boolean maximize = true; //Czy widok na pełny ekran
        //baza
        public const String name_base = "BASE";
        public const String name_acryl = "ACRYLIC";
        public const String resignPassColumn = "pass21krypton"; //baza

        //jezyki
        public const Boolean lang_en = true;
        public const Boolean lang_fr = true;
        public const Boolean lang_de = true;
        public const String lang_default = "EN";
        public const String lang_default1 = "";

        //produkty
        public const String sett_base = "BASE 1:1";
        public const String sett_base_zywica = "BASE 2:1";
        public const String fleet_additive = "3099";
        /// <summary>
        /// Must match a column of GreenLineCodes; the database upgrade fills KryptonCode for the
        /// rows it adds.
        /// </summary>
        public const String pigmentColumn = "KryptonCode"; //kolumna do przeliczenia kodow pigmentow
        public const String registry_sub = "Krypton";
        /// <summary>
        /// "006 GL" and "005 GL" are Code1 values that the database upgrade writes pigment codes
        /// for.
        /// </summary>
        public const String wax1 = "006 GL"; //044 BM dodatek do wosków SB
        public const String wax2 = "005 GL"; //044 BM dodatek do wosków CF
        public const String flipstart1 = "94"; //licznik1 flipcounter
        public const String flipstart2 = "97"; //licznik2 flipcounter
        public const String addcustom_akryl = "3000"; //dodawane to toneru akrylowego customProduct
        public const String addcustom_base = "870 GL"; //dodawane to toneru base customProduct

        //dodatkowe informacje o produktach
        public const bool prod_info1 = true; //czy chcemy informację o produktach
        /// <summary>
        /// A static array is shared and its elements stay writable, so a change made at run time is
        /// seen by every reader.
        /// </summary>
        public static String[] prod_infoA1 = new String[] {"ACRYLIC","BASE" ,"","" };//1-nazwa produktu, 2-kod pigmentu 
        public const String dens_pdf = "dens_krypton.pdf";

        #endregion

        #region Kolory
        //kolory
        public static System.Drawing.Icon icon = Resources.kryptonico;//nazwa ikony w program.resx
        public static System.Drawing.Bitmap front = Resources.kryptonfrontfull; //zdjecie w tle na stronie głównej wykonaj zdjecie o rozdzielczości 638x388
        public static System.Drawing.Bitmap bg = Resources.kryptonbg; //zdjecie w tle głównym

        //kolory tła / tła paneli
        public static System.Drawing.Color smallBoxBg = Color.FromArgb(255, 255, 255); //kwardaty, box
        /// <summary>
        /// color_box and color_boxbg are both Gainsboro in this variant.
        /// </summary>
        public static System.Drawing.Color color_box = Color.Gainsboro; //WhiteSmoke Kolory tła :kolumna na stonie głównej + dol okna
        public static System.Drawing.Color color_boxbg = Color.Gainsboro; //Kolory tła : Tla wysypywania + miksowania
        #endregion

     }
}
