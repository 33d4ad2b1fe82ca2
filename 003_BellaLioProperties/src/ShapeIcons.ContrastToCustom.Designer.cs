namespace BellaLio.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class ShapeIcons {
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Contrast_HorizontalCategories {
            get {
                return ResourceManager.GetString("Contrast_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Contrast_Tags {
            get {
                return ResourceManager.GetString("Contrast_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Contrast_VerticalCategories {
            get {
                return ResourceManager.GetString("Contrast_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Conversation {
            get {
                object obj = ResourceManager.GetObject("Conversation", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Conversation_Description {
            get {
                return ResourceManager.GetString("Conversation_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Conversation_HorizontalCategories {
            get {
                return ResourceManager.GetString("Conversation_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Conversation_Tags {
            get {
                return ResourceManager.GetString("Conversation_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Conversation_VerticalCategories {
            get {
                return ResourceManager.GetString("Conversation_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Conversation2 {
            get {
                object obj = ResourceManager.GetObject("Conversation2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Conversation2_Description {
            get {
                return ResourceManager.GetString("Conversation2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Conversation2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Conversation2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Conversation2_Tags {
            get {
                return ResourceManager.GetString("Conversation2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Conversation2_VerticalCategories {
            get {
                return ResourceManager.GetString("Conversation2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Conversation3 {
            get {
                object obj = ResourceManager.GetObject("Conversation3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Conversation3_Description {
            get {
                return ResourceManager.GetString("Conversation3_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Conversation3_HorizontalCategories {
            get {
                return ResourceManager.GetString("Conversation3_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Conversation3_Tags {
            get {
                return ResourceManager.GetString("Conversation3_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Conversation3_VerticalCategories {
            get {
                return ResourceManager.GetString("Conversation3_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Conways_Game_Of_Life {
            get {
                object obj = ResourceManager.GetObject("Conways_Game_Of_Life", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Conways_Game_Of_Life_Description {
            get {
                return ResourceManager.GetString("Conways_Game_Of_Life_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Conways_Game_Of_Life_HorizontalCategories {
            get {
                return ResourceManager.GetString("Conways_Game_Of_Life_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Conways_Game_Of_Life_Tags {
            get {
                return ResourceManager.GetString("Conways_Game_Of_Life_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Conways_Game_Of_Life_VerticalCategories {
            get {
                return ResourceManager.GetString("Conways_Game_Of_Life_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Cooker {
            get {
                object obj = ResourceManager.GetObject("Cooker", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Cooker_Description {
            get {
                return ResourceManager.GetString("Cooker_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Cooker_HorizontalCategories {
            get {
                return ResourceManager.GetString("Cooker_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Cooker_Tags {
            get {
                return ResourceManager.GetString("Cooker_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Cooker_VerticalCategories {
            get {
                return ResourceManager.GetString("Cooker_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Cookie {
            get {
                object obj = ResourceManager.GetObject("Cookie", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Cookie_Description {
            get {
                return ResourceManager.GetString("Cookie_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Cookie_HorizontalCategories {
            get {
                return ResourceManager.GetString("Cookie_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Cookie_Tags {
            get {
                return ResourceManager.GetString("Cookie_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Cookie_VerticalCategories {
            get {
                return ResourceManager.GetString("Cookie_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Copy {
            get {
                object obj = ResourceManager.GetObject("Copy", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Copy_Description {
            get {
                return ResourceManager.GetString("Copy_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Copy_HorizontalCategories {
            get {
                return ResourceManager.GetString("Copy_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Copy_Tags {
            get {
                return ResourceManager.GetString("Copy_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Copy_VerticalCategories {
            get {
                return ResourceManager.GetString("Copy_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Corkscrew {
            get {
                object obj = ResourceManager.GetObject("Corkscrew", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Corkscrew_Description {
            get {
                return ResourceManager.GetString("Corkscrew_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Corkscrew_HorizontalCategories {
            get {
                return ResourceManager.GetString("Corkscrew_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Corkscrew_Tags {
            get {
                return ResourceManager.GetString("Corkscrew_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Corkscrew_VerticalCategories {
            get {
                return ResourceManager.GetString("Corkscrew_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Corn {
            get {
                object obj = ResourceManager.GetObject("Corn", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Corn_Description {
            get {
                return ResourceManager.GetString("Corn_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Corn_HorizontalCategories {
            get {
                return ResourceManager.GetString("Corn_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Corn_Tags {
            get {
                return ResourceManager.GetString("Corn_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Corn_VerticalCategories {
            get {
                return ResourceManager.GetString("Corn_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Countdown {
            get {
                object obj = ResourceManager.GetObject("Countdown", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Countdown_Description {
            get {
                return ResourceManager.GetString("Countdown_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Countdown_HorizontalCategories {
            get {
                return ResourceManager.GetString("Countdown_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Countdown_Tags {
            get {
                return ResourceManager.GetString("Countdown_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Countdown_VerticalCategories {
            get {
                return ResourceManager.GetString("Countdown_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap County_Government {
            get {
                object obj = ResourceManager.GetObject("County_Government", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string County_Government_Description {
            get {
                return ResourceManager.GetString("County_Government_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string County_Government_HorizontalCategories {
            get {
                return ResourceManager.GetString("County_Government_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string County_Government_Tags {
            get {
                return ResourceManager.GetString("County_Government_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string County_Government_VerticalCategories {
            get {
                return ResourceManager.GetString("County_Government_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Couple {
            get {
                object obj = ResourceManager.GetObject("Couple", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Couple_Description {
            get {
                return ResourceManager.GetString("Couple_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Couple_HorizontalCategories {
            get {
                return ResourceManager.GetString("Couple_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Couple_Tags {
            get {
                return ResourceManager.GetString("Couple_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Couple_VerticalCategories {
            get {
                return ResourceManager.GetString("Couple_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Cow {
            get {
                object obj = ResourceManager.GetObject("Cow", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Cow_Description {
            get {
                return ResourceManager.GetString("Cow_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Cow_HorizontalCategories {
            get {
                return ResourceManager.GetString("Cow_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Cow_Tags {
            get {
                return ResourceManager.GetString("Cow_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Cow_VerticalCategories {
            get {
                return ResourceManager.GetString("Cow_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Cow2 {
            get {
                object obj = ResourceManager.GetObject("Cow2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Cow2_Description {
            get {
                return ResourceManager.GetString("Cow2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Cow2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Cow2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Cow2_Tags {
            get {
                return ResourceManager.GetString("Cow2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Cow2_VerticalCategories {
            get {
                return ResourceManager.GetString("Cow2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Crane {
            get {
                object obj = ResourceManager.GetObject("Crane", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Crane_Description {
            get {
                return ResourceManager.GetString("Crane_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Crane_HorizontalCategories {
            get {
                return ResourceManager.GetString("Crane_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Crane_Tags {
            get {
                return ResourceManager.GetString("Crane_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Crane_VerticalCategories {
            get {
                return ResourceManager.GetString("Crane_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Crane2 {
            get {
                object obj = ResourceManager.GetObject("Crane2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Crane2_Description {
            get {
                return ResourceManager.GetString("Crane2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Crane2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Crane2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Crane2_Tags {
            get {
                return ResourceManager.GetString("Crane2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Crane2_VerticalCategories {
            get {
                return ResourceManager.GetString("Crane2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Crane3 {
            get {
                object obj = ResourceManager.GetObject("Crane3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Crane3_Description {
            get {
                return ResourceManager.GetString("Crane3_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Crane3_HorizontalCategories {
            get {
                return ResourceManager.GetString("Crane3_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Crane3_Tags {
            get {
                return ResourceManager.GetString("Crane3_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Crane3_VerticalCategories {
            get {
                return ResourceManager.GetString("Crane3_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Crane4 {
            get {
                object obj = ResourceManager.GetObject("Crane4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Crane4_Description {
            get {
                return ResourceManager.GetString("Crane4_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Crane4_HorizontalCategories {
            get {
                return ResourceManager.GetString("Crane4_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Crane4_Tags {
            get {
                return ResourceManager.GetString("Crane4_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Crane4_VerticalCategories {
            get {
                return ResourceManager.GetString("Crane4_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Crane5 {
            get {
                object obj = ResourceManager.GetObject("Crane5", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Crane5_Description {
            get {
                return ResourceManager.GetString("Crane5_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Crane5_HorizontalCategories {
            get {
                return ResourceManager.GetString("Crane5_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Crane5_Tags {
            get {
                return ResourceManager.GetString("Crane5_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Crane5_VerticalCategories {
            get {
                return ResourceManager.GetString("Crane5_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Credit_card {
            get {
                object obj = ResourceManager.GetObject("Credit_card", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Credit_card_Description {
            get {
                return ResourceManager.GetString("Credit_card_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Credit_card_HorizontalCategories {
            get {
                return ResourceManager.GetString("Credit_card_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Credit_card_Tags {
            get {
                return ResourceManager.GetString("Credit_card_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Credit_card_VerticalCategories {
            get {
                return ResourceManager.GetString("Credit_card_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Credit_card2 {
            get {
                object obj = ResourceManager.GetObject("Credit_card2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Credit_card2_Description {
            get {
                return ResourceManager.GetString("Credit_card2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Credit_card2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Credit_card2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Credit_card2_Tags {
            get {
                return ResourceManager.GetString("Credit_card2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Credit_card2_VerticalCategories {
            get {
                return ResourceManager.GetString("Credit_card2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Credit_card3 {
            get {
                object obj = ResourceManager.GetObject("Credit_card3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Credit_card3_Description {
            get {
                return ResourceManager.GetString("Credit_card3_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Credit_card3_HorizontalCategories {
            get {
                return ResourceManager.GetString("Credit_card3_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Credit_card3_Tags {
            get {
                return ResourceManager.GetString("Credit_card3_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Credit_card3_VerticalCategories {
            get {
                return ResourceManager.GetString("Credit_card3_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Croissant {
            get {
                object obj = ResourceManager.GetObject("Croissant", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Croissant_Description {
            get {
                return ResourceManager.GetString("Croissant_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Croissant_HorizontalCategories {
            get {
                return ResourceManager.GetString("Croissant_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Croissant_Tags {
            get {
                return ResourceManager.GetString("Croissant_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Croissant_VerticalCategories {
            get {
                return ResourceManager.GetString("Croissant_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Crop {
            get {
                object obj = ResourceManager.GetObject("Crop", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Crop_Description {
            get {
                return ResourceManager.GetString("Crop_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Crop_HorizontalCategories {
            get {
                return ResourceManager.GetString("Crop_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Crop_Tags {
            get {
                return ResourceManager.GetString("Crop_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Crop_VerticalCategories {
            get {
                return ResourceManager.GetString("Crop_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Crop2 {
            get {
                object obj = ResourceManager.GetObject("Crop2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Crop2_Description {
            get {
                return ResourceManager.GetString("Crop2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Crop2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Crop2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Crop2_Tags {
            get {
                return ResourceManager.GetString("Crop2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Crop2_VerticalCategories {
            get {
                return ResourceManager.GetString("Crop2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Cross_Platform {
            get {
                object obj = ResourceManager.GetObject("Cross_Platform", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Cross_Platform_Description {
            get {
                return ResourceManager.GetString("Cross_Platform_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Cross_Platform_HorizontalCategories {
            get {
                return ResourceManager.GetString("Cross_Platform_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Cross_Platform_Tags {
            get {
                return ResourceManager.GetString("Cross_Platform_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Cross_Platform_VerticalCategories {
            get {
                return ResourceManager.GetString("Cross_Platform_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Crossroads {
            get {
                object obj = ResourceManager.GetObject("Crossroads", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Crossroads_Description {
            get {
                return ResourceManager.GetString("Crossroads_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Crossroads_HorizontalCategories {
            get {
                return ResourceManager.GetString("Crossroads_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Crossroads_Tags {
            get {
                return ResourceManager.GetString("Crossroads_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Crossroads_VerticalCategories {
            get {
                return ResourceManager.GetString("Crossroads_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Crowdsourcing {
            get {
                object obj = ResourceManager.GetObject("Crowdsourcing", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Crowdsourcing_Description {
            get {
                return ResourceManager.GetString("Crowdsourcing_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Crowdsourcing_HorizontalCategories {
            get {
                return ResourceManager.GetString("Crowdsourcing_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Crowdsourcing_Tags {
            get {
                return ResourceManager.GetString("Crowdsourcing_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Crowdsourcing_VerticalCategories {
            get {
                return ResourceManager.GetString("Crowdsourcing_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Crowdsourcing2 {
            get {
                object obj = ResourceManager.GetObject("Crowdsourcing2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Crowdsourcing2_Description {
            get {
                return ResourceManager.GetString("Crowdsourcing2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Crowdsourcing2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Crowdsourcing2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Crowdsourcing2_Tags {
            get {
                return ResourceManager.GetString("Crowdsourcing2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Crowdsourcing2_VerticalCategories {
            get {
                return ResourceManager.GetString("Crowdsourcing2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Crown {
            get {
                object obj = ResourceManager.GetObject("Crown", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Crown_Description {
            get {
                return ResourceManager.GetString("Crown_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Crown_HorizontalCategories {
            get {
                return ResourceManager.GetString("Crown_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Crown_Tags {
            get {
                return ResourceManager.GetString("Crown_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Crown_VerticalCategories {
            get {
                return ResourceManager.GetString("Crown_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Cruise {
            get {
                object obj = ResourceManager.GetObject("Cruise", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Cruise_Description {
            get {
                return ResourceManager.GetString("Cruise_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Cruise_HorizontalCategories {
            get {
                return ResourceManager.GetString("Cruise_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Cruise_Tags {
            get {
                return ResourceManager.GetString("Cruise_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Cruise_VerticalCategories {
            get {
                return ResourceManager.GetString("Cruise_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Cube {
            get {
                object obj = ResourceManager.GetObject("Cube", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Cube_Description {
            get {
                return ResourceManager.GetString("Cube_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Cube_HorizontalCategories {
            get {
                return ResourceManager.GetString("Cube_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Cube_Tags {
            get {
                return ResourceManager.GetString("Cube_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Cube_VerticalCategories {
            get {
                return ResourceManager.GetString("Cube_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Cup {
            get {
                object obj = ResourceManager.GetObject("Cup", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Cup_Description {
            get {
                return ResourceManager.GetString("Cup_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Cup_HorizontalCategories {
            get {
                return ResourceManager.GetString("Cup_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Cup_Tags {
            get {
                return ResourceManager.GetString("Cup_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Cup_VerticalCategories {
            get {
                return ResourceManager.GetString("Cup_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Cup2 {
            get {
                object obj = ResourceManager.GetObject("Cup2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Cup2_Description {
            get {
                return ResourceManager.GetString("Cup2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Cup2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Cup2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Cup2_Tags {
            get {
                return ResourceManager.GetString("Cup2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Cup2_VerticalCategories {
            get {
                return ResourceManager.GetString("Cup2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Cup3 {
            get {
                object obj = ResourceManager.GetObject("Cup3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Cup3_Description {
            get {
                return ResourceManager.GetString("Cup3_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Cup3_HorizontalCategories {
            get {
                return ResourceManager.GetString("Cup3_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Cup3_Tags {
            get {
                return ResourceManager.GetString("Cup3_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Cup3_VerticalCategories {
            get {
                return ResourceManager.GetString("Cup3_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Cup4 {
            get {
                object obj = ResourceManager.GetObject("Cup4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Cup4_Description {
            get {
                return ResourceManager.GetString("Cup4_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Cup4_HorizontalCategories {
            get {
                return ResourceManager.GetString("Cup4_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Cup4_Tags {
            get {
                return ResourceManager.GetString("Cup4_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Cup4_VerticalCategories {
            get {
                return ResourceManager.GetString("Cup4_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Cupid {
            get {
                object obj = ResourceManager.GetObject("Cupid", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Cupid_Description {
            get {
                return ResourceManager.GetString("Cupid_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Cupid_HorizontalCategories {
            get {
                return ResourceManager.GetString("Cupid_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Cupid_Tags {
            get {
                return ResourceManager.GetString("Cupid_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Cupid_VerticalCategories {
            get {
                return ResourceManager.GetString("Cupid_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Cursor {
            get {
                object obj = ResourceManager.GetObject("Cursor", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Cursor_Description {
            get {
                return ResourceManager.GetString("Cursor_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Cursor_HorizontalCategories {
            get {
                return ResourceManager.GetString("Cursor_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Cursor_Tags {
            get {
                return ResourceManager.GetString("Cursor_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Cursor_VerticalCategories {
            get {
                return ResourceManager.GetString("Cursor_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Cursor2 {
            get {
                object obj = ResourceManager.GetObject("Cursor2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Cursor2_Description {
            get {
                return ResourceManager.GetString("Cursor2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Cursor2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Cursor2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Cursor2_Tags {
            get {
                return ResourceManager.GetString("Cursor2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Cursor2_VerticalCategories {
            get {
                return ResourceManager.GetString("Cursor2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Custom {
            get {
                object obj = ResourceManager.GetObject("Custom", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Custom_Description {
            get {
                return ResourceManager.GetString("Custom_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Custom_HorizontalCategories {
            get {
                return ResourceManager.GetString("Custom_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Custom_Object {
            get {
                object obj = ResourceManager.GetObject("Custom_Object", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Custom_Object_Description {
            get {
                return ResourceManager.GetString("Custom_Object_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Custom_Object_HorizontalCategories {
            get {
                return ResourceManager.GetString("Custom_Object_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Custom_Object_Tags {
            get {
                return ResourceManager.GetString("Custom_Object_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Custom_Object_VerticalCategories {
            get {
                return ResourceManager.GetString("Custom_Object_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Custom_Tags {
            get {
                return ResourceManager.GetString("Custom_Tags", resourceCulture);
            }
        }
    }
}
