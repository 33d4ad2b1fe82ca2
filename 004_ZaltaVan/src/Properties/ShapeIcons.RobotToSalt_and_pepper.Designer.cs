namespace ZaltaVan.Properties {
    public partial class ShapeIcons {
        
        /// <summary>
        ///   Returns the string value for POWER_USER_ID_ICONS_Robot_HorizontalCategories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Robot_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Robot_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value for POWER_USER_ID_ICONS_Robot_Tags.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Robot_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Robot_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value for POWER_USER_ID_ICONS_Robot_VerticalCategories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Robot_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Robot_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the bitmap resource POWER_USER_ID_ICONS_Robot2.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Robot2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Robot2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns the string value for POWER_USER_ID_ICONS_Robot2_Description.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Robot2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Robot2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value for POWER_USER_ID_ICONS_Robot2_HorizontalCategories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Robot2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Robot2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value for POWER_USER_ID_ICONS_Robot2_Tags.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Robot2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Robot2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value for POWER_USER_ID_ICONS_Robot2_VerticalCategories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Robot2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Robot2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the bitmap resource POWER_USER_ID_ICONS_Robot3.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Robot3 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Robot3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns the string value for POWER_USER_ID_ICONS_Robot3_Description.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Robot3_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Robot3_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value for POWER_USER_ID_ICONS_Robot3_HorizontalCategories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Robot3_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Robot3_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value for POWER_USER_ID_ICONS_Robot3_Tags.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Robot3_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Robot3_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value for POWER_USER_ID_ICONS_Robot3_VerticalCategories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Robot3_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Robot3_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the bitmap resource POWER_USER_ID_ICONS_Rocket.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Rocket {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Rocket", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns the string value for POWER_USER_ID_ICONS_Rocket_Description.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Rocket_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Rocket_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value for POWER_USER_ID_ICONS_Rocket_HorizontalCategories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Rocket_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Rocket_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value for POWER_USER_ID_ICONS_Rocket_Tags.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Rocket_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Rocket_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value for POWER_USER_ID_ICONS_Rocket_VerticalCategories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Rocket_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Rocket_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the bitmap resource POWER_USER_ID_ICONS_Rocket2.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Rocket2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Rocket2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns the string value for POWER_USER_ID_ICONS_Rocket2_Description.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Rocket2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Rocket2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value for POWER_USER_ID_ICONS_Rocket2_HorizontalCategories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Rocket2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Rocket2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value for POWER_USER_ID_ICONS_Rocket2_Tags.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Rocket2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Rocket2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value for POWER_USER_ID_ICONS_Rocket2_VerticalCategories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Rocket2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Rocket2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the bitmap resource POWER_USER_ID_ICONS_Rocket3.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Rocket3 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Rocket3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns the string value for POWER_USER_ID_ICONS_Rocket3_Description.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Rocket3_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Rocket3_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value for POWER_USER_ID_ICONS_Rocket3_HorizontalCategories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Rocket3_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Rocket3_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value for POWER_USER_ID_ICONS_Rocket3_Tags.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Rocket3_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Rocket3_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value for POWER_USER_ID_ICONS_Rocket3_VerticalCategories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Rocket3_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Rocket3_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the bitmap resource POWER_USER_ID_ICONS_Rocket4.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Rocket4 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Rocket4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns the string value for POWER_USER_ID_ICONS_Rocket4_Description.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Rocket4_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Rocket4_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value for POWER_USER_ID_ICONS_Rocket4_HorizontalCategories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Rocket4_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Rocket4_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value for POWER_USER_ID_ICONS_Rocket4_Tags.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Rocket4_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Rocket4_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value for POWER_USER_ID_ICONS_Rocket4_VerticalCategories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Rocket4_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Rocket4_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the bitmap resource POWER_USER_ID_ICONS_Rolling_pin.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Rolling_pin {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Rolling_pin", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns the string value for POWER_USER_ID_ICONS_Rolling_pin_Description.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Rolling_pin_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Rolling_pin_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value for POWER_USER_ID_ICONS_Rolling_pin_HorizontalCategories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Rolling_pin_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Rolling_pin_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value for POWER_USER_ID_ICONS_Rolling_pin_Tags.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Rolling_pin_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Rolling_pin_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value for POWER_USER_ID_ICONS_Rolling_pin_VerticalCategories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Rolling_pin_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Rolling_pin_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the bitmap resource POWER_USER_ID_ICONS_Rook.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Rook {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Rook", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns the string value for POWER_USER_ID_ICONS_Rook_Description.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Rook_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Rook_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value for POWER_USER_ID_ICONS_Rook_HorizontalCategories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Rook_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Rook_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value for POWER_USER_ID_ICONS_Rook_Tags.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Rook_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Rook_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value for POWER_USER_ID_ICONS_Rook_VerticalCategories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Rook_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Rook_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the bitmap resource POWER_USER_ID_ICONS_Rook2.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Rook2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Rook2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns the string value for POWER_USER_ID_ICONS_Rook2_Description.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Rook2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Rook2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value for POWER_USER_ID_ICONS_Rook2_HorizontalCategories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Rook2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Rook2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value for POWER_USER_ID_ICONS_Rook2_Tags.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Rook2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Rook2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value for POWER_USER_ID_ICONS_Rook2_VerticalCategories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Rook2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Rook2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the bitmap resource POWER_USER_ID_ICONS_Roundabout.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Roundabout {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Roundabout", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns the string value for POWER_USER_ID_ICONS_Roundabout_Description.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Roundabout_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Roundabout_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value for POWER_USER_ID_ICONS_Roundabout_HorizontalCategories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Roundabout_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Roundabout_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value for POWER_USER_ID_ICONS_Roundabout_Tags.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Roundabout_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Roundabout_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value for POWER_USER_ID_ICONS_Roundabout_VerticalCategories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Roundabout_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Roundabout_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the bitmap resource POWER_USER_ID_ICONS_Rugby.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Rugby {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Rugby", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns the string value for POWER_USER_ID_ICONS_Rugby_Description.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Rugby_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Rugby_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value for POWER_USER_ID_ICONS_Rugby_HorizontalCategories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Rugby_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Rugby_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value for POWER_USER_ID_ICONS_Rugby_Tags.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Rugby_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Rugby_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value for POWER_USER_ID_ICONS_Rugby_VerticalCategories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Rugby_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Rugby_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the bitmap resource POWER_USER_ID_ICONS_Ruler.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Ruler {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Ruler", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns the string value for POWER_USER_ID_ICONS_Ruler_Description.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Ruler_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Ruler_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value for POWER_USER_ID_ICONS_Ruler_HorizontalCategories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Ruler_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Ruler_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value for POWER_USER_ID_ICONS_Ruler_Tags.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Ruler_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Ruler_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the bitmap resource POWER_USER_ID_ICONS_Ruler_triangle.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Ruler_triangle {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Ruler_triangle", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns the string value for POWER_USER_ID_ICONS_Ruler_triangle_Description.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Ruler_triangle_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Ruler_triangle_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value for POWER_USER_ID_ICONS_Ruler_triangle_HorizontalCategories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Ruler_triangle_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Ruler_triangle_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value for POWER_USER_ID_ICONS_Ruler_triangle_Tags.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Ruler_triangle_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Ruler_triangle_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value for POWER_USER_ID_ICONS_Ruler_triangle_VerticalCategories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Ruler_triangle_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Ruler_triangle_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value for POWER_USER_ID_ICONS_Ruler_VerticalCategories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Ruler_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Ruler_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the bitmap resource POWER_USER_ID_ICONS_Running.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Running {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Running", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns the string value for POWER_USER_ID_ICONS_Running_Description.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Running_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Running_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value for POWER_USER_ID_ICONS_Running_HorizontalCategories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Running_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Running_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value for POWER_USER_ID_ICONS_Running_Tags.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Running_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Running_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value for POWER_USER_ID_ICONS_Running_VerticalCategories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Running_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Running_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the bitmap resource POWER_USER_ID_ICONS_Running2.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Running2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Running2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns the string value for POWER_USER_ID_ICONS_Running2_Description.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Running2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Running2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value for POWER_USER_ID_ICONS_Running2_HorizontalCategories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Running2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Running2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value for POWER_USER_ID_ICONS_Running2_Tags.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Running2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Running2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value for POWER_USER_ID_ICONS_Running2_VerticalCategories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Running2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Running2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the bitmap resource POWER_USER_ID_ICONS_Running3.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Running3 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Running3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns the string value for POWER_USER_ID_ICONS_Running3_Description.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Running3_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Running3_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value for POWER_USER_ID_ICONS_Running3_HorizontalCategories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Running3_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Running3_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value for POWER_USER_ID_ICONS_Running3_Tags.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Running3_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Running3_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value for POWER_USER_ID_ICONS_Running3_VerticalCategories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Running3_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Running3_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the bitmap resource POWER_USER_ID_ICONS_Running4.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Running4 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Running4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns the string value for POWER_USER_ID_ICONS_Running4_Description.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Running4_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Running4_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value for POWER_USER_ID_ICONS_Running4_HorizontalCategories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Running4_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Running4_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value for POWER_USER_ID_ICONS_Running4_Tags.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Running4_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Running4_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value for POWER_USER_ID_ICONS_Running4_VerticalCategories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Running4_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Running4_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the bitmap resource POWER_USER_ID_ICONS_Safe.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Safe {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Safe", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns the string value for POWER_USER_ID_ICONS_Safe_Description.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Safe_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Safe_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value for POWER_USER_ID_ICONS_Safe_HorizontalCategories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Safe_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Safe_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value for POWER_USER_ID_ICONS_Safe_Tags.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Safe_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Safe_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value for POWER_USER_ID_ICONS_Safe_VerticalCategories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Safe_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Safe_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the bitmap resource POWER_USER_ID_ICONS_Safe2.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Safe2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Safe2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns the string value for POWER_USER_ID_ICONS_Safe2_Description.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Safe2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Safe2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value for POWER_USER_ID_ICONS_Safe2_HorizontalCategories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Safe2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Safe2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value for POWER_USER_ID_ICONS_Safe2_Tags.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Safe2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Safe2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value for POWER_USER_ID_ICONS_Safe2_VerticalCategories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Safe2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Safe2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the bitmap resource POWER_USER_ID_ICONS_Safe3.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Safe3 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Safe3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns the string value for POWER_USER_ID_ICONS_Safe3_Description.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Safe3_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Safe3_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value for POWER_USER_ID_ICONS_Safe3_HorizontalCategories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Safe3_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Safe3_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value for POWER_USER_ID_ICONS_Safe3_Tags.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Safe3_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Safe3_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value for POWER_USER_ID_ICONS_Safe3_VerticalCategories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Safe3_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Safe3_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the bitmap resource POWER_USER_ID_ICONS_Safe4.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Safe4 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Safe4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns the string value for POWER_USER_ID_ICONS_Safe4_Description.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Safe4_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Safe4_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value for POWER_USER_ID_ICONS_Safe4_HorizontalCategories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Safe4_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Safe4_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value for POWER_USER_ID_ICONS_Safe4_Tags.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Safe4_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Safe4_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value for POWER_USER_ID_ICONS_Safe4_VerticalCategories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Safe4_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Safe4_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the bitmap resource POWER_USER_ID_ICONS_Safe5.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Safe5 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Safe5", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns the string value for POWER_USER_ID_ICONS_Safe5_Description.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Safe5_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Safe5_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value for POWER_USER_ID_ICONS_Safe5_HorizontalCategories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Safe5_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Safe5_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value for POWER_USER_ID_ICONS_Safe5_Tags.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Safe5_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Safe5_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value for POWER_USER_ID_ICONS_Safe5_VerticalCategories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Safe5_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Safe5_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the bitmap resource POWER_USER_ID_ICONS_Safety_And_Security.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Safety_And_Security {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Safety_And_Security", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns the string value for POWER_USER_ID_ICONS_Safety_And_Security_Description.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Safety_And_Security_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Safety_And_Security_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value for POWER_USER_ID_ICONS_Safety_And_Security_HorizontalCategories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Safety_And_Security_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Safety_And_Security_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value for POWER_USER_ID_ICONS_Safety_And_Security_Tags.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Safety_And_Security_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Safety_And_Security_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value for POWER_USER_ID_ICONS_Safety_And_Security_VerticalCategories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Safety_And_Security_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Safety_And_Security_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the bitmap resource POWER_USER_ID_ICONS_Sail_Boat.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Sail_Boat {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Sail_Boat", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns the string value for POWER_USER_ID_ICONS_Sail_Boat_Description.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Sail_Boat_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Sail_Boat_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value for POWER_USER_ID_ICONS_Sail_Boat_HorizontalCategories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Sail_Boat_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Sail_Boat_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value for POWER_USER_ID_ICONS_Sail_Boat_Tags.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Sail_Boat_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Sail_Boat_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value for POWER_USER_ID_ICONS_Sail_Boat_VerticalCategories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Sail_Boat_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Sail_Boat_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the bitmap resource POWER_USER_ID_ICONS_Sail_boat2.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Sail_boat2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Sail_boat2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns the string value for POWER_USER_ID_ICONS_Sail_boat2_Description.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Sail_boat2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Sail_boat2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value for POWER_USER_ID_ICONS_Sail_boat2_HorizontalCategories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Sail_boat2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Sail_boat2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value for POWER_USER_ID_ICONS_Sail_boat2_Tags.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Sail_boat2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Sail_boat2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value for POWER_USER_ID_ICONS_Sail_boat2_VerticalCategories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Sail_boat2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Sail_boat2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the bitmap resource POWER_USER_ID_ICONS_Sail_boat3.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Sail_boat3 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Sail_boat3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns the string value for POWER_USER_ID_ICONS_Sail_boat3_Description.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Sail_boat3_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Sail_boat3_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value for POWER_USER_ID_ICONS_Sail_boat3_HorizontalCategories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Sail_boat3_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Sail_boat3_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value for POWER_USER_ID_ICONS_Sail_boat3_Tags.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Sail_boat3_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Sail_boat3_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value for POWER_USER_ID_ICONS_Sail_boat3_VerticalCategories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Sail_boat3_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Sail_boat3_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the bitmap resource POWER_USER_ID_ICONS_Sail_boat4.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Sail_boat4 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Sail_boat4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns the string value for POWER_USER_ID_ICONS_Sail_boat4_Description.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Sail_boat4_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Sail_boat4_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value for POWER_USER_ID_ICONS_Sail_boat4_HorizontalCategories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Sail_boat4_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Sail_boat4_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value for POWER_USER_ID_ICONS_Sail_boat4_Tags.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Sail_boat4_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Sail_boat4_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value for POWER_USER_ID_ICONS_Sail_boat4_VerticalCategories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Sail_boat4_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Sail_boat4_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the bitmap resource POWER_USER_ID_ICONS_Salt_and_pepper.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Salt_and_pepper {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Salt_and_pepper", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Returns the string value for POWER_USER_ID_ICONS_Salt_and_pepper_Description.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Salt_and_pepper_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Salt_and_pepper_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value for POWER_USER_ID_ICONS_Salt_and_pepper_HorizontalCategories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Salt_and_pepper_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Salt_and_pepper_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Returns the string value for POWER_USER_ID_ICONS_Salt_and_pepper_Tags.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Salt_and_pepper_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Salt_and_pepper_Tags", resourceCulture);
            }
        }
    }
}
