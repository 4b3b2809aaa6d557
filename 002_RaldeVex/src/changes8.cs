using System;
using System.Collections.Generic;
using RaldeVex.Properties;
using System.Drawing;

namespace RaldeVex
{
    /// <summary>
    /// Settings for the variant whose pigment codes live in the ValredorCode column.
    /// </summary>
    class changes8 : changesMain
    {
        #region Changes
        //system
        public const Boolean beta = false;
        public const String program_name = "HQ Line"; //Nazwa Programu
        /// <summary>
        /// This variant opens in a normal window and defines no mainSizeChange.
        /// </summary>
        public const Boolean maximize = false; //Czy widok na pełny ekran
        //baza
        public const String name_base = "HQ Line";
        public const String resignPassColumn = "pass21hqline"; //baza

        //jezyki
        public const Boolean lang_en = true;
        /// <summary>
        /// Only English and Spanish are switched on here; the other lang_* flags are not defined in
        /// this variant.
        /// </summary>
        public const Boolean lang_es = true;
        public const String lang_default = "EN";
        /// <summary>
        /// A .NET culture name; it has to be a valid culture string and should agree with
        /// lang_default.
        /// </summary>
        public const String lang_default1 = "en-GB";

        //firma
        public const String info_company = "Example Paint Systems S.L.";
        public const String info_contact = "";
        public const String info_address = "C/ Ejemplo Nº1";
        public const String info_city = "Villaejemplo";
        public const String info_code = "00000";
        public const String info_country = "España";
        public const String info_phone = "";
        public const String info_state = "";

        //produkty
        public const Boolean set_acryllf = false;
        public const String sett_base = "HQ Line 1:1";
        public const String sett_base_zywica = "HQ Line 2:1";
        public const String fleet_additive = "002 GL";
        /// <summary>
        /// Must match a GreenLineCodes column; the upgrades from version 3 to 5 write ValredorCode
        /// only when that column returns rows.
        /// </summary>
        public const String pigmentColumn = "ValredorCode"; //kolumna do przeliczenia kodow pigmentow
        public const String registry_sub = "HQLine";
        /// <summary>
        /// The 4→5 upgrade sets ValredorCode 'A77 HQ' on Code1 '006 GL' and 'A88 HQ' on '005 GL',
        /// so wax1 and wax2 keep the same pairing as the "006 GL"/"005 GL" values in changes7.
        /// </summary>
        public const String wax1 = "A77 HQ"; //044 BM dodatek do wosków SB
        public const String wax2 = "A88 HQ"; //044 BM dodatek do wosków CF
        /// <summary>
        /// Same flip counter start values as changes7.
        /// </summary>
        public const String flipstart1 = "94"; //licznik1 flipcounter
        public const String flipstart2 = "97"; //licznik2 flipcounter
        public const String addcustom_akryl = "100 GL"; //dodawane to toneru akrylowego customProduct
        public const String addcustom_base = "W01 HQ"; //dodawane to toneru base customProduct
        //PDF
        public const Boolean densPDF = false;
        public const String dens_pdf = "";
        //konwertowanie produktow na numery klientow w Oderach
        public const bool mixingProducts = true;
        #endregion

        #region Kolory

        //kolory
        public static System.Drawing.Icon icon = Resources.bs;//nazwa ikony w program.resx
        /// <summary>
        /// Static fields take each resource once when the class is first used and share it after
        /// that.
        /// </summary>
        public static System.Drawing.Bitmap front = Resources.bemalfrontfull; //zdjecie w tle na stronie głównej wykonaj zdjecie o rozdzielczości 638x388
        public static System.Drawing.Bitmap bg = Resources.hqlinebg; //zdjecie w tle głównym

        //kolory tła / tła paneli
        public static System.Drawing.Color smallBoxBg = Color.FromArgb(70, 70, 70); //Color.White; na zmiane z a detalach
        /// <summary>
        /// Header, middle and bottom are all white, so the background reads as one colour.
        /// </summary>
        public static System.Drawing.Color color_header = Color.FromArgb(255, 255, 255); //paski na górze Kolory tła tła Aplikacji
        public static System.Drawing.Color color_middle = Color.FromArgb(255, 255, 255); //Kolory tła tła Aplikacji
        public static System.Drawing.Color color_bottom = Color.FromArgb(255, 255, 255); //Kolory tła tła Aplikacji
        public static System.Drawing.Color color_box = Color.WhiteSmoke; //WhiteSmoke Kolory tła :kolumna na stonie głównej + dol okna
        /// <summary>
        /// A WinForms control throws when its BackColor is set to Transparent unless it supports
        /// transparent backgrounds, so this colour only works on such controls.
        /// </summary>
        public static System.Drawing.Color color_boxbg = Color.Transparent; //Transparent Kolory tła : Tla wysypywania + miksowania

        //materiały
        //kłady produktów nie dodawać niepotrzebych (uzupelnię w kodzie zerami) - lista produktów jest podobna na stronie głównej w tabeli Produkty
        public static List<ItemProduct> itemsProducts = new List<ItemProduct>
        {
            new ItemProduct(1,1,"F2012",4,1.52f),
            new ItemProduct(1,2,"F2020",4,1.46f), //1 - komponent bazowy, 2 nr dodatku, produkt, ilosc dzialania na 1l, gestosc
            new ItemProduct(1,3,"S008",2,1.25f),

            new ItemProduct(2,1,"2010",2,1.00f), //2- akryl
            new ItemProduct(2,2,"2012",2,1.00f), 
            new ItemProduct(2,3,"2015",2,1.00f),
            new ItemProduct(2,4,"2020",2,1.03f),
            new ItemProduct(2,5,"MATT 2040",5,0.99f),
            new ItemProduct(2,6,"EXPRESS 2070",4,0.99f)
        };

        //utwardzacze - najpierw w products typ twardacza, potem typy rozpuszczalników
        public static List<ItemHardener> itemsHardeners = new List<ItemHardener>
        {
            new ItemHardener(1,1,"H400",1.05f), //numer, rozpuszczalnik, nazwa, gestosc
            new ItemHardener(1,1,"H500",1.02f),
            new ItemHardener(1,2,"H500",1.02f),
            new ItemHardener(1,3,"H950",0.99f),

            new ItemHardener(2,1,"H2010 standard",1.03f),
            new ItemHardener(2,1,"H2010F fast",1.03f),
            new ItemHardener(2,1,"H2010S slow",1.03f),
            new ItemHardener(2,2,"H2012 standard",1.05f),
            new ItemHardener(2,2,"H2012F fast",1.05f),
            new ItemHardener(2,2,"H2012S slow",1.05f),
            new ItemHardener(2,3,"H2015 standard",1.03f),
            new ItemHardener(2,3,"H2015F fast",1.03f),
            new ItemHardener(2,3,"H2015S slow",1.03f),
            new ItemHardener(2,4,"H2020 standard",1.06f),
            new ItemHardener(2,4,"H2020F fast",1.06f),
            new ItemHardener(2,4,"H2020S slow",1.06f),
            new ItemHardener(2,5,"H2040",0.99f),
            new ItemHardener(2,6,"H2070",1.02f)
        };

        //lakiery
        //reducer doda sam w kodzie - nie wpisuj go dodatkowo na liscie
        public static List<ItemThinner> itemsThinners = new List<ItemThinner>
        {
            new ItemThinner(1,1,"D20 fast",0.89f,15f,20f), //numer produktu, numer rozpuszczalnika, nazwa rozpuszczalnika, gestosc, % na 15l, % na 20l
            new ItemThinner(1,1,"D40 standard",0.93f,15f,20f),
            new ItemThinner(1,1,"D80 slow",0.93f,15f,20f),
            new ItemThinner(1,2,"D20 fast",0.89f,15f,20f),
            new ItemThinner(1,2,"D40 standard",0.93f,15f,20f),
            new ItemThinner(1,2,"D80 slow",0.93f,15f,20f),
            new ItemThinner(1,3,"D40 standard",0.93f,10f,10f),

            new ItemThinner(2,1,"D20 fast",0.89f,0f,5f),
            new ItemThinner(2,1,"D40 standard",0.93f,0f,5f),
            new ItemThinner(2,1,"D80 slow",0.93f,0f,5f),
            new ItemThinner(2,2,"D20 fast",0.89f,0f,5f),
            new ItemThinner(2,2,"D40 standard",0.93f,0f,5f),
            new ItemThinner(2,2,"D80 slow",0.93f,0f,5f),
            new ItemThinner(2,3,"D20 fast",0.89f,0f,5f),
            new ItemThinner(2,3,"D40 standard",0.93f,0f,5f),
            new ItemThinner(2,3,"D80 slow",0.93f,0f,5f),
            new ItemThinner(2,4,"D20 fast",0.89f,10f,15f),
            new ItemThinner(2,4,"D40 standard",0.93f,10f,15f),
            new ItemThinner(2,4,"D80 slow",0.93f,10f,15f),
            new ItemThinner(2,5,"D20 fast",0.89f,10f,15f),
            new ItemThinner(2,5,"D40 standard",0.93f,10f,15f),
            new ItemThinner(2,5,"D80 slow",0.93f,10f,15f),
            new ItemThinner(2,6,"D20 fast",0.89f,10f,15f),
            new ItemThinner(2,6,"D40 standard",0.93f,10f,15f),
            new ItemThinner(2,6,"D80 slow",0.93f,10f,15f)
        };
        #endregion
    }
}
