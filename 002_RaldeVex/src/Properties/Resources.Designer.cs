namespace RaldeVex.Properties {
    /// <summary>
    ///   The edition images. Every entry points at one blank placeholder (Resources/placeholder.*).
    /// </summary>
    internal class Resources {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("RaldeVex.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap appbg {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("appbg")));
            }
        }

        internal static global::System.Drawing.Bitmap appfrontfull {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("appfrontfull")));
            }
        }

        internal static global::System.Drawing.Icon appicon {
            get {
                return ((global::System.Drawing.Icon)(ResourceManager.GetObject("appicon")));
            }
        }

        internal static global::System.Drawing.Bitmap aqualine2gfrontfull {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("aqualine2gfrontfull")));
            }
        }

        internal static global::System.Drawing.Icon aqualine2gicon {
            get {
                return ((global::System.Drawing.Icon)(ResourceManager.GetObject("aqualine2gicon")));
            }
        }

        internal static global::System.Drawing.Bitmap bemalfrontfull {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("bemalfrontfull")));
            }
        }

        internal static global::System.Drawing.Bitmap blancofrontfull {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("blancofrontfull")));
            }
        }

        internal static global::System.Drawing.Icon blancoicon {
            get {
                return ((global::System.Drawing.Icon)(ResourceManager.GetObject("blancoicon")));
            }
        }

        internal static global::System.Drawing.Icon bs {
            get {
                return ((global::System.Drawing.Icon)(ResourceManager.GetObject("bs")));
            }
        }

        internal static global::System.Drawing.Bitmap cysarafrontfull {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("cysarafrontfull")));
            }
        }

        internal static global::System.Drawing.Icon cysaraicon {
            get {
                return ((global::System.Drawing.Icon)(ResourceManager.GetObject("cysaraicon")));
            }
        }

        internal static global::System.Drawing.Bitmap elinefrontfull {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("elinefrontfull")));
            }
        }

        internal static global::System.Drawing.Icon elineico {
            get {
                return ((global::System.Drawing.Icon)(ResourceManager.GetObject("elineico")));
            }
        }

        internal static global::System.Drawing.Bitmap hqlinebg {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("hqlinebg")));
            }
        }

        internal static global::System.Drawing.Bitmap kryptonbg {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("kryptonbg")));
            }
        }

        internal static global::System.Drawing.Bitmap kryptonfrontfull {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("kryptonfrontfull")));
            }
        }

        internal static global::System.Drawing.Icon kryptonico {
            get {
                return ((global::System.Drawing.Icon)(ResourceManager.GetObject("kryptonico")));
            }
        }

        internal static global::System.Drawing.Bitmap landedexbg {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("landedexbg")));
            }
        }

        internal static global::System.Drawing.Bitmap landedexbgru {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("landedexbgru")));
            }
        }

        internal static global::System.Drawing.Bitmap landedexbgua {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("landedexbgua")));
            }
        }

        internal static global::System.Drawing.Bitmap landedexfrontfull {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("landedexfrontfull")));
            }
        }

        internal static global::System.Drawing.Icon landedexico {
            get {
                return ((global::System.Drawing.Icon)(ResourceManager.GetObject("landedexico")));
            }
        }

        internal static global::System.Drawing.Icon landedexiconua {
            get {
                return ((global::System.Drawing.Icon)(ResourceManager.GetObject("landedexiconua")));
            }
        }

        internal static global::System.Drawing.Icon landedexicoru {
            get {
                return ((global::System.Drawing.Icon)(ResourceManager.GetObject("landedexicoru")));
            }
        }

        internal static global::System.Drawing.Bitmap landedexrufrontfull {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("landedexrufrontfull")));
            }
        }

        internal static global::System.Drawing.Bitmap landedexuafrontfull {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("landedexuafrontfull")));
            }
        }

        internal static global::System.Drawing.Bitmap motomixbg {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("motomixbg")));
            }
        }

        internal static global::System.Drawing.Bitmap motomixfrontfull {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("motomixfrontfull")));
            }
        }

        internal static global::System.Drawing.Icon motomixicon {
            get {
                return ((global::System.Drawing.Icon)(ResourceManager.GetObject("motomixicon")));
            }
        }

        internal static global::System.Drawing.Bitmap urkibasebg {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("urkibasebg")));
            }
        }
    }
}
