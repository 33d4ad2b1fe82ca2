namespace ZaltaVan.Properties {
    
    
    public partial class ShapeIcons {
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Soldier_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Soldier_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Soldier_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Soldier_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Soldier_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Soldier_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Soldier_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Soldier_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Soldiers {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Soldiers", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Soldiers_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Soldiers_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Soldiers_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Soldiers_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Soldiers_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Soldiers_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Soldiers_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Soldiers_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Space_Shuttle {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Space_Shuttle", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Space_Shuttle_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Space_Shuttle_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Space_Shuttle_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Space_Shuttle_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Space_Shuttle_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Space_Shuttle_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Space_Shuttle_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Space_Shuttle_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Space_shuttle2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Space_shuttle2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Space_shuttle2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Space_shuttle2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Space_shuttle2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Space_shuttle2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Space_shuttle2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Space_shuttle2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Space_shuttle2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Space_shuttle2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Spatula {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Spatula", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Spatula_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Spatula_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Spatula_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Spatula_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Spatula_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Spatula_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Spatula_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Spatula_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Speaker {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Speaker", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Speaker_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Speaker_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Speaker_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Speaker_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Speaker_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Speaker_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Speaker_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Speaker_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Spear {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Spear", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Spear_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Spear_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Spear_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Spear_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Spear_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Spear_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Spear_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Spear_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Speech {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Speech", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Speech_Bubble {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Speech_Bubble", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Speech_Bubble_Alert {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Speech_Bubble_Alert", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Speech_Bubble_Alert_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Speech_Bubble_Alert_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Speech_Bubble_Alert_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Speech_Bubble_Alert_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Speech_Bubble_Alert_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Speech_Bubble_Alert_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Speech_Bubble_Alert_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Speech_Bubble_Alert_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Speech_Bubble_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Speech_Bubble_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Speech_Bubble_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Speech_Bubble_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Speech_Bubble_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Speech_Bubble_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Speech_Bubble_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Speech_Bubble_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Speech_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Speech_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Speech_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Speech_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Speech_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Speech_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Speech_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Speech_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Speedometer {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Speedometer", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Speedometer_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Speedometer_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Speedometer_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Speedometer_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Speedometer_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Speedometer_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Speedometer_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Speedometer_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Spoon {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Spoon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Spoon_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Spoon_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Spoon_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Spoon_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Spoon_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Spoon_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Spoon_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Spoon_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Spray {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Spray", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Spray_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Spray_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Spray_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Spray_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Spray_paint {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Spray_paint", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Spray_paint_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Spray_paint_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Spray_paint_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Spray_paint_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Spray_paint_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Spray_paint_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Spray_paint_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Spray_paint_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Spray_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Spray_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Spray_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Spray_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Spring_Water {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Spring_Water", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Spring_Water_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Spring_Water_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Spring_Water_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Spring_Water_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Spring_Water_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Spring_Water_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Spring_Water_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Spring_Water_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Squirrel {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Squirrel", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Squirrel_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Squirrel_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Squirrel_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Squirrel_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Squirrel_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Squirrel_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Squirrel_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Squirrel_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Stack {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Stack", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Stack_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Stack_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Stack_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Stack_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Stack_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Stack_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Stack_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Stack_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Stadium {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Stadium", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Stadium_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Stadium_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Stadium_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Stadium_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Stadium_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Stadium_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Stadium_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Stadium_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Star {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Star", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Star_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Star_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Star_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Star_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Star_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Star_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Star_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Star_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Star2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Star2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Star2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Star2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Star2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Star2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Star2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Star2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Star2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Star2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Star3 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Star3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Star3_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Star3_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Star3_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Star3_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Star3_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Star3_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Star3_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Star3_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_State_Government {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_State_Government", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_State_Government_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_State_Government_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_State_Government_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_State_Government_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_State_Government_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_State_Government_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_State_Government_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_State_Government_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Statue_of_Liberty {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Statue_of_Liberty", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Statue_of_Liberty_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Statue_of_Liberty_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Statue_of_Liberty_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Statue_of_Liberty_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Statue_of_Liberty_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Statue_of_Liberty_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Statue_of_Liberty_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Statue_of_Liberty_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Statue_of_Liberty2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Statue_of_Liberty2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Statue_of_Liberty2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Statue_of_Liberty2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Statue_of_Liberty2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Statue_of_Liberty2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Statue_of_Liberty2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Statue_of_Liberty2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Statue_of_Liberty2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Statue_of_Liberty2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Statue_of_Liberty3 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Statue_of_Liberty3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Statue_of_Liberty3_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Statue_of_Liberty3_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Statue_of_Liberty3_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Statue_of_Liberty3_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Statue_of_Liberty3_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Statue_of_Liberty3_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Statue_of_Liberty3_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Statue_of_Liberty3_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Steam_Whistle {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Steam_Whistle", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Steam_Whistle_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Steam_Whistle_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Steam_Whistle_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Steam_Whistle_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Steam_Whistle_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Steam_Whistle_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Steam_Whistle_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Steam_Whistle_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Steamroller {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Steamroller", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Steamroller_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Steamroller_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Steamroller_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Steamroller_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Steamroller_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Steamroller_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Steamroller_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Steamroller_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Steering_wheel {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Steering_wheel", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Steering_wheel_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Steering_wheel_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Steering_wheel_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Steering_wheel_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Steering_wheel_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Steering_wheel_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Steering_wheel_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Steering_wheel_VerticalCategories", resourceCulture);
            }
        }
    }
}
