namespace BellaLio.Properties {
    public partial class ShapeIcons {

        public static string Sub3_VerticalCategories {
            get {
                return ResourceManager.GetString("Sub3_VerticalCategories", resourceCulture);
            }
        }
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Submarine {
            get {
                object obj = ResourceManager.GetObject("Submarine", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Submarine_Description {
            get {
                return ResourceManager.GetString("Submarine_Description", resourceCulture);
            }
        }
        
        public static string Submarine_HorizontalCategories {
            get {
                return ResourceManager.GetString("Submarine_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Submarine_Tags {
            get {
                return ResourceManager.GetString("Submarine_Tags", resourceCulture);
            }
        }
        
        public static string Submarine_VerticalCategories {
            get {
                return ResourceManager.GetString("Submarine_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Subway {
            get {
                object obj = ResourceManager.GetObject("Subway", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Subway_Description {
            get {
                return ResourceManager.GetString("Subway_Description", resourceCulture);
            }
        }
        
        public static string Subway_HorizontalCategories {
            get {
                return ResourceManager.GetString("Subway_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Subway_Tags {
            get {
                return ResourceManager.GetString("Subway_Tags", resourceCulture);
            }
        }
        
        public static string Subway_VerticalCategories {
            get {
                return ResourceManager.GetString("Subway_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Success_Video {
            get {
                object obj = ResourceManager.GetObject("Success_Video", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Success_Video_Description {
            get {
                return ResourceManager.GetString("Success_Video_Description", resourceCulture);
            }
        }
        
        public static string Success_Video_HorizontalCategories {
            get {
                return ResourceManager.GetString("Success_Video_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Success_Video_Tags {
            get {
                return ResourceManager.GetString("Success_Video_Tags", resourceCulture);
            }
        }
        
        public static string Success_Video_VerticalCategories {
            get {
                return ResourceManager.GetString("Success_Video_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Sun {
            get {
                object obj = ResourceManager.GetObject("Sun", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Sun_Description {
            get {
                return ResourceManager.GetString("Sun_Description", resourceCulture);
            }
        }
        
        public static string Sun_HorizontalCategories {
            get {
                return ResourceManager.GetString("Sun_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Sun_Tags {
            get {
                return ResourceManager.GetString("Sun_Tags", resourceCulture);
            }
        }
        
        public static string Sun_VerticalCategories {
            get {
                return ResourceManager.GetString("Sun_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Sun2 {
            get {
                object obj = ResourceManager.GetObject("Sun2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Sun2_Description {
            get {
                return ResourceManager.GetString("Sun2_Description", resourceCulture);
            }
        }
        
        public static string Sun2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Sun2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Sun2_Tags {
            get {
                return ResourceManager.GetString("Sun2_Tags", resourceCulture);
            }
        }
        
        public static string Sun2_VerticalCategories {
            get {
                return ResourceManager.GetString("Sun2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Sunglasses {
            get {
                object obj = ResourceManager.GetObject("Sunglasses", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Sunglasses_Description {
            get {
                return ResourceManager.GetString("Sunglasses_Description", resourceCulture);
            }
        }
        
        public static string Sunglasses_HorizontalCategories {
            get {
                return ResourceManager.GetString("Sunglasses_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Sunglasses_Tags {
            get {
                return ResourceManager.GetString("Sunglasses_Tags", resourceCulture);
            }
        }
        
        public static string Sunglasses_VerticalCategories {
            get {
                return ResourceManager.GetString("Sunglasses_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Support {
            get {
                object obj = ResourceManager.GetObject("Support", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Support_Description {
            get {
                return ResourceManager.GetString("Support_Description", resourceCulture);
            }
        }
        
        public static string Support_HorizontalCategories {
            get {
                return ResourceManager.GetString("Support_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Support_Tags {
            get {
                return ResourceManager.GetString("Support_Tags", resourceCulture);
            }
        }
        
        public static string Support_VerticalCategories {
            get {
                return ResourceManager.GetString("Support_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Support2 {
            get {
                object obj = ResourceManager.GetObject("Support2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Support2_Description {
            get {
                return ResourceManager.GetString("Support2_Description", resourceCulture);
            }
        }
        
        public static string Support2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Support2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Support2_Tags {
            get {
                return ResourceManager.GetString("Support2_Tags", resourceCulture);
            }
        }
        
        public static string Support2_VerticalCategories {
            get {
                return ResourceManager.GetString("Support2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Surveillance_Camera {
            get {
                object obj = ResourceManager.GetObject("Surveillance_Camera", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Surveillance_Camera_Description {
            get {
                return ResourceManager.GetString("Surveillance_Camera_Description", resourceCulture);
            }
        }
        
        public static string Surveillance_Camera_HorizontalCategories {
            get {
                return ResourceManager.GetString("Surveillance_Camera_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Surveillance_Camera_Tags {
            get {
                return ResourceManager.GetString("Surveillance_Camera_Tags", resourceCulture);
            }
        }
        
        public static string Surveillance_Camera_VerticalCategories {
            get {
                return ResourceManager.GetString("Surveillance_Camera_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Surveillance_Camera2 {
            get {
                object obj = ResourceManager.GetObject("Surveillance_Camera2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Surveillance_Camera2_Description {
            get {
                return ResourceManager.GetString("Surveillance_Camera2_Description", resourceCulture);
            }
        }
        
        public static string Surveillance_Camera2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Surveillance_Camera2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Surveillance_Camera2_Tags {
            get {
                return ResourceManager.GetString("Surveillance_Camera2_Tags", resourceCulture);
            }
        }
        
        public static string Surveillance_Camera2_VerticalCategories {
            get {
                return ResourceManager.GetString("Surveillance_Camera2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Sushi {
            get {
                object obj = ResourceManager.GetObject("Sushi", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Sushi_Description {
            get {
                return ResourceManager.GetString("Sushi_Description", resourceCulture);
            }
        }
        
        public static string Sushi_HorizontalCategories {
            get {
                return ResourceManager.GetString("Sushi_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Sushi_Tags {
            get {
                return ResourceManager.GetString("Sushi_Tags", resourceCulture);
            }
        }
        
        public static string Sushi_VerticalCategories {
            get {
                return ResourceManager.GetString("Sushi_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Sustainable_Energy {
            get {
                object obj = ResourceManager.GetObject("Sustainable_Energy", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Sustainable_Energy_Description {
            get {
                return ResourceManager.GetString("Sustainable_Energy_Description", resourceCulture);
            }
        }
        
        public static string Sustainable_Energy_HorizontalCategories {
            get {
                return ResourceManager.GetString("Sustainable_Energy_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Sustainable_Energy_Tags {
            get {
                return ResourceManager.GetString("Sustainable_Energy_Tags", resourceCulture);
            }
        }
        
        public static string Sustainable_Energy_VerticalCategories {
            get {
                return ResourceManager.GetString("Sustainable_Energy_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Swan {
            get {
                object obj = ResourceManager.GetObject("Swan", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Swan_Description {
            get {
                return ResourceManager.GetString("Swan_Description", resourceCulture);
            }
        }
        
        public static string Swan_HorizontalCategories {
            get {
                return ResourceManager.GetString("Swan_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Swan_Tags {
            get {
                return ResourceManager.GetString("Swan_Tags", resourceCulture);
            }
        }
        
        public static string Swan_VerticalCategories {
            get {
                return ResourceManager.GetString("Swan_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Swatches {
            get {
                object obj = ResourceManager.GetObject("Swatches", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Swatches_Description {
            get {
                return ResourceManager.GetString("Swatches_Description", resourceCulture);
            }
        }
        
        public static string Swatches_HorizontalCategories {
            get {
                return ResourceManager.GetString("Swatches_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Swatches_Tags {
            get {
                return ResourceManager.GetString("Swatches_Tags", resourceCulture);
            }
        }
        
        public static string Swatches_VerticalCategories {
            get {
                return ResourceManager.GetString("Swatches_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Sweater {
            get {
                object obj = ResourceManager.GetObject("Sweater", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Sweater_Description {
            get {
                return ResourceManager.GetString("Sweater_Description", resourceCulture);
            }
        }
        
        public static string Sweater_HorizontalCategories {
            get {
                return ResourceManager.GetString("Sweater_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Sweater_Tags {
            get {
                return ResourceManager.GetString("Sweater_Tags", resourceCulture);
            }
        }
        
        public static string Sweater_VerticalCategories {
            get {
                return ResourceManager.GetString("Sweater_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Sweater2 {
            get {
                object obj = ResourceManager.GetObject("Sweater2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Sweater2_Description {
            get {
                return ResourceManager.GetString("Sweater2_Description", resourceCulture);
            }
        }
        
        public static string Sweater2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Sweater2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Sweater2_Tags {
            get {
                return ResourceManager.GetString("Sweater2_Tags", resourceCulture);
            }
        }
        
        public static string Sweater2_VerticalCategories {
            get {
                return ResourceManager.GetString("Sweater2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Sweep {
            get {
                object obj = ResourceManager.GetObject("Sweep", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Sweep_Description {
            get {
                return ResourceManager.GetString("Sweep_Description", resourceCulture);
            }
        }
        
        public static string Sweep_HorizontalCategories {
            get {
                return ResourceManager.GetString("Sweep_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Sweep_Tags {
            get {
                return ResourceManager.GetString("Sweep_Tags", resourceCulture);
            }
        }
        
        public static string Sweep_VerticalCategories {
            get {
                return ResourceManager.GetString("Sweep_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Swimming {
            get {
                object obj = ResourceManager.GetObject("Swimming", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Swimming_Description {
            get {
                return ResourceManager.GetString("Swimming_Description", resourceCulture);
            }
        }
        
        public static string Swimming_HorizontalCategories {
            get {
                return ResourceManager.GetString("Swimming_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Swimming_Tags {
            get {
                return ResourceManager.GetString("Swimming_Tags", resourceCulture);
            }
        }
        
        public static string Swimming_VerticalCategories {
            get {
                return ResourceManager.GetString("Swimming_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Switch {
            get {
                object obj = ResourceManager.GetObject("Switch", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Switch_Description {
            get {
                return ResourceManager.GetString("Switch_Description", resourceCulture);
            }
        }
        
        public static string Switch_HorizontalCategories {
            get {
                return ResourceManager.GetString("Switch_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Switch_Tags {
            get {
                return ResourceManager.GetString("Switch_Tags", resourceCulture);
            }
        }
        
        public static string Switch_VerticalCategories {
            get {
                return ResourceManager.GetString("Switch_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Sword {
            get {
                object obj = ResourceManager.GetObject("Sword", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Sword_Description {
            get {
                return ResourceManager.GetString("Sword_Description", resourceCulture);
            }
        }
        
        public static string Sword_HorizontalCategories {
            get {
                return ResourceManager.GetString("Sword_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Sword_Tags {
            get {
                return ResourceManager.GetString("Sword_Tags", resourceCulture);
            }
        }
        
        public static string Sword_VerticalCategories {
            get {
                return ResourceManager.GetString("Sword_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Sword2 {
            get {
                object obj = ResourceManager.GetObject("Sword2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Sword2_Description {
            get {
                return ResourceManager.GetString("Sword2_Description", resourceCulture);
            }
        }
        
        public static string Sword2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Sword2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Sword2_Tags {
            get {
                return ResourceManager.GetString("Sword2_Tags", resourceCulture);
            }
        }
        
        public static string Sword2_VerticalCategories {
            get {
                return ResourceManager.GetString("Sword2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Sword3 {
            get {
                object obj = ResourceManager.GetObject("Sword3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Sword3_Description {
            get {
                return ResourceManager.GetString("Sword3_Description", resourceCulture);
            }
        }
        
        public static string Sword3_HorizontalCategories {
            get {
                return ResourceManager.GetString("Sword3_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Sword3_Tags {
            get {
                return ResourceManager.GetString("Sword3_Tags", resourceCulture);
            }
        }
        
        public static string Sword3_VerticalCategories {
            get {
                return ResourceManager.GetString("Sword3_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Sword4 {
            get {
                object obj = ResourceManager.GetObject("Sword4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Sword4_Description {
            get {
                return ResourceManager.GetString("Sword4_Description", resourceCulture);
            }
        }
        
        public static string Sword4_HorizontalCategories {
            get {
                return ResourceManager.GetString("Sword4_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Sword4_Tags {
            get {
                return ResourceManager.GetString("Sword4_Tags", resourceCulture);
            }
        }
        
        public static string Sword4_VerticalCategories {
            get {
                return ResourceManager.GetString("Sword4_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Sword5 {
            get {
                object obj = ResourceManager.GetObject("Sword5", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Sword5_Description {
            get {
                return ResourceManager.GetString("Sword5_Description", resourceCulture);
            }
        }
        
        public static string Sword5_HorizontalCategories {
            get {
                return ResourceManager.GetString("Sword5_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Sword5_Tags {
            get {
                return ResourceManager.GetString("Sword5_Tags", resourceCulture);
            }
        }
        
        public static string Sword5_VerticalCategories {
            get {
                return ResourceManager.GetString("Sword5_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Swords {
            get {
                object obj = ResourceManager.GetObject("Swords", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Swords_Description {
            get {
                return ResourceManager.GetString("Swords_Description", resourceCulture);
            }
        }
        
        public static string Swords_HorizontalCategories {
            get {
                return ResourceManager.GetString("Swords_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Swords_Tags {
            get {
                return ResourceManager.GetString("Swords_Tags", resourceCulture);
            }
        }
        
        public static string Swords_VerticalCategories {
            get {
                return ResourceManager.GetString("Swords_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Sydney {
            get {
                object obj = ResourceManager.GetObject("Sydney", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Sydney_Description {
            get {
                return ResourceManager.GetString("Sydney_Description", resourceCulture);
            }
        }
        
        public static string Sydney_HorizontalCategories {
            get {
                return ResourceManager.GetString("Sydney_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Sydney_Tags {
            get {
                return ResourceManager.GetString("Sydney_Tags", resourceCulture);
            }
        }
        
        public static string Sydney_VerticalCategories {
            get {
                return ResourceManager.GetString("Sydney_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Sydney2 {
            get {
                object obj = ResourceManager.GetObject("Sydney2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Sydney2_Description {
            get {
                return ResourceManager.GetString("Sydney2_Description", resourceCulture);
            }
        }
        
        public static string Sydney2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Sydney2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Sydney2_Tags {
            get {
                return ResourceManager.GetString("Sydney2_Tags", resourceCulture);
            }
        }
        
        public static string Sydney2_VerticalCategories {
            get {
                return ResourceManager.GetString("Sydney2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Syringe {
            get {
                object obj = ResourceManager.GetObject("Syringe", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Syringe_Description {
            get {
                return ResourceManager.GetString("Syringe_Description", resourceCulture);
            }
        }
        
        public static string Syringe_HorizontalCategories {
            get {
                return ResourceManager.GetString("Syringe_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Syringe_Tags {
            get {
                return ResourceManager.GetString("Syringe_Tags", resourceCulture);
            }
        }
        
        public static string Syringe_VerticalCategories {
            get {
                return ResourceManager.GetString("Syringe_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Tab_1 {
            get {
                object obj = ResourceManager.GetObject("Tab_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Tab_1_Description {
            get {
                return ResourceManager.GetString("Tab_1_Description", resourceCulture);
            }
        }
        
        public static string Tab_1_HorizontalCategories {
            get {
                return ResourceManager.GetString("Tab_1_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Tab_1_Tags {
            get {
                return ResourceManager.GetString("Tab_1_Tags", resourceCulture);
            }
        }
        
        public static string Tab_1_VerticalCategories {
            get {
                return ResourceManager.GetString("Tab_1_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Tab_2 {
            get {
                object obj = ResourceManager.GetObject("Tab_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Tab_2_Description {
            get {
                return ResourceManager.GetString("Tab_2_Description", resourceCulture);
            }
        }
        
        public static string Tab_2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Tab_2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Tab_2_Tags {
            get {
                return ResourceManager.GetString("Tab_2_Tags", resourceCulture);
            }
        }
        
        public static string Tab_2_VerticalCategories {
            get {
                return ResourceManager.GetString("Tab_2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Tab_3 {
            get {
                object obj = ResourceManager.GetObject("Tab_3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Tab_3_Description {
            get {
                return ResourceManager.GetString("Tab_3_Description", resourceCulture);
            }
        }
        
        public static string Tab_3_HorizontalCategories {
            get {
                return ResourceManager.GetString("Tab_3_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Tab_3_Tags {
            get {
                return ResourceManager.GetString("Tab_3_Tags", resourceCulture);
            }
        }
        
        public static string Tab_3_VerticalCategories {
            get {
                return ResourceManager.GetString("Tab_3_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Tablet {
            get {
                object obj = ResourceManager.GetObject("Tablet", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Tablet_Description {
            get {
                return ResourceManager.GetString("Tablet_Description", resourceCulture);
            }
        }
        
        public static string Tablet_HorizontalCategories {
            get {
                return ResourceManager.GetString("Tablet_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Tablet_Tags {
            get {
                return ResourceManager.GetString("Tablet_Tags", resourceCulture);
            }
        }
        
        public static string Tablet_VerticalCategories {
            get {
                return ResourceManager.GetString("Tablet_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Tablet2 {
            get {
                object obj = ResourceManager.GetObject("Tablet2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Tablet2_Description {
            get {
                return ResourceManager.GetString("Tablet2_Description", resourceCulture);
            }
        }
        
        public static string Tablet2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Tablet2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Tablet2_Tags {
            get {
                return ResourceManager.GetString("Tablet2_Tags", resourceCulture);
            }
        }
        
        public static string Tablet2_VerticalCategories {
            get {
                return ResourceManager.GetString("Tablet2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Tag {
            get {
                object obj = ResourceManager.GetObject("Tag", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Tag_Description {
            get {
                return ResourceManager.GetString("Tag_Description", resourceCulture);
            }
        }
        
        public static string Tag_HorizontalCategories {
            get {
                return ResourceManager.GetString("Tag_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Tag_Tags {
            get {
                return ResourceManager.GetString("Tag_Tags", resourceCulture);
            }
        }
        
        public static string Tag_VerticalCategories {
            get {
                return ResourceManager.GetString("Tag_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Tag2 {
            get {
                object obj = ResourceManager.GetObject("Tag2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Tag2_Description {
            get {
                return ResourceManager.GetString("Tag2_Description", resourceCulture);
            }
        }
        
        public static string Tag2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Tag2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Tag2_Tags {
            get {
                return ResourceManager.GetString("Tag2_Tags", resourceCulture);
            }
        }
        
        public static string Tag2_VerticalCategories {
            get {
                return ResourceManager.GetString("Tag2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Taj_Mahal {
            get {
                object obj = ResourceManager.GetObject("Taj_Mahal", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Taj_Mahal_Description {
            get {
                return ResourceManager.GetString("Taj_Mahal_Description", resourceCulture);
            }
        }
        
        public static string Taj_Mahal_HorizontalCategories {
            get {
                return ResourceManager.GetString("Taj_Mahal_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Taj_Mahal_Tags {
            get {
                return ResourceManager.GetString("Taj_Mahal_Tags", resourceCulture);
            }
        }
        
        public static string Taj_Mahal_VerticalCategories {
            get {
                return ResourceManager.GetString("Taj_Mahal_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Take_off {
            get {
                object obj = ResourceManager.GetObject("Take_off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Take_off_Description {
            get {
                return ResourceManager.GetString("Take_off_Description", resourceCulture);
            }
        }
        
        public static string Take_off_HorizontalCategories {
            get {
                return ResourceManager.GetString("Take_off_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Take_off_Tags {
            get {
                return ResourceManager.GetString("Take_off_Tags", resourceCulture);
            }
        }
        
        public static string Take_off_VerticalCategories {
            get {
                return ResourceManager.GetString("Take_off_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Tambourine {
            get {
                object obj = ResourceManager.GetObject("Tambourine", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Tambourine_Description {
            get {
                return ResourceManager.GetString("Tambourine_Description", resourceCulture);
            }
        }
        
        public static string Tambourine_HorizontalCategories {
            get {
                return ResourceManager.GetString("Tambourine_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Tambourine_Tags {
            get {
                return ResourceManager.GetString("Tambourine_Tags", resourceCulture);
            }
        }
        
        public static string Tambourine_VerticalCategories {
            get {
                return ResourceManager.GetString("Tambourine_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Tank {
            get {
                object obj = ResourceManager.GetObject("Tank", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Tank_Description {
            get {
                return ResourceManager.GetString("Tank_Description", resourceCulture);
            }
        }
        
        public static string Tank_HorizontalCategories {
            get {
                return ResourceManager.GetString("Tank_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Tank_Tags {
            get {
                return ResourceManager.GetString("Tank_Tags", resourceCulture);
            }
        }
        
        public static string Tank_VerticalCategories {
            get {
                return ResourceManager.GetString("Tank_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Target {
            get {
                object obj = ResourceManager.GetObject("Target", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Target_Description {
            get {
                return ResourceManager.GetString("Target_Description", resourceCulture);
            }
        }
        
        public static string Target_HorizontalCategories {
            get {
                return ResourceManager.GetString("Target_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Target_Tags {
            get {
                return ResourceManager.GetString("Target_Tags", resourceCulture);
            }
        }
        
        public static string Target_VerticalCategories {
            get {
                return ResourceManager.GetString("Target_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Target2 {
            get {
                object obj = ResourceManager.GetObject("Target2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Target2_Description {
            get {
                return ResourceManager.GetString("Target2_Description", resourceCulture);
            }
        }
        
        public static string Target2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Target2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Target2_Tags {
            get {
                return ResourceManager.GetString("Target2_Tags", resourceCulture);
            }
        }
        
        public static string Target2_VerticalCategories {
            get {
                return ResourceManager.GetString("Target2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Target3 {
            get {
                object obj = ResourceManager.GetObject("Target3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Target3_Description {
            get {
                return ResourceManager.GetString("Target3_Description", resourceCulture);
            }
        }
    }
}
