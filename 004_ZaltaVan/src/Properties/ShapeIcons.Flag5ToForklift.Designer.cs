namespace ZaltaVan.Properties {
    public partial class ShapeIcons {
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Flag5 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Flag5", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Flag5_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Flag5_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Flag5_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Flag5_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Flag5_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Flag5_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Flag5_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Flag5_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Flag6 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Flag6", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Flag6_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Flag6_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Flag6_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Flag6_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Flag6_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Flag6_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Flag6_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Flag6_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Flag7 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Flag7", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Flag7_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Flag7_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Flag7_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Flag7_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Flag7_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Flag7_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Flag7_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Flag7_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Flags {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Flags", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Flags_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Flags_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Flags_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Flags_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Flags_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Flags_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Flags_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Flags_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Flame {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Flame", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Flame_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Flame_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Flame_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Flame_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Flame_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Flame_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Flame_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Flame_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Flame2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Flame2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Flame2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Flame2_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Flame2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Flame2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Flame2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Flame2_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Flame2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Flame2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Flash {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Flash", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Flash_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Flash_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Flash_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Flash_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Flash_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Flash_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Flash_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Flash_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Flask {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Flask", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Flask_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Flask_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Flask_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Flask_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Flask_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Flask_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Flask_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Flask_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Flour {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Flour", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Flour_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Flour_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Flour_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Flour_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Flour_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Flour_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Flour_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Flour_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Flow_Chart {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Flow_Chart", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Flow_Chart_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Flow_Chart_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Flow_Chart_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Flow_Chart_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Flow_Chart_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Flow_Chart_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Flow_Chart_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Flow_Chart_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Flower {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Flower", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Flower_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Flower_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Flower_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Flower_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Flower_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Flower_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Flower_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Flower_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Flower2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Flower2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Flower2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Flower2_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Flower2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Flower2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Flower2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Flower2_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Flower2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Flower2_VerticalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Flower3_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Flower3_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Flower3_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Flower3_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Flower3_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Flower3_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Flower3_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Flower3_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Flower4 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Flower4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Flower4_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Flower4_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Flower4_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Flower4_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Flower4_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Flower4_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Flower4_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Flower4_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Focus {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Focus", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Focus_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Focus_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Focus_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Focus_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Focus_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Focus_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Focus_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Focus_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Folder {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Folder", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Folder_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Folder_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Folder_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Folder_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Folder_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Folder_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Folder_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Folder_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Food {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Food", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Food_Bank {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Food_Bank", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Food_Bank_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Food_Bank_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Food_Bank_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Food_Bank_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Food_Bank_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Food_Bank_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Food_Bank_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Food_Bank_VerticalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Food_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Food_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Food_Dish {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Food_Dish", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Food_Dish_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Food_Dish_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Food_Dish_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Food_Dish_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Food_Dish_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Food_Dish_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Food_Dish_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Food_Dish_VerticalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Food_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Food_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Food_Processor {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Food_Processor", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Food_Processor_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Food_Processor_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Food_Processor_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Food_Processor_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Food_Processor_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Food_Processor_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Food_Processor_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Food_Processor_VerticalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Food_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Food_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Food_Truck {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Food_Truck", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Food_Truck_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Food_Truck_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Food_Truck_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Food_Truck_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Food_Truck_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Food_Truck_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Food_Truck_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Food_Truck_VerticalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Food_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Food_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Food2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Food2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Food2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Food2_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Food2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Food2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Food2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Food2_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Food2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Food2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Food3 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Food3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Food3_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Food3_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Food3_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Food3_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Food3_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Food3_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Food3_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Food3_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Football {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Football", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Football_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Football_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Football_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Football_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Football_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Football_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Football_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Football_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Football2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Football2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Football2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Football2_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Football2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Football2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Football2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Football2_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Football2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Football2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Football3 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Football3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Football3_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Football3_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Football3_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Football3_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Football3_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Football3_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Football3_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Football3_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Football4 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Football4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Football4_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Football4_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Football4_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Football4_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Football4_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Football4_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Football4_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Football4_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Fork {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Fork", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Fork_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Fork_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Fork_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Fork_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Fork_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Fork_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Fork_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Fork_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Fork2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Fork2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Fork2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Fork2_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Fork2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Fork2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Fork2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Fork2_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Fork2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Fork2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Forklift {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Forklift", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
