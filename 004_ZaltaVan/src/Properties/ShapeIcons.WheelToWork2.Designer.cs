namespace ZaltaVan.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class ShapeIcons {
        
        public static string POWER_USER_ID_ICONS_Wheel_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Wheel_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Wheel_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Wheel_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Wheel_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Wheel_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Wheel_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Wheel_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Wheelchair_Accessible {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Wheelchair_Accessible", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Wheelchair_Accessible_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Wheelchair_Accessible_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Wheelchair_Accessible_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Wheelchair_Accessible_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Wheelchair_Accessible_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Wheelchair_Accessible_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Wheelchair_Accessible_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Wheelchair_Accessible_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Whisk {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Whisk", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Whisk_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Whisk_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Whisk_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Whisk_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Whisk_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Whisk_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Whisk_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Whisk_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Wifi {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Wifi", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Wifi_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Wifi_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Wifi_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Wifi_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Wifi_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Wifi_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Wifi_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Wifi_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Wifi2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Wifi2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Wifi2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Wifi2_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Wifi2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Wifi2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Wifi2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Wifi2_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Wifi2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Wifi2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Wifi3 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Wifi3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Wifi3_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Wifi3_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Wifi3_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Wifi3_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Wifi3_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Wifi3_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Wifi3_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Wifi3_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Windmill {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Windmill", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Windmill_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Windmill_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Windmill_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Windmill_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Windmill_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Windmill_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Windmill_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Windmill_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Windmill2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Windmill2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Windmill2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Windmill2_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Windmill2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Windmill2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Windmill2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Windmill2_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Windmill2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Windmill2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Windsock {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Windsock", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Windsock_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Windsock_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Windsock_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Windsock_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Windsock_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Windsock_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Windsock_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Windsock_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Wireless_Phone {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Wireless_Phone", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Wireless_Phone_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Wireless_Phone_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Wireless_Phone_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Wireless_Phone_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Wireless_Phone_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Wireless_Phone_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Wireless_Phone_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Wireless_Phone_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Wishbone {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Wishbone", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Wishbone_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Wishbone_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Wishbone_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Wishbone_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Wishbone_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Wishbone_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Wishbone_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Wishbone_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Wolf {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Wolf", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Wolf_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Wolf_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Wolf_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Wolf_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Wolf_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Wolf_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Wolf_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Wolf_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Wolf2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Wolf2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Wolf2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Wolf2_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Wolf2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Wolf2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Wolf2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Wolf2_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Wolf2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Wolf2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Woman {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Woman", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Woman_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Woman_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Woman_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Woman_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Woman_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Woman_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Woman_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Woman_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Woman_working {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Woman_working", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Woman_working_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Woman_working_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Woman_working_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Woman_working_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Woman_working_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Woman_working_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Woman_working_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Woman_working_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Woman10 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Woman10", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Woman10_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Woman10_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Woman10_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Woman10_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Woman10_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Woman10_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Woman10_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Woman10_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Woman11 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Woman11", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Woman11_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Woman11_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Woman11_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Woman11_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Woman11_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Woman11_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Woman11_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Woman11_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Woman2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Woman2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Woman2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Woman2_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Woman2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Woman2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Woman2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Woman2_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Woman2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Woman2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Woman3 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Woman3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Woman3_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Woman3_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Woman3_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Woman3_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Woman3_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Woman3_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Woman3_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Woman3_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Woman4 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Woman4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Woman4_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Woman4_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Woman4_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Woman4_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Woman4_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Woman4_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Woman4_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Woman4_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Woman5 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Woman5", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Woman5_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Woman5_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Woman5_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Woman5_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Woman5_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Woman5_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Woman5_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Woman5_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Woman6 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Woman6", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Woman6_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Woman6_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Woman6_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Woman6_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Woman6_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Woman6_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Woman6_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Woman6_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Woman7 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Woman7", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Woman7_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Woman7_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Woman7_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Woman7_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Woman7_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Woman7_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Woman7_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Woman7_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Woman8 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Woman8", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Woman8_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Woman8_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Woman8_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Woman8_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Woman8_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Woman8_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Woman8_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Woman8_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Woman9 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Woman9", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Woman9_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Woman9_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Woman9_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Woman9_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Woman9_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Woman9_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Woman9_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Woman9_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Women_protest {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Women_protest", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Women_protest_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Women_protest_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Women_protest_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Women_protest_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Women_protest_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Women_protest_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Women_protest_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Women_protest_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Wooden_spoon {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Wooden_spoon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Wooden_spoon_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Wooden_spoon_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Wooden_spoon_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Wooden_spoon_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Wooden_spoon_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Wooden_spoon_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Wooden_spoon_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Wooden_spoon_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Work {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Work", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Work_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Work_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Work_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Work_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Work_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Work_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Work_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Work_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Work2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Work2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Work2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Work2_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Work2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Work2_HorizontalCategories", resourceCulture);
            }
        }
    }
}
