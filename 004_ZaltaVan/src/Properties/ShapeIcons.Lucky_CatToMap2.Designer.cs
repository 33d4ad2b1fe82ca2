namespace ZaltaVan.Properties {
    public partial class ShapeIcons {
        
        public static string POWER_USER_ID_ICONS_Lucky_Cat_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Lucky_Cat_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Lucky_Cat_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Lucky_Cat_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Lucky_Cat_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Lucky_Cat_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Machine_gun {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Machine_gun", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Machine_gun_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Machine_gun_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Machine_gun_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Machine_gun_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Machine_gun_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Machine_gun_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Machine_gun_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Machine_gun_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Magic_Wand {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Magic_Wand", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Magic_Wand_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Magic_Wand_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Magic_Wand_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Magic_Wand_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Magic_Wand_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Magic_Wand_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Magic_Wand_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Magic_Wand_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Magic_wand2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Magic_wand2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Magic_wand2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Magic_wand2_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Magic_wand2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Magic_wand2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Magic_wand2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Magic_wand2_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Magic_wand2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Magic_wand2_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Magic_wand3 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Magic_wand3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Magic_wand3_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Magic_wand3_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Magic_wand3_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Magic_wand3_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Magic_wand3_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Magic_wand3_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Magic_wand3_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Magic_wand3_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Magnet {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Magnet", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Magnet_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Magnet_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Magnet_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Magnet_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Magnet_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Magnet_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Magnet_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Magnet_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Magnet2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Magnet2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Magnet2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Magnet2_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Magnet2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Magnet2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Magnet2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Magnet2_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Magnet2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Magnet2_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Magnet3 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Magnet3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Magnet3_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Magnet3_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Magnet3_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Magnet3_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Magnet3_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Magnet3_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Magnet3_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Magnet3_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Magnifying_Glass {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Magnifying_Glass", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Magnifying_Glass_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Magnifying_Glass_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Magnifying_Glass_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Magnifying_Glass_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Magnifying_Glass_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Magnifying_Glass_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Magnifying_Glass_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Magnifying_Glass_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Magnifying_Glass2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Magnifying_Glass2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Magnifying_Glass2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Magnifying_Glass2_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Magnifying_Glass2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Magnifying_Glass2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Magnifying_Glass2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Magnifying_Glass2_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Magnifying_Glass2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Magnifying_Glass2_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Magnifying_Glass3 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Magnifying_Glass3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Magnifying_Glass3_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Magnifying_Glass3_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Magnifying_Glass3_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Magnifying_Glass3_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Magnifying_Glass3_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Magnifying_Glass3_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Magnifying_Glass3_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Magnifying_Glass3_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Mail {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Mail", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Mail_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Mail_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Mail_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Mail_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Mail_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Mail_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Mail_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Mail_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Main_Office {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Main_Office", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Main_Office_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Main_Office_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Main_Office_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Main_Office_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Main_Office_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Main_Office_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Main_Office_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Main_Office_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Man {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Man", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Man_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Man_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Man_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Man_HorizontalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Man_on_horse {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Man_on_horse", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Man_on_horse_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Man_on_horse_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Man_on_horse_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Man_on_horse_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Man_on_horse_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Man_on_horse_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Man_on_horse_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Man_on_horse_VerticalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Man_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Man_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Man_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Man_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Man10 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Man10", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Man10_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Man10_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Man10_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Man10_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Man10_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Man10_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Man10_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Man10_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Man11 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Man11", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Man11_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Man11_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Man11_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Man11_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Man11_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Man11_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Man11_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Man11_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Man12 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Man12", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Man12_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Man12_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Man12_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Man12_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Man12_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Man12_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Man12_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Man12_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Man2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Man2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Man2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Man2_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Man2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Man2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Man2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Man2_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Man2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Man2_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Man3 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Man3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Man3_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Man3_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Man3_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Man3_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Man3_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Man3_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Man3_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Man3_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Man4 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Man4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Man4_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Man4_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Man4_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Man4_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Man4_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Man4_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Man4_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Man4_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Man5 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Man5", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Man5_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Man5_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Man5_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Man5_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Man5_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Man5_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Man5_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Man5_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Man6 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Man6", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Man6_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Man6_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Man6_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Man6_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Man6_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Man6_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Man6_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Man6_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Man7 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Man7", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Man7_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Man7_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Man7_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Man7_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Man7_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Man7_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Man7_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Man7_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Man8 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Man8", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Man8_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Man8_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Man8_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Man8_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Man8_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Man8_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Man8_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Man8_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Man9 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Man9", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Man9_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Man9_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Man9_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Man9_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Man9_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Man9_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Man9_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Man9_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Manhattan_Island {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Manhattan_Island", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Manhattan_Island_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Manhattan_Island_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Manhattan_Island_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Manhattan_Island_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Manhattan_Island_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Manhattan_Island_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Manhattan_Island_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Manhattan_Island_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Map {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Map", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Map_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Map_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Map_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Map_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Map_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Map_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Map_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Map_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Map2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Map2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Map2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Map2_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Map2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Map2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Map2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Map2_Tags", resourceCulture);
            }
        }
    }
}
