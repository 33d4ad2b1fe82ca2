namespace ZaltaVan.Properties {
    public partial class IconsTheme1 {
        
        public static string Emoticon_Cool_VerticalCategories {
            get {
                return ResourceManager.GetString("Emoticon_Cool_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Emoticon_Cute {
            get {
                object obj = ResourceManager.GetObject("Emoticon_Cute", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Emoticon_Cute_Description {
            get {
                return ResourceManager.GetString("Emoticon_Cute_Description", resourceCulture);
            }
        }
        
        public static string Emoticon_Cute_HorizontalCategories {
            get {
                return ResourceManager.GetString("Emoticon_Cute_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Emoticon_Cute_Tags {
            get {
                return ResourceManager.GetString("Emoticon_Cute_Tags", resourceCulture);
            }
        }
        
        public static string Emoticon_Cute_VerticalCategories {
            get {
                return ResourceManager.GetString("Emoticon_Cute_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Emoticon_Happy {
            get {
                object obj = ResourceManager.GetObject("Emoticon_Happy", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Emoticon_Happy_Description {
            get {
                return ResourceManager.GetString("Emoticon_Happy_Description", resourceCulture);
            }
        }
        
        public static string Emoticon_Happy_HorizontalCategories {
            get {
                return ResourceManager.GetString("Emoticon_Happy_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Emoticon_Happy_Tags {
            get {
                return ResourceManager.GetString("Emoticon_Happy_Tags", resourceCulture);
            }
        }
        
        public static string Emoticon_Happy_VerticalCategories {
            get {
                return ResourceManager.GetString("Emoticon_Happy_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Emoticon_Sad {
            get {
                object obj = ResourceManager.GetObject("Emoticon_Sad", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Emoticon_Sad_Description {
            get {
                return ResourceManager.GetString("Emoticon_Sad_Description", resourceCulture);
            }
        }
        
        public static string Emoticon_Sad_HorizontalCategories {
            get {
                return ResourceManager.GetString("Emoticon_Sad_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Emoticon_Sad_Tags {
            get {
                return ResourceManager.GetString("Emoticon_Sad_Tags", resourceCulture);
            }
        }
        
        public static string Emoticon_Sad_VerticalCategories {
            get {
                return ResourceManager.GetString("Emoticon_Sad_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Emoticon_Shocked {
            get {
                object obj = ResourceManager.GetObject("Emoticon_Shocked", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Emoticon_Shocked_Description {
            get {
                return ResourceManager.GetString("Emoticon_Shocked_Description", resourceCulture);
            }
        }
        
        public static string Emoticon_Shocked_HorizontalCategories {
            get {
                return ResourceManager.GetString("Emoticon_Shocked_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Emoticon_Shocked_Tags {
            get {
                return ResourceManager.GetString("Emoticon_Shocked_Tags", resourceCulture);
            }
        }
        
        public static string Emoticon_Shocked_VerticalCategories {
            get {
                return ResourceManager.GetString("Emoticon_Shocked_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Emoticon_Smiling {
            get {
                object obj = ResourceManager.GetObject("Emoticon_Smiling", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Emoticon_Smiling_Description {
            get {
                return ResourceManager.GetString("Emoticon_Smiling_Description", resourceCulture);
            }
        }
        
        public static string Emoticon_Smiling_HorizontalCategories {
            get {
                return ResourceManager.GetString("Emoticon_Smiling_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Emoticon_Smiling_Tags {
            get {
                return ResourceManager.GetString("Emoticon_Smiling_Tags", resourceCulture);
            }
        }
        
        public static string Emoticon_Smiling_VerticalCategories {
            get {
                return ResourceManager.GetString("Emoticon_Smiling_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Emoticon_Straight {
            get {
                object obj = ResourceManager.GetObject("Emoticon_Straight", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Emoticon_Straight_Description {
            get {
                return ResourceManager.GetString("Emoticon_Straight_Description", resourceCulture);
            }
        }
        
        public static string Emoticon_Straight_HorizontalCategories {
            get {
                return ResourceManager.GetString("Emoticon_Straight_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Emoticon_Straight_Tags {
            get {
                return ResourceManager.GetString("Emoticon_Straight_Tags", resourceCulture);
            }
        }
        
        public static string Emoticon_Straight_VerticalCategories {
            get {
                return ResourceManager.GetString("Emoticon_Straight_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Emoticon_Wink {
            get {
                object obj = ResourceManager.GetObject("Emoticon_Wink", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Emoticon_Wink_Description {
            get {
                return ResourceManager.GetString("Emoticon_Wink_Description", resourceCulture);
            }
        }
        
        public static string Emoticon_Wink_HorizontalCategories {
            get {
                return ResourceManager.GetString("Emoticon_Wink_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Emoticon_Wink_Tags {
            get {
                return ResourceManager.GetString("Emoticon_Wink_Tags", resourceCulture);
            }
        }
        
        public static string Emoticon_Wink_VerticalCategories {
            get {
                return ResourceManager.GetString("Emoticon_Wink_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Emoticon_Yawn {
            get {
                object obj = ResourceManager.GetObject("Emoticon_Yawn", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Emoticon_Yawn_Description {
            get {
                return ResourceManager.GetString("Emoticon_Yawn_Description", resourceCulture);
            }
        }
        
        public static string Emoticon_Yawn_HorizontalCategories {
            get {
                return ResourceManager.GetString("Emoticon_Yawn_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Emoticon_Yawn_Tags {
            get {
                return ResourceManager.GetString("Emoticon_Yawn_Tags", resourceCulture);
            }
        }
        
        public static string Emoticon_Yawn_VerticalCategories {
            get {
                return ResourceManager.GetString("Emoticon_Yawn_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Energy_Thermostat {
            get {
                object obj = ResourceManager.GetObject("Energy_Thermostat", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Energy_Thermostat_Description {
            get {
                return ResourceManager.GetString("Energy_Thermostat_Description", resourceCulture);
            }
        }
        
        public static string Energy_Thermostat_HorizontalCategories {
            get {
                return ResourceManager.GetString("Energy_Thermostat_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Energy_Thermostat_Tags {
            get {
                return ResourceManager.GetString("Energy_Thermostat_Tags", resourceCulture);
            }
        }
        
        public static string Energy_Thermostat_VerticalCategories {
            get {
                return ResourceManager.GetString("Energy_Thermostat_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Energy1 {
            get {
                object obj = ResourceManager.GetObject("Energy1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Energy1_Description {
            get {
                return ResourceManager.GetString("Energy1_Description", resourceCulture);
            }
        }
        
        public static string Energy1_HorizontalCategories {
            get {
                return ResourceManager.GetString("Energy1_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Energy1_Tags {
            get {
                return ResourceManager.GetString("Energy1_Tags", resourceCulture);
            }
        }
        
        public static string Energy1_VerticalCategories {
            get {
                return ResourceManager.GetString("Energy1_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Energy10 {
            get {
                object obj = ResourceManager.GetObject("Energy10", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Energy10_Description {
            get {
                return ResourceManager.GetString("Energy10_Description", resourceCulture);
            }
        }
        
        public static string Energy10_HorizontalCategories {
            get {
                return ResourceManager.GetString("Energy10_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Energy10_Tags {
            get {
                return ResourceManager.GetString("Energy10_Tags", resourceCulture);
            }
        }
        
        public static string Energy10_VerticalCategories {
            get {
                return ResourceManager.GetString("Energy10_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Energy11 {
            get {
                object obj = ResourceManager.GetObject("Energy11", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Energy11_Description {
            get {
                return ResourceManager.GetString("Energy11_Description", resourceCulture);
            }
        }
        
        public static string Energy11_HorizontalCategories {
            get {
                return ResourceManager.GetString("Energy11_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Energy11_Tags {
            get {
                return ResourceManager.GetString("Energy11_Tags", resourceCulture);
            }
        }
        
        public static string Energy11_VerticalCategories {
            get {
                return ResourceManager.GetString("Energy11_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Energy13 {
            get {
                object obj = ResourceManager.GetObject("Energy13", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Energy13_Description {
            get {
                return ResourceManager.GetString("Energy13_Description", resourceCulture);
            }
        }
        
        public static string Energy13_HorizontalCategories {
            get {
                return ResourceManager.GetString("Energy13_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Energy13_Tags {
            get {
                return ResourceManager.GetString("Energy13_Tags", resourceCulture);
            }
        }
        
        public static string Energy13_VerticalCategories {
            get {
                return ResourceManager.GetString("Energy13_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Energy2 {
            get {
                object obj = ResourceManager.GetObject("Energy2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Energy2_Description {
            get {
                return ResourceManager.GetString("Energy2_Description", resourceCulture);
            }
        }
        
        public static string Energy2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Energy2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Energy2_Tags {
            get {
                return ResourceManager.GetString("Energy2_Tags", resourceCulture);
            }
        }
        
        public static string Energy2_VerticalCategories {
            get {
                return ResourceManager.GetString("Energy2_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Energy3 {
            get {
                object obj = ResourceManager.GetObject("Energy3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Energy3_Description {
            get {
                return ResourceManager.GetString("Energy3_Description", resourceCulture);
            }
        }
        
        public static string Energy3_HorizontalCategories {
            get {
                return ResourceManager.GetString("Energy3_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Energy3_Tags {
            get {
                return ResourceManager.GetString("Energy3_Tags", resourceCulture);
            }
        }
        
        public static string Energy3_VerticalCategories {
            get {
                return ResourceManager.GetString("Energy3_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Energy4 {
            get {
                object obj = ResourceManager.GetObject("Energy4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Energy4_Description {
            get {
                return ResourceManager.GetString("Energy4_Description", resourceCulture);
            }
        }
        
        public static string Energy4_HorizontalCategories {
            get {
                return ResourceManager.GetString("Energy4_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Energy4_Tags {
            get {
                return ResourceManager.GetString("Energy4_Tags", resourceCulture);
            }
        }
        
        public static string Energy4_VerticalCategories {
            get {
                return ResourceManager.GetString("Energy4_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Energy5 {
            get {
                object obj = ResourceManager.GetObject("Energy5", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Energy5_Description {
            get {
                return ResourceManager.GetString("Energy5_Description", resourceCulture);
            }
        }
        
        public static string Energy5_HorizontalCategories {
            get {
                return ResourceManager.GetString("Energy5_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Energy5_Tags {
            get {
                return ResourceManager.GetString("Energy5_Tags", resourceCulture);
            }
        }
        
        public static string Energy5_VerticalCategories {
            get {
                return ResourceManager.GetString("Energy5_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Energy6 {
            get {
                object obj = ResourceManager.GetObject("Energy6", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Energy6_Description {
            get {
                return ResourceManager.GetString("Energy6_Description", resourceCulture);
            }
        }
        
        public static string Energy6_HorizontalCategories {
            get {
                return ResourceManager.GetString("Energy6_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Energy6_Tags {
            get {
                return ResourceManager.GetString("Energy6_Tags", resourceCulture);
            }
        }
        
        public static string Energy6_VerticalCategories {
            get {
                return ResourceManager.GetString("Energy6_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Energy7 {
            get {
                object obj = ResourceManager.GetObject("Energy7", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Energy7_Description {
            get {
                return ResourceManager.GetString("Energy7_Description", resourceCulture);
            }
        }
        
        public static string Energy7_HorizontalCategories {
            get {
                return ResourceManager.GetString("Energy7_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Energy7_Tags {
            get {
                return ResourceManager.GetString("Energy7_Tags", resourceCulture);
            }
        }
        
        public static string Energy7_VerticalCategories {
            get {
                return ResourceManager.GetString("Energy7_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Energy9 {
            get {
                object obj = ResourceManager.GetObject("Energy9", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Energy9_Description {
            get {
                return ResourceManager.GetString("Energy9_Description", resourceCulture);
            }
        }
        
        public static string Energy9_HorizontalCategories {
            get {
                return ResourceManager.GetString("Energy9_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Energy9_Tags {
            get {
                return ResourceManager.GetString("Energy9_Tags", resourceCulture);
            }
        }
        
        public static string Energy9_VerticalCategories {
            get {
                return ResourceManager.GetString("Energy9_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Entertainment1 {
            get {
                object obj = ResourceManager.GetObject("Entertainment1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Entertainment1_Description {
            get {
                return ResourceManager.GetString("Entertainment1_Description", resourceCulture);
            }
        }
        
        public static string Entertainment1_HorizontalCategories {
            get {
                return ResourceManager.GetString("Entertainment1_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Entertainment1_Tags {
            get {
                return ResourceManager.GetString("Entertainment1_Tags", resourceCulture);
            }
        }
        
        public static string Entertainment1_VerticalCategories {
            get {
                return ResourceManager.GetString("Entertainment1_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Entertainment2 {
            get {
                object obj = ResourceManager.GetObject("Entertainment2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Entertainment2_Description {
            get {
                return ResourceManager.GetString("Entertainment2_Description", resourceCulture);
            }
        }
        
        public static string Entertainment2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Entertainment2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Entertainment2_Tags {
            get {
                return ResourceManager.GetString("Entertainment2_Tags", resourceCulture);
            }
        }
        
        public static string Entertainment2_VerticalCategories {
            get {
                return ResourceManager.GetString("Entertainment2_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Factory1 {
            get {
                object obj = ResourceManager.GetObject("Factory1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Factory1_Description {
            get {
                return ResourceManager.GetString("Factory1_Description", resourceCulture);
            }
        }
        
        public static string Factory1_HorizontalCategories {
            get {
                return ResourceManager.GetString("Factory1_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Factory1_Tags {
            get {
                return ResourceManager.GetString("Factory1_Tags", resourceCulture);
            }
        }
        
        public static string Factory1_VerticalCategories {
            get {
                return ResourceManager.GetString("Factory1_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Factory2 {
            get {
                object obj = ResourceManager.GetObject("Factory2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Factory2_Description {
            get {
                return ResourceManager.GetString("Factory2_Description", resourceCulture);
            }
        }
        
        public static string Factory2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Factory2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Factory2_Tags {
            get {
                return ResourceManager.GetString("Factory2_Tags", resourceCulture);
            }
        }
        
        public static string Factory2_VerticalCategories {
            get {
                return ResourceManager.GetString("Factory2_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Fishing {
            get {
                object obj = ResourceManager.GetObject("Fishing", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Fishing_Description {
            get {
                return ResourceManager.GetString("Fishing_Description", resourceCulture);
            }
        }
        
        public static string Fishing_HorizontalCategories {
            get {
                return ResourceManager.GetString("Fishing_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Fishing_Tags {
            get {
                return ResourceManager.GetString("Fishing_Tags", resourceCulture);
            }
        }
        
        public static string Fishing_VerticalCategories {
            get {
                return ResourceManager.GetString("Fishing_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Fishing2 {
            get {
                object obj = ResourceManager.GetObject("Fishing2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Fishing2_Description {
            get {
                return ResourceManager.GetString("Fishing2_Description", resourceCulture);
            }
        }
        
        public static string Fishing2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Fishing2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Fishing2_Tags {
            get {
                return ResourceManager.GetString("Fishing2_Tags", resourceCulture);
            }
        }
        
        public static string Fishing2_VerticalCategories {
            get {
                return ResourceManager.GetString("Fishing2_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Flag {
            get {
                object obj = ResourceManager.GetObject("Flag", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Flag_Description {
            get {
                return ResourceManager.GetString("Flag_Description", resourceCulture);
            }
        }
        
        public static string Flag_HorizontalCategories {
            get {
                return ResourceManager.GetString("Flag_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Flag_Tags {
            get {
                return ResourceManager.GetString("Flag_Tags", resourceCulture);
            }
        }
        
        public static string Flag_VerticalCategories {
            get {
                return ResourceManager.GetString("Flag_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Flamingo {
            get {
                object obj = ResourceManager.GetObject("Flamingo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Flamingo_Description {
            get {
                return ResourceManager.GetString("Flamingo_Description", resourceCulture);
            }
        }
        
        public static string Flamingo_HorizontalCategories {
            get {
                return ResourceManager.GetString("Flamingo_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Flamingo_Tags {
            get {
                return ResourceManager.GetString("Flamingo_Tags", resourceCulture);
            }
        }
        
        public static string Flamingo_VerticalCategories {
            get {
                return ResourceManager.GetString("Flamingo_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Food1 {
            get {
                object obj = ResourceManager.GetObject("Food1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Food1_Description {
            get {
                return ResourceManager.GetString("Food1_Description", resourceCulture);
            }
        }
        
        public static string Food1_HorizontalCategories {
            get {
                return ResourceManager.GetString("Food1_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Food1_Tags {
            get {
                return ResourceManager.GetString("Food1_Tags", resourceCulture);
            }
        }
        
        public static string Food1_VerticalCategories {
            get {
                return ResourceManager.GetString("Food1_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Food2 {
            get {
                object obj = ResourceManager.GetObject("Food2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Food2_Description {
            get {
                return ResourceManager.GetString("Food2_Description", resourceCulture);
            }
        }
        
        public static string Food2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Food2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Food2_Tags {
            get {
                return ResourceManager.GetString("Food2_Tags", resourceCulture);
            }
        }
        
        public static string Food2_VerticalCategories {
            get {
                return ResourceManager.GetString("Food2_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Food3 {
            get {
                object obj = ResourceManager.GetObject("Food3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Food3_Description {
            get {
                return ResourceManager.GetString("Food3_Description", resourceCulture);
            }
        }
        
        public static string Food3_HorizontalCategories {
            get {
                return ResourceManager.GetString("Food3_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Food3_Tags {
            get {
                return ResourceManager.GetString("Food3_Tags", resourceCulture);
            }
        }
        
        public static string Food3_VerticalCategories {
            get {
                return ResourceManager.GetString("Food3_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Food4 {
            get {
                object obj = ResourceManager.GetObject("Food4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Food4_Description {
            get {
                return ResourceManager.GetString("Food4_Description", resourceCulture);
            }
        }
        
        public static string Food4_HorizontalCategories {
            get {
                return ResourceManager.GetString("Food4_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Food4_Tags {
            get {
                return ResourceManager.GetString("Food4_Tags", resourceCulture);
            }
        }
        
        public static string Food4_VerticalCategories {
            get {
                return ResourceManager.GetString("Food4_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Food5 {
            get {
                object obj = ResourceManager.GetObject("Food5", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Food5_Description {
            get {
                return ResourceManager.GetString("Food5_Description", resourceCulture);
            }
        }
        
        public static string Food5_HorizontalCategories {
            get {
                return ResourceManager.GetString("Food5_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Food5_Tags {
            get {
                return ResourceManager.GetString("Food5_Tags", resourceCulture);
            }
        }
        
        public static string Food5_VerticalCategories {
            get {
                return ResourceManager.GetString("Food5_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Food6 {
            get {
                object obj = ResourceManager.GetObject("Food6", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Food6_Description {
            get {
                return ResourceManager.GetString("Food6_Description", resourceCulture);
            }
        }
        
        public static string Food6_HorizontalCategories {
            get {
                return ResourceManager.GetString("Food6_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Food6_Tags {
            get {
                return ResourceManager.GetString("Food6_Tags", resourceCulture);
            }
        }
        
        public static string Food6_VerticalCategories {
            get {
                return ResourceManager.GetString("Food6_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Gender {
            get {
                object obj = ResourceManager.GetObject("Gender", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Gender_Description {
            get {
                return ResourceManager.GetString("Gender_Description", resourceCulture);
            }
        }
        
        public static string Gender_HorizontalCategories {
            get {
                return ResourceManager.GetString("Gender_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Gender_Tags {
            get {
                return ResourceManager.GetString("Gender_Tags", resourceCulture);
            }
        }
        
        public static string Gender_VerticalCategories {
            get {
                return ResourceManager.GetString("Gender_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Gift {
            get {
                object obj = ResourceManager.GetObject("Gift", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Gift_Description {
            get {
                return ResourceManager.GetString("Gift_Description", resourceCulture);
            }
        }
        
        public static string Gift_HorizontalCategories {
            get {
                return ResourceManager.GetString("Gift_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Gift_Tags {
            get {
                return ResourceManager.GetString("Gift_Tags", resourceCulture);
            }
        }
        
        public static string Gift_VerticalCategories {
            get {
                return ResourceManager.GetString("Gift_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Google_Glasses {
            get {
                object obj = ResourceManager.GetObject("Google_Glasses", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Google_Glasses_Description {
            get {
                return ResourceManager.GetString("Google_Glasses_Description", resourceCulture);
            }
        }
        
        public static string Google_Glasses_HorizontalCategories {
            get {
                return ResourceManager.GetString("Google_Glasses_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Google_Glasses_Tags {
            get {
                return ResourceManager.GetString("Google_Glasses_Tags", resourceCulture);
            }
        }
        
        public static string Google_Glasses_VerticalCategories {
            get {
                return ResourceManager.GetString("Google_Glasses_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Grapes {
            get {
                object obj = ResourceManager.GetObject("Grapes", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Grapes_Description {
            get {
                return ResourceManager.GetString("Grapes_Description", resourceCulture);
            }
        }
        
        public static string Grapes_HorizontalCategories {
            get {
                return ResourceManager.GetString("Grapes_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Grapes_Tags {
            get {
                return ResourceManager.GetString("Grapes_Tags", resourceCulture);
            }
        }
        
        public static string Grapes_VerticalCategories {
            get {
                return ResourceManager.GetString("Grapes_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Guitar {
            get {
                object obj = ResourceManager.GetObject("Guitar", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Guitar_Description {
            get {
                return ResourceManager.GetString("Guitar_Description", resourceCulture);
            }
        }
        
        public static string Guitar_HorizontalCategories {
            get {
                return ResourceManager.GetString("Guitar_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Guitar_Tags {
            get {
                return ResourceManager.GetString("Guitar_Tags", resourceCulture);
            }
        }
        
        public static string Guitar_VerticalCategories {
            get {
                return ResourceManager.GetString("Guitar_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Hand {
            get {
                object obj = ResourceManager.GetObject("Hand", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Hand_Description {
            get {
                return ResourceManager.GetString("Hand_Description", resourceCulture);
            }
        }
        
        public static string Hand_HorizontalCategories {
            get {
                return ResourceManager.GetString("Hand_HorizontalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Hand_ok {
            get {
                object obj = ResourceManager.GetObject("Hand_ok", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Hand_ok_Description {
            get {
                return ResourceManager.GetString("Hand_ok_Description", resourceCulture);
            }
        }
        
        public static string Hand_ok_HorizontalCategories {
            get {
                return ResourceManager.GetString("Hand_ok_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Hand_ok_Tags {
            get {
                return ResourceManager.GetString("Hand_ok_Tags", resourceCulture);
            }
        }
        
        public static string Hand_ok_VerticalCategories {
            get {
                return ResourceManager.GetString("Hand_ok_VerticalCategories", resourceCulture);
            }
        }
        
        public static string Hand_Tags {
            get {
                return ResourceManager.GetString("Hand_Tags", resourceCulture);
            }
        }
        
        public static string Hand_VerticalCategories {
            get {
                return ResourceManager.GetString("Hand_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Handicap {
            get {
                object obj = ResourceManager.GetObject("Handicap", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
