namespace ZaltaVan.Properties {
    public partial class ShapeIcons {

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Plane {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Plane", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Plane_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Plane_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Plane_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Plane_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Plane_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Plane_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Plane_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Plane_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Plane2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Plane2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Plane2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Plane2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Plane2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Plane2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Plane2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Plane2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Plane2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Plane2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Plane3 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Plane3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Plane3_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Plane3_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Plane3_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Plane3_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Plane3_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Plane3_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Plane3_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Plane3_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Plane4 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Plane4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Plane4_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Plane4_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Plane4_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Plane4_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Plane4_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Plane4_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Plane4_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Plane4_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Planet {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Planet", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Planet_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Planet_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Planet_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Planet_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Planet_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Planet_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Planet_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Planet_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Planet2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Planet2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Planet2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Planet2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Planet2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Planet2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Planet2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Planet2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Planet2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Planet2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Plant {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Plant", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Plant_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Plant_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Plant_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Plant_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Plant_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Plant_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Plant_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Plant_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Plant2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Plant2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Plant2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Plant2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Plant2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Plant2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Plant2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Plant2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Plant2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Plant2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Play {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Play", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Play_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Play_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Play_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Play_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Play_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Play_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Play_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Play_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Play2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Play2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Play2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Play2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Play2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Play2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Play2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Play2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Play2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Play2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Playground {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Playground", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Playground_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Playground_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Playground_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Playground_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Playground_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Playground_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Playground_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Playground_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Playing_Card_And_Pawn {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Playing_Card_And_Pawn", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Playing_Card_And_Pawn_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Playing_Card_And_Pawn_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Playing_Card_And_Pawn_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Playing_Card_And_Pawn_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Playing_Card_And_Pawn_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Playing_Card_And_Pawn_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Playing_Card_And_Pawn_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Playing_Card_And_Pawn_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Plugin {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Plugin", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Plugin_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Plugin_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Plugin_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Plugin_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Plugin_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Plugin_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Plugin_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Plugin_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Plus {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Plus", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Plus_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Plus_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Plus_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Plus_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Plus_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Plus_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Plus_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Plus_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Polaroid {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Polaroid", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Polaroid_camera {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Polaroid_camera", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Polaroid_camera_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Polaroid_camera_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Polaroid_camera_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Polaroid_camera_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Polaroid_camera_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Polaroid_camera_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Polaroid_camera_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Polaroid_camera_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Polaroid_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Polaroid_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Polaroid_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Polaroid_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Polaroid_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Polaroid_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Polaroid_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Polaroid_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Polaroids {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Polaroids", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Polaroids_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Polaroids_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Polaroids_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Polaroids_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Polaroids_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Polaroids_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Polaroids_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Polaroids_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Police {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Police", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Police_brutality {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Police_brutality", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Police_brutality_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Police_brutality_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Police_brutality_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Police_brutality_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Police_brutality_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Police_brutality_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Police_brutality_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Police_brutality_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Police_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Police_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Police_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Police_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Police_Lineup {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Police_Lineup", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Police_Lineup_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Police_Lineup_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Police_Lineup_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Police_Lineup_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Police_Lineup_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Police_Lineup_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Police_Lineup_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Police_Lineup_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Police_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Police_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Police_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Police_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Police2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Police2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Police2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Police2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Police2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Police2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Police2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Police2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Police2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Police2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Police3 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Police3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Police3_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Police3_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Police3_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Police3_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Police3_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Police3_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Police3_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Police3_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Police4 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Police4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Police4_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Police4_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Police4_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Police4_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Police4_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Police4_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Police4_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Police4_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Policeman {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Policeman", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Policeman_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Policeman_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Policeman_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Policeman_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Policeman_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Policeman_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Policeman_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Policeman_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Poll {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Poll", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Poll_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Poll_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Poll_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Poll_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Poll_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Poll_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Poll_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Poll_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Polling_Place {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Polling_Place", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Polling_Place_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Polling_Place_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Polling_Place_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Polling_Place_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Polling_Place_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Polling_Place_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Polling_Place_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Polling_Place_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Polo {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Polo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Polo_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Polo_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Polo_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Polo_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Polo_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Polo_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Polo_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Polo_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Port {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Port", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Port_Damaged {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Port_Damaged", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Port_Damaged_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Port_Damaged_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Port_Damaged_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Port_Damaged_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Port_Damaged_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Port_Damaged_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Port_Damaged_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Port_Damaged_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Port_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Port_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Port_Destroyed {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Port_Destroyed", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
