namespace ZaltaVan.Properties {
    public partial class ShapeIcons {
        
        public static string POWER_USER_ID_ICONS_Printer2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Printer2_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Printer2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Printer2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Printer2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Printer2_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Printer2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Printer2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Prison {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Prison", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Prison_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Prison_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Prison_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Prison_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Prison_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Prison_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Prison_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Prison_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Private_network {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Private_network", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Private_network_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Private_network_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Private_network_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Private_network_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Private_network_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Private_network_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Private_network_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Private_network_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Problem_Based_Learning {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Problem_Based_Learning", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Problem_Based_Learning_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Problem_Based_Learning_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Problem_Based_Learning_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Problem_Based_Learning_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Problem_Based_Learning_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Problem_Based_Learning_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Problem_Based_Learning_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Problem_Based_Learning_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Profile {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Profile", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Profile_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Profile_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Profile_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Profile_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Profile_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Profile_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Profile_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Profile_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Protest {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Protest", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Protest_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Protest_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Protest_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Protest_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Protest_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Protest_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Protest_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Protest_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Protest2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Protest2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Protest2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Protest2_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Protest2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Protest2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Protest2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Protest2_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Protest2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Protest2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Protest3 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Protest3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Protest3_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Protest3_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Protest3_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Protest3_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Protest3_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Protest3_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Protest3_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Protest3_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Protest4 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Protest4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Protest4_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Protest4_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Protest4_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Protest4_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Protest4_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Protest4_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Protest4_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Protest4_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Public_Domain {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Public_Domain", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Public_Domain_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Public_Domain_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Public_Domain_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Public_Domain_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Public_Domain_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Public_Domain_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Public_Domain_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Public_Domain_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Public_Domain2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Public_Domain2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Public_Domain2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Public_Domain2_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Public_Domain2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Public_Domain2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Public_Domain2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Public_Domain2_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Public_Domain2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Public_Domain2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Public_Health {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Public_Health", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Public_Health_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Public_Health_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Public_Health_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Public_Health_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Public_Health_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Public_Health_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Public_Health_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Public_Health_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Public_Library {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Public_Library", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Public_Library_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Public_Library_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Public_Library_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Public_Library_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Public_Library_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Public_Library_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Public_Library_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Public_Library_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Pulse {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Pulse", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Pulse_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Pulse_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Pulse_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Pulse_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Pulse_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Pulse_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Pulse_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Pulse_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Pump {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Pump", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Pump_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Pump_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Pump_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Pump_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Pump_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Pump_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Pump_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Pump_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Puzzle {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Puzzle", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Puzzle_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Puzzle_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Puzzle_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Puzzle_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Puzzle_Pieces {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Puzzle_Pieces", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Puzzle_Pieces_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Puzzle_Pieces_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Puzzle_Pieces_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Puzzle_Pieces_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Puzzle_Pieces_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Puzzle_Pieces_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Puzzle_Pieces_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Puzzle_Pieces_VerticalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Puzzle_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Puzzle_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Puzzle_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Puzzle_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Puzzle2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Puzzle2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Puzzle2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Puzzle2_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Puzzle2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Puzzle2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Puzzle2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Puzzle2_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Puzzle2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Puzzle2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Pyramid {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Pyramid", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Pyramid_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Pyramid_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Pyramid_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Pyramid_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Pyramid_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Pyramid_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Pyramid_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Pyramid_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_QR_code {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_QR_code", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_QR_code_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_QR_code_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_QR_code_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_QR_code_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_QR_code_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_QR_code_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_QR_code_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_QR_code_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Queen {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Queen", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Queen_Bee {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Queen_Bee", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Queen_Bee_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Queen_Bee_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Queen_Bee_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Queen_Bee_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Queen_Bee_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Queen_Bee_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Queen_Bee_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Queen_Bee_VerticalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Queen_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Queen_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Queen_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Queen_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Queen_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Queen_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Queen_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Queen_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Queen2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Queen2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Queen2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Queen2_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Queen2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Queen2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Queen2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Queen2_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Queen2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Queen2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Question {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Question", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Question_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Question_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Question_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Question_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Question_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Question_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Question_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Question_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Quill {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Quill", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Quill_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Quill_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Quill_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Quill_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Quill_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Quill_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Quill_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Quill_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Quote {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Quote", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Quote_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Quote_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Quote_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Quote_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Quote_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Quote_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Quote_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Quote_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Rabbit {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Rabbit", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Rabbit_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Rabbit_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Rabbit_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Rabbit_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Rabbit_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Rabbit_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Rabbit_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Rabbit_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Rabbit2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Rabbit2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Rabbit2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Rabbit2_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Rabbit2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Rabbit2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Rabbit2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Rabbit2_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Rabbit2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Rabbit2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Rabit {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Rabit", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Rabit_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Rabit_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Rabit_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Rabit_HorizontalCategories", resourceCulture);
            }
        }
    }
}
