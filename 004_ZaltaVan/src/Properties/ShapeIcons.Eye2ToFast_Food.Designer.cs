namespace ZaltaVan.Properties {
    public partial class ShapeIcons {

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string ZALTAVAN_ID_ICONS_Eye2_Tags {
            get {
                return ResourceManager.GetString("ZALTAVAN_ID_ICONS_Eye2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string ZALTAVAN_ID_ICONS_Eye2_VerticalCategories {
            get {
                return ResourceManager.GetString("ZALTAVAN_ID_ICONS_Eye2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap ZALTAVAN_ID_ICONS_Eye3 {
            get {
                object obj = ResourceManager.GetObject("ZALTAVAN_ID_ICONS_Eye3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string ZALTAVAN_ID_ICONS_Eye3_Description {
            get {
                return ResourceManager.GetString("ZALTAVAN_ID_ICONS_Eye3_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string ZALTAVAN_ID_ICONS_Eye3_HorizontalCategories {
            get {
                return ResourceManager.GetString("ZALTAVAN_ID_ICONS_Eye3_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string ZALTAVAN_ID_ICONS_Eye3_Tags {
            get {
                return ResourceManager.GetString("ZALTAVAN_ID_ICONS_Eye3_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string ZALTAVAN_ID_ICONS_Eye3_VerticalCategories {
            get {
                return ResourceManager.GetString("ZALTAVAN_ID_ICONS_Eye3_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap ZALTAVAN_ID_ICONS_Eyedropper {
            get {
                object obj = ResourceManager.GetObject("ZALTAVAN_ID_ICONS_Eyedropper", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string ZALTAVAN_ID_ICONS_Eyedropper_Description {
            get {
                return ResourceManager.GetString("ZALTAVAN_ID_ICONS_Eyedropper_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string ZALTAVAN_ID_ICONS_Eyedropper_HorizontalCategories {
            get {
                return ResourceManager.GetString("ZALTAVAN_ID_ICONS_Eyedropper_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string ZALTAVAN_ID_ICONS_Eyedropper_Tags {
            get {
                return ResourceManager.GetString("ZALTAVAN_ID_ICONS_Eyedropper_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string ZALTAVAN_ID_ICONS_Eyedropper_VerticalCategories {
            get {
                return ResourceManager.GetString("ZALTAVAN_ID_ICONS_Eyedropper_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap ZALTAVAN_ID_ICONS_Eyedropper2 {
            get {
                object obj = ResourceManager.GetObject("ZALTAVAN_ID_ICONS_Eyedropper2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string ZALTAVAN_ID_ICONS_Eyedropper2_Description {
            get {
                return ResourceManager.GetString("ZALTAVAN_ID_ICONS_Eyedropper2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string ZALTAVAN_ID_ICONS_Eyedropper2_HorizontalCategories {
            get {
                return ResourceManager.GetString("ZALTAVAN_ID_ICONS_Eyedropper2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string ZALTAVAN_ID_ICONS_Eyedropper2_Tags {
            get {
                return ResourceManager.GetString("ZALTAVAN_ID_ICONS_Eyedropper2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string ZALTAVAN_ID_ICONS_Eyedropper2_VerticalCategories {
            get {
                return ResourceManager.GetString("ZALTAVAN_ID_ICONS_Eyedropper2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap ZALTAVAN_ID_ICONS_Face {
            get {
                object obj = ResourceManager.GetObject("ZALTAVAN_ID_ICONS_Face", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string ZALTAVAN_ID_ICONS_Face_Description {
            get {
                return ResourceManager.GetString("ZALTAVAN_ID_ICONS_Face_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string ZALTAVAN_ID_ICONS_Face_HorizontalCategories {
            get {
                return ResourceManager.GetString("ZALTAVAN_ID_ICONS_Face_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string ZALTAVAN_ID_ICONS_Face_Tags {
            get {
                return ResourceManager.GetString("ZALTAVAN_ID_ICONS_Face_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string ZALTAVAN_ID_ICONS_Face_VerticalCategories {
            get {
                return ResourceManager.GetString("ZALTAVAN_ID_ICONS_Face_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap ZALTAVAN_ID_ICONS_Face2 {
            get {
                object obj = ResourceManager.GetObject("ZALTAVAN_ID_ICONS_Face2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string ZALTAVAN_ID_ICONS_Face2_Description {
            get {
                return ResourceManager.GetString("ZALTAVAN_ID_ICONS_Face2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string ZALTAVAN_ID_ICONS_Face2_HorizontalCategories {
            get {
                return ResourceManager.GetString("ZALTAVAN_ID_ICONS_Face2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string ZALTAVAN_ID_ICONS_Face2_Tags {
            get {
                return ResourceManager.GetString("ZALTAVAN_ID_ICONS_Face2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string ZALTAVAN_ID_ICONS_Face2_VerticalCategories {
            get {
                return ResourceManager.GetString("ZALTAVAN_ID_ICONS_Face2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap ZALTAVAN_ID_ICONS_Facebook {
            get {
                object obj = ResourceManager.GetObject("ZALTAVAN_ID_ICONS_Facebook", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string ZALTAVAN_ID_ICONS_Facebook_Description {
            get {
                return ResourceManager.GetString("ZALTAVAN_ID_ICONS_Facebook_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap ZALTAVAN_ID_ICONS_Facebook_dislike {
            get {
                object obj = ResourceManager.GetObject("ZALTAVAN_ID_ICONS_Facebook_dislike", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string ZALTAVAN_ID_ICONS_Facebook_dislike_Description {
            get {
                return ResourceManager.GetString("ZALTAVAN_ID_ICONS_Facebook_dislike_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string ZALTAVAN_ID_ICONS_Facebook_dislike_HorizontalCategories {
            get {
                return ResourceManager.GetString("ZALTAVAN_ID_ICONS_Facebook_dislike_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string ZALTAVAN_ID_ICONS_Facebook_dislike_Tags {
            get {
                return ResourceManager.GetString("ZALTAVAN_ID_ICONS_Facebook_dislike_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string ZALTAVAN_ID_ICONS_Facebook_dislike_VerticalCategories {
            get {
                return ResourceManager.GetString("ZALTAVAN_ID_ICONS_Facebook_dislike_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string ZALTAVAN_ID_ICONS_Facebook_HorizontalCategories {
            get {
                return ResourceManager.GetString("ZALTAVAN_ID_ICONS_Facebook_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap ZALTAVAN_ID_ICONS_Facebook_like {
            get {
                object obj = ResourceManager.GetObject("ZALTAVAN_ID_ICONS_Facebook_like", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string ZALTAVAN_ID_ICONS_Facebook_like_Description {
            get {
                return ResourceManager.GetString("ZALTAVAN_ID_ICONS_Facebook_like_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string ZALTAVAN_ID_ICONS_Facebook_like_HorizontalCategories {
            get {
                return ResourceManager.GetString("ZALTAVAN_ID_ICONS_Facebook_like_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string ZALTAVAN_ID_ICONS_Facebook_like_Tags {
            get {
                return ResourceManager.GetString("ZALTAVAN_ID_ICONS_Facebook_like_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string ZALTAVAN_ID_ICONS_Facebook_like_VerticalCategories {
            get {
                return ResourceManager.GetString("ZALTAVAN_ID_ICONS_Facebook_like_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string ZALTAVAN_ID_ICONS_Facebook_Tags {
            get {
                return ResourceManager.GetString("ZALTAVAN_ID_ICONS_Facebook_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string ZALTAVAN_ID_ICONS_Facebook_VerticalCategories {
            get {
                return ResourceManager.GetString("ZALTAVAN_ID_ICONS_Facebook_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap ZALTAVAN_ID_ICONS_Facebook2 {
            get {
                object obj = ResourceManager.GetObject("ZALTAVAN_ID_ICONS_Facebook2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string ZALTAVAN_ID_ICONS_Facebook2_Description {
            get {
                return ResourceManager.GetString("ZALTAVAN_ID_ICONS_Facebook2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string ZALTAVAN_ID_ICONS_Facebook2_HorizontalCategories {
            get {
                return ResourceManager.GetString("ZALTAVAN_ID_ICONS_Facebook2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string ZALTAVAN_ID_ICONS_Facebook2_Tags {
            get {
                return ResourceManager.GetString("ZALTAVAN_ID_ICONS_Facebook2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string ZALTAVAN_ID_ICONS_Facebook2_VerticalCategories {
            get {
                return ResourceManager.GetString("ZALTAVAN_ID_ICONS_Facebook2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap ZALTAVAN_ID_ICONS_Facebook3 {
            get {
                object obj = ResourceManager.GetObject("ZALTAVAN_ID_ICONS_Facebook3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string ZALTAVAN_ID_ICONS_Facebook3_Description {
            get {
                return ResourceManager.GetString("ZALTAVAN_ID_ICONS_Facebook3_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string ZALTAVAN_ID_ICONS_Facebook3_HorizontalCategories {
            get {
                return ResourceManager.GetString("ZALTAVAN_ID_ICONS_Facebook3_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string ZALTAVAN_ID_ICONS_Facebook3_Tags {
            get {
                return ResourceManager.GetString("ZALTAVAN_ID_ICONS_Facebook3_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string ZALTAVAN_ID_ICONS_Facebook3_VerticalCategories {
            get {
                return ResourceManager.GetString("ZALTAVAN_ID_ICONS_Facebook3_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap ZALTAVAN_ID_ICONS_Fact {
            get {
                object obj = ResourceManager.GetObject("ZALTAVAN_ID_ICONS_Fact", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string ZALTAVAN_ID_ICONS_Fact_Description {
            get {
                return ResourceManager.GetString("ZALTAVAN_ID_ICONS_Fact_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string ZALTAVAN_ID_ICONS_Fact_HorizontalCategories {
            get {
                return ResourceManager.GetString("ZALTAVAN_ID_ICONS_Fact_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string ZALTAVAN_ID_ICONS_Fact_Tags {
            get {
                return ResourceManager.GetString("ZALTAVAN_ID_ICONS_Fact_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string ZALTAVAN_ID_ICONS_Fact_VerticalCategories {
            get {
                return ResourceManager.GetString("ZALTAVAN_ID_ICONS_Fact_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap ZALTAVAN_ID_ICONS_Factory {
            get {
                object obj = ResourceManager.GetObject("ZALTAVAN_ID_ICONS_Factory", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string ZALTAVAN_ID_ICONS_Factory_Description {
            get {
                return ResourceManager.GetString("ZALTAVAN_ID_ICONS_Factory_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap ZALTAVAN_ID_ICONS_Factory_Farming {
            get {
                object obj = ResourceManager.GetObject("ZALTAVAN_ID_ICONS_Factory_Farming", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string ZALTAVAN_ID_ICONS_Factory_Farming_Description {
            get {
                return ResourceManager.GetString("ZALTAVAN_ID_ICONS_Factory_Farming_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string ZALTAVAN_ID_ICONS_Factory_Farming_HorizontalCategories {
            get {
                return ResourceManager.GetString("ZALTAVAN_ID_ICONS_Factory_Farming_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string ZALTAVAN_ID_ICONS_Factory_Farming_Tags {
            get {
                return ResourceManager.GetString("ZALTAVAN_ID_ICONS_Factory_Farming_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string ZALTAVAN_ID_ICONS_Factory_Farming_VerticalCategories {
            get {
                return ResourceManager.GetString("ZALTAVAN_ID_ICONS_Factory_Farming_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string ZALTAVAN_ID_ICONS_Factory_HorizontalCategories {
            get {
                return ResourceManager.GetString("ZALTAVAN_ID_ICONS_Factory_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string ZALTAVAN_ID_ICONS_Factory_Tags {
            get {
                return ResourceManager.GetString("ZALTAVAN_ID_ICONS_Factory_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string ZALTAVAN_ID_ICONS_Factory_VerticalCategories {
            get {
                return ResourceManager.GetString("ZALTAVAN_ID_ICONS_Factory_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap ZALTAVAN_ID_ICONS_Factory2 {
            get {
                object obj = ResourceManager.GetObject("ZALTAVAN_ID_ICONS_Factory2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string ZALTAVAN_ID_ICONS_Factory2_Description {
            get {
                return ResourceManager.GetString("ZALTAVAN_ID_ICONS_Factory2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string ZALTAVAN_ID_ICONS_Factory2_HorizontalCategories {
            get {
                return ResourceManager.GetString("ZALTAVAN_ID_ICONS_Factory2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string ZALTAVAN_ID_ICONS_Factory2_Tags {
            get {
                return ResourceManager.GetString("ZALTAVAN_ID_ICONS_Factory2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string ZALTAVAN_ID_ICONS_Factory2_VerticalCategories {
            get {
                return ResourceManager.GetString("ZALTAVAN_ID_ICONS_Factory2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap ZALTAVAN_ID_ICONS_Factory3 {
            get {
                object obj = ResourceManager.GetObject("ZALTAVAN_ID_ICONS_Factory3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string ZALTAVAN_ID_ICONS_Factory3_Description {
            get {
                return ResourceManager.GetString("ZALTAVAN_ID_ICONS_Factory3_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string ZALTAVAN_ID_ICONS_Factory3_HorizontalCategories {
            get {
                return ResourceManager.GetString("ZALTAVAN_ID_ICONS_Factory3_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string ZALTAVAN_ID_ICONS_Factory3_Tags {
            get {
                return ResourceManager.GetString("ZALTAVAN_ID_ICONS_Factory3_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string ZALTAVAN_ID_ICONS_Factory3_VerticalCategories {
            get {
                return ResourceManager.GetString("ZALTAVAN_ID_ICONS_Factory3_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap ZALTAVAN_ID_ICONS_Factory4 {
            get {
                object obj = ResourceManager.GetObject("ZALTAVAN_ID_ICONS_Factory4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string ZALTAVAN_ID_ICONS_Factory4_Description {
            get {
                return ResourceManager.GetString("ZALTAVAN_ID_ICONS_Factory4_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string ZALTAVAN_ID_ICONS_Factory4_HorizontalCategories {
            get {
                return ResourceManager.GetString("ZALTAVAN_ID_ICONS_Factory4_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string ZALTAVAN_ID_ICONS_Factory4_Tags {
            get {
                return ResourceManager.GetString("ZALTAVAN_ID_ICONS_Factory4_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string ZALTAVAN_ID_ICONS_Factory4_VerticalCategories {
            get {
                return ResourceManager.GetString("ZALTAVAN_ID_ICONS_Factory4_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap ZALTAVAN_ID_ICONS_Factory5 {
            get {
                object obj = ResourceManager.GetObject("ZALTAVAN_ID_ICONS_Factory5", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string ZALTAVAN_ID_ICONS_Factory5_Description {
            get {
                return ResourceManager.GetString("ZALTAVAN_ID_ICONS_Factory5_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string ZALTAVAN_ID_ICONS_Factory5_HorizontalCategories {
            get {
                return ResourceManager.GetString("ZALTAVAN_ID_ICONS_Factory5_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string ZALTAVAN_ID_ICONS_Factory5_Tags {
            get {
                return ResourceManager.GetString("ZALTAVAN_ID_ICONS_Factory5_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string ZALTAVAN_ID_ICONS_Factory5_VerticalCategories {
            get {
                return ResourceManager.GetString("ZALTAVAN_ID_ICONS_Factory5_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap ZALTAVAN_ID_ICONS_Factory6 {
            get {
                object obj = ResourceManager.GetObject("ZALTAVAN_ID_ICONS_Factory6", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string ZALTAVAN_ID_ICONS_Factory6_Description {
            get {
                return ResourceManager.GetString("ZALTAVAN_ID_ICONS_Factory6_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string ZALTAVAN_ID_ICONS_Factory6_HorizontalCategories {
            get {
                return ResourceManager.GetString("ZALTAVAN_ID_ICONS_Factory6_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string ZALTAVAN_ID_ICONS_Factory6_Tags {
            get {
                return ResourceManager.GetString("ZALTAVAN_ID_ICONS_Factory6_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string ZALTAVAN_ID_ICONS_Factory6_VerticalCategories {
            get {
                return ResourceManager.GetString("ZALTAVAN_ID_ICONS_Factory6_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap ZALTAVAN_ID_ICONS_Factory7 {
            get {
                object obj = ResourceManager.GetObject("ZALTAVAN_ID_ICONS_Factory7", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string ZALTAVAN_ID_ICONS_Factory7_Description {
            get {
                return ResourceManager.GetString("ZALTAVAN_ID_ICONS_Factory7_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string ZALTAVAN_ID_ICONS_Factory7_HorizontalCategories {
            get {
                return ResourceManager.GetString("ZALTAVAN_ID_ICONS_Factory7_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string ZALTAVAN_ID_ICONS_Factory7_Tags {
            get {
                return ResourceManager.GetString("ZALTAVAN_ID_ICONS_Factory7_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string ZALTAVAN_ID_ICONS_Factory7_VerticalCategories {
            get {
                return ResourceManager.GetString("ZALTAVAN_ID_ICONS_Factory7_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap ZALTAVAN_ID_ICONS_Fair {
            get {
                object obj = ResourceManager.GetObject("ZALTAVAN_ID_ICONS_Fair", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string ZALTAVAN_ID_ICONS_Fair_Description {
            get {
                return ResourceManager.GetString("ZALTAVAN_ID_ICONS_Fair_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string ZALTAVAN_ID_ICONS_Fair_HorizontalCategories {
            get {
                return ResourceManager.GetString("ZALTAVAN_ID_ICONS_Fair_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string ZALTAVAN_ID_ICONS_Fair_Tags {
            get {
                return ResourceManager.GetString("ZALTAVAN_ID_ICONS_Fair_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string ZALTAVAN_ID_ICONS_Fair_VerticalCategories {
            get {
                return ResourceManager.GetString("ZALTAVAN_ID_ICONS_Fair_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap ZALTAVAN_ID_ICONS_Fake_News {
            get {
                object obj = ResourceManager.GetObject("ZALTAVAN_ID_ICONS_Fake_News", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string ZALTAVAN_ID_ICONS_Fake_News_Description {
            get {
                return ResourceManager.GetString("ZALTAVAN_ID_ICONS_Fake_News_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string ZALTAVAN_ID_ICONS_Fake_News_HorizontalCategories {
            get {
                return ResourceManager.GetString("ZALTAVAN_ID_ICONS_Fake_News_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string ZALTAVAN_ID_ICONS_Fake_News_Tags {
            get {
                return ResourceManager.GetString("ZALTAVAN_ID_ICONS_Fake_News_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string ZALTAVAN_ID_ICONS_Fake_News_VerticalCategories {
            get {
                return ResourceManager.GetString("ZALTAVAN_ID_ICONS_Fake_News_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap ZALTAVAN_ID_ICONS_Falling_Objects {
            get {
                object obj = ResourceManager.GetObject("ZALTAVAN_ID_ICONS_Falling_Objects", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string ZALTAVAN_ID_ICONS_Falling_Objects_Description {
            get {
                return ResourceManager.GetString("ZALTAVAN_ID_ICONS_Falling_Objects_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string ZALTAVAN_ID_ICONS_Falling_Objects_HorizontalCategories {
            get {
                return ResourceManager.GetString("ZALTAVAN_ID_ICONS_Falling_Objects_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string ZALTAVAN_ID_ICONS_Falling_Objects_Tags {
            get {
                return ResourceManager.GetString("ZALTAVAN_ID_ICONS_Falling_Objects_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string ZALTAVAN_ID_ICONS_Falling_Objects_VerticalCategories {
            get {
                return ResourceManager.GetString("ZALTAVAN_ID_ICONS_Falling_Objects_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap ZALTAVAN_ID_ICONS_Family {
            get {
                object obj = ResourceManager.GetObject("ZALTAVAN_ID_ICONS_Family", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string ZALTAVAN_ID_ICONS_Family_Description {
            get {
                return ResourceManager.GetString("ZALTAVAN_ID_ICONS_Family_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string ZALTAVAN_ID_ICONS_Family_HorizontalCategories {
            get {
                return ResourceManager.GetString("ZALTAVAN_ID_ICONS_Family_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string ZALTAVAN_ID_ICONS_Family_Tags {
            get {
                return ResourceManager.GetString("ZALTAVAN_ID_ICONS_Family_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string ZALTAVAN_ID_ICONS_Family_VerticalCategories {
            get {
                return ResourceManager.GetString("ZALTAVAN_ID_ICONS_Family_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap ZALTAVAN_ID_ICONS_Family2 {
            get {
                object obj = ResourceManager.GetObject("ZALTAVAN_ID_ICONS_Family2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string ZALTAVAN_ID_ICONS_Family2_Description {
            get {
                return ResourceManager.GetString("ZALTAVAN_ID_ICONS_Family2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string ZALTAVAN_ID_ICONS_Family2_HorizontalCategories {
            get {
                return ResourceManager.GetString("ZALTAVAN_ID_ICONS_Family2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string ZALTAVAN_ID_ICONS_Family2_Tags {
            get {
                return ResourceManager.GetString("ZALTAVAN_ID_ICONS_Family2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string ZALTAVAN_ID_ICONS_Family2_VerticalCategories {
            get {
                return ResourceManager.GetString("ZALTAVAN_ID_ICONS_Family2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap ZALTAVAN_ID_ICONS_Farmer {
            get {
                object obj = ResourceManager.GetObject("ZALTAVAN_ID_ICONS_Farmer", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string ZALTAVAN_ID_ICONS_Farmer_Description {
            get {
                return ResourceManager.GetString("ZALTAVAN_ID_ICONS_Farmer_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string ZALTAVAN_ID_ICONS_Farmer_HorizontalCategories {
            get {
                return ResourceManager.GetString("ZALTAVAN_ID_ICONS_Farmer_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string ZALTAVAN_ID_ICONS_Farmer_Tags {
            get {
                return ResourceManager.GetString("ZALTAVAN_ID_ICONS_Farmer_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string ZALTAVAN_ID_ICONS_Farmer_VerticalCategories {
            get {
                return ResourceManager.GetString("ZALTAVAN_ID_ICONS_Farmer_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap ZALTAVAN_ID_ICONS_Farmer2 {
            get {
                object obj = ResourceManager.GetObject("ZALTAVAN_ID_ICONS_Farmer2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string ZALTAVAN_ID_ICONS_Farmer2_Description {
            get {
                return ResourceManager.GetString("ZALTAVAN_ID_ICONS_Farmer2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string ZALTAVAN_ID_ICONS_Farmer2_HorizontalCategories {
            get {
                return ResourceManager.GetString("ZALTAVAN_ID_ICONS_Farmer2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string ZALTAVAN_ID_ICONS_Farmer2_Tags {
            get {
                return ResourceManager.GetString("ZALTAVAN_ID_ICONS_Farmer2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string ZALTAVAN_ID_ICONS_Farmer2_VerticalCategories {
            get {
                return ResourceManager.GetString("ZALTAVAN_ID_ICONS_Farmer2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap ZALTAVAN_ID_ICONS_Fashion {
            get {
                object obj = ResourceManager.GetObject("ZALTAVAN_ID_ICONS_Fashion", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string ZALTAVAN_ID_ICONS_Fashion_Description {
            get {
                return ResourceManager.GetString("ZALTAVAN_ID_ICONS_Fashion_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string ZALTAVAN_ID_ICONS_Fashion_HorizontalCategories {
            get {
                return ResourceManager.GetString("ZALTAVAN_ID_ICONS_Fashion_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string ZALTAVAN_ID_ICONS_Fashion_Tags {
            get {
                return ResourceManager.GetString("ZALTAVAN_ID_ICONS_Fashion_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string ZALTAVAN_ID_ICONS_Fashion_VerticalCategories {
            get {
                return ResourceManager.GetString("ZALTAVAN_ID_ICONS_Fashion_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap ZALTAVAN_ID_ICONS_Fashion2 {
            get {
                object obj = ResourceManager.GetObject("ZALTAVAN_ID_ICONS_Fashion2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string ZALTAVAN_ID_ICONS_Fashion2_Description {
            get {
                return ResourceManager.GetString("ZALTAVAN_ID_ICONS_Fashion2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string ZALTAVAN_ID_ICONS_Fashion2_HorizontalCategories {
            get {
                return ResourceManager.GetString("ZALTAVAN_ID_ICONS_Fashion2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string ZALTAVAN_ID_ICONS_Fashion2_Tags {
            get {
                return ResourceManager.GetString("ZALTAVAN_ID_ICONS_Fashion2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string ZALTAVAN_ID_ICONS_Fashion2_VerticalCategories {
            get {
                return ResourceManager.GetString("ZALTAVAN_ID_ICONS_Fashion2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap ZALTAVAN_ID_ICONS_Fast_Food {
            get {
                object obj = ResourceManager.GetObject("ZALTAVAN_ID_ICONS_Fast_Food", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
