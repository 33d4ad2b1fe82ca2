namespace ZaltaVan.Properties {
    public partial class ShapeIcons {
        
        public static string POWER_USER_ID_ICONS_Rabit_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Rabit_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Rabit_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Rabit_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Radar {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Radar", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Radar_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Radar_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Radar_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Radar_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Radar_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Radar_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Radar_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Radar_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Radiation {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Radiation", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Radiation_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Radiation_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Radiation_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Radiation_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Radiation_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Radiation_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Radiation_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Radiation_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Radiator_Water {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Radiator_Water", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Radiator_Water_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Radiator_Water_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Radiator_Water_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Radiator_Water_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Radiator_Water_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Radiator_Water_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Radiator_Water_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Radiator_Water_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Radio {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Radio", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Radio_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Radio_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Radio_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Radio_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Radio_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Radio_Tags", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Radio_Tower {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Radio_Tower", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Radio_Tower_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Radio_Tower_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Radio_Tower_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Radio_Tower_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Radio_Tower_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Radio_Tower_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Radio_Tower_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Radio_Tower_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Radio_Tower2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Radio_Tower2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Radio_Tower2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Radio_Tower2_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Radio_Tower2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Radio_Tower2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Radio_Tower2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Radio_Tower2_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Radio_Tower2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Radio_Tower2_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Radio_tower3 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Radio_tower3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Radio_tower3_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Radio_tower3_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Radio_tower3_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Radio_tower3_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Radio_tower3_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Radio_tower3_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Radio_tower3_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Radio_tower3_VerticalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Radio_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Radio_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Rainbow {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Rainbow", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Rainbow_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Rainbow_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Rainbow_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Rainbow_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Rainbow_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Rainbow_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Rainbow_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Rainbow_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Rainbow2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Rainbow2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Rainbow2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Rainbow2_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Rainbow2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Rainbow2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Rainbow2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Rainbow2_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Rainbow2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Rainbow2_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Ranger_Station {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Ranger_Station", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Ranger_Station_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Ranger_Station_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Ranger_Station_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Ranger_Station_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Ranger_Station_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Ranger_Station_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Ranger_Station_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Ranger_Station_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Reception_Bell {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Reception_Bell", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Reception_Bell_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Reception_Bell_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Reception_Bell_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Reception_Bell_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Reception_Bell_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Reception_Bell_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Reception_Bell_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Reception_Bell_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Recipe {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Recipe", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Recipe_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Recipe_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Recipe_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Recipe_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Recipe_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Recipe_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Recipe_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Recipe_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Recycle {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Recycle", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Recycle_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Recycle_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Recycle_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Recycle_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Recycle_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Recycle_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Recycle_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Recycle_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Recycle2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Recycle2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Recycle2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Recycle2_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Recycle2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Recycle2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Recycle2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Recycle2_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Recycle2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Recycle2_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Restaurant {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Restaurant", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Restaurant_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Restaurant_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Restaurant_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Restaurant_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Restaurant_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Restaurant_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Restaurant_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Restaurant_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Restaurant2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Restaurant2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Restaurant2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Restaurant2_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Restaurant2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Restaurant2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Restaurant2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Restaurant2_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Restaurant2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Restaurant2_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Restaurant3 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Restaurant3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Restaurant3_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Restaurant3_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Restaurant3_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Restaurant3_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Restaurant3_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Restaurant3_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Restaurant3_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Restaurant3_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Rickshaw {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Rickshaw", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Rickshaw_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Rickshaw_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Rickshaw_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Rickshaw_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Rickshaw_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Rickshaw_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Rickshaw_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Rickshaw_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Riot_Police {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Riot_Police", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Riot_Police_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Riot_Police_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Riot_Police_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Riot_Police_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Riot_Police_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Riot_Police_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Riot_Police_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Riot_Police_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Road {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Road", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Road_block {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Road_block", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Road_block_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Road_block_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Road_block_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Road_block_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Road_block_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Road_block_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Road_block_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Road_block_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Road_Branching_Off {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Road_Branching_Off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Road_Branching_Off_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Road_Branching_Off_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Road_Branching_Off_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Road_Branching_Off_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Road_Branching_Off_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Road_Branching_Off_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Road_Branching_Off_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Road_Branching_Off_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Road_Damaged {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Road_Damaged", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Road_Damaged_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Road_Damaged_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Road_Damaged_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Road_Damaged_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Road_Damaged_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Road_Damaged_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Road_Damaged_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Road_Damaged_VerticalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Road_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Road_Description", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Road_Destroyed {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Road_Destroyed", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Road_Destroyed_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Road_Destroyed_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Road_Destroyed_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Road_Destroyed_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Road_Destroyed_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Road_Destroyed_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Road_Destroyed_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Road_Destroyed_VerticalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Road_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Road_HorizontalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Road_Junction {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Road_Junction", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Road_Junction_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Road_Junction_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Road_Junction_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Road_Junction_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Road_Junction_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Road_Junction_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Road_Junction_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Road_Junction_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Road_Not_Affected {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Road_Not_Affected", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Road_Not_Affected_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Road_Not_Affected_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Road_Not_Affected_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Road_Not_Affected_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Road_Not_Affected_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Road_Not_Affected_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Road_Not_Affected_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Road_Not_Affected_VerticalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Road_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Road_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Road_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Road_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Road2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Road2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Road2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Road2_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Road2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Road2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Road2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Road2_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Road2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Road2_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Robot {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Robot", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Robot_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Robot_Description", resourceCulture);
            }
        }
    }
}
