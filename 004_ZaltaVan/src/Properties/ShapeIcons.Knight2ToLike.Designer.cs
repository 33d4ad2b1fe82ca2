namespace ZaltaVan.Properties {
    public partial class ShapeIcons {
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Knight2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Knight2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Knight2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Knight2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Knight2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Knight2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Knight3 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Knight3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Knight3_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Knight3_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Knight3_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Knight3_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Knight3_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Knight3_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Knight3_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Knight3_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Knight4 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Knight4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Knight4_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Knight4_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Knight4_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Knight4_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Knight4_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Knight4_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Knight4_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Knight4_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Label {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Label", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Label_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Label_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Label_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Label_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Label_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Label_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Label_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Label_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Ladybug {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Ladybug", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Ladybug_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Ladybug_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Ladybug_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Ladybug_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Ladybug_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Ladybug_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Ladybug_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Ladybug_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Lamp {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Lamp", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Lamp_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Lamp_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Lamp_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Lamp_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Lamp_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Lamp_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Lamp_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Lamp_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Laptop {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Laptop", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Laptop_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Laptop_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Laptop_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Laptop_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Laptop_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Laptop_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Laptop_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Laptop_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Laptop2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Laptop2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Laptop2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Laptop2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Laptop2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Laptop2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Laptop2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Laptop2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Laptop2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Laptop2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Laptop3 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Laptop3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Laptop3_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Laptop3_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Laptop3_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Laptop3_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Laptop3_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Laptop3_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Laptop3_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Laptop3_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Laptop4 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Laptop4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Laptop4_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Laptop4_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Laptop4_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Laptop4_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Laptop4_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Laptop4_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Laptop4_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Laptop4_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Laser {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Laser", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Laser_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Laser_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Laser_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Laser_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Laser_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Laser_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Laser_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Laser_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Laurel_wreath {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Laurel_wreath", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Laurel_wreath_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Laurel_wreath_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Laurel_wreath_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Laurel_wreath_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Laurel_wreath_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Laurel_wreath_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Laurel_wreath_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Laurel_wreath_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Laurel_wreath2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Laurel_wreath2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Laurel_wreath2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Laurel_wreath2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Laurel_wreath2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Laurel_wreath2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Laurel_wreath2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Laurel_wreath2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Laurel_wreath2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Laurel_wreath2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Laurel_wreath3 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Laurel_wreath3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Laurel_wreath3_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Laurel_wreath3_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Laurel_wreath3_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Laurel_wreath3_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Laurel_wreath3_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Laurel_wreath3_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Laurel_wreath3_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Laurel_wreath3_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Leadership {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Leadership", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Leadership_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Leadership_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Leadership_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Leadership_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Leadership_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Leadership_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Leadership_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Leadership_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Leaf {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Leaf", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Leaf_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Leaf_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Leaf_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Leaf_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Leaf_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Leaf_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Leaf_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Leaf_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Lecturer {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Lecturer", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Lecturer_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Lecturer_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Lecturer_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Lecturer_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Lecturer_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Lecturer_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Lecturer_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Lecturer_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Lecturer2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Lecturer2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Lecturer2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Lecturer2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Lecturer2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Lecturer2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Lecturer2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Lecturer2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Lecturer2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Lecturer2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Lego {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Lego", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Lego_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Lego_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Lego_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Lego_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Lego_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Lego_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Lego_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Lego_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Lemon_squeezer {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Lemon_squeezer", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Lemon_squeezer_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Lemon_squeezer_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Lemon_squeezer_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Lemon_squeezer_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Lemon_squeezer_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Lemon_squeezer_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Lemon_squeezer_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Lemon_squeezer_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Lens {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Lens", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Lens_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Lens_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Lens_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Lens_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Lens_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Lens_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Lens_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Lens_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Lever {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Lever", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Lever_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Lever_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Lever_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Lever_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Lever_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Lever_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Lever_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Lever_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Lie {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Lie", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Lie_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Lie_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Lie_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Lie_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Lie_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Lie_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Lie_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Lie_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Life_Jacket {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Life_Jacket", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Life_Jacket_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Life_Jacket_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Life_Jacket_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Life_Jacket_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Life_Jacket_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Life_Jacket_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Life_Jacket_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Life_Jacket_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Light_Bulb {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Light_Bulb", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Light_Bulb_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Light_Bulb_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Light_Bulb_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Light_Bulb_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Light_Bulb_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Light_Bulb_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Light_Bulb_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Light_Bulb_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Light_Bulb2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Light_Bulb2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Light_Bulb2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Light_Bulb2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Light_Bulb2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Light_Bulb2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Light_Bulb2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Light_Bulb2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Light_Bulb2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Light_Bulb2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Light_bulb3 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Light_bulb3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Light_bulb3_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Light_bulb3_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Light_bulb3_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Light_bulb3_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Light_bulb3_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Light_bulb3_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Light_bulb3_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Light_bulb3_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Lightning {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Lightning", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Lightning_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Lightning_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Lightning_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Lightning_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Lightning_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Lightning_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Lightning_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Lightning_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Like {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Like", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Like_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Like_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Like_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Like_HorizontalCategories", resourceCulture);
            }
        }
    }
}
