namespace ZaltaVan.Properties {
    public partial class ShapeIcons {
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Antenna4 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Antenna4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Antenna4_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Antenna4_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Antenna4_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Antenna4_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Antenna4_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Antenna4_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Antenna4_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Antenna4_VerticalCategories", resourceCulture);
            }
        }
        
        // 	<summary>
        // 	  Looks up a localized resource of type System.Drawing.Bitmap.
        // 	</summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Anvil {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Anvil", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        // 	<summary>
        // 	  Looks up a localized string.
        // 	</summary>
        public static string POWER_USER_ID_ICONS_Anvil_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Anvil_Description", resourceCulture);
            }
        }
        
        // 	<summary>
        // 	  Looks up a localized string.
        // 	</summary>
        public static string POWER_USER_ID_ICONS_Anvil_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Anvil_HorizontalCategories", resourceCulture);
            }
        }
        
        // 	<summary>
        // 	  Looks up a localized string.
        // 	</summary>
        public static string POWER_USER_ID_ICONS_Anvil_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Anvil_Tags", resourceCulture);
            }
        }
        
        // 	<summary>
        // 	  Looks up a localized string.
        // 	</summary>
        public static string POWER_USER_ID_ICONS_Anvil_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Anvil_VerticalCategories", resourceCulture);
            }
        }
        
        // 	<summary>
        // 	  Looks up a localized resource of type System.Drawing.Bitmap.
        // 	</summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Aperture {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Aperture", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        // 	<summary>
        // 	  Looks up a localized string.
        // 	</summary>
        public static string POWER_USER_ID_ICONS_Aperture_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Aperture_Description", resourceCulture);
            }
        }
        
        // 	<summary>
        // 	  Looks up a localized string.
        // 	</summary>
        public static string POWER_USER_ID_ICONS_Aperture_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Aperture_HorizontalCategories", resourceCulture);
            }
        }
        
        // 	<summary>
        // 	  Looks up a localized string.
        // 	</summary>
        public static string POWER_USER_ID_ICONS_Aperture_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Aperture_Tags", resourceCulture);
            }
        }
        
        // 	<summary>
        // 	  Looks up a localized string.
        // 	</summary>
        public static string POWER_USER_ID_ICONS_Aperture_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Aperture_VerticalCategories", resourceCulture);
            }
        }
        
        // 	<summary>
        // 	  Looks up a localized resource of type System.Drawing.Bitmap.
        // 	</summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Apple {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Apple", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        // 	<summary>
        // 	  Looks up a localized string.
        // 	</summary>
        public static string POWER_USER_ID_ICONS_Apple_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Apple_Description", resourceCulture);
            }
        }
        
        // 	<summary>
        // 	  Looks up a localized string.
        // 	</summary>
        public static string POWER_USER_ID_ICONS_Apple_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Apple_HorizontalCategories", resourceCulture);
            }
        }
        
        // 	<summary>
        // 	  Looks up a localized string.
        // 	</summary>
        public static string POWER_USER_ID_ICONS_Apple_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Apple_Tags", resourceCulture);
            }
        }
        
        // 	<summary>
        // 	  Looks up a localized string.
        // 	</summary>
        public static string POWER_USER_ID_ICONS_Apple_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Apple_VerticalCategories", resourceCulture);
            }
        }
        
        // 	<summary>
        // 	  Looks up a localized resource of type System.Drawing.Bitmap.
        // 	</summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Application {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Application", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        // 	<summary>
        // 	  Looks up a localized string.
        // 	</summary>
        public static string POWER_USER_ID_ICONS_Application_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Application_Description", resourceCulture);
            }
        }
        
        // 	<summary>
        // 	  Looks up a localized string.
        // 	</summary>
        public static string POWER_USER_ID_ICONS_Application_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Application_HorizontalCategories", resourceCulture);
            }
        }
        
        // 	<summary>
        // 	  Looks up a localized string.
        // 	</summary>
        public static string POWER_USER_ID_ICONS_Application_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Application_Tags", resourceCulture);
            }
        }
        
        // 	<summary>
        // 	  Looks up a localized string.
        // 	</summary>
        public static string POWER_USER_ID_ICONS_Application_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Application_VerticalCategories", resourceCulture);
            }
        }
        
        // 	<summary>
        // 	  Looks up a localized resource of type System.Drawing.Bitmap.
        // 	</summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Arm_Wrestle {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Arm_Wrestle", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        // 	<summary>
        // 	  Looks up a localized string.
        // 	</summary>
        public static string POWER_USER_ID_ICONS_Arm_Wrestle_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Arm_Wrestle_Description", resourceCulture);
            }
        }
        
        // 	<summary>
        // 	  Looks up a localized string.
        // 	</summary>
        public static string POWER_USER_ID_ICONS_Arm_Wrestle_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Arm_Wrestle_HorizontalCategories", resourceCulture);
            }
        }
        
        // 	<summary>
        // 	  Looks up a localized string.
        // 	</summary>
        public static string POWER_USER_ID_ICONS_Arm_Wrestle_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Arm_Wrestle_Tags", resourceCulture);
            }
        }
        
        // 	<summary>
        // 	  Looks up a localized string.
        // 	</summary>
        public static string POWER_USER_ID_ICONS_Arm_Wrestle_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Arm_Wrestle_VerticalCategories", resourceCulture);
            }
        }
        
        // 	<summary>
        // 	  Looks up a localized resource of type System.Drawing.Bitmap.
        // 	</summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Arrest {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Arrest", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        // 	<summary>
        // 	  Looks up a localized string.
        // 	</summary>
        public static string POWER_USER_ID_ICONS_Arrest_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Arrest_Description", resourceCulture);
            }
        }
        
        // 	<summary>
        // 	  Looks up a localized string.
        // 	</summary>
        public static string POWER_USER_ID_ICONS_Arrest_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Arrest_HorizontalCategories", resourceCulture);
            }
        }
        
        // 	<summary>
        // 	  Looks up a localized string.
        // 	</summary>
        public static string POWER_USER_ID_ICONS_Arrest_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Arrest_Tags", resourceCulture);
            }
        }
        
        // 	<summary>
        // 	  Looks up a localized string.
        // 	</summary>
        public static string POWER_USER_ID_ICONS_Arrest_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Arrest_VerticalCategories", resourceCulture);
            }
        }
        
        // 	<summary>
        // 	  Looks up a localized resource of type System.Drawing.Bitmap.
        // 	</summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Arrival {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Arrival", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        // 	<summary>
        // 	  Looks up a localized string.
        // 	</summary>
        public static string POWER_USER_ID_ICONS_Arrival_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Arrival_Description", resourceCulture);
            }
        }
        
        // 	<summary>
        // 	  Looks up a localized string.
        // 	</summary>
        public static string POWER_USER_ID_ICONS_Arrival_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Arrival_HorizontalCategories", resourceCulture);
            }
        }
        
        // 	<summary>
        // 	  Looks up a localized string.
        // 	</summary>
        public static string POWER_USER_ID_ICONS_Arrival_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Arrival_Tags", resourceCulture);
            }
        }
        
        // 	<summary>
        // 	  Looks up a localized string.
        // 	</summary>
        public static string POWER_USER_ID_ICONS_Arrival_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Arrival_VerticalCategories", resourceCulture);
            }
        }
        
        // 	<summary>
        // 	  Looks up a localized resource of type System.Drawing.Bitmap.
        // 	</summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Arrow {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Arrow", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        // 	<summary>
        // 	  Looks up a localized string.
        // 	</summary>
        public static string POWER_USER_ID_ICONS_Arrow_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Arrow_Description", resourceCulture);
            }
        }
        
        // 	<summary>
        // 	  Looks up a localized string.
        // 	</summary>
        public static string POWER_USER_ID_ICONS_Arrow_down_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Arrow_down_Description", resourceCulture);
            }
        }
        
        // 	<summary>
        // 	  Looks up a localized string.
        // 	</summary>
        public static string POWER_USER_ID_ICONS_Arrow_down_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Arrow_down_HorizontalCategories", resourceCulture);
            }
        }
        
        // 	<summary>
        // 	  Looks up a localized string.
        // 	</summary>
        public static string POWER_USER_ID_ICONS_Arrow_down_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Arrow_down_Tags", resourceCulture);
            }
        }
        
        // 	<summary>
        // 	  Looks up a localized string.
        // 	</summary>
        public static string POWER_USER_ID_ICONS_Arrow_down_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Arrow_down_VerticalCategories", resourceCulture);
            }
        }
        
        // 	<summary>
        // 	  Looks up a localized string.
        // 	</summary>
        public static string POWER_USER_ID_ICONS_Arrow_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Arrow_HorizontalCategories", resourceCulture);
            }
        }
        
        // 	<summary>
        // 	  Looks up a localized string.
        // 	</summary>
        public static string POWER_USER_ID_ICONS_Arrow_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Arrow_Tags", resourceCulture);
            }
        }
        
        // 	<summary>
        // 	  Looks up a localized resource of type System.Drawing.Bitmap.
        // 	</summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Arrow_up {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Arrow_up", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        // 	<summary>
        // 	  Looks up a localized string.
        // 	</summary>
        public static string POWER_USER_ID_ICONS_Arrow_up_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Arrow_up_Description", resourceCulture);
            }
        }
        
        // 	<summary>
        // 	  Looks up a localized string.
        // 	</summary>
        public static string POWER_USER_ID_ICONS_Arrow_up_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Arrow_up_HorizontalCategories", resourceCulture);
            }
        }
        
        // 	<summary>
        // 	  Looks up a localized string.
        // 	</summary>
        public static string POWER_USER_ID_ICONS_Arrow_up_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Arrow_up_Tags", resourceCulture);
            }
        }
        
        // 	<summary>
        // 	  Looks up a localized string.
        // 	</summary>
        public static string POWER_USER_ID_ICONS_Arrow_up_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Arrow_up_VerticalCategories", resourceCulture);
            }
        }
        
        // 	<summary>
        // 	  Looks up a localized string.
        // 	</summary>
        public static string POWER_USER_ID_ICONS_Arrow_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Arrow_VerticalCategories", resourceCulture);
            }
        }
        
        // 	<summary>
        // 	  Looks up a localized resource of type System.Drawing.Bitmap.
        // 	</summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Arrow10 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Arrow10", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        // 	<summary>
        // 	  Looks up a localized string.
        // 	</summary>
        public static string POWER_USER_ID_ICONS_Arrow10_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Arrow10_Description", resourceCulture);
            }
        }
        
        // 	<summary>
        // 	  Looks up a localized string.
        // 	</summary>
        public static string POWER_USER_ID_ICONS_Arrow10_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Arrow10_HorizontalCategories", resourceCulture);
            }
        }
        
        // 	<summary>
        // 	  Looks up a localized string.
        // 	</summary>
        public static string POWER_USER_ID_ICONS_Arrow10_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Arrow10_Tags", resourceCulture);
            }
        }
        
        // 	<summary>
        // 	  Looks up a localized string.
        // 	</summary>
        public static string POWER_USER_ID_ICONS_Arrow10_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Arrow10_VerticalCategories", resourceCulture);
            }
        }
        
        // 	<summary>
        // 	  Looks up a localized resource of type System.Drawing.Bitmap.
        // 	</summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Arrow11 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Arrow11", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        // 	<summary>
        // 	  Looks up a localized string.
        // 	</summary>
        public static string POWER_USER_ID_ICONS_Arrow11_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Arrow11_Description", resourceCulture);
            }
        }
        
        // 	<summary>
        // 	  Looks up a localized string.
        // 	</summary>
        public static string POWER_USER_ID_ICONS_Arrow11_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Arrow11_HorizontalCategories", resourceCulture);
            }
        }
        
        // 	<summary>
        // 	  Looks up a localized string.
        // 	</summary>
        public static string POWER_USER_ID_ICONS_Arrow11_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Arrow11_Tags", resourceCulture);
            }
        }
        
        // 	<summary>
        // 	  Looks up a localized string.
        // 	</summary>
        public static string POWER_USER_ID_ICONS_Arrow11_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Arrow11_VerticalCategories", resourceCulture);
            }
        }
        
        // 	<summary>
        // 	  Looks up a localized resource of type System.Drawing.Bitmap.
        // 	</summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Arrow12 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Arrow12", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        // 	<summary>
        // 	  Looks up a localized string.
        // 	</summary>
        public static string POWER_USER_ID_ICONS_Arrow12_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Arrow12_Description", resourceCulture);
            }
        }
        
        // 	<summary>
        // 	  Looks up a localized string.
        // 	</summary>
        public static string POWER_USER_ID_ICONS_Arrow12_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Arrow12_HorizontalCategories", resourceCulture);
            }
        }
        
        // 	<summary>
        // 	  Looks up a localized string.
        // 	</summary>
        public static string POWER_USER_ID_ICONS_Arrow12_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Arrow12_Tags", resourceCulture);
            }
        }
        
        // 	<summary>
        // 	  Looks up a localized string.
        // 	</summary>
        public static string POWER_USER_ID_ICONS_Arrow12_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Arrow12_VerticalCategories", resourceCulture);
            }
        }
        
        // 	<summary>
        // 	  Looks up a localized resource of type System.Drawing.Bitmap.
        // 	</summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Arrow2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Arrow2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        // 	<summary>
        // 	  Looks up a localized string.
        // 	</summary>
        public static string POWER_USER_ID_ICONS_Arrow2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Arrow2_Description", resourceCulture);
            }
        }
        
        // 	<summary>
        // 	  Looks up a localized string.
        // 	</summary>
        public static string POWER_USER_ID_ICONS_Arrow2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Arrow2_HorizontalCategories", resourceCulture);
            }
        }
        
        // 	<summary>
        // 	  Looks up a localized string.
        // 	</summary>
        public static string POWER_USER_ID_ICONS_Arrow2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Arrow2_Tags", resourceCulture);
            }
        }
        
        // 	<summary>
        // 	  Looks up a localized string.
        // 	</summary>
        public static string POWER_USER_ID_ICONS_Arrow2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Arrow2_VerticalCategories", resourceCulture);
            }
        }
        
        // 	<summary>
        // 	  Looks up a localized resource of type System.Drawing.Bitmap.
        // 	</summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Arrow3 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Arrow3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        // 	<summary>
        // 	  Looks up a localized string.
        // 	</summary>
        public static string POWER_USER_ID_ICONS_Arrow3_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Arrow3_Description", resourceCulture);
            }
        }
        
        // 	<summary>
        // 	  Looks up a localized string.
        // 	</summary>
        public static string POWER_USER_ID_ICONS_Arrow3_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Arrow3_HorizontalCategories", resourceCulture);
            }
        }
        
        // 	<summary>
        // 	  Looks up a localized string.
        // 	</summary>
        public static string POWER_USER_ID_ICONS_Arrow3_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Arrow3_Tags", resourceCulture);
            }
        }
        
        // 	<summary>
        // 	  Looks up a localized string.
        // 	</summary>
        public static string POWER_USER_ID_ICONS_Arrow3_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Arrow3_VerticalCategories", resourceCulture);
            }
        }
        
        // 	<summary>
        // 	  Looks up a localized resource of type System.Drawing.Bitmap.
        // 	</summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Arrow4 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Arrow4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        // 	<summary>
        // 	  Looks up a localized string.
        // 	</summary>
        public static string POWER_USER_ID_ICONS_Arrow4_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Arrow4_Description", resourceCulture);
            }
        }
        
        // 	<summary>
        // 	  Looks up a localized string.
        // 	</summary>
        public static string POWER_USER_ID_ICONS_Arrow4_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Arrow4_HorizontalCategories", resourceCulture);
            }
        }
        
        // 	<summary>
        // 	  Looks up a localized string.
        // 	</summary>
        public static string POWER_USER_ID_ICONS_Arrow4_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Arrow4_Tags", resourceCulture);
            }
        }
        
        // 	<summary>
        // 	  Looks up a localized string.
        // 	</summary>
        public static string POWER_USER_ID_ICONS_Arrow4_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Arrow4_VerticalCategories", resourceCulture);
            }
        }
        
        // 	<summary>
        // 	  Looks up a localized resource of type System.Drawing.Bitmap.
        // 	</summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Arrow5 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Arrow5", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        // 	<summary>
        // 	  Looks up a localized string.
        // 	</summary>
        public static string POWER_USER_ID_ICONS_Arrow5_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Arrow5_Description", resourceCulture);
            }
        }
        
        // 	<summary>
        // 	  Looks up a localized string.
        // 	</summary>
        public static string POWER_USER_ID_ICONS_Arrow5_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Arrow5_HorizontalCategories", resourceCulture);
            }
        }
        
        // 	<summary>
        // 	  Looks up a localized string.
        // 	</summary>
        public static string POWER_USER_ID_ICONS_Arrow5_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Arrow5_Tags", resourceCulture);
            }
        }
        
        // 	<summary>
        // 	  Looks up a localized string.
        // 	</summary>
        public static string POWER_USER_ID_ICONS_Arrow5_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Arrow5_VerticalCategories", resourceCulture);
            }
        }
        
        // 	<summary>
        // 	  Looks up a localized resource of type System.Drawing.Bitmap.
        // 	</summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Arrow6 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Arrow6", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        // 	<summary>
        // 	  Looks up a localized string.
        // 	</summary>
        public static string POWER_USER_ID_ICONS_Arrow6_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Arrow6_Description", resourceCulture);
            }
        }
        
        // 	<summary>
        // 	  Looks up a localized string.
        // 	</summary>
        public static string POWER_USER_ID_ICONS_Arrow6_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Arrow6_HorizontalCategories", resourceCulture);
            }
        }
        
        // 	<summary>
        // 	  Looks up a localized string.
        // 	</summary>
        public static string POWER_USER_ID_ICONS_Arrow6_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Arrow6_Tags", resourceCulture);
            }
        }
        
        // 	<summary>
        // 	  Looks up a localized string.
        // 	</summary>
        public static string POWER_USER_ID_ICONS_Arrow6_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Arrow6_VerticalCategories", resourceCulture);
            }
        }
        
        // 	<summary>
        // 	  Looks up a localized resource of type System.Drawing.Bitmap.
        // 	</summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Arrow7 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Arrow7", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        // 	<summary>
        // 	  Looks up a localized string.
        // 	</summary>
        public static string POWER_USER_ID_ICONS_Arrow7_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Arrow7_Description", resourceCulture);
            }
        }
        
        // 	<summary>
        // 	  Looks up a localized string.
        // 	</summary>
        public static string POWER_USER_ID_ICONS_Arrow7_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Arrow7_HorizontalCategories", resourceCulture);
            }
        }
        
        // 	<summary>
        // 	  Looks up a localized string.
        // 	</summary>
        public static string POWER_USER_ID_ICONS_Arrow7_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Arrow7_Tags", resourceCulture);
            }
        }
        
        // 	<summary>
        // 	  Looks up a localized string.
        // 	</summary>
        public static string POWER_USER_ID_ICONS_Arrow7_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Arrow7_VerticalCategories", resourceCulture);
            }
        }
        
        // 	<summary>
        // 	  Looks up a localized resource of type System.Drawing.Bitmap.
        // 	</summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Arrow8 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Arrow8", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        // 	<summary>
        // 	  Looks up a localized string.
        // 	</summary>
        public static string POWER_USER_ID_ICONS_Arrow8_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Arrow8_Description", resourceCulture);
            }
        }
        
        // 	<summary>
        // 	  Looks up a localized string.
        // 	</summary>
        public static string POWER_USER_ID_ICONS_Arrow8_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Arrow8_HorizontalCategories", resourceCulture);
            }
        }
        
        // 	<summary>
        // 	  Looks up a localized string.
        // 	</summary>
        public static string POWER_USER_ID_ICONS_Arrow8_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Arrow8_Tags", resourceCulture);
            }
        }
        
        // 	<summary>
        // 	  Looks up a localized string.
        // 	</summary>
        public static string POWER_USER_ID_ICONS_Arrow8_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Arrow8_VerticalCategories", resourceCulture);
            }
        }
        
        // 	<summary>
        // 	  Looks up a localized resource of type System.Drawing.Bitmap.
        // 	</summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Arrow9 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Arrow9", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        // 	<summary>
        // 	  Looks up a localized string.
        // 	</summary>
        public static string POWER_USER_ID_ICONS_Arrow9_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Arrow9_Description", resourceCulture);
            }
        }
        
        // 	<summary>
        // 	  Looks up a localized string.
        // 	</summary>
        public static string POWER_USER_ID_ICONS_Arrow9_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Arrow9_HorizontalCategories", resourceCulture);
            }
        }
        
        // 	<summary>
        // 	  Looks up a localized string.
        // 	</summary>
        public static string POWER_USER_ID_ICONS_Arrow9_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Arrow9_Tags", resourceCulture);
            }
        }
        
        // 	<summary>
        // 	  Looks up a localized string.
        // 	</summary>
        public static string POWER_USER_ID_ICONS_Arrow9_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Arrow9_VerticalCategories", resourceCulture);
            }
        }
        
        // 	<summary>
        // 	  Looks up a localized resource of type System.Drawing.Bitmap.
        // 	</summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Art {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Art", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        // 	<summary>
        // 	  Looks up a localized string.
        // 	</summary>
        public static string POWER_USER_ID_ICONS_Art_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Art_Description", resourceCulture);
            }
        }
        
        // 	<summary>
        // 	  Looks up a localized string.
        // 	</summary>
        public static string POWER_USER_ID_ICONS_Art_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Art_HorizontalCategories", resourceCulture);
            }
        }
        
        // 	<summary>
        // 	  Looks up a localized string.
        // 	</summary>
        public static string POWER_USER_ID_ICONS_Art_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Art_Tags", resourceCulture);
            }
        }
        
        // 	<summary>
        // 	  Looks up a localized string.
        // 	</summary>
        public static string POWER_USER_ID_ICONS_Art_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Art_VerticalCategories", resourceCulture);
            }
        }
        
        // 	<summary>
        // 	  Looks up a localized resource of type System.Drawing.Bitmap.
        // 	</summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Atheism {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Atheism", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        // 	<summary>
        // 	  Looks up a localized string.
        // 	</summary>
        public static string POWER_USER_ID_ICONS_Atheism_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Atheism_Description", resourceCulture);
            }
        }
        
        // 	<summary>
        // 	  Looks up a localized string.
        // 	</summary>
        public static string POWER_USER_ID_ICONS_Atheism_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Atheism_HorizontalCategories", resourceCulture);
            }
        }
        
        // 	<summary>
        // 	  Looks up a localized string.
        // 	</summary>
        public static string POWER_USER_ID_ICONS_Atheism_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Atheism_Tags", resourceCulture);
            }
        }
        
        // 	<summary>
        // 	  Looks up a localized string.
        // 	</summary>
        public static string POWER_USER_ID_ICONS_Atheism_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Atheism_VerticalCategories", resourceCulture);
            }
        }
        
        // 	<summary>
        // 	  Looks up a localized resource of type System.Drawing.Bitmap.
        // 	</summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_ATM {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_ATM", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        // 	<summary>
        // 	  Looks up a localized string.
        // 	</summary>
        public static string POWER_USER_ID_ICONS_ATM_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_ATM_Description", resourceCulture);
            }
        }
        
        // 	<summary>
        // 	  Looks up a localized string.
        // 	</summary>
        public static string POWER_USER_ID_ICONS_ATM_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_ATM_HorizontalCategories", resourceCulture);
            }
        }
        
        // 	<summary>
        // 	  Looks up a localized string.
        // 	</summary>
        public static string POWER_USER_ID_ICONS_ATM_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_ATM_Tags", resourceCulture);
            }
        }
        
        // 	<summary>
        // 	  Looks up a localized string.
        // 	</summary>
        public static string POWER_USER_ID_ICONS_ATM_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_ATM_VerticalCategories", resourceCulture);
            }
        }
        
        // 	<summary>
        // 	  Looks up a localized resource of type System.Drawing.Bitmap.
        // 	</summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Atomic {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Atomic", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        // 	<summary>
        // 	  Looks up a localized resource of type System.Drawing.Bitmap.
        // 	</summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Atomic_bomb {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Atomic_bomb", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        // 	<summary>
        // 	  Looks up a localized string.
        // 	</summary>
        public static string POWER_USER_ID_ICONS_Atomic_bomb_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Atomic_bomb_Description", resourceCulture);
            }
        }
        
        // 	<summary>
        // 	  Looks up a localized string.
        // 	</summary>
        public static string POWER_USER_ID_ICONS_Atomic_bomb_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Atomic_bomb_HorizontalCategories", resourceCulture);
            }
        }
        
        // 	<summary>
        // 	  Looks up a localized string.
        // 	</summary>
        public static string POWER_USER_ID_ICONS_Atomic_bomb_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Atomic_bomb_Tags", resourceCulture);
            }
        }
        
        // 	<summary>
        // 	  Looks up a localized string.
        // 	</summary>
        public static string POWER_USER_ID_ICONS_Atomic_bomb_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Atomic_bomb_VerticalCategories", resourceCulture);
            }
        }
        
        // 	<summary>
        // 	  Looks up a localized string.
        // 	</summary>
        public static string POWER_USER_ID_ICONS_Atomic_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Atomic_Description", resourceCulture);
            }
        }
        
        // 	<summary>
        // 	  Looks up a localized string.
        // 	</summary>
        public static string POWER_USER_ID_ICONS_Atomic_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Atomic_HorizontalCategories", resourceCulture);
            }
        }
        
        // 	<summary>
        // 	  Looks up a localized string.
        // 	</summary>
        public static string POWER_USER_ID_ICONS_Atomic_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Atomic_Tags", resourceCulture);
            }
        }
        
        // 	<summary>
        // 	  Looks up a localized string.
        // 	</summary>
        public static string POWER_USER_ID_ICONS_Atomic_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Atomic_VerticalCategories", resourceCulture);
            }
        }
        
        // 	<summary>
        // 	  Looks up a localized resource of type System.Drawing.Bitmap.
        // 	</summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Award {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Award", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        // 	<summary>
        // 	  Looks up a localized string.
        // 	</summary>
        public static string POWER_USER_ID_ICONS_Award_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Award_Description", resourceCulture);
            }
        }
        
        // 	<summary>
        // 	  Looks up a localized string.
        // 	</summary>
        public static string POWER_USER_ID_ICONS_Award_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Award_HorizontalCategories", resourceCulture);
            }
        }
        
        // 	<summary>
        // 	  Looks up a localized string.
        // 	</summary>
        public static string POWER_USER_ID_ICONS_Award_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Award_Tags", resourceCulture);
            }
        }
        
        // 	<summary>
        // 	  Looks up a localized string.
        // 	</summary>
        public static string POWER_USER_ID_ICONS_Award_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Award_VerticalCategories", resourceCulture);
            }
        }
        
        // 	<summary>
        // 	  Looks up a localized resource of type System.Drawing.Bitmap.
        // 	</summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Axe {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Axe", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        // 	<summary>
        // 	  Looks up a localized string.
        // 	</summary>
        public static string POWER_USER_ID_ICONS_Axe_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Axe_Description", resourceCulture);
            }
        }
        
        // 	<summary>
        // 	  Looks up a localized string.
        // 	</summary>
        public static string POWER_USER_ID_ICONS_Axe_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Axe_HorizontalCategories", resourceCulture);
            }
        }
        
        // 	<summary>
        // 	  Looks up a localized string.
        // 	</summary>
        public static string POWER_USER_ID_ICONS_Axe_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Axe_Tags", resourceCulture);
            }
        }
    }
}
