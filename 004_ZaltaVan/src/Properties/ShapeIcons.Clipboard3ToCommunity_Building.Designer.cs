namespace ZaltaVan.Properties {
    public partial class ShapeIcons {
		
		public static string POWER_USER_ID_ICONS_Clipboard3_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Clipboard3_Tags", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Clipboard3_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Clipboard3_VerticalCategories", resourceCulture);
            }
        }
		

        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Clipboard4 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Clipboard4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string POWER_USER_ID_ICONS_Clipboard4_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Clipboard4_Description", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Clipboard4_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Clipboard4_HorizontalCategories", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Clipboard4_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Clipboard4_Tags", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Clipboard4_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Clipboard4_VerticalCategories", resourceCulture);
            }
        }
		

        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Clipboard5 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Clipboard5", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string POWER_USER_ID_ICONS_Clipboard5_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Clipboard5_Description", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Clipboard5_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Clipboard5_HorizontalCategories", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Clipboard5_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Clipboard5_Tags", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Clipboard5_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Clipboard5_VerticalCategories", resourceCulture);
            }
        }
		

        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Clipboard6 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Clipboard6", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string POWER_USER_ID_ICONS_Clipboard6_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Clipboard6_Description", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Clipboard6_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Clipboard6_HorizontalCategories", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Clipboard6_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Clipboard6_Tags", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Clipboard6_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Clipboard6_VerticalCategories", resourceCulture);
            }
        }
		

        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Clipboard7 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Clipboard7", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string POWER_USER_ID_ICONS_Clipboard7_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Clipboard7_Description", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Clipboard7_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Clipboard7_HorizontalCategories", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Clipboard7_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Clipboard7_Tags", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Clipboard7_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Clipboard7_VerticalCategories", resourceCulture);
            }
        }
		

        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Clipboard8 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Clipboard8", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string POWER_USER_ID_ICONS_Clipboard8_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Clipboard8_Description", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Clipboard8_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Clipboard8_HorizontalCategories", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Clipboard8_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Clipboard8_Tags", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Clipboard8_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Clipboard8_VerticalCategories", resourceCulture);
            }
        }
		

        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Clock {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Clock", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string POWER_USER_ID_ICONS_Clock_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Clock_Description", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Clock_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Clock_HorizontalCategories", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Clock_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Clock_Tags", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Clock_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Clock_VerticalCategories", resourceCulture);
            }
        }
		

        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Clock2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Clock2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string POWER_USER_ID_ICONS_Clock2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Clock2_Description", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Clock2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Clock2_HorizontalCategories", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Clock2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Clock2_Tags", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Clock2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Clock2_VerticalCategories", resourceCulture);
            }
        }
		

        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Clock3 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Clock3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string POWER_USER_ID_ICONS_Clock3_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Clock3_Description", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Clock3_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Clock3_HorizontalCategories", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Clock3_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Clock3_Tags", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Clock3_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Clock3_VerticalCategories", resourceCulture);
            }
        }
		

        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Clock4 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Clock4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string POWER_USER_ID_ICONS_Clock4_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Clock4_Description", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Clock4_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Clock4_HorizontalCategories", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Clock4_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Clock4_Tags", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Clock4_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Clock4_VerticalCategories", resourceCulture);
            }
        }
		

        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Clock5 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Clock5", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string POWER_USER_ID_ICONS_Clock5_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Clock5_Description", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Clock5_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Clock5_HorizontalCategories", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Clock5_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Clock5_Tags", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Clock5_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Clock5_VerticalCategories", resourceCulture);
            }
        }
		

        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Clock6 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Clock6", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string POWER_USER_ID_ICONS_Clock6_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Clock6_Description", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Clock6_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Clock6_HorizontalCategories", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Clock6_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Clock6_Tags", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Clock6_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Clock6_VerticalCategories", resourceCulture);
            }
        }
		

        public static string POWER_USER_ID_ICONS_Clock7_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Clock7_Description", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Clock7_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Clock7_HorizontalCategories", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Clock7_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Clock7_Tags", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Clock7_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Clock7_VerticalCategories", resourceCulture);
            }
        }
		

        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Close {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Close", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string POWER_USER_ID_ICONS_Close_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Close_Description", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Close_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Close_HorizontalCategories", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Close_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Close_Tags", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Close_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Close_VerticalCategories", resourceCulture);
            }
        }
		

        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Clothesline {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Clothesline", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string POWER_USER_ID_ICONS_Clothesline_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Clothesline_Description", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Clothesline_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Clothesline_HorizontalCategories", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Clothesline_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Clothesline_Tags", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Clothesline_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Clothesline_VerticalCategories", resourceCulture);
            }
        }
		

        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Cloud {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Cloud", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string POWER_USER_ID_ICONS_Cloud_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Cloud_Description", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Cloud_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Cloud_HorizontalCategories", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Cloud_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Cloud_Tags", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Cloud_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Cloud_VerticalCategories", resourceCulture);
            }
        }
		

        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Cloud2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Cloud2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string POWER_USER_ID_ICONS_Cloud2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Cloud2_Description", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Cloud2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Cloud2_HorizontalCategories", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Cloud2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Cloud2_Tags", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Cloud2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Cloud2_VerticalCategories", resourceCulture);
            }
        }
		

        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Cloud3 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Cloud3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string POWER_USER_ID_ICONS_Cloud3_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Cloud3_Description", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Cloud3_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Cloud3_HorizontalCategories", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Cloud3_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Cloud3_Tags", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Cloud3_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Cloud3_VerticalCategories", resourceCulture);
            }
        }
		

        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Cloud4 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Cloud4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string POWER_USER_ID_ICONS_Cloud4_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Cloud4_Description", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Cloud4_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Cloud4_HorizontalCategories", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Cloud4_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Cloud4_Tags", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Cloud4_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Cloud4_VerticalCategories", resourceCulture);
            }
        }
		

        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Cloud5 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Cloud5", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string POWER_USER_ID_ICONS_Cloud5_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Cloud5_Description", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Cloud5_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Cloud5_HorizontalCategories", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Cloud5_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Cloud5_Tags", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Cloud5_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Cloud5_VerticalCategories", resourceCulture);
            }
        }
		

        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_CN_Tower {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_CN_Tower", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string POWER_USER_ID_ICONS_CN_Tower_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_CN_Tower_Description", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_CN_Tower_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_CN_Tower_HorizontalCategories", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_CN_Tower_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_CN_Tower_Tags", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_CN_Tower_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_CN_Tower_VerticalCategories", resourceCulture);
            }
        }
		

        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Coffee_Drone {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Coffee_Drone", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string POWER_USER_ID_ICONS_Coffee_Drone_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Coffee_Drone_Description", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Coffee_Drone_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Coffee_Drone_HorizontalCategories", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Coffee_Drone_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Coffee_Drone_Tags", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Coffee_Drone_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Coffee_Drone_VerticalCategories", resourceCulture);
            }
        }
		

        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Coffee_Drone2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Coffee_Drone2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string POWER_USER_ID_ICONS_Coffee_Drone2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Coffee_Drone2_Description", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Coffee_Drone2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Coffee_Drone2_HorizontalCategories", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Coffee_Drone2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Coffee_Drone2_Tags", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Coffee_Drone2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Coffee_Drone2_VerticalCategories", resourceCulture);
            }
        }
		

        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Coffee_grinder {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Coffee_grinder", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string POWER_USER_ID_ICONS_Coffee_grinder_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Coffee_grinder_Description", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Coffee_grinder_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Coffee_grinder_HorizontalCategories", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Coffee_grinder_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Coffee_grinder_Tags", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Coffee_grinder_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Coffee_grinder_VerticalCategories", resourceCulture);
            }
        }
		

        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Coffin {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Coffin", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string POWER_USER_ID_ICONS_Coffin_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Coffin_Description", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Coffin_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Coffin_HorizontalCategories", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Coffin_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Coffin_Tags", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Coffin_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Coffin_VerticalCategories", resourceCulture);
            }
        }
		

        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Colander {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Colander", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string POWER_USER_ID_ICONS_Colander_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Colander_Description", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Colander_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Colander_HorizontalCategories", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Colander_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Colander_Tags", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Colander_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Colander_VerticalCategories", resourceCulture);
            }
        }
		

        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Colander2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Colander2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string POWER_USER_ID_ICONS_Colander2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Colander2_Description", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Colander2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Colander2_HorizontalCategories", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Colander2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Colander2_Tags", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Colander2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Colander2_VerticalCategories", resourceCulture);
            }
        }
		

        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Commerce {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Commerce", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string POWER_USER_ID_ICONS_Commerce_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Commerce_Description", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Commerce_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Commerce_HorizontalCategories", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Commerce_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Commerce_Tags", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Commerce_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Commerce_VerticalCategories", resourceCulture);
            }
        }
		

        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Community {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Community", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
		

        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Community_Building {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Community_Building", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string POWER_USER_ID_ICONS_Community_Building_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Community_Building_Description", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Community_Building_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Community_Building_HorizontalCategories", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Community_Building_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Community_Building_Tags", resourceCulture);
            }
        }
    }
}
