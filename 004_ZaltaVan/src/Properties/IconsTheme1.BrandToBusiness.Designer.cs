namespace ZaltaVan.Properties {
    public partial class IconsTheme1 {

        public static string Brand___Facebook_Tags {
            get {
                return ResourceManager.GetString("Brand___Facebook_Tags", resourceCulture);
            }
        }
        
        public static string Brand___Facebook_VerticalCategories {
            get {
                return ResourceManager.GetString("Brand___Facebook_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Brand___Firefox {
            get {
                object obj = ResourceManager.GetObject("Brand___Firefox", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Brand___Firefox_Description {
            get {
                return ResourceManager.GetString("Brand___Firefox_Description", resourceCulture);
            }
        }
        
        public static string Brand___Firefox_HorizontalCategories {
            get {
                return ResourceManager.GetString("Brand___Firefox_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Brand___Firefox_Tags {
            get {
                return ResourceManager.GetString("Brand___Firefox_Tags", resourceCulture);
            }
        }
        
        public static string Brand___Firefox_VerticalCategories {
            get {
                return ResourceManager.GetString("Brand___Firefox_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Brand___Google {
            get {
                object obj = ResourceManager.GetObject("Brand___Google", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Brand___Google_Description {
            get {
                return ResourceManager.GetString("Brand___Google_Description", resourceCulture);
            }
        }
        
        public static string Brand___Google_HorizontalCategories {
            get {
                return ResourceManager.GetString("Brand___Google_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Brand___Google_Tags {
            get {
                return ResourceManager.GetString("Brand___Google_Tags", resourceCulture);
            }
        }
        
        public static string Brand___Google_VerticalCategories {
            get {
                return ResourceManager.GetString("Brand___Google_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Brand___Internet_Explorer {
            get {
                object obj = ResourceManager.GetObject("Brand___Internet_Explorer", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Brand___Internet_Explorer_Description {
            get {
                return ResourceManager.GetString("Brand___Internet_Explorer_Description", resourceCulture);
            }
        }
        
        public static string Brand___Internet_Explorer_HorizontalCategories {
            get {
                return ResourceManager.GetString("Brand___Internet_Explorer_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Brand___Internet_Explorer_Tags {
            get {
                return ResourceManager.GetString("Brand___Internet_Explorer_Tags", resourceCulture);
            }
        }
        
        public static string Brand___Internet_Explorer_VerticalCategories {
            get {
                return ResourceManager.GetString("Brand___Internet_Explorer_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Brand___Microsoft {
            get {
                object obj = ResourceManager.GetObject("Brand___Microsoft", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Brand___Microsoft_Description {
            get {
                return ResourceManager.GetString("Brand___Microsoft_Description", resourceCulture);
            }
        }
        
        public static string Brand___Microsoft_HorizontalCategories {
            get {
                return ResourceManager.GetString("Brand___Microsoft_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Brand___Microsoft_Tags {
            get {
                return ResourceManager.GetString("Brand___Microsoft_Tags", resourceCulture);
            }
        }
        
        public static string Brand___Microsoft_VerticalCategories {
            get {
                return ResourceManager.GetString("Brand___Microsoft_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Brand___Olympic {
            get {
                object obj = ResourceManager.GetObject("Brand___Olympic", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Brand___Olympic_Description {
            get {
                return ResourceManager.GetString("Brand___Olympic_Description", resourceCulture);
            }
        }
        
        public static string Brand___Olympic_HorizontalCategories {
            get {
                return ResourceManager.GetString("Brand___Olympic_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Brand___Olympic_Tags {
            get {
                return ResourceManager.GetString("Brand___Olympic_Tags", resourceCulture);
            }
        }
        
        public static string Brand___Olympic_VerticalCategories {
            get {
                return ResourceManager.GetString("Brand___Olympic_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Brand___Skype {
            get {
                object obj = ResourceManager.GetObject("Brand___Skype", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Brand___Skype_Description {
            get {
                return ResourceManager.GetString("Brand___Skype_Description", resourceCulture);
            }
        }
        
        public static string Brand___Skype_HorizontalCategories {
            get {
                return ResourceManager.GetString("Brand___Skype_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Brand___Skype_Tags {
            get {
                return ResourceManager.GetString("Brand___Skype_Tags", resourceCulture);
            }
        }
        
        public static string Brand___Skype_VerticalCategories {
            get {
                return ResourceManager.GetString("Brand___Skype_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Brand___Twitter {
            get {
                object obj = ResourceManager.GetObject("Brand___Twitter", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Brand___Twitter_Description {
            get {
                return ResourceManager.GetString("Brand___Twitter_Description", resourceCulture);
            }
        }
        
        public static string Brand___Twitter_HorizontalCategories {
            get {
                return ResourceManager.GetString("Brand___Twitter_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Brand___Twitter_Tags {
            get {
                return ResourceManager.GetString("Brand___Twitter_Tags", resourceCulture);
            }
        }
        
        public static string Brand___Twitter_VerticalCategories {
            get {
                return ResourceManager.GetString("Brand___Twitter_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Brand___Youtube {
            get {
                object obj = ResourceManager.GetObject("Brand___Youtube", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Brand___Youtube_Description {
            get {
                return ResourceManager.GetString("Brand___Youtube_Description", resourceCulture);
            }
        }
        
        public static string Brand___Youtube_HorizontalCategories {
            get {
                return ResourceManager.GetString("Brand___Youtube_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Brand___Youtube_Tags {
            get {
                return ResourceManager.GetString("Brand___Youtube_Tags", resourceCulture);
            }
        }
        
        public static string Brand___Youtube_VerticalCategories {
            get {
                return ResourceManager.GetString("Brand___Youtube_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Building___Ambassy {
            get {
                object obj = ResourceManager.GetObject("Building___Ambassy", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Building___Ambassy_Description {
            get {
                return ResourceManager.GetString("Building___Ambassy_Description", resourceCulture);
            }
        }
        
        public static string Building___Ambassy_HorizontalCategories {
            get {
                return ResourceManager.GetString("Building___Ambassy_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Building___Ambassy_Tags {
            get {
                return ResourceManager.GetString("Building___Ambassy_Tags", resourceCulture);
            }
        }
        
        public static string Building___Ambassy_VerticalCategories {
            get {
                return ResourceManager.GetString("Building___Ambassy_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Building___Headquarter {
            get {
                object obj = ResourceManager.GetObject("Building___Headquarter", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Building___Headquarter_Description {
            get {
                return ResourceManager.GetString("Building___Headquarter_Description", resourceCulture);
            }
        }
        
        public static string Building___Headquarter_HorizontalCategories {
            get {
                return ResourceManager.GetString("Building___Headquarter_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Building___Headquarter_Tags {
            get {
                return ResourceManager.GetString("Building___Headquarter_Tags", resourceCulture);
            }
        }
        
        public static string Building___Headquarter_VerticalCategories {
            get {
                return ResourceManager.GetString("Building___Headquarter_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Building___House {
            get {
                object obj = ResourceManager.GetObject("Building___House", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Building___House_Description {
            get {
                return ResourceManager.GetString("Building___House_Description", resourceCulture);
            }
        }
        
        public static string Building___House_HorizontalCategories {
            get {
                return ResourceManager.GetString("Building___House_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Building___House_Tags {
            get {
                return ResourceManager.GetString("Building___House_Tags", resourceCulture);
            }
        }
        
        public static string Building___House_VerticalCategories {
            get {
                return ResourceManager.GetString("Building___House_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Building___Institution {
            get {
                object obj = ResourceManager.GetObject("Building___Institution", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Building___Institution_Description {
            get {
                return ResourceManager.GetString("Building___Institution_Description", resourceCulture);
            }
        }
        
        public static string Building___Institution_HorizontalCategories {
            get {
                return ResourceManager.GetString("Building___Institution_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Building___Institution_Tags {
            get {
                return ResourceManager.GetString("Building___Institution_Tags", resourceCulture);
            }
        }
        
        public static string Building___Institution_VerticalCategories {
            get {
                return ResourceManager.GetString("Building___Institution_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Building___Institution2 {
            get {
                object obj = ResourceManager.GetObject("Building___Institution2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Building___Institution2_Description {
            get {
                return ResourceManager.GetString("Building___Institution2_Description", resourceCulture);
            }
        }
        
        public static string Building___Institution2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Building___Institution2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Building___Institution2_Tags {
            get {
                return ResourceManager.GetString("Building___Institution2_Tags", resourceCulture);
            }
        }
        
        public static string Building___Institution2_VerticalCategories {
            get {
                return ResourceManager.GetString("Building___Institution2_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Building___NGO {
            get {
                object obj = ResourceManager.GetObject("Building___NGO", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Building___NGO_Description {
            get {
                return ResourceManager.GetString("Building___NGO_Description", resourceCulture);
            }
        }
        
        public static string Building___NGO_HorizontalCategories {
            get {
                return ResourceManager.GetString("Building___NGO_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Building___NGO_Tags {
            get {
                return ResourceManager.GetString("Building___NGO_Tags", resourceCulture);
            }
        }
        
        public static string Building___NGO_VerticalCategories {
            get {
                return ResourceManager.GetString("Building___NGO_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Building___Shop1 {
            get {
                object obj = ResourceManager.GetObject("Building___Shop1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Building___Shop1_Description {
            get {
                return ResourceManager.GetString("Building___Shop1_Description", resourceCulture);
            }
        }
        
        public static string Building___Shop1_HorizontalCategories {
            get {
                return ResourceManager.GetString("Building___Shop1_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Building___Shop1_Tags {
            get {
                return ResourceManager.GetString("Building___Shop1_Tags", resourceCulture);
            }
        }
        
        public static string Building___Shop1_VerticalCategories {
            get {
                return ResourceManager.GetString("Building___Shop1_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Building___Shop2 {
            get {
                object obj = ResourceManager.GetObject("Building___Shop2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Building___Shop2_Description {
            get {
                return ResourceManager.GetString("Building___Shop2_Description", resourceCulture);
            }
        }
        
        public static string Building___Shop2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Building___Shop2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Building___Shop2_Tags {
            get {
                return ResourceManager.GetString("Building___Shop2_Tags", resourceCulture);
            }
        }
        
        public static string Building___Shop2_VerticalCategories {
            get {
                return ResourceManager.GetString("Building___Shop2_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Building___Tower1 {
            get {
                object obj = ResourceManager.GetObject("Building___Tower1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Building___Tower1_Description {
            get {
                return ResourceManager.GetString("Building___Tower1_Description", resourceCulture);
            }
        }
        
        public static string Building___Tower1_HorizontalCategories {
            get {
                return ResourceManager.GetString("Building___Tower1_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Building___Tower1_Tags {
            get {
                return ResourceManager.GetString("Building___Tower1_Tags", resourceCulture);
            }
        }
        
        public static string Building___Tower1_VerticalCategories {
            get {
                return ResourceManager.GetString("Building___Tower1_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Building___Tower2 {
            get {
                object obj = ResourceManager.GetObject("Building___Tower2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Building___Tower2_Description {
            get {
                return ResourceManager.GetString("Building___Tower2_Description", resourceCulture);
            }
        }
        
        public static string Building___Tower2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Building___Tower2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Building___Tower2_Tags {
            get {
                return ResourceManager.GetString("Building___Tower2_Tags", resourceCulture);
            }
        }
        
        public static string Building___Tower2_VerticalCategories {
            get {
                return ResourceManager.GetString("Building___Tower2_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Building___Tower3 {
            get {
                object obj = ResourceManager.GetObject("Building___Tower3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Building___Tower3_Description {
            get {
                return ResourceManager.GetString("Building___Tower3_Description", resourceCulture);
            }
        }
        
        public static string Building___Tower3_HorizontalCategories {
            get {
                return ResourceManager.GetString("Building___Tower3_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Building___Tower3_Tags {
            get {
                return ResourceManager.GetString("Building___Tower3_Tags", resourceCulture);
            }
        }
        
        public static string Building___Tower3_VerticalCategories {
            get {
                return ResourceManager.GetString("Building___Tower3_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Business___Briefcase2 {
            get {
                object obj = ResourceManager.GetObject("Business___Briefcase2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Business___Briefcase2_Description {
            get {
                return ResourceManager.GetString("Business___Briefcase2_Description", resourceCulture);
            }
        }
        
        public static string Business___Briefcase2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Business___Briefcase2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Business___Briefcase2_Tags {
            get {
                return ResourceManager.GetString("Business___Briefcase2_Tags", resourceCulture);
            }
        }
        
        public static string Business___Briefcase2_VerticalCategories {
            get {
                return ResourceManager.GetString("Business___Briefcase2_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Business___Briefcase3 {
            get {
                object obj = ResourceManager.GetObject("Business___Briefcase3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Business___Briefcase3_Description {
            get {
                return ResourceManager.GetString("Business___Briefcase3_Description", resourceCulture);
            }
        }
        
        public static string Business___Briefcase3_HorizontalCategories {
            get {
                return ResourceManager.GetString("Business___Briefcase3_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Business___Briefcase3_Tags {
            get {
                return ResourceManager.GetString("Business___Briefcase3_Tags", resourceCulture);
            }
        }
        
        public static string Business___Briefcase3_VerticalCategories {
            get {
                return ResourceManager.GetString("Business___Briefcase3_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Business___Businessperson1 {
            get {
                object obj = ResourceManager.GetObject("Business___Businessperson1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Business___Businessperson1_Description {
            get {
                return ResourceManager.GetString("Business___Businessperson1_Description", resourceCulture);
            }
        }
        
        public static string Business___Businessperson1_HorizontalCategories {
            get {
                return ResourceManager.GetString("Business___Businessperson1_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Business___Businessperson1_Tags {
            get {
                return ResourceManager.GetString("Business___Businessperson1_Tags", resourceCulture);
            }
        }
        
        public static string Business___Businessperson1_VerticalCategories {
            get {
                return ResourceManager.GetString("Business___Businessperson1_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Business___Businessperson2 {
            get {
                object obj = ResourceManager.GetObject("Business___Businessperson2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Business___Businessperson2_Description {
            get {
                return ResourceManager.GetString("Business___Businessperson2_Description", resourceCulture);
            }
        }
        
        public static string Business___Businessperson2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Business___Businessperson2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Business___Businessperson2_Tags {
            get {
                return ResourceManager.GetString("Business___Businessperson2_Tags", resourceCulture);
            }
        }
        
        public static string Business___Businessperson2_VerticalCategories {
            get {
                return ResourceManager.GetString("Business___Businessperson2_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Business___Businessperson3 {
            get {
                object obj = ResourceManager.GetObject("Business___Businessperson3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Business___Businessperson3_Description {
            get {
                return ResourceManager.GetString("Business___Businessperson3_Description", resourceCulture);
            }
        }
        
        public static string Business___Businessperson3_HorizontalCategories {
            get {
                return ResourceManager.GetString("Business___Businessperson3_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Business___Businessperson3_Tags {
            get {
                return ResourceManager.GetString("Business___Businessperson3_Tags", resourceCulture);
            }
        }
        
        public static string Business___Businessperson3_VerticalCategories {
            get {
                return ResourceManager.GetString("Business___Businessperson3_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Business___Businessperson4 {
            get {
                object obj = ResourceManager.GetObject("Business___Businessperson4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Business___Businessperson4_Description {
            get {
                return ResourceManager.GetString("Business___Businessperson4_Description", resourceCulture);
            }
        }
        
        public static string Business___Businessperson4_HorizontalCategories {
            get {
                return ResourceManager.GetString("Business___Businessperson4_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Business___Businessperson4_Tags {
            get {
                return ResourceManager.GetString("Business___Businessperson4_Tags", resourceCulture);
            }
        }
        
        public static string Business___Businessperson4_VerticalCategories {
            get {
                return ResourceManager.GetString("Business___Businessperson4_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Business___Businessperson5 {
            get {
                object obj = ResourceManager.GetObject("Business___Businessperson5", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Business___Businessperson5_Description {
            get {
                return ResourceManager.GetString("Business___Businessperson5_Description", resourceCulture);
            }
        }
        
        public static string Business___Businessperson5_HorizontalCategories {
            get {
                return ResourceManager.GetString("Business___Businessperson5_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Business___Businessperson5_Tags {
            get {
                return ResourceManager.GetString("Business___Businessperson5_Tags", resourceCulture);
            }
        }
        
        public static string Business___Businessperson5_VerticalCategories {
            get {
                return ResourceManager.GetString("Business___Businessperson5_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Business___Businessperson6 {
            get {
                object obj = ResourceManager.GetObject("Business___Businessperson6", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Business___Businessperson6_Description {
            get {
                return ResourceManager.GetString("Business___Businessperson6_Description", resourceCulture);
            }
        }
        
        public static string Business___Businessperson6_HorizontalCategories {
            get {
                return ResourceManager.GetString("Business___Businessperson6_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Business___Businessperson6_Tags {
            get {
                return ResourceManager.GetString("Business___Businessperson6_Tags", resourceCulture);
            }
        }
        
        public static string Business___Businessperson6_VerticalCategories {
            get {
                return ResourceManager.GetString("Business___Businessperson6_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Business___Businessperson7 {
            get {
                object obj = ResourceManager.GetObject("Business___Businessperson7", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Business___Businessperson7_Description {
            get {
                return ResourceManager.GetString("Business___Businessperson7_Description", resourceCulture);
            }
        }
        
        public static string Business___Businessperson7_HorizontalCategories {
            get {
                return ResourceManager.GetString("Business___Businessperson7_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Business___Businessperson7_Tags {
            get {
                return ResourceManager.GetString("Business___Businessperson7_Tags", resourceCulture);
            }
        }
        
        public static string Business___Businessperson7_VerticalCategories {
            get {
                return ResourceManager.GetString("Business___Businessperson7_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Business___Businessperson8 {
            get {
                object obj = ResourceManager.GetObject("Business___Businessperson8", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Business___Businessperson8_Description {
            get {
                return ResourceManager.GetString("Business___Businessperson8_Description", resourceCulture);
            }
        }
        
        public static string Business___Businessperson8_HorizontalCategories {
            get {
                return ResourceManager.GetString("Business___Businessperson8_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Business___Businessperson8_Tags {
            get {
                return ResourceManager.GetString("Business___Businessperson8_Tags", resourceCulture);
            }
        }
        
        public static string Business___Businessperson8_VerticalCategories {
            get {
                return ResourceManager.GetString("Business___Businessperson8_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Business___Businessperson9 {
            get {
                object obj = ResourceManager.GetObject("Business___Businessperson9", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Business___Businessperson9_Description {
            get {
                return ResourceManager.GetString("Business___Businessperson9_Description", resourceCulture);
            }
        }
        
        public static string Business___Businessperson9_HorizontalCategories {
            get {
                return ResourceManager.GetString("Business___Businessperson9_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Business___Businessperson9_Tags {
            get {
                return ResourceManager.GetString("Business___Businessperson9_Tags", resourceCulture);
            }
        }
        
        public static string Business___Businessperson9_VerticalCategories {
            get {
                return ResourceManager.GetString("Business___Businessperson9_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Business___Competition {
            get {
                object obj = ResourceManager.GetObject("Business___Competition", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Business___Competition_Description {
            get {
                return ResourceManager.GetString("Business___Competition_Description", resourceCulture);
            }
        }
        
        public static string Business___Competition_HorizontalCategories {
            get {
                return ResourceManager.GetString("Business___Competition_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Business___Competition_Tags {
            get {
                return ResourceManager.GetString("Business___Competition_Tags", resourceCulture);
            }
        }
        
        public static string Business___Competition_VerticalCategories {
            get {
                return ResourceManager.GetString("Business___Competition_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Business___Handshake1 {
            get {
                object obj = ResourceManager.GetObject("Business___Handshake1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Business___Handshake1_Description {
            get {
                return ResourceManager.GetString("Business___Handshake1_Description", resourceCulture);
            }
        }
        
        public static string Business___Handshake1_HorizontalCategories {
            get {
                return ResourceManager.GetString("Business___Handshake1_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Business___Handshake1_Tags {
            get {
                return ResourceManager.GetString("Business___Handshake1_Tags", resourceCulture);
            }
        }
        
        public static string Business___Handshake1_VerticalCategories {
            get {
                return ResourceManager.GetString("Business___Handshake1_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Business___Handshake2 {
            get {
                object obj = ResourceManager.GetObject("Business___Handshake2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Business___Handshake2_Description {
            get {
                return ResourceManager.GetString("Business___Handshake2_Description", resourceCulture);
            }
        }
        
        public static string Business___Handshake2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Business___Handshake2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Business___Handshake2_Tags {
            get {
                return ResourceManager.GetString("Business___Handshake2_Tags", resourceCulture);
            }
        }
        
        public static string Business___Handshake2_VerticalCategories {
            get {
                return ResourceManager.GetString("Business___Handshake2_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Business___Handshake3 {
            get {
                object obj = ResourceManager.GetObject("Business___Handshake3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Business___Handshake3_Description {
            get {
                return ResourceManager.GetString("Business___Handshake3_Description", resourceCulture);
            }
        }
        
        public static string Business___Handshake3_HorizontalCategories {
            get {
                return ResourceManager.GetString("Business___Handshake3_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Business___Handshake3_Tags {
            get {
                return ResourceManager.GetString("Business___Handshake3_Tags", resourceCulture);
            }
        }
        
        public static string Business___Handshake3_VerticalCategories {
            get {
                return ResourceManager.GetString("Business___Handshake3_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Business___Handshake4 {
            get {
                object obj = ResourceManager.GetObject("Business___Handshake4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Business___Handshake4_Description {
            get {
                return ResourceManager.GetString("Business___Handshake4_Description", resourceCulture);
            }
        }
        
        public static string Business___Handshake4_HorizontalCategories {
            get {
                return ResourceManager.GetString("Business___Handshake4_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Business___Handshake4_Tags {
            get {
                return ResourceManager.GetString("Business___Handshake4_Tags", resourceCulture);
            }
        }
        
        public static string Business___Handshake4_VerticalCategories {
            get {
                return ResourceManager.GetString("Business___Handshake4_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Business___Meeting {
            get {
                object obj = ResourceManager.GetObject("Business___Meeting", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Business___Meeting_Description {
            get {
                return ResourceManager.GetString("Business___Meeting_Description", resourceCulture);
            }
        }
        
        public static string Business___Meeting_HorizontalCategories {
            get {
                return ResourceManager.GetString("Business___Meeting_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Business___Meeting_Tags {
            get {
                return ResourceManager.GetString("Business___Meeting_Tags", resourceCulture);
            }
        }
        
        public static string Business___Meeting_VerticalCategories {
            get {
                return ResourceManager.GetString("Business___Meeting_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Business___Presentation {
            get {
                object obj = ResourceManager.GetObject("Business___Presentation", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Business___Presentation_Description {
            get {
                return ResourceManager.GetString("Business___Presentation_Description", resourceCulture);
            }
        }
        
        public static string Business___Presentation_HorizontalCategories {
            get {
                return ResourceManager.GetString("Business___Presentation_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Business___Presentation_Tags {
            get {
                return ResourceManager.GetString("Business___Presentation_Tags", resourceCulture);
            }
        }
        
        public static string Business___Presentation_VerticalCategories {
            get {
                return ResourceManager.GetString("Business___Presentation_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Business___Presentation2 {
            get {
                object obj = ResourceManager.GetObject("Business___Presentation2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Business___Presentation2_Description {
            get {
                return ResourceManager.GetString("Business___Presentation2_Description", resourceCulture);
            }
        }
        
        public static string Business___Presentation2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Business___Presentation2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Business___Presentation2_Tags {
            get {
                return ResourceManager.GetString("Business___Presentation2_Tags", resourceCulture);
            }
        }
    }
}
