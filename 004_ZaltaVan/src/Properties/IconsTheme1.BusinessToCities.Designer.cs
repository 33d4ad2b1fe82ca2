namespace ZaltaVan.Properties {
    public partial class IconsTheme1 {
        
        public static string Business___Presentation2_VerticalCategories {
            get {
                return ResourceManager.GetString("Business___Presentation2_VerticalCategories", resourceCulture);
            }
        }
        /// <summary>
        ///   Sucht eine lokalisierte Ressource des Typs System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Business___Presentation3 {
            get {
                object obj = ResourceManager.GetObject("Business___Presentation3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Description ähnelt.
        /// </summary>
        public static string Business___Presentation3_Description {
            get {
                return ResourceManager.GetString("Business___Presentation3_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die HorizontalCategories ähnelt.
        /// </summary>
        public static string Business___Presentation3_HorizontalCategories {
            get {
                return ResourceManager.GetString("Business___Presentation3_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Tags ähnelt.
        /// </summary>
        public static string Business___Presentation3_Tags {
            get {
                return ResourceManager.GetString("Business___Presentation3_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die VerticalCategories ähnelt.
        /// </summary>
        public static string Business___Presentation3_VerticalCategories {
            get {
                return ResourceManager.GetString("Business___Presentation3_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource des Typs System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Business___Presentation4 {
            get {
                object obj = ResourceManager.GetObject("Business___Presentation4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Description ähnelt.
        /// </summary>
        public static string Business___Presentation4_Description {
            get {
                return ResourceManager.GetString("Business___Presentation4_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die HorizontalCategories ähnelt.
        /// </summary>
        public static string Business___Presentation4_HorizontalCategories {
            get {
                return ResourceManager.GetString("Business___Presentation4_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Tags ähnelt.
        /// </summary>
        public static string Business___Presentation4_Tags {
            get {
                return ResourceManager.GetString("Business___Presentation4_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die VerticalCategories ähnelt.
        /// </summary>
        public static string Business___Presentation4_VerticalCategories {
            get {
                return ResourceManager.GetString("Business___Presentation4_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource des Typs System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Business___Presentation5 {
            get {
                object obj = ResourceManager.GetObject("Business___Presentation5", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Description ähnelt.
        /// </summary>
        public static string Business___Presentation5_Description {
            get {
                return ResourceManager.GetString("Business___Presentation5_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die HorizontalCategories ähnelt.
        /// </summary>
        public static string Business___Presentation5_HorizontalCategories {
            get {
                return ResourceManager.GetString("Business___Presentation5_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Tags ähnelt.
        /// </summary>
        public static string Business___Presentation5_Tags {
            get {
                return ResourceManager.GetString("Business___Presentation5_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die VerticalCategories ähnelt.
        /// </summary>
        public static string Business___Presentation5_VerticalCategories {
            get {
                return ResourceManager.GetString("Business___Presentation5_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource des Typs System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Business___Productivity {
            get {
                object obj = ResourceManager.GetObject("Business___Productivity", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Description ähnelt.
        /// </summary>
        public static string Business___Productivity_Description {
            get {
                return ResourceManager.GetString("Business___Productivity_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die HorizontalCategories ähnelt.
        /// </summary>
        public static string Business___Productivity_HorizontalCategories {
            get {
                return ResourceManager.GetString("Business___Productivity_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Tags ähnelt.
        /// </summary>
        public static string Business___Productivity_Tags {
            get {
                return ResourceManager.GetString("Business___Productivity_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die VerticalCategories ähnelt.
        /// </summary>
        public static string Business___Productivity_VerticalCategories {
            get {
                return ResourceManager.GetString("Business___Productivity_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource des Typs System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Business___Team {
            get {
                object obj = ResourceManager.GetObject("Business___Team", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Description ähnelt.
        /// </summary>
        public static string Business___Team_Description {
            get {
                return ResourceManager.GetString("Business___Team_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die HorizontalCategories ähnelt.
        /// </summary>
        public static string Business___Team_HorizontalCategories {
            get {
                return ResourceManager.GetString("Business___Team_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Tags ähnelt.
        /// </summary>
        public static string Business___Team_Tags {
            get {
                return ResourceManager.GetString("Business___Team_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die VerticalCategories ähnelt.
        /// </summary>
        public static string Business___Team_VerticalCategories {
            get {
                return ResourceManager.GetString("Business___Team_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource des Typs System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Business___Team2 {
            get {
                object obj = ResourceManager.GetObject("Business___Team2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Description ähnelt.
        /// </summary>
        public static string Business___Team2_Description {
            get {
                return ResourceManager.GetString("Business___Team2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die HorizontalCategories ähnelt.
        /// </summary>
        public static string Business___Team2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Business___Team2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Tags ähnelt.
        /// </summary>
        public static string Business___Team2_Tags {
            get {
                return ResourceManager.GetString("Business___Team2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die VerticalCategories ähnelt.
        /// </summary>
        public static string Business___Team2_VerticalCategories {
            get {
                return ResourceManager.GetString("Business___Team2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource des Typs System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Business___Team3 {
            get {
                object obj = ResourceManager.GetObject("Business___Team3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Description ähnelt.
        /// </summary>
        public static string Business___Team3_Description {
            get {
                return ResourceManager.GetString("Business___Team3_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die HorizontalCategories ähnelt.
        /// </summary>
        public static string Business___Team3_HorizontalCategories {
            get {
                return ResourceManager.GetString("Business___Team3_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Tags ähnelt.
        /// </summary>
        public static string Business___Team3_Tags {
            get {
                return ResourceManager.GetString("Business___Team3_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die VerticalCategories ähnelt.
        /// </summary>
        public static string Business___Team3_VerticalCategories {
            get {
                return ResourceManager.GetString("Business___Team3_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource des Typs System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Business___Teleoperator {
            get {
                object obj = ResourceManager.GetObject("Business___Teleoperator", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Description ähnelt.
        /// </summary>
        public static string Business___Teleoperator_Description {
            get {
                return ResourceManager.GetString("Business___Teleoperator_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die HorizontalCategories ähnelt.
        /// </summary>
        public static string Business___Teleoperator_HorizontalCategories {
            get {
                return ResourceManager.GetString("Business___Teleoperator_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Tags ähnelt.
        /// </summary>
        public static string Business___Teleoperator_Tags {
            get {
                return ResourceManager.GetString("Business___Teleoperator_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die VerticalCategories ähnelt.
        /// </summary>
        public static string Business___Teleoperator_VerticalCategories {
            get {
                return ResourceManager.GetString("Business___Teleoperator_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource des Typs System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Business___Tie {
            get {
                object obj = ResourceManager.GetObject("Business___Tie", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Description ähnelt.
        /// </summary>
        public static string Business___Tie_Description {
            get {
                return ResourceManager.GetString("Business___Tie_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die HorizontalCategories ähnelt.
        /// </summary>
        public static string Business___Tie_HorizontalCategories {
            get {
                return ResourceManager.GetString("Business___Tie_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Tags ähnelt.
        /// </summary>
        public static string Business___Tie_Tags {
            get {
                return ResourceManager.GetString("Business___Tie_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die VerticalCategories ähnelt.
        /// </summary>
        public static string Business___Tie_VerticalCategories {
            get {
                return ResourceManager.GetString("Business___Tie_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource des Typs System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Business___Worker {
            get {
                object obj = ResourceManager.GetObject("Business___Worker", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Description ähnelt.
        /// </summary>
        public static string Business___Worker_Description {
            get {
                return ResourceManager.GetString("Business___Worker_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die HorizontalCategories ähnelt.
        /// </summary>
        public static string Business___Worker_HorizontalCategories {
            get {
                return ResourceManager.GetString("Business___Worker_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Tags ähnelt.
        /// </summary>
        public static string Business___Worker_Tags {
            get {
                return ResourceManager.GetString("Business___Worker_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die VerticalCategories ähnelt.
        /// </summary>
        public static string Business___Worker_VerticalCategories {
            get {
                return ResourceManager.GetString("Business___Worker_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource des Typs System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Business___Worker2 {
            get {
                object obj = ResourceManager.GetObject("Business___Worker2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Description ähnelt.
        /// </summary>
        public static string Business___Worker2_Description {
            get {
                return ResourceManager.GetString("Business___Worker2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die HorizontalCategories ähnelt.
        /// </summary>
        public static string Business___Worker2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Business___Worker2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Tags ähnelt.
        /// </summary>
        public static string Business___Worker2_Tags {
            get {
                return ResourceManager.GetString("Business___Worker2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die VerticalCategories ähnelt.
        /// </summary>
        public static string Business___Worker2_VerticalCategories {
            get {
                return ResourceManager.GetString("Business___Worker2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource des Typs System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Camel {
            get {
                object obj = ResourceManager.GetObject("Camel", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Description ähnelt.
        /// </summary>
        public static string Camel_Description {
            get {
                return ResourceManager.GetString("Camel_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die HorizontalCategories ähnelt.
        /// </summary>
        public static string Camel_HorizontalCategories {
            get {
                return ResourceManager.GetString("Camel_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Tags ähnelt.
        /// </summary>
        public static string Camel_Tags {
            get {
                return ResourceManager.GetString("Camel_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die VerticalCategories ähnelt.
        /// </summary>
        public static string Camel_VerticalCategories {
            get {
                return ResourceManager.GetString("Camel_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource des Typs System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Camera {
            get {
                object obj = ResourceManager.GetObject("Camera", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Description ähnelt.
        /// </summary>
        public static string Camera_Description {
            get {
                return ResourceManager.GetString("Camera_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die HorizontalCategories ähnelt.
        /// </summary>
        public static string Camera_HorizontalCategories {
            get {
                return ResourceManager.GetString("Camera_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Tags ähnelt.
        /// </summary>
        public static string Camera_Tags {
            get {
                return ResourceManager.GetString("Camera_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die VerticalCategories ähnelt.
        /// </summary>
        public static string Camera_VerticalCategories {
            get {
                return ResourceManager.GetString("Camera_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource des Typs System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Candy {
            get {
                object obj = ResourceManager.GetObject("Candy", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Description ähnelt.
        /// </summary>
        public static string Candy_Description {
            get {
                return ResourceManager.GetString("Candy_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die HorizontalCategories ähnelt.
        /// </summary>
        public static string Candy_HorizontalCategories {
            get {
                return ResourceManager.GetString("Candy_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Tags ähnelt.
        /// </summary>
        public static string Candy_Tags {
            get {
                return ResourceManager.GetString("Candy_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die VerticalCategories ähnelt.
        /// </summary>
        public static string Candy_VerticalCategories {
            get {
                return ResourceManager.GetString("Candy_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource des Typs System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Care1 {
            get {
                object obj = ResourceManager.GetObject("Care1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Description ähnelt.
        /// </summary>
        public static string Care1_Description {
            get {
                return ResourceManager.GetString("Care1_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die HorizontalCategories ähnelt.
        /// </summary>
        public static string Care1_HorizontalCategories {
            get {
                return ResourceManager.GetString("Care1_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Tags ähnelt.
        /// </summary>
        public static string Care1_Tags {
            get {
                return ResourceManager.GetString("Care1_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die VerticalCategories ähnelt.
        /// </summary>
        public static string Care1_VerticalCategories {
            get {
                return ResourceManager.GetString("Care1_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource des Typs System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Care2 {
            get {
                object obj = ResourceManager.GetObject("Care2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Description ähnelt.
        /// </summary>
        public static string Care2_Description {
            get {
                return ResourceManager.GetString("Care2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die HorizontalCategories ähnelt.
        /// </summary>
        public static string Care2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Care2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Tags ähnelt.
        /// </summary>
        public static string Care2_Tags {
            get {
                return ResourceManager.GetString("Care2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die VerticalCategories ähnelt.
        /// </summary>
        public static string Care2_VerticalCategories {
            get {
                return ResourceManager.GetString("Care2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource des Typs System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Castle {
            get {
                object obj = ResourceManager.GetObject("Castle", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Description ähnelt.
        /// </summary>
        public static string Castle_Description {
            get {
                return ResourceManager.GetString("Castle_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die HorizontalCategories ähnelt.
        /// </summary>
        public static string Castle_HorizontalCategories {
            get {
                return ResourceManager.GetString("Castle_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Tags ähnelt.
        /// </summary>
        public static string Castle_Tags {
            get {
                return ResourceManager.GetString("Castle_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die VerticalCategories ähnelt.
        /// </summary>
        public static string Castle_VerticalCategories {
            get {
                return ResourceManager.GetString("Castle_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource des Typs System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Chair1 {
            get {
                object obj = ResourceManager.GetObject("Chair1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Description ähnelt.
        /// </summary>
        public static string Chair1_Description {
            get {
                return ResourceManager.GetString("Chair1_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die HorizontalCategories ähnelt.
        /// </summary>
        public static string Chair1_HorizontalCategories {
            get {
                return ResourceManager.GetString("Chair1_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Tags ähnelt.
        /// </summary>
        public static string Chair1_Tags {
            get {
                return ResourceManager.GetString("Chair1_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die VerticalCategories ähnelt.
        /// </summary>
        public static string Chair1_VerticalCategories {
            get {
                return ResourceManager.GetString("Chair1_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource des Typs System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Chair2 {
            get {
                object obj = ResourceManager.GetObject("Chair2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Description ähnelt.
        /// </summary>
        public static string Chair2_Description {
            get {
                return ResourceManager.GetString("Chair2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die HorizontalCategories ähnelt.
        /// </summary>
        public static string Chair2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Chair2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Tags ähnelt.
        /// </summary>
        public static string Chair2_Tags {
            get {
                return ResourceManager.GetString("Chair2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die VerticalCategories ähnelt.
        /// </summary>
        public static string Chair2_VerticalCategories {
            get {
                return ResourceManager.GetString("Chair2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource des Typs System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Chair3 {
            get {
                object obj = ResourceManager.GetObject("Chair3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Description ähnelt.
        /// </summary>
        public static string Chair3_Description {
            get {
                return ResourceManager.GetString("Chair3_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die HorizontalCategories ähnelt.
        /// </summary>
        public static string Chair3_HorizontalCategories {
            get {
                return ResourceManager.GetString("Chair3_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Tags ähnelt.
        /// </summary>
        public static string Chair3_Tags {
            get {
                return ResourceManager.GetString("Chair3_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die VerticalCategories ähnelt.
        /// </summary>
        public static string Chair3_VerticalCategories {
            get {
                return ResourceManager.GetString("Chair3_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource des Typs System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Champagne_glass {
            get {
                object obj = ResourceManager.GetObject("Champagne_glass", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Description ähnelt.
        /// </summary>
        public static string Champagne_glass_Description {
            get {
                return ResourceManager.GetString("Champagne_glass_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die HorizontalCategories ähnelt.
        /// </summary>
        public static string Champagne_glass_HorizontalCategories {
            get {
                return ResourceManager.GetString("Champagne_glass_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Tags ähnelt.
        /// </summary>
        public static string Champagne_glass_Tags {
            get {
                return ResourceManager.GetString("Champagne_glass_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die VerticalCategories ähnelt.
        /// </summary>
        public static string Champagne_glass_VerticalCategories {
            get {
                return ResourceManager.GetString("Champagne_glass_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource des Typs System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Checkbox {
            get {
                object obj = ResourceManager.GetObject("Checkbox", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Description ähnelt.
        /// </summary>
        public static string Checkbox_Description {
            get {
                return ResourceManager.GetString("Checkbox_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die HorizontalCategories ähnelt.
        /// </summary>
        public static string Checkbox_HorizontalCategories {
            get {
                return ResourceManager.GetString("Checkbox_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Tags ähnelt.
        /// </summary>
        public static string Checkbox_Tags {
            get {
                return ResourceManager.GetString("Checkbox_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die VerticalCategories ähnelt.
        /// </summary>
        public static string Checkbox_VerticalCategories {
            get {
                return ResourceManager.GetString("Checkbox_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource des Typs System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Chemistry1 {
            get {
                object obj = ResourceManager.GetObject("Chemistry1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Description ähnelt.
        /// </summary>
        public static string Chemistry1_Description {
            get {
                return ResourceManager.GetString("Chemistry1_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die HorizontalCategories ähnelt.
        /// </summary>
        public static string Chemistry1_HorizontalCategories {
            get {
                return ResourceManager.GetString("Chemistry1_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Tags ähnelt.
        /// </summary>
        public static string Chemistry1_Tags {
            get {
                return ResourceManager.GetString("Chemistry1_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die VerticalCategories ähnelt.
        /// </summary>
        public static string Chemistry1_VerticalCategories {
            get {
                return ResourceManager.GetString("Chemistry1_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource des Typs System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Chemistry2 {
            get {
                object obj = ResourceManager.GetObject("Chemistry2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Description ähnelt.
        /// </summary>
        public static string Chemistry2_Description {
            get {
                return ResourceManager.GetString("Chemistry2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die HorizontalCategories ähnelt.
        /// </summary>
        public static string Chemistry2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Chemistry2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Tags ähnelt.
        /// </summary>
        public static string Chemistry2_Tags {
            get {
                return ResourceManager.GetString("Chemistry2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die VerticalCategories ähnelt.
        /// </summary>
        public static string Chemistry2_VerticalCategories {
            get {
                return ResourceManager.GetString("Chemistry2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource des Typs System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Chemistry3 {
            get {
                object obj = ResourceManager.GetObject("Chemistry3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Description ähnelt.
        /// </summary>
        public static string Chemistry3_Description {
            get {
                return ResourceManager.GetString("Chemistry3_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die HorizontalCategories ähnelt.
        /// </summary>
        public static string Chemistry3_HorizontalCategories {
            get {
                return ResourceManager.GetString("Chemistry3_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Tags ähnelt.
        /// </summary>
        public static string Chemistry3_Tags {
            get {
                return ResourceManager.GetString("Chemistry3_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die VerticalCategories ähnelt.
        /// </summary>
        public static string Chemistry3_VerticalCategories {
            get {
                return ResourceManager.GetString("Chemistry3_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource des Typs System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Chemistry4 {
            get {
                object obj = ResourceManager.GetObject("Chemistry4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Description ähnelt.
        /// </summary>
        public static string Chemistry4_Description {
            get {
                return ResourceManager.GetString("Chemistry4_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die HorizontalCategories ähnelt.
        /// </summary>
        public static string Chemistry4_HorizontalCategories {
            get {
                return ResourceManager.GetString("Chemistry4_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Tags ähnelt.
        /// </summary>
        public static string Chemistry4_Tags {
            get {
                return ResourceManager.GetString("Chemistry4_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die VerticalCategories ähnelt.
        /// </summary>
        public static string Chemistry4_VerticalCategories {
            get {
                return ResourceManager.GetString("Chemistry4_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource des Typs System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Chemistry5 {
            get {
                object obj = ResourceManager.GetObject("Chemistry5", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Description ähnelt.
        /// </summary>
        public static string Chemistry5_Description {
            get {
                return ResourceManager.GetString("Chemistry5_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die HorizontalCategories ähnelt.
        /// </summary>
        public static string Chemistry5_HorizontalCategories {
            get {
                return ResourceManager.GetString("Chemistry5_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Tags ähnelt.
        /// </summary>
        public static string Chemistry5_Tags {
            get {
                return ResourceManager.GetString("Chemistry5_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die VerticalCategories ähnelt.
        /// </summary>
        public static string Chemistry5_VerticalCategories {
            get {
                return ResourceManager.GetString("Chemistry5_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource des Typs System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Chemistry6 {
            get {
                object obj = ResourceManager.GetObject("Chemistry6", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Description ähnelt.
        /// </summary>
        public static string Chemistry6_Description {
            get {
                return ResourceManager.GetString("Chemistry6_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die HorizontalCategories ähnelt.
        /// </summary>
        public static string Chemistry6_HorizontalCategories {
            get {
                return ResourceManager.GetString("Chemistry6_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Tags ähnelt.
        /// </summary>
        public static string Chemistry6_Tags {
            get {
                return ResourceManager.GetString("Chemistry6_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die VerticalCategories ähnelt.
        /// </summary>
        public static string Chemistry6_VerticalCategories {
            get {
                return ResourceManager.GetString("Chemistry6_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource des Typs System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Chemistry7 {
            get {
                object obj = ResourceManager.GetObject("Chemistry7", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Description ähnelt.
        /// </summary>
        public static string Chemistry7_Description {
            get {
                return ResourceManager.GetString("Chemistry7_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die HorizontalCategories ähnelt.
        /// </summary>
        public static string Chemistry7_HorizontalCategories {
            get {
                return ResourceManager.GetString("Chemistry7_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Tags ähnelt.
        /// </summary>
        public static string Chemistry7_Tags {
            get {
                return ResourceManager.GetString("Chemistry7_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die VerticalCategories ähnelt.
        /// </summary>
        public static string Chemistry7_VerticalCategories {
            get {
                return ResourceManager.GetString("Chemistry7_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource des Typs System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Church {
            get {
                object obj = ResourceManager.GetObject("Church", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Description ähnelt.
        /// </summary>
        public static string Church_Description {
            get {
                return ResourceManager.GetString("Church_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die HorizontalCategories ähnelt.
        /// </summary>
        public static string Church_HorizontalCategories {
            get {
                return ResourceManager.GetString("Church_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Tags ähnelt.
        /// </summary>
        public static string Church_Tags {
            get {
                return ResourceManager.GetString("Church_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die VerticalCategories ähnelt.
        /// </summary>
        public static string Church_VerticalCategories {
            get {
                return ResourceManager.GetString("Church_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource des Typs System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Cities___Berlin___Brandenburg_gate {
            get {
                object obj = ResourceManager.GetObject("Cities___Berlin___Brandenburg_gate", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Description ähnelt.
        /// </summary>
        public static string Cities___Berlin___Brandenburg_gate_Description {
            get {
                return ResourceManager.GetString("Cities___Berlin___Brandenburg_gate_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die HorizontalCategories ähnelt.
        /// </summary>
        public static string Cities___Berlin___Brandenburg_gate_HorizontalCategories {
            get {
                return ResourceManager.GetString("Cities___Berlin___Brandenburg_gate_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Tags ähnelt.
        /// </summary>
        public static string Cities___Berlin___Brandenburg_gate_Tags {
            get {
                return ResourceManager.GetString("Cities___Berlin___Brandenburg_gate_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die VerticalCategories ähnelt.
        /// </summary>
        public static string Cities___Berlin___Brandenburg_gate_VerticalCategories {
            get {
                return ResourceManager.GetString("Cities___Berlin___Brandenburg_gate_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource des Typs System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Cities___Cairo___Gizeh {
            get {
                object obj = ResourceManager.GetObject("Cities___Cairo___Gizeh", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Description ähnelt.
        /// </summary>
        public static string Cities___Cairo___Gizeh_Description {
            get {
                return ResourceManager.GetString("Cities___Cairo___Gizeh_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die HorizontalCategories ähnelt.
        /// </summary>
        public static string Cities___Cairo___Gizeh_HorizontalCategories {
            get {
                return ResourceManager.GetString("Cities___Cairo___Gizeh_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Tags ähnelt.
        /// </summary>
        public static string Cities___Cairo___Gizeh_Tags {
            get {
                return ResourceManager.GetString("Cities___Cairo___Gizeh_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die VerticalCategories ähnelt.
        /// </summary>
        public static string Cities___Cairo___Gizeh_VerticalCategories {
            get {
                return ResourceManager.GetString("Cities___Cairo___Gizeh_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource des Typs System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Cities___Church {
            get {
                object obj = ResourceManager.GetObject("Cities___Church", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Description ähnelt.
        /// </summary>
        public static string Cities___Church_Description {
            get {
                return ResourceManager.GetString("Cities___Church_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die HorizontalCategories ähnelt.
        /// </summary>
        public static string Cities___Church_HorizontalCategories {
            get {
                return ResourceManager.GetString("Cities___Church_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Tags ähnelt.
        /// </summary>
        public static string Cities___Church_Tags {
            get {
                return ResourceManager.GetString("Cities___Church_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die VerticalCategories ähnelt.
        /// </summary>
        public static string Cities___Church_VerticalCategories {
            get {
                return ResourceManager.GetString("Cities___Church_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource des Typs System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Cities___House {
            get {
                object obj = ResourceManager.GetObject("Cities___House", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Description ähnelt.
        /// </summary>
        public static string Cities___House_Description {
            get {
                return ResourceManager.GetString("Cities___House_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die HorizontalCategories ähnelt.
        /// </summary>
        public static string Cities___House_HorizontalCategories {
            get {
                return ResourceManager.GetString("Cities___House_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Tags ähnelt.
        /// </summary>
        public static string Cities___House_Tags {
            get {
                return ResourceManager.GetString("Cities___House_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die VerticalCategories ähnelt.
        /// </summary>
        public static string Cities___House_VerticalCategories {
            get {
                return ResourceManager.GetString("Cities___House_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource des Typs System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Cities___London___London {
            get {
                object obj = ResourceManager.GetObject("Cities___London___London", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Description ähnelt.
        /// </summary>
        public static string Cities___London___London_Description {
            get {
                return ResourceManager.GetString("Cities___London___London_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die HorizontalCategories ähnelt.
        /// </summary>
        public static string Cities___London___London_HorizontalCategories {
            get {
                return ResourceManager.GetString("Cities___London___London_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Tags ähnelt.
        /// </summary>
        public static string Cities___London___London_Tags {
            get {
                return ResourceManager.GetString("Cities___London___London_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die VerticalCategories ähnelt.
        /// </summary>
        public static string Cities___London___London_VerticalCategories {
            get {
                return ResourceManager.GetString("Cities___London___London_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource des Typs System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Cities___London___Tower_Bridge {
            get {
                object obj = ResourceManager.GetObject("Cities___London___Tower_Bridge", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Description ähnelt.
        /// </summary>
        public static string Cities___London___Tower_Bridge_Description {
            get {
                return ResourceManager.GetString("Cities___London___Tower_Bridge_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die HorizontalCategories ähnelt.
        /// </summary>
        public static string Cities___London___Tower_Bridge_HorizontalCategories {
            get {
                return ResourceManager.GetString("Cities___London___Tower_Bridge_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Tags ähnelt.
        /// </summary>
        public static string Cities___London___Tower_Bridge_Tags {
            get {
                return ResourceManager.GetString("Cities___London___Tower_Bridge_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die VerticalCategories ähnelt.
        /// </summary>
        public static string Cities___London___Tower_Bridge_VerticalCategories {
            get {
                return ResourceManager.GetString("Cities___London___Tower_Bridge_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource des Typs System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Cities___Mosque {
            get {
                object obj = ResourceManager.GetObject("Cities___Mosque", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Description ähnelt.
        /// </summary>
        public static string Cities___Mosque_Description {
            get {
                return ResourceManager.GetString("Cities___Mosque_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die HorizontalCategories ähnelt.
        /// </summary>
        public static string Cities___Mosque_HorizontalCategories {
            get {
                return ResourceManager.GetString("Cities___Mosque_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Tags ähnelt.
        /// </summary>
        public static string Cities___Mosque_Tags {
            get {
                return ResourceManager.GetString("Cities___Mosque_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die VerticalCategories ähnelt.
        /// </summary>
        public static string Cities___Mosque_VerticalCategories {
            get {
                return ResourceManager.GetString("Cities___Mosque_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource des Typs System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Cities___New_York___Statue_of_Liberty {
            get {
                object obj = ResourceManager.GetObject("Cities___New_York___Statue_of_Liberty", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Description ähnelt.
        /// </summary>
        public static string Cities___New_York___Statue_of_Liberty_Description {
            get {
                return ResourceManager.GetString("Cities___New_York___Statue_of_Liberty_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die HorizontalCategories ähnelt.
        /// </summary>
        public static string Cities___New_York___Statue_of_Liberty_HorizontalCategories {
            get {
                return ResourceManager.GetString("Cities___New_York___Statue_of_Liberty_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Tags ähnelt.
        /// </summary>
        public static string Cities___New_York___Statue_of_Liberty_Tags {
            get {
                return ResourceManager.GetString("Cities___New_York___Statue_of_Liberty_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die VerticalCategories ähnelt.
        /// </summary>
        public static string Cities___New_York___Statue_of_Liberty_VerticalCategories {
            get {
                return ResourceManager.GetString("Cities___New_York___Statue_of_Liberty_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource des Typs System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Cities___Pagoda {
            get {
                object obj = ResourceManager.GetObject("Cities___Pagoda", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Description ähnelt.
        /// </summary>
        public static string Cities___Pagoda_Description {
            get {
                return ResourceManager.GetString("Cities___Pagoda_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die HorizontalCategories ähnelt.
        /// </summary>
        public static string Cities___Pagoda_HorizontalCategories {
            get {
                return ResourceManager.GetString("Cities___Pagoda_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Tags ähnelt.
        /// </summary>
        public static string Cities___Pagoda_Tags {
            get {
                return ResourceManager.GetString("Cities___Pagoda_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die VerticalCategories ähnelt.
        /// </summary>
        public static string Cities___Pagoda_VerticalCategories {
            get {
                return ResourceManager.GetString("Cities___Pagoda_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Ressource des Typs System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Cities___Paris___Eiffel_Tower {
            get {
                object obj = ResourceManager.GetObject("Cities___Paris___Eiffel_Tower", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
