namespace ZaltaVan.Properties {
    using System;
    
    
    public partial class ShapeIcons {
        
        // RESX data for POWER_USER_ID_ICONS_Cup2_HorizontalCategories
        // Type: System.String
        public static string POWER_USER_ID_ICONS_Cup2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Cup2_HorizontalCategories", resourceCulture);
            }
        }
        
        // RESX data for POWER_USER_ID_ICONS_Cup2_Tags
        // Type: System.String
        public static string POWER_USER_ID_ICONS_Cup2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Cup2_Tags", resourceCulture);
            }
        }
        
        // RESX data for POWER_USER_ID_ICONS_Cup2_VerticalCategories
        // Type: System.String
        public static string POWER_USER_ID_ICONS_Cup2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Cup2_VerticalCategories", resourceCulture);
            }
        }
        
        // RESX data for POWER_USER_ID_ICONS_Cup3, containing bitmap: 
        //	1) System.Drawing.Bitmap POWER_USER_ID_ICONS_Cup3 [Type: System.Drawing.Bitmap] (resource name: POWER_USER_ID_ICONS_Cup3);
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Cup3 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Cup3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        // RESX data for POWER_USER_ID_ICONS_Cup3_Description
        // Type: System.String
        public static string POWER_USER_ID_ICONS_Cup3_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Cup3_Description", resourceCulture);
            }
        }
        
        // RESX data for POWER_USER_ID_ICONS_Cup3_HorizontalCategories
        // Type: System.String
        public static string POWER_USER_ID_ICONS_Cup3_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Cup3_HorizontalCategories", resourceCulture);
            }
        }
        
        // RESX data for POWER_USER_ID_ICONS_Cup3_Tags
        // Type: System.String
        public static string POWER_USER_ID_ICONS_Cup3_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Cup3_Tags", resourceCulture);
            }
        }
        
        // RESX data for POWER_USER_ID_ICONS_Cup3_VerticalCategories
        // Type: System.String
        public static string POWER_USER_ID_ICONS_Cup3_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Cup3_VerticalCategories", resourceCulture);
            }
        }
        
        // RESX data for POWER_USER_ID_ICONS_Cup4, containing bitmap: 
        //	1) System.Drawing.Bitmap POWER_USER_ID_ICONS_Cup4 [Type: System.Drawing.Bitmap] (resource name: POWER_USER_ID_ICONS_Cup4);
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Cup4 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Cup4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        // RESX data for POWER_USER_ID_ICONS_Cup4_Description
        // Type: System.String
        public static string POWER_USER_ID_ICONS_Cup4_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Cup4_Description", resourceCulture);
            }
        }
        
        // RESX data for POWER_USER_ID_ICONS_Cup4_HorizontalCategories
        // Type: System.String
        public static string POWER_USER_ID_ICONS_Cup4_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Cup4_HorizontalCategories", resourceCulture);
            }
        }
        
        // RESX data for POWER_USER_ID_ICONS_Cup4_Tags
        // Type: System.String
        public static string POWER_USER_ID_ICONS_Cup4_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Cup4_Tags", resourceCulture);
            }
        }
        
        // RESX data for POWER_USER_ID_ICONS_Cup4_VerticalCategories
        // Type: System.String
        public static string POWER_USER_ID_ICONS_Cup4_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Cup4_VerticalCategories", resourceCulture);
            }
        }
        
        // RESX data for POWER_USER_ID_ICONS_Cupid, containing bitmap: 
        //	1) System.Drawing.Bitmap POWER_USER_ID_ICONS_Cupid [Type: System.Drawing.Bitmap] (resource name: POWER_USER_ID_ICONS_Cupid);
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Cupid {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Cupid", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        // RESX data for POWER_USER_ID_ICONS_Cupid_Description
        // Type: System.String
        public static string POWER_USER_ID_ICONS_Cupid_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Cupid_Description", resourceCulture);
            }
        }
        
        // RESX data for POWER_USER_ID_ICONS_Cupid_HorizontalCategories
        // Type: System.String
        public static string POWER_USER_ID_ICONS_Cupid_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Cupid_HorizontalCategories", resourceCulture);
            }
        }
        
        // RESX data for POWER_USER_ID_ICONS_Cupid_Tags
        // Type: System.String
        public static string POWER_USER_ID_ICONS_Cupid_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Cupid_Tags", resourceCulture);
            }
        }
        
        // RESX data for POWER_USER_ID_ICONS_Cupid_VerticalCategories
        // Type: System.String
        public static string POWER_USER_ID_ICONS_Cupid_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Cupid_VerticalCategories", resourceCulture);
            }
        }
        
        // RESX data for POWER_USER_ID_ICONS_Cursor, containing bitmap: 
        //	1) System.Drawing.Bitmap POWER_USER_ID_ICONS_Cursor [Type: System.Drawing.Bitmap] (resource name: POWER_USER_ID_ICONS_Cursor);
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Cursor {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Cursor", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        // RESX data for POWER_USER_ID_ICONS_Cursor_Description
        // Type: System.String
        public static string POWER_USER_ID_ICONS_Cursor_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Cursor_Description", resourceCulture);
            }
        }
        
        // RESX data for POWER_USER_ID_ICONS_Cursor_HorizontalCategories
        // Type: System.String
        public static string POWER_USER_ID_ICONS_Cursor_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Cursor_HorizontalCategories", resourceCulture);
            }
        }
        
        // RESX data for POWER_USER_ID_ICONS_Cursor_Tags
        // Type: System.String
        public static string POWER_USER_ID_ICONS_Cursor_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Cursor_Tags", resourceCulture);
            }
        }
        
        // RESX data for POWER_USER_ID_ICONS_Cursor_VerticalCategories
        // Type: System.String
        public static string POWER_USER_ID_ICONS_Cursor_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Cursor_VerticalCategories", resourceCulture);
            }
        }
        
        // RESX data for POWER_USER_ID_ICONS_Custom, containing bitmap: 
        //	1) System.Drawing.Bitmap POWER_USER_ID_ICONS_Custom [Type: System.Drawing.Bitmap] (resource name: POWER_USER_ID_ICONS_Custom);
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Custom {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Custom", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        // RESX data for POWER_USER_ID_ICONS_Custom_Description
        // Type: System.String
        public static string POWER_USER_ID_ICONS_Custom_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Custom_Description", resourceCulture);
            }
        }
        
        // RESX data for POWER_USER_ID_ICONS_Custom_HorizontalCategories
        // Type: System.String
        public static string POWER_USER_ID_ICONS_Custom_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Custom_HorizontalCategories", resourceCulture);
            }
        }
        
        // RESX data for POWER_USER_ID_ICONS_Custom_Object, containing bitmap: 
        //	1) System.Drawing.Bitmap POWER_USER_ID_ICONS_Custom_Object [Type: System.Drawing.Bitmap] (resource name: POWER_USER_ID_ICONS_Custom_Object);
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Custom_Object {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Custom_Object", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        // RESX data for POWER_USER_ID_ICONS_Custom_Object_Description
        // Type: System.String
        public static string POWER_USER_ID_ICONS_Custom_Object_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Custom_Object_Description", resourceCulture);
            }
        }
        
        // RESX data for POWER_USER_ID_ICONS_Custom_Object_HorizontalCategories
        // Type: System.String
        public static string POWER_USER_ID_ICONS_Custom_Object_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Custom_Object_HorizontalCategories", resourceCulture);
            }
        }
        
        // RESX data for POWER_USER_ID_ICONS_Custom_Object_Tags
        // Type: System.String
        public static string POWER_USER_ID_ICONS_Custom_Object_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Custom_Object_Tags", resourceCulture);
            }
        }
        
        // RESX data for POWER_USER_ID_ICONS_Custom_Object_VerticalCategories
        // Type: System.String
        public static string POWER_USER_ID_ICONS_Custom_Object_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Custom_Object_VerticalCategories", resourceCulture);
            }
        }
        
        // RESX data for POWER_USER_ID_ICONS_Custom_Tags
        // Type: System.String
        public static string POWER_USER_ID_ICONS_Custom_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Custom_Tags", resourceCulture);
            }
        }
        
        // RESX data for POWER_USER_ID_ICONS_Custom_VerticalCategories
        // Type: System.String
        public static string POWER_USER_ID_ICONS_Custom_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Custom_VerticalCategories", resourceCulture);
            }
        }
        
        // RESX data for POWER_USER_ID_ICONS_Cutting_board, containing bitmap: 
        //	1) System.Drawing.Bitmap POWER_USER_ID_ICONS_Cutting_board [Type: System.Drawing.Bitmap] (resource name: POWER_USER_ID_ICONS_Cutting_board);
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Cutting_board {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Cutting_board", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        // RESX data for POWER_USER_ID_ICONS_Cutting_board_Description
        // Type: System.String
        public static string POWER_USER_ID_ICONS_Cutting_board_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Cutting_board_Description", resourceCulture);
            }
        }
        
        // RESX data for POWER_USER_ID_ICONS_Cutting_board_HorizontalCategories
        // Type: System.String
        public static string POWER_USER_ID_ICONS_Cutting_board_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Cutting_board_HorizontalCategories", resourceCulture);
            }
        }
        
        // RESX data for POWER_USER_ID_ICONS_Cutting_board_Tags
        // Type: System.String
        public static string POWER_USER_ID_ICONS_Cutting_board_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Cutting_board_Tags", resourceCulture);
            }
        }
        
        // RESX data for POWER_USER_ID_ICONS_Cutting_board_VerticalCategories
        // Type: System.String
        public static string POWER_USER_ID_ICONS_Cutting_board_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Cutting_board_VerticalCategories", resourceCulture);
            }
        }
        
        // RESX data for POWER_USER_ID_ICONS_CV, containing bitmap: 
        //	1) System.Drawing.Bitmap POWER_USER_ID_ICONS_CV [Type: System.Drawing.Bitmap] (resource name: POWER_USER_ID_ICONS_CV);
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_CV {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_CV", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        // RESX data for POWER_USER_ID_ICONS_CV_Description
        // Type: System.String
        public static string POWER_USER_ID_ICONS_CV_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_CV_Description", resourceCulture);
            }
        }
        
        // RESX data for POWER_USER_ID_ICONS_CV_HorizontalCategories
        // Type: System.String
        public static string POWER_USER_ID_ICONS_CV_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_CV_HorizontalCategories", resourceCulture);
            }
        }
        
        // RESX data for POWER_USER_ID_ICONS_CV_Tags
        // Type: System.String
        public static string POWER_USER_ID_ICONS_CV_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_CV_Tags", resourceCulture);
            }
        }
        
        // RESX data for POWER_USER_ID_ICONS_CV_VerticalCategories
        // Type: System.String
        public static string POWER_USER_ID_ICONS_CV_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_CV_VerticalCategories", resourceCulture);
            }
        }
        
        // RESX data for POWER_USER_ID_ICONS_Cyber_Warfare, containing bitmap: 
        //	1) System.Drawing.Bitmap POWER_USER_ID_ICONS_Cyber_Warfare [Type: System.Drawing.Bitmap] (resource name: POWER_USER_ID_ICONS_Cyber_Warfare);
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Cyber_Warfare {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Cyber_Warfare", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        // RESX data for POWER_USER_ID_ICONS_Cyber_Warfare_Description
        // Type: System.String
        public static string POWER_USER_ID_ICONS_Cyber_Warfare_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Cyber_Warfare_Description", resourceCulture);
            }
        }
        
        // RESX data for POWER_USER_ID_ICONS_Cyber_Warfare_HorizontalCategories
        // Type: System.String
        public static string POWER_USER_ID_ICONS_Cyber_Warfare_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Cyber_Warfare_HorizontalCategories", resourceCulture);
            }
        }
        
        // RESX data for POWER_USER_ID_ICONS_Cyber_Warfare_Tags
        // Type: System.String
        public static string POWER_USER_ID_ICONS_Cyber_Warfare_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Cyber_Warfare_Tags", resourceCulture);
            }
        }
        
        // RESX data for POWER_USER_ID_ICONS_Cyber_Warfare_VerticalCategories
        // Type: System.String
        public static string POWER_USER_ID_ICONS_Cyber_Warfare_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Cyber_Warfare_VerticalCategories", resourceCulture);
            }
        }
        
        // RESX data for POWER_USER_ID_ICONS_Dancer, containing bitmap: 
        //	1) System.Drawing.Bitmap POWER_USER_ID_ICONS_Dancer [Type: System.Drawing.Bitmap] (resource name: POWER_USER_ID_ICONS_Dancer);
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Dancer {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Dancer", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        // RESX data for POWER_USER_ID_ICONS_Dancer_Description
        // Type: System.String
        public static string POWER_USER_ID_ICONS_Dancer_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Dancer_Description", resourceCulture);
            }
        }
        
        // RESX data for POWER_USER_ID_ICONS_Dancer_HorizontalCategories
        // Type: System.String
        public static string POWER_USER_ID_ICONS_Dancer_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Dancer_HorizontalCategories", resourceCulture);
            }
        }
        
        // RESX data for POWER_USER_ID_ICONS_Dancer_Tags
        // Type: System.String
        public static string POWER_USER_ID_ICONS_Dancer_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Dancer_Tags", resourceCulture);
            }
        }
        
        // RESX data for POWER_USER_ID_ICONS_Dancer_VerticalCategories
        // Type: System.String
        public static string POWER_USER_ID_ICONS_Dancer_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Dancer_VerticalCategories", resourceCulture);
            }
        }
        
        // RESX data for POWER_USER_ID_ICONS_Dancer2, containing bitmap: 
        //	1) System.Drawing.Bitmap POWER_USER_ID_ICONS_Dancer2 [Type: System.Drawing.Bitmap] (resource name: POWER_USER_ID_ICONS_Dancer2);
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Dancer2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Dancer2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        // RESX data for POWER_USER_ID_ICONS_Dancer2_Description
        // Type: System.String
        public static string POWER_USER_ID_ICONS_Dancer2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Dancer2_Description", resourceCulture);
            }
        }
        
        // RESX data for POWER_USER_ID_ICONS_Dancer2_HorizontalCategories
        // Type: System.String
        public static string POWER_USER_ID_ICONS_Dancer2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Dancer2_HorizontalCategories", resourceCulture);
            }
        }
        
        // RESX data for POWER_USER_ID_ICONS_Dancer2_Tags
        // Type: System.String
        public static string POWER_USER_ID_ICONS_Dancer2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Dancer2_Tags", resourceCulture);
            }
        }
        
        // RESX data for POWER_USER_ID_ICONS_Dancer2_VerticalCategories
        // Type: System.String
        public static string POWER_USER_ID_ICONS_Dancer2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Dancer2_VerticalCategories", resourceCulture);
            }
        }
        
        // RESX data for POWER_USER_ID_ICONS_Dark_Money, containing bitmap: 
        //	1) System.Drawing.Bitmap POWER_USER_ID_ICONS_Dark_Money [Type: System.Drawing.Bitmap] (resource name: POWER_USER_ID_ICONS_Dark_Money);
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Dark_Money {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Dark_Money", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        // RESX data for POWER_USER_ID_ICONS_Dark_Money_Description
        // Type: System.String
        public static string POWER_USER_ID_ICONS_Dark_Money_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Dark_Money_Description", resourceCulture);
            }
        }
        
        // RESX data for POWER_USER_ID_ICONS_Dark_Money_HorizontalCategories
        // Type: System.String
        public static string POWER_USER_ID_ICONS_Dark_Money_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Dark_Money_HorizontalCategories", resourceCulture);
            }
        }
        
        // RESX data for POWER_USER_ID_ICONS_Dark_Money_Tags
        // Type: System.String
        public static string POWER_USER_ID_ICONS_Dark_Money_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Dark_Money_Tags", resourceCulture);
            }
        }
        
        // RESX data for POWER_USER_ID_ICONS_Dark_Money_VerticalCategories
        // Type: System.String
        public static string POWER_USER_ID_ICONS_Dark_Money_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Dark_Money_VerticalCategories", resourceCulture);
            }
        }
        
        // RESX data for POWER_USER_ID_ICONS_Data_Center, containing bitmap: 
        //	1) System.Drawing.Bitmap POWER_USER_ID_ICONS_Data_Center [Type: System.Drawing.Bitmap] (resource name: POWER_USER_ID_ICONS_Data_Center);
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Data_Center {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Data_Center", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        // RESX data for POWER_USER_ID_ICONS_Data_Center_Description
        // Type: System.String
        public static string POWER_USER_ID_ICONS_Data_Center_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Data_Center_Description", resourceCulture);
            }
        }
        
        // RESX data for POWER_USER_ID_ICONS_Data_Center_HorizontalCategories
        // Type: System.String
        public static string POWER_USER_ID_ICONS_Data_Center_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Data_Center_HorizontalCategories", resourceCulture);
            }
        }
        
        // RESX data for POWER_USER_ID_ICONS_Data_Center_Tags
        // Type: System.String
        public static string POWER_USER_ID_ICONS_Data_Center_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Data_Center_Tags", resourceCulture);
            }
        }
        
        // RESX data for POWER_USER_ID_ICONS_Data_Center_VerticalCategories
        // Type: System.String
        public static string POWER_USER_ID_ICONS_Data_Center_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Data_Center_VerticalCategories", resourceCulture);
            }
        }
        
        // RESX data for POWER_USER_ID_ICONS_Data_Mining, containing bitmap: 
        //	1) System.Drawing.Bitmap POWER_USER_ID_ICONS_Data_Mining [Type: System.Drawing.Bitmap] (resource name: POWER_USER_ID_ICONS_Data_Mining);
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Data_Mining {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Data_Mining", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        // RESX data for POWER_USER_ID_ICONS_Data_Mining_Description
        // Type: System.String
        public static string POWER_USER_ID_ICONS_Data_Mining_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Data_Mining_Description", resourceCulture);
            }
        }
        
        // RESX data for POWER_USER_ID_ICONS_Data_Mining_HorizontalCategories
        // Type: System.String
        public static string POWER_USER_ID_ICONS_Data_Mining_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Data_Mining_HorizontalCategories", resourceCulture);
            }
        }
        
        // RESX data for POWER_USER_ID_ICONS_Data_Mining_Tags
        // Type: System.String
        public static string POWER_USER_ID_ICONS_Data_Mining_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Data_Mining_Tags", resourceCulture);
            }
        }
        
        // RESX data for POWER_USER_ID_ICONS_Data_Mining_VerticalCategories
        // Type: System.String
        public static string POWER_USER_ID_ICONS_Data_Mining_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Data_Mining_VerticalCategories", resourceCulture);
            }
        }
        
        // RESX data for POWER_USER_ID_ICONS_Date_and_Time, containing bitmap: 
        //	1) System.Drawing.Bitmap POWER_USER_ID_ICONS_Date_and_Time [Type: System.Drawing.Bitmap] (resource name: POWER_USER_ID_ICONS_Date_and_Time);
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Date_and_Time {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Date_and_Time", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        // RESX data for POWER_USER_ID_ICONS_Date_and_Time_Description
        // Type: System.String
        public static string POWER_USER_ID_ICONS_Date_and_Time_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Date_and_Time_Description", resourceCulture);
            }
        }
        
        // RESX data for POWER_USER_ID_ICONS_Date_and_Time_HorizontalCategories
        // Type: System.String
        public static string POWER_USER_ID_ICONS_Date_and_Time_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Date_and_Time_HorizontalCategories", resourceCulture);
            }
        }
        
        // RESX data for POWER_USER_ID_ICONS_Date_and_Time_Tags
        // Type: System.String
        public static string POWER_USER_ID_ICONS_Date_and_Time_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Date_and_Time_Tags", resourceCulture);
            }
        }
        
        // RESX data for POWER_USER_ID_ICONS_Date_and_Time_VerticalCategories
        // Type: System.String
        public static string POWER_USER_ID_ICONS_Date_and_Time_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Date_and_Time_VerticalCategories", resourceCulture);
            }
        }
        
        // RESX data for POWER_USER_ID_ICONS_Deaf, containing bitmap: 
        //	1) System.Drawing.Bitmap POWER_USER_ID_ICONS_Deaf [Type: System.Drawing.Bitmap] (resource name: POWER_USER_ID_ICONS_Deaf);
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Deaf {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Deaf", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        // RESX data for POWER_USER_ID_ICONS_Deaf_Description
        // Type: System.String
        public static string POWER_USER_ID_ICONS_Deaf_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Deaf_Description", resourceCulture);
            }
        }
        
        // RESX data for POWER_USER_ID_ICONS_Deaf_HorizontalCategories
        // Type: System.String
        public static string POWER_USER_ID_ICONS_Deaf_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Deaf_HorizontalCategories", resourceCulture);
            }
        }
        
        // RESX data for POWER_USER_ID_ICONS_Deaf_Tags
        // Type: System.String
        public static string POWER_USER_ID_ICONS_Deaf_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Deaf_Tags", resourceCulture);
            }
        }
        
        // RESX data for POWER_USER_ID_ICONS_Deaf_VerticalCategories
        // Type: System.String
        public static string POWER_USER_ID_ICONS_Deaf_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Deaf_VerticalCategories", resourceCulture);
            }
        }
        
        // RESX data for POWER_USER_ID_ICONS_Death, containing bitmap: 
        //	1) System.Drawing.Bitmap POWER_USER_ID_ICONS_Death [Type: System.Drawing.Bitmap] (resource name: POWER_USER_ID_ICONS_Death);
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Death {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Death", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        // RESX data for POWER_USER_ID_ICONS_Death_Description
        // Type: System.String
        public static string POWER_USER_ID_ICONS_Death_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Death_Description", resourceCulture);
            }
        }
        
        // RESX data for POWER_USER_ID_ICONS_Death_HorizontalCategories
        // Type: System.String
        public static string POWER_USER_ID_ICONS_Death_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Death_HorizontalCategories", resourceCulture);
            }
        }
        
        // RESX data for POWER_USER_ID_ICONS_Death_sentence, containing bitmap: 
        //	1) System.Drawing.Bitmap POWER_USER_ID_ICONS_Death_sentence [Type: System.Drawing.Bitmap] (resource name: POWER_USER_ID_ICONS_Death_sentence);
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Death_sentence {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Death_sentence", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        // RESX data for POWER_USER_ID_ICONS_Death_sentence_Description
        // Type: System.String
        public static string POWER_USER_ID_ICONS_Death_sentence_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Death_sentence_Description", resourceCulture);
            }
        }
        
        // RESX data for POWER_USER_ID_ICONS_Death_sentence_HorizontalCategories
        // Type: System.String
        public static string POWER_USER_ID_ICONS_Death_sentence_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Death_sentence_HorizontalCategories", resourceCulture);
            }
        }
        
        // RESX data for POWER_USER_ID_ICONS_Death_sentence_Tags
        // Type: System.String
        public static string POWER_USER_ID_ICONS_Death_sentence_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Death_sentence_Tags", resourceCulture);
            }
        }
        
        // RESX data for POWER_USER_ID_ICONS_Death_sentence_VerticalCategories
        // Type: System.String
        public static string POWER_USER_ID_ICONS_Death_sentence_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Death_sentence_VerticalCategories", resourceCulture);
            }
        }
        
        // RESX data for POWER_USER_ID_ICONS_Death_Tags
        // Type: System.String
        public static string POWER_USER_ID_ICONS_Death_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Death_Tags", resourceCulture);
            }
        }
        
        // RESX data for POWER_USER_ID_ICONS_Death_VerticalCategories
        // Type: System.String
        public static string POWER_USER_ID_ICONS_Death_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Death_VerticalCategories", resourceCulture);
            }
        }
        
        // RESX data for POWER_USER_ID_ICONS_Death2, containing bitmap: 
        //	1) System.Drawing.Bitmap POWER_USER_ID_ICONS_Death2 [Type: System.Drawing.Bitmap] (resource name: POWER_USER_ID_ICONS_Death2);
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Death2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Death2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        // RESX data for POWER_USER_ID_ICONS_Death2_Description
        // Type: System.String
        public static string POWER_USER_ID_ICONS_Death2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Death2_Description", resourceCulture);
            }
        }
        
        // RESX data for POWER_USER_ID_ICONS_Death2_HorizontalCategories
        // Type: System.String
        public static string POWER_USER_ID_ICONS_Death2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Death2_HorizontalCategories", resourceCulture);
            }
        }
        
        // RESX data for POWER_USER_ID_ICONS_Death2_Tags
        // Type: System.String
        public static string POWER_USER_ID_ICONS_Death2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Death2_Tags", resourceCulture);
            }
        }
        
        // RESX data for POWER_USER_ID_ICONS_Death2_VerticalCategories
        // Type: System.String
        public static string POWER_USER_ID_ICONS_Death2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Death2_VerticalCategories", resourceCulture);
            }
        }
        
        // RESX data for POWER_USER_ID_ICONS_Deer, containing bitmap: 
        //	1) System.Drawing.Bitmap POWER_USER_ID_ICONS_Deer [Type: System.Drawing.Bitmap] (resource name: POWER_USER_ID_ICONS_Deer);
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Deer {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Deer", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        // RESX data for POWER_USER_ID_ICONS_Deer_Description
        // Type: System.String
        public static string POWER_USER_ID_ICONS_Deer_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Deer_Description", resourceCulture);
            }
        }
        
        // RESX data for POWER_USER_ID_ICONS_Deer_HorizontalCategories
        // Type: System.String
        public static string POWER_USER_ID_ICONS_Deer_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Deer_HorizontalCategories", resourceCulture);
            }
        }
        
        // RESX data for POWER_USER_ID_ICONS_Deer_Tags
        // Type: System.String
        public static string POWER_USER_ID_ICONS_Deer_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Deer_Tags", resourceCulture);
            }
        }
        
        // RESX data for POWER_USER_ID_ICONS_Deer_VerticalCategories
        // Type: System.String
        public static string POWER_USER_ID_ICONS_Deer_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Deer_VerticalCategories", resourceCulture);
            }
        }
        
        // RESX data for POWER_USER_ID_ICONS_Democracy_bomber, containing bitmap: 
        //	1) System.Drawing.Bitmap POWER_USER_ID_ICONS_Democracy_bomber [Type: System.Drawing.Bitmap] (resource name: POWER_USER_ID_ICONS_Democracy_bomber);
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Democracy_bomber {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Democracy_bomber", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        // RESX data for POWER_USER_ID_ICONS_Democracy_bomber_Description
        // Type: System.String
        public static string POWER_USER_ID_ICONS_Democracy_bomber_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Democracy_bomber_Description", resourceCulture);
            }
        }
        
        // RESX data for POWER_USER_ID_ICONS_Democracy_bomber_HorizontalCategories
        // Type: System.String
        public static string POWER_USER_ID_ICONS_Democracy_bomber_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Democracy_bomber_HorizontalCategories", resourceCulture);
            }
        }
        
        // RESX data for POWER_USER_ID_ICONS_Democracy_bomber_Tags
        // Type: System.String
        public static string POWER_USER_ID_ICONS_Democracy_bomber_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Democracy_bomber_Tags", resourceCulture);
            }
        }
        
        // RESX data for POWER_USER_ID_ICONS_Democracy_bomber_VerticalCategories
        // Type: System.String
        public static string POWER_USER_ID_ICONS_Democracy_bomber_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Democracy_bomber_VerticalCategories", resourceCulture);
            }
        }
        
        // RESX data for POWER_USER_ID_ICONS_Denied, containing bitmap: 
        //	1) System.Drawing.Bitmap POWER_USER_ID_ICONS_Denied [Type: System.Drawing.Bitmap] (resource name: POWER_USER_ID_ICONS_Denied);
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Denied {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Denied", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        // RESX data for POWER_USER_ID_ICONS_Denied_Description
        // Type: System.String
        public static string POWER_USER_ID_ICONS_Denied_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Denied_Description", resourceCulture);
            }
        }
        
        // RESX data for POWER_USER_ID_ICONS_Denied_HorizontalCategories
        // Type: System.String
        public static string POWER_USER_ID_ICONS_Denied_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Denied_HorizontalCategories", resourceCulture);
            }
        }
        
        // RESX data for POWER_USER_ID_ICONS_Denied_Tags
        // Type: System.String
        public static string POWER_USER_ID_ICONS_Denied_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Denied_Tags", resourceCulture);
            }
        }
        
        // RESX data for POWER_USER_ID_ICONS_Denied_VerticalCategories
        // Type: System.String
        public static string POWER_USER_ID_ICONS_Denied_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Denied_VerticalCategories", resourceCulture);
            }
        }
        
        // RESX data for POWER_USER_ID_ICONS_Desert, containing bitmap: 
        //	1) System.Drawing.Bitmap POWER_USER_ID_ICONS_Desert [Type: System.Drawing.Bitmap] (resource name: POWER_USER_ID_ICONS_Desert);
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Desert {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Desert", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        // RESX data for POWER_USER_ID_ICONS_Desert_Description
        // Type: System.String
        public static string POWER_USER_ID_ICONS_Desert_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Desert_Description", resourceCulture);
            }
        }
        
        // RESX data for POWER_USER_ID_ICONS_Desert_HorizontalCategories
        // Type: System.String
        public static string POWER_USER_ID_ICONS_Desert_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Desert_HorizontalCategories", resourceCulture);
            }
        }
        
        // RESX data for POWER_USER_ID_ICONS_Desert_Tags
        // Type: System.String
        public static string POWER_USER_ID_ICONS_Desert_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Desert_Tags", resourceCulture);
            }
        }
        
        // RESX data for POWER_USER_ID_ICONS_Desert_VerticalCategories
        // Type: System.String
        public static string POWER_USER_ID_ICONS_Desert_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Desert_VerticalCategories", resourceCulture);
            }
        }
        
        // RESX data for POWER_USER_ID_ICONS_Desk, containing bitmap: 
        //	1) System.Drawing.Bitmap POWER_USER_ID_ICONS_Desk [Type: System.Drawing.Bitmap] (resource name: POWER_USER_ID_ICONS_Desk);
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Desk {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Desk", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        // RESX data for POWER_USER_ID_ICONS_Desk_Description
        // Type: System.String
        public static string POWER_USER_ID_ICONS_Desk_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Desk_Description", resourceCulture);
            }
        }
        
        // RESX data for POWER_USER_ID_ICONS_Desk_HorizontalCategories
        // Type: System.String
        public static string POWER_USER_ID_ICONS_Desk_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Desk_HorizontalCategories", resourceCulture);
            }
        }
        
        // RESX data for POWER_USER_ID_ICONS_Desk_Lamp, containing bitmap: 
        //	1) System.Drawing.Bitmap POWER_USER_ID_ICONS_Desk_Lamp [Type: System.Drawing.Bitmap] (resource name: POWER_USER_ID_ICONS_Desk_Lamp);
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Desk_Lamp {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Desk_Lamp", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        // RESX data for POWER_USER_ID_ICONS_Desk_Lamp_Description
        // Type: System.String
        public static string POWER_USER_ID_ICONS_Desk_Lamp_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Desk_Lamp_Description", resourceCulture);
            }
        }
        
        // RESX data for POWER_USER_ID_ICONS_Desk_Lamp_HorizontalCategories
        // Type: System.String
        public static string POWER_USER_ID_ICONS_Desk_Lamp_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Desk_Lamp_HorizontalCategories", resourceCulture);
            }
        }
        
        // RESX data for POWER_USER_ID_ICONS_Desk_Lamp_Tags
        // Type: System.String
        public static string POWER_USER_ID_ICONS_Desk_Lamp_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Desk_Lamp_Tags", resourceCulture);
            }
        }
        
        // RESX data for POWER_USER_ID_ICONS_Desk_Lamp_VerticalCategories
        // Type: System.String
        public static string POWER_USER_ID_ICONS_Desk_Lamp_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Desk_Lamp_VerticalCategories", resourceCulture);
            }
        }
        
        // RESX data for POWER_USER_ID_ICONS_Desk_Lamp2, containing bitmap: 
        //	1) System.Drawing.Bitmap POWER_USER_ID_ICONS_Desk_Lamp2 [Type: System.Drawing.Bitmap] (resource name: POWER_USER_ID_ICONS_Desk_Lamp2);
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Desk_Lamp2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Desk_Lamp2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        // RESX data for POWER_USER_ID_ICONS_Desk_Lamp2_Description
        // Type: System.String
        public static string POWER_USER_ID_ICONS_Desk_Lamp2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Desk_Lamp2_Description", resourceCulture);
            }
        }
        
        // RESX data for POWER_USER_ID_ICONS_Desk_Lamp2_HorizontalCategories
        // Type: System.String
        public static string POWER_USER_ID_ICONS_Desk_Lamp2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Desk_Lamp2_HorizontalCategories", resourceCulture);
            }
        }
        
        // RESX data for POWER_USER_ID_ICONS_Desk_Lamp2_Tags
        // Type: System.String
        public static string POWER_USER_ID_ICONS_Desk_Lamp2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Desk_Lamp2_Tags", resourceCulture);
            }
        }
        
        // RESX data for POWER_USER_ID_ICONS_Desk_Lamp2_VerticalCategories
        // Type: System.String
        public static string POWER_USER_ID_ICONS_Desk_Lamp2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Desk_Lamp2_VerticalCategories", resourceCulture);
            }
        }
        
        // RESX data for POWER_USER_ID_ICONS_Desk_Tags
        // Type: System.String
        public static string POWER_USER_ID_ICONS_Desk_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Desk_Tags", resourceCulture);
            }
        }
        
        // RESX data for POWER_USER_ID_ICONS_Desk_VerticalCategories
        // Type: System.String
        public static string POWER_USER_ID_ICONS_Desk_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Desk_VerticalCategories", resourceCulture);
            }
        }
        
        // RESX data for POWER_USER_ID_ICONS_Desktop_Tower, containing bitmap: 
        //	1) System.Drawing.Bitmap POWER_USER_ID_ICONS_Desktop_Tower [Type: System.Drawing.Bitmap] (resource name: POWER_USER_ID_ICONS_Desktop_Tower);
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Desktop_Tower {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Desktop_Tower", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        // RESX data for POWER_USER_ID_ICONS_Desktop_Tower_Description
        // Type: System.String
        public static string POWER_USER_ID_ICONS_Desktop_Tower_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Desktop_Tower_Description", resourceCulture);
            }
        }
        
        // RESX data for POWER_USER_ID_ICONS_Desktop_Tower_HorizontalCategories
        // Type: System.String
        public static string POWER_USER_ID_ICONS_Desktop_Tower_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Desktop_Tower_HorizontalCategories", resourceCulture);
            }
        }
        
        // RESX data for POWER_USER_ID_ICONS_Desktop_Tower_Tags
        // Type: System.String
        public static string POWER_USER_ID_ICONS_Desktop_Tower_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Desktop_Tower_Tags", resourceCulture);
            }
        }
        
        // RESX data for POWER_USER_ID_ICONS_Desktop_Tower_VerticalCategories
        // Type: System.String
        public static string POWER_USER_ID_ICONS_Desktop_Tower_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Desktop_Tower_VerticalCategories", resourceCulture);
            }
        }
        
        // RESX data for POWER_USER_ID_ICONS_Detective, containing bitmap: 
        //	1) System.Drawing.Bitmap POWER_USER_ID_ICONS_Detective [Type: System.Drawing.Bitmap] (resource name: POWER_USER_ID_ICONS_Detective);
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Detective {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Detective", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        // RESX data for POWER_USER_ID_ICONS_Detective_Description
        // Type: System.String
        public static string POWER_USER_ID_ICONS_Detective_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Detective_Description", resourceCulture);
            }
        }
        
        // RESX data for POWER_USER_ID_ICONS_Detective_HorizontalCategories
        // Type: System.String
        public static string POWER_USER_ID_ICONS_Detective_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Detective_HorizontalCategories", resourceCulture);
            }
        }
        
        // RESX data for POWER_USER_ID_ICONS_Detective_Tags
        // Type: System.String
        public static string POWER_USER_ID_ICONS_Detective_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Detective_Tags", resourceCulture);
            }
        }
    }
}
