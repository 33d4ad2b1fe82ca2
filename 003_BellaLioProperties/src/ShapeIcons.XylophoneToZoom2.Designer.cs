#pragma warning disable 1591

namespace BellaLio.Properties {
    public partial class ShapeIcons {
        
        /// <summary>
        ///   Looks up a localized string similar to Horn,Potion,Magic,Fictional,Item,Fantasy,Fairytales.
        /// </summary>
        public static string Xylophone_Tags {
            get {
                return ResourceManager.GetString("Xylophone_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Music Instrument.
        /// </summary>
        public static string Xylophone_VerticalCategories {
            get {
                return ResourceManager.GetString("Xylophone_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Yin_Yang {
            get {
                object obj = ResourceManager.GetObject("Yin_Yang", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to A shape that has the unique ability to destroy a portal of any creature that passes through it. The closer to the periphery of the shape, the faster that creature will move; the center is the slowest, the periphery is the fastest.
        /// </summary>
        public static string Yin_Yang_Description {
            get {
                return ResourceManager.GetString("Yin_Yang_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Miscellanous.
        /// </summary>
        public static string Yin_Yang_HorizontalCategories {
            get {
                return ResourceManager.GetString("Yin_Yang_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unmovable,Ying,Yang.
        /// </summary>
        public static string Yin_Yang_Tags {
            get {
                return ResourceManager.GetString("Yin_Yang_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Concept.
        /// </summary>
        public static string Yin_Yang_VerticalCategories {
            get {
                return ResourceManager.GetString("Yin_Yang_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Youtube {
            get {
                object obj = ResourceManager.GetObject("Youtube", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A very popular video platform.
        /// </summary>
        public static string Youtube_Description {
            get {
                return ResourceManager.GetString("Youtube_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Technology.
        /// </summary>
        public static string Youtube_HorizontalCategories {
            get {
                return ResourceManager.GetString("Youtube_HorizontalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Video,Media,Website,iPhone,YouTube,Tube,Tubular,Platform,Media,Music,Entertainment,World Wide Web,Like,Social,Web.
        /// </summary>
        public static string Youtube_Tags {
            get {
                return ResourceManager.GetString("Youtube_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Website.
        /// </summary>
        public static string Youtube_VerticalCategories {
            get {
                return ResourceManager.GetString("Youtube_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Zigzag {
            get {
                object obj = ResourceManager.GetObject("Zigzag", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Zigzag_Description {
            get {
                return ResourceManager.GetString("Zigzag_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unusual.
        /// </summary>
        public static string Zigzag_HorizontalCategories {
            get {
                return ResourceManager.GetString("Zigzag_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bolt,Lightning.
        /// </summary>
        public static string Zigzag_Tags {
            get {
                return ResourceManager.GetString("Zigzag_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unusual.
        /// </summary>
        public static string Zigzag_VerticalCategories {
            get {
                return ResourceManager.GetString("Zigzag_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Zoom {
            get {
                object obj = ResourceManager.GetObject("Zoom", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A shapes Visual Image grows or minimizes.
        /// </summary>
        public static string Zoom_Description {
            get {
                return ResourceManager.GetString("Zoom_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Constants.
        /// </summary>
        public static string Zoom_HorizontalCategories {
            get {
                return ResourceManager.GetString("Zoom_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Zoom_in {
            get {
                object obj = ResourceManager.GetObject("Zoom_in", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A positive Zoom constant that increments the value of Zoom at a downward linear function (each iteration is lower than the last).
        /// </summary>
        public static string Zoom_in_Description {
            get {
                return ResourceManager.GetString("Zoom_in_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Constants.
        /// </summary>
        public static string Zoom_in_HorizontalCategories {
            get {
                return ResourceManager.GetString("Zoom_in_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Constant,Algorithm,Math,Decrease,Beyond,Zoom.
        /// </summary>
        public static string Zoom_in_Tags {
            get {
                return ResourceManager.GetString("Zoom_in_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Constant.
        /// </summary>
        public static string Zoom_in_VerticalCategories {
            get {
                return ResourceManager.GetString("Zoom_in_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Zoom_in2 {
            get {
                object obj = ResourceManager.GetObject("Zoom_in2", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Zoom_in2_Description {
            get {
                return ResourceManager.GetString("Zoom_in2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Constants.
        /// </summary>
        public static string Zoom_in2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Zoom_in2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Constant,Algorithm,Math,Decrease,Beyond,Zoom.
        /// </summary>
        public static string Zoom_in2_Tags {
            get {
                return ResourceManager.GetString("Zoom_in2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Constant.
        /// </summary>
        public static string Zoom_in2_VerticalCategories {
            get {
                return ResourceManager.GetString("Zoom_in2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Zoom_out {
            get {
                object obj = ResourceManager.GetObject("Zoom_out", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A negative Zoom constant that decrements the value of Zoom at a downward linear function (each iteration is lower than the last).
        /// </summary>
        public static string Zoom_out_Description {
            get {
                return ResourceManager.GetString("Zoom_out_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Constants.
        /// </summary>
        public static string Zoom_out_HorizontalCategories {
            get {
                return ResourceManager.GetString("Zoom_out_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Constant,Algorithm,Math,Decrease,Beyond,Zoom.
        /// </summary>
        public static string Zoom_out_Tags {
            get {
                return ResourceManager.GetString("Zoom_out_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Constant.
        /// </summary>
        public static string Zoom_out_VerticalCategories {
            get {
                return ResourceManager.GetString("Zoom_out_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Zoom_out2 {
            get {
                object obj = ResourceManager.GetObject("Zoom_out2", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Zoom_out2_Description {
            get {
                return ResourceManager.GetString("Zoom_out2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Constants.
        /// </summary>
        public static string Zoom_out2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Zoom_out2_HorizontalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Constant,Algorithm,Math,Decrease,Beyond,Zoom.
        /// </summary>
        public static string Zoom_out2_Tags {
            get {
                return ResourceManager.GetString("Zoom_out2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Constant.
        /// </summary>
        public static string Zoom_out2_VerticalCategories {
            get {
                return ResourceManager.GetString("Zoom_out2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Constant,Algorithm,Math,Decrease,Beyond,Zoom.
        /// </summary>
        public static string Zoom_Tags {
            get {
                return ResourceManager.GetString("Zoom_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Constant.
        /// </summary>
        public static string Zoom_VerticalCategories {
            get {
                return ResourceManager.GetString("Zoom_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Zoom2 {
            get {
                object obj = ResourceManager.GetObject("Zoom2", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A shapes Visual Image sets an initial zoom offset for layering purposes.
        /// </summary>
        public static string Zoom2_Description {
            get {
                return ResourceManager.GetString("Zoom2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Constants.
        /// </summary>
        public static string Zoom2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Zoom2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Constant,Algorithm,Math,Decrease,Beyond,Zoom,Initial.
        /// </summary>
        public static string Zoom2_Tags {
            get {
                return ResourceManager.GetString("Zoom2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Constant.
        /// </summary>
        public static string Zoom2_VerticalCategories {
            get {
                return ResourceManager.GetString("Zoom2_VerticalCategories", resourceCulture);
            }
        }
    }
}
#pragma warning restore 1591
