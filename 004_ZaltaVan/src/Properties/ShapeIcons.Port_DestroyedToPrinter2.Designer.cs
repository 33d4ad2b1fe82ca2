namespace ZaltaVan.Properties {
    public partial class ShapeIcons {
        
        public static string POWER_USER_ID_ICONS_Port_Destroyed_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Port_Destroyed_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Port_Destroyed_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Port_Destroyed_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Port_Destroyed_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Port_Destroyed_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Port_Destroyed_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Port_Destroyed_VerticalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Port_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Port_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Port_Not_Affected {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Port_Not_Affected", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Port_Not_Affected_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Port_Not_Affected_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Port_Not_Affected_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Port_Not_Affected_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Port_Not_Affected_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Port_Not_Affected_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Port_Not_Affected_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Port_Not_Affected_VerticalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Port_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Port_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Port_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Port_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Port2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Port2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Port2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Port2_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Port2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Port2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Port2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Port2_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Port2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Port2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Position {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Position", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Position_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Position_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Position_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Position_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Position_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Position_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Position_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Position_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Pot {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Pot", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Pot_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Pot_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Pot_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Pot_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Pot_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Pot_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Pot_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Pot_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Pot2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Pot2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Pot2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Pot2_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Pot2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Pot2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Pot2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Pot2_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Pot2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Pot2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Potable_Water {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Potable_Water", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Potable_Water_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Potable_Water_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Potable_Water_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Potable_Water_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Potable_Water_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Potable_Water_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Potable_Water_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Potable_Water_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Potion {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Potion", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Potion_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Potion_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Potion_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Potion_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Potion_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Potion_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Potion_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Potion_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Potion2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Potion2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Potion2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Potion2_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Potion2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Potion2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Potion2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Potion2_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Potion2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Potion2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Pound {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Pound", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Pound_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Pound_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Pound_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Pound_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Pound_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Pound_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Pound_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Pound_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Power {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Power", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Power_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Power_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Power_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Power_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Power_Lines {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Power_Lines", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Power_Lines_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Power_Lines_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Power_Lines_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Power_Lines_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Power_Lines_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Power_Lines_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Power_Lines_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Power_Lines_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Power_Plant {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Power_Plant", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Power_Plant_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Power_Plant_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Power_Plant_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Power_Plant_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Power_Plant_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Power_Plant_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Power_Plant_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Power_Plant_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Power_Plant2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Power_Plant2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Power_Plant2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Power_Plant2_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Power_Plant2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Power_Plant2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Power_Plant2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Power_Plant2_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Power_Plant2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Power_Plant2_VerticalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Power_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Power_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Power_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Power_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Power2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Power2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Power2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Power2_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Power2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Power2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Power2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Power2_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Power2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Power2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Power3 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Power3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Power3_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Power3_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Power3_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Power3_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Power3_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Power3_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Power3_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Power3_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Power4 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Power4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Power4_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Power4_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Power4_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Power4_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Power4_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Power4_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Power4_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Power4_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Power5 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Power5", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Power5_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Power5_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Power5_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Power5_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Power5_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Power5_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Power5_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Power5_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Present {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Present", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Present_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Present_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Present_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Present_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Present_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Present_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Present_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Present_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Present2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Present2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Present2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Present2_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Present2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Present2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Present2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Present2_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Present2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Present2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Presentation {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Presentation", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Presentation_Board {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Presentation_Board", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Presentation_Board_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Presentation_Board_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Presentation_Board_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Presentation_Board_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Presentation_Board_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Presentation_Board_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Presentation_Board_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Presentation_Board_VerticalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Presentation_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Presentation_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Presentation_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Presentation_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Presentation_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Presentation_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Presentation_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Presentation_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Presentation2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Presentation2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Presentation2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Presentation2_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Presentation2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Presentation2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Presentation2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Presentation2_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Presentation2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Presentation2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Presentation3 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Presentation3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Presentation3_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Presentation3_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Presentation3_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Presentation3_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Presentation3_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Presentation3_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Presentation3_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Presentation3_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Pressure_Cooker {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Pressure_Cooker", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Pressure_Cooker_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Pressure_Cooker_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Pressure_Cooker_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Pressure_Cooker_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Pressure_Cooker_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Pressure_Cooker_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Pressure_Cooker_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Pressure_Cooker_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Princess {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Princess", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Princess_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Princess_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Princess_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Princess_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Princess_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Princess_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Princess_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Princess_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Princess2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Princess2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Princess2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Princess2_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Princess2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Princess2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Princess2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Princess2_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Princess2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Princess2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Printer {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Printer", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Printer_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Printer_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Printer_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Printer_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Printer_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Printer_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Printer_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Printer_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Printer2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Printer2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
