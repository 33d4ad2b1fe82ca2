namespace ZaltaVan.Properties {
    
    
    public partial class ShapeIcons {
        
        public static string POWER_USER_ID_ICONS_Boat2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Boat2_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Boat2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Boat2_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Boat3 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Boat3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Boat3_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Boat3_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Boat3_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Boat3_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Boat3_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Boat3_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Boat3_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Boat3_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Bolt {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Bolt", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Bolt_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bolt_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Bolt_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bolt_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Bolt_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bolt_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Bolt_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bolt_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Bolt2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Bolt2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Bolt2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bolt2_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Bolt2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bolt2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Bolt2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bolt2_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Bolt2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bolt2_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Bomb {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Bomb", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Bomb_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bomb_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Bomb_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bomb_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Bomb_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bomb_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Bomb_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bomb_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Bomber {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Bomber", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Bomber_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bomber_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Bomber_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bomber_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Bomber_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bomber_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Bomber_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bomber_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Book {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Book", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Book_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Book_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Book_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Book_HorizontalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Book_shelf {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Book_shelf", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Book_shelf_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Book_shelf_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Book_shelf_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Book_shelf_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Book_shelf_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Book_shelf_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Book_shelf_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Book_shelf_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Book_shelf2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Book_shelf2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Book_shelf2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Book_shelf2_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Book_shelf2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Book_shelf2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Book_shelf2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Book_shelf2_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Book_shelf2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Book_shelf2_VerticalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Book_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Book_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Book_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Book_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Book2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Book2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Book2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Book2_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Book2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Book2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Book2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Book2_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Book2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Book2_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Book3 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Book3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Book3_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Book3_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Book3_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Book3_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Book3_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Book3_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Book3_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Book3_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Book4 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Book4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Book4_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Book4_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Book4_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Book4_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Book4_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Book4_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Book4_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Book4_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Book5 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Book5", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Book5_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Book5_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Book5_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Book5_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Book5_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Book5_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Book5_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Book5_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Book6 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Book6", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Book6_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Book6_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Book6_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Book6_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Book6_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Book6_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Book6_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Book6_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Book7 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Book7", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Book7_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Book7_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Book7_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Book7_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Book7_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Book7_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Book7_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Book7_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Booklet {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Booklet", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Booklet_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Booklet_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Booklet_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Booklet_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Booklet_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Booklet_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Booklet_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Booklet_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Bowl_of_rice {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Bowl_of_rice", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Bowl_of_rice_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bowl_of_rice_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Bowl_of_rice_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bowl_of_rice_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Bowl_of_rice_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bowl_of_rice_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Bowl_of_rice_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bowl_of_rice_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Box {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Box", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Box_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Box_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Box_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Box_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Box_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Box_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Box_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Box_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Box2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Box2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Box2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Box2_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Box2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Box2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Box2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Box2_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Box2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Box2_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Boxes {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Boxes", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Boxes_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Boxes_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Boxes_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Boxes_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Boxes_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Boxes_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Boxes_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Boxes_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Brain {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Brain", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Brain_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Brain_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Brain_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Brain_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Brain_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Brain_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Brain_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Brain_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Brain2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Brain2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Brain2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Brain2_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Brain2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Brain2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Brain2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Brain2_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Brain2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Brain2_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Brandenburger_Tor {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Brandenburger_Tor", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Brandenburger_Tor_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Brandenburger_Tor_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Brandenburger_Tor_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Brandenburger_Tor_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Brandenburger_Tor_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Brandenburger_Tor_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Brandenburger_Tor_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Brandenburger_Tor_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Bribery {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Bribery", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Bribery_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bribery_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Bribery_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bribery_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Bribery_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bribery_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Bribery_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bribery_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Bridge {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Bridge", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Bridge_Damaged {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Bridge_Damaged", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Bridge_Damaged_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bridge_Damaged_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Bridge_Damaged_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bridge_Damaged_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Bridge_Damaged_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bridge_Damaged_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Bridge_Damaged_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bridge_Damaged_VerticalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Bridge_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bridge_Description", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Bridge_Destroyed {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Bridge_Destroyed", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Bridge_Destroyed_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bridge_Destroyed_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Bridge_Destroyed_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bridge_Destroyed_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Bridge_Destroyed_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bridge_Destroyed_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Bridge_Destroyed_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bridge_Destroyed_VerticalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Bridge_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bridge_HorizontalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Bridge_Not_Affected {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Bridge_Not_Affected", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Bridge_Not_Affected_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bridge_Not_Affected_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Bridge_Not_Affected_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bridge_Not_Affected_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Bridge_Not_Affected_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bridge_Not_Affected_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Bridge_Not_Affected_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bridge_Not_Affected_VerticalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Bridge_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bridge_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Bridge_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bridge_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Bridge10 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Bridge10", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Bridge10_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bridge10_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Bridge10_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bridge10_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Bridge10_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bridge10_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Bridge10_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bridge10_VerticalCategories", resourceCulture);
            }
        }
    }
}
