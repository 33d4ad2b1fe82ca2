#pragma warning disable 1591

namespace BellaLio.Properties {
    
    
    public partial class ShapeIcons {
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Man {
            get {
                object obj = ResourceManager.GetObject("Man", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Man_Description {
            get {
                return ResourceManager.GetString("Man_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Man_HorizontalCategories {
            get {
                return ResourceManager.GetString("Man_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Man_on_horse {
            get {
                object obj = ResourceManager.GetObject("Man_on_horse", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Man_on_horse_Description {
            get {
                return ResourceManager.GetString("Man_on_horse_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Man_on_horse_HorizontalCategories {
            get {
                return ResourceManager.GetString("Man_on_horse_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Man_on_horse_Tags {
            get {
                return ResourceManager.GetString("Man_on_horse_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Man_on_horse_VerticalCategories {
            get {
                return ResourceManager.GetString("Man_on_horse_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Man_Tags {
            get {
                return ResourceManager.GetString("Man_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Man_VerticalCategories {
            get {
                return ResourceManager.GetString("Man_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Man10 {
            get {
                object obj = ResourceManager.GetObject("Man10", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Man10_Description {
            get {
                return ResourceManager.GetString("Man10_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Man10_HorizontalCategories {
            get {
                return ResourceManager.GetString("Man10_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Man10_Tags {
            get {
                return ResourceManager.GetString("Man10_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Man10_VerticalCategories {
            get {
                return ResourceManager.GetString("Man10_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Man11 {
            get {
                object obj = ResourceManager.GetObject("Man11", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Man11_Description {
            get {
                return ResourceManager.GetString("Man11_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Man11_HorizontalCategories {
            get {
                return ResourceManager.GetString("Man11_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Man11_Tags {
            get {
                return ResourceManager.GetString("Man11_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Man11_VerticalCategories {
            get {
                return ResourceManager.GetString("Man11_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Man12 {
            get {
                object obj = ResourceManager.GetObject("Man12", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Man12_Description {
            get {
                return ResourceManager.GetString("Man12_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Man12_HorizontalCategories {
            get {
                return ResourceManager.GetString("Man12_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Man12_Tags {
            get {
                return ResourceManager.GetString("Man12_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Man12_VerticalCategories {
            get {
                return ResourceManager.GetString("Man12_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Man13 {
            get {
                object obj = ResourceManager.GetObject("Man13", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Man13_Description {
            get {
                return ResourceManager.GetString("Man13_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Man13_HorizontalCategories {
            get {
                return ResourceManager.GetString("Man13_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Man13_Tags {
            get {
                return ResourceManager.GetString("Man13_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Man13_VerticalCategories {
            get {
                return ResourceManager.GetString("Man13_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Man2 {
            get {
                object obj = ResourceManager.GetObject("Man2", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Man2_Description {
            get {
                return ResourceManager.GetString("Man2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Man2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Man2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Man2_Tags {
            get {
                return ResourceManager.GetString("Man2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Man2_VerticalCategories {
            get {
                return ResourceManager.GetString("Man2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Man3 {
            get {
                object obj = ResourceManager.GetObject("Man3", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Man3_Description {
            get {
                return ResourceManager.GetString("Man3_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Man3_HorizontalCategories {
            get {
                return ResourceManager.GetString("Man3_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Man3_Tags {
            get {
                return ResourceManager.GetString("Man3_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Man3_VerticalCategories {
            get {
                return ResourceManager.GetString("Man3_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Man4 {
            get {
                object obj = ResourceManager.GetObject("Man4", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Man4_Description {
            get {
                return ResourceManager.GetString("Man4_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Man4_HorizontalCategories {
            get {
                return ResourceManager.GetString("Man4_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Man4_Tags {
            get {
                return ResourceManager.GetString("Man4_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Man4_VerticalCategories {
            get {
                return ResourceManager.GetString("Man4_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Man5 {
            get {
                object obj = ResourceManager.GetObject("Man5", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Man5_Description {
            get {
                return ResourceManager.GetString("Man5_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Man5_HorizontalCategories {
            get {
                return ResourceManager.GetString("Man5_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Man5_Tags {
            get {
                return ResourceManager.GetString("Man5_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Man5_VerticalCategories {
            get {
                return ResourceManager.GetString("Man5_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Man6 {
            get {
                object obj = ResourceManager.GetObject("Man6", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Man6_Description {
            get {
                return ResourceManager.GetString("Man6_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Man6_HorizontalCategories {
            get {
                return ResourceManager.GetString("Man6_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Man6_Tags {
            get {
                return ResourceManager.GetString("Man6_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Man6_VerticalCategories {
            get {
                return ResourceManager.GetString("Man6_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Man7 {
            get {
                object obj = ResourceManager.GetObject("Man7", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Man7_Description {
            get {
                return ResourceManager.GetString("Man7_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Man7_HorizontalCategories {
            get {
                return ResourceManager.GetString("Man7_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Man7_Tags {
            get {
                return ResourceManager.GetString("Man7_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Man7_VerticalCategories {
            get {
                return ResourceManager.GetString("Man7_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Man8 {
            get {
                object obj = ResourceManager.GetObject("Man8", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Man8_Description {
            get {
                return ResourceManager.GetString("Man8_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Man8_HorizontalCategories {
            get {
                return ResourceManager.GetString("Man8_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Man8_Tags {
            get {
                return ResourceManager.GetString("Man8_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Man8_VerticalCategories {
            get {
                return ResourceManager.GetString("Man8_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Man9 {
            get {
                object obj = ResourceManager.GetObject("Man9", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Man9_Description {
            get {
                return ResourceManager.GetString("Man9_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Man9_HorizontalCategories {
            get {
                return ResourceManager.GetString("Man9_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Man9_Tags {
            get {
                return ResourceManager.GetString("Man9_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Man9_VerticalCategories {
            get {
                return ResourceManager.GetString("Man9_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Manhattan_Island {
            get {
                object obj = ResourceManager.GetObject("Manhattan_Island", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Manhattan_Island_Description {
            get {
                return ResourceManager.GetString("Manhattan_Island_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Manhattan_Island_HorizontalCategories {
            get {
                return ResourceManager.GetString("Manhattan_Island_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Manhattan_Island_Tags {
            get {
                return ResourceManager.GetString("Manhattan_Island_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Manhattan_Island_VerticalCategories {
            get {
                return ResourceManager.GetString("Manhattan_Island_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Map {
            get {
                object obj = ResourceManager.GetObject("Map", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Map_Description {
            get {
                return ResourceManager.GetString("Map_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Map_HorizontalCategories {
            get {
                return ResourceManager.GetString("Map_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Map_Tags {
            get {
                return ResourceManager.GetString("Map_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Map_VerticalCategories {
            get {
                return ResourceManager.GetString("Map_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Map2 {
            get {
                object obj = ResourceManager.GetObject("Map2", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Map2_Description {
            get {
                return ResourceManager.GetString("Map2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Map2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Map2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Map2_Tags {
            get {
                return ResourceManager.GetString("Map2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Map2_VerticalCategories {
            get {
                return ResourceManager.GetString("Map2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Maracas {
            get {
                object obj = ResourceManager.GetObject("Maracas", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Maracas_Description {
            get {
                return ResourceManager.GetString("Maracas_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Maracas_HorizontalCategories {
            get {
                return ResourceManager.GetString("Maracas_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Maracas_Tags {
            get {
                return ResourceManager.GetString("Maracas_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Maracas_VerticalCategories {
            get {
                return ResourceManager.GetString("Maracas_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Marker {
            get {
                object obj = ResourceManager.GetObject("Marker", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Marker_Description {
            get {
                return ResourceManager.GetString("Marker_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Marker_HorizontalCategories {
            get {
                return ResourceManager.GetString("Marker_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Marker_Tags {
            get {
                return ResourceManager.GetString("Marker_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Marker_VerticalCategories {
            get {
                return ResourceManager.GetString("Marker_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Martini {
            get {
                object obj = ResourceManager.GetObject("Martini", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Martini_Description {
            get {
                return ResourceManager.GetString("Martini_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Martini_HorizontalCategories {
            get {
                return ResourceManager.GetString("Martini_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Martini_Tags {
            get {
                return ResourceManager.GetString("Martini_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Martini_VerticalCategories {
            get {
                return ResourceManager.GetString("Martini_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Mastodon {
            get {
                object obj = ResourceManager.GetObject("Mastodon", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Mastodon_Description {
            get {
                return ResourceManager.GetString("Mastodon_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Mastodon_HorizontalCategories {
            get {
                return ResourceManager.GetString("Mastodon_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Mastodon_Tags {
            get {
                return ResourceManager.GetString("Mastodon_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Mastodon_VerticalCategories {
            get {
                return ResourceManager.GetString("Mastodon_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Maximize {
            get {
                object obj = ResourceManager.GetObject("Maximize", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Maximize_Description {
            get {
                return ResourceManager.GetString("Maximize_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Maximize_HorizontalCategories {
            get {
                return ResourceManager.GetString("Maximize_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Maximize_Tags {
            get {
                return ResourceManager.GetString("Maximize_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Maximize_VerticalCategories {
            get {
                return ResourceManager.GetString("Maximize_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Maze {
            get {
                object obj = ResourceManager.GetObject("Maze", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Maze_Description {
            get {
                return ResourceManager.GetString("Maze_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Maze_HorizontalCategories {
            get {
                return ResourceManager.GetString("Maze_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Maze_Tags {
            get {
                return ResourceManager.GetString("Maze_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Maze_VerticalCategories {
            get {
                return ResourceManager.GetString("Maze_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Measuring_glass {
            get {
                object obj = ResourceManager.GetObject("Measuring_glass", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Measuring_glass_Description {
            get {
                return ResourceManager.GetString("Measuring_glass_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Measuring_glass_HorizontalCategories {
            get {
                return ResourceManager.GetString("Measuring_glass_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Measuring_glass_Tags {
            get {
                return ResourceManager.GetString("Measuring_glass_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Measuring_glass_VerticalCategories {
            get {
                return ResourceManager.GetString("Measuring_glass_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Medical_pills {
            get {
                object obj = ResourceManager.GetObject("Medical_pills", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Medical_pills_Description {
            get {
                return ResourceManager.GetString("Medical_pills_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Medical_pills_HorizontalCategories {
            get {
                return ResourceManager.GetString("Medical_pills_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Medical_pills_Tags {
            get {
                return ResourceManager.GetString("Medical_pills_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Medical_pills_VerticalCategories {
            get {
                return ResourceManager.GetString("Medical_pills_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Medical_Records {
            get {
                object obj = ResourceManager.GetObject("Medical_Records", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Medical_Records_Description {
            get {
                return ResourceManager.GetString("Medical_Records_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Medical_Records_HorizontalCategories {
            get {
                return ResourceManager.GetString("Medical_Records_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Medical_Records_Tags {
            get {
                return ResourceManager.GetString("Medical_Records_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Medical_Records_VerticalCategories {
            get {
                return ResourceManager.GetString("Medical_Records_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Medicine {
            get {
                object obj = ResourceManager.GetObject("Medicine", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Medicine_Description {
            get {
                return ResourceManager.GetString("Medicine_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Medicine_HorizontalCategories {
            get {
                return ResourceManager.GetString("Medicine_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Medicine_Tags {
            get {
                return ResourceManager.GetString("Medicine_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Medicine_VerticalCategories {
            get {
                return ResourceManager.GetString("Medicine_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Meeting {
            get {
                object obj = ResourceManager.GetObject("Meeting", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Meeting_Description {
            get {
                return ResourceManager.GetString("Meeting_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Meeting_HorizontalCategories {
            get {
                return ResourceManager.GetString("Meeting_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Meeting_Point {
            get {
                object obj = ResourceManager.GetObject("Meeting_Point", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Meeting_Point_Description {
            get {
                return ResourceManager.GetString("Meeting_Point_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Meeting_Point_HorizontalCategories {
            get {
                return ResourceManager.GetString("Meeting_Point_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Meeting_Point_Tags {
            get {
                return ResourceManager.GetString("Meeting_Point_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Meeting_Point_VerticalCategories {
            get {
                return ResourceManager.GetString("Meeting_Point_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Meeting_Tags {
            get {
                return ResourceManager.GetString("Meeting_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Meeting_VerticalCategories {
            get {
                return ResourceManager.GetString("Meeting_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Meeting2 {
            get {
                object obj = ResourceManager.GetObject("Meeting2", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Meeting2_Description {
            get {
                return ResourceManager.GetString("Meeting2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Meeting2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Meeting2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Meeting2_Tags {
            get {
                return ResourceManager.GetString("Meeting2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Meeting2_VerticalCategories {
            get {
                return ResourceManager.GetString("Meeting2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Meeting3 {
            get {
                object obj = ResourceManager.GetObject("Meeting3", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Meeting3_Description {
            get {
                return ResourceManager.GetString("Meeting3_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Meeting3_HorizontalCategories {
            get {
                return ResourceManager.GetString("Meeting3_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Meeting3_Tags {
            get {
                return ResourceManager.GetString("Meeting3_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Meeting3_VerticalCategories {
            get {
                return ResourceManager.GetString("Meeting3_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Meeting4 {
            get {
                object obj = ResourceManager.GetObject("Meeting4", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Meeting4_Description {
            get {
                return ResourceManager.GetString("Meeting4_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Meeting4_HorizontalCategories {
            get {
                return ResourceManager.GetString("Meeting4_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Meeting4_Tags {
            get {
                return ResourceManager.GetString("Meeting4_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Meeting4_VerticalCategories {
            get {
                return ResourceManager.GetString("Meeting4_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Megaphone {
            get {
                object obj = ResourceManager.GetObject("Megaphone", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Megaphone_Description {
            get {
                return ResourceManager.GetString("Megaphone_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Megaphone_HorizontalCategories {
            get {
                return ResourceManager.GetString("Megaphone_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Megaphone_Tags {
            get {
                return ResourceManager.GetString("Megaphone_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Megaphone_VerticalCategories {
            get {
                return ResourceManager.GetString("Megaphone_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Megaphone2 {
            get {
                object obj = ResourceManager.GetObject("Megaphone2", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Megaphone2_Description {
            get {
                return ResourceManager.GetString("Megaphone2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Megaphone2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Megaphone2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Megaphone2_Tags {
            get {
                return ResourceManager.GetString("Megaphone2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Megaphone2_VerticalCategories {
            get {
                return ResourceManager.GetString("Megaphone2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Megaphone3 {
            get {
                object obj = ResourceManager.GetObject("Megaphone3", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Megaphone3_Description {
            get {
                return ResourceManager.GetString("Megaphone3_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Megaphone3_HorizontalCategories {
            get {
                return ResourceManager.GetString("Megaphone3_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Megaphone3_Tags {
            get {
                return ResourceManager.GetString("Megaphone3_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Megaphone3_VerticalCategories {
            get {
                return ResourceManager.GetString("Megaphone3_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Megaphone4 {
            get {
                object obj = ResourceManager.GetObject("Megaphone4", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Megaphone4_Description {
            get {
                return ResourceManager.GetString("Megaphone4_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Megaphone4_HorizontalCategories {
            get {
                return ResourceManager.GetString("Megaphone4_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Megaphone4_Tags {
            get {
                return ResourceManager.GetString("Megaphone4_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Megaphone4_VerticalCategories {
            get {
                return ResourceManager.GetString("Megaphone4_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Megaphone5 {
            get {
                object obj = ResourceManager.GetObject("Megaphone5", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Megaphone5_Description {
            get {
                return ResourceManager.GetString("Megaphone5_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Megaphone5_HorizontalCategories {
            get {
                return ResourceManager.GetString("Megaphone5_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Megaphone5_Tags {
            get {
                return ResourceManager.GetString("Megaphone5_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Megaphone5_VerticalCategories {
            get {
                return ResourceManager.GetString("Megaphone5_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Megaphone6 {
            get {
                object obj = ResourceManager.GetObject("Megaphone6", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Megaphone6_Description {
            get {
                return ResourceManager.GetString("Megaphone6_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Megaphone6_HorizontalCategories {
            get {
                return ResourceManager.GetString("Megaphone6_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Megaphone6_Tags {
            get {
                return ResourceManager.GetString("Megaphone6_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Megaphone6_VerticalCategories {
            get {
                return ResourceManager.GetString("Megaphone6_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Memory_card {
            get {
                object obj = ResourceManager.GetObject("Memory_card", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Memory_card_Description {
            get {
                return ResourceManager.GetString("Memory_card_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Memory_card_HorizontalCategories {
            get {
                return ResourceManager.GetString("Memory_card_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Memory_card_Tags {
            get {
                return ResourceManager.GetString("Memory_card_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Memory_card_VerticalCategories {
            get {
                return ResourceManager.GetString("Memory_card_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Mental_Health {
            get {
                object obj = ResourceManager.GetObject("Mental_Health", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Mental_Health_Description {
            get {
                return ResourceManager.GetString("Mental_Health_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Mental_Health_HorizontalCategories {
            get {
                return ResourceManager.GetString("Mental_Health_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Mental_Health_Tags {
            get {
                return ResourceManager.GetString("Mental_Health_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Mental_Health_VerticalCategories {
            get {
                return ResourceManager.GetString("Mental_Health_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Menu {
            get {
                object obj = ResourceManager.GetObject("Menu", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Menu_Description {
            get {
                return ResourceManager.GetString("Menu_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Menu_HorizontalCategories {
            get {
                return ResourceManager.GetString("Menu_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Menu_Tags {
            get {
                return ResourceManager.GetString("Menu_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Menu_VerticalCategories {
            get {
                return ResourceManager.GetString("Menu_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Merger {
            get {
                object obj = ResourceManager.GetObject("Merger", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Merger_Description {
            get {
                return ResourceManager.GetString("Merger_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Merger_HorizontalCategories {
            get {
                return ResourceManager.GetString("Merger_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Merger_Tags {
            get {
                return ResourceManager.GetString("Merger_Tags", resourceCulture);
            }
        }
    }
}
