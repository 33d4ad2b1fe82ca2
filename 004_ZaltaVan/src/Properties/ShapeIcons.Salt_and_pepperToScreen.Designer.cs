namespace ZaltaVan.Properties {
    public partial class ShapeIcons {
        
        public static string POWER_USER_ID_ICONS_Salt_and_pepper_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Salt_and_pepper_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Salt_shaker {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Salt_shaker", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Salt_shaker_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Salt_shaker_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Salt_shaker_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Salt_shaker_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Salt_shaker_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Salt_shaker_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Salt_shaker_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Salt_shaker_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Samosa {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Samosa", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Samosa_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Samosa_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Samosa_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Samosa_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Samosa_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Samosa_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Samosa_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Samosa_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Satellite {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Satellite", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Satellite_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Satellite_Description", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Satellite_Dish {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Satellite_Dish", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Satellite_Dish_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Satellite_Dish_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Satellite_Dish_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Satellite_Dish_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Satellite_Dish_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Satellite_Dish_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Satellite_Dish_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Satellite_Dish_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Satellite_dish2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Satellite_dish2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Satellite_dish2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Satellite_dish2_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Satellite_dish2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Satellite_dish2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Satellite_dish2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Satellite_dish2_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Satellite_dish2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Satellite_dish2_VerticalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Satellite_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Satellite_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Satellite_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Satellite_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Satellite_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Satellite_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Save {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Save", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Save_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Save_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Save_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Save_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Save_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Save_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Save_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Save_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Saxophone {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Saxophone", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Saxophone_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Saxophone_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Saxophone_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Saxophone_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Saxophone_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Saxophone_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Saxophone_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Saxophone_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Scale {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Scale", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Scale_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Scale_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Scale_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Scale_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Scale_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Scale_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Scale_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Scale_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Scale2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Scale2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Scale2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Scale2_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Scale2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Scale2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Scale2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Scale2_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Scale2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Scale2_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Scale3 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Scale3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Scale3_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Scale3_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Scale3_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Scale3_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Scale3_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Scale3_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Scale3_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Scale3_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Scale4 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Scale4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Scale4_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Scale4_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Scale4_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Scale4_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Scale4_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Scale4_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Scale4_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Scale4_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Scale5 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Scale5", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Scale5_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Scale5_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Scale5_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Scale5_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Scale5_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Scale5_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Scale5_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Scale5_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Scale6 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Scale6", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Scale6_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Scale6_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Scale6_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Scale6_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Scale6_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Scale6_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Scale6_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Scale6_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Scale7 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Scale7", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Scale7_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Scale7_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Scale7_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Scale7_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Scale7_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Scale7_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Scale7_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Scale7_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Scale8 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Scale8", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Scale8_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Scale8_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Scale8_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Scale8_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Scale8_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Scale8_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Scale8_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Scale8_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_School {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_School", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_School_bus {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_School_bus", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_School_bus_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_School_bus_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_School_bus_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_School_bus_HorizontalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_School_Bus_Stop {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_School_Bus_Stop", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_School_Bus_Stop_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_School_Bus_Stop_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_School_Bus_Stop_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_School_Bus_Stop_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_School_Bus_Stop_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_School_Bus_Stop_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_School_Bus_Stop_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_School_Bus_Stop_VerticalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_School_bus_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_School_bus_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_School_bus_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_School_bus_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_School_Counselor {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_School_Counselor", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_School_Counselor_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_School_Counselor_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_School_Counselor_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_School_Counselor_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_School_Counselor_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_School_Counselor_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_School_Counselor_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_School_Counselor_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_School_Damaged {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_School_Damaged", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_School_Damaged_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_School_Damaged_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_School_Damaged_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_School_Damaged_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_School_Damaged_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_School_Damaged_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_School_Damaged_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_School_Damaged_VerticalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_School_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_School_Description", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_School_Destroyed {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_School_Destroyed", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_School_Destroyed_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_School_Destroyed_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_School_Destroyed_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_School_Destroyed_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_School_Destroyed_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_School_Destroyed_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_School_Destroyed_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_School_Destroyed_VerticalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_School_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_School_HorizontalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_School_Not_Affected {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_School_Not_Affected", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_School_Not_Affected_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_School_Not_Affected_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_School_Not_Affected_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_School_Not_Affected_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_School_Not_Affected_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_School_Not_Affected_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_School_Not_Affected_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_School_Not_Affected_VerticalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_School_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_School_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_School_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_School_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Scissors {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Scissors", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Scissors_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Scissors_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Scissors_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Scissors_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Scissors_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Scissors_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Scissors_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Scissors_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Scissors2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Scissors2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Scissors2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Scissors2_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Scissors2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Scissors2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Scissors2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Scissors2_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Scissors2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Scissors2_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Scissors3 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Scissors3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Scissors3_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Scissors3_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Scissors3_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Scissors3_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Scissors3_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Scissors3_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Scissors3_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Scissors3_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Scooter {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Scooter", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Scooter_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Scooter_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Scooter_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Scooter_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Scooter_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Scooter_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Scooter_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Scooter_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Scorpion {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Scorpion", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Scorpion_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Scorpion_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Scorpion_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Scorpion_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Scorpion_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Scorpion_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Scorpion_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Scorpion_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Screen {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Screen", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Screen_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Screen_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Screen_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Screen_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Screen_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Screen_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Screen_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Screen_VerticalCategories", resourceCulture);
            }
        }
    }
}
