namespace ZaltaVan.Properties {
    public partial class ShapeIcons {
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Screen2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Screen2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Screen2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Screen2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Screen2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Screen2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Screen2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Screen2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Screen2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Screen2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Search {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Search", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Search_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Search_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Search_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Search_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Search_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Search_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Search_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Search_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Seashell {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Seashell", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Seashell_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Seashell_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Seashell_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Seashell_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Seashell_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Seashell_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Seashell_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Seashell_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Security {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Security", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Security_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Security_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Security_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Security_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Security_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Security_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Security_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Security_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Self_timer {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Self_timer", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Self_timer_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Self_timer_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Self_timer_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Self_timer_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Self_timer_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Self_timer_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Self_timer_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Self_timer_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Settings {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Settings", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Settings_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Settings_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Settings_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Settings_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Settings_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Settings_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Settings_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Settings_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Sewing_Machine {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Sewing_Machine", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Sewing_Machine_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Sewing_Machine_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Sewing_Machine_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Sewing_Machine_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Sewing_Machine_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Sewing_Machine_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Sewing_Machine_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Sewing_Machine_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Share {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Share", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Share_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Share_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Share_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Share_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Share_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Share_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Share_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Share_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Share2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Share2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Share2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Share2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Share2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Share2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Share2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Share2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Share2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Share2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Share3 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Share3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Share3_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Share3_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Share3_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Share3_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Share3_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Share3_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Share3_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Share3_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Share4 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Share4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Share4_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Share4_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Share4_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Share4_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Share4_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Share4_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Share4_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Share4_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Share5 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Share5", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Share5_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Share5_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Share5_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Share5_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Share5_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Share5_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Share5_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Share5_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Share6 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Share6", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Share6_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Share6_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Share6_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Share6_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Share6_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Share6_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Share6_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Share6_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Shark {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Shark", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Shark_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Shark_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Shark_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Shark_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Shark_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Shark_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Shark_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Shark_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Shave {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Shave", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Shave_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Shave_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Shave_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Shave_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Shave_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Shave_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Shave_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Shave_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Shield {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Shield", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Shield_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Shield_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Shield_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Shield_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Shield_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Shield_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Shield_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Shield_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Ship {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Ship", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Ship_Cargo {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Ship_Cargo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Ship_Cargo_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Ship_Cargo_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Ship_Cargo_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Ship_Cargo_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Ship_Cargo_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Ship_Cargo_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Ship_Cargo_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Ship_Cargo_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Ship_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Ship_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Ship_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Ship_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Ship_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Ship_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Ship_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Ship_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Ship_wheel {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Ship_wheel", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Ship_wheel_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Ship_wheel_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Ship_wheel_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Ship_wheel_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Ship_wheel_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Ship_wheel_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Ship_wheel_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Ship_wheel_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Ship2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Ship2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Ship2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Ship2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Ship2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Ship2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Ship2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Ship2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Ship2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Ship2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Ship3 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Ship3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Ship3_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Ship3_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Ship3_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Ship3_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Ship3_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Ship3_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Ship3_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Ship3_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Ship4 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Ship4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Ship4_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Ship4_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Ship4_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Ship4_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Ship4_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Ship4_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Ship4_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Ship4_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Ship5 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Ship5", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Ship5_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Ship5_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Ship5_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Ship5_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Ship5_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Ship5_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Ship5_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Ship5_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Ship6 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Ship6", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Ship6_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Ship6_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Ship6_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Ship6_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Ship6_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Ship6_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Ship6_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Ship6_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Shooting_Star {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Shooting_Star", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Shooting_Star_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Shooting_Star_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Shooting_Star_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Shooting_Star_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Shooting_Star_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Shooting_Star_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Shooting_Star_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Shooting_Star_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Shop {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Shop", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Shop_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Shop_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Shop_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Shop_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Shop_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Shop_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Shop_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Shop_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Shop2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Shop2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Shop2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Shop2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Shop2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Shop2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Shop2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Shop2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Shop2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Shop2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Shopping_bag {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Shopping_bag", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Shopping_bag_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Shopping_bag_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Shopping_bag_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Shopping_bag_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Shopping_bag_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Shopping_bag_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Shopping_bag_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Shopping_bag_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Shopping_Basket {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Shopping_Basket", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Shopping_Basket_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Shopping_Basket_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Shopping_Basket_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Shopping_Basket_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Shopping_Basket_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Shopping_Basket_Tags", resourceCulture);
            }
        }
    }
}
