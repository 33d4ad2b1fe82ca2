namespace ZaltaVan.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class ShapeIcons {
        
        
        public static string POWER_USER_ID_ICONS_Community_Building_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Community_Building_VerticalCategories", resourceCulture);
            }
        }
        
        
        public static string POWER_USER_ID_ICONS_Community_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Community_Description", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Community_Gathering {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Community_Gathering", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Community_Gathering_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Community_Gathering_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Community_Gathering_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Community_Gathering_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Community_Gathering_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Community_Gathering_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Community_Gathering_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Community_Gathering_VerticalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Community_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Community_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Community_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Community_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Community_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Community_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Compass {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Compass", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Compass_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Compass_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Compass_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Compass_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Compass_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Compass_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Compass_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Compass_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Compass2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Compass2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Compass2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Compass2_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Compass2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Compass2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Compass2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Compass2_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Compass2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Compass2_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Competition {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Competition", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Competition_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Competition_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Competition_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Competition_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Competition_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Competition_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Competition_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Competition_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Compose {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Compose", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Compose_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Compose_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Compose_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Compose_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Compose_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Compose_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Compose_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Compose_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Computer {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Computer", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Computer_Case {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Computer_Case", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Computer_Case_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Computer_Case_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Computer_Case_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Computer_Case_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Computer_Case_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Computer_Case_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Computer_Case_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Computer_Case_VerticalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Computer_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Computer_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Computer_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Computer_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Computer_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Computer_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Computer_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Computer_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Computer2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Computer2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Computer2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Computer2_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Computer2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Computer2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Computer2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Computer2_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Computer2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Computer2_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Computer3 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Computer3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Computer3_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Computer3_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Computer3_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Computer3_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Computer3_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Computer3_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Computer3_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Computer3_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Computer4 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Computer4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Computer4_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Computer4_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Computer4_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Computer4_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Computer4_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Computer4_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Computer4_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Computer4_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Computer5 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Computer5", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Computer5_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Computer5_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Computer5_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Computer5_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Computer5_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Computer5_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Computer5_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Computer5_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Cone {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Cone", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Cone_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Cone_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Cone_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Cone_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Cone_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Cone_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Cone_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Cone_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Conference {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Conference", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Conference_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Conference_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Conference_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Conference_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Conference_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Conference_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Conference_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Conference_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Conference2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Conference2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Conference2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Conference2_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Conference2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Conference2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Conference2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Conference2_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Conference2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Conference2_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Construction {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Construction", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Construction_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Construction_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Construction_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Construction_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Construction_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Construction_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Construction_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Construction_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Construction2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Construction2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Construction2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Construction2_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Construction2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Construction2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Construction2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Construction2_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Construction2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Construction2_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Contact {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Contact", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Contact__new_ {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Contact__new_", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Contact__new__Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Contact_(new)_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Contact__new__HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Contact_(new)_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Contact__new__Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Contact_(new)_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Contact__new__VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Contact_(new)_VerticalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Contact_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Contact_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Contact_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Contact_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Contact_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Contact_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Contact_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Contact_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Contact2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Contact2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Contact2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Contact2_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Contact2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Contact2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Contact2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Contact2_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Contact2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Contact2_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Contact3 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Contact3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Contact3_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Contact3_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Contact3_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Contact3_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Contact3_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Contact3_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Contact3_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Contact3_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Contact4 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Contact4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Contact4_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Contact4_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Contact4_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Contact4_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Contact4_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Contact4_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Contact4_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Contact4_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Contact5 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Contact5", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Contact5_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Contact5_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Contact5_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Contact5_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Contact5_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Contact5_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Contact5_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Contact5_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Contacts {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Contacts", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Contacts__new_ {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Contacts__new_", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Contacts__new__Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Contacts_(new)_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Contacts__new__HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Contacts_(new)_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Contacts__new__Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Contacts_(new)_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Contacts__new__VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Contacts_(new)_VerticalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Contacts_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Contacts_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Contacts_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Contacts_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Contacts_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Contacts_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Contacts_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Contacts_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Contacts2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Contacts2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Contacts2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Contacts2_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Contacts2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Contacts2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Contacts2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Contacts2_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Contacts2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Contacts2_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Contrast {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Contrast", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Contrast_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Contrast_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Contrast_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Contrast_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Contrast_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Contrast_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Contrast_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Contrast_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Conversation {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Conversation", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Conversation_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Conversation_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Conversation_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Conversation_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Conversation_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Conversation_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Conversation_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Conversation_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Conversation2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Conversation2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Conversation2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Conversation2_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Conversation2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Conversation2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Conversation2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Conversation2_Tags", resourceCulture);
            }
        }
    }
}
