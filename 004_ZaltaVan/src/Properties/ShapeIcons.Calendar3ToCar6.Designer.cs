namespace ZaltaVan.Properties {
    public partial class ShapeIcons {

        public static string POWER_USER_ID_ICONS_Calendar3_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Calendar3_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Calendar4 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Calendar4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string POWER_USER_ID_ICONS_Calendar4_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Calendar4_Description", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Calendar4_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Calendar4_HorizontalCategories", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Calendar4_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Calendar4_Tags", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Calendar4_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Calendar4_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Caliper {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Caliper", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string POWER_USER_ID_ICONS_Caliper_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Caliper_Description", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Caliper_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Caliper_HorizontalCategories", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Caliper_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Caliper_Tags", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Caliper_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Caliper_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Caliper2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Caliper2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string POWER_USER_ID_ICONS_Caliper2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Caliper2_Description", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Caliper2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Caliper2_HorizontalCategories", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Caliper2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Caliper2_Tags", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Caliper2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Caliper2_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Camel {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Camel", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string POWER_USER_ID_ICONS_Camel_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Camel_Description", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Camel_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Camel_HorizontalCategories", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Camel_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Camel_Tags", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Camel_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Camel_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Camel2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Camel2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string POWER_USER_ID_ICONS_Camel2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Camel2_Description", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Camel2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Camel2_HorizontalCategories", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Camel2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Camel2_Tags", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Camel2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Camel2_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Camera {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Camera", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string POWER_USER_ID_ICONS_Camera_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Camera_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Camera_Drone {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Camera_Drone", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string POWER_USER_ID_ICONS_Camera_Drone_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Camera_Drone_Description", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Camera_Drone_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Camera_Drone_HorizontalCategories", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Camera_Drone_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Camera_Drone_Tags", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Camera_Drone_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Camera_Drone_VerticalCategories", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Camera_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Camera_HorizontalCategories", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Camera_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Camera_Tags", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Camera_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Camera_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Camera2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Camera2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string POWER_USER_ID_ICONS_Camera2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Camera2_Description", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Camera2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Camera2_HorizontalCategories", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Camera2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Camera2_Tags", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Camera2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Camera2_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Camera3 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Camera3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string POWER_USER_ID_ICONS_Camera3_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Camera3_Description", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Camera3_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Camera3_HorizontalCategories", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Camera3_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Camera3_Tags", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Camera3_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Camera3_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Camera4 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Camera4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string POWER_USER_ID_ICONS_Camera4_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Camera4_Description", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Camera4_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Camera4_HorizontalCategories", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Camera4_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Camera4_Tags", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Camera4_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Camera4_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Camera5 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Camera5", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string POWER_USER_ID_ICONS_Camera5_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Camera5_Description", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Camera5_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Camera5_HorizontalCategories", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Camera5_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Camera5_Tags", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Camera5_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Camera5_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Camera6 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Camera6", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string POWER_USER_ID_ICONS_Camera6_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Camera6_Description", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Camera6_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Camera6_HorizontalCategories", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Camera6_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Camera6_Tags", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Camera6_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Camera6_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Camera7 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Camera7", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string POWER_USER_ID_ICONS_Camera7_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Camera7_Description", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Camera7_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Camera7_HorizontalCategories", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Camera7_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Camera7_Tags", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Camera7_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Camera7_VerticalCategories", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Camera8_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Camera8_Description", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Camera8_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Camera8_HorizontalCategories", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Camera8_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Camera8_Tags", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Camera8_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Camera8_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Camera9 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Camera9", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string POWER_USER_ID_ICONS_Camera9_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Camera9_Description", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Camera9_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Camera9_HorizontalCategories", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Camera9_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Camera9_Tags", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Camera9_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Camera9_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Camp {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Camp", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string POWER_USER_ID_ICONS_Camp_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Camp_Description", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Camp_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Camp_HorizontalCategories", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Camp_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Camp_Tags", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Camp_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Camp_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Canon {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Canon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string POWER_USER_ID_ICONS_Canon_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Canon_Description", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Canon_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Canon_HorizontalCategories", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Canon_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Canon_Tags", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Canon_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Canon_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Capsule {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Capsule", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string POWER_USER_ID_ICONS_Capsule_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Capsule_Description", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Capsule_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Capsule_HorizontalCategories", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Capsule_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Capsule_Tags", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Capsule_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Capsule_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Captivity {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Captivity", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string POWER_USER_ID_ICONS_Captivity_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Captivity_Description", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Captivity_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Captivity_HorizontalCategories", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Captivity_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Captivity_Tags", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Captivity_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Captivity_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Car {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Car", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string POWER_USER_ID_ICONS_Car_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Car_Description", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Car_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Car_HorizontalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Car_Lock {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Car_Lock", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string POWER_USER_ID_ICONS_Car_Lock_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Car_Lock_Description", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Car_Lock_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Car_Lock_HorizontalCategories", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Car_Lock_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Car_Lock_Tags", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Car_Lock_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Car_Lock_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Car_Rental {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Car_Rental", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string POWER_USER_ID_ICONS_Car_Rental_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Car_Rental_Description", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Car_Rental_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Car_Rental_HorizontalCategories", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Car_Rental_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Car_Rental_Tags", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Car_Rental_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Car_Rental_VerticalCategories", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Car_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Car_Tags", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Car_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Car_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Car_wheel {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Car_wheel", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string POWER_USER_ID_ICONS_Car_wheel_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Car_wheel_Description", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Car_wheel_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Car_wheel_HorizontalCategories", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Car_wheel_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Car_wheel_Tags", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Car_wheel_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Car_wheel_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Car10 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Car10", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string POWER_USER_ID_ICONS_Car10_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Car10_Description", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Car10_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Car10_HorizontalCategories", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Car10_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Car10_Tags", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Car10_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Car10_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Car2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Car2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string POWER_USER_ID_ICONS_Car2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Car2_Description", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Car2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Car2_HorizontalCategories", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Car2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Car2_Tags", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Car2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Car2_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Car3 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Car3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string POWER_USER_ID_ICONS_Car3_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Car3_Description", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Car3_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Car3_HorizontalCategories", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Car3_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Car3_Tags", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Car3_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Car3_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Car4 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Car4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string POWER_USER_ID_ICONS_Car4_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Car4_Description", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Car4_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Car4_HorizontalCategories", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Car4_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Car4_Tags", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Car4_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Car4_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Car5 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Car5", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string POWER_USER_ID_ICONS_Car5_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Car5_Description", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Car5_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Car5_HorizontalCategories", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Car5_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Car5_Tags", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Car5_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Car5_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Car6 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Car6", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string POWER_USER_ID_ICONS_Car6_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Car6_Description", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Car6_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Car6_HorizontalCategories", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Car6_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Car6_Tags", resourceCulture);
            }
        }
    }
}
