namespace ZaltaVan.Properties {
    public partial class ShapeIcons {
        
        /// <summary>
        ///   Lokalisoitu merkkijono, jonka haku on POWER_USER_ID_ICONS_Dove_HorizontalCategories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Dove_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Dove_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Lokalisoitu merkkijono, jonka haku on POWER_USER_ID_ICONS_Dove_Tags.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Dove_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Dove_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Lokalisoitu merkkijono, jonka haku on POWER_USER_ID_ICONS_Dove_VerticalCategories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Dove_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Dove_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hakee paikallistetun System.Drawing.Bitmap-tyypin kuvan.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Dovetail {
            get {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("POWER_USER_ID_ICONS_Dovetail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Lokalisoitu merkkijono, jonka haku on POWER_USER_ID_ICONS_Dovetail_Description.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Dovetail_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Dovetail_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hakee paikallistetun System.Drawing.Bitmap-tyypin kuvan.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Dovetail_Double {
            get {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("POWER_USER_ID_ICONS_Dovetail_Double", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Lokalisoitu merkkijono, jonka haku on POWER_USER_ID_ICONS_Dovetail_Double_Description.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Dovetail_Double_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Dovetail_Double_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Lokalisoitu merkkijono, jonka haku on POWER_USER_ID_ICONS_Dovetail_Double_HorizontalCategories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Dovetail_Double_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Dovetail_Double_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Lokalisoitu merkkijono, jonka haku on POWER_USER_ID_ICONS_Dovetail_Double_Tags.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Dovetail_Double_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Dovetail_Double_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Lokalisoitu merkkijono, jonka haku on POWER_USER_ID_ICONS_Dovetail_Double_VerticalCategories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Dovetail_Double_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Dovetail_Double_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hakee paikallistetun System.Drawing.Bitmap-tyypin kuvan.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Dovetail_Double2 {
            get {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("POWER_USER_ID_ICONS_Dovetail_Double2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Lokalisoitu merkkijono, jonka haku on POWER_USER_ID_ICONS_Dovetail_Double2_Description.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Dovetail_Double2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Dovetail_Double2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Lokalisoitu merkkijono, jonka haku on POWER_USER_ID_ICONS_Dovetail_Double2_HorizontalCategories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Dovetail_Double2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Dovetail_Double2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Lokalisoitu merkkijono, jonka haku on POWER_USER_ID_ICONS_Dovetail_Double2_Tags.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Dovetail_Double2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Dovetail_Double2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Lokalisoitu merkkijono, jonka haku on POWER_USER_ID_ICONS_Dovetail_Double2_VerticalCategories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Dovetail_Double2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Dovetail_Double2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Lokalisoitu merkkijono, jonka haku on POWER_USER_ID_ICONS_Dovetail_HorizontalCategories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Dovetail_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Dovetail_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Lokalisoitu merkkijono, jonka haku on POWER_USER_ID_ICONS_Dovetail_Tags.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Dovetail_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Dovetail_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Lokalisoitu merkkijono, jonka haku on POWER_USER_ID_ICONS_Dovetail_VerticalCategories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Dovetail_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Dovetail_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hakee paikallistetun System.Drawing.Bitmap-tyypin kuvan.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Dovetail2 {
            get {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("POWER_USER_ID_ICONS_Dovetail2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Lokalisoitu merkkijono, jonka haku on POWER_USER_ID_ICONS_Dovetail2_Description.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Dovetail2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Dovetail2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Lokalisoitu merkkijono, jonka haku on POWER_USER_ID_ICONS_Dovetail2_HorizontalCategories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Dovetail2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Dovetail2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Lokalisoitu merkkijono, jonka haku on POWER_USER_ID_ICONS_Dovetail2_Tags.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Dovetail2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Dovetail2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Lokalisoitu merkkijono, jonka haku on POWER_USER_ID_ICONS_Dovetail2_VerticalCategories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Dovetail2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Dovetail2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hakee paikallistetun System.Drawing.Bitmap-tyypin kuvan.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Download {
            get {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("POWER_USER_ID_ICONS_Download", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Lokalisoitu merkkijono, jonka haku on POWER_USER_ID_ICONS_Download_Description.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Download_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Download_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Lokalisoitu merkkijono, jonka haku on POWER_USER_ID_ICONS_Download_HorizontalCategories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Download_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Download_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Lokalisoitu merkkijono, jonka haku on POWER_USER_ID_ICONS_Download_Tags.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Download_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Download_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Lokalisoitu merkkijono, jonka haku on POWER_USER_ID_ICONS_Download_VerticalCategories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Download_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Download_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hakee paikallistetun System.Drawing.Bitmap-tyypin kuvan.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Download2 {
            get {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("POWER_USER_ID_ICONS_Download2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Lokalisoitu merkkijono, jonka haku on POWER_USER_ID_ICONS_Download2_Description.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Download2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Download2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Lokalisoitu merkkijono, jonka haku on POWER_USER_ID_ICONS_Download2_HorizontalCategories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Download2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Download2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Lokalisoitu merkkijono, jonka haku on POWER_USER_ID_ICONS_Download2_Tags.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Download2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Download2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Lokalisoitu merkkijono, jonka haku on POWER_USER_ID_ICONS_Download2_VerticalCategories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Download2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Download2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hakee paikallistetun System.Drawing.Bitmap-tyypin kuvan.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Download3 {
            get {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("POWER_USER_ID_ICONS_Download3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Lokalisoitu merkkijono, jonka haku on POWER_USER_ID_ICONS_Download3_Description.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Download3_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Download3_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Lokalisoitu merkkijono, jonka haku on POWER_USER_ID_ICONS_Download3_HorizontalCategories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Download3_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Download3_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Lokalisoitu merkkijono, jonka haku on POWER_USER_ID_ICONS_Download3_Tags.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Download3_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Download3_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Lokalisoitu merkkijono, jonka haku on POWER_USER_ID_ICONS_Download3_VerticalCategories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Download3_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Download3_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hakee paikallistetun System.Drawing.Bitmap-tyypin kuvan.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Download4 {
            get {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("POWER_USER_ID_ICONS_Download4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Lokalisoitu merkkijono, jonka haku on POWER_USER_ID_ICONS_Download4_Description.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Download4_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Download4_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Lokalisoitu merkkijono, jonka haku on POWER_USER_ID_ICONS_Download4_HorizontalCategories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Download4_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Download4_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Lokalisoitu merkkijono, jonka haku on POWER_USER_ID_ICONS_Download4_Tags.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Download4_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Download4_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Lokalisoitu merkkijono, jonka haku on POWER_USER_ID_ICONS_Download4_VerticalCategories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Download4_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Download4_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hakee paikallistetun System.Drawing.Bitmap-tyypin kuvan.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Download5 {
            get {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("POWER_USER_ID_ICONS_Download5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Lokalisoitu merkkijono, jonka haku on POWER_USER_ID_ICONS_Download5_Description.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Download5_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Download5_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Lokalisoitu merkkijono, jonka haku on POWER_USER_ID_ICONS_Download5_HorizontalCategories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Download5_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Download5_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Lokalisoitu merkkijono, jonka haku on POWER_USER_ID_ICONS_Download5_Tags.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Download5_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Download5_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Lokalisoitu merkkijono, jonka haku on POWER_USER_ID_ICONS_Download5_VerticalCategories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Download5_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Download5_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hakee paikallistetun System.Drawing.Bitmap-tyypin kuvan.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Downloads_Folder {
            get {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("POWER_USER_ID_ICONS_Downloads_Folder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Lokalisoitu merkkijono, jonka haku on POWER_USER_ID_ICONS_Downloads_Folder_Description.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Downloads_Folder_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Downloads_Folder_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Lokalisoitu merkkijono, jonka haku on POWER_USER_ID_ICONS_Downloads_Folder_HorizontalCategories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Downloads_Folder_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Downloads_Folder_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Lokalisoitu merkkijono, jonka haku on POWER_USER_ID_ICONS_Downloads_Folder_Tags.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Downloads_Folder_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Downloads_Folder_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Lokalisoitu merkkijono, jonka haku on POWER_USER_ID_ICONS_Downloads_Folder_VerticalCategories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Downloads_Folder_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Downloads_Folder_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hakee paikallistetun System.Drawing.Bitmap-tyypin kuvan.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Dragon {
            get {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("POWER_USER_ID_ICONS_Dragon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Lokalisoitu merkkijono, jonka haku on POWER_USER_ID_ICONS_Dragon_Description.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Dragon_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Dragon_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Lokalisoitu merkkijono, jonka haku on POWER_USER_ID_ICONS_Dragon_HorizontalCategories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Dragon_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Dragon_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Lokalisoitu merkkijono, jonka haku on POWER_USER_ID_ICONS_Dragon_Tags.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Dragon_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Dragon_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Lokalisoitu merkkijono, jonka haku on POWER_USER_ID_ICONS_Dragon_VerticalCategories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Dragon_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Dragon_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hakee paikallistetun System.Drawing.Bitmap-tyypin kuvan.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Dragon2 {
            get {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("POWER_USER_ID_ICONS_Dragon2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Lokalisoitu merkkijono, jonka haku on POWER_USER_ID_ICONS_Dragon2_Description.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Dragon2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Dragon2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Lokalisoitu merkkijono, jonka haku on POWER_USER_ID_ICONS_Dragon2_HorizontalCategories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Dragon2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Dragon2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Lokalisoitu merkkijono, jonka haku on POWER_USER_ID_ICONS_Dragon2_Tags.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Dragon2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Dragon2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Lokalisoitu merkkijono, jonka haku on POWER_USER_ID_ICONS_Dragon2_VerticalCategories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Dragon2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Dragon2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hakee paikallistetun System.Drawing.Bitmap-tyypin kuvan.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Drawbridge {
            get {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("POWER_USER_ID_ICONS_Drawbridge", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Lokalisoitu merkkijono, jonka haku on POWER_USER_ID_ICONS_Drawbridge_Description.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Drawbridge_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Drawbridge_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Lokalisoitu merkkijono, jonka haku on POWER_USER_ID_ICONS_Drawbridge_HorizontalCategories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Drawbridge_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Drawbridge_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Lokalisoitu merkkijono, jonka haku on POWER_USER_ID_ICONS_Drawbridge_Tags.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Drawbridge_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Drawbridge_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Lokalisoitu merkkijono, jonka haku on POWER_USER_ID_ICONS_Drawbridge_VerticalCategories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Drawbridge_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Drawbridge_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hakee paikallistetun System.Drawing.Bitmap-tyypin kuvan.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Drink {
            get {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("POWER_USER_ID_ICONS_Drink", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Lokalisoitu merkkijono, jonka haku on POWER_USER_ID_ICONS_Drink_Description.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Drink_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Drink_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Lokalisoitu merkkijono, jonka haku on POWER_USER_ID_ICONS_Drink_HorizontalCategories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Drink_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Drink_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Lokalisoitu merkkijono, jonka haku on POWER_USER_ID_ICONS_Drink_Tags.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Drink_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Drink_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Lokalisoitu merkkijono, jonka haku on POWER_USER_ID_ICONS_Drink_VerticalCategories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Drink_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Drink_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hakee paikallistetun System.Drawing.Bitmap-tyypin kuvan.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Drinking_Water {
            get {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("POWER_USER_ID_ICONS_Drinking_Water", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Lokalisoitu merkkijono, jonka haku on POWER_USER_ID_ICONS_Drinking_Water_Description.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Drinking_Water_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Drinking_Water_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Lokalisoitu merkkijono, jonka haku on POWER_USER_ID_ICONS_Drinking_Water_HorizontalCategories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Drinking_Water_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Drinking_Water_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Lokalisoitu merkkijono, jonka haku on POWER_USER_ID_ICONS_Drinking_Water_Tags.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Drinking_Water_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Drinking_Water_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Lokalisoitu merkkijono, jonka haku on POWER_USER_ID_ICONS_Drinking_Water_VerticalCategories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Drinking_Water_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Drinking_Water_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hakee paikallistetun System.Drawing.Bitmap-tyypin kuvan.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Drinking_Water2 {
            get {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("POWER_USER_ID_ICONS_Drinking_Water2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Lokalisoitu merkkijono, jonka haku on POWER_USER_ID_ICONS_Drinking_Water2_Description.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Drinking_Water2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Drinking_Water2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Lokalisoitu merkkijono, jonka haku on POWER_USER_ID_ICONS_Drinking_Water2_HorizontalCategories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Drinking_Water2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Drinking_Water2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Lokalisoitu merkkijono, jonka haku on POWER_USER_ID_ICONS_Drinking_Water2_Tags.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Drinking_Water2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Drinking_Water2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Lokalisoitu merkkijono, jonka haku on POWER_USER_ID_ICONS_Drinking_Water2_VerticalCategories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Drinking_Water2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Drinking_Water2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hakee paikallistetun System.Drawing.Bitmap-tyypin kuvan.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Drone {
            get {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("POWER_USER_ID_ICONS_Drone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hakee paikallistetun System.Drawing.Bitmap-tyypin kuvan.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Drone_Bee {
            get {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("POWER_USER_ID_ICONS_Drone_Bee", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Lokalisoitu merkkijono, jonka haku on POWER_USER_ID_ICONS_Drone_Bee_Description.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Drone_Bee_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Drone_Bee_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Lokalisoitu merkkijono, jonka haku on POWER_USER_ID_ICONS_Drone_Bee_HorizontalCategories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Drone_Bee_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Drone_Bee_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Lokalisoitu merkkijono, jonka haku on POWER_USER_ID_ICONS_Drone_Bee_Tags.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Drone_Bee_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Drone_Bee_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Lokalisoitu merkkijono, jonka haku on POWER_USER_ID_ICONS_Drone_Bee_VerticalCategories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Drone_Bee_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Drone_Bee_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Lokalisoitu merkkijono, jonka haku on POWER_USER_ID_ICONS_Drone_Description.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Drone_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Drone_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hakee paikallistetun System.Drawing.Bitmap-tyypin kuvan.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Drone_Farming {
            get {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("POWER_USER_ID_ICONS_Drone_Farming", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Lokalisoitu merkkijono, jonka haku on POWER_USER_ID_ICONS_Drone_Farming_Description.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Drone_Farming_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Drone_Farming_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Lokalisoitu merkkijono, jonka haku on POWER_USER_ID_ICONS_Drone_Farming_HorizontalCategories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Drone_Farming_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Drone_Farming_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Lokalisoitu merkkijono, jonka haku on POWER_USER_ID_ICONS_Drone_Farming_Tags.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Drone_Farming_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Drone_Farming_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Lokalisoitu merkkijono, jonka haku on POWER_USER_ID_ICONS_Drone_Farming_VerticalCategories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Drone_Farming_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Drone_Farming_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Lokalisoitu merkkijono, jonka haku on POWER_USER_ID_ICONS_Drone_HorizontalCategories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Drone_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Drone_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Lokalisoitu merkkijono, jonka haku on POWER_USER_ID_ICONS_Drone_Tags.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Drone_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Drone_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Lokalisoitu merkkijono, jonka haku on POWER_USER_ID_ICONS_Drone_VerticalCategories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Drone_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Drone_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hakee paikallistetun System.Drawing.Bitmap-tyypin kuvan.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Drone2 {
            get {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("POWER_USER_ID_ICONS_Drone2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Lokalisoitu merkkijono, jonka haku on POWER_USER_ID_ICONS_Drone2_Description.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Drone2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Drone2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Lokalisoitu merkkijono, jonka haku on POWER_USER_ID_ICONS_Drone2_HorizontalCategories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Drone2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Drone2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Lokalisoitu merkkijono, jonka haku on POWER_USER_ID_ICONS_Drone2_Tags.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Drone2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Drone2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Lokalisoitu merkkijono, jonka haku on POWER_USER_ID_ICONS_Drone2_VerticalCategories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Drone2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Drone2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hakee paikallistetun System.Drawing.Bitmap-tyypin kuvan.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Drone3 {
            get {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("POWER_USER_ID_ICONS_Drone3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Lokalisoitu merkkijono, jonka haku on POWER_USER_ID_ICONS_Drone3_Description.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Drone3_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Drone3_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Lokalisoitu merkkijono, jonka haku on POWER_USER_ID_ICONS_Drone3_HorizontalCategories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Drone3_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Drone3_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Lokalisoitu merkkijono, jonka haku on POWER_USER_ID_ICONS_Drone3_Tags.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Drone3_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Drone3_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Lokalisoitu merkkijono, jonka haku on POWER_USER_ID_ICONS_Drone3_VerticalCategories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Drone3_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Drone3_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hakee paikallistetun System.Drawing.Bitmap-tyypin kuvan.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Drone4 {
            get {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("POWER_USER_ID_ICONS_Drone4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Lokalisoitu merkkijono, jonka haku on POWER_USER_ID_ICONS_Drone4_Description.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Drone4_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Drone4_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Lokalisoitu merkkijono, jonka haku on POWER_USER_ID_ICONS_Drone4_HorizontalCategories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Drone4_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Drone4_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Lokalisoitu merkkijono, jonka haku on POWER_USER_ID_ICONS_Drone4_Tags.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Drone4_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Drone4_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Lokalisoitu merkkijono, jonka haku on POWER_USER_ID_ICONS_Drone4_VerticalCategories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Drone4_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Drone4_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hakee paikallistetun System.Drawing.Bitmap-tyypin kuvan.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Drops {
            get {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("POWER_USER_ID_ICONS_Drops", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Lokalisoitu merkkijono, jonka haku on POWER_USER_ID_ICONS_Drops_Description.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Drops_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Drops_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Lokalisoitu merkkijono, jonka haku on POWER_USER_ID_ICONS_Drops_HorizontalCategories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Drops_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Drops_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Lokalisoitu merkkijono, jonka haku on POWER_USER_ID_ICONS_Drops_Tags.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Drops_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Drops_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Lokalisoitu merkkijono, jonka haku on POWER_USER_ID_ICONS_Drops_VerticalCategories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Drops_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Drops_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hakee paikallistetun System.Drawing.Bitmap-tyypin kuvan.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Dumbbell {
            get {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("POWER_USER_ID_ICONS_Dumbbell", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Lokalisoitu merkkijono, jonka haku on POWER_USER_ID_ICONS_Dumbbell_Description.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Dumbbell_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Dumbbell_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Lokalisoitu merkkijono, jonka haku on POWER_USER_ID_ICONS_Dumbbell_HorizontalCategories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Dumbbell_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Dumbbell_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Lokalisoitu merkkijono, jonka haku on POWER_USER_ID_ICONS_Dumbbell_Tags.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Dumbbell_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Dumbbell_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Lokalisoitu merkkijono, jonka haku on POWER_USER_ID_ICONS_Dumbbell_VerticalCategories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Dumbbell_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Dumbbell_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hakee paikallistetun System.Drawing.Bitmap-tyypin kuvan.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Dumbbell2 {
            get {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("POWER_USER_ID_ICONS_Dumbbell2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Lokalisoitu merkkijono, jonka haku on POWER_USER_ID_ICONS_Dumbbell2_Description.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Dumbbell2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Dumbbell2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Lokalisoitu merkkijono, jonka haku on POWER_USER_ID_ICONS_Dumbbell2_HorizontalCategories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Dumbbell2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Dumbbell2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Lokalisoitu merkkijono, jonka haku on POWER_USER_ID_ICONS_Dumbbell2_Tags.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Dumbbell2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Dumbbell2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Lokalisoitu merkkijono, jonka haku on POWER_USER_ID_ICONS_Dumbbell2_VerticalCategories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Dumbbell2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Dumbbell2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hakee paikallistetun System.Drawing.Bitmap-tyypin kuvan.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Dump_Truck {
            get {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("POWER_USER_ID_ICONS_Dump_Truck", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Lokalisoitu merkkijono, jonka haku on POWER_USER_ID_ICONS_Dump_Truck_Description.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Dump_Truck_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Dump_Truck_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Lokalisoitu merkkijono, jonka haku on POWER_USER_ID_ICONS_Dump_Truck_HorizontalCategories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Dump_Truck_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Dump_Truck_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Lokalisoitu merkkijono, jonka haku on POWER_USER_ID_ICONS_Dump_Truck_Tags.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Dump_Truck_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Dump_Truck_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Lokalisoitu merkkijono, jonka haku on POWER_USER_ID_ICONS_Dump_Truck_VerticalCategories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Dump_Truck_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Dump_Truck_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hakee paikallistetun System.Drawing.Bitmap-tyypin kuvan.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Dump_Truck2 {
            get {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("POWER_USER_ID_ICONS_Dump_Truck2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Lokalisoitu merkkijono, jonka haku on POWER_USER_ID_ICONS_Dump_Truck2_Description.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Dump_Truck2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Dump_Truck2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Lokalisoitu merkkijono, jonka haku on POWER_USER_ID_ICONS_Dump_Truck2_HorizontalCategories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Dump_Truck2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Dump_Truck2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Lokalisoitu merkkijono, jonka haku on POWER_USER_ID_ICONS_Dump_Truck2_Tags.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Dump_Truck2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Dump_Truck2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Lokalisoitu merkkijono, jonka haku on POWER_USER_ID_ICONS_Dump_Truck2_VerticalCategories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Dump_Truck2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Dump_Truck2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Hakee paikallistetun System.Drawing.Bitmap-tyypin kuvan.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_E_Petition {
            get {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("POWER_USER_ID_ICONS_E_Petition", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Lokalisoitu merkkijono, jonka haku on POWER_USER_ID_ICONS_E_Petition_Description.
        /// </summary>
        public static string POWER_USER_ID_ICONS_E_Petition_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_E_Petition_Description", resourceCulture);
            }
        }
    }
}
