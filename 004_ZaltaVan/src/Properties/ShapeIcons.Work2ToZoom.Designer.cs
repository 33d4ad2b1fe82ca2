namespace ZaltaVan.Properties {
    
    
    public partial class ShapeIcons {
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Work2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Work2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Work2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Work2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Work3 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Work3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Work3_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Work3_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Work3_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Work3_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Work3_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Work3_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Work3_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Work3_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Worker {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Worker", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Worker_Bee {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Worker_Bee", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Worker_Bee_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Worker_Bee_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Worker_Bee_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Worker_Bee_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Worker_Bee_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Worker_Bee_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Worker_Bee_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Worker_Bee_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Worker_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Worker_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Worker_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Worker_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Worker_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Worker_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Worker_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Worker_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_World {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_World", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_World_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_World_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_World_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_World_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_World_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_World_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_World_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_World_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Wrench {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Wrench", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Wrench_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Wrench_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Wrench_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Wrench_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Wrench_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Wrench_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Wrench_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Wrench_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Wrench2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Wrench2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Wrench2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Wrench2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Wrench2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Wrench2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Wrench2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Wrench2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Wrench2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Wrench2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Wrench3_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Wrench3_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Wrench3_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Wrench3_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Wrench3_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Wrench3_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Wrench3_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Wrench3_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Xylophone {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Xylophone", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Xylophone_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Xylophone_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Xylophone_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Xylophone_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Xylophone_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Xylophone_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Xylophone_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Xylophone_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Yin_Yang {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Yin_Yang", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Yin_Yang_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Yin_Yang_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Yin_Yang_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Yin_Yang_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Yin_Yang_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Yin_Yang_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Yin_Yang_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Yin_Yang_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Youtube {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Youtube", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Youtube_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Youtube_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Youtube_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Youtube_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Youtube_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Youtube_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Youtube_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Youtube_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Zigzag {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Zigzag", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Zigzag_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Zigzag_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Zigzag_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Zigzag_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Zigzag_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Zigzag_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Zigzag_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Zigzag_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Zoom {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Zoom", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Zoom_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Zoom_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Zoom_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Zoom_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Zoom_in {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Zoom_in", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Zoom_in_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Zoom_in_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Zoom_in_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Zoom_in_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Zoom_in_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Zoom_in_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Zoom_in_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Zoom_in_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Zoom_out {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Zoom_out", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Zoom_out_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Zoom_out_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Zoom_out_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Zoom_out_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Zoom_out_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Zoom_out_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Zoom_out_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Zoom_out_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Zoom_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Zoom_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Zoom_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Zoom_VerticalCategories", resourceCulture);
            }
        }
    }
}
