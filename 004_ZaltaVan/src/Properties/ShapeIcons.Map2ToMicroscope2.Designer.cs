namespace ZaltaVan.Properties {
    using System.Resources;
    
    public partial class ShapeIcons {
        
        public static string POWER_USER_ID_ICONS_Map2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Map2_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Maracas {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Maracas", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Maracas_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Maracas_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Maracas_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Maracas_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Maracas_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Maracas_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Maracas_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Maracas_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Marker {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Marker", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Marker_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Marker_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Marker_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Marker_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Marker_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Marker_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Marker_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Marker_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Martini {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Martini", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Martini_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Martini_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Martini_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Martini_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Martini_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Martini_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Martini_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Martini_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Mastodon {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Mastodon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Mastodon_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Mastodon_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Mastodon_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Mastodon_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Mastodon_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Mastodon_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Mastodon_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Mastodon_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Maximize {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Maximize", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Maximize_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Maximize_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Maximize_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Maximize_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Maximize_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Maximize_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Maximize_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Maximize_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Maze {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Maze", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Maze_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Maze_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Maze_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Maze_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Maze_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Maze_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Maze_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Maze_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Measuring_glass {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Measuring_glass", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Measuring_glass_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Measuring_glass_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Measuring_glass_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Measuring_glass_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Measuring_glass_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Measuring_glass_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Measuring_glass_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Measuring_glass_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Medical_Records {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Medical_Records", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Medical_Records_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Medical_Records_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Medical_Records_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Medical_Records_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Medical_Records_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Medical_Records_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Medical_Records_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Medical_Records_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Medicine {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Medicine", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Medicine_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Medicine_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Medicine_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Medicine_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Medicine_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Medicine_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Medicine_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Medicine_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Meeting {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Meeting", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Meeting_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Meeting_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Meeting_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Meeting_HorizontalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Meeting_Point {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Meeting_Point", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Meeting_Point_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Meeting_Point_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Meeting_Point_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Meeting_Point_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Meeting_Point_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Meeting_Point_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Meeting_Point_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Meeting_Point_VerticalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Meeting_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Meeting_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Meeting_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Meeting_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Meeting2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Meeting2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Meeting2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Meeting2_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Meeting2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Meeting2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Meeting2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Meeting2_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Meeting2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Meeting2_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Meeting3 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Meeting3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Meeting3_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Meeting3_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Meeting3_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Meeting3_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Meeting3_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Meeting3_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Meeting3_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Meeting3_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Meeting4 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Meeting4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Meeting4_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Meeting4_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Meeting4_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Meeting4_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Meeting4_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Meeting4_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Meeting4_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Meeting4_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Megaphone {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Megaphone", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Megaphone_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Megaphone_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Megaphone_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Megaphone_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Megaphone_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Megaphone_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Megaphone_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Megaphone_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Megaphone2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Megaphone2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Megaphone2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Megaphone2_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Megaphone2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Megaphone2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Megaphone2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Megaphone2_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Megaphone2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Megaphone2_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Megaphone3 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Megaphone3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Megaphone3_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Megaphone3_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Megaphone3_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Megaphone3_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Megaphone3_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Megaphone3_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Megaphone3_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Megaphone3_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Megaphone4 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Megaphone4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Megaphone4_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Megaphone4_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Megaphone4_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Megaphone4_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Megaphone4_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Megaphone4_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Megaphone4_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Megaphone4_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Megaphone5 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Megaphone5", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Megaphone5_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Megaphone5_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Megaphone5_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Megaphone5_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Megaphone5_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Megaphone5_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Megaphone5_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Megaphone5_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Megaphone6 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Megaphone6", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Megaphone6_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Megaphone6_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Megaphone6_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Megaphone6_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Megaphone6_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Megaphone6_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Megaphone6_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Megaphone6_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Memory_card {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Memory_card", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Memory_card_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Memory_card_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Memory_card_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Memory_card_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Memory_card_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Memory_card_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Memory_card_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Memory_card_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Mental_Health {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Mental_Health", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Mental_Health_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Mental_Health_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Mental_Health_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Mental_Health_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Mental_Health_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Mental_Health_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Mental_Health_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Mental_Health_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Merger {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Merger", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Merger_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Merger_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Merger_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Merger_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Merger_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Merger_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Merger_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Merger_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Microphone {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Microphone", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Microphone_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Microphone_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Microphone_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Microphone_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Microphone_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Microphone_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Microphone_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Microphone_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Microphone2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Microphone2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Microphone2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Microphone2_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Microphone2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Microphone2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Microphone2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Microphone2_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Microphone2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Microphone2_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Microphone3 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Microphone3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Microphone3_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Microphone3_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Microphone3_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Microphone3_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Microphone3_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Microphone3_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Microphone3_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Microphone3_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Microscope {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Microscope", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Microscope_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Microscope_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Microscope_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Microscope_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Microscope_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Microscope_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Microscope_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Microscope_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Microscope2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Microscope2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Microscope2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Microscope2_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Microscope2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Microscope2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Microscope2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Microscope2_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Microscope2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Microscope2_VerticalCategories", resourceCulture);
            }
        }
    }
}
