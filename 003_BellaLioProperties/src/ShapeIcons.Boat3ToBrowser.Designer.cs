namespace BellaLio.Properties {
    public partial class ShapeIcons {
        
        /// <summary>
        ///Looks up a localized resource of type System.Drawing.Bitmap.
        ///</summary>
        public static System.Drawing.Bitmap Boat3 {
            get {
                object obj = ResourceManager.GetObject("Boat3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Boat3_Description {
            get {
                return ResourceManager.GetString("Boat3_Description", resourceCulture);
            }
        }
        
        public static string Boat3_HorizontalCategories {
            get {
                return ResourceManager.GetString("Boat3_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Boat3_Tags {
            get {
                return ResourceManager.GetString("Boat3_Tags", resourceCulture);
            }
        }
        
        public static string Boat3_VerticalCategories {
            get {
                return ResourceManager.GetString("Boat3_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///Looks up a localized resource of type System.Drawing.Bitmap.
        ///</summary>
        public static System.Drawing.Bitmap Boiling_flask {
            get {
                object obj = ResourceManager.GetObject("Boiling_flask", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Boiling_flask_Description {
            get {
                return ResourceManager.GetString("Boiling_flask_Description", resourceCulture);
            }
        }
        
        public static string Boiling_flask_HorizontalCategories {
            get {
                return ResourceManager.GetString("Boiling_flask_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Boiling_flask_Tags {
            get {
                return ResourceManager.GetString("Boiling_flask_Tags", resourceCulture);
            }
        }
        
        public static string Boiling_flask_VerticalCategories {
            get {
                return ResourceManager.GetString("Boiling_flask_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///Looks up a localized resource of type System.Drawing.Bitmap.
        ///</summary>
        public static System.Drawing.Bitmap Bolt {
            get {
                object obj = ResourceManager.GetObject("Bolt", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Bolt_Description {
            get {
                return ResourceManager.GetString("Bolt_Description", resourceCulture);
            }
        }
        
        public static string Bolt_HorizontalCategories {
            get {
                return ResourceManager.GetString("Bolt_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Bolt_Tags {
            get {
                return ResourceManager.GetString("Bolt_Tags", resourceCulture);
            }
        }
        
        public static string Bolt_VerticalCategories {
            get {
                return ResourceManager.GetString("Bolt_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///Looks up a localized resource of type System.Drawing.Bitmap.
        ///</summary>
        public static System.Drawing.Bitmap Bolt2 {
            get {
                object obj = ResourceManager.GetObject("Bolt2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Bolt2_Description {
            get {
                return ResourceManager.GetString("Bolt2_Description", resourceCulture);
            }
        }
        
        public static string Bolt2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Bolt2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Bolt2_Tags {
            get {
                return ResourceManager.GetString("Bolt2_Tags", resourceCulture);
            }
        }
        
        public static string Bolt2_VerticalCategories {
            get {
                return ResourceManager.GetString("Bolt2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///Looks up a localized resource of type System.Drawing.Bitmap.
        ///</summary>
        public static System.Drawing.Bitmap Bomb {
            get {
                object obj = ResourceManager.GetObject("Bomb", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Bomb_Description {
            get {
                return ResourceManager.GetString("Bomb_Description", resourceCulture);
            }
        }
        
        public static string Bomb_HorizontalCategories {
            get {
                return ResourceManager.GetString("Bomb_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Bomb_Tags {
            get {
                return ResourceManager.GetString("Bomb_Tags", resourceCulture);
            }
        }
        
        public static string Bomb_VerticalCategories {
            get {
                return ResourceManager.GetString("Bomb_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///Looks up a localized resource of type System.Drawing.Bitmap.
        ///</summary>
        public static System.Drawing.Bitmap Bomber {
            get {
                object obj = ResourceManager.GetObject("Bomber", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Bomber_Description {
            get {
                return ResourceManager.GetString("Bomber_Description", resourceCulture);
            }
        }
        
        public static string Bomber_HorizontalCategories {
            get {
                return ResourceManager.GetString("Bomber_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Bomber_Tags {
            get {
                return ResourceManager.GetString("Bomber_Tags", resourceCulture);
            }
        }
        
        public static string Bomber_VerticalCategories {
            get {
                return ResourceManager.GetString("Bomber_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///Looks up a localized resource of type System.Drawing.Bitmap.
        ///</summary>
        public static System.Drawing.Bitmap Bomber2 {
            get {
                object obj = ResourceManager.GetObject("Bomber2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Bomber2_Description {
            get {
                return ResourceManager.GetString("Bomber2_Description", resourceCulture);
            }
        }
        
        public static string Bomber2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Bomber2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Bomber2_Tags {
            get {
                return ResourceManager.GetString("Bomber2_Tags", resourceCulture);
            }
        }
        
        public static string Bomber2_VerticalCategories {
            get {
                return ResourceManager.GetString("Bomber2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///Looks up a localized resource of type System.Drawing.Bitmap.
        ///</summary>
        public static System.Drawing.Bitmap Book {
            get {
                object obj = ResourceManager.GetObject("Book", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Book_Description {
            get {
                return ResourceManager.GetString("Book_Description", resourceCulture);
            }
        }
        
        public static string Book_HorizontalCategories {
            get {
                return ResourceManager.GetString("Book_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///Looks up a localized resource of type System.Drawing.Bitmap.
        ///</summary>
        public static System.Drawing.Bitmap Book_shelf {
            get {
                object obj = ResourceManager.GetObject("Book_shelf", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Book_shelf_Description {
            get {
                return ResourceManager.GetString("Book_shelf_Description", resourceCulture);
            }
        }
        
        public static string Book_shelf_HorizontalCategories {
            get {
                return ResourceManager.GetString("Book_shelf_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Book_shelf_Tags {
            get {
                return ResourceManager.GetString("Book_shelf_Tags", resourceCulture);
            }
        }
        
        public static string Book_shelf_VerticalCategories {
            get {
                return ResourceManager.GetString("Book_shelf_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///Looks up a localized resource of type System.Drawing.Bitmap.
        ///</summary>
        public static System.Drawing.Bitmap Book_shelf2 {
            get {
                object obj = ResourceManager.GetObject("Book_shelf2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Book_shelf2_Description {
            get {
                return ResourceManager.GetString("Book_shelf2_Description", resourceCulture);
            }
        }
        
        public static string Book_shelf2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Book_shelf2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Book_shelf2_Tags {
            get {
                return ResourceManager.GetString("Book_shelf2_Tags", resourceCulture);
            }
        }
        
        public static string Book_shelf2_VerticalCategories {
            get {
                return ResourceManager.GetString("Book_shelf2_VerticalCategories", resourceCulture);
            }
        }
        
        public static string Book_Tags {
            get {
                return ResourceManager.GetString("Book_Tags", resourceCulture);
            }
        }
        
        public static string Book_VerticalCategories {
            get {
                return ResourceManager.GetString("Book_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///Looks up a localized resource of type System.Drawing.Bitmap.
        ///</summary>
        public static System.Drawing.Bitmap Book2 {
            get {
                object obj = ResourceManager.GetObject("Book2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Book2_Description {
            get {
                return ResourceManager.GetString("Book2_Description", resourceCulture);
            }
        }
        
        public static string Book2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Book2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Book2_Tags {
            get {
                return ResourceManager.GetString("Book2_Tags", resourceCulture);
            }
        }
        
        public static string Book2_VerticalCategories {
            get {
                return ResourceManager.GetString("Book2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///Looks up a localized resource of type System.Drawing.Bitmap.
        ///</summary>
        public static System.Drawing.Bitmap Book3 {
            get {
                object obj = ResourceManager.GetObject("Book3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Book3_Description {
            get {
                return ResourceManager.GetString("Book3_Description", resourceCulture);
            }
        }
        
        public static string Book3_HorizontalCategories {
            get {
                return ResourceManager.GetString("Book3_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Book3_Tags {
            get {
                return ResourceManager.GetString("Book3_Tags", resourceCulture);
            }
        }
        
        public static string Book3_VerticalCategories {
            get {
                return ResourceManager.GetString("Book3_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///Looks up a localized resource of type System.Drawing.Bitmap.
        ///</summary>
        public static System.Drawing.Bitmap Book4 {
            get {
                object obj = ResourceManager.GetObject("Book4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Book4_Description {
            get {
                return ResourceManager.GetString("Book4_Description", resourceCulture);
            }
        }
        
        public static string Book4_HorizontalCategories {
            get {
                return ResourceManager.GetString("Book4_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Book4_Tags {
            get {
                return ResourceManager.GetString("Book4_Tags", resourceCulture);
            }
        }
        
        public static string Book4_VerticalCategories {
            get {
                return ResourceManager.GetString("Book4_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///Looks up a localized resource of type System.Drawing.Bitmap.
        ///</summary>
        public static System.Drawing.Bitmap Book5 {
            get {
                object obj = ResourceManager.GetObject("Book5", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Book5_Description {
            get {
                return ResourceManager.GetString("Book5_Description", resourceCulture);
            }
        }
        
        public static string Book5_HorizontalCategories {
            get {
                return ResourceManager.GetString("Book5_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Book5_Tags {
            get {
                return ResourceManager.GetString("Book5_Tags", resourceCulture);
            }
        }
        
        public static string Book5_VerticalCategories {
            get {
                return ResourceManager.GetString("Book5_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///Looks up a localized resource of type System.Drawing.Bitmap.
        ///</summary>
        public static System.Drawing.Bitmap Book6 {
            get {
                object obj = ResourceManager.GetObject("Book6", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Book6_Description {
            get {
                return ResourceManager.GetString("Book6_Description", resourceCulture);
            }
        }
        
        public static string Book6_HorizontalCategories {
            get {
                return ResourceManager.GetString("Book6_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Book6_Tags {
            get {
                return ResourceManager.GetString("Book6_Tags", resourceCulture);
            }
        }
        
        public static string Book6_VerticalCategories {
            get {
                return ResourceManager.GetString("Book6_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///Looks up a localized resource of type System.Drawing.Bitmap.
        ///</summary>
        public static System.Drawing.Bitmap Book7 {
            get {
                object obj = ResourceManager.GetObject("Book7", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Book7_Description {
            get {
                return ResourceManager.GetString("Book7_Description", resourceCulture);
            }
        }
        
        public static string Book7_HorizontalCategories {
            get {
                return ResourceManager.GetString("Book7_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Book7_Tags {
            get {
                return ResourceManager.GetString("Book7_Tags", resourceCulture);
            }
        }
        
        public static string Book7_VerticalCategories {
            get {
                return ResourceManager.GetString("Book7_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///Looks up a localized resource of type System.Drawing.Bitmap.
        ///</summary>
        public static System.Drawing.Bitmap Book8 {
            get {
                object obj = ResourceManager.GetObject("Book8", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Book8_Description {
            get {
                return ResourceManager.GetString("Book8_Description", resourceCulture);
            }
        }
        
        public static string Book8_HorizontalCategories {
            get {
                return ResourceManager.GetString("Book8_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Book8_Tags {
            get {
                return ResourceManager.GetString("Book8_Tags", resourceCulture);
            }
        }
        
        public static string Book8_VerticalCategories {
            get {
                return ResourceManager.GetString("Book8_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///Looks up a localized resource of type System.Drawing.Bitmap.
        ///</summary>
        public static System.Drawing.Bitmap Booklet {
            get {
                object obj = ResourceManager.GetObject("Booklet", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Booklet_Description {
            get {
                return ResourceManager.GetString("Booklet_Description", resourceCulture);
            }
        }
        
        public static string Booklet_HorizontalCategories {
            get {
                return ResourceManager.GetString("Booklet_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Booklet_Tags {
            get {
                return ResourceManager.GetString("Booklet_Tags", resourceCulture);
            }
        }
        
        public static string Booklet_VerticalCategories {
            get {
                return ResourceManager.GetString("Booklet_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///Looks up a localized resource of type System.Drawing.Bitmap.
        ///</summary>
        public static System.Drawing.Bitmap Bowl_of_rice {
            get {
                object obj = ResourceManager.GetObject("Bowl_of_rice", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Bowl_of_rice_Description {
            get {
                return ResourceManager.GetString("Bowl_of_rice_Description", resourceCulture);
            }
        }
        
        public static string Bowl_of_rice_HorizontalCategories {
            get {
                return ResourceManager.GetString("Bowl_of_rice_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Bowl_of_rice_Tags {
            get {
                return ResourceManager.GetString("Bowl_of_rice_Tags", resourceCulture);
            }
        }
        
        public static string Bowl_of_rice_VerticalCategories {
            get {
                return ResourceManager.GetString("Bowl_of_rice_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///Looks up a localized resource of type System.Drawing.Bitmap.
        ///</summary>
        public static System.Drawing.Bitmap Box {
            get {
                object obj = ResourceManager.GetObject("Box", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Box_Description {
            get {
                return ResourceManager.GetString("Box_Description", resourceCulture);
            }
        }
        
        public static string Box_HorizontalCategories {
            get {
                return ResourceManager.GetString("Box_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Box_Tags {
            get {
                return ResourceManager.GetString("Box_Tags", resourceCulture);
            }
        }
        
        public static string Box_VerticalCategories {
            get {
                return ResourceManager.GetString("Box_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///Looks up a localized resource of type System.Drawing.Bitmap.
        ///</summary>
        public static System.Drawing.Bitmap Box2 {
            get {
                object obj = ResourceManager.GetObject("Box2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Box2_Description {
            get {
                return ResourceManager.GetString("Box2_Description", resourceCulture);
            }
        }
        
        public static string Box2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Box2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Box2_Tags {
            get {
                return ResourceManager.GetString("Box2_Tags", resourceCulture);
            }
        }
        
        public static string Box2_VerticalCategories {
            get {
                return ResourceManager.GetString("Box2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///Looks up a localized resource of type System.Drawing.Bitmap.
        ///</summary>
        public static System.Drawing.Bitmap Boxes {
            get {
                object obj = ResourceManager.GetObject("Boxes", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Boxes_Description {
            get {
                return ResourceManager.GetString("Boxes_Description", resourceCulture);
            }
        }
        
        public static string Boxes_HorizontalCategories {
            get {
                return ResourceManager.GetString("Boxes_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Boxes_Tags {
            get {
                return ResourceManager.GetString("Boxes_Tags", resourceCulture);
            }
        }
        
        public static string Boxes_VerticalCategories {
            get {
                return ResourceManager.GetString("Boxes_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///Looks up a localized resource of type System.Drawing.Bitmap.
        ///</summary>
        public static System.Drawing.Bitmap Brain {
            get {
                object obj = ResourceManager.GetObject("Brain", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Brain_Description {
            get {
                return ResourceManager.GetString("Brain_Description", resourceCulture);
            }
        }
        
        public static string Brain_HorizontalCategories {
            get {
                return ResourceManager.GetString("Brain_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Brain_Tags {
            get {
                return ResourceManager.GetString("Brain_Tags", resourceCulture);
            }
        }
        
        public static string Brain_VerticalCategories {
            get {
                return ResourceManager.GetString("Brain_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///Looks up a localized resource of type System.Drawing.Bitmap.
        ///</summary>
        public static System.Drawing.Bitmap Brain2 {
            get {
                object obj = ResourceManager.GetObject("Brain2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Brain2_Description {
            get {
                return ResourceManager.GetString("Brain2_Description", resourceCulture);
            }
        }
        
        public static string Brain2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Brain2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Brain2_Tags {
            get {
                return ResourceManager.GetString("Brain2_Tags", resourceCulture);
            }
        }
        
        public static string Brain2_VerticalCategories {
            get {
                return ResourceManager.GetString("Brain2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///Looks up a localized resource of type System.Drawing.Bitmap.
        ///</summary>
        public static System.Drawing.Bitmap Brain3 {
            get {
                object obj = ResourceManager.GetObject("Brain3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Brain3_Description {
            get {
                return ResourceManager.GetString("Brain3_Description", resourceCulture);
            }
        }
        
        public static string Brain3_HorizontalCategories {
            get {
                return ResourceManager.GetString("Brain3_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Brain3_Tags {
            get {
                return ResourceManager.GetString("Brain3_Tags", resourceCulture);
            }
        }
        
        public static string Brain3_VerticalCategories {
            get {
                return ResourceManager.GetString("Brain3_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///Looks up a localized resource of type System.Drawing.Bitmap.
        ///</summary>
        public static System.Drawing.Bitmap Brandenburger_Tor {
            get {
                object obj = ResourceManager.GetObject("Brandenburger_Tor", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Brandenburger_Tor_Description {
            get {
                return ResourceManager.GetString("Brandenburger_Tor_Description", resourceCulture);
            }
        }
        
        public static string Brandenburger_Tor_HorizontalCategories {
            get {
                return ResourceManager.GetString("Brandenburger_Tor_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Brandenburger_Tor_Tags {
            get {
                return ResourceManager.GetString("Brandenburger_Tor_Tags", resourceCulture);
            }
        }
        
        public static string Brandenburger_Tor_VerticalCategories {
            get {
                return ResourceManager.GetString("Brandenburger_Tor_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///Looks up a localized resource of type System.Drawing.Bitmap.
        ///</summary>
        public static System.Drawing.Bitmap Bribery {
            get {
                object obj = ResourceManager.GetObject("Bribery", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Bribery_Description {
            get {
                return ResourceManager.GetString("Bribery_Description", resourceCulture);
            }
        }
        
        public static string Bribery_HorizontalCategories {
            get {
                return ResourceManager.GetString("Bribery_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Bribery_Tags {
            get {
                return ResourceManager.GetString("Bribery_Tags", resourceCulture);
            }
        }
        
        public static string Bribery_VerticalCategories {
            get {
                return ResourceManager.GetString("Bribery_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///Looks up a localized resource of type System.Drawing.Bitmap.
        ///</summary>
        public static System.Drawing.Bitmap Bridge {
            get {
                object obj = ResourceManager.GetObject("Bridge", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Bridge_Description {
            get {
                return ResourceManager.GetString("Bridge_Description", resourceCulture);
            }
        }
        
        public static string Bridge_HorizontalCategories {
            get {
                return ResourceManager.GetString("Bridge_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Bridge_Tags {
            get {
                return ResourceManager.GetString("Bridge_Tags", resourceCulture);
            }
        }
        
        public static string Bridge_VerticalCategories {
            get {
                return ResourceManager.GetString("Bridge_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///Looks up a localized resource of type System.Drawing.Bitmap.
        ///</summary>
        public static System.Drawing.Bitmap Bridge10 {
            get {
                object obj = ResourceManager.GetObject("Bridge10", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Bridge10_Description {
            get {
                return ResourceManager.GetString("Bridge10_Description", resourceCulture);
            }
        }
        
        public static string Bridge10_HorizontalCategories {
            get {
                return ResourceManager.GetString("Bridge10_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Bridge10_Tags {
            get {
                return ResourceManager.GetString("Bridge10_Tags", resourceCulture);
            }
        }
        
        public static string Bridge10_VerticalCategories {
            get {
                return ResourceManager.GetString("Bridge10_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///Looks up a localized resource of type System.Drawing.Bitmap.
        ///</summary>
        public static System.Drawing.Bitmap Bridge2 {
            get {
                object obj = ResourceManager.GetObject("Bridge2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Bridge2_Description {
            get {
                return ResourceManager.GetString("Bridge2_Description", resourceCulture);
            }
        }
        
        public static string Bridge2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Bridge2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Bridge2_Tags {
            get {
                return ResourceManager.GetString("Bridge2_Tags", resourceCulture);
            }
        }
        
        public static string Bridge2_VerticalCategories {
            get {
                return ResourceManager.GetString("Bridge2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///Looks up a localized resource of type System.Drawing.Bitmap.
        ///</summary>
        public static System.Drawing.Bitmap Bridge3 {
            get {
                object obj = ResourceManager.GetObject("Bridge3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Bridge3_Description {
            get {
                return ResourceManager.GetString("Bridge3_Description", resourceCulture);
            }
        }
        
        public static string Bridge3_HorizontalCategories {
            get {
                return ResourceManager.GetString("Bridge3_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Bridge3_Tags {
            get {
                return ResourceManager.GetString("Bridge3_Tags", resourceCulture);
            }
        }
        
        public static string Bridge3_VerticalCategories {
            get {
                return ResourceManager.GetString("Bridge3_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///Looks up a localized resource of type System.Drawing.Bitmap.
        ///</summary>
        public static System.Drawing.Bitmap Bridge4 {
            get {
                object obj = ResourceManager.GetObject("Bridge4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Bridge4_Description {
            get {
                return ResourceManager.GetString("Bridge4_Description", resourceCulture);
            }
        }
        
        public static string Bridge4_HorizontalCategories {
            get {
                return ResourceManager.GetString("Bridge4_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Bridge4_Tags {
            get {
                return ResourceManager.GetString("Bridge4_Tags", resourceCulture);
            }
        }
        
        public static string Bridge4_VerticalCategories {
            get {
                return ResourceManager.GetString("Bridge4_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///Looks up a localized resource of type System.Drawing.Bitmap.
        ///</summary>
        public static System.Drawing.Bitmap Bridge5 {
            get {
                object obj = ResourceManager.GetObject("Bridge5", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Bridge5_Description {
            get {
                return ResourceManager.GetString("Bridge5_Description", resourceCulture);
            }
        }
        
        public static string Bridge5_HorizontalCategories {
            get {
                return ResourceManager.GetString("Bridge5_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Bridge5_Tags {
            get {
                return ResourceManager.GetString("Bridge5_Tags", resourceCulture);
            }
        }
        
        public static string Bridge5_VerticalCategories {
            get {
                return ResourceManager.GetString("Bridge5_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///Looks up a localized resource of type System.Drawing.Bitmap.
        ///</summary>
        public static System.Drawing.Bitmap Bridge6 {
            get {
                object obj = ResourceManager.GetObject("Bridge6", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Bridge6_Description {
            get {
                return ResourceManager.GetString("Bridge6_Description", resourceCulture);
            }
        }
        
        public static string Bridge6_HorizontalCategories {
            get {
                return ResourceManager.GetString("Bridge6_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Bridge6_Tags {
            get {
                return ResourceManager.GetString("Bridge6_Tags", resourceCulture);
            }
        }
        
        public static string Bridge6_VerticalCategories {
            get {
                return ResourceManager.GetString("Bridge6_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///Looks up a localized resource of type System.Drawing.Bitmap.
        ///</summary>
        public static System.Drawing.Bitmap Bridge7 {
            get {
                object obj = ResourceManager.GetObject("Bridge7", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Bridge7_Description {
            get {
                return ResourceManager.GetString("Bridge7_Description", resourceCulture);
            }
        }
        
        public static string Bridge7_HorizontalCategories {
            get {
                return ResourceManager.GetString("Bridge7_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Bridge7_Tags {
            get {
                return ResourceManager.GetString("Bridge7_Tags", resourceCulture);
            }
        }
        
        public static string Bridge7_VerticalCategories {
            get {
                return ResourceManager.GetString("Bridge7_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///Looks up a localized resource of type System.Drawing.Bitmap.
        ///</summary>
        public static System.Drawing.Bitmap Bridge8 {
            get {
                object obj = ResourceManager.GetObject("Bridge8", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Bridge8_Description {
            get {
                return ResourceManager.GetString("Bridge8_Description", resourceCulture);
            }
        }
        
        public static string Bridge8_HorizontalCategories {
            get {
                return ResourceManager.GetString("Bridge8_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Bridge8_Tags {
            get {
                return ResourceManager.GetString("Bridge8_Tags", resourceCulture);
            }
        }
        
        public static string Bridge8_VerticalCategories {
            get {
                return ResourceManager.GetString("Bridge8_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///Looks up a localized resource of type System.Drawing.Bitmap.
        ///</summary>
        public static System.Drawing.Bitmap Bridge9 {
            get {
                object obj = ResourceManager.GetObject("Bridge9", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Bridge9_Description {
            get {
                return ResourceManager.GetString("Bridge9_Description", resourceCulture);
            }
        }
        
        public static string Bridge9_HorizontalCategories {
            get {
                return ResourceManager.GetString("Bridge9_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Bridge9_Tags {
            get {
                return ResourceManager.GetString("Bridge9_Tags", resourceCulture);
            }
        }
        
        public static string Bridge9_VerticalCategories {
            get {
                return ResourceManager.GetString("Bridge9_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///Looks up a localized resource of type System.Drawing.Bitmap.
        ///</summary>
        public static System.Drawing.Bitmap Briefcase {
            get {
                object obj = ResourceManager.GetObject("Briefcase", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Briefcase_Description {
            get {
                return ResourceManager.GetString("Briefcase_Description", resourceCulture);
            }
        }
        
        public static string Briefcase_HorizontalCategories {
            get {
                return ResourceManager.GetString("Briefcase_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Briefcase_Tags {
            get {
                return ResourceManager.GetString("Briefcase_Tags", resourceCulture);
            }
        }
        
        public static string Briefcase_VerticalCategories {
            get {
                return ResourceManager.GetString("Briefcase_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///Looks up a localized resource of type System.Drawing.Bitmap.
        ///</summary>
        public static System.Drawing.Bitmap Briefcase2 {
            get {
                object obj = ResourceManager.GetObject("Briefcase2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Briefcase2_Description {
            get {
                return ResourceManager.GetString("Briefcase2_Description", resourceCulture);
            }
        }
        
        public static string Briefcase2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Briefcase2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Briefcase2_Tags {
            get {
                return ResourceManager.GetString("Briefcase2_Tags", resourceCulture);
            }
        }
        
        public static string Briefcase2_VerticalCategories {
            get {
                return ResourceManager.GetString("Briefcase2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///Looks up a localized resource of type System.Drawing.Bitmap.
        ///</summary>
        public static System.Drawing.Bitmap Brightness {
            get {
                object obj = ResourceManager.GetObject("Brightness", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Brightness_Description {
            get {
                return ResourceManager.GetString("Brightness_Description", resourceCulture);
            }
        }
        
        public static string Brightness_HorizontalCategories {
            get {
                return ResourceManager.GetString("Brightness_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Brightness_Tags {
            get {
                return ResourceManager.GetString("Brightness_Tags", resourceCulture);
            }
        }
        
        public static string Brightness_VerticalCategories {
            get {
                return ResourceManager.GetString("Brightness_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///Looks up a localized resource of type System.Drawing.Bitmap.
        ///</summary>
        public static System.Drawing.Bitmap Broken_heart {
            get {
                object obj = ResourceManager.GetObject("Broken_heart", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Broken_heart_Description {
            get {
                return ResourceManager.GetString("Broken_heart_Description", resourceCulture);
            }
        }
        
        public static string Broken_heart_HorizontalCategories {
            get {
                return ResourceManager.GetString("Broken_heart_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Broken_heart_Tags {
            get {
                return ResourceManager.GetString("Broken_heart_Tags", resourceCulture);
            }
        }
        
        public static string Broken_heart_VerticalCategories {
            get {
                return ResourceManager.GetString("Broken_heart_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///Looks up a localized resource of type System.Drawing.Bitmap.
        ///</summary>
        public static System.Drawing.Bitmap Browser {
            get {
                object obj = ResourceManager.GetObject("Browser", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Browser_Description {
            get {
                return ResourceManager.GetString("Browser_Description", resourceCulture);
            }
        }
    }
}
