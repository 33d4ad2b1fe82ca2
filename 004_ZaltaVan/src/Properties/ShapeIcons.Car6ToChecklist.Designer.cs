namespace ZaltaVan.Properties {
    public partial class ShapeIcons {
        
        /// <summary>
        ///   Looks up a localized string similar to .
        /// </summary>
        public static string POWER_USER_ID_ICONS_Car6_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Car6_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Car7 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Car7", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .
        /// </summary>
        public static string POWER_USER_ID_ICONS_Car7_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Car7_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .
        /// </summary>
        public static string POWER_USER_ID_ICONS_Car7_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Car7_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .
        /// </summary>
        public static string POWER_USER_ID_ICONS_Car7_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Car7_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .
        /// </summary>
        public static string POWER_USER_ID_ICONS_Car7_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Car7_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Car8 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Car8", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .
        /// </summary>
        public static string POWER_USER_ID_ICONS_Car8_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Car8_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .
        /// </summary>
        public static string POWER_USER_ID_ICONS_Car8_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Car8_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .
        /// </summary>
        public static string POWER_USER_ID_ICONS_Car8_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Car8_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .
        /// </summary>
        public static string POWER_USER_ID_ICONS_Car8_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Car8_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Car9 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Car9", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .
        /// </summary>
        public static string POWER_USER_ID_ICONS_Car9_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Car9_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .
        /// </summary>
        public static string POWER_USER_ID_ICONS_Car9_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Car9_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .
        /// </summary>
        public static string POWER_USER_ID_ICONS_Car9_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Car9_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .
        /// </summary>
        public static string POWER_USER_ID_ICONS_Car9_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Car9_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Carafe {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Carafe", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .
        /// </summary>
        public static string POWER_USER_ID_ICONS_Carafe_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Carafe_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .
        /// </summary>
        public static string POWER_USER_ID_ICONS_Carafe_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Carafe_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .
        /// </summary>
        public static string POWER_USER_ID_ICONS_Carafe_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Carafe_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .
        /// </summary>
        public static string POWER_USER_ID_ICONS_Carafe_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Carafe_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Cards {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Cards", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .
        /// </summary>
        public static string POWER_USER_ID_ICONS_Cards_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Cards_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .
        /// </summary>
        public static string POWER_USER_ID_ICONS_Cards_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Cards_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .
        /// </summary>
        public static string POWER_USER_ID_ICONS_Cards_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Cards_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .
        /// </summary>
        public static string POWER_USER_ID_ICONS_Cards_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Cards_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Cart {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Cart", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .
        /// </summary>
        public static string POWER_USER_ID_ICONS_Cart_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Cart_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .
        /// </summary>
        public static string POWER_USER_ID_ICONS_Cart_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Cart_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .
        /// </summary>
        public static string POWER_USER_ID_ICONS_Cart_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Cart_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .
        /// </summary>
        public static string POWER_USER_ID_ICONS_Cart_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Cart_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Cart2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Cart2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .
        /// </summary>
        public static string POWER_USER_ID_ICONS_Cart2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Cart2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .
        /// </summary>
        public static string POWER_USER_ID_ICONS_Cart2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Cart2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .
        /// </summary>
        public static string POWER_USER_ID_ICONS_Cart2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Cart2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .
        /// </summary>
        public static string POWER_USER_ID_ICONS_Cart2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Cart2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Castle {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Castle", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .
        /// </summary>
        public static string POWER_USER_ID_ICONS_Castle_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Castle_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .
        /// </summary>
        public static string POWER_USER_ID_ICONS_Castle_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Castle_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .
        /// </summary>
        public static string POWER_USER_ID_ICONS_Castle_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Castle_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .
        /// </summary>
        public static string POWER_USER_ID_ICONS_Castle_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Castle_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Castle2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Castle2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .
        /// </summary>
        public static string POWER_USER_ID_ICONS_Castle2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Castle2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .
        /// </summary>
        public static string POWER_USER_ID_ICONS_Castle2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Castle2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .
        /// </summary>
        public static string POWER_USER_ID_ICONS_Castle2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Castle2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .
        /// </summary>
        public static string POWER_USER_ID_ICONS_Castle2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Castle2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Cat {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Cat", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .
        /// </summary>
        public static string POWER_USER_ID_ICONS_Cat_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Cat_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .
        /// </summary>
        public static string POWER_USER_ID_ICONS_Cat_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Cat_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .
        /// </summary>
        public static string POWER_USER_ID_ICONS_Cat_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Cat_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .
        /// </summary>
        public static string POWER_USER_ID_ICONS_Cat_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Cat_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Cat2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Cat2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .
        /// </summary>
        public static string POWER_USER_ID_ICONS_Cat2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Cat2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .
        /// </summary>
        public static string POWER_USER_ID_ICONS_Cat2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Cat2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .
        /// </summary>
        public static string POWER_USER_ID_ICONS_Cat2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Cat2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .
        /// </summary>
        public static string POWER_USER_ID_ICONS_Cat2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Cat2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Cat3 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Cat3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .
        /// </summary>
        public static string POWER_USER_ID_ICONS_Cat3_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Cat3_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .
        /// </summary>
        public static string POWER_USER_ID_ICONS_Cat3_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Cat3_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .
        /// </summary>
        public static string POWER_USER_ID_ICONS_Cat3_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Cat3_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .
        /// </summary>
        public static string POWER_USER_ID_ICONS_Cat3_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Cat3_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Cath_Lab {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Cath_Lab", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .
        /// </summary>
        public static string POWER_USER_ID_ICONS_Cath_Lab_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Cath_Lab_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .
        /// </summary>
        public static string POWER_USER_ID_ICONS_Cath_Lab_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Cath_Lab_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .
        /// </summary>
        public static string POWER_USER_ID_ICONS_Cath_Lab_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Cath_Lab_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .
        /// </summary>
        public static string POWER_USER_ID_ICONS_Cath_Lab_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Cath_Lab_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Caution {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Caution", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .
        /// </summary>
        public static string POWER_USER_ID_ICONS_Caution_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Caution_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .
        /// </summary>
        public static string POWER_USER_ID_ICONS_Caution_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Caution_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .
        /// </summary>
        public static string POWER_USER_ID_ICONS_Caution_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Caution_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .
        /// </summary>
        public static string POWER_USER_ID_ICONS_Caution_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Caution_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Cell_Phone {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Cell_Phone", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .
        /// </summary>
        public static string POWER_USER_ID_ICONS_Cell_Phone_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Cell_Phone_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .
        /// </summary>
        public static string POWER_USER_ID_ICONS_Cell_Phone_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Cell_Phone_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .
        /// </summary>
        public static string POWER_USER_ID_ICONS_Cell_Phone_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Cell_Phone_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .
        /// </summary>
        public static string POWER_USER_ID_ICONS_Cell_Phone_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Cell_Phone_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Cell_Phone2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Cell_Phone2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .
        /// </summary>
        public static string POWER_USER_ID_ICONS_Cell_Phone2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Cell_Phone2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .
        /// </summary>
        public static string POWER_USER_ID_ICONS_Cell_Phone2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Cell_Phone2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .
        /// </summary>
        public static string POWER_USER_ID_ICONS_Cell_Phone2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Cell_Phone2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .
        /// </summary>
        public static string POWER_USER_ID_ICONS_Cell_Phone2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Cell_Phone2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Cell_Phone3 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Cell_Phone3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .
        /// </summary>
        public static string POWER_USER_ID_ICONS_Cell_Phone3_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Cell_Phone3_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .
        /// </summary>
        public static string POWER_USER_ID_ICONS_Cell_Phone3_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Cell_Phone3_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .
        /// </summary>
        public static string POWER_USER_ID_ICONS_Cell_Phone3_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Cell_Phone3_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .
        /// </summary>
        public static string POWER_USER_ID_ICONS_Cell_Phone3_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Cell_Phone3_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Cell_Phone4 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Cell_Phone4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .
        /// </summary>
        public static string POWER_USER_ID_ICONS_Cell_Phone4_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Cell_Phone4_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .
        /// </summary>
        public static string POWER_USER_ID_ICONS_Cell_Phone4_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Cell_Phone4_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .
        /// </summary>
        public static string POWER_USER_ID_ICONS_Cell_Phone4_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Cell_Phone4_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .
        /// </summary>
        public static string POWER_USER_ID_ICONS_Cell_Phone4_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Cell_Phone4_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Cemetery {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Cemetery", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .
        /// </summary>
        public static string POWER_USER_ID_ICONS_Cemetery_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Cemetery_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .
        /// </summary>
        public static string POWER_USER_ID_ICONS_Cemetery_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Cemetery_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .
        /// </summary>
        public static string POWER_USER_ID_ICONS_Cemetery_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Cemetery_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .
        /// </summary>
        public static string POWER_USER_ID_ICONS_Cemetery_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Cemetery_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Certificate {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Certificate", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .
        /// </summary>
        public static string POWER_USER_ID_ICONS_Certificate_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Certificate_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .
        /// </summary>
        public static string POWER_USER_ID_ICONS_Certificate_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Certificate_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .
        /// </summary>
        public static string POWER_USER_ID_ICONS_Certificate_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Certificate_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .
        /// </summary>
        public static string POWER_USER_ID_ICONS_Certificate_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Certificate_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Chair {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Chair", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .
        /// </summary>
        public static string POWER_USER_ID_ICONS_Chair_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Chair_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .
        /// </summary>
        public static string POWER_USER_ID_ICONS_Chair_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Chair_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Chair_Lift {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Chair_Lift", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .
        /// </summary>
        public static string POWER_USER_ID_ICONS_Chair_Lift_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Chair_Lift_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .
        /// </summary>
        public static string POWER_USER_ID_ICONS_Chair_Lift_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Chair_Lift_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .
        /// </summary>
        public static string POWER_USER_ID_ICONS_Chair_Lift_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Chair_Lift_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .
        /// </summary>
        public static string POWER_USER_ID_ICONS_Chair_Lift_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Chair_Lift_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .
        /// </summary>
        public static string POWER_USER_ID_ICONS_Chair_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Chair_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .
        /// </summary>
        public static string POWER_USER_ID_ICONS_Chair_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Chair_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Chat {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Chat", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .
        /// </summary>
        public static string POWER_USER_ID_ICONS_Chat_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Chat_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .
        /// </summary>
        public static string POWER_USER_ID_ICONS_Chat_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Chat_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .
        /// </summary>
        public static string POWER_USER_ID_ICONS_Chat_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Chat_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .
        /// </summary>
        public static string POWER_USER_ID_ICONS_Chat_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Chat_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Check {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Check", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .
        /// </summary>
        public static string POWER_USER_ID_ICONS_Check_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Check_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .
        /// </summary>
        public static string POWER_USER_ID_ICONS_Check_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Check_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .
        /// </summary>
        public static string POWER_USER_ID_ICONS_Check_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Check_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .
        /// </summary>
        public static string POWER_USER_ID_ICONS_Check_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Check_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Checkbox {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Checkbox", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .
        /// </summary>
        public static string POWER_USER_ID_ICONS_Checkbox_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Checkbox_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .
        /// </summary>
        public static string POWER_USER_ID_ICONS_Checkbox_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Checkbox_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .
        /// </summary>
        public static string POWER_USER_ID_ICONS_Checkbox_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Checkbox_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .
        /// </summary>
        public static string POWER_USER_ID_ICONS_Checkbox_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Checkbox_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Checked_Box {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Checked_Box", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .
        /// </summary>
        public static string POWER_USER_ID_ICONS_Checked_Box_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Checked_Box_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .
        /// </summary>
        public static string POWER_USER_ID_ICONS_Checked_Box_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Checked_Box_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .
        /// </summary>
        public static string POWER_USER_ID_ICONS_Checked_Box_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Checked_Box_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .
        /// </summary>
        public static string POWER_USER_ID_ICONS_Checked_Box_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Checked_Box_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Checkered_Flag {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Checkered_Flag", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .
        /// </summary>
        public static string POWER_USER_ID_ICONS_Checkered_Flag_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Checkered_Flag_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .
        /// </summary>
        public static string POWER_USER_ID_ICONS_Checkered_Flag_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Checkered_Flag_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .
        /// </summary>
        public static string POWER_USER_ID_ICONS_Checkered_Flag_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Checkered_Flag_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .
        /// </summary>
        public static string POWER_USER_ID_ICONS_Checkered_Flag_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Checkered_Flag_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Checkered_Flag2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Checkered_Flag2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .
        /// </summary>
        public static string POWER_USER_ID_ICONS_Checkered_Flag2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Checkered_Flag2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .
        /// </summary>
        public static string POWER_USER_ID_ICONS_Checkered_Flag2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Checkered_Flag2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .
        /// </summary>
        public static string POWER_USER_ID_ICONS_Checkered_Flag2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Checkered_Flag2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .
        /// </summary>
        public static string POWER_USER_ID_ICONS_Checkered_Flag2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Checkered_Flag2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Checklist {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Checklist", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
