namespace ZaltaVan.Properties
{
    public partial class ShapeIcons {
        
        public static global::System.Drawing.Bitmap POWER_USER_ID_ICONS_Music_Note {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Music_Note", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Music_Note_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Music_Note_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Music_Note_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Music_Note_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Music_Note_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Music_Note_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Music_Note_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Music_Note_VerticalCategories", resourceCulture);
            }
        }
        
        public static global::System.Drawing.Bitmap POWER_USER_ID_ICONS_Music_Note10 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Music_Note10", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Music_Note10_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Music_Note10_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Music_Note10_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Music_Note10_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Music_Note10_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Music_Note10_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Music_Note10_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Music_Note10_VerticalCategories", resourceCulture);
            }
        }
        
        public static global::System.Drawing.Bitmap POWER_USER_ID_ICONS_Music_Note11 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Music_Note11", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Music_Note11_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Music_Note11_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Music_Note11_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Music_Note11_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Music_Note11_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Music_Note11_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Music_Note11_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Music_Note11_VerticalCategories", resourceCulture);
            }
        }
        
        public static global::System.Drawing.Bitmap POWER_USER_ID_ICONS_Music_Note2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Music_Note2", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Music_Note2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Music_Note2_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Music_Note2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Music_Note2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Music_Note2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Music_Note2_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Music_Note2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Music_Note2_VerticalCategories", resourceCulture);
            }
        }
        
        public static global::System.Drawing.Bitmap POWER_USER_ID_ICONS_Music_Note3 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Music_Note3", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Music_Note3_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Music_Note3_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Music_Note3_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Music_Note3_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Music_Note3_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Music_Note3_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Music_Note3_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Music_Note3_VerticalCategories", resourceCulture);
            }
        }
        
        public static global::System.Drawing.Bitmap POWER_USER_ID_ICONS_Music_Note4 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Music_Note4", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Music_Note4_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Music_Note4_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Music_Note4_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Music_Note4_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Music_Note4_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Music_Note4_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Music_Note4_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Music_Note4_VerticalCategories", resourceCulture);
            }
        }
        
        public static global::System.Drawing.Bitmap POWER_USER_ID_ICONS_Music_Note5 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Music_Note5", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Music_Note5_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Music_Note5_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Music_Note5_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Music_Note5_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Music_Note5_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Music_Note5_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Music_Note5_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Music_Note5_VerticalCategories", resourceCulture);
            }
        }
        
        public static global::System.Drawing.Bitmap POWER_USER_ID_ICONS_Music_Note6 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Music_Note6", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Music_Note6_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Music_Note6_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Music_Note6_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Music_Note6_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Music_Note6_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Music_Note6_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Music_Note6_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Music_Note6_VerticalCategories", resourceCulture);
            }
        }
        
        public static global::System.Drawing.Bitmap POWER_USER_ID_ICONS_Music_Note7 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Music_Note7", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Music_Note7_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Music_Note7_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Music_Note7_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Music_Note7_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Music_Note7_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Music_Note7_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Music_Note7_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Music_Note7_VerticalCategories", resourceCulture);
            }
        }
        
        public static global::System.Drawing.Bitmap POWER_USER_ID_ICONS_Music_Note8 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Music_Note8", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Music_Note8_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Music_Note8_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Music_Note8_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Music_Note8_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Music_Note8_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Music_Note8_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Music_Note8_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Music_Note8_VerticalCategories", resourceCulture);
            }
        }
        
        public static global::System.Drawing.Bitmap POWER_USER_ID_ICONS_Music_Note9 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Music_Note9", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Music_Note9_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Music_Note9_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Music_Note9_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Music_Note9_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Music_Note9_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Music_Note9_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Music_Note9_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Music_Note9_VerticalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Music_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Music_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Music_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Music_VerticalCategories", resourceCulture);
            }
        }
        
        public static global::System.Drawing.Bitmap POWER_USER_ID_ICONS_Music2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Music2", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Music2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Music2_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Music2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Music2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Music2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Music2_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Music2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Music2_VerticalCategories", resourceCulture);
            }
        }
        
        public static global::System.Drawing.Bitmap POWER_USER_ID_ICONS_Narrow_Bridge_Ahead {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Narrow_Bridge_Ahead", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Narrow_Bridge_Ahead_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Narrow_Bridge_Ahead_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Narrow_Bridge_Ahead_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Narrow_Bridge_Ahead_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Narrow_Bridge_Ahead_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Narrow_Bridge_Ahead_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Narrow_Bridge_Ahead_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Narrow_Bridge_Ahead_VerticalCategories", resourceCulture);
            }
        }
        
        public static global::System.Drawing.Bitmap POWER_USER_ID_ICONS_Network {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Network", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Network_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Network_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Network_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Network_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Network_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Network_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Network_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Network_VerticalCategories", resourceCulture);
            }
        }
        
        public static global::System.Drawing.Bitmap POWER_USER_ID_ICONS_Network2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Network2", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Network2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Network2_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Network2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Network2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Network2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Network2_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Network2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Network2_VerticalCategories", resourceCulture);
            }
        }
        
        public static global::System.Drawing.Bitmap POWER_USER_ID_ICONS_Network3 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Network3", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Network3_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Network3_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Network3_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Network3_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Network3_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Network3_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Network3_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Network3_VerticalCategories", resourceCulture);
            }
        }
        
        public static global::System.Drawing.Bitmap POWER_USER_ID_ICONS_Network4 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Network4", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Network4_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Network4_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Network4_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Network4_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Network4_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Network4_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Network4_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Network4_VerticalCategories", resourceCulture);
            }
        }
        
        public static global::System.Drawing.Bitmap POWER_USER_ID_ICONS_Newspaper {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Newspaper", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Newspaper_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Newspaper_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Newspaper_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Newspaper_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Newspaper_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Newspaper_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Newspaper_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Newspaper_VerticalCategories", resourceCulture);
            }
        }
        
        public static global::System.Drawing.Bitmap POWER_USER_ID_ICONS_Newspaper2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Newspaper2", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Newspaper2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Newspaper2_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Newspaper2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Newspaper2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Newspaper2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Newspaper2_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Newspaper2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Newspaper2_VerticalCategories", resourceCulture);
            }
        }
        
        public static global::System.Drawing.Bitmap POWER_USER_ID_ICONS_Newspaper3 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Newspaper3", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Newspaper3_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Newspaper3_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Newspaper3_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Newspaper3_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Newspaper3_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Newspaper3_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Newspaper3_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Newspaper3_VerticalCategories", resourceCulture);
            }
        }
        
        public static global::System.Drawing.Bitmap POWER_USER_ID_ICONS_Newspaper4 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Newspaper4", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Newspaper4_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Newspaper4_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Newspaper4_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Newspaper4_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Newspaper4_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Newspaper4_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Newspaper4_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Newspaper4_VerticalCategories", resourceCulture);
            }
        }
        
        public static global::System.Drawing.Bitmap POWER_USER_ID_ICONS_Newspaper5 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Newspaper5", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Newspaper5_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Newspaper5_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Newspaper5_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Newspaper5_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Newspaper5_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Newspaper5_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Newspaper5_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Newspaper5_VerticalCategories", resourceCulture);
            }
        }
        
        public static global::System.Drawing.Bitmap POWER_USER_ID_ICONS_NFC {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_NFC", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_NFC_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_NFC_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_NFC_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_NFC_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_NFC_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_NFC_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_NFC_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_NFC_VerticalCategories", resourceCulture);
            }
        }
        
        public static global::System.Drawing.Bitmap POWER_USER_ID_ICONS_NFC2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_NFC2", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_NFC2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_NFC2_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_NFC2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_NFC2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_NFC2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_NFC2_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_NFC2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_NFC2_VerticalCategories", resourceCulture);
            }
        }
        
        public static global::System.Drawing.Bitmap POWER_USER_ID_ICONS_NGO_Office {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_NGO_Office", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_NGO_Office_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_NGO_Office_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_NGO_Office_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_NGO_Office_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_NGO_Office_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_NGO_Office_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_NGO_Office_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_NGO_Office_VerticalCategories", resourceCulture);
            }
        }
        
        public static global::System.Drawing.Bitmap POWER_USER_ID_ICONS_No_Dogs {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_No_Dogs", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_No_Dogs_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_No_Dogs_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_No_Dogs_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_No_Dogs_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_No_Dogs_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_No_Dogs_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_No_Dogs_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_No_Dogs_VerticalCategories", resourceCulture);
            }
        }
        
        public static global::System.Drawing.Bitmap POWER_USER_ID_ICONS_No_Drink {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_No_Drink", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_No_Drink_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_No_Drink_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_No_Drink_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_No_Drink_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_No_Drink_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_No_Drink_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_No_Drink_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_No_Drink_VerticalCategories", resourceCulture);
            }
        }
        
        public static global::System.Drawing.Bitmap POWER_USER_ID_ICONS_No_entry {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_No_entry", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_No_entry_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_No_entry_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_No_entry_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_No_entry_HorizontalCategories", resourceCulture);
            }
        }
    }
}
