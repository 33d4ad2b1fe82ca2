namespace BellaLio.Properties {
    public partial class Templates {
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Key_figures_4_Description {
            get {
                return ResourceManager.GetString("Key_figures_4_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Key_figures_4_HorizontalCategories {
            get {
                return ResourceManager.GetString("Key_figures_4_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Key_figures_4_Tags {
            get {
                return ResourceManager.GetString("Key_figures_4_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Key_figures_4_VerticalCategories {
            get {
                return ResourceManager.GetString("Key_figures_4_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Key_figures_5 {
            get {
                object obj = ResourceManager.GetObject("Key_figures_5", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Key_figures_5_Description {
            get {
                return ResourceManager.GetString("Key_figures_5_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Key_figures_5_HorizontalCategories {
            get {
                return ResourceManager.GetString("Key_figures_5_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Key_figures_5_Tags {
            get {
                return ResourceManager.GetString("Key_figures_5_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Key_figures_5_VerticalCategories {
            get {
                return ResourceManager.GetString("Key_figures_5_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Key_points_1 {
            get {
                object obj = ResourceManager.GetObject("Key_points_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Key_points_1_Description {
            get {
                return ResourceManager.GetString("Key_points_1_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Key_points_1_HorizontalCategories {
            get {
                return ResourceManager.GetString("Key_points_1_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Key_points_1_Tags {
            get {
                return ResourceManager.GetString("Key_points_1_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Key_points_1_VerticalCategories {
            get {
                return ResourceManager.GetString("Key_points_1_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Key_points_2 {
            get {
                object obj = ResourceManager.GetObject("Key_points_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Key_points_2_Description {
            get {
                return ResourceManager.GetString("Key_points_2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Key_points_2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Key_points_2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Key_points_2_Tags {
            get {
                return ResourceManager.GetString("Key_points_2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Key_points_2_VerticalCategories {
            get {
                return ResourceManager.GetString("Key_points_2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Key_points_3 {
            get {
                object obj = ResourceManager.GetObject("Key_points_3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Key_points_3_Description {
            get {
                return ResourceManager.GetString("Key_points_3_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Key_points_3_HorizontalCategories {
            get {
                return ResourceManager.GetString("Key_points_3_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Key_points_3_Tags {
            get {
                return ResourceManager.GetString("Key_points_3_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Key_points_3_VerticalCategories {
            get {
                return ResourceManager.GetString("Key_points_3_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Key_points_4 {
            get {
                object obj = ResourceManager.GetObject("Key_points_4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Key_points_4_Description {
            get {
                return ResourceManager.GetString("Key_points_4_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Key_points_4_HorizontalCategories {
            get {
                return ResourceManager.GetString("Key_points_4_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Key_points_4_Tags {
            get {
                return ResourceManager.GetString("Key_points_4_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Key_points_4_VerticalCategories {
            get {
                return ResourceManager.GetString("Key_points_4_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Key_points_5 {
            get {
                object obj = ResourceManager.GetObject("Key_points_5", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Key_points_5_Description {
            get {
                return ResourceManager.GetString("Key_points_5_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Key_points_5_HorizontalCategories {
            get {
                return ResourceManager.GetString("Key_points_5_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Key_points_5_Tags {
            get {
                return ResourceManager.GetString("Key_points_5_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Key_points_5_VerticalCategories {
            get {
                return ResourceManager.GetString("Key_points_5_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Key_points_6 {
            get {
                object obj = ResourceManager.GetObject("Key_points_6", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Key_points_6_Description {
            get {
                return ResourceManager.GetString("Key_points_6_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Key_points_6_HorizontalCategories {
            get {
                return ResourceManager.GetString("Key_points_6_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Key_points_6_Tags {
            get {
                return ResourceManager.GetString("Key_points_6_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Key_points_6_VerticalCategories {
            get {
                return ResourceManager.GetString("Key_points_6_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Key_points_7 {
            get {
                object obj = ResourceManager.GetObject("Key_points_7", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Key_points_7_Description {
            get {
                return ResourceManager.GetString("Key_points_7_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Key_points_7_HorizontalCategories {
            get {
                return ResourceManager.GetString("Key_points_7_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Key_points_7_Tags {
            get {
                return ResourceManager.GetString("Key_points_7_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Key_points_7_VerticalCategories {
            get {
                return ResourceManager.GetString("Key_points_7_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Layers {
            get {
                object obj = ResourceManager.GetObject("Layers", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Layers_Description {
            get {
                return ResourceManager.GetString("Layers_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Layers_HorizontalCategories {
            get {
                return ResourceManager.GetString("Layers_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Layers_Tags {
            get {
                return ResourceManager.GetString("Layers_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Layers_VerticalCategories {
            get {
                return ResourceManager.GetString("Layers_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Line_chart_1 {
            get {
                object obj = ResourceManager.GetObject("Line_chart_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Line_chart_1_Description {
            get {
                return ResourceManager.GetString("Line_chart_1_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Line_chart_1_HorizontalCategories {
            get {
                return ResourceManager.GetString("Line_chart_1_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Line_chart_1_Tags {
            get {
                return ResourceManager.GetString("Line_chart_1_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Line_chart_1_VerticalCategories {
            get {
                return ResourceManager.GetString("Line_chart_1_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Linked_circles {
            get {
                object obj = ResourceManager.GetObject("Linked_circles", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Linked_circles_Description {
            get {
                return ResourceManager.GetString("Linked_circles_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Linked_circles_HorizontalCategories {
            get {
                return ResourceManager.GetString("Linked_circles_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Linked_circles_Tags {
            get {
                return ResourceManager.GetString("Linked_circles_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Linked_circles_VerticalCategories {
            get {
                return ResourceManager.GetString("Linked_circles_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Matrix_1 {
            get {
                object obj = ResourceManager.GetObject("Matrix_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Matrix_1_Description {
            get {
                return ResourceManager.GetString("Matrix_1_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Matrix_1_HorizontalCategories {
            get {
                return ResourceManager.GetString("Matrix_1_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Matrix_1_Tags {
            get {
                return ResourceManager.GetString("Matrix_1_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Matrix_1_VerticalCategories {
            get {
                return ResourceManager.GetString("Matrix_1_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Matrix_2 {
            get {
                object obj = ResourceManager.GetObject("Matrix_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Matrix_2_Description {
            get {
                return ResourceManager.GetString("Matrix_2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Matrix_2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Matrix_2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Matrix_2_Tags {
            get {
                return ResourceManager.GetString("Matrix_2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Matrix_2_VerticalCategories {
            get {
                return ResourceManager.GetString("Matrix_2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Matrix_3 {
            get {
                object obj = ResourceManager.GetObject("Matrix_3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Matrix_3_Description {
            get {
                return ResourceManager.GetString("Matrix_3_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Matrix_3_HorizontalCategories {
            get {
                return ResourceManager.GetString("Matrix_3_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Matrix_3_Tags {
            get {
                return ResourceManager.GetString("Matrix_3_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Matrix_3_VerticalCategories {
            get {
                return ResourceManager.GetString("Matrix_3_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Matrix_4 {
            get {
                object obj = ResourceManager.GetObject("Matrix_4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Matrix_4_Description {
            get {
                return ResourceManager.GetString("Matrix_4_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Matrix_4_HorizontalCategories {
            get {
                return ResourceManager.GetString("Matrix_4_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Matrix_4_Tags {
            get {
                return ResourceManager.GetString("Matrix_4_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Matrix_4_VerticalCategories {
            get {
                return ResourceManager.GetString("Matrix_4_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap McKinsey_7S {
            get {
                object obj = ResourceManager.GetObject("McKinsey_7S", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string McKinsey_7S_Description {
            get {
                return ResourceManager.GetString("McKinsey_7S_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string McKinsey_7S_HorizontalCategories {
            get {
                return ResourceManager.GetString("McKinsey_7S_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string McKinsey_7S_Tags {
            get {
                return ResourceManager.GetString("McKinsey_7S_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string McKinsey_7S_VerticalCategories {
            get {
                return ResourceManager.GetString("McKinsey_7S_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Mobile_1 {
            get {
                object obj = ResourceManager.GetObject("Mobile_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Mobile_1_Description {
            get {
                return ResourceManager.GetString("Mobile_1_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Mobile_1_HorizontalCategories {
            get {
                return ResourceManager.GetString("Mobile_1_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Mobile_1_Tags {
            get {
                return ResourceManager.GetString("Mobile_1_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Mobile_1_VerticalCategories {
            get {
                return ResourceManager.GetString("Mobile_1_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Mobile_2 {
            get {
                object obj = ResourceManager.GetObject("Mobile_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Mobile_2_Description {
            get {
                return ResourceManager.GetString("Mobile_2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Mobile_2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Mobile_2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Mobile_2_Tags {
            get {
                return ResourceManager.GetString("Mobile_2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Mobile_2_VerticalCategories {
            get {
                return ResourceManager.GetString("Mobile_2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Mobile_3 {
            get {
                object obj = ResourceManager.GetObject("Mobile_3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Mobile_3_Description {
            get {
                return ResourceManager.GetString("Mobile_3_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Mobile_3_HorizontalCategories {
            get {
                return ResourceManager.GetString("Mobile_3_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Mobile_3_Tags {
            get {
                return ResourceManager.GetString("Mobile_3_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Mobile_3_VerticalCategories {
            get {
                return ResourceManager.GetString("Mobile_3_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Network_Mapping_Tool {
            get {
                object obj = ResourceManager.GetObject("Network_Mapping_Tool", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Network_Mapping_Tool_Description {
            get {
                return ResourceManager.GetString("Network_Mapping_Tool_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Network_Mapping_Tool_HorizontalCategories {
            get {
                return ResourceManager.GetString("Network_Mapping_Tool_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Network_Mapping_Tool_Tags {
            get {
                return ResourceManager.GetString("Network_Mapping_Tool_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Network_Mapping_Tool_VerticalCategories {
            get {
                return ResourceManager.GetString("Network_Mapping_Tool_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Newspaper_1 {
            get {
                object obj = ResourceManager.GetObject("Newspaper_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Newspaper_1_Description {
            get {
                return ResourceManager.GetString("Newspaper_1_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Newspaper_1_HorizontalCategories {
            get {
                return ResourceManager.GetString("Newspaper_1_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Newspaper_1_Tags {
            get {
                return ResourceManager.GetString("Newspaper_1_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Newspaper_1_VerticalCategories {
            get {
                return ResourceManager.GetString("Newspaper_1_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Newspaper_2 {
            get {
                object obj = ResourceManager.GetObject("Newspaper_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Newspaper_2_Description {
            get {
                return ResourceManager.GetString("Newspaper_2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Newspaper_2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Newspaper_2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Newspaper_2_Tags {
            get {
                return ResourceManager.GetString("Newspaper_2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Newspaper_2_VerticalCategories {
            get {
                return ResourceManager.GetString("Newspaper_2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap NOISE_Analysis {
            get {
                object obj = ResourceManager.GetObject("NOISE_Analysis", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string NOISE_Analysis_Description {
            get {
                return ResourceManager.GetString("NOISE_Analysis_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string NOISE_Analysis_HorizontalCategories {
            get {
                return ResourceManager.GetString("NOISE_Analysis_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string NOISE_Analysis_Tags {
            get {
                return ResourceManager.GetString("NOISE_Analysis_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string NOISE_Analysis_VerticalCategories {
            get {
                return ResourceManager.GetString("NOISE_Analysis_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Normal_distribution_chart {
            get {
                object obj = ResourceManager.GetObject("Normal_distribution_chart", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Normal_distribution_chart_Description {
            get {
                return ResourceManager.GetString("Normal_distribution_chart_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Normal_distribution_chart_HorizontalCategories {
            get {
                return ResourceManager.GetString("Normal_distribution_chart_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Normal_distribution_chart_Tags {
            get {
                return ResourceManager.GetString("Normal_distribution_chart_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Normal_distribution_chart_VerticalCategories {
            get {
                return ResourceManager.GetString("Normal_distribution_chart_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Organizational_chart_1 {
            get {
                object obj = ResourceManager.GetObject("Organizational_chart_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Organizational_chart_1_Description {
            get {
                return ResourceManager.GetString("Organizational_chart_1_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Organizational_chart_1_HorizontalCategories {
            get {
                return ResourceManager.GetString("Organizational_chart_1_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Organizational_chart_1_Tags {
            get {
                return ResourceManager.GetString("Organizational_chart_1_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Organizational_chart_1_VerticalCategories {
            get {
                return ResourceManager.GetString("Organizational_chart_1_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Organizational_chart_2 {
            get {
                object obj = ResourceManager.GetObject("Organizational_chart_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Organizational_chart_2_Description {
            get {
                return ResourceManager.GetString("Organizational_chart_2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Organizational_chart_2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Organizational_chart_2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Organizational_chart_2_Tags {
            get {
                return ResourceManager.GetString("Organizational_chart_2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Organizational_chart_2_VerticalCategories {
            get {
                return ResourceManager.GetString("Organizational_chart_2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Organizational_chart_3 {
            get {
                object obj = ResourceManager.GetObject("Organizational_chart_3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Organizational_chart_3_Description {
            get {
                return ResourceManager.GetString("Organizational_chart_3_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Organizational_chart_3_HorizontalCategories {
            get {
                return ResourceManager.GetString("Organizational_chart_3_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Organizational_chart_3_Tags {
            get {
                return ResourceManager.GetString("Organizational_chart_3_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Organizational_chart_3_VerticalCategories {
            get {
                return ResourceManager.GetString("Organizational_chart_3_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Organizational_chart_4 {
            get {
                object obj = ResourceManager.GetObject("Organizational_chart_4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Organizational_chart_4_Description {
            get {
                return ResourceManager.GetString("Organizational_chart_4_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Organizational_chart_4_HorizontalCategories {
            get {
                return ResourceManager.GetString("Organizational_chart_4_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Organizational_chart_4_Tags {
            get {
                return ResourceManager.GetString("Organizational_chart_4_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Organizational_chart_4_VerticalCategories {
            get {
                return ResourceManager.GetString("Organizational_chart_4_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Organizational_chart_5 {
            get {
                object obj = ResourceManager.GetObject("Organizational_chart_5", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Organizational_chart_5_Description {
            get {
                return ResourceManager.GetString("Organizational_chart_5_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Organizational_chart_5_HorizontalCategories {
            get {
                return ResourceManager.GetString("Organizational_chart_5_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Organizational_chart_5_Tags {
            get {
                return ResourceManager.GetString("Organizational_chart_5_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Organizational_chart_5_VerticalCategories {
            get {
                return ResourceManager.GetString("Organizational_chart_5_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Organizational_chart_6 {
            get {
                object obj = ResourceManager.GetObject("Organizational_chart_6", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Organizational_chart_6_Description {
            get {
                return ResourceManager.GetString("Organizational_chart_6_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Organizational_chart_6_HorizontalCategories {
            get {
                return ResourceManager.GetString("Organizational_chart_6_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Organizational_chart_6_Tags {
            get {
                return ResourceManager.GetString("Organizational_chart_6_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Organizational_chart_6_VerticalCategories {
            get {
                return ResourceManager.GetString("Organizational_chart_6_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Organizational_chart_7 {
            get {
                object obj = ResourceManager.GetObject("Organizational_chart_7", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Organizational_chart_7_Description {
            get {
                return ResourceManager.GetString("Organizational_chart_7_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Organizational_chart_7_HorizontalCategories {
            get {
                return ResourceManager.GetString("Organizational_chart_7_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Organizational_chart_7_Tags {
            get {
                return ResourceManager.GetString("Organizational_chart_7_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Organizational_chart_7_VerticalCategories {
            get {
                return ResourceManager.GetString("Organizational_chart_7_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Our_services_1 {
            get {
                object obj = ResourceManager.GetObject("Our_services_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Our_services_1_Description {
            get {
                return ResourceManager.GetString("Our_services_1_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Our_services_1_HorizontalCategories {
            get {
                return ResourceManager.GetString("Our_services_1_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Our_services_1_Tags {
            get {
                return ResourceManager.GetString("Our_services_1_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Our_services_1_VerticalCategories {
            get {
                return ResourceManager.GetString("Our_services_1_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Our_services_2 {
            get {
                object obj = ResourceManager.GetObject("Our_services_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Our_services_2_Description {
            get {
                return ResourceManager.GetString("Our_services_2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Our_services_2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Our_services_2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Our_services_2_Tags {
            get {
                return ResourceManager.GetString("Our_services_2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Our_services_2_VerticalCategories {
            get {
                return ResourceManager.GetString("Our_services_2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Our_services_3 {
            get {
                object obj = ResourceManager.GetObject("Our_services_3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Our_services_3_Description {
            get {
                return ResourceManager.GetString("Our_services_3_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Our_services_3_HorizontalCategories {
            get {
                return ResourceManager.GetString("Our_services_3_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Our_services_3_Tags {
            get {
                return ResourceManager.GetString("Our_services_3_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Our_services_3_VerticalCategories {
            get {
                return ResourceManager.GetString("Our_services_3_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Overlapping_circles_1 {
            get {
                object obj = ResourceManager.GetObject("Overlapping_circles_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Overlapping_circles_1_Description {
            get {
                return ResourceManager.GetString("Overlapping_circles_1_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Overlapping_circles_1_HorizontalCategories {
            get {
                return ResourceManager.GetString("Overlapping_circles_1_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Overlapping_circles_1_Tags {
            get {
                return ResourceManager.GetString("Overlapping_circles_1_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Overlapping_circles_1_VerticalCategories {
            get {
                return ResourceManager.GetString("Overlapping_circles_1_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Overlapping_circles_2 {
            get {
                object obj = ResourceManager.GetObject("Overlapping_circles_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Overlapping_circles_2_Description {
            get {
                return ResourceManager.GetString("Overlapping_circles_2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Overlapping_circles_2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Overlapping_circles_2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Overlapping_circles_2_Tags {
            get {
                return ResourceManager.GetString("Overlapping_circles_2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Overlapping_circles_2_VerticalCategories {
            get {
                return ResourceManager.GetString("Overlapping_circles_2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Overlapping_circles_3 {
            get {
                object obj = ResourceManager.GetObject("Overlapping_circles_3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Overlapping_circles_3_Description {
            get {
                return ResourceManager.GetString("Overlapping_circles_3_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Overlapping_circles_3_HorizontalCategories {
            get {
                return ResourceManager.GetString("Overlapping_circles_3_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Overlapping_circles_3_Tags {
            get {
                return ResourceManager.GetString("Overlapping_circles_3_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Overlapping_circles_3_VerticalCategories {
            get {
                return ResourceManager.GetString("Overlapping_circles_3_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Overlapping_circles_4 {
            get {
                object obj = ResourceManager.GetObject("Overlapping_circles_4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
