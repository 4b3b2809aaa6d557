namespace RaldeVex.Languages {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resource {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resource() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("RaldeVex.Languages.Resource", typeof(Resource).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string L0 {
            get {
                return ResourceManager.GetString("L0", resourceCulture);
            }
        }
        
        internal static string L1 {
            get {
                return ResourceManager.GetString("L1", resourceCulture);
            }
        }
        
        internal static string L10 {
            get {
                return ResourceManager.GetString("L10", resourceCulture);
            }
        }
        
        internal static string L100 {
            get {
                return ResourceManager.GetString("L100", resourceCulture);
            }
        }
        
        internal static string L101 {
            get {
                return ResourceManager.GetString("L101", resourceCulture);
            }
        }
        
        internal static string L102 {
            get {
                return ResourceManager.GetString("L102", resourceCulture);
            }
        }
        
        internal static string L103 {
            get {
                return ResourceManager.GetString("L103", resourceCulture);
            }
        }
        
        internal static string L104 {
            get {
                return ResourceManager.GetString("L104", resourceCulture);
            }
        }
        
        internal static string L105 {
            get {
                return ResourceManager.GetString("L105", resourceCulture);
            }
        }
        
        internal static string L106 {
            get {
                return ResourceManager.GetString("L106", resourceCulture);
            }
        }
        
        internal static string L107 {
            get {
                return ResourceManager.GetString("L107", resourceCulture);
            }
        }
        
        internal static string L108 {
            get {
                return ResourceManager.GetString("L108", resourceCulture);
            }
        }
        
        internal static string L109 {
            get {
                return ResourceManager.GetString("L109", resourceCulture);
            }
        }
        
        internal static string L11 {
            get {
                return ResourceManager.GetString("L11", resourceCulture);
            }
        }
        
        internal static string L110 {
            get {
                return ResourceManager.GetString("L110", resourceCulture);
            }
        }
        
        internal static string L111 {
            get {
                return ResourceManager.GetString("L111", resourceCulture);
            }
        }
        
        internal static string L112 {
            get {
                return ResourceManager.GetString("L112", resourceCulture);
            }
        }
        
        internal static string L113 {
            get {
                return ResourceManager.GetString("L113", resourceCulture);
            }
        }
        
        internal static string L114 {
            get {
                return ResourceManager.GetString("L114", resourceCulture);
            }
        }
        
        internal static string L115 {
            get {
                return ResourceManager.GetString("L115", resourceCulture);
            }
        }
        
        internal static string L116 {
            get {
                return ResourceManager.GetString("L116", resourceCulture);
            }
        }
        
        internal static string L117 {
            get {
                return ResourceManager.GetString("L117", resourceCulture);
            }
        }
        
        internal static string L118 {
            get {
                return ResourceManager.GetString("L118", resourceCulture);
            }
        }
        
        internal static string L119 {
            get {
                return ResourceManager.GetString("L119", resourceCulture);
            }
        }
        
        internal static string L12 {
            get {
                return ResourceManager.GetString("L12", resourceCulture);
            }
        }
        
        internal static string L120 {
            get {
                return ResourceManager.GetString("L120", resourceCulture);
            }
        }
        
        internal static string L121 {
            get {
                return ResourceManager.GetString("L121", resourceCulture);
            }
        }
        
        internal static string L122 {
            get {
                return ResourceManager.GetString("L122", resourceCulture);
            }
        }
        
        internal static string L123 {
            get {
                return ResourceManager.GetString("L123", resourceCulture);
            }
        }
        
        internal static string L124 {
            get {
                return ResourceManager.GetString("L124", resourceCulture);
            }
        }
        
        internal static string L125 {
            get {
                return ResourceManager.GetString("L125", resourceCulture);
            }
        }
        
        internal static string L126 {
            get {
                return ResourceManager.GetString("L126", resourceCulture);
            }
        }
        
        internal static string L127 {
            get {
                return ResourceManager.GetString("L127", resourceCulture);
            }
        }
        
        internal static string L128 {
            get {
                return ResourceManager.GetString("L128", resourceCulture);
            }
        }
        
        internal static string L129 {
            get {
                return ResourceManager.GetString("L129", resourceCulture);
            }
        }
        
        internal static string L13 {
            get {
                return ResourceManager.GetString("L13", resourceCulture);
            }
        }
        
        internal static string L130 {
            get {
                return ResourceManager.GetString("L130", resourceCulture);
            }
        }
        
        internal static string L131 {
            get {
                return ResourceManager.GetString("L131", resourceCulture);
            }
        }
        
        internal static string L132 {
            get {
                return ResourceManager.GetString("L132", resourceCulture);
            }
        }
        
        internal static string L133 {
            get {
                return ResourceManager.GetString("L133", resourceCulture);
            }
        }
        
        internal static string L134 {
            get {
                return ResourceManager.GetString("L134", resourceCulture);
            }
        }
        
        internal static string L135 {
            get {
                return ResourceManager.GetString("L135", resourceCulture);
            }
        }
        
        internal static string L136 {
            get {
                return ResourceManager.GetString("L136", resourceCulture);
            }
        }
        
        internal static string L137 {
            get {
                return ResourceManager.GetString("L137", resourceCulture);
            }
        }
        
        internal static string L138 {
            get {
                return ResourceManager.GetString("L138", resourceCulture);
            }
        }
        
        internal static string L139 {
            get {
                return ResourceManager.GetString("L139", resourceCulture);
            }
        }
        
        internal static string L14 {
            get {
                return ResourceManager.GetString("L14", resourceCulture);
            }
        }
        
        internal static string L140 {
            get {
                return ResourceManager.GetString("L140", resourceCulture);
            }
        }
        
        internal static string L141 {
            get {
                return ResourceManager.GetString("L141", resourceCulture);
            }
        }
        
        internal static string L142 {
            get {
                return ResourceManager.GetString("L142", resourceCulture);
            }
        }
        
        internal static string L143 {
            get {
                return ResourceManager.GetString("L143", resourceCulture);
            }
        }
        
        internal static string L144 {
            get {
                return ResourceManager.GetString("L144", resourceCulture);
            }
        }
        
        internal static string L145 {
            get {
                return ResourceManager.GetString("L145", resourceCulture);
            }
        }
        
        internal static string L146 {
            get {
                return ResourceManager.GetString("L146", resourceCulture);
            }
        }
        
        internal static string L147 {
            get {
                return ResourceManager.GetString("L147", resourceCulture);
            }
        }
        
        internal static string L148 {
            get {
                return ResourceManager.GetString("L148", resourceCulture);
            }
        }
        
        internal static string L15 {
            get {
                return ResourceManager.GetString("L15", resourceCulture);
            }
        }
        
        internal static string L150 {
            get {
                return ResourceManager.GetString("L150", resourceCulture);
            }
        }
        
        internal static string L151 {
            get {
                return ResourceManager.GetString("L151", resourceCulture);
            }
        }
        
        internal static string L152 {
            get {
                return ResourceManager.GetString("L152", resourceCulture);
            }
        }
        
        internal static string L153 {
            get {
                return ResourceManager.GetString("L153", resourceCulture);
            }
        }
        
        internal static string L154 {
            get {
                return ResourceManager.GetString("L154", resourceCulture);
            }
        }
        
        internal static string L155 {
            get {
                return ResourceManager.GetString("L155", resourceCulture);
            }
        }
        
        internal static string L156 {
            get {
                return ResourceManager.GetString("L156", resourceCulture);
            }
        }
        
        internal static string L157 {
            get {
                return ResourceManager.GetString("L157", resourceCulture);
            }
        }
        
        internal static string L158 {
            get {
                return ResourceManager.GetString("L158", resourceCulture);
            }
        }
        
        internal static string L159 {
            get {
                return ResourceManager.GetString("L159", resourceCulture);
            }
        }
        
        internal static string L16 {
            get {
                return ResourceManager.GetString("L16", resourceCulture);
            }
        }
        
        internal static string L160 {
            get {
                return ResourceManager.GetString("L160", resourceCulture);
            }
        }
        
        internal static string L161 {
            get {
                return ResourceManager.GetString("L161", resourceCulture);
            }
        }
        
        internal static string L17 {
            get {
                return ResourceManager.GetString("L17", resourceCulture);
            }
        }
        
        internal static string L18 {
            get {
                return ResourceManager.GetString("L18", resourceCulture);
            }
        }
        
        internal static string L19 {
            get {
                return ResourceManager.GetString("L19", resourceCulture);
            }
        }
        
        internal static string L2 {
            get {
                return ResourceManager.GetString("L2", resourceCulture);
            }
        }
        
        internal static string L20 {
            get {
                return ResourceManager.GetString("L20", resourceCulture);
            }
        }
        
        internal static string L21 {
            get {
                return ResourceManager.GetString("L21", resourceCulture);
            }
        }
        
        internal static string L22 {
            get {
                return ResourceManager.GetString("L22", resourceCulture);
            }
        }
        
        internal static string L23 {
            get {
                return ResourceManager.GetString("L23", resourceCulture);
            }
        }
        
        internal static string L24 {
            get {
                return ResourceManager.GetString("L24", resourceCulture);
            }
        }
        
        internal static string L25 {
            get {
                return ResourceManager.GetString("L25", resourceCulture);
            }
        }
        
        internal static string L26 {
            get {
                return ResourceManager.GetString("L26", resourceCulture);
            }
        }
        
        internal static string L27 {
            get {
                return ResourceManager.GetString("L27", resourceCulture);
            }
        }
        
        internal static string L28 {
            get {
                return ResourceManager.GetString("L28", resourceCulture);
            }
        }
        
        internal static string L29 {
            get {
                return ResourceManager.GetString("L29", resourceCulture);
            }
        }
        
        internal static string L3 {
            get {
                return ResourceManager.GetString("L3", resourceCulture);
            }
        }
        
        internal static string L30 {
            get {
                return ResourceManager.GetString("L30", resourceCulture);
            }
        }
        
        internal static string L31 {
            get {
                return ResourceManager.GetString("L31", resourceCulture);
            }
        }
        
        internal static string L32 {
            get {
                return ResourceManager.GetString("L32", resourceCulture);
            }
        }
        
        internal static string L33 {
            get {
                return ResourceManager.GetString("L33", resourceCulture);
            }
        }
        
        internal static string L34 {
            get {
                return ResourceManager.GetString("L34", resourceCulture);
            }
        }
        
        internal static string L35 {
            get {
                return ResourceManager.GetString("L35", resourceCulture);
            }
        }
        
        internal static string L36 {
            get {
                return ResourceManager.GetString("L36", resourceCulture);
            }
        }
        
        internal static string L37 {
            get {
                return ResourceManager.GetString("L37", resourceCulture);
            }
        }
        
        internal static string L38 {
            get {
                return ResourceManager.GetString("L38", resourceCulture);
            }
        }
        
        internal static string L39 {
            get {
                return ResourceManager.GetString("L39", resourceCulture);
            }
        }
        
        internal static string L4 {
            get {
                return ResourceManager.GetString("L4", resourceCulture);
            }
        }
        
        internal static string L40 {
            get {
                return ResourceManager.GetString("L40", resourceCulture);
            }
        }
        
        internal static string L41 {
            get {
                return ResourceManager.GetString("L41", resourceCulture);
            }
        }
        
        internal static string L42 {
            get {
                return ResourceManager.GetString("L42", resourceCulture);
            }
        }
        
        internal static string L43 {
            get {
                return ResourceManager.GetString("L43", resourceCulture);
            }
        }
        
        internal static string L44 {
            get {
                return ResourceManager.GetString("L44", resourceCulture);
            }
        }
        
        internal static string L45 {
            get {
                return ResourceManager.GetString("L45", resourceCulture);
            }
        }
        
        internal static string L46 {
            get {
                return ResourceManager.GetString("L46", resourceCulture);
            }
        }
        
        internal static string L47 {
            get {
                return ResourceManager.GetString("L47", resourceCulture);
            }
        }
        
        internal static string L48 {
            get {
                return ResourceManager.GetString("L48", resourceCulture);
            }
        }
        
        internal static string L49 {
            get {
                return ResourceManager.GetString("L49", resourceCulture);
            }
        }
        
        internal static string L5 {
            get {
                return ResourceManager.GetString("L5", resourceCulture);
            }
        }
        
        internal static string L50 {
            get {
                return ResourceManager.GetString("L50", resourceCulture);
            }
        }
        
        internal static string L51 {
            get {
                return ResourceManager.GetString("L51", resourceCulture);
            }
        }
        
        internal static string L52 {
            get {
                return ResourceManager.GetString("L52", resourceCulture);
            }
        }
        
        internal static string L53 {
            get {
                return ResourceManager.GetString("L53", resourceCulture);
            }
        }
        
        internal static string L54 {
            get {
                return ResourceManager.GetString("L54", resourceCulture);
            }
        }
        
        internal static string L55 {
            get {
                return ResourceManager.GetString("L55", resourceCulture);
            }
        }
        
        internal static string L56 {
            get {
                return ResourceManager.GetString("L56", resourceCulture);
            }
        }
        
        internal static string L57 {
            get {
                return ResourceManager.GetString("L57", resourceCulture);
            }
        }
        
        internal static string L58 {
            get {
                return ResourceManager.GetString("L58", resourceCulture);
            }
        }
        
        internal static string L59 {
            get {
                return ResourceManager.GetString("L59", resourceCulture);
            }
        }
        
        internal static string L6 {
            get {
                return ResourceManager.GetString("L6", resourceCulture);
            }
        }
        
        internal static string L60 {
            get {
                return ResourceManager.GetString("L60", resourceCulture);
            }
        }
        
        internal static string L61 {
            get {
                return ResourceManager.GetString("L61", resourceCulture);
            }
        }
        
        internal static string L62 {
            get {
                return ResourceManager.GetString("L62", resourceCulture);
            }
        }
        
        internal static string L63 {
            get {
                return ResourceManager.GetString("L63", resourceCulture);
            }
        }
        
        internal static string L64 {
            get {
                return ResourceManager.GetString("L64", resourceCulture);
            }
        }
        
        internal static string L65 {
            get {
                return ResourceManager.GetString("L65", resourceCulture);
            }
        }
        
        internal static string L66 {
            get {
                return ResourceManager.GetString("L66", resourceCulture);
            }
        }
        
        internal static string L67 {
            get {
                return ResourceManager.GetString("L67", resourceCulture);
            }
        }
        
        internal static string L68 {
            get {
                return ResourceManager.GetString("L68", resourceCulture);
            }
        }
        
        internal static string L69 {
            get {
                return ResourceManager.GetString("L69", resourceCulture);
            }
        }
        
        internal static string L7 {
            get {
                return ResourceManager.GetString("L7", resourceCulture);
            }
        }
        
        internal static string L70 {
            get {
                return ResourceManager.GetString("L70", resourceCulture);
            }
        }
        
        internal static string L71 {
            get {
                return ResourceManager.GetString("L71", resourceCulture);
            }
        }
        
        internal static string L72 {
            get {
                return ResourceManager.GetString("L72", resourceCulture);
            }
        }
        
        internal static string L73 {
            get {
                return ResourceManager.GetString("L73", resourceCulture);
            }
        }
        
        internal static string L74 {
            get {
                return ResourceManager.GetString("L74", resourceCulture);
            }
        }
        
        internal static string L75 {
            get {
                return ResourceManager.GetString("L75", resourceCulture);
            }
        }
        
        internal static string L76 {
            get {
                return ResourceManager.GetString("L76", resourceCulture);
            }
        }
        
        internal static string L77 {
            get {
                return ResourceManager.GetString("L77", resourceCulture);
            }
        }
        
        internal static string L78 {
            get {
                return ResourceManager.GetString("L78", resourceCulture);
            }
        }
        
        internal static string L79 {
            get {
                return ResourceManager.GetString("L79", resourceCulture);
            }
        }
        
        internal static string L8 {
            get {
                return ResourceManager.GetString("L8", resourceCulture);
            }
        }
        
        internal static string L80 {
            get {
                return ResourceManager.GetString("L80", resourceCulture);
            }
        }
        
        internal static string L81 {
            get {
                return ResourceManager.GetString("L81", resourceCulture);
            }
        }
        
        internal static string L82 {
            get {
                return ResourceManager.GetString("L82", resourceCulture);
            }
        }
        
        internal static string L83 {
            get {
                return ResourceManager.GetString("L83", resourceCulture);
            }
        }
        
        internal static string L84 {
            get {
                return ResourceManager.GetString("L84", resourceCulture);
            }
        }
        
        internal static string L85 {
            get {
                return ResourceManager.GetString("L85", resourceCulture);
            }
        }
        
        internal static string L86 {
            get {
                return ResourceManager.GetString("L86", resourceCulture);
            }
        }
        
        internal static string L87 {
            get {
                return ResourceManager.GetString("L87", resourceCulture);
            }
        }
        
        internal static string L88 {
            get {
                return ResourceManager.GetString("L88", resourceCulture);
            }
        }
        
        internal static string L89 {
            get {
                return ResourceManager.GetString("L89", resourceCulture);
            }
        }
        
        internal static string L9 {
            get {
                return ResourceManager.GetString("L9", resourceCulture);
            }
        }
        
        internal static string L90 {
            get {
                return ResourceManager.GetString("L90", resourceCulture);
            }
        }
        
        internal static string L91 {
            get {
                return ResourceManager.GetString("L91", resourceCulture);
            }
        }
        
        internal static string L92 {
            get {
                return ResourceManager.GetString("L92", resourceCulture);
            }
        }
        
        internal static string L93 {
            get {
                return ResourceManager.GetString("L93", resourceCulture);
            }
        }
        
        internal static string L94 {
            get {
                return ResourceManager.GetString("L94", resourceCulture);
            }
        }
        
        internal static string L95 {
            get {
                return ResourceManager.GetString("L95", resourceCulture);
            }
        }
        
        internal static string L96 {
            get {
                return ResourceManager.GetString("L96", resourceCulture);
            }
        }
        
        internal static string L97 {
            get {
                return ResourceManager.GetString("L97", resourceCulture);
            }
        }
        
        internal static string L98 {
            get {
                return ResourceManager.GetString("L98", resourceCulture);
            }
        }
        
        internal static string L99 {
            get {
                return ResourceManager.GetString("L99", resourceCulture);
            }
        }
        
        internal static string L162 {
            get {
                return ResourceManager.GetString("L162", resourceCulture);
            }
        }
        
        internal static string L163 {
            get {
                return ResourceManager.GetString("L163", resourceCulture);
            }
        }
        
        internal static string L164 {
            get {
                return ResourceManager.GetString("L164", resourceCulture);
            }
        }
        
        internal static string L165 {
            get {
                return ResourceManager.GetString("L165", resourceCulture);
            }
        }
        
        internal static string L166 {
            get {
                return ResourceManager.GetString("L166", resourceCulture);
            }
        }
        
        internal static string L167 {
            get {
                return ResourceManager.GetString("L167", resourceCulture);
            }
        }
        
        internal static string L168 {
            get {
                return ResourceManager.GetString("L168", resourceCulture);
            }
        }
        
        internal static string L169 {
            get {
                return ResourceManager.GetString("L169", resourceCulture);
            }
        }
        
        internal static string L170 {
            get {
                return ResourceManager.GetString("L170", resourceCulture);
            }
        }
        
        internal static string L171 {
            get {
                return ResourceManager.GetString("L171", resourceCulture);
            }
        }
        
        internal static string L172 {
            get {
                return ResourceManager.GetString("L172", resourceCulture);
            }
        }
        
        internal static string L173 {
            get {
                return ResourceManager.GetString("L173", resourceCulture);
            }
        }
        
        internal static string L174 {
            get {
                return ResourceManager.GetString("L174", resourceCulture);
            }
        }
        
        internal static string L175 {
            get {
                return ResourceManager.GetString("L175", resourceCulture);
            }
        }
        
        internal static string L176 {
            get {
                return ResourceManager.GetString("L176", resourceCulture);
            }
        }
        
        internal static string L177 {
            get {
                return ResourceManager.GetString("L177", resourceCulture);
            }
        }
        
        internal static string L178 {
            get {
                return ResourceManager.GetString("L178", resourceCulture);
            }
        }
        
        internal static string L179 {
            get {
                return ResourceManager.GetString("L179", resourceCulture);
            }
        }
        
        internal static string L180 {
            get {
                return ResourceManager.GetString("L180", resourceCulture);
            }
        }
        
        internal static string L181 {
            get {
                return ResourceManager.GetString("L181", resourceCulture);
            }
        }
        
        internal static string L182 {
            get {
                return ResourceManager.GetString("L182", resourceCulture);
            }
        }
        
        internal static string L183 {
            get {
                return ResourceManager.GetString("L183", resourceCulture);
            }
        }
        
        internal static string L184 {
            get {
                return ResourceManager.GetString("L184", resourceCulture);
            }
        }
        
        internal static string L185 {
            get {
                return ResourceManager.GetString("L185", resourceCulture);
            }
        }
        
        internal static string L186 {
            get {
                return ResourceManager.GetString("L186", resourceCulture);
            }
        }
        
        internal static string L187 {
            get {
                return ResourceManager.GetString("L187", resourceCulture);
            }
        }
        
        internal static string L188 {
            get {
                return ResourceManager.GetString("L188", resourceCulture);
            }
        }
        
        internal static string L189 {
            get {
                return ResourceManager.GetString("L189", resourceCulture);
            }
        }
        
        internal static string L190 {
            get {
                return ResourceManager.GetString("L190", resourceCulture);
            }
        }
        
        internal static string L191 {
            get {
                return ResourceManager.GetString("L191", resourceCulture);
            }
        }
        
        internal static string L192 {
            get {
                return ResourceManager.GetString("L192", resourceCulture);
            }
        }
        
        internal static string L193 {
            get {
                return ResourceManager.GetString("L193", resourceCulture);
            }
        }
        
        internal static string L194 {
            get {
                return ResourceManager.GetString("L194", resourceCulture);
            }
        }
        
        internal static string L195 {
            get {
                return ResourceManager.GetString("L195", resourceCulture);
            }
        }
        
        internal static string L196 {
            get {
                return ResourceManager.GetString("L196", resourceCulture);
            }
        }
        
        internal static string L197 {
            get {
                return ResourceManager.GetString("L197", resourceCulture);
            }
        }
        
        internal static string L198 {
            get {
                return ResourceManager.GetString("L198", resourceCulture);
            }
        }
        
        internal static string L199 {
            get {
                return ResourceManager.GetString("L199", resourceCulture);
            }
        }
        
        internal static string L200 {
            get {
                return ResourceManager.GetString("L200", resourceCulture);
            }
        }
        
        internal static string L201 {
            get {
                return ResourceManager.GetString("L201", resourceCulture);
            }
        }
        
        internal static string L202 {
            get {
                return ResourceManager.GetString("L202", resourceCulture);
            }
        }
        
        internal static string L203 {
            get {
                return ResourceManager.GetString("L203", resourceCulture);
            }
        }
        
        internal static string L204 {
            get {
                return ResourceManager.GetString("L204", resourceCulture);
            }
        }
        
        internal static string L205 {
            get {
                return ResourceManager.GetString("L205", resourceCulture);
            }
        }
        
        internal static string L206 {
            get {
                return ResourceManager.GetString("L206", resourceCulture);
            }
        }
        
        internal static string L207 {
            get {
                return ResourceManager.GetString("L207", resourceCulture);
            }
        }
        
        internal static string L208 {
            get {
                return ResourceManager.GetString("L208", resourceCulture);
            }
        }
        
        internal static string L209 {
            get {
                return ResourceManager.GetString("L209", resourceCulture);
            }
        }
        
        internal static string L210 {
            get {
                return ResourceManager.GetString("L210", resourceCulture);
            }
        }
        
        internal static string L211 {
            get {
                return ResourceManager.GetString("L211", resourceCulture);
            }
        }
        
        internal static string L212 {
            get {
                return ResourceManager.GetString("L212", resourceCulture);
            }
        }
        
        internal static string L213 {
            get {
                return ResourceManager.GetString("L213", resourceCulture);
            }
        }
        
        internal static string L214 {
            get {
                return ResourceManager.GetString("L214", resourceCulture);
            }
        }
        
        internal static string L215 {
            get {
                return ResourceManager.GetString("L215", resourceCulture);
            }
        }
        
        internal static string L216 {
            get {
                return ResourceManager.GetString("L216", resourceCulture);
            }
        }
        
        internal static string L217 {
            get {
                return ResourceManager.GetString("L217", resourceCulture);
            }
        }
        
        internal static string L218 {
            get {
                return ResourceManager.GetString("L218", resourceCulture);
            }
        }
        
        internal static string L219 {
            get {
                return ResourceManager.GetString("L219", resourceCulture);
            }
        }
        
        internal static string L220 {
            get {
                return ResourceManager.GetString("L220", resourceCulture);
            }
        }
        
        internal static string L221 {
            get {
                return ResourceManager.GetString("L221", resourceCulture);
            }
        }
        
        internal static string L222 {
            get {
                return ResourceManager.GetString("L222", resourceCulture);
            }
        }
        
        internal static string L223 {
            get {
                return ResourceManager.GetString("L223", resourceCulture);
            }
        }
        
        internal static string L224 {
            get {
                return ResourceManager.GetString("L224", resourceCulture);
            }
        }
        
        internal static string L225 {
            get {
                return ResourceManager.GetString("L225", resourceCulture);
            }
        }
        
        internal static string L226 {
            get {
                return ResourceManager.GetString("L226", resourceCulture);
            }
        }
        
        internal static string L227 {
            get {
                return ResourceManager.GetString("L227", resourceCulture);
            }
        }
        
        internal static string L228 {
            get {
                return ResourceManager.GetString("L228", resourceCulture);
            }
        }
        
        internal static string L229 {
            get {
                return ResourceManager.GetString("L229", resourceCulture);
            }
        }
        
        internal static string L230 {
            get {
                return ResourceManager.GetString("L230", resourceCulture);
            }
        }
        
        internal static string L231 {
            get {
                return ResourceManager.GetString("L231", resourceCulture);
            }
        }
        
        internal static string L232 {
            get {
                return ResourceManager.GetString("L232", resourceCulture);
            }
        }
        
        internal static string L233 {
            get {
                return ResourceManager.GetString("L233", resourceCulture);
            }
        }
        
        internal static string L234 {
            get {
                return ResourceManager.GetString("L234", resourceCulture);
            }
        }
        
        internal static string L235 {
            get {
                return ResourceManager.GetString("L235", resourceCulture);
            }
        }
        
        internal static string L236 {
            get {
                return ResourceManager.GetString("L236", resourceCulture);
            }
        }
        
        internal static string L237 {
            get {
                return ResourceManager.GetString("L237", resourceCulture);
            }
        }
        
        internal static string L238 {
            get {
                return ResourceManager.GetString("L238", resourceCulture);
            }
        }
        
        internal static string L239 {
            get {
                return ResourceManager.GetString("L239", resourceCulture);
            }
        }
        
        internal static string L240 {
            get {
                return ResourceManager.GetString("L240", resourceCulture);
            }
        }
        
        internal static string L241 {
            get {
                return ResourceManager.GetString("L241", resourceCulture);
            }
        }
        
        internal static string L242 {
            get {
                return ResourceManager.GetString("L242", resourceCulture);
            }
        }
        
        internal static string L243 {
            get {
                return ResourceManager.GetString("L243", resourceCulture);
            }
        }
        
        internal static string L244 {
            get {
                return ResourceManager.GetString("L244", resourceCulture);
            }
        }
        
        internal static string L245 {
            get {
                return ResourceManager.GetString("L245", resourceCulture);
            }
        }
        
        internal static string L246 {
            get {
                return ResourceManager.GetString("L246", resourceCulture);
            }
        }
        
        internal static string L247 {
            get {
                return ResourceManager.GetString("L247", resourceCulture);
            }
        }
        
        internal static string L248 {
            get {
                return ResourceManager.GetString("L248", resourceCulture);
            }
        }
        
        internal static string L249 {
            get {
                return ResourceManager.GetString("L249", resourceCulture);
            }
        }
        
        internal static string L250 {
            get {
                return ResourceManager.GetString("L250", resourceCulture);
            }
        }
        
        internal static string L251 {
            get {
                return ResourceManager.GetString("L251", resourceCulture);
            }
        }
        
        internal static string L252 {
            get {
                return ResourceManager.GetString("L252", resourceCulture);
            }
        }
        
        internal static string L253 {
            get {
                return ResourceManager.GetString("L253", resourceCulture);
            }
        }
        
        internal static string L254 {
            get {
                return ResourceManager.GetString("L254", resourceCulture);
            }
        }
        
        internal static string L255 {
            get {
                return ResourceManager.GetString("L255", resourceCulture);
            }
        }
        
        internal static string L256 {
            get {
                return ResourceManager.GetString("L256", resourceCulture);
            }
        }
        
        internal static string L257 {
            get {
                return ResourceManager.GetString("L257", resourceCulture);
            }
        }
        
        internal static string L258 {
            get {
                return ResourceManager.GetString("L258", resourceCulture);
            }
        }
        
        internal static string L259 {
            get {
                return ResourceManager.GetString("L259", resourceCulture);
            }
        }
        
        internal static string L260 {
            get {
                return ResourceManager.GetString("L260", resourceCulture);
            }
        }
        
        internal static string L261 {
            get {
                return ResourceManager.GetString("L261", resourceCulture);
            }
        }
        
        internal static string L262 {
            get {
                return ResourceManager.GetString("L262", resourceCulture);
            }
        }
        
        internal static string L263 {
            get {
                return ResourceManager.GetString("L263", resourceCulture);
            }
        }
        
        internal static string L264 {
            get {
                return ResourceManager.GetString("L264", resourceCulture);
            }
        }
        
        internal static string L265 {
            get {
                return ResourceManager.GetString("L265", resourceCulture);
            }
        }
        
        internal static string L266 {
            get {
                return ResourceManager.GetString("L266", resourceCulture);
            }
        }
        
        internal static string L267 {
            get {
                return ResourceManager.GetString("L267", resourceCulture);
            }
        }
        
        internal static string L268 {
            get {
                return ResourceManager.GetString("L268", resourceCulture);
            }
        }
        
        internal static string L269 {
            get {
                return ResourceManager.GetString("L269", resourceCulture);
            }
        }
        
        internal static string L270 {
            get {
                return ResourceManager.GetString("L270", resourceCulture);
            }
        }
        
        internal static string L271 {
            get {
                return ResourceManager.GetString("L271", resourceCulture);
            }
        }
        
        internal static string L272 {
            get {
                return ResourceManager.GetString("L272", resourceCulture);
            }
        }
        
        internal static string L273 {
            get {
                return ResourceManager.GetString("L273", resourceCulture);
            }
        }
        
        internal static string L274 {
            get {
                return ResourceManager.GetString("L274", resourceCulture);
            }
        }
        
        internal static string L275 {
            get {
                return ResourceManager.GetString("L275", resourceCulture);
            }
        }
        
        internal static string L276 {
            get {
                return ResourceManager.GetString("L276", resourceCulture);
            }
        }
        
        internal static string L277 {
            get {
                return ResourceManager.GetString("L277", resourceCulture);
            }
        }
        
        internal static string L278 {
            get {
                return ResourceManager.GetString("L278", resourceCulture);
            }
        }
        
        internal static string L279 {
            get {
                return ResourceManager.GetString("L279", resourceCulture);
            }
        }
        
        internal static string L280 {
            get {
                return ResourceManager.GetString("L280", resourceCulture);
            }
        }
        
        internal static string L281 {
            get {
                return ResourceManager.GetString("L281", resourceCulture);
            }
        }
        
        internal static string L282 {
            get {
                return ResourceManager.GetString("L282", resourceCulture);
            }
        }
        
        internal static string L283 {
            get {
                return ResourceManager.GetString("L283", resourceCulture);
            }
        }
        
        internal static string L284 {
            get {
                return ResourceManager.GetString("L284", resourceCulture);
            }
        }
        
        internal static string L285 {
            get {
                return ResourceManager.GetString("L285", resourceCulture);
            }
        }
        
        internal static string L286 {
            get {
                return ResourceManager.GetString("L286", resourceCulture);
            }
        }
        
        internal static string L287 {
            get {
                return ResourceManager.GetString("L287", resourceCulture);
            }
        }
        
        internal static string L288 {
            get {
                return ResourceManager.GetString("L288", resourceCulture);
            }
        }
        
        internal static string L289 {
            get {
                return ResourceManager.GetString("L289", resourceCulture);
            }
        }
        
        internal static string L290 {
            get {
                return ResourceManager.GetString("L290", resourceCulture);
            }
        }
        
        internal static string L291 {
            get {
                return ResourceManager.GetString("L291", resourceCulture);
            }
        }
        
        internal static string L292 {
            get {
                return ResourceManager.GetString("L292", resourceCulture);
            }
        }
        
        internal static string L293 {
            get {
                return ResourceManager.GetString("L293", resourceCulture);
            }
        }
        
        internal static string L294 {
            get {
                return ResourceManager.GetString("L294", resourceCulture);
            }
        }
        
        internal static string L295 {
            get {
                return ResourceManager.GetString("L295", resourceCulture);
            }
        }
        
        internal static string L296 {
            get {
                return ResourceManager.GetString("L296", resourceCulture);
            }
        }
        
        internal static string L297 {
            get {
                return ResourceManager.GetString("L297", resourceCulture);
            }
        }
        
        internal static string L298 {
            get {
                return ResourceManager.GetString("L298", resourceCulture);
            }
        }
        
        internal static string L299 {
            get {
                return ResourceManager.GetString("L299", resourceCulture);
            }
        }
        
        internal static string L300 {
            get {
                return ResourceManager.GetString("L300", resourceCulture);
            }
        }
        
        internal static string L301 {
            get {
                return ResourceManager.GetString("L301", resourceCulture);
            }
        }
        
        internal static string L302 {
            get {
                return ResourceManager.GetString("L302", resourceCulture);
            }
        }
        
        internal static string L303 {
            get {
                return ResourceManager.GetString("L303", resourceCulture);
            }
        }
        
        internal static string L304 {
            get {
                return ResourceManager.GetString("L304", resourceCulture);
            }
        }
        
        internal static string L305 {
            get {
                return ResourceManager.GetString("L305", resourceCulture);
            }
        }
        
        internal static string L306 {
            get {
                return ResourceManager.GetString("L306", resourceCulture);
            }
        }
        
        internal static string L307 {
            get {
                return ResourceManager.GetString("L307", resourceCulture);
            }
        }
        
        internal static string L308 {
            get {
                return ResourceManager.GetString("L308", resourceCulture);
            }
        }
        
        internal static string L309 {
            get {
                return ResourceManager.GetString("L309", resourceCulture);
            }
        }
        
        internal static string L310 {
            get {
                return ResourceManager.GetString("L310", resourceCulture);
            }
        }
        
        internal static string L311 {
            get {
                return ResourceManager.GetString("L311", resourceCulture);
            }
        }
        
        internal static string L312 {
            get {
                return ResourceManager.GetString("L312", resourceCulture);
            }
        }
        
        internal static string L313 {
            get {
                return ResourceManager.GetString("L313", resourceCulture);
            }
        }
    }
}
