using System;
using RaldeVex.Properties;
using System.Drawing;

namespace RaldeVex
{
    /// <summary>
    /// Constants for one program variant. Const values are copied into calling code at compile
    /// time, so changing one needs a rebuild of everything that uses it.
    /// </summary>
    class changes3 : changesMain
    {
        #region AQUA

        //system
        public const Boolean beta = false; //jezli beta to nie mozna dzialac bez hasla

        //wygląd
        public const String program_name = "AquaLine 2G"; //Nazwa Programu
        public const Boolean mainSizeChange = true; //zmienia rozmiar programu
        public const Boolean maximize = true; //Czy widok na pełny ekran
        public const Boolean systemSetting = false; //czy w oknie start beda widoczne wyb. systemu i dodatku
        public const Boolean reducerSetting = false; //czy jest podstawiony reducer pod obecny rozpuszczalnik

        //wyzerowane modyfikacje
        public const String name_aqua = "AQUA LINE 2G";

        //kolory
        public const Boolean customColors = false;

        //jezyki
        public const Boolean lang_en = true; //angielski
        /// <summary>
        /// Each flag enables one language; lang_default must be one of the enabled ones.
        /// </summary>
        public const Boolean lang_ru = true; //rosyjski
        public const Boolean lang_pl = true; //polski
        public const Boolean lang_fr = true; //francuski
        public const Boolean lang_es = true; //hiszpanski
        public const Boolean lang_de = true; //niemiecki
        public const Boolean lang_ro = true; //rumuński
        public const Boolean lang_pt = true; //portugalski
        /// <summary>
        /// lang_default and the culture name in lang_default1 should name the same language.
        /// </summary>
        public const String lang_default = "PL";
        public const String lang_default1 = "pl-PL";

        //firma
        public const String info_company = "Example Chem Sp z o.o.";
        public const String info_contact = "Jan Przykładowy";
        public const String info_address = "Przykładowa 1";
        public const String info_city = "Przykładowo";
        public const String info_code = "00-000";
        public const String info_country = "Polska";
        public const String info_phone = "+48 (00) 000 00 00";
        public const String info_state = "Wielkopolska";

        //NIE ZMIENIAĆ!!!!
        public const String pigmentColumn = "GreenLineCode"; //kolumna do przeliczenia kodow pigmentow
        public const String registry_sub = "Aqualine2g"; //nazwa folderu prog.
        
        //PDF, angielski klient podobno dajemy wiecej pól w PDF wyzerowane modyfikacje
        public const Boolean densPDF = false;
        #endregion

        #region Kolory
        //kolory
        public static System.Drawing.Icon icon = Resources.aqualine2gicon;//nazwa ikony w program.resx
        /// <summary>
        /// These static fields each take the resource object once when the class is first used, and
        /// all readers share that instance.
        /// </summary>
        public static System.Drawing.Bitmap front = Resources.aqualine2gfrontfull; //zdjecie w tle na stronie głównej wykonaj zdjecie o rozdzielczości 638x388
        public static System.Drawing.Bitmap bg = Resources.kryptonbg; //zdjecie w tle głównym

        //kolory tła / tła paneli
        public static System.Drawing.Color smallBoxBg = Color.FromArgb(255, 255, 255); //kwardaty, box

        /// <summary>
        /// Same RGB as color_mainFormMenu and color_box; change them together to keep one accent
        /// colour.
        /// </summary>
        public static System.Drawing.Color SelectionBackColor = Color.FromArgb(0, 174, 239);
        public static System.Drawing.Color SelectionForeColor = Color.White;

        //wlasne kolory
        public static System.Drawing.Color color_mainFormMenu = Color.FromArgb(0, 174, 239);
        /// <summary>
        /// Header, middle and bottom share one colour, so the background reads as a single colour.
        /// </summary>
        public static System.Drawing.Color color_header = Color.FromArgb(0, 0, 0); //paski na górze Kolory tła tła Aplikacji
        public static System.Drawing.Color color_middle = Color.FromArgb(0, 0, 0); //Kolory tła tła Aplikacji
        public static System.Drawing.Color color_bottom = Color.FromArgb(0, 0, 0); //Kolory tła tła Aplikacji
        public static System.Drawing.Color color_box = Color.FromArgb(0, 174, 239); //WhiteSmoke Kolory tła :kolumna na stonie głównej + dol okna
        public static System.Drawing.Color color_boxbg = Color.Gainsboro; //Kolory tła : Tla wysypywania + miksowania
        #endregion
    }
}
