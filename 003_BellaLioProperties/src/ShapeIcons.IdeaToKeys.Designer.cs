namespace BellaLio.Properties {
    public partial class ShapeIcons {
        
        /// <summary>
        ///  Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Idea {
            get {
                object obj = ResourceManager.GetObject("Idea", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Idea_Description {
            get {
                return ResourceManager.GetString("Idea_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Idea_HorizontalCategories {
            get {
                return ResourceManager.GetString("Idea_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Idea_Tags {
            get {
                return ResourceManager.GetString("Idea_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Idea_VerticalCategories {
            get {
                return ResourceManager.GetString("Idea_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Idea2 {
            get {
                object obj = ResourceManager.GetObject("Idea2", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Idea2_Description {
            get {
                return ResourceManager.GetString("Idea2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Idea2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Idea2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Idea2_Tags {
            get {
                return ResourceManager.GetString("Idea2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Idea2_VerticalCategories {
            get {
                return ResourceManager.GetString("Idea2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Identification {
            get {
                object obj = ResourceManager.GetObject("Identification", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Identification_Description {
            get {
                return ResourceManager.GetString("Identification_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Identification_HorizontalCategories {
            get {
                return ResourceManager.GetString("Identification_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Identification_Tags {
            get {
                return ResourceManager.GetString("Identification_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Identification_VerticalCategories {
            get {
                return ResourceManager.GetString("Identification_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Igloo {
            get {
                object obj = ResourceManager.GetObject("Igloo", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Igloo_Description {
            get {
                return ResourceManager.GetString("Igloo_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Igloo_HorizontalCategories {
            get {
                return ResourceManager.GetString("Igloo_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Igloo_Tags {
            get {
                return ResourceManager.GetString("Igloo_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Igloo_VerticalCategories {
            get {
                return ResourceManager.GetString("Igloo_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Image {
            get {
                object obj = ResourceManager.GetObject("Image", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Image_Description {
            get {
                return ResourceManager.GetString("Image_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Image_HorizontalCategories {
            get {
                return ResourceManager.GetString("Image_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Image_Tags {
            get {
                return ResourceManager.GetString("Image_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Image_VerticalCategories {
            get {
                return ResourceManager.GetString("Image_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap In_Storage {
            get {
                object obj = ResourceManager.GetObject("In_Storage", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string In_Storage_Description {
            get {
                return ResourceManager.GetString("In_Storage_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string In_Storage_HorizontalCategories {
            get {
                return ResourceManager.GetString("In_Storage_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string In_Storage_Tags {
            get {
                return ResourceManager.GetString("In_Storage_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string In_Storage_VerticalCategories {
            get {
                return ResourceManager.GetString("In_Storage_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Individual_Responsibility {
            get {
                object obj = ResourceManager.GetObject("Individual_Responsibility", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Individual_Responsibility_Description {
            get {
                return ResourceManager.GetString("Individual_Responsibility_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Individual_Responsibility_HorizontalCategories {
            get {
                return ResourceManager.GetString("Individual_Responsibility_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Individual_Responsibility_Tags {
            get {
                return ResourceManager.GetString("Individual_Responsibility_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Individual_Responsibility_VerticalCategories {
            get {
                return ResourceManager.GetString("Individual_Responsibility_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Industrial_Press {
            get {
                object obj = ResourceManager.GetObject("Industrial_Press", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Industrial_Press_Description {
            get {
                return ResourceManager.GetString("Industrial_Press_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Industrial_Press_HorizontalCategories {
            get {
                return ResourceManager.GetString("Industrial_Press_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Industrial_Press_Tags {
            get {
                return ResourceManager.GetString("Industrial_Press_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Industrial_Press_VerticalCategories {
            get {
                return ResourceManager.GetString("Industrial_Press_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Infinite_Time {
            get {
                object obj = ResourceManager.GetObject("Infinite_Time", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Infinite_Time_Description {
            get {
                return ResourceManager.GetString("Infinite_Time_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Infinite_Time_HorizontalCategories {
            get {
                return ResourceManager.GetString("Infinite_Time_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Infinite_Time_Tags {
            get {
                return ResourceManager.GetString("Infinite_Time_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Infinite_Time_VerticalCategories {
            get {
                return ResourceManager.GetString("Infinite_Time_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Infinity {
            get {
                object obj = ResourceManager.GetObject("Infinity", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Infinity_Description {
            get {
                return ResourceManager.GetString("Infinity_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Infinity_HorizontalCategories {
            get {
                return ResourceManager.GetString("Infinity_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Infinity_Tags {
            get {
                return ResourceManager.GetString("Infinity_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Infinity_VerticalCategories {
            get {
                return ResourceManager.GetString("Infinity_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Information {
            get {
                object obj = ResourceManager.GetObject("Information", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Information_Description {
            get {
                return ResourceManager.GetString("Information_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Information_HorizontalCategories {
            get {
                return ResourceManager.GetString("Information_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Information_Tags {
            get {
                return ResourceManager.GetString("Information_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Information_VerticalCategories {
            get {
                return ResourceManager.GetString("Information_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Information2 {
            get {
                object obj = ResourceManager.GetObject("Information2", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Information2_Description {
            get {
                return ResourceManager.GetString("Information2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Information2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Information2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Information2_Tags {
            get {
                return ResourceManager.GetString("Information2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Information2_VerticalCategories {
            get {
                return ResourceManager.GetString("Information2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Infrastructure {
            get {
                object obj = ResourceManager.GetObject("Infrastructure", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Infrastructure_Description {
            get {
                return ResourceManager.GetString("Infrastructure_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Infrastructure_HorizontalCategories {
            get {
                return ResourceManager.GetString("Infrastructure_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Infrastructure_Tags {
            get {
                return ResourceManager.GetString("Infrastructure_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Infrastructure_VerticalCategories {
            get {
                return ResourceManager.GetString("Infrastructure_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Insight {
            get {
                object obj = ResourceManager.GetObject("Insight", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Insight_Description {
            get {
                return ResourceManager.GetString("Insight_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Insight_HorizontalCategories {
            get {
                return ResourceManager.GetString("Insight_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Insight_Tags {
            get {
                return ResourceManager.GetString("Insight_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Insight_VerticalCategories {
            get {
                return ResourceManager.GetString("Insight_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Instagram {
            get {
                object obj = ResourceManager.GetObject("Instagram", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Instagram_Description {
            get {
                return ResourceManager.GetString("Instagram_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Instagram_HorizontalCategories {
            get {
                return ResourceManager.GetString("Instagram_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Instagram_Tags {
            get {
                return ResourceManager.GetString("Instagram_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Instagram_VerticalCategories {
            get {
                return ResourceManager.GetString("Instagram_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Internal_Medicine {
            get {
                object obj = ResourceManager.GetObject("Internal_Medicine", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Internal_Medicine_Description {
            get {
                return ResourceManager.GetString("Internal_Medicine_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Internal_Medicine_HorizontalCategories {
            get {
                return ResourceManager.GetString("Internal_Medicine_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Internal_Medicine_Tags {
            get {
                return ResourceManager.GetString("Internal_Medicine_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Internal_Medicine_VerticalCategories {
            get {
                return ResourceManager.GetString("Internal_Medicine_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap International_Space_Station {
            get {
                object obj = ResourceManager.GetObject("International_Space_Station", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string International_Space_Station_Description {
            get {
                return ResourceManager.GetString("International_Space_Station_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string International_Space_Station_HorizontalCategories {
            get {
                return ResourceManager.GetString("International_Space_Station_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string International_Space_Station_Tags {
            get {
                return ResourceManager.GetString("International_Space_Station_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string International_Space_Station_VerticalCategories {
            get {
                return ResourceManager.GetString("International_Space_Station_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Internet_Folder {
            get {
                object obj = ResourceManager.GetObject("Internet_Folder", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Internet_Folder_Description {
            get {
                return ResourceManager.GetString("Internet_Folder_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Internet_Folder_HorizontalCategories {
            get {
                return ResourceManager.GetString("Internet_Folder_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Internet_Folder_Tags {
            get {
                return ResourceManager.GetString("Internet_Folder_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Internet_Folder_VerticalCategories {
            get {
                return ResourceManager.GetString("Internet_Folder_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Interstate {
            get {
                object obj = ResourceManager.GetObject("Interstate", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Interstate_Description {
            get {
                return ResourceManager.GetString("Interstate_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Interstate_HorizontalCategories {
            get {
                return ResourceManager.GetString("Interstate_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Interstate_Tags {
            get {
                return ResourceManager.GetString("Interstate_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Interstate_VerticalCategories {
            get {
                return ResourceManager.GetString("Interstate_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap IPhone {
            get {
                object obj = ResourceManager.GetObject("IPhone", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string IPhone_Description {
            get {
                return ResourceManager.GetString("IPhone_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string IPhone_HorizontalCategories {
            get {
                return ResourceManager.GetString("IPhone_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string IPhone_Tags {
            get {
                return ResourceManager.GetString("IPhone_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string IPhone_VerticalCategories {
            get {
                return ResourceManager.GetString("IPhone_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap iPod {
            get {
                object obj = ResourceManager.GetObject("iPod", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string iPod_Description {
            get {
                return ResourceManager.GetString("iPod_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string iPod_HorizontalCategories {
            get {
                return ResourceManager.GetString("iPod_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string iPod_Tags {
            get {
                return ResourceManager.GetString("iPod_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string iPod_VerticalCategories {
            get {
                return ResourceManager.GetString("iPod_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Iron {
            get {
                object obj = ResourceManager.GetObject("Iron", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Iron_Description {
            get {
                return ResourceManager.GetString("Iron_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Iron_HorizontalCategories {
            get {
                return ResourceManager.GetString("Iron_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Iron_Tags {
            get {
                return ResourceManager.GetString("Iron_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Iron_VerticalCategories {
            get {
                return ResourceManager.GetString("Iron_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Islam {
            get {
                object obj = ResourceManager.GetObject("Islam", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Islam_Description {
            get {
                return ResourceManager.GetString("Islam_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Islam_HorizontalCategories {
            get {
                return ResourceManager.GetString("Islam_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Islam_Tags {
            get {
                return ResourceManager.GetString("Islam_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Islam_VerticalCategories {
            get {
                return ResourceManager.GetString("Islam_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Island {
            get {
                object obj = ResourceManager.GetObject("Island", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Island_Description {
            get {
                return ResourceManager.GetString("Island_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Island_HorizontalCategories {
            get {
                return ResourceManager.GetString("Island_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Island_Tags {
            get {
                return ResourceManager.GetString("Island_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Island_VerticalCategories {
            get {
                return ResourceManager.GetString("Island_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap ISS {
            get {
                object obj = ResourceManager.GetObject("ISS", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string ISS_Description {
            get {
                return ResourceManager.GetString("ISS_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string ISS_HorizontalCategories {
            get {
                return ResourceManager.GetString("ISS_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string ISS_Tags {
            get {
                return ResourceManager.GetString("ISS_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string ISS_VerticalCategories {
            get {
                return ResourceManager.GetString("ISS_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Jar {
            get {
                object obj = ResourceManager.GetObject("Jar", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Jar_Description {
            get {
                return ResourceManager.GetString("Jar_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Jar_HorizontalCategories {
            get {
                return ResourceManager.GetString("Jar_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Jar_Tags {
            get {
                return ResourceManager.GetString("Jar_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Jar_VerticalCategories {
            get {
                return ResourceManager.GetString("Jar_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Javelin {
            get {
                object obj = ResourceManager.GetObject("Javelin", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Javelin_Description {
            get {
                return ResourceManager.GetString("Javelin_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Javelin_HorizontalCategories {
            get {
                return ResourceManager.GetString("Javelin_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Javelin_Tags {
            get {
                return ResourceManager.GetString("Javelin_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Javelin_VerticalCategories {
            get {
                return ResourceManager.GetString("Javelin_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Jeep {
            get {
                object obj = ResourceManager.GetObject("Jeep", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Jeep_Description {
            get {
                return ResourceManager.GetString("Jeep_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Jeep_HorizontalCategories {
            get {
                return ResourceManager.GetString("Jeep_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Jeep_Tags {
            get {
                return ResourceManager.GetString("Jeep_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Jeep_VerticalCategories {
            get {
                return ResourceManager.GetString("Jeep_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Judaism {
            get {
                object obj = ResourceManager.GetObject("Judaism", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Judaism_Description {
            get {
                return ResourceManager.GetString("Judaism_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Judaism_HorizontalCategories {
            get {
                return ResourceManager.GetString("Judaism_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Judaism_Tags {
            get {
                return ResourceManager.GetString("Judaism_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Judaism_VerticalCategories {
            get {
                return ResourceManager.GetString("Judaism_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Jump {
            get {
                object obj = ResourceManager.GetObject("Jump", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Jump_Description {
            get {
                return ResourceManager.GetString("Jump_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Jump_HorizontalCategories {
            get {
                return ResourceManager.GetString("Jump_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Jump_Tags {
            get {
                return ResourceManager.GetString("Jump_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Jump_VerticalCategories {
            get {
                return ResourceManager.GetString("Jump_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Justice {
            get {
                object obj = ResourceManager.GetObject("Justice", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Justice_Description {
            get {
                return ResourceManager.GetString("Justice_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Justice_HorizontalCategories {
            get {
                return ResourceManager.GetString("Justice_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Justice_Tags {
            get {
                return ResourceManager.GetString("Justice_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Justice_VerticalCategories {
            get {
                return ResourceManager.GetString("Justice_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Kangaroo {
            get {
                object obj = ResourceManager.GetObject("Kangaroo", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Kangaroo_Description {
            get {
                return ResourceManager.GetString("Kangaroo_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Kangaroo_HorizontalCategories {
            get {
                return ResourceManager.GetString("Kangaroo_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Kangaroo_Tags {
            get {
                return ResourceManager.GetString("Kangaroo_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Kangaroo_VerticalCategories {
            get {
                return ResourceManager.GetString("Kangaroo_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Karate {
            get {
                object obj = ResourceManager.GetObject("Karate", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Karate_Description {
            get {
                return ResourceManager.GetString("Karate_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Karate_HorizontalCategories {
            get {
                return ResourceManager.GetString("Karate_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Karate_Tags {
            get {
                return ResourceManager.GetString("Karate_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Karate_VerticalCategories {
            get {
                return ResourceManager.GetString("Karate_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Key {
            get {
                object obj = ResourceManager.GetObject("Key", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Key_Description {
            get {
                return ResourceManager.GetString("Key_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Key_HorizontalCategories {
            get {
                return ResourceManager.GetString("Key_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Key_people {
            get {
                object obj = ResourceManager.GetObject("Key_people", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Key_people_Description {
            get {
                return ResourceManager.GetString("Key_people_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Key_people_HorizontalCategories {
            get {
                return ResourceManager.GetString("Key_people_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Key_people_Tags {
            get {
                return ResourceManager.GetString("Key_people_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Key_people_VerticalCategories {
            get {
                return ResourceManager.GetString("Key_people_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Key_Tags {
            get {
                return ResourceManager.GetString("Key_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Key_VerticalCategories {
            get {
                return ResourceManager.GetString("Key_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Key2 {
            get {
                object obj = ResourceManager.GetObject("Key2", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Key2_Description {
            get {
                return ResourceManager.GetString("Key2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Key2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Key2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Key2_Tags {
            get {
                return ResourceManager.GetString("Key2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Key2_VerticalCategories {
            get {
                return ResourceManager.GetString("Key2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Key3 {
            get {
                object obj = ResourceManager.GetObject("Key3", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Key3_Description {
            get {
                return ResourceManager.GetString("Key3_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Key3_HorizontalCategories {
            get {
                return ResourceManager.GetString("Key3_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Key3_Tags {
            get {
                return ResourceManager.GetString("Key3_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Key3_VerticalCategories {
            get {
                return ResourceManager.GetString("Key3_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Key4 {
            get {
                object obj = ResourceManager.GetObject("Key4", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Key4_Description {
            get {
                return ResourceManager.GetString("Key4_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Key4_HorizontalCategories {
            get {
                return ResourceManager.GetString("Key4_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Key4_Tags {
            get {
                return ResourceManager.GetString("Key4_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Key4_VerticalCategories {
            get {
                return ResourceManager.GetString("Key4_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Keyboard {
            get {
                object obj = ResourceManager.GetObject("Keyboard", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Keyboard_Description {
            get {
                return ResourceManager.GetString("Keyboard_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Keyboard_HorizontalCategories {
            get {
                return ResourceManager.GetString("Keyboard_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Keyboard_Tags {
            get {
                return ResourceManager.GetString("Keyboard_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Keyboard_VerticalCategories {
            get {
                return ResourceManager.GetString("Keyboard_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Keyboard2 {
            get {
                object obj = ResourceManager.GetObject("Keyboard2", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Keyboard2_Description {
            get {
                return ResourceManager.GetString("Keyboard2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Keyboard2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Keyboard2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Keyboard2_Tags {
            get {
                return ResourceManager.GetString("Keyboard2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Keyboard2_VerticalCategories {
            get {
                return ResourceManager.GetString("Keyboard2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Keyboard3 {
            get {
                object obj = ResourceManager.GetObject("Keyboard3", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Keyboard3_Description {
            get {
                return ResourceManager.GetString("Keyboard3_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Keyboard3_HorizontalCategories {
            get {
                return ResourceManager.GetString("Keyboard3_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Keyboard3_Tags {
            get {
                return ResourceManager.GetString("Keyboard3_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Keyboard3_VerticalCategories {
            get {
                return ResourceManager.GetString("Keyboard3_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Keys {
            get {
                object obj = ResourceManager.GetObject("Keys", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Keys_Description {
            get {
                return ResourceManager.GetString("Keys_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Keys_HorizontalCategories {
            get {
                return ResourceManager.GetString("Keys_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Keys_Tags {
            get {
                return ResourceManager.GetString("Keys_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Keys_VerticalCategories {
            get {
                return ResourceManager.GetString("Keys_VerticalCategories", resourceCulture);
            }
        }
    }
}
