namespace BellaLio.Properties {
    
    
    public partial class ShapeIcons {
        
        public static string Olympics_Tags {
            get {
                return ResourceManager.GetString("Olympics_Tags", resourceCulture);
            }
        }
        
        public static string Olympics_VerticalCategories {
            get {
                return ResourceManager.GetString("Olympics_VerticalCategories", resourceCulture);
            }
        }
        
        public static global::System.Drawing.Bitmap Online_presentation {
            get {
                object obj = ResourceManager.GetObject("Online_presentation", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Online_presentation_Description {
            get {
                return ResourceManager.GetString("Online_presentation_Description", resourceCulture);
            }
        }
        
        public static string Online_presentation_HorizontalCategories {
            get {
                return ResourceManager.GetString("Online_presentation_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Online_presentation_Tags {
            get {
                return ResourceManager.GetString("Online_presentation_Tags", resourceCulture);
            }
        }
        
        public static string Online_presentation_VerticalCategories {
            get {
                return ResourceManager.GetString("Online_presentation_VerticalCategories", resourceCulture);
            }
        }
        
        public static global::System.Drawing.Bitmap Open_Innovation {
            get {
                object obj = ResourceManager.GetObject("Open_Innovation", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Open_Innovation_Description {
            get {
                return ResourceManager.GetString("Open_Innovation_Description", resourceCulture);
            }
        }
        
        public static string Open_Innovation_HorizontalCategories {
            get {
                return ResourceManager.GetString("Open_Innovation_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Open_Innovation_Tags {
            get {
                return ResourceManager.GetString("Open_Innovation_Tags", resourceCulture);
            }
        }
        
        public static string Open_Innovation_VerticalCategories {
            get {
                return ResourceManager.GetString("Open_Innovation_VerticalCategories", resourceCulture);
            }
        }
        
        public static global::System.Drawing.Bitmap Open_Source {
            get {
                object obj = ResourceManager.GetObject("Open_Source", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Open_Source_Description {
            get {
                return ResourceManager.GetString("Open_Source_Description", resourceCulture);
            }
        }
        
        public static string Open_Source_HorizontalCategories {
            get {
                return ResourceManager.GetString("Open_Source_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Open_Source_Tags {
            get {
                return ResourceManager.GetString("Open_Source_Tags", resourceCulture);
            }
        }
        
        public static string Open_Source_VerticalCategories {
            get {
                return ResourceManager.GetString("Open_Source_VerticalCategories", resourceCulture);
            }
        }
        
        public static global::System.Drawing.Bitmap Opinion {
            get {
                object obj = ResourceManager.GetObject("Opinion", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Opinion_Description {
            get {
                return ResourceManager.GetString("Opinion_Description", resourceCulture);
            }
        }
        
        public static string Opinion_HorizontalCategories {
            get {
                return ResourceManager.GetString("Opinion_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Opinion_Tags {
            get {
                return ResourceManager.GetString("Opinion_Tags", resourceCulture);
            }
        }
        
        public static string Opinion_VerticalCategories {
            get {
                return ResourceManager.GetString("Opinion_VerticalCategories", resourceCulture);
            }
        }
        
        public static global::System.Drawing.Bitmap Orca {
            get {
                object obj = ResourceManager.GetObject("Orca", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Orca_Description {
            get {
                return ResourceManager.GetString("Orca_Description", resourceCulture);
            }
        }
        
        public static string Orca_HorizontalCategories {
            get {
                return ResourceManager.GetString("Orca_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Orca_Tags {
            get {
                return ResourceManager.GetString("Orca_Tags", resourceCulture);
            }
        }
        
        public static string Orca_VerticalCategories {
            get {
                return ResourceManager.GetString("Orca_VerticalCategories", resourceCulture);
            }
        }
        
        public static global::System.Drawing.Bitmap Outhouse {
            get {
                object obj = ResourceManager.GetObject("Outhouse", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Outhouse_Description {
            get {
                return ResourceManager.GetString("Outhouse_Description", resourceCulture);
            }
        }
        
        public static string Outhouse_HorizontalCategories {
            get {
                return ResourceManager.GetString("Outhouse_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Outhouse_Tags {
            get {
                return ResourceManager.GetString("Outhouse_Tags", resourceCulture);
            }
        }
        
        public static string Outhouse_VerticalCategories {
            get {
                return ResourceManager.GetString("Outhouse_VerticalCategories", resourceCulture);
            }
        }
        
        public static global::System.Drawing.Bitmap Outlet {
            get {
                object obj = ResourceManager.GetObject("Outlet", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Outlet_Description {
            get {
                return ResourceManager.GetString("Outlet_Description", resourceCulture);
            }
        }
        
        public static string Outlet_HorizontalCategories {
            get {
                return ResourceManager.GetString("Outlet_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Outlet_Tags {
            get {
                return ResourceManager.GetString("Outlet_Tags", resourceCulture);
            }
        }
        
        public static string Outlet_VerticalCategories {
            get {
                return ResourceManager.GetString("Outlet_VerticalCategories", resourceCulture);
            }
        }
        
        public static global::System.Drawing.Bitmap Oven_mitt {
            get {
                object obj = ResourceManager.GetObject("Oven_mitt", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Oven_mitt_Description {
            get {
                return ResourceManager.GetString("Oven_mitt_Description", resourceCulture);
            }
        }
        
        public static string Oven_mitt_HorizontalCategories {
            get {
                return ResourceManager.GetString("Oven_mitt_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Oven_mitt_Tags {
            get {
                return ResourceManager.GetString("Oven_mitt_Tags", resourceCulture);
            }
        }
        
        public static string Oven_mitt_VerticalCategories {
            get {
                return ResourceManager.GetString("Oven_mitt_VerticalCategories", resourceCulture);
            }
        }
        
        public static global::System.Drawing.Bitmap Pac {
            get {
                object obj = ResourceManager.GetObject("Pac", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Pac_Description {
            get {
                return ResourceManager.GetString("Pac_Description", resourceCulture);
            }
        }
        
        public static string Pac_HorizontalCategories {
            get {
                return ResourceManager.GetString("Pac_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Pac_Tags {
            get {
                return ResourceManager.GetString("Pac_Tags", resourceCulture);
            }
        }
        
        public static string Pac_VerticalCategories {
            get {
                return ResourceManager.GetString("Pac_VerticalCategories", resourceCulture);
            }
        }
        
        public static global::System.Drawing.Bitmap Package {
            get {
                object obj = ResourceManager.GetObject("Package", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Package_Description {
            get {
                return ResourceManager.GetString("Package_Description", resourceCulture);
            }
        }
        
        public static string Package_HorizontalCategories {
            get {
                return ResourceManager.GetString("Package_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Package_Tags {
            get {
                return ResourceManager.GetString("Package_Tags", resourceCulture);
            }
        }
        
        public static string Package_VerticalCategories {
            get {
                return ResourceManager.GetString("Package_VerticalCategories", resourceCulture);
            }
        }
        
        public static global::System.Drawing.Bitmap Paddle {
            get {
                object obj = ResourceManager.GetObject("Paddle", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Paddle_Description {
            get {
                return ResourceManager.GetString("Paddle_Description", resourceCulture);
            }
        }
        
        public static string Paddle_HorizontalCategories {
            get {
                return ResourceManager.GetString("Paddle_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Paddle_Tags {
            get {
                return ResourceManager.GetString("Paddle_Tags", resourceCulture);
            }
        }
        
        public static string Paddle_VerticalCategories {
            get {
                return ResourceManager.GetString("Paddle_VerticalCategories", resourceCulture);
            }
        }
        
        public static global::System.Drawing.Bitmap Page_item {
            get {
                object obj = ResourceManager.GetObject("Page_item", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Page_item_Description {
            get {
                return ResourceManager.GetString("Page_item_Description", resourceCulture);
            }
        }
        
        public static string Page_item_HorizontalCategories {
            get {
                return ResourceManager.GetString("Page_item_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Page_item_Tags {
            get {
                return ResourceManager.GetString("Page_item_Tags", resourceCulture);
            }
        }
        
        public static string Page_item_VerticalCategories {
            get {
                return ResourceManager.GetString("Page_item_VerticalCategories", resourceCulture);
            }
        }
        
        public static global::System.Drawing.Bitmap Page_item2 {
            get {
                object obj = ResourceManager.GetObject("Page_item2", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Page_item2_Description {
            get {
                return ResourceManager.GetString("Page_item2_Description", resourceCulture);
            }
        }
        
        public static string Page_item2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Page_item2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Page_item2_Tags {
            get {
                return ResourceManager.GetString("Page_item2_Tags", resourceCulture);
            }
        }
        
        public static string Page_item2_VerticalCategories {
            get {
                return ResourceManager.GetString("Page_item2_VerticalCategories", resourceCulture);
            }
        }
        
        public static global::System.Drawing.Bitmap Pagoda {
            get {
                object obj = ResourceManager.GetObject("Pagoda", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Pagoda_Description {
            get {
                return ResourceManager.GetString("Pagoda_Description", resourceCulture);
            }
        }
        
        public static string Pagoda_HorizontalCategories {
            get {
                return ResourceManager.GetString("Pagoda_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Pagoda_Tags {
            get {
                return ResourceManager.GetString("Pagoda_Tags", resourceCulture);
            }
        }
        
        public static string Pagoda_VerticalCategories {
            get {
                return ResourceManager.GetString("Pagoda_VerticalCategories", resourceCulture);
            }
        }
        
        public static global::System.Drawing.Bitmap Paint_Brush {
            get {
                object obj = ResourceManager.GetObject("Paint_Brush", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Paint_Brush_Description {
            get {
                return ResourceManager.GetString("Paint_Brush_Description", resourceCulture);
            }
        }
        
        public static string Paint_Brush_HorizontalCategories {
            get {
                return ResourceManager.GetString("Paint_Brush_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Paint_Brush_Tags {
            get {
                return ResourceManager.GetString("Paint_Brush_Tags", resourceCulture);
            }
        }
        
        public static string Paint_Brush_VerticalCategories {
            get {
                return ResourceManager.GetString("Paint_Brush_VerticalCategories", resourceCulture);
            }
        }
        
        public static global::System.Drawing.Bitmap Paint_Brush2 {
            get {
                object obj = ResourceManager.GetObject("Paint_Brush2", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Paint_Brush2_Description {
            get {
                return ResourceManager.GetString("Paint_Brush2_Description", resourceCulture);
            }
        }
        
        public static string Paint_Brush2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Paint_Brush2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Paint_Brush2_Tags {
            get {
                return ResourceManager.GetString("Paint_Brush2_Tags", resourceCulture);
            }
        }
        
        public static string Paint_Brush2_VerticalCategories {
            get {
                return ResourceManager.GetString("Paint_Brush2_VerticalCategories", resourceCulture);
            }
        }
        
        public static global::System.Drawing.Bitmap Paint_brush3 {
            get {
                object obj = ResourceManager.GetObject("Paint_brush3", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Paint_brush3_Description {
            get {
                return ResourceManager.GetString("Paint_brush3_Description", resourceCulture);
            }
        }
        
        public static string Paint_brush3_HorizontalCategories {
            get {
                return ResourceManager.GetString("Paint_brush3_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Paint_brush3_Tags {
            get {
                return ResourceManager.GetString("Paint_brush3_Tags", resourceCulture);
            }
        }
        
        public static string Paint_brush3_VerticalCategories {
            get {
                return ResourceManager.GetString("Paint_brush3_VerticalCategories", resourceCulture);
            }
        }
        
        public static global::System.Drawing.Bitmap Paint_brush4 {
            get {
                object obj = ResourceManager.GetObject("Paint_brush4", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Paint_brush4_Description {
            get {
                return ResourceManager.GetString("Paint_brush4_Description", resourceCulture);
            }
        }
        
        public static string Paint_brush4_HorizontalCategories {
            get {
                return ResourceManager.GetString("Paint_brush4_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Paint_brush4_Tags {
            get {
                return ResourceManager.GetString("Paint_brush4_Tags", resourceCulture);
            }
        }
        
        public static string Paint_brush4_VerticalCategories {
            get {
                return ResourceManager.GetString("Paint_brush4_VerticalCategories", resourceCulture);
            }
        }
        
        public static global::System.Drawing.Bitmap Paint_can {
            get {
                object obj = ResourceManager.GetObject("Paint_can", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Paint_can_Description {
            get {
                return ResourceManager.GetString("Paint_can_Description", resourceCulture);
            }
        }
        
        public static string Paint_can_HorizontalCategories {
            get {
                return ResourceManager.GetString("Paint_can_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Paint_can_Tags {
            get {
                return ResourceManager.GetString("Paint_can_Tags", resourceCulture);
            }
        }
        
        public static string Paint_can_VerticalCategories {
            get {
                return ResourceManager.GetString("Paint_can_VerticalCategories", resourceCulture);
            }
        }
        
        public static global::System.Drawing.Bitmap Paint_roller {
            get {
                object obj = ResourceManager.GetObject("Paint_roller", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Paint_roller_Description {
            get {
                return ResourceManager.GetString("Paint_roller_Description", resourceCulture);
            }
        }
        
        public static string Paint_roller_HorizontalCategories {
            get {
                return ResourceManager.GetString("Paint_roller_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Paint_roller_Tags {
            get {
                return ResourceManager.GetString("Paint_roller_Tags", resourceCulture);
            }
        }
        
        public static string Paint_roller_VerticalCategories {
            get {
                return ResourceManager.GetString("Paint_roller_VerticalCategories", resourceCulture);
            }
        }
        
        public static global::System.Drawing.Bitmap Paint_roller2 {
            get {
                object obj = ResourceManager.GetObject("Paint_roller2", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Paint_roller2_Description {
            get {
                return ResourceManager.GetString("Paint_roller2_Description", resourceCulture);
            }
        }
        
        public static string Paint_roller2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Paint_roller2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Paint_roller2_Tags {
            get {
                return ResourceManager.GetString("Paint_roller2_Tags", resourceCulture);
            }
        }
        
        public static string Paint_roller2_VerticalCategories {
            get {
                return ResourceManager.GetString("Paint_roller2_VerticalCategories", resourceCulture);
            }
        }
        
        public static global::System.Drawing.Bitmap Paint_roller3 {
            get {
                object obj = ResourceManager.GetObject("Paint_roller3", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Paint_roller3_Description {
            get {
                return ResourceManager.GetString("Paint_roller3_Description", resourceCulture);
            }
        }
        
        public static string Paint_roller3_HorizontalCategories {
            get {
                return ResourceManager.GetString("Paint_roller3_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Paint_roller3_Tags {
            get {
                return ResourceManager.GetString("Paint_roller3_Tags", resourceCulture);
            }
        }
        
        public static string Paint_roller3_VerticalCategories {
            get {
                return ResourceManager.GetString("Paint_roller3_VerticalCategories", resourceCulture);
            }
        }
        
        public static global::System.Drawing.Bitmap Pan {
            get {
                object obj = ResourceManager.GetObject("Pan", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Pan_Description {
            get {
                return ResourceManager.GetString("Pan_Description", resourceCulture);
            }
        }
        
        public static string Pan_HorizontalCategories {
            get {
                return ResourceManager.GetString("Pan_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Pan_Tags {
            get {
                return ResourceManager.GetString("Pan_Tags", resourceCulture);
            }
        }
        
        public static string Pan_VerticalCategories {
            get {
                return ResourceManager.GetString("Pan_VerticalCategories", resourceCulture);
            }
        }
        
        public static global::System.Drawing.Bitmap Paper_Clip {
            get {
                object obj = ResourceManager.GetObject("Paper_Clip", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Paper_Clip_Description {
            get {
                return ResourceManager.GetString("Paper_Clip_Description", resourceCulture);
            }
        }
        
        public static string Paper_Clip_HorizontalCategories {
            get {
                return ResourceManager.GetString("Paper_Clip_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Paper_Clip_Tags {
            get {
                return ResourceManager.GetString("Paper_Clip_Tags", resourceCulture);
            }
        }
        
        public static string Paper_Clip_VerticalCategories {
            get {
                return ResourceManager.GetString("Paper_Clip_VerticalCategories", resourceCulture);
            }
        }
        
        public static global::System.Drawing.Bitmap Paper_clip2 {
            get {
                object obj = ResourceManager.GetObject("Paper_clip2", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Paper_clip2_Description {
            get {
                return ResourceManager.GetString("Paper_clip2_Description", resourceCulture);
            }
        }
        
        public static string Paper_clip2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Paper_clip2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Paper_clip2_Tags {
            get {
                return ResourceManager.GetString("Paper_clip2_Tags", resourceCulture);
            }
        }
        
        public static string Paper_clip2_VerticalCategories {
            get {
                return ResourceManager.GetString("Paper_clip2_VerticalCategories", resourceCulture);
            }
        }
        
        public static global::System.Drawing.Bitmap Paper_plane {
            get {
                object obj = ResourceManager.GetObject("Paper_plane", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Paper_plane_Description {
            get {
                return ResourceManager.GetString("Paper_plane_Description", resourceCulture);
            }
        }
        
        public static string Paper_plane_HorizontalCategories {
            get {
                return ResourceManager.GetString("Paper_plane_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Paper_plane_Tags {
            get {
                return ResourceManager.GetString("Paper_plane_Tags", resourceCulture);
            }
        }
        
        public static string Paper_plane_VerticalCategories {
            get {
                return ResourceManager.GetString("Paper_plane_VerticalCategories", resourceCulture);
            }
        }
        
        public static global::System.Drawing.Bitmap Paper_towel {
            get {
                object obj = ResourceManager.GetObject("Paper_towel", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Paper_towel_Description {
            get {
                return ResourceManager.GetString("Paper_towel_Description", resourceCulture);
            }
        }
        
        public static string Paper_towel_HorizontalCategories {
            get {
                return ResourceManager.GetString("Paper_towel_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Paper_towel_Tags {
            get {
                return ResourceManager.GetString("Paper_towel_Tags", resourceCulture);
            }
        }
        
        public static string Paper_towel_VerticalCategories {
            get {
                return ResourceManager.GetString("Paper_towel_VerticalCategories", resourceCulture);
            }
        }
        
        public static global::System.Drawing.Bitmap Parachute {
            get {
                object obj = ResourceManager.GetObject("Parachute", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Parachute_Description {
            get {
                return ResourceManager.GetString("Parachute_Description", resourceCulture);
            }
        }
        
        public static string Parachute_HorizontalCategories {
            get {
                return ResourceManager.GetString("Parachute_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Parachute_Tags {
            get {
                return ResourceManager.GetString("Parachute_Tags", resourceCulture);
            }
        }
        
        public static string Parachute_VerticalCategories {
            get {
                return ResourceManager.GetString("Parachute_VerticalCategories", resourceCulture);
            }
        }
        
        public static global::System.Drawing.Bitmap Parachute2 {
            get {
                object obj = ResourceManager.GetObject("Parachute2", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Parachute2_Description {
            get {
                return ResourceManager.GetString("Parachute2_Description", resourceCulture);
            }
        }
        
        public static string Parachute2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Parachute2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Parachute2_Tags {
            get {
                return ResourceManager.GetString("Parachute2_Tags", resourceCulture);
            }
        }
        
        public static string Parachute2_VerticalCategories {
            get {
                return ResourceManager.GetString("Parachute2_VerticalCategories", resourceCulture);
            }
        }
        
        public static global::System.Drawing.Bitmap Parenting {
            get {
                object obj = ResourceManager.GetObject("Parenting", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Parenting_Description {
            get {
                return ResourceManager.GetString("Parenting_Description", resourceCulture);
            }
        }
        
        public static string Parenting_HorizontalCategories {
            get {
                return ResourceManager.GetString("Parenting_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Parenting_Tags {
            get {
                return ResourceManager.GetString("Parenting_Tags", resourceCulture);
            }
        }
        
        public static string Parenting_VerticalCategories {
            get {
                return ResourceManager.GetString("Parenting_VerticalCategories", resourceCulture);
            }
        }
        
        public static global::System.Drawing.Bitmap Park {
            get {
                object obj = ResourceManager.GetObject("Park", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Park_Description {
            get {
                return ResourceManager.GetString("Park_Description", resourceCulture);
            }
        }
        
        public static string Park_HorizontalCategories {
            get {
                return ResourceManager.GetString("Park_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Park_Tags {
            get {
                return ResourceManager.GetString("Park_Tags", resourceCulture);
            }
        }
        
        public static string Park_VerticalCategories {
            get {
                return ResourceManager.GetString("Park_VerticalCategories", resourceCulture);
            }
        }
        
        public static global::System.Drawing.Bitmap Party_Whistle {
            get {
                object obj = ResourceManager.GetObject("Party_Whistle", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Party_Whistle_Description {
            get {
                return ResourceManager.GetString("Party_Whistle_Description", resourceCulture);
            }
        }
        
        public static string Party_Whistle_HorizontalCategories {
            get {
                return ResourceManager.GetString("Party_Whistle_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Party_Whistle_Tags {
            get {
                return ResourceManager.GetString("Party_Whistle_Tags", resourceCulture);
            }
        }
        
        public static string Party_Whistle_VerticalCategories {
            get {
                return ResourceManager.GetString("Party_Whistle_VerticalCategories", resourceCulture);
            }
        }
        
        public static global::System.Drawing.Bitmap Passenger {
            get {
                object obj = ResourceManager.GetObject("Passenger", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Passenger_Description {
            get {
                return ResourceManager.GetString("Passenger_Description", resourceCulture);
            }
        }
        
        public static string Passenger_HorizontalCategories {
            get {
                return ResourceManager.GetString("Passenger_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Passenger_Tags {
            get {
                return ResourceManager.GetString("Passenger_Tags", resourceCulture);
            }
        }
        
        public static string Passenger_VerticalCategories {
            get {
                return ResourceManager.GetString("Passenger_VerticalCategories", resourceCulture);
            }
        }
        
        public static global::System.Drawing.Bitmap Pavement_Narrows {
            get {
                object obj = ResourceManager.GetObject("Pavement_Narrows", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Pavement_Narrows_Description {
            get {
                return ResourceManager.GetString("Pavement_Narrows_Description", resourceCulture);
            }
        }
        
        public static string Pavement_Narrows_HorizontalCategories {
            get {
                return ResourceManager.GetString("Pavement_Narrows_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Pavement_Narrows_Tags {
            get {
                return ResourceManager.GetString("Pavement_Narrows_Tags", resourceCulture);
            }
        }
        
        public static string Pavement_Narrows_VerticalCategories {
            get {
                return ResourceManager.GetString("Pavement_Narrows_VerticalCategories", resourceCulture);
            }
        }
        
        public static global::System.Drawing.Bitmap Pavillon {
            get {
                object obj = ResourceManager.GetObject("Pavillon", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Pavillon_Description {
            get {
                return ResourceManager.GetString("Pavillon_Description", resourceCulture);
            }
        }
        
        public static string Pavillon_HorizontalCategories {
            get {
                return ResourceManager.GetString("Pavillon_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Pavillon_Tags {
            get {
                return ResourceManager.GetString("Pavillon_Tags", resourceCulture);
            }
        }
        
        public static string Pavillon_VerticalCategories {
            get {
                return ResourceManager.GetString("Pavillon_VerticalCategories", resourceCulture);
            }
        }
        
        public static global::System.Drawing.Bitmap Pawn {
            get {
                object obj = ResourceManager.GetObject("Pawn", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Pawn_Description {
            get {
                return ResourceManager.GetString("Pawn_Description", resourceCulture);
            }
        }
        
        public static string Pawn_HorizontalCategories {
            get {
                return ResourceManager.GetString("Pawn_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Pawn_Tags {
            get {
                return ResourceManager.GetString("Pawn_Tags", resourceCulture);
            }
        }
        
        public static string Pawn_VerticalCategories {
            get {
                return ResourceManager.GetString("Pawn_VerticalCategories", resourceCulture);
            }
        }
        
        public static global::System.Drawing.Bitmap PDF {
            get {
                object obj = ResourceManager.GetObject("PDF", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string PDF_Description {
            get {
                return ResourceManager.GetString("PDF_Description", resourceCulture);
            }
        }
        
        public static string PDF_HorizontalCategories {
            get {
                return ResourceManager.GetString("PDF_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string PDF_Tags {
            get {
                return ResourceManager.GetString("PDF_Tags", resourceCulture);
            }
        }
        
        public static string PDF_VerticalCategories {
            get {
                return ResourceManager.GetString("PDF_VerticalCategories", resourceCulture);
            }
        }
        
        public static global::System.Drawing.Bitmap Peacekeeping_Force {
            get {
                object obj = ResourceManager.GetObject("Peacekeeping_Force", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Peacekeeping_Force_Description {
            get {
                return ResourceManager.GetString("Peacekeeping_Force_Description", resourceCulture);
            }
        }
        
        public static string Peacekeeping_Force_HorizontalCategories {
            get {
                return ResourceManager.GetString("Peacekeeping_Force_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Peacekeeping_Force_Tags {
            get {
                return ResourceManager.GetString("Peacekeeping_Force_Tags", resourceCulture);
            }
        }
        
        public static string Peacekeeping_Force_VerticalCategories {
            get {
                return ResourceManager.GetString("Peacekeeping_Force_VerticalCategories", resourceCulture);
            }
        }
        
        public static global::System.Drawing.Bitmap Pen {
            get {
                object obj = ResourceManager.GetObject("Pen", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Pen_Description {
            get {
                return ResourceManager.GetString("Pen_Description", resourceCulture);
            }
        }
        
        public static string Pen_HorizontalCategories {
            get {
                return ResourceManager.GetString("Pen_HorizontalCategories", resourceCulture);
            }
        }
        
        public static global::System.Drawing.Bitmap Pen_Nib {
            get {
                object obj = ResourceManager.GetObject("Pen_Nib", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Pen_Nib_Description {
            get {
                return ResourceManager.GetString("Pen_Nib_Description", resourceCulture);
            }
        }
        
        public static string Pen_Nib_HorizontalCategories {
            get {
                return ResourceManager.GetString("Pen_Nib_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Pen_Nib_Tags {
            get {
                return ResourceManager.GetString("Pen_Nib_Tags", resourceCulture);
            }
        }
        
        public static string Pen_Nib_VerticalCategories {
            get {
                return ResourceManager.GetString("Pen_Nib_VerticalCategories", resourceCulture);
            }
        }
        
        public static string Pen_Tags {
            get {
                return ResourceManager.GetString("Pen_Tags", resourceCulture);
            }
        }
        
        public static string Pen_VerticalCategories {
            get {
                return ResourceManager.GetString("Pen_VerticalCategories", resourceCulture);
            }
        }
    }
}
