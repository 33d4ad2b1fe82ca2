namespace ZaltaVan.Properties {
    public partial class ShapeIcons {

        public static string POWER_USER_ID_ICONS_Bull2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bull2_HorizontalCategories", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Bull2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bull2_Tags", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Bull2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bull2_VerticalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Bullet {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("POWER_USER_ID_ICONS_Bullet", resourceCulture)));
            }
        }

        public static string POWER_USER_ID_ICONS_Bullet_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bullet_Description", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Bullet_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bullet_HorizontalCategories", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Bullet_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bullet_Tags", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Bullet_Train {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("POWER_USER_ID_ICONS_Bullet_Train", resourceCulture)));
            }
        }

        public static string POWER_USER_ID_ICONS_Bullet_Train_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bullet_Train_Description", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Bullet_Train_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bullet_Train_HorizontalCategories", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Bullet_Train_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bullet_Train_Tags", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Bullet_Train_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bullet_Train_VerticalCategories", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Bullet_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bullet_VerticalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Bullets {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("POWER_USER_ID_ICONS_Bullets", resourceCulture)));
            }
        }

        public static string POWER_USER_ID_ICONS_Bullets_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bullets_Description", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Bullets_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bullets_HorizontalCategories", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Bullets_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bullets_Tags", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Bullets_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bullets_VerticalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Bullhorn {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("POWER_USER_ID_ICONS_Bullhorn", resourceCulture)));
            }
        }

        public static string POWER_USER_ID_ICONS_Bullhorn_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bullhorn_Description", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Bullhorn_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bullhorn_HorizontalCategories", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Bullhorn_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bullhorn_Tags", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Bullhorn_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bullhorn_VerticalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Buren_Rings {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("POWER_USER_ID_ICONS_Buren_Rings", resourceCulture)));
            }
        }

        public static string POWER_USER_ID_ICONS_Buren_Rings_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Buren_Rings_Description", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Buren_Rings_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Buren_Rings_HorizontalCategories", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Buren_Rings_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Buren_Rings_Tags", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Buren_Rings_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Buren_Rings_VerticalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Burqa {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("POWER_USER_ID_ICONS_Burqa", resourceCulture)));
            }
        }

        public static string POWER_USER_ID_ICONS_Burqa_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Burqa_Description", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Burqa_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Burqa_HorizontalCategories", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Burqa_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Burqa_Tags", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Burqa_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Burqa_VerticalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Bus {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("POWER_USER_ID_ICONS_Bus", resourceCulture)));
            }
        }

        public static string POWER_USER_ID_ICONS_Bus_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bus_Description", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Bus_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bus_HorizontalCategories", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Bus_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bus_Tags", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Bus_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bus_VerticalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Bus2 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("POWER_USER_ID_ICONS_Bus2", resourceCulture)));
            }
        }

        public static string POWER_USER_ID_ICONS_Bus2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bus2_Description", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Bus2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bus2_HorizontalCategories", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Bus2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bus2_Tags", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Bus2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bus2_VerticalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Bus3 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("POWER_USER_ID_ICONS_Bus3", resourceCulture)));
            }
        }

        public static string POWER_USER_ID_ICONS_Bus3_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bus3_Description", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Bus3_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bus3_HorizontalCategories", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Bus3_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bus3_Tags", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Bus3_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bus3_VerticalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Bus4 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("POWER_USER_ID_ICONS_Bus4", resourceCulture)));
            }
        }

        public static string POWER_USER_ID_ICONS_Bus4_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bus4_Description", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Bus4_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bus4_HorizontalCategories", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Bus4_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bus4_Tags", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Bus4_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bus4_VerticalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Bus5 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("POWER_USER_ID_ICONS_Bus5", resourceCulture)));
            }
        }

        public static string POWER_USER_ID_ICONS_Bus5_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bus5_Description", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Bus5_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bus5_HorizontalCategories", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Bus5_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bus5_Tags", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Bus5_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bus5_VerticalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Bus6 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("POWER_USER_ID_ICONS_Bus6", resourceCulture)));
            }
        }

        public static string POWER_USER_ID_ICONS_Bus6_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bus6_Description", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Bus6_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bus6_HorizontalCategories", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Bus6_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bus6_Tags", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Bus6_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bus6_VerticalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Business_Man {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("POWER_USER_ID_ICONS_Business_Man", resourceCulture)));
            }
        }

        public static string POWER_USER_ID_ICONS_Business_Man_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Business_Man_Description", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Business_Man_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Business_Man_HorizontalCategories", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Business_Man_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Business_Man_Tags", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Business_Man_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Business_Man_VerticalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Business_Partnership {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("POWER_USER_ID_ICONS_Business_Partnership", resourceCulture)));
            }
        }

        public static string POWER_USER_ID_ICONS_Business_Partnership_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Business_Partnership_Description", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Business_Partnership_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Business_Partnership_HorizontalCategories", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Business_Partnership_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Business_Partnership_Tags", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Business_Partnership_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Business_Partnership_VerticalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Business_People {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("POWER_USER_ID_ICONS_Business_People", resourceCulture)));
            }
        }

        public static string POWER_USER_ID_ICONS_Business_People_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Business_People_Description", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Business_People_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Business_People_HorizontalCategories", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Business_People_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Business_People_Tags", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Business_People_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Business_People_VerticalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Business_People2 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("POWER_USER_ID_ICONS_Business_People2", resourceCulture)));
            }
        }

        public static string POWER_USER_ID_ICONS_Business_People2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Business_People2_Description", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Business_People2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Business_People2_HorizontalCategories", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Business_People2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Business_People2_Tags", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Business_People2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Business_People2_VerticalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Business_woman {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("POWER_USER_ID_ICONS_Business_woman", resourceCulture)));
            }
        }

        public static string POWER_USER_ID_ICONS_Business_woman_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Business_woman_Description", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Business_woman_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Business_woman_HorizontalCategories", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Business_woman_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Business_woman_Tags", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Business_woman_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Business_woman_VerticalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Businessman {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("POWER_USER_ID_ICONS_Businessman", resourceCulture)));
            }
        }

        public static string POWER_USER_ID_ICONS_Businessman_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Businessman_Description", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Businessman_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Businessman_HorizontalCategories", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Businessman_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Businessman_Tags", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Businessman_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Businessman_VerticalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Businessman2 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("POWER_USER_ID_ICONS_Businessman2", resourceCulture)));
            }
        }

        public static string POWER_USER_ID_ICONS_Businessman2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Businessman2_Description", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Businessman2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Businessman2_HorizontalCategories", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Businessman2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Businessman2_Tags", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Businessman2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Businessman2_VerticalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Butterfly {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("POWER_USER_ID_ICONS_Butterfly", resourceCulture)));
            }
        }

        public static string POWER_USER_ID_ICONS_Butterfly_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Butterfly_Description", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Butterfly_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Butterfly_HorizontalCategories", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Butterfly_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Butterfly_Tags", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Butterfly_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Butterfly_VerticalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Cake {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("POWER_USER_ID_ICONS_Cake", resourceCulture)));
            }
        }

        public static string POWER_USER_ID_ICONS_Cake_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Cake_Description", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Cake_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Cake_HorizontalCategories", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Cake_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Cake_Tags", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Cake_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Cake_VerticalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Cake2 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("POWER_USER_ID_ICONS_Cake2", resourceCulture)));
            }
        }

        public static string POWER_USER_ID_ICONS_Cake2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Cake2_Description", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Cake2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Cake2_HorizontalCategories", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Cake2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Cake2_Tags", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Cake2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Cake2_VerticalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Calculator {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("POWER_USER_ID_ICONS_Calculator", resourceCulture)));
            }
        }

        public static string POWER_USER_ID_ICONS_Calculator_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Calculator_Description", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Calculator_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Calculator_HorizontalCategories", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Calculator_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Calculator_Tags", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Calculator_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Calculator_VerticalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Calculator2 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("POWER_USER_ID_ICONS_Calculator2", resourceCulture)));
            }
        }

        public static string POWER_USER_ID_ICONS_Calculator2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Calculator2_Description", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Calculator2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Calculator2_HorizontalCategories", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Calculator2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Calculator2_Tags", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Calculator2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Calculator2_VerticalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Calculator3 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("POWER_USER_ID_ICONS_Calculator3", resourceCulture)));
            }
        }

        public static string POWER_USER_ID_ICONS_Calculator3_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Calculator3_Description", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Calculator3_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Calculator3_HorizontalCategories", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Calculator3_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Calculator3_Tags", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Calculator3_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Calculator3_VerticalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Calendar {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("POWER_USER_ID_ICONS_Calendar", resourceCulture)));
            }
        }

        public static string POWER_USER_ID_ICONS_Calendar_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Calendar_Description", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Calendar_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Calendar_HorizontalCategories", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Calendar_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Calendar_Tags", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Calendar_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Calendar_VerticalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Calendar2 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("POWER_USER_ID_ICONS_Calendar2", resourceCulture)));
            }
        }

        public static string POWER_USER_ID_ICONS_Calendar2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Calendar2_Description", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Calendar2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Calendar2_HorizontalCategories", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Calendar2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Calendar2_Tags", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Calendar2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Calendar2_VerticalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Calendar3 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("POWER_USER_ID_ICONS_Calendar3", resourceCulture)));
            }
        }

        public static string POWER_USER_ID_ICONS_Calendar3_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Calendar3_Description", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Calendar3_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Calendar3_HorizontalCategories", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Calendar3_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Calendar3_Tags", resourceCulture);
            }
        }
    }
}
