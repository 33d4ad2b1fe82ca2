namespace ZaltaVan.Properties {
    public partial class ShapeIcons {
        
        public static string POWER_USER_ID_ICONS_Tree10_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Tree10_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Tree10_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Tree10_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Tree10_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Tree10_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Tree2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Tree2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Tree2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Tree2_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Tree2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Tree2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Tree2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Tree2_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Tree2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Tree2_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Tree3 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Tree3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Tree3_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Tree3_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Tree3_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Tree3_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Tree3_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Tree3_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Tree3_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Tree3_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Tree4 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Tree4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Tree4_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Tree4_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Tree4_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Tree4_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Tree4_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Tree4_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Tree4_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Tree4_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Tree5 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Tree5", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Tree5_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Tree5_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Tree5_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Tree5_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Tree5_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Tree5_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Tree5_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Tree5_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Tree6 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Tree6", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Tree6_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Tree6_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Tree6_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Tree6_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Tree6_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Tree6_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Tree6_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Tree6_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Tree7 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Tree7", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Tree7_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Tree7_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Tree7_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Tree7_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Tree7_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Tree7_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Tree7_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Tree7_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Tree8 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Tree8", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Tree8_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Tree8_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Tree8_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Tree8_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Tree8_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Tree8_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Tree8_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Tree8_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Tree9 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Tree9", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Tree9_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Tree9_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Tree9_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Tree9_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Tree9_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Tree9_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Tree9_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Tree9_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Trends {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Trends", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Trends_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Trends_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Trends_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Trends_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Trends_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Trends_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Trends_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Trends_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Trends2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Trends2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Trends2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Trends2_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Trends2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Trends2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Trends2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Trends2_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Trends2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Trends2_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Trends3 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Trends3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Trends3_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Trends3_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Trends3_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Trends3_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Trends3_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Trends3_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Trends3_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Trends3_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Trends4 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Trends4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Trends4_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Trends4_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Trends4_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Trends4_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Trends4_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Trends4_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Trends4_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Trends4_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Tripod {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Tripod", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Tripod_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Tripod_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Tripod_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Tripod_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Tripod_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Tripod_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Tripod_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Tripod_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Trophy {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Trophy", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Trophy_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Trophy_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Trophy_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Trophy_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Trophy_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Trophy_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Trophy_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Trophy_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Trophy2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Trophy2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Trophy2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Trophy2_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Trophy2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Trophy2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Trophy2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Trophy2_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Trophy2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Trophy2_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Trophy3 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Trophy3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Trophy3_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Trophy3_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Trophy3_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Trophy3_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Trophy3_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Trophy3_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Trophy3_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Trophy3_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Truck {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Truck", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Truck_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Truck_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Truck_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Truck_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Truck_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Truck_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Truck_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Truck_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Truck10 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Truck10", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Truck10_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Truck10_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Truck10_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Truck10_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Truck10_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Truck10_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Truck10_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Truck10_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Truck11 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Truck11", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Truck11_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Truck11_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Truck11_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Truck11_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Truck11_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Truck11_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Truck11_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Truck11_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Truck12 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Truck12", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Truck12_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Truck12_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Truck12_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Truck12_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Truck12_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Truck12_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Truck12_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Truck12_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Truck13 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Truck13", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Truck13_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Truck13_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Truck13_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Truck13_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Truck13_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Truck13_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Truck13_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Truck13_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Truck2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Truck2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Truck2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Truck2_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Truck2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Truck2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Truck2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Truck2_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Truck2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Truck2_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Truck3 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Truck3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Truck3_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Truck3_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Truck3_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Truck3_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Truck3_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Truck3_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Truck3_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Truck3_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Truck4 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Truck4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Truck4_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Truck4_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Truck4_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Truck4_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Truck4_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Truck4_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Truck4_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Truck4_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Truck5 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Truck5", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Truck5_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Truck5_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Truck5_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Truck5_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Truck5_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Truck5_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Truck5_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Truck5_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Truck6 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Truck6", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Truck6_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Truck6_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Truck6_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Truck6_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Truck6_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Truck6_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Truck6_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Truck6_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Truck7 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Truck7", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Truck7_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Truck7_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Truck7_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Truck7_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Truck7_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Truck7_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Truck7_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Truck7_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Truck8 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Truck8", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Truck8_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Truck8_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Truck8_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Truck8_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Truck8_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Truck8_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Truck8_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Truck8_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Truck9 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Truck9", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
