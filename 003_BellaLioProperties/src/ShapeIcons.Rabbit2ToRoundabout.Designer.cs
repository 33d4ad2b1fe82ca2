namespace BellaLio.Properties {
    public partial class ShapeIcons {
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Rabbit2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Rabbit2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Rabbit2_Tags {
            get {
                return ResourceManager.GetString("Rabbit2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Rabbit2_VerticalCategories {
            get {
                return ResourceManager.GetString("Rabbit2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Rabit {
            get {
                object obj = ResourceManager.GetObject("Rabit", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Rabit_Description {
            get {
                return ResourceManager.GetString("Rabit_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Rabit_HorizontalCategories {
            get {
                return ResourceManager.GetString("Rabit_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Rabit_Tags {
            get {
                return ResourceManager.GetString("Rabit_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Rabit_VerticalCategories {
            get {
                return ResourceManager.GetString("Rabit_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Radiation {
            get {
                object obj = ResourceManager.GetObject("Radiation", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Radiation_Description {
            get {
                return ResourceManager.GetString("Radiation_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Radiation_HorizontalCategories {
            get {
                return ResourceManager.GetString("Radiation_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Radiation_Tags {
            get {
                return ResourceManager.GetString("Radiation_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Radiation_VerticalCategories {
            get {
                return ResourceManager.GetString("Radiation_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Radiator_Water {
            get {
                object obj = ResourceManager.GetObject("Radiator_Water", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Radiator_Water_Description {
            get {
                return ResourceManager.GetString("Radiator_Water_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Radiator_Water_HorizontalCategories {
            get {
                return ResourceManager.GetString("Radiator_Water_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Radiator_Water_Tags {
            get {
                return ResourceManager.GetString("Radiator_Water_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Radiator_Water_VerticalCategories {
            get {
                return ResourceManager.GetString("Radiator_Water_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Radio {
            get {
                object obj = ResourceManager.GetObject("Radio", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Radio_Description {
            get {
                return ResourceManager.GetString("Radio_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Radio_HorizontalCategories {
            get {
                return ResourceManager.GetString("Radio_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Radio_Tags {
            get {
                return ResourceManager.GetString("Radio_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Radio_Tower {
            get {
                object obj = ResourceManager.GetObject("Radio_Tower", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Radio_Tower_Description {
            get {
                return ResourceManager.GetString("Radio_Tower_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Radio_Tower_HorizontalCategories {
            get {
                return ResourceManager.GetString("Radio_Tower_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Radio_Tower_Tags {
            get {
                return ResourceManager.GetString("Radio_Tower_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Radio_Tower_VerticalCategories {
            get {
                return ResourceManager.GetString("Radio_Tower_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Radio_Tower2 {
            get {
                object obj = ResourceManager.GetObject("Radio_Tower2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Radio_Tower2_Description {
            get {
                return ResourceManager.GetString("Radio_Tower2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Radio_Tower2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Radio_Tower2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Radio_Tower2_Tags {
            get {
                return ResourceManager.GetString("Radio_Tower2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Radio_Tower2_VerticalCategories {
            get {
                return ResourceManager.GetString("Radio_Tower2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Radio_tower3 {
            get {
                object obj = ResourceManager.GetObject("Radio_tower3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Radio_tower3_Description {
            get {
                return ResourceManager.GetString("Radio_tower3_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Radio_tower3_HorizontalCategories {
            get {
                return ResourceManager.GetString("Radio_tower3_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Radio_tower3_Tags {
            get {
                return ResourceManager.GetString("Radio_tower3_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Radio_tower3_VerticalCategories {
            get {
                return ResourceManager.GetString("Radio_tower3_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Radio_VerticalCategories {
            get {
                return ResourceManager.GetString("Radio_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap RadioButton_Off {
            get {
                object obj = ResourceManager.GetObject("RadioButton_Off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string RadioButton_Off_Description {
            get {
                return ResourceManager.GetString("RadioButton_Off_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string RadioButton_Off_HorizontalCategories {
            get {
                return ResourceManager.GetString("RadioButton_Off_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string RadioButton_Off_Tags {
            get {
                return ResourceManager.GetString("RadioButton_Off_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string RadioButton_Off_VerticalCategories {
            get {
                return ResourceManager.GetString("RadioButton_Off_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap RadioButton_On {
            get {
                object obj = ResourceManager.GetObject("RadioButton_On", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string RadioButton_On_Description {
            get {
                return ResourceManager.GetString("RadioButton_On_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string RadioButton_On_HorizontalCategories {
            get {
                return ResourceManager.GetString("RadioButton_On_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string RadioButton_On_Tags {
            get {
                return ResourceManager.GetString("RadioButton_On_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string RadioButton_On_VerticalCategories {
            get {
                return ResourceManager.GetString("RadioButton_On_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Rainbow {
            get {
                object obj = ResourceManager.GetObject("Rainbow", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Rainbow_Description {
            get {
                return ResourceManager.GetString("Rainbow_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Rainbow_HorizontalCategories {
            get {
                return ResourceManager.GetString("Rainbow_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Rainbow_Tags {
            get {
                return ResourceManager.GetString("Rainbow_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Rainbow_VerticalCategories {
            get {
                return ResourceManager.GetString("Rainbow_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Rainbow2 {
            get {
                object obj = ResourceManager.GetObject("Rainbow2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Rainbow2_Description {
            get {
                return ResourceManager.GetString("Rainbow2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Rainbow2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Rainbow2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Rainbow2_Tags {
            get {
                return ResourceManager.GetString("Rainbow2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Rainbow2_VerticalCategories {
            get {
                return ResourceManager.GetString("Rainbow2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Ranger_Station {
            get {
                object obj = ResourceManager.GetObject("Ranger_Station", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Ranger_Station_Description {
            get {
                return ResourceManager.GetString("Ranger_Station_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Ranger_Station_HorizontalCategories {
            get {
                return ResourceManager.GetString("Ranger_Station_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Ranger_Station_Tags {
            get {
                return ResourceManager.GetString("Ranger_Station_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Ranger_Station_VerticalCategories {
            get {
                return ResourceManager.GetString("Ranger_Station_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Reception_Bell {
            get {
                object obj = ResourceManager.GetObject("Reception_Bell", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Reception_Bell_Description {
            get {
                return ResourceManager.GetString("Reception_Bell_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Reception_Bell_HorizontalCategories {
            get {
                return ResourceManager.GetString("Reception_Bell_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Reception_Bell_Tags {
            get {
                return ResourceManager.GetString("Reception_Bell_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Reception_Bell_VerticalCategories {
            get {
                return ResourceManager.GetString("Reception_Bell_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Recipe {
            get {
                object obj = ResourceManager.GetObject("Recipe", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Recipe_Description {
            get {
                return ResourceManager.GetString("Recipe_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Recipe_HorizontalCategories {
            get {
                return ResourceManager.GetString("Recipe_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Recipe_Tags {
            get {
                return ResourceManager.GetString("Recipe_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Recipe_VerticalCategories {
            get {
                return ResourceManager.GetString("Recipe_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Recycle {
            get {
                object obj = ResourceManager.GetObject("Recycle", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Recycle_Description {
            get {
                return ResourceManager.GetString("Recycle_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Recycle_HorizontalCategories {
            get {
                return ResourceManager.GetString("Recycle_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Recycle_Tags {
            get {
                return ResourceManager.GetString("Recycle_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Recycle_VerticalCategories {
            get {
                return ResourceManager.GetString("Recycle_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Recycle2 {
            get {
                object obj = ResourceManager.GetObject("Recycle2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Recycle2_Description {
            get {
                return ResourceManager.GetString("Recycle2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Recycle2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Recycle2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Recycle2_Tags {
            get {
                return ResourceManager.GetString("Recycle2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Recycle2_VerticalCategories {
            get {
                return ResourceManager.GetString("Recycle2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Recycle3 {
            get {
                object obj = ResourceManager.GetObject("Recycle3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Recycle3_Description {
            get {
                return ResourceManager.GetString("Recycle3_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Recycle3_HorizontalCategories {
            get {
                return ResourceManager.GetString("Recycle3_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Recycle3_Tags {
            get {
                return ResourceManager.GetString("Recycle3_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Recycle3_VerticalCategories {
            get {
                return ResourceManager.GetString("Recycle3_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Restaurant {
            get {
                object obj = ResourceManager.GetObject("Restaurant", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Restaurant_Description {
            get {
                return ResourceManager.GetString("Restaurant_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Restaurant_HorizontalCategories {
            get {
                return ResourceManager.GetString("Restaurant_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Restaurant_Tags {
            get {
                return ResourceManager.GetString("Restaurant_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Restaurant_VerticalCategories {
            get {
                return ResourceManager.GetString("Restaurant_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Restaurant2 {
            get {
                object obj = ResourceManager.GetObject("Restaurant2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Restaurant2_Description {
            get {
                return ResourceManager.GetString("Restaurant2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Restaurant2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Restaurant2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Restaurant2_Tags {
            get {
                return ResourceManager.GetString("Restaurant2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Restaurant2_VerticalCategories {
            get {
                return ResourceManager.GetString("Restaurant2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Restaurant3 {
            get {
                object obj = ResourceManager.GetObject("Restaurant3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Restaurant3_Description {
            get {
                return ResourceManager.GetString("Restaurant3_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Restaurant3_HorizontalCategories {
            get {
                return ResourceManager.GetString("Restaurant3_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Restaurant3_Tags {
            get {
                return ResourceManager.GetString("Restaurant3_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Restaurant3_VerticalCategories {
            get {
                return ResourceManager.GetString("Restaurant3_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Rickshaw {
            get {
                object obj = ResourceManager.GetObject("Rickshaw", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Rickshaw_Description {
            get {
                return ResourceManager.GetString("Rickshaw_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Rickshaw_HorizontalCategories {
            get {
                return ResourceManager.GetString("Rickshaw_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Rickshaw_Tags {
            get {
                return ResourceManager.GetString("Rickshaw_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Rickshaw_VerticalCategories {
            get {
                return ResourceManager.GetString("Rickshaw_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Rifle {
            get {
                object obj = ResourceManager.GetObject("Rifle", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Rifle_Description {
            get {
                return ResourceManager.GetString("Rifle_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Rifle_HorizontalCategories {
            get {
                return ResourceManager.GetString("Rifle_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Rifle_Tags {
            get {
                return ResourceManager.GetString("Rifle_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Rifle_VerticalCategories {
            get {
                return ResourceManager.GetString("Rifle_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Riot_Police {
            get {
                object obj = ResourceManager.GetObject("Riot_Police", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Riot_Police_Description {
            get {
                return ResourceManager.GetString("Riot_Police_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Riot_Police_HorizontalCategories {
            get {
                return ResourceManager.GetString("Riot_Police_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Riot_Police_Tags {
            get {
                return ResourceManager.GetString("Riot_Police_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Riot_Police_VerticalCategories {
            get {
                return ResourceManager.GetString("Riot_Police_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Road {
            get {
                object obj = ResourceManager.GetObject("Road", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Road_block {
            get {
                object obj = ResourceManager.GetObject("Road_block", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Road_block_Description {
            get {
                return ResourceManager.GetString("Road_block_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Road_block_HorizontalCategories {
            get {
                return ResourceManager.GetString("Road_block_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Road_block_Tags {
            get {
                return ResourceManager.GetString("Road_block_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Road_block_VerticalCategories {
            get {
                return ResourceManager.GetString("Road_block_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Road_Branching_Off {
            get {
                object obj = ResourceManager.GetObject("Road_Branching_Off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Road_Branching_Off_Description {
            get {
                return ResourceManager.GetString("Road_Branching_Off_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Road_Branching_Off_HorizontalCategories {
            get {
                return ResourceManager.GetString("Road_Branching_Off_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Road_Branching_Off_Tags {
            get {
                return ResourceManager.GetString("Road_Branching_Off_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Road_Branching_Off_VerticalCategories {
            get {
                return ResourceManager.GetString("Road_Branching_Off_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Road_Description {
            get {
                return ResourceManager.GetString("Road_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Road_HorizontalCategories {
            get {
                return ResourceManager.GetString("Road_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Road_Junction {
            get {
                object obj = ResourceManager.GetObject("Road_Junction", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Road_Junction_Description {
            get {
                return ResourceManager.GetString("Road_Junction_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Road_Junction_HorizontalCategories {
            get {
                return ResourceManager.GetString("Road_Junction_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Road_Junction_Tags {
            get {
                return ResourceManager.GetString("Road_Junction_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Road_Junction_VerticalCategories {
            get {
                return ResourceManager.GetString("Road_Junction_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Road_Tags {
            get {
                return ResourceManager.GetString("Road_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Road_VerticalCategories {
            get {
                return ResourceManager.GetString("Road_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Road2 {
            get {
                object obj = ResourceManager.GetObject("Road2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Road2_Description {
            get {
                return ResourceManager.GetString("Road2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Road2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Road2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Road2_Tags {
            get {
                return ResourceManager.GetString("Road2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Road2_VerticalCategories {
            get {
                return ResourceManager.GetString("Road2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Robot {
            get {
                object obj = ResourceManager.GetObject("Robot", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Robot_Description {
            get {
                return ResourceManager.GetString("Robot_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Robot_HorizontalCategories {
            get {
                return ResourceManager.GetString("Robot_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Robot_Tags {
            get {
                return ResourceManager.GetString("Robot_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Robot_VerticalCategories {
            get {
                return ResourceManager.GetString("Robot_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Robot2 {
            get {
                object obj = ResourceManager.GetObject("Robot2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Robot2_Description {
            get {
                return ResourceManager.GetString("Robot2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Robot2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Robot2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Robot2_Tags {
            get {
                return ResourceManager.GetString("Robot2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Robot2_VerticalCategories {
            get {
                return ResourceManager.GetString("Robot2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Robot3 {
            get {
                object obj = ResourceManager.GetObject("Robot3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Robot3_Description {
            get {
                return ResourceManager.GetString("Robot3_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Robot3_HorizontalCategories {
            get {
                return ResourceManager.GetString("Robot3_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Robot3_Tags {
            get {
                return ResourceManager.GetString("Robot3_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Robot3_VerticalCategories {
            get {
                return ResourceManager.GetString("Robot3_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Rocket {
            get {
                object obj = ResourceManager.GetObject("Rocket", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Rocket_Description {
            get {
                return ResourceManager.GetString("Rocket_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Rocket_HorizontalCategories {
            get {
                return ResourceManager.GetString("Rocket_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Rocket_Tags {
            get {
                return ResourceManager.GetString("Rocket_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Rocket_VerticalCategories {
            get {
                return ResourceManager.GetString("Rocket_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Rocket2 {
            get {
                object obj = ResourceManager.GetObject("Rocket2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Rocket2_Description {
            get {
                return ResourceManager.GetString("Rocket2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Rocket2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Rocket2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Rocket2_Tags {
            get {
                return ResourceManager.GetString("Rocket2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Rocket2_VerticalCategories {
            get {
                return ResourceManager.GetString("Rocket2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Rocket3 {
            get {
                object obj = ResourceManager.GetObject("Rocket3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Rocket3_Description {
            get {
                return ResourceManager.GetString("Rocket3_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Rocket3_HorizontalCategories {
            get {
                return ResourceManager.GetString("Rocket3_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Rocket3_Tags {
            get {
                return ResourceManager.GetString("Rocket3_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Rocket3_VerticalCategories {
            get {
                return ResourceManager.GetString("Rocket3_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Rocket4 {
            get {
                object obj = ResourceManager.GetObject("Rocket4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Rocket4_Description {
            get {
                return ResourceManager.GetString("Rocket4_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Rocket4_HorizontalCategories {
            get {
                return ResourceManager.GetString("Rocket4_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Rocket4_Tags {
            get {
                return ResourceManager.GetString("Rocket4_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Rocket4_VerticalCategories {
            get {
                return ResourceManager.GetString("Rocket4_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Rocket5 {
            get {
                object obj = ResourceManager.GetObject("Rocket5", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Rocket5_Description {
            get {
                return ResourceManager.GetString("Rocket5_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Rocket5_HorizontalCategories {
            get {
                return ResourceManager.GetString("Rocket5_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Rocket5_Tags {
            get {
                return ResourceManager.GetString("Rocket5_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Rocket5_VerticalCategories {
            get {
                return ResourceManager.GetString("Rocket5_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Rolling_pin {
            get {
                object obj = ResourceManager.GetObject("Rolling_pin", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Rolling_pin_Description {
            get {
                return ResourceManager.GetString("Rolling_pin_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Rolling_pin_HorizontalCategories {
            get {
                return ResourceManager.GetString("Rolling_pin_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Rolling_pin_Tags {
            get {
                return ResourceManager.GetString("Rolling_pin_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Rolling_pin_VerticalCategories {
            get {
                return ResourceManager.GetString("Rolling_pin_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Rook {
            get {
                object obj = ResourceManager.GetObject("Rook", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Rook_Description {
            get {
                return ResourceManager.GetString("Rook_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Rook_HorizontalCategories {
            get {
                return ResourceManager.GetString("Rook_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Rook_Tags {
            get {
                return ResourceManager.GetString("Rook_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Rook_VerticalCategories {
            get {
                return ResourceManager.GetString("Rook_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Rook2 {
            get {
                object obj = ResourceManager.GetObject("Rook2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Rook2_Description {
            get {
                return ResourceManager.GetString("Rook2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Rook2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Rook2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Rook2_Tags {
            get {
                return ResourceManager.GetString("Rook2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Rook2_VerticalCategories {
            get {
                return ResourceManager.GetString("Rook2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Roundabout {
            get {
                object obj = ResourceManager.GetObject("Roundabout", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Roundabout_Description {
            get {
                return ResourceManager.GetString("Roundabout_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Roundabout_HorizontalCategories {
            get {
                return ResourceManager.GetString("Roundabout_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Roundabout_Tags {
            get {
                return ResourceManager.GetString("Roundabout_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Roundabout_VerticalCategories {
            get {
                return ResourceManager.GetString("Roundabout_VerticalCategories", resourceCulture);
            }
        }
    }
}
