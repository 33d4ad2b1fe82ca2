namespace ZaltaVan.Properties {
    public partial class ShapeIcons {

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Tools {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Tools", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Tools_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Tools_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Tools_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Tools_HorizontalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Tools_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Tools_Tags", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Tools_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Tools_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Tools2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Tools2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Tools2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Tools2_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Tools2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Tools2_HorizontalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Tools2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Tools2_Tags", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Tools2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Tools2_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Tools3 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Tools3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Tools3_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Tools3_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Tools3_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Tools3_HorizontalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Tools3_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Tools3_Tags", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Tools3_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Tools3_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Tornado {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Tornado", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Tornado_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Tornado_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Tornado_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Tornado_HorizontalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Tornado_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Tornado_Tags", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Tornado_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Tornado_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Tower {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Tower", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Tower_Of_Pisa {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Tower_Of_Pisa", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Tower_Of_Pisa_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Tower_Of_Pisa_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Tower_Of_Pisa_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Tower_Of_Pisa_HorizontalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Tower_Of_Pisa_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Tower_Of_Pisa_Tags", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Tower_Of_Pisa_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Tower_Of_Pisa_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Tractor {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Tractor", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Tractor_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Tractor_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Tractor_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Tractor_HorizontalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Tractor_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Tractor_Tags", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Tractor_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Tractor_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Tractor2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Tractor2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Tractor2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Tractor2_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Tractor2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Tractor2_HorizontalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Tractor2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Tractor2_Tags", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Tractor2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Tractor2_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Tractor3 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Tractor3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Tractor3_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Tractor3_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Tractor3_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Tractor3_HorizontalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Tractor3_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Tractor3_Tags", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Tractor3_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Tractor3_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Tractor4 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Tractor4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Tractor4_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Tractor4_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Tractor4_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Tractor4_HorizontalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Tractor4_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Tractor4_Tags", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Tractor4_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Tractor4_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Traffic {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Traffic", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Traffic_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Traffic_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Traffic_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Traffic_HorizontalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Traffic_lights {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Traffic_lights", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Traffic_lights_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Traffic_lights_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Traffic_lights_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Traffic_lights_HorizontalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Traffic_lights_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Traffic_lights_Tags", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Traffic_lights_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Traffic_lights_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Traffic_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Traffic_Tags", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Traffic_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Traffic_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Traffic2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Traffic2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Traffic2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Traffic2_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Traffic2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Traffic2_HorizontalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Traffic2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Traffic2_Tags", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Traffic2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Traffic2_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Train {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Train", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Train_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Train_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Train_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Train_HorizontalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Train_Station {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Train_Station", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Train_Station_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Train_Station_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Train_Station_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Train_Station_HorizontalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Train_Station_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Train_Station_Tags", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Train_Station_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Train_Station_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Train_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Train_Tags", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Train_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Train_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Train2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Train2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Train2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Train2_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Train2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Train2_HorizontalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Train2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Train2_Tags", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Train2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Train2_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Train3 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Train3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Train3_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Train3_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Train3_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Train3_HorizontalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Train3_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Train3_Tags", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Train3_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Train3_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Train4 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Train4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Train4_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Train4_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Train4_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Train4_HorizontalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Train4_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Train4_Tags", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Train4_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Train4_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Train5 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Train5", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Train5_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Train5_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Train5_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Train5_HorizontalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Train5_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Train5_Tags", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Train5_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Train5_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Train6 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Train6", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Train6_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Train6_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Train6_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Train6_HorizontalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Train6_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Train6_Tags", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Train6_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Train6_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Train7 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Train7", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Train7_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Train7_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Train7_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Train7_HorizontalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Train7_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Train7_Tags", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Train7_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Train7_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Tram {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Tram", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Tram_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Tram_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Tram_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Tram_HorizontalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Tram_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Tram_Tags", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Tram_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Tram_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Tram2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Tram2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Tram2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Tram2_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Tram2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Tram2_HorizontalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Tram2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Tram2_Tags", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Tram2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Tram2_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Tram3 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Tram3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Tram3_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Tram3_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Tram3_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Tram3_HorizontalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Tram3_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Tram3_Tags", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Tram3_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Tram3_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Tramway {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Tramway", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Tramway_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Tramway_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Tramway_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Tramway_HorizontalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Tramway_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Tramway_Tags", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Tramway_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Tramway_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Trash {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Trash", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Trash_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Trash_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Trash_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Trash_HorizontalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Trash_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Trash_Tags", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Trash_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Trash_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Traveler_bag {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Traveler_bag", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Traveler_bag_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Traveler_bag_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Traveler_bag_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Traveler_bag_HorizontalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Traveler_bag_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Traveler_bag_Tags", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Traveler_bag_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Traveler_bag_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Tree {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Tree", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Tree_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Tree_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Tree_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Tree_HorizontalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Tree_Of_Life {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Tree_Of_Life", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Tree_Of_Life_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Tree_Of_Life_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Tree_Of_Life_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Tree_Of_Life_HorizontalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Tree_Of_Life_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Tree_Of_Life_Tags", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Tree_Of_Life_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Tree_Of_Life_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Tree_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Tree_Tags", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Tree_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Tree_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Tree10 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Tree10", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Tree10_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Tree10_Description", resourceCulture);
            }
        }
    }
}
