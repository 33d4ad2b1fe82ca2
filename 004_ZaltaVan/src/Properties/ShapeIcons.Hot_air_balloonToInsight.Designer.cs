namespace ZaltaVan.Properties {
    public partial class ShapeIcons {
        
        public static string POWER_USER_ID_ICONS_Hot_air_balloon_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Hot_air_balloon_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Hot_air_balloon_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Hot_air_balloon_VerticalCategories", resourceCulture);
            }
        }
        

        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Hot_air_balloon2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Hot_air_balloon2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Hot_air_balloon2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Hot_air_balloon2_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Hot_air_balloon2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Hot_air_balloon2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Hot_air_balloon2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Hot_air_balloon2_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Hot_air_balloon2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Hot_air_balloon2_VerticalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Hot_plate {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Hot_plate", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Hot_plate_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Hot_plate_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Hot_plate_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Hot_plate_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Hot_plate_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Hot_plate_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Hot_plate_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Hot_plate_VerticalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Hotel {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Hotel", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Hotel_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Hotel_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Hotel_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Hotel_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Hotel_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Hotel_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Hotel_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Hotel_VerticalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Hourglass {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Hourglass", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Hourglass_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Hourglass_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Hourglass_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Hourglass_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Hourglass_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Hourglass_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Hourglass_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Hourglass_VerticalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Hourglass2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Hourglass2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Hourglass2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Hourglass2_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Hourglass2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Hourglass2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Hourglass2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Hourglass2_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Hourglass2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Hourglass2_VerticalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_House {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_House", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        

        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_House_Damaged {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_House_Damaged", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_House_Damaged_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_House_Damaged_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_House_Damaged_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_House_Damaged_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_House_Damaged_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_House_Damaged_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_House_Damaged_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_House_Damaged_VerticalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_House_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_House_Description", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_House_Destroyed {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_House_Destroyed", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_House_Destroyed_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_House_Destroyed_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_House_Destroyed_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_House_Destroyed_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_House_Destroyed_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_House_Destroyed_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_House_Destroyed_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_House_Destroyed_VerticalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_House_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_House_HorizontalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_House_Not_Affected {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_House_Not_Affected", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_House_Not_Affected_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_House_Not_Affected_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_House_Not_Affected_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_House_Not_Affected_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_House_Not_Affected_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_House_Not_Affected_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_House_Not_Affected_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_House_Not_Affected_VerticalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_House_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_House_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_House_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_House_VerticalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_House2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_House2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_House2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_House2_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_House2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_House2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_House2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_House2_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_House2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_House2_VerticalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_House3 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_House3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_House3_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_House3_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_House3_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_House3_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_House3_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_House3_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_House3_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_House3_VerticalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Humanitarian_Access {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Humanitarian_Access", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Humanitarian_Access_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Humanitarian_Access_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Humanitarian_Access_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Humanitarian_Access_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Humanitarian_Access_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Humanitarian_Access_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Humanitarian_Access_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Humanitarian_Access_VerticalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Hydroelectric_Energy {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Hydroelectric_Energy", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Hydroelectric_Energy_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Hydroelectric_Energy_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Hydroelectric_Energy_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Hydroelectric_Energy_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Hydroelectric_Energy_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Hydroelectric_Energy_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Hydroelectric_Energy_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Hydroelectric_Energy_VerticalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Hydrogen {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Hydrogen", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Hydrogen_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Hydrogen_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Hydrogen_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Hydrogen_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Hydrogen_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Hydrogen_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Hydrogen_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Hydrogen_VerticalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Ice {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Ice", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Ice_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Ice_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Ice_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Ice_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Ice_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Ice_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Ice_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Ice_VerticalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_ID_Badge {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_ID_Badge", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_ID_Badge_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_ID_Badge_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_ID_Badge_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_ID_Badge_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_ID_Badge_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_ID_Badge_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_ID_Badge_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_ID_Badge_VerticalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Idea {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Idea", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Idea_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Idea_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Idea_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Idea_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Idea_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Idea_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Idea_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Idea_VerticalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Identification {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Identification", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Identification_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Identification_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Identification_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Identification_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Identification_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Identification_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Identification_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Identification_VerticalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Igloo {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Igloo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Igloo_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Igloo_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Igloo_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Igloo_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Igloo_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Igloo_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Igloo_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Igloo_VerticalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Image {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Image", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Image_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Image_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Image_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Image_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Image_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Image_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Image_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Image_VerticalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_In_Storage {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_In_Storage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_In_Storage_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_In_Storage_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_In_Storage_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_In_Storage_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_In_Storage_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_In_Storage_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_In_Storage_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_In_Storage_VerticalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Individual_Responsibility {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Individual_Responsibility", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Individual_Responsibility_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Individual_Responsibility_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Individual_Responsibility_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Individual_Responsibility_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Individual_Responsibility_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Individual_Responsibility_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Individual_Responsibility_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Individual_Responsibility_VerticalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Industrial_Building {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Industrial_Building", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Industrial_Building_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Industrial_Building_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Industrial_Building_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Industrial_Building_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Industrial_Building_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Industrial_Building_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Industrial_Building_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Industrial_Building_VerticalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Industrial_Press {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Industrial_Press", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Industrial_Press_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Industrial_Press_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Industrial_Press_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Industrial_Press_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Industrial_Press_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Industrial_Press_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Industrial_Press_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Industrial_Press_VerticalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Infinite_Time {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Infinite_Time", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Infinite_Time_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Infinite_Time_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Infinite_Time_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Infinite_Time_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Infinite_Time_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Infinite_Time_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Infinite_Time_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Infinite_Time_VerticalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Information {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Information", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Information_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Information_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Information_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Information_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Information_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Information_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Information_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Information_VerticalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Infrastructure {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Infrastructure", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Infrastructure_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Infrastructure_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Infrastructure_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Infrastructure_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Infrastructure_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Infrastructure_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Infrastructure_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Infrastructure_VerticalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Insight {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Insight", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Insight_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Insight_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Insight_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Insight_HorizontalCategories", resourceCulture);
            }
        }
    }
}
