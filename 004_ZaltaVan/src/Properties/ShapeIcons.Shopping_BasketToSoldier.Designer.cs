namespace ZaltaVan.Properties {
    /// <summary>
    ///   Eine stark typisierte Ressourcenklasse, zum Suchen von lokalisierten Zeichenfolgen usw.
    /// </summary>
    // Diese Klasse wurde von der StronglyTypedResourceBuilder automatisch generiert
    // -Klasse über ein Tool wie ResGen oder Visual Studio automatisch generiert.
    // Um Änderungen hinzuzufügen oder zu entfernen, bearbeiten Sie die .ResX-Datei und führen Sie dann ResGen
    // mit der /str-Option erneut aus, oder Sie erstellen Ihr VS-Projekt neu.
    public partial class ShapeIcons {
        
        /// <summary>
        ///   Metadaten für POWER_USER_ID_ICONS_Shopping_Basket_VerticalCategories suchen.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Shopping_Basket_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Shopping_Basket_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine Bitmap - Ressource des Typs &quot;System.Drawing.Bitmap&quot;.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Shopping_Basket2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Shopping_Basket2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Metadaten für POWER_USER_ID_ICONS_Shopping_Basket2_Description suchen.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Shopping_Basket2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Shopping_Basket2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Metadaten für POWER_USER_ID_ICONS_Shopping_Basket2_HorizontalCategories suchen.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Shopping_Basket2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Shopping_Basket2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Metadaten für POWER_USER_ID_ICONS_Shopping_Basket2_Tags suchen.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Shopping_Basket2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Shopping_Basket2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Metadaten für POWER_USER_ID_ICONS_Shopping_Basket2_VerticalCategories suchen.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Shopping_Basket2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Shopping_Basket2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine Bitmap - Ressource des Typs &quot;System.Drawing.Bitmap&quot;.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Shopping_Cart {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Shopping_Cart", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Metadaten für POWER_USER_ID_ICONS_Shopping_Cart_Description suchen.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Shopping_Cart_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Shopping_Cart_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Metadaten für POWER_USER_ID_ICONS_Shopping_Cart_HorizontalCategories suchen.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Shopping_Cart_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Shopping_Cart_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Metadaten für POWER_USER_ID_ICONS_Shopping_Cart_Tags suchen.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Shopping_Cart_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Shopping_Cart_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Metadaten für POWER_USER_ID_ICONS_Shopping_Cart_VerticalCategories suchen.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Shopping_Cart_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Shopping_Cart_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine Bitmap - Ressource des Typs &quot;System.Drawing.Bitmap&quot;.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Shopping_Cart2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Shopping_Cart2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Metadaten für POWER_USER_ID_ICONS_Shopping_Cart2_Description suchen.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Shopping_Cart2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Shopping_Cart2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Metadaten für POWER_USER_ID_ICONS_Shopping_Cart2_HorizontalCategories suchen.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Shopping_Cart2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Shopping_Cart2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Metadaten für POWER_USER_ID_ICONS_Shopping_Cart2_Tags suchen.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Shopping_Cart2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Shopping_Cart2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Metadaten für POWER_USER_ID_ICONS_Shopping_Cart2_VerticalCategories suchen.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Shopping_Cart2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Shopping_Cart2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine Bitmap - Ressource des Typs &quot;System.Drawing.Bitmap&quot;.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Shuttle_Train {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Shuttle_Train", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Metadaten für POWER_USER_ID_ICONS_Shuttle_Train_Description suchen.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Shuttle_Train_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Shuttle_Train_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Metadaten für POWER_USER_ID_ICONS_Shuttle_Train_HorizontalCategories suchen.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Shuttle_Train_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Shuttle_Train_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Metadaten für POWER_USER_ID_ICONS_Shuttle_Train_Tags suchen.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Shuttle_Train_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Shuttle_Train_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Metadaten für POWER_USER_ID_ICONS_Shuttle_Train_VerticalCategories suchen.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Shuttle_Train_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Shuttle_Train_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine Bitmap - Ressource des Typs &quot;System.Drawing.Bitmap&quot;.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Side_Road_Ahead {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Side_Road_Ahead", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Metadaten für POWER_USER_ID_ICONS_Side_Road_Ahead_Description suchen.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Side_Road_Ahead_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Side_Road_Ahead_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Metadaten für POWER_USER_ID_ICONS_Side_Road_Ahead_HorizontalCategories suchen.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Side_Road_Ahead_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Side_Road_Ahead_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Metadaten für POWER_USER_ID_ICONS_Side_Road_Ahead_Tags suchen.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Side_Road_Ahead_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Side_Road_Ahead_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Metadaten für POWER_USER_ID_ICONS_Side_Road_Ahead_VerticalCategories suchen.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Side_Road_Ahead_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Side_Road_Ahead_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine Bitmap - Ressource des Typs &quot;System.Drawing.Bitmap&quot;.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Side_Road_Ahead2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Side_Road_Ahead2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Metadaten für POWER_USER_ID_ICONS_Side_Road_Ahead2_Description suchen.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Side_Road_Ahead2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Side_Road_Ahead2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Metadaten für POWER_USER_ID_ICONS_Side_Road_Ahead2_HorizontalCategories suchen.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Side_Road_Ahead2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Side_Road_Ahead2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Metadaten für POWER_USER_ID_ICONS_Side_Road_Ahead2_Tags suchen.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Side_Road_Ahead2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Side_Road_Ahead2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Metadaten für POWER_USER_ID_ICONS_Side_Road_Ahead2_VerticalCategories suchen.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Side_Road_Ahead2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Side_Road_Ahead2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine Bitmap - Ressource des Typs &quot;System.Drawing.Bitmap&quot;.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Sign {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Sign", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Metadaten für POWER_USER_ID_ICONS_Sign_Description suchen.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Sign_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Sign_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Metadaten für POWER_USER_ID_ICONS_Sign_HorizontalCategories suchen.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Sign_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Sign_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Metadaten für POWER_USER_ID_ICONS_Sign_Tags suchen.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Sign_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Sign_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Metadaten für POWER_USER_ID_ICONS_Sign_VerticalCategories suchen.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Sign_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Sign_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine Bitmap - Ressource des Typs &quot;System.Drawing.Bitmap&quot;.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Sign2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Sign2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Metadaten für POWER_USER_ID_ICONS_Sign2_Description suchen.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Sign2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Sign2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Metadaten für POWER_USER_ID_ICONS_Sign2_HorizontalCategories suchen.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Sign2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Sign2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Metadaten für POWER_USER_ID_ICONS_Sign2_Tags suchen.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Sign2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Sign2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Metadaten für POWER_USER_ID_ICONS_Sign2_VerticalCategories suchen.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Sign2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Sign2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine Bitmap - Ressource des Typs &quot;System.Drawing.Bitmap&quot;.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Signal {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Signal", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Metadaten für POWER_USER_ID_ICONS_Signal_Description suchen.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Signal_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Signal_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Metadaten für POWER_USER_ID_ICONS_Signal_HorizontalCategories suchen.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Signal_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Signal_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Metadaten für POWER_USER_ID_ICONS_Signal_Tags suchen.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Signal_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Signal_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Metadaten für POWER_USER_ID_ICONS_Signal_VerticalCategories suchen.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Signal_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Signal_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine Bitmap - Ressource des Typs &quot;System.Drawing.Bitmap&quot;.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Sisyph {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Sisyph", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Metadaten für POWER_USER_ID_ICONS_Sisyph_Description suchen.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Sisyph_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Sisyph_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Metadaten für POWER_USER_ID_ICONS_Sisyph_HorizontalCategories suchen.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Sisyph_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Sisyph_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Metadaten für POWER_USER_ID_ICONS_Sisyph_Tags suchen.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Sisyph_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Sisyph_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Metadaten für POWER_USER_ID_ICONS_Sisyph_VerticalCategories suchen.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Sisyph_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Sisyph_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine Bitmap - Ressource des Typs &quot;System.Drawing.Bitmap&quot;.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Skateboard {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Skateboard", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Metadaten für POWER_USER_ID_ICONS_Skateboard_Description suchen.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Skateboard_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Skateboard_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Metadaten für POWER_USER_ID_ICONS_Skateboard_HorizontalCategories suchen.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Skateboard_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Skateboard_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Metadaten für POWER_USER_ID_ICONS_Skateboard_Tags suchen.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Skateboard_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Skateboard_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Metadaten für POWER_USER_ID_ICONS_Skateboard_VerticalCategories suchen.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Skateboard_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Skateboard_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine Bitmap - Ressource des Typs &quot;System.Drawing.Bitmap&quot;.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Skull {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Skull", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Metadaten für POWER_USER_ID_ICONS_Skull_Description suchen.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Skull_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Skull_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Metadaten für POWER_USER_ID_ICONS_Skull_HorizontalCategories suchen.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Skull_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Skull_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Metadaten für POWER_USER_ID_ICONS_Skull_Tags suchen.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Skull_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Skull_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Metadaten für POWER_USER_ID_ICONS_Skull_VerticalCategories suchen.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Skull_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Skull_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine Bitmap - Ressource des Typs &quot;System.Drawing.Bitmap&quot;.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Skull2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Skull2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Metadaten für POWER_USER_ID_ICONS_Skull2_Description suchen.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Skull2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Skull2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Metadaten für POWER_USER_ID_ICONS_Skull2_HorizontalCategories suchen.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Skull2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Skull2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Metadaten für POWER_USER_ID_ICONS_Skull2_Tags suchen.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Skull2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Skull2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Metadaten für POWER_USER_ID_ICONS_Skull2_VerticalCategories suchen.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Skull2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Skull2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine Bitmap - Ressource des Typs &quot;System.Drawing.Bitmap&quot;.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Sleeping {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Sleeping", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Sucht eine Bitmap - Ressource des Typs &quot;System.Drawing.Bitmap&quot;.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Sleeping_Bag {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Sleeping_Bag", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Metadaten für POWER_USER_ID_ICONS_Sleeping_Bag_Description suchen.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Sleeping_Bag_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Sleeping_Bag_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Metadaten für POWER_USER_ID_ICONS_Sleeping_Bag_HorizontalCategories suchen.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Sleeping_Bag_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Sleeping_Bag_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Metadaten für POWER_USER_ID_ICONS_Sleeping_Bag_Tags suchen.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Sleeping_Bag_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Sleeping_Bag_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Metadaten für POWER_USER_ID_ICONS_Sleeping_Bag_VerticalCategories suchen.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Sleeping_Bag_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Sleeping_Bag_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Metadaten für POWER_USER_ID_ICONS_Sleeping_Description suchen.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Sleeping_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Sleeping_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine Bitmap - Ressource des Typs &quot;System.Drawing.Bitmap&quot;.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Sleeping_Dog {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Sleeping_Dog", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Metadaten für POWER_USER_ID_ICONS_Sleeping_Dog_Description suchen.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Sleeping_Dog_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Sleeping_Dog_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Metadaten für POWER_USER_ID_ICONS_Sleeping_Dog_HorizontalCategories suchen.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Sleeping_Dog_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Sleeping_Dog_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Metadaten für POWER_USER_ID_ICONS_Sleeping_Dog_Tags suchen.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Sleeping_Dog_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Sleeping_Dog_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Metadaten für POWER_USER_ID_ICONS_Sleeping_Dog_VerticalCategories suchen.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Sleeping_Dog_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Sleeping_Dog_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Metadaten für POWER_USER_ID_ICONS_Sleeping_HorizontalCategories suchen.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Sleeping_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Sleeping_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine Bitmap - Ressource des Typs &quot;System.Drawing.Bitmap&quot;.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Sleeping_Shelter {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Sleeping_Shelter", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Metadaten für POWER_USER_ID_ICONS_Sleeping_Shelter_Description suchen.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Sleeping_Shelter_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Sleeping_Shelter_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Metadaten für POWER_USER_ID_ICONS_Sleeping_Shelter_HorizontalCategories suchen.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Sleeping_Shelter_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Sleeping_Shelter_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Metadaten für POWER_USER_ID_ICONS_Sleeping_Shelter_Tags suchen.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Sleeping_Shelter_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Sleeping_Shelter_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Metadaten für POWER_USER_ID_ICONS_Sleeping_Shelter_VerticalCategories suchen.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Sleeping_Shelter_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Sleeping_Shelter_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Metadaten für POWER_USER_ID_ICONS_Sleeping_Tags suchen.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Sleeping_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Sleeping_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Metadaten für POWER_USER_ID_ICONS_Sleeping_VerticalCategories suchen.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Sleeping_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Sleeping_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine Bitmap - Ressource des Typs &quot;System.Drawing.Bitmap&quot;.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Slingshot {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Slingshot", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Metadaten für POWER_USER_ID_ICONS_Slingshot_Description suchen.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Slingshot_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Slingshot_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Metadaten für POWER_USER_ID_ICONS_Slingshot_HorizontalCategories suchen.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Slingshot_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Slingshot_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Metadaten für POWER_USER_ID_ICONS_Slingshot_Tags suchen.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Slingshot_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Slingshot_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Metadaten für POWER_USER_ID_ICONS_Slingshot_VerticalCategories suchen.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Slingshot_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Slingshot_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine Bitmap - Ressource des Typs &quot;System.Drawing.Bitmap&quot;.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Small_Boat_Launch {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Small_Boat_Launch", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Metadaten für POWER_USER_ID_ICONS_Small_Boat_Launch_Description suchen.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Small_Boat_Launch_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Small_Boat_Launch_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Metadaten für POWER_USER_ID_ICONS_Small_Boat_Launch_HorizontalCategories suchen.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Small_Boat_Launch_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Small_Boat_Launch_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Metadaten für POWER_USER_ID_ICONS_Small_Boat_Launch_Tags suchen.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Small_Boat_Launch_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Small_Boat_Launch_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Metadaten für POWER_USER_ID_ICONS_Small_Boat_Launch_VerticalCategories suchen.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Small_Boat_Launch_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Small_Boat_Launch_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine Bitmap - Ressource des Typs &quot;System.Drawing.Bitmap&quot;.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Smartphone {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Smartphone", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Metadaten für POWER_USER_ID_ICONS_Smartphone_Description suchen.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Smartphone_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Smartphone_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Metadaten für POWER_USER_ID_ICONS_Smartphone_HorizontalCategories suchen.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Smartphone_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Smartphone_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Metadaten für POWER_USER_ID_ICONS_Smartphone_Tags suchen.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Smartphone_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Smartphone_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Metadaten für POWER_USER_ID_ICONS_Smartphone_VerticalCategories suchen.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Smartphone_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Smartphone_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine Bitmap - Ressource des Typs &quot;System.Drawing.Bitmap&quot;.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Smartphone2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Smartphone2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Metadaten für POWER_USER_ID_ICONS_Smartphone2_Description suchen.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Smartphone2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Smartphone2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Metadaten für POWER_USER_ID_ICONS_Smartphone2_HorizontalCategories suchen.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Smartphone2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Smartphone2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Metadaten für POWER_USER_ID_ICONS_Smartphone2_Tags suchen.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Smartphone2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Smartphone2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Metadaten für POWER_USER_ID_ICONS_Smartphone2_VerticalCategories suchen.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Smartphone2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Smartphone2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine Bitmap - Ressource des Typs &quot;System.Drawing.Bitmap&quot;.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Smartphone3 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Smartphone3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Metadaten für POWER_USER_ID_ICONS_Smartphone3_Description suchen.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Smartphone3_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Smartphone3_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Metadaten für POWER_USER_ID_ICONS_Smartphone3_HorizontalCategories suchen.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Smartphone3_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Smartphone3_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Metadaten für POWER_USER_ID_ICONS_Smartphone3_Tags suchen.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Smartphone3_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Smartphone3_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Metadaten für POWER_USER_ID_ICONS_Smartphone3_VerticalCategories suchen.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Smartphone3_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Smartphone3_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine Bitmap - Ressource des Typs &quot;System.Drawing.Bitmap&quot;.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Smartphone4 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Smartphone4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Metadaten für POWER_USER_ID_ICONS_Smartphone4_Description suchen.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Smartphone4_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Smartphone4_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Metadaten für POWER_USER_ID_ICONS_Smartphone4_HorizontalCategories suchen.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Smartphone4_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Smartphone4_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Metadaten für POWER_USER_ID_ICONS_Smartphone4_Tags suchen.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Smartphone4_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Smartphone4_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Metadaten für POWER_USER_ID_ICONS_Smartphone4_VerticalCategories suchen.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Smartphone4_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Smartphone4_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine Bitmap - Ressource des Typs &quot;System.Drawing.Bitmap&quot;.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Smartphone5 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Smartphone5", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Metadaten für POWER_USER_ID_ICONS_Smartphone5_Description suchen.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Smartphone5_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Smartphone5_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Metadaten für POWER_USER_ID_ICONS_Smartphone5_HorizontalCategories suchen.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Smartphone5_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Smartphone5_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Metadaten für POWER_USER_ID_ICONS_Smartphone5_Tags suchen.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Smartphone5_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Smartphone5_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Metadaten für POWER_USER_ID_ICONS_Smartphone5_VerticalCategories suchen.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Smartphone5_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Smartphone5_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine Bitmap - Ressource des Typs &quot;System.Drawing.Bitmap&quot;.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Snooker {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Snooker", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Metadaten für POWER_USER_ID_ICONS_Snooker_Description suchen.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Snooker_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Snooker_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Metadaten für POWER_USER_ID_ICONS_Snooker_HorizontalCategories suchen.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Snooker_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Snooker_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Metadaten für POWER_USER_ID_ICONS_Snooker_Tags suchen.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Snooker_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Snooker_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Metadaten für POWER_USER_ID_ICONS_Snooker_VerticalCategories suchen.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Snooker_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Snooker_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine Bitmap - Ressource des Typs &quot;System.Drawing.Bitmap&quot;.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Snow {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Snow", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Metadaten für POWER_USER_ID_ICONS_Snow_Description suchen.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Snow_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Snow_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Metadaten für POWER_USER_ID_ICONS_Snow_HorizontalCategories suchen.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Snow_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Snow_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Metadaten für POWER_USER_ID_ICONS_Snow_Tags suchen.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Snow_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Snow_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Metadaten für POWER_USER_ID_ICONS_Snow_VerticalCategories suchen.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Snow_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Snow_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine Bitmap - Ressource des Typs &quot;System.Drawing.Bitmap&quot;.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Solar_Panel {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Solar_Panel", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Metadaten für POWER_USER_ID_ICONS_Solar_Panel_Description suchen.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Solar_Panel_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Solar_Panel_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Metadaten für POWER_USER_ID_ICONS_Solar_Panel_HorizontalCategories suchen.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Solar_Panel_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Solar_Panel_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Metadaten für POWER_USER_ID_ICONS_Solar_Panel_Tags suchen.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Solar_Panel_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Solar_Panel_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Metadaten für POWER_USER_ID_ICONS_Solar_Panel_VerticalCategories suchen.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Solar_Panel_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Solar_Panel_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine Bitmap - Ressource des Typs &quot;System.Drawing.Bitmap&quot;.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Soldier {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Soldier", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
