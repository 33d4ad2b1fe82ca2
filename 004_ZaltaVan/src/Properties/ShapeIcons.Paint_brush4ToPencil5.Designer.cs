namespace ZaltaVan.Properties {
    public partial class ShapeIcons {

        /// <summary>
        ///   Looks up a localized string similar to Paint brush4;Tags.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Paint_brush4_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Paint_brush4_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Paint brush4;Vertical Categories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Paint_brush4_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Paint_brush4_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Paint_can {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Paint_can", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Paint can;Description.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Paint_can_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Paint_can_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Paint can;Horizontal Categories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Paint_can_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Paint_can_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Paint can;Tags.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Paint_can_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Paint_can_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Paint can;Vertical Categories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Paint_can_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Paint_can_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Paint_roller {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Paint_roller", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Paint roller;Description.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Paint_roller_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Paint_roller_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Paint roller;Horizontal Categories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Paint_roller_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Paint_roller_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Paint roller;Tags.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Paint_roller_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Paint_roller_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Paint roller;Vertical Categories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Paint_roller_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Paint_roller_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Paint_roller2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Paint_roller2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Paint roller2;Description.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Paint_roller2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Paint_roller2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Paint roller2;Horizontal Categories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Paint_roller2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Paint_roller2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Paint roller2;Tags.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Paint_roller2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Paint_roller2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Paint roller2;Vertical Categories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Paint_roller2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Paint_roller2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Paint_roller3 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Paint_roller3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Paint roller3;Description.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Paint_roller3_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Paint_roller3_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Paint roller3;Horizontal Categories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Paint_roller3_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Paint_roller3_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Paint roller3;Tags.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Paint_roller3_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Paint_roller3_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Paint roller3;Vertical Categories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Paint_roller3_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Paint_roller3_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Pan {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Pan", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pan;Description.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Pan_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Pan_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pan;Horizontal Categories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Pan_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Pan_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pan;Tags.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Pan_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Pan_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pan;Vertical Categories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Pan_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Pan_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Paper_Clip {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Paper_Clip", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Paper Clip;Description.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Paper_Clip_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Paper_Clip_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Paper Clip;Horizontal Categories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Paper_Clip_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Paper_Clip_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Paper Clip;Tags.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Paper_Clip_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Paper_Clip_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Paper Clip;Vertical Categories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Paper_Clip_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Paper_Clip_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Paper_clip2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Paper_clip2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Paper clip2;Description.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Paper_clip2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Paper_clip2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Paper clip2;Horizontal Categories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Paper_clip2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Paper_clip2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Paper clip2;Tags.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Paper_clip2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Paper_clip2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Paper clip2;Vertical Categories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Paper_clip2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Paper_clip2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Paper_plane {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Paper_plane", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Paper plane;Description.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Paper_plane_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Paper_plane_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Paper plane;Horizontal Categories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Paper_plane_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Paper_plane_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Paper plane;Tags.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Paper_plane_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Paper_plane_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Paper plane;Vertical Categories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Paper_plane_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Paper_plane_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Paper_towel {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Paper_towel", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Paper towel;Description.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Paper_towel_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Paper_towel_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Paper towel;Horizontal Categories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Paper_towel_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Paper_towel_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Paper towel;Tags.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Paper_towel_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Paper_towel_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Paper towel;Vertical Categories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Paper_towel_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Paper_towel_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Parachute {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Parachute", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Parachute;Description.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Parachute_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Parachute_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Parachute;Horizontal Categories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Parachute_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Parachute_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Parachute;Tags.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Parachute_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Parachute_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Parachute;Vertical Categories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Parachute_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Parachute_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Parachute2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Parachute2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Parachute2;Description.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Parachute2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Parachute2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Parachute2;Horizontal Categories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Parachute2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Parachute2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Parachute2;Tags.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Parachute2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Parachute2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Parachute2;Vertical Categories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Parachute2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Parachute2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Parenting {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Parenting", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Parenting;Description.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Parenting_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Parenting_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Parenting;Horizontal Categories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Parenting_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Parenting_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Parenting;Tags.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Parenting_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Parenting_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Parenting;Vertical Categories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Parenting_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Parenting_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Park {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Park", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Park;Description.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Park_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Park_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Park;Horizontal Categories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Park_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Park_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Park;Tags.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Park_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Park_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Park;Vertical Categories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Park_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Park_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Party_Whistle {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Party_Whistle", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Party Whistle;Description.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Party_Whistle_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Party_Whistle_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Party Whistle;Horizontal Categories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Party_Whistle_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Party_Whistle_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Party Whistle;Tags.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Party_Whistle_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Party_Whistle_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Party Whistle;Vertical Categories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Party_Whistle_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Party_Whistle_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Passenger {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Passenger", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Passenger;Description.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Passenger_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Passenger_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Passenger;Horizontal Categories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Passenger_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Passenger_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Passenger;Tags.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Passenger_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Passenger_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Passenger;Vertical Categories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Passenger_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Passenger_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Pavement_Narrows {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Pavement_Narrows", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pavement Narrows;Description.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Pavement_Narrows_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Pavement_Narrows_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pavement Narrows;Horizontal Categories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Pavement_Narrows_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Pavement_Narrows_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pavement Narrows;Tags.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Pavement_Narrows_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Pavement_Narrows_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pavement Narrows;Vertical Categories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Pavement_Narrows_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Pavement_Narrows_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Pawn {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Pawn", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pawn;Description.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Pawn_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Pawn_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pawn;Horizontal Categories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Pawn_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Pawn_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pawn;Tags.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Pawn_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Pawn_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pawn;Vertical Categories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Pawn_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Pawn_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_PDF {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_PDF", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PDF;Description.
        /// </summary>
        public static string POWER_USER_ID_ICONS_PDF_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_PDF_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PDF;Horizontal Categories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_PDF_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_PDF_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PDF;Tags.
        /// </summary>
        public static string POWER_USER_ID_ICONS_PDF_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_PDF_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PDF;Vertical Categories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_PDF_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_PDF_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Peacekeeping_Force {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Peacekeeping_Force", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Peacekeeping Force;Description.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Peacekeeping_Force_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Peacekeeping_Force_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Peacekeeping Force;Horizontal Categories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Peacekeeping_Force_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Peacekeeping_Force_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Peacekeeping Force;Tags.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Peacekeeping_Force_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Peacekeeping_Force_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Peacekeeping Force;Vertical Categories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Peacekeeping_Force_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Peacekeeping_Force_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Pen {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Pen", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pen;Description.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Pen_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Pen_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pen;Horizontal Categories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Pen_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Pen_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Pen_Nib {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Pen_Nib", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pen Nib;Description.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Pen_Nib_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Pen_Nib_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pen Nib;Horizontal Categories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Pen_Nib_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Pen_Nib_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pen Nib;Tags.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Pen_Nib_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Pen_Nib_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pen Nib;Vertical Categories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Pen_Nib_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Pen_Nib_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pen;Tags.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Pen_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Pen_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pen;Vertical Categories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Pen_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Pen_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Pen2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Pen2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pen2;Description.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Pen2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Pen2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pen2;Horizontal Categories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Pen2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Pen2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pen2;Tags.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Pen2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Pen2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pen2;Vertical Categories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Pen2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Pen2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Pencil {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Pencil", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pencil;Description.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Pencil_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Pencil_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pencil;Horizontal Categories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Pencil_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Pencil_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Pencil_in_fist {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Pencil_in_fist", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pencil in fist;Description.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Pencil_in_fist_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Pencil_in_fist_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pencil in fist;Horizontal Categories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Pencil_in_fist_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Pencil_in_fist_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pencil in fist;Tags.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Pencil_in_fist_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Pencil_in_fist_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pencil in fist;Vertical Categories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Pencil_in_fist_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Pencil_in_fist_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pencil;Tags.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Pencil_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Pencil_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pencil;Vertical Categories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Pencil_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Pencil_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Pencil2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Pencil2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pencil2;Description.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Pencil2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Pencil2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pencil2;Horizontal Categories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Pencil2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Pencil2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pencil2;Tags.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Pencil2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Pencil2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pencil2;Vertical Categories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Pencil2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Pencil2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Pencil3 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Pencil3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pencil3;Description.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Pencil3_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Pencil3_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pencil3;Horizontal Categories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Pencil3_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Pencil3_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pencil3;Tags.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Pencil3_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Pencil3_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pencil3;Vertical Categories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Pencil3_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Pencil3_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Pencil4 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Pencil4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pencil4;Description.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Pencil4_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Pencil4_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pencil4;Horizontal Categories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Pencil4_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Pencil4_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pencil4;Tags.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Pencil4_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Pencil4_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pencil4;Vertical Categories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Pencil4_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Pencil4_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Pencil5 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Pencil5", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pencil5;Description.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Pencil5_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Pencil5_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pencil5;Horizontal Categories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Pencil5_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Pencil5_HorizontalCategories", resourceCulture);
            }
        }
    }
}
