namespace ZaltaVan.Properties {
    public partial class ShapeIcons {
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Insight_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Insight_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Insight_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Insight_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Instagram {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Instagram", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Instagram_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Instagram_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Instagram_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Instagram_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Instagram_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Instagram_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Instagram_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Instagram_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Internal_Medicine {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Internal_Medicine", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Internal_Medicine_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Internal_Medicine_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Internal_Medicine_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Internal_Medicine_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Internal_Medicine_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Internal_Medicine_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Internal_Medicine_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Internal_Medicine_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_International_Space_Station {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_International_Space_Station", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_International_Space_Station_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_International_Space_Station_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_International_Space_Station_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_International_Space_Station_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_International_Space_Station_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_International_Space_Station_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_International_Space_Station_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_International_Space_Station_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Internet_Folder {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Internet_Folder", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Internet_Folder_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Internet_Folder_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Internet_Folder_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Internet_Folder_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Internet_Folder_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Internet_Folder_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Internet_Folder_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Internet_Folder_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Interstate {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Interstate", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Interstate_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Interstate_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Interstate_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Interstate_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Interstate_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Interstate_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Interstate_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Interstate_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_IPhone {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_IPhone", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_IPhone_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_IPhone_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_IPhone_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_IPhone_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_IPhone_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_IPhone_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_IPhone_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_IPhone_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Iron {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Iron", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Iron_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Iron_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Iron_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Iron_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Iron_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Iron_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Iron_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Iron_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_ISS {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_ISS", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_ISS_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_ISS_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_ISS_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_ISS_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_ISS_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_ISS_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_ISS_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_ISS_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Jar {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Jar", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Jar_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Jar_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Jar_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Jar_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Jar_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Jar_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Jar_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Jar_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Javelin {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Javelin", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Javelin_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Javelin_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Javelin_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Javelin_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Javelin_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Javelin_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Javelin_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Javelin_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Jeep {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Jeep", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Jeep_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Jeep_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Jeep_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Jeep_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Jeep_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Jeep_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Jeep_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Jeep_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Justice {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Justice", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Justice_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Justice_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Justice_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Justice_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Justice_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Justice_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Justice_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Justice_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Kangaroo {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Kangaroo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Kangaroo_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Kangaroo_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Kangaroo_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Kangaroo_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Kangaroo_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Kangaroo_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Kangaroo_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Kangaroo_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Karate {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Karate", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Karate_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Karate_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Karate_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Karate_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Karate_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Karate_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Karate_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Karate_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Key {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Key", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Key_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Key_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Key_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Key_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Key_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Key_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Key_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Key_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Key2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Key2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Key2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Key2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Key2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Key2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Key2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Key2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Key2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Key2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Key3 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Key3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Key3_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Key3_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Key3_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Key3_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Key3_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Key3_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Key3_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Key3_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Key4 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Key4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Key4_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Key4_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Key4_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Key4_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Key4_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Key4_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Key4_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Key4_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Keyboard {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Keyboard", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Keyboard_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Keyboard_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Keyboard_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Keyboard_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Keyboard_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Keyboard_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Keyboard_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Keyboard_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Keyboard2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Keyboard2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Keyboard2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Keyboard2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Keyboard2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Keyboard2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Keyboard2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Keyboard2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Keyboard2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Keyboard2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Keyboard3 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Keyboard3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Keyboard3_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Keyboard3_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Keyboard3_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Keyboard3_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Keyboard3_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Keyboard3_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Keyboard3_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Keyboard3_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Keys {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Keys", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Keys_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Keys_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Keys_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Keys_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Keys_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Keys_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Keys_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Keys_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_King {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_King", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_King_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_King_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_King_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_King_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_King_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_King_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_King_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_King_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_King2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_King2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_King2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_King2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_King2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_King2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_King2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_King2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_King2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_King2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Knife {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Knife", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Knife_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Knife_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Knife_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Knife_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Knife_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Knife_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Knife_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Knife_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Knife2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Knife2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Knife2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Knife2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Knife2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Knife2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Knife2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Knife2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Knife2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Knife2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Knife3 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Knife3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Knife3_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Knife3_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Knife3_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Knife3_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Knife3_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Knife3_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Knife3_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Knife3_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Knight {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Knight", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Knight_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Knight_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Knight_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Knight_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Knight_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Knight_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Knight_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Knight_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Knight2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Knight2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Knight2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Knight2_Description", resourceCulture);
            }
        }
    }
}
