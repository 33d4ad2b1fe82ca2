namespace ZaltaVan.Properties {
    public partial class ShapeIcons {
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Microscope3 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Microscope3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Microscope3_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Microscope3_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Microscope3_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Microscope3_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Microscope3_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Microscope3_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Microscope3_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Microscope3_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Microscope4 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Microscope4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Microscope4_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Microscope4_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Microscope4_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Microscope4_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Microscope4_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Microscope4_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Microscope4_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Microscope4_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Microscope5 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Microscope5", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Microscope5_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Microscope5_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Microscope5_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Microscope5_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Microscope5_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Microscope5_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Microscope5_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Microscope5_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Minus {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Minus", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Minus_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Minus_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Minus_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Minus_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Minus_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Minus_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Minus_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Minus_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Minus2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Minus2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Minus2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Minus2_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Minus2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Minus2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Minus2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Minus2_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Minus2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Minus2_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Mixer {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Mixer", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Mixer_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Mixer_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Mixer_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Mixer_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Mixer_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Mixer_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Mixer_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Mixer_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Mixer2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Mixer2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Mixer2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Mixer2_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Mixer2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Mixer2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Mixer2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Mixer2_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Mixer2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Mixer2_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Mixer3 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Mixer3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Mixer3_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Mixer3_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Mixer3_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Mixer3_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Mixer3_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Mixer3_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Mixer3_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Mixer3_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Mobile_Clinic {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Mobile_Clinic", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Mobile_Clinic_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Mobile_Clinic_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Mobile_Clinic_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Mobile_Clinic_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Mobile_Clinic_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Mobile_Clinic_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Mobile_Clinic_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Mobile_Clinic_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Money {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Money", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Money_Bag {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Money_Bag", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Money_Bag_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Money_Bag_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Money_Bag_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Money_Bag_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Money_Bag_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Money_Bag_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Money_Bag_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Money_Bag_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Money_bag2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Money_bag2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Money_bag2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Money_bag2_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Money_bag2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Money_bag2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Money_bag2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Money_bag2_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Money_bag2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Money_bag2_VerticalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Money_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Money_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Money_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Money_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Money_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Money_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Money_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Money_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Money2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Money2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Money2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Money2_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Money2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Money2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Money2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Money2_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Money2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Money2_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Monitor {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Monitor", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Monitor_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Monitor_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Monitor_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Monitor_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Monitor_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Monitor_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Monitor_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Monitor_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Moose {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Moose", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Moose_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Moose_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Moose_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Moose_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Moose_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Moose_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Moose_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Moose_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Mosque {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Mosque", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Mosque_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Mosque_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Mosque_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Mosque_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Mosque_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Mosque_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Mosque_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Mosque_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Mosque2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Mosque2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Mosque2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Mosque2_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Mosque2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Mosque2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Mosque2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Mosque2_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Mosque2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Mosque2_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Mosque3 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Mosque3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Mosque3_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Mosque3_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Mosque3_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Mosque3_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Mosque3_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Mosque3_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Mosque3_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Mosque3_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Motorbike {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Motorbike", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Motorbike_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Motorbike_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Motorbike_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Motorbike_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Motorbike_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Motorbike_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Motorbike_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Motorbike_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Motorcycle {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Motorcycle", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Motorcycle_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Motorcycle_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Motorcycle_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Motorcycle_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Motorcycle_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Motorcycle_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Motorcycle_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Motorcycle_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Mouse {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Mouse", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Mouse_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Mouse_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Mouse_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Mouse_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Mouse_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Mouse_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Mouse_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Mouse_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Mouse2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Mouse2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Mouse2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Mouse2_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Mouse2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Mouse2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Mouse2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Mouse2_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Mouse2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Mouse2_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Mouse3 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Mouse3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Mouse3_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Mouse3_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Mouse3_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Mouse3_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Mouse3_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Mouse3_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Mouse3_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Mouse3_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Movie {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Movie", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Movie_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Movie_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Movie_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Movie_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Movie_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Movie_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Movie_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Movie_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Movie2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Movie2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Movie2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Movie2_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Movie2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Movie2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Movie2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Movie2_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Movie2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Movie2_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Muscle {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Muscle", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Muscle_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Muscle_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Muscle_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Muscle_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Muscle_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Muscle_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Muscle_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Muscle_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Museum {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Museum", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Museum_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Museum_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Museum_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Museum_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Museum_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Museum_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Museum_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Museum_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Museum2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Museum2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Museum2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Museum2_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Museum2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Museum2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Museum2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Museum2_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Museum2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Museum2_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Music {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Music", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Music_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Music_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Music_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Music_HorizontalCategories", resourceCulture);
            }
        }
    }
}
