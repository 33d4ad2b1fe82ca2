namespace BellaLio.Properties {
    public partial class ShapeIcons {

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Gerrymandering_Description {
            get {
                return ResourceManager.GetString("Gerrymandering_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Gerrymandering_HorizontalCategories {
            get {
                return ResourceManager.GetString("Gerrymandering_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Gerrymandering_Tags {
            get {
                return ResourceManager.GetString("Gerrymandering_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Gerrymandering_VerticalCategories {
            get {
                return ResourceManager.GetString("Gerrymandering_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Gift {
            get {
                object obj = ResourceManager.GetObject("Gift", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Gift_Description {
            get {
                return ResourceManager.GetString("Gift_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Gift_HorizontalCategories {
            get {
                return ResourceManager.GetString("Gift_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Gift_Tags {
            get {
                return ResourceManager.GetString("Gift_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Gift_VerticalCategories {
            get {
                return ResourceManager.GetString("Gift_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Giraffe {
            get {
                object obj = ResourceManager.GetObject("Giraffe", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Giraffe_Description {
            get {
                return ResourceManager.GetString("Giraffe_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Giraffe_HorizontalCategories {
            get {
                return ResourceManager.GetString("Giraffe_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Giraffe_Tags {
            get {
                return ResourceManager.GetString("Giraffe_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Giraffe_VerticalCategories {
            get {
                return ResourceManager.GetString("Giraffe_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Glass {
            get {
                object obj = ResourceManager.GetObject("Glass", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Glass_Description {
            get {
                return ResourceManager.GetString("Glass_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Glass_HorizontalCategories {
            get {
                return ResourceManager.GetString("Glass_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Glass_Tags {
            get {
                return ResourceManager.GetString("Glass_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Glass_VerticalCategories {
            get {
                return ResourceManager.GetString("Glass_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Glass2 {
            get {
                object obj = ResourceManager.GetObject("Glass2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Glass2_Description {
            get {
                return ResourceManager.GetString("Glass2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Glass2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Glass2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Glass2_Tags {
            get {
                return ResourceManager.GetString("Glass2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Glass2_VerticalCategories {
            get {
                return ResourceManager.GetString("Glass2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Glasses {
            get {
                object obj = ResourceManager.GetObject("Glasses", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Glasses_Description {
            get {
                return ResourceManager.GetString("Glasses_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Glasses_HorizontalCategories {
            get {
                return ResourceManager.GetString("Glasses_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Glasses_Tags {
            get {
                return ResourceManager.GetString("Glasses_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Glasses_VerticalCategories {
            get {
                return ResourceManager.GetString("Glasses_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Global {
            get {
                object obj = ResourceManager.GetObject("Global", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Global_Description {
            get {
                return ResourceManager.GetString("Global_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Global_HorizontalCategories {
            get {
                return ResourceManager.GetString("Global_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Global_Tags {
            get {
                return ResourceManager.GetString("Global_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Global_VerticalCategories {
            get {
                return ResourceManager.GetString("Global_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Globe {
            get {
                object obj = ResourceManager.GetObject("Globe", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Globe_Description {
            get {
                return ResourceManager.GetString("Globe_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Globe_HorizontalCategories {
            get {
                return ResourceManager.GetString("Globe_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Globe_Tags {
            get {
                return ResourceManager.GetString("Globe_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Globe_VerticalCategories {
            get {
                return ResourceManager.GetString("Globe_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Golden_Ratio_Laptop {
            get {
                object obj = ResourceManager.GetObject("Golden_Ratio_Laptop", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Golden_Ratio_Laptop_Description {
            get {
                return ResourceManager.GetString("Golden_Ratio_Laptop_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Golden_Ratio_Laptop_HorizontalCategories {
            get {
                return ResourceManager.GetString("Golden_Ratio_Laptop_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Golden_Ratio_Laptop_Tags {
            get {
                return ResourceManager.GetString("Golden_Ratio_Laptop_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Golden_Ratio_Laptop_VerticalCategories {
            get {
                return ResourceManager.GetString("Golden_Ratio_Laptop_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Golf {
            get {
                object obj = ResourceManager.GetObject("Golf", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Golf_Description {
            get {
                return ResourceManager.GetString("Golf_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Golf_HorizontalCategories {
            get {
                return ResourceManager.GetString("Golf_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Golf_Tags {
            get {
                return ResourceManager.GetString("Golf_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Golf_VerticalCategories {
            get {
                return ResourceManager.GetString("Golf_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Google {
            get {
                object obj = ResourceManager.GetObject("Google", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Google_Description {
            get {
                return ResourceManager.GetString("Google_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Google_Drive {
            get {
                object obj = ResourceManager.GetObject("Google_Drive", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Google_Drive_Description {
            get {
                return ResourceManager.GetString("Google_Drive_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Google_Drive_HorizontalCategories {
            get {
                return ResourceManager.GetString("Google_Drive_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Google_Drive_Tags {
            get {
                return ResourceManager.GetString("Google_Drive_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Google_Drive_VerticalCategories {
            get {
                return ResourceManager.GetString("Google_Drive_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Google_Glass {
            get {
                object obj = ResourceManager.GetObject("Google_Glass", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Google_Glass_Description {
            get {
                return ResourceManager.GetString("Google_Glass_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Google_Glass_HorizontalCategories {
            get {
                return ResourceManager.GetString("Google_Glass_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Google_Glass_Tags {
            get {
                return ResourceManager.GetString("Google_Glass_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Google_Glass_VerticalCategories {
            get {
                return ResourceManager.GetString("Google_Glass_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Google_HorizontalCategories {
            get {
                return ResourceManager.GetString("Google_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Google_plus {
            get {
                object obj = ResourceManager.GetObject("Google_plus", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Google_plus_Description {
            get {
                return ResourceManager.GetString("Google_plus_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Google_plus_HorizontalCategories {
            get {
                return ResourceManager.GetString("Google_plus_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Google_plus_Tags {
            get {
                return ResourceManager.GetString("Google_plus_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Google_plus_VerticalCategories {
            get {
                return ResourceManager.GetString("Google_plus_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Google_plus2 {
            get {
                object obj = ResourceManager.GetObject("Google_plus2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Google_plus2_Description {
            get {
                return ResourceManager.GetString("Google_plus2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Google_plus2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Google_plus2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Google_plus2_Tags {
            get {
                return ResourceManager.GetString("Google_plus2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Google_plus2_VerticalCategories {
            get {
                return ResourceManager.GetString("Google_plus2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Google_Tags {
            get {
                return ResourceManager.GetString("Google_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Google_VerticalCategories {
            get {
                return ResourceManager.GetString("Google_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Google2 {
            get {
                object obj = ResourceManager.GetObject("Google2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Google2_Description {
            get {
                return ResourceManager.GetString("Google2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Google2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Google2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Google2_Tags {
            get {
                return ResourceManager.GetString("Google2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Google2_VerticalCategories {
            get {
                return ResourceManager.GetString("Google2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Government {
            get {
                object obj = ResourceManager.GetObject("Government", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Government_Description {
            get {
                return ResourceManager.GetString("Government_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Government_HorizontalCategories {
            get {
                return ResourceManager.GetString("Government_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Government_Office {
            get {
                object obj = ResourceManager.GetObject("Government_Office", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Government_Office_Description {
            get {
                return ResourceManager.GetString("Government_Office_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Government_Office_HorizontalCategories {
            get {
                return ResourceManager.GetString("Government_Office_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Government_Office_Tags {
            get {
                return ResourceManager.GetString("Government_Office_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Government_Office_VerticalCategories {
            get {
                return ResourceManager.GetString("Government_Office_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Government_Tags {
            get {
                return ResourceManager.GetString("Government_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Government_VerticalCategories {
            get {
                return ResourceManager.GetString("Government_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Government2 {
            get {
                object obj = ResourceManager.GetObject("Government2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Government2_Description {
            get {
                return ResourceManager.GetString("Government2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Government2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Government2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Government2_Tags {
            get {
                return ResourceManager.GetString("Government2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Government2_VerticalCategories {
            get {
                return ResourceManager.GetString("Government2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Gps {
            get {
                object obj = ResourceManager.GetObject("Gps", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Gps_Description {
            get {
                return ResourceManager.GetString("Gps_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Gps_HorizontalCategories {
            get {
                return ResourceManager.GetString("Gps_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Gps_Tags {
            get {
                return ResourceManager.GetString("Gps_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Gps_VerticalCategories {
            get {
                return ResourceManager.GetString("Gps_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Graph {
            get {
                object obj = ResourceManager.GetObject("Graph", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Graph_Description {
            get {
                return ResourceManager.GetString("Graph_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Graph_HorizontalCategories {
            get {
                return ResourceManager.GetString("Graph_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Graph_Tags {
            get {
                return ResourceManager.GetString("Graph_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Graph_VerticalCategories {
            get {
                return ResourceManager.GetString("Graph_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Green_Alleyway {
            get {
                object obj = ResourceManager.GetObject("Green_Alleyway", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Green_Alleyway_Description {
            get {
                return ResourceManager.GetString("Green_Alleyway_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Green_Alleyway_HorizontalCategories {
            get {
                return ResourceManager.GetString("Green_Alleyway_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Green_Alleyway_Tags {
            get {
                return ResourceManager.GetString("Green_Alleyway_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Green_Alleyway_VerticalCategories {
            get {
                return ResourceManager.GetString("Green_Alleyway_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Green_engineering {
            get {
                object obj = ResourceManager.GetObject("Green_engineering", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Green_engineering_Description {
            get {
                return ResourceManager.GetString("Green_engineering_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Green_engineering_HorizontalCategories {
            get {
                return ResourceManager.GetString("Green_engineering_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Green_engineering_Tags {
            get {
                return ResourceManager.GetString("Green_engineering_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Green_engineering_VerticalCategories {
            get {
                return ResourceManager.GetString("Green_engineering_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Grenade {
            get {
                object obj = ResourceManager.GetObject("Grenade", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Grenade_Description {
            get {
                return ResourceManager.GetString("Grenade_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Grenade_HorizontalCategories {
            get {
                return ResourceManager.GetString("Grenade_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Grenade_Tags {
            get {
                return ResourceManager.GetString("Grenade_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Grenade_VerticalCategories {
            get {
                return ResourceManager.GetString("Grenade_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Group {
            get {
                object obj = ResourceManager.GetObject("Group", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Group_Description {
            get {
                return ResourceManager.GetString("Group_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Group_HorizontalCategories {
            get {
                return ResourceManager.GetString("Group_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Group_Tags {
            get {
                return ResourceManager.GetString("Group_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Group_VerticalCategories {
            get {
                return ResourceManager.GetString("Group_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Group2 {
            get {
                object obj = ResourceManager.GetObject("Group2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Group2_Description {
            get {
                return ResourceManager.GetString("Group2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Group2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Group2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Group2_Tags {
            get {
                return ResourceManager.GetString("Group2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Group2_VerticalCategories {
            get {
                return ResourceManager.GetString("Group2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Group3 {
            get {
                object obj = ResourceManager.GetObject("Group3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Group3_Description {
            get {
                return ResourceManager.GetString("Group3_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Group3_HorizontalCategories {
            get {
                return ResourceManager.GetString("Group3_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Group3_Tags {
            get {
                return ResourceManager.GetString("Group3_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Group3_VerticalCategories {
            get {
                return ResourceManager.GetString("Group3_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Guestbook {
            get {
                object obj = ResourceManager.GetObject("Guestbook", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Guestbook_Description {
            get {
                return ResourceManager.GetString("Guestbook_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Guestbook_HorizontalCategories {
            get {
                return ResourceManager.GetString("Guestbook_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Guestbook_Tags {
            get {
                return ResourceManager.GetString("Guestbook_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Guestbook_VerticalCategories {
            get {
                return ResourceManager.GetString("Guestbook_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Guitar {
            get {
                object obj = ResourceManager.GetObject("Guitar", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Guitar_Description {
            get {
                return ResourceManager.GetString("Guitar_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Guitar_HorizontalCategories {
            get {
                return ResourceManager.GetString("Guitar_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Guitar_Tags {
            get {
                return ResourceManager.GetString("Guitar_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Guitar_VerticalCategories {
            get {
                return ResourceManager.GetString("Guitar_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Guitar2 {
            get {
                object obj = ResourceManager.GetObject("Guitar2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Guitar2_Description {
            get {
                return ResourceManager.GetString("Guitar2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Guitar2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Guitar2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Guitar2_Tags {
            get {
                return ResourceManager.GetString("Guitar2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Guitar2_VerticalCategories {
            get {
                return ResourceManager.GetString("Guitar2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Guitar3 {
            get {
                object obj = ResourceManager.GetObject("Guitar3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Guitar3_Description {
            get {
                return ResourceManager.GetString("Guitar3_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Guitar3_HorizontalCategories {
            get {
                return ResourceManager.GetString("Guitar3_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Guitar3_Tags {
            get {
                return ResourceManager.GetString("Guitar3_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Guitar3_VerticalCategories {
            get {
                return ResourceManager.GetString("Guitar3_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Gun {
            get {
                object obj = ResourceManager.GetObject("Gun", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Gun_Description {
            get {
                return ResourceManager.GetString("Gun_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Gun_HorizontalCategories {
            get {
                return ResourceManager.GetString("Gun_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Gun_Tags {
            get {
                return ResourceManager.GetString("Gun_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Gun_VerticalCategories {
            get {
                return ResourceManager.GetString("Gun_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Guns {
            get {
                object obj = ResourceManager.GetObject("Guns", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Guns_Description {
            get {
                return ResourceManager.GetString("Guns_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Guns_HorizontalCategories {
            get {
                return ResourceManager.GetString("Guns_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Guns_Tags {
            get {
                return ResourceManager.GetString("Guns_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Guns_VerticalCategories {
            get {
                return ResourceManager.GetString("Guns_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Gymnast {
            get {
                object obj = ResourceManager.GetObject("Gymnast", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Gymnast_Description {
            get {
                return ResourceManager.GetString("Gymnast_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Gymnast_HorizontalCategories {
            get {
                return ResourceManager.GetString("Gymnast_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Gymnast_Tags {
            get {
                return ResourceManager.GetString("Gymnast_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Gymnast_VerticalCategories {
            get {
                return ResourceManager.GetString("Gymnast_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Gymnastic {
            get {
                object obj = ResourceManager.GetObject("Gymnastic", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Gymnastic_Description {
            get {
                return ResourceManager.GetString("Gymnastic_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Gymnastic_HorizontalCategories {
            get {
                return ResourceManager.GetString("Gymnastic_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Gymnastic_Tags {
            get {
                return ResourceManager.GetString("Gymnastic_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Gymnastic_VerticalCategories {
            get {
                return ResourceManager.GetString("Gymnastic_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Hamburger {
            get {
                object obj = ResourceManager.GetObject("Hamburger", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Hamburger_Description {
            get {
                return ResourceManager.GetString("Hamburger_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Hamburger_HorizontalCategories {
            get {
                return ResourceManager.GetString("Hamburger_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Hamburger_Tags {
            get {
                return ResourceManager.GetString("Hamburger_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Hamburger_VerticalCategories {
            get {
                return ResourceManager.GetString("Hamburger_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Hammer {
            get {
                object obj = ResourceManager.GetObject("Hammer", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Hammer_Description {
            get {
                return ResourceManager.GetString("Hammer_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Hammer_HorizontalCategories {
            get {
                return ResourceManager.GetString("Hammer_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Hammer_Tags {
            get {
                return ResourceManager.GetString("Hammer_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Hammer_VerticalCategories {
            get {
                return ResourceManager.GetString("Hammer_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Hammer2 {
            get {
                object obj = ResourceManager.GetObject("Hammer2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Hammer2_Description {
            get {
                return ResourceManager.GetString("Hammer2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Hammer2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Hammer2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Hammer2_Tags {
            get {
                return ResourceManager.GetString("Hammer2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Hammer2_VerticalCategories {
            get {
                return ResourceManager.GetString("Hammer2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Hammer3 {
            get {
                object obj = ResourceManager.GetObject("Hammer3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Hammer3_Description {
            get {
                return ResourceManager.GetString("Hammer3_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Hammer3_HorizontalCategories {
            get {
                return ResourceManager.GetString("Hammer3_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Hammer3_Tags {
            get {
                return ResourceManager.GetString("Hammer3_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Hammer3_VerticalCategories {
            get {
                return ResourceManager.GetString("Hammer3_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Hand {
            get {
                object obj = ResourceManager.GetObject("Hand", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Hand_cursor {
            get {
                object obj = ResourceManager.GetObject("Hand_cursor", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Hand_cursor_Description {
            get {
                return ResourceManager.GetString("Hand_cursor_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Hand_cursor_HorizontalCategories {
            get {
                return ResourceManager.GetString("Hand_cursor_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Hand_cursor_Tags {
            get {
                return ResourceManager.GetString("Hand_cursor_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Hand_cursor_VerticalCategories {
            get {
                return ResourceManager.GetString("Hand_cursor_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Hand_Description {
            get {
                return ResourceManager.GetString("Hand_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Hand_HorizontalCategories {
            get {
                return ResourceManager.GetString("Hand_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Hand_Plant {
            get {
                object obj = ResourceManager.GetObject("Hand_Plant", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Hand_Plant_Description {
            get {
                return ResourceManager.GetString("Hand_Plant_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Hand_Plant_HorizontalCategories {
            get {
                return ResourceManager.GetString("Hand_Plant_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Hand_Plant_Tags {
            get {
                return ResourceManager.GetString("Hand_Plant_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Hand_Plant_VerticalCategories {
            get {
                return ResourceManager.GetString("Hand_Plant_VerticalCategories", resourceCulture);
            }
        }
    }
}
