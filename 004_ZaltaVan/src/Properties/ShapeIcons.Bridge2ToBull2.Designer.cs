namespace ZaltaVan.Properties {
    
    
    public partial class ShapeIcons {
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Bridge2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Bridge2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Bridge2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bridge2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Bridge2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bridge2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Bridge2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bridge2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Bridge2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bridge2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Bridge3 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Bridge3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Bridge3_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bridge3_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Bridge3_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bridge3_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Bridge3_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bridge3_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Bridge3_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bridge3_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Bridge4 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Bridge4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Bridge4_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bridge4_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Bridge4_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bridge4_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Bridge4_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bridge4_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Bridge4_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bridge4_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Bridge5 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Bridge5", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Bridge5_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bridge5_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Bridge5_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bridge5_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Bridge5_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bridge5_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Bridge5_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bridge5_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Bridge6 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Bridge6", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Bridge6_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bridge6_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Bridge6_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bridge6_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Bridge6_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bridge6_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Bridge6_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bridge6_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Bridge7 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Bridge7", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Bridge7_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bridge7_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Bridge7_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bridge7_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Bridge7_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bridge7_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Bridge7_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bridge7_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Bridge8 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Bridge8", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Bridge8_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bridge8_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Bridge8_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bridge8_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Bridge8_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bridge8_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Bridge8_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bridge8_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Bridge9 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Bridge9", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Bridge9_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bridge9_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Bridge9_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bridge9_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Bridge9_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bridge9_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Bridge9_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bridge9_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Briefcase {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Briefcase", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Briefcase_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Briefcase_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Briefcase_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Briefcase_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Briefcase_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Briefcase_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Briefcase_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Briefcase_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Briefcase2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Briefcase2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Briefcase2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Briefcase2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Briefcase2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Briefcase2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Briefcase2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Briefcase2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Briefcase2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Briefcase2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Brightness {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Brightness", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Brightness_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Brightness_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Brightness_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Brightness_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Brightness_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Brightness_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Brightness_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Brightness_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Broken_heart {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Broken_heart", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Broken_heart_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Broken_heart_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Broken_heart_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Broken_heart_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Broken_heart_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Broken_heart_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Broken_heart_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Broken_heart_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Browser {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Browser", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Browser_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Browser_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Browser_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Browser_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Browser_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Browser_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Browser_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Browser_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Brush_pencil {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Brush_pencil", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Brush_pencil_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Brush_pencil_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Brush_pencil_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Brush_pencil_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Brush_pencil_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Brush_pencil_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Brush_pencil_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Brush_pencil_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Buddha {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Buddha", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Buddha_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Buddha_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Buddha_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Buddha_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Buddha_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Buddha_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Buddha_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Buddha_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Buddhism {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Buddhism", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Buddhism_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Buddhism_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Buddhism_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Buddhism_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Buddhism_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Buddhism_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Buddhism_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Buddhism_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Buddhist_Temple {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Buddhist_Temple", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Buddhist_Temple_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Buddhist_Temple_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Buddhist_Temple_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Buddhist_Temple_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Buddhist_Temple_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Buddhist_Temple_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Buddhist_Temple_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Buddhist_Temple_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Building {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Building", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Building_Damaged {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Building_Damaged", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Building_Damaged_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Building_Damaged_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Building_Damaged_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Building_Damaged_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Building_Damaged_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Building_Damaged_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Building_Damaged_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Building_Damaged_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Building_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Building_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Building_Destroyed {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Building_Destroyed", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Building_Destroyed_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Building_Destroyed_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Building_Destroyed_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Building_Destroyed_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Building_Destroyed_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Building_Destroyed_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Building_Destroyed_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Building_Destroyed_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Building_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Building_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Building_Not_Affected {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Building_Not_Affected", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Building_Not_Affected_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Building_Not_Affected_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Building_Not_Affected_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Building_Not_Affected_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Building_Not_Affected_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Building_Not_Affected_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Building_Not_Affected_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Building_Not_Affected_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Building_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Building_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Building_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Building_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Building2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Building2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Building2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Building2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Building2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Building2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Building2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Building2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Building2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Building2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Building3 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Building3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Building3_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Building3_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Building3_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Building3_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Building3_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Building3_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Building3_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Building3_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Building4 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Building4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Building4_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Building4_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Building4_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Building4_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Building4_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Building4_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Building4_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Building4_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Building5 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Building5", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Building5_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Building5_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Building5_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Building5_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Building5_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Building5_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Building5_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Building5_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Building6 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Building6", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Building6_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Building6_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Building6_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Building6_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Building6_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Building6_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Building6_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Building6_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Building7 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Building7", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Building7_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Building7_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Building7_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Building7_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Building7_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Building7_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Building7_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Building7_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Bull {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Bull", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Bull_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bull_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Bull_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bull_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Bull_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bull_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Bull_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bull_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Bull2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Bull2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Bull2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bull2_Description", resourceCulture);
            }
        }
    }
}
