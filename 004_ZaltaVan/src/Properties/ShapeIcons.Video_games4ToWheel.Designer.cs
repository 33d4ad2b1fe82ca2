namespace ZaltaVan.Properties {
    /// <summary>
    ///   Une classe de ressource fortement typée destinée, entre autres, à la consultation des chaînes localisées.
    /// </summary>
    // Cette classe a été générée automatiquement par la classe StronglyTypedResourceBuilder
    // à l'aide d'un outil, tel que ResGen ou Visual Studio.
    // Pour ajouter ou supprimer un membre, modifiez votre fichier .ResX, puis réexécutez ResGen
    // avec l'option /str ou régénérez votre projet VS.
    public partial class ShapeIcons {

        public static string POWER_USER_ID_ICONS_Video_games4_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Video_games4_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Video_games4_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Video_games4_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Video_games4_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Video_games4_VerticalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Video_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Video_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Video_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Video_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Video_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Video_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_View {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_View", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string POWER_USER_ID_ICONS_View_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_View_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_View_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_View_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_View_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_View_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_View_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_View_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Violin {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Violin", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string POWER_USER_ID_ICONS_Violin_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Violin_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Violin_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Violin_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Violin_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Violin_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Violin_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Violin_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Virgo {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Virgo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string POWER_USER_ID_ICONS_Virgo_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Virgo_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Virgo_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Virgo_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Virgo_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Virgo_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Virgo_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Virgo_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Volume {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Volume", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string POWER_USER_ID_ICONS_Volume_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Volume_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Volume_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Volume_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Volume_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Volume_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Volume_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Volume_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Waiting_Room {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Waiting_Room", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string POWER_USER_ID_ICONS_Waiting_Room_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Waiting_Room_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Waiting_Room_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Waiting_Room_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Waiting_Room_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Waiting_Room_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Waiting_Room_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Waiting_Room_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Warehouse {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Warehouse", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string POWER_USER_ID_ICONS_Warehouse_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Warehouse_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Warehouse_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Warehouse_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Warehouse_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Warehouse_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Warehouse_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Warehouse_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Washing_Machine {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Washing_Machine", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string POWER_USER_ID_ICONS_Washing_Machine_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Washing_Machine_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Washing_Machine_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Washing_Machine_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Washing_Machine_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Washing_Machine_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Washing_Machine_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Washing_Machine_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Washing_Machine2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Washing_Machine2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string POWER_USER_ID_ICONS_Washing_Machine2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Washing_Machine2_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Washing_Machine2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Washing_Machine2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Washing_Machine2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Washing_Machine2_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Washing_Machine2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Washing_Machine2_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Watch {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Watch", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string POWER_USER_ID_ICONS_Watch_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Watch_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Watch_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Watch_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Watch_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Watch_Tags", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Watch_tower {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Watch_tower", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string POWER_USER_ID_ICONS_Watch_tower_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Watch_tower_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Watch_tower_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Watch_tower_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Watch_tower_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Watch_tower_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Watch_tower_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Watch_tower_VerticalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Watch_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Watch_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Watch2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Watch2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string POWER_USER_ID_ICONS_Watch2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Watch2_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Watch2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Watch2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Watch2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Watch2_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Watch2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Watch2_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Watch3 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Watch3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string POWER_USER_ID_ICONS_Watch3_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Watch3_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Watch3_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Watch3_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Watch3_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Watch3_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Watch3_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Watch3_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Watch4 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Watch4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string POWER_USER_ID_ICONS_Watch4_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Watch4_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Watch4_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Watch4_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Watch4_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Watch4_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Watch4_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Watch4_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Water {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Water", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Water_Bill {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Water_Bill", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string POWER_USER_ID_ICONS_Water_Bill_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Water_Bill_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Water_Bill_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Water_Bill_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Water_Bill_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Water_Bill_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Water_Bill_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Water_Bill_VerticalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Water_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Water_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Water_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Water_HorizontalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Water_Molecule {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Water_Molecule", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string POWER_USER_ID_ICONS_Water_Molecule_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Water_Molecule_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Water_Molecule_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Water_Molecule_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Water_Molecule_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Water_Molecule_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Water_Molecule_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Water_Molecule_VerticalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Water_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Water_Tags", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Water_Treatment_Plant {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Water_Treatment_Plant", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string POWER_USER_ID_ICONS_Water_Treatment_Plant_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Water_Treatment_Plant_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Water_Treatment_Plant_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Water_Treatment_Plant_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Water_Treatment_Plant_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Water_Treatment_Plant_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Water_Treatment_Plant_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Water_Treatment_Plant_VerticalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Water_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Water_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Way {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Way", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string POWER_USER_ID_ICONS_Way_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Way_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Way_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Way_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Way_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Way_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Way_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Way_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Weapons {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Weapons", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string POWER_USER_ID_ICONS_Weapons_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Weapons_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Weapons_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Weapons_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Weapons_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Weapons_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Weapons_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Weapons_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Weather {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Weather", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string POWER_USER_ID_ICONS_Weather_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Weather_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Weather_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Weather_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Weather_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Weather_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Weather_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Weather_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Weatherized_Home {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Weatherized_Home", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string POWER_USER_ID_ICONS_Weatherized_Home_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Weatherized_Home_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Weatherized_Home_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Weatherized_Home_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Weatherized_Home_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Weatherized_Home_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Weatherized_Home_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Weatherized_Home_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Welding {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Welding", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string POWER_USER_ID_ICONS_Welding_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Welding_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Welding_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Welding_HorizontalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Welding_Mask {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Welding_Mask", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string POWER_USER_ID_ICONS_Welding_Mask_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Welding_Mask_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Welding_Mask_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Welding_Mask_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Welding_Mask_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Welding_Mask_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Welding_Mask_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Welding_Mask_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Welding_Mask2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Welding_Mask2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string POWER_USER_ID_ICONS_Welding_Mask2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Welding_Mask2_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Welding_Mask2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Welding_Mask2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Welding_Mask2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Welding_Mask2_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Welding_Mask2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Welding_Mask2_VerticalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Welding_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Welding_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Welding_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Welding_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Well {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Well", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string POWER_USER_ID_ICONS_Well_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Well_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Well_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Well_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Well_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Well_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Well_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Well_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Well2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Well2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string POWER_USER_ID_ICONS_Well2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Well2_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Well2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Well2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Well2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Well2_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Well2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Well2_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Wheat {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Wheat", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string POWER_USER_ID_ICONS_Wheat_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Wheat_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Wheat_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Wheat_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Wheat_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Wheat_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Wheat_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Wheat_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Wheel {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Wheel", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
