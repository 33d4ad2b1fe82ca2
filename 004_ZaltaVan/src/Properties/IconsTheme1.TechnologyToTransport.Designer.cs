namespace ZaltaVan.Properties {
    public partial class IconsTheme1 {
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Technology___Mobile3_VerticalCategories {
            get {
                return ResourceManager.GetString("Technology___Mobile3_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Technology___Mouse {
            get {
                object obj = ResourceManager.GetObject("Technology___Mouse", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Technology___Mouse_Description {
            get {
                return ResourceManager.GetString("Technology___Mouse_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Technology___Mouse_HorizontalCategories {
            get {
                return ResourceManager.GetString("Technology___Mouse_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Technology___Mouse_Tags {
            get {
                return ResourceManager.GetString("Technology___Mouse_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Technology___Mouse_VerticalCategories {
            get {
                return ResourceManager.GetString("Technology___Mouse_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Technology___Mouse2 {
            get {
                object obj = ResourceManager.GetObject("Technology___Mouse2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Technology___Mouse2_Description {
            get {
                return ResourceManager.GetString("Technology___Mouse2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Technology___Mouse2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Technology___Mouse2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Technology___Mouse2_Tags {
            get {
                return ResourceManager.GetString("Technology___Mouse2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Technology___Mouse2_VerticalCategories {
            get {
                return ResourceManager.GetString("Technology___Mouse2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Technology___Numerisation {
            get {
                object obj = ResourceManager.GetObject("Technology___Numerisation", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Technology___Numerisation_Description {
            get {
                return ResourceManager.GetString("Technology___Numerisation_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Technology___Numerisation_HorizontalCategories {
            get {
                return ResourceManager.GetString("Technology___Numerisation_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Technology___Numerisation_Tags {
            get {
                return ResourceManager.GetString("Technology___Numerisation_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Technology___Numerisation_VerticalCategories {
            get {
                return ResourceManager.GetString("Technology___Numerisation_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Technology___Phone {
            get {
                object obj = ResourceManager.GetObject("Technology___Phone", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Technology___Phone_Description {
            get {
                return ResourceManager.GetString("Technology___Phone_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Technology___Phone_HorizontalCategories {
            get {
                return ResourceManager.GetString("Technology___Phone_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Technology___Phone_Tags {
            get {
                return ResourceManager.GetString("Technology___Phone_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Technology___Phone_VerticalCategories {
            get {
                return ResourceManager.GetString("Technology___Phone_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Technology___Save {
            get {
                object obj = ResourceManager.GetObject("Technology___Save", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Technology___Save_Description {
            get {
                return ResourceManager.GetString("Technology___Save_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Technology___Save_HorizontalCategories {
            get {
                return ResourceManager.GetString("Technology___Save_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Technology___Save_Tags {
            get {
                return ResourceManager.GetString("Technology___Save_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Technology___Save_VerticalCategories {
            get {
                return ResourceManager.GetString("Technology___Save_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Technology___Screen {
            get {
                object obj = ResourceManager.GetObject("Technology___Screen", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Technology___Screen_Description {
            get {
                return ResourceManager.GetString("Technology___Screen_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Technology___Screen_HorizontalCategories {
            get {
                return ResourceManager.GetString("Technology___Screen_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Technology___Screen_Tags {
            get {
                return ResourceManager.GetString("Technology___Screen_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Technology___Screen_VerticalCategories {
            get {
                return ResourceManager.GetString("Technology___Screen_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Technology___Server {
            get {
                object obj = ResourceManager.GetObject("Technology___Server", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Technology___Server_Description {
            get {
                return ResourceManager.GetString("Technology___Server_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Technology___Server_HorizontalCategories {
            get {
                return ResourceManager.GetString("Technology___Server_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Technology___Server_Tags {
            get {
                return ResourceManager.GetString("Technology___Server_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Technology___Server_VerticalCategories {
            get {
                return ResourceManager.GetString("Technology___Server_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Technology___Touch {
            get {
                object obj = ResourceManager.GetObject("Technology___Touch", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Technology___Touch_Description {
            get {
                return ResourceManager.GetString("Technology___Touch_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Technology___Touch_HorizontalCategories {
            get {
                return ResourceManager.GetString("Technology___Touch_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Technology___Touch_Tags {
            get {
                return ResourceManager.GetString("Technology___Touch_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Technology___Touch_VerticalCategories {
            get {
                return ResourceManager.GetString("Technology___Touch_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Technology___Upload1 {
            get {
                object obj = ResourceManager.GetObject("Technology___Upload1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Technology___Upload1_Description {
            get {
                return ResourceManager.GetString("Technology___Upload1_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Technology___Upload1_HorizontalCategories {
            get {
                return ResourceManager.GetString("Technology___Upload1_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Technology___Upload1_Tags {
            get {
                return ResourceManager.GetString("Technology___Upload1_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Technology___Upload1_VerticalCategories {
            get {
                return ResourceManager.GetString("Technology___Upload1_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Technology___Upload2 {
            get {
                object obj = ResourceManager.GetObject("Technology___Upload2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Technology___Upload2_Description {
            get {
                return ResourceManager.GetString("Technology___Upload2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Technology___Upload2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Technology___Upload2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Technology___Upload2_Tags {
            get {
                return ResourceManager.GetString("Technology___Upload2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Technology___Upload2_VerticalCategories {
            get {
                return ResourceManager.GetString("Technology___Upload2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Technology___USB {
            get {
                object obj = ResourceManager.GetObject("Technology___USB", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Technology___USB_Description {
            get {
                return ResourceManager.GetString("Technology___USB_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Technology___USB_HorizontalCategories {
            get {
                return ResourceManager.GetString("Technology___USB_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Technology___USB_Tags {
            get {
                return ResourceManager.GetString("Technology___USB_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Technology___USB_VerticalCategories {
            get {
                return ResourceManager.GetString("Technology___USB_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Technology___Wifi {
            get {
                object obj = ResourceManager.GetObject("Technology___Wifi", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Technology___Wifi_Description {
            get {
                return ResourceManager.GetString("Technology___Wifi_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Technology___Wifi_HorizontalCategories {
            get {
                return ResourceManager.GetString("Technology___Wifi_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Technology___Wifi_Tags {
            get {
                return ResourceManager.GetString("Technology___Wifi_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Technology___Wifi_VerticalCategories {
            get {
                return ResourceManager.GetString("Technology___Wifi_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Time1 {
            get {
                object obj = ResourceManager.GetObject("Time1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Time1_Description {
            get {
                return ResourceManager.GetString("Time1_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Time1_HorizontalCategories {
            get {
                return ResourceManager.GetString("Time1_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Time1_Tags {
            get {
                return ResourceManager.GetString("Time1_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Time1_VerticalCategories {
            get {
                return ResourceManager.GetString("Time1_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Time2 {
            get {
                object obj = ResourceManager.GetObject("Time2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Time2_Description {
            get {
                return ResourceManager.GetString("Time2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Time2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Time2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Time2_Tags {
            get {
                return ResourceManager.GetString("Time2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Time2_VerticalCategories {
            get {
                return ResourceManager.GetString("Time2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Time3 {
            get {
                object obj = ResourceManager.GetObject("Time3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Time3_Description {
            get {
                return ResourceManager.GetString("Time3_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Time3_HorizontalCategories {
            get {
                return ResourceManager.GetString("Time3_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Time3_Tags {
            get {
                return ResourceManager.GetString("Time3_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Time3_VerticalCategories {
            get {
                return ResourceManager.GetString("Time3_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Time4 {
            get {
                object obj = ResourceManager.GetObject("Time4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Time4_Description {
            get {
                return ResourceManager.GetString("Time4_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Time4_HorizontalCategories {
            get {
                return ResourceManager.GetString("Time4_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Time4_Tags {
            get {
                return ResourceManager.GetString("Time4_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Time4_VerticalCategories {
            get {
                return ResourceManager.GetString("Time4_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Toilets {
            get {
                object obj = ResourceManager.GetObject("Toilets", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Toilets_Description {
            get {
                return ResourceManager.GetString("Toilets_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Toilets_HorizontalCategories {
            get {
                return ResourceManager.GetString("Toilets_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Toilets_Tags {
            get {
                return ResourceManager.GetString("Toilets_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Toilets_VerticalCategories {
            get {
                return ResourceManager.GetString("Toilets_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Tools1 {
            get {
                object obj = ResourceManager.GetObject("Tools1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Tools1_Description {
            get {
                return ResourceManager.GetString("Tools1_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Tools1_HorizontalCategories {
            get {
                return ResourceManager.GetString("Tools1_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Tools1_Tags {
            get {
                return ResourceManager.GetString("Tools1_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Tools1_VerticalCategories {
            get {
                return ResourceManager.GetString("Tools1_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Tools10 {
            get {
                object obj = ResourceManager.GetObject("Tools10", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Tools10_Description {
            get {
                return ResourceManager.GetString("Tools10_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Tools10_HorizontalCategories {
            get {
                return ResourceManager.GetString("Tools10_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Tools10_Tags {
            get {
                return ResourceManager.GetString("Tools10_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Tools10_VerticalCategories {
            get {
                return ResourceManager.GetString("Tools10_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Tools11 {
            get {
                object obj = ResourceManager.GetObject("Tools11", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Tools11_Description {
            get {
                return ResourceManager.GetString("Tools11_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Tools11_HorizontalCategories {
            get {
                return ResourceManager.GetString("Tools11_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Tools11_Tags {
            get {
                return ResourceManager.GetString("Tools11_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Tools11_VerticalCategories {
            get {
                return ResourceManager.GetString("Tools11_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Tools12 {
            get {
                object obj = ResourceManager.GetObject("Tools12", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Tools12_Description {
            get {
                return ResourceManager.GetString("Tools12_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Tools12_HorizontalCategories {
            get {
                return ResourceManager.GetString("Tools12_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Tools12_Tags {
            get {
                return ResourceManager.GetString("Tools12_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Tools12_VerticalCategories {
            get {
                return ResourceManager.GetString("Tools12_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Tools13 {
            get {
                object obj = ResourceManager.GetObject("Tools13", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Tools13_Description {
            get {
                return ResourceManager.GetString("Tools13_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Tools13_HorizontalCategories {
            get {
                return ResourceManager.GetString("Tools13_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Tools13_Tags {
            get {
                return ResourceManager.GetString("Tools13_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Tools13_VerticalCategories {
            get {
                return ResourceManager.GetString("Tools13_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Tools14 {
            get {
                object obj = ResourceManager.GetObject("Tools14", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Tools14_Description {
            get {
                return ResourceManager.GetString("Tools14_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Tools14_HorizontalCategories {
            get {
                return ResourceManager.GetString("Tools14_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Tools14_Tags {
            get {
                return ResourceManager.GetString("Tools14_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Tools14_VerticalCategories {
            get {
                return ResourceManager.GetString("Tools14_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Tools2 {
            get {
                object obj = ResourceManager.GetObject("Tools2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Tools2_Description {
            get {
                return ResourceManager.GetString("Tools2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Tools2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Tools2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Tools2_Tags {
            get {
                return ResourceManager.GetString("Tools2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Tools2_VerticalCategories {
            get {
                return ResourceManager.GetString("Tools2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Tools3 {
            get {
                object obj = ResourceManager.GetObject("Tools3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Tools3_Description {
            get {
                return ResourceManager.GetString("Tools3_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Tools3_HorizontalCategories {
            get {
                return ResourceManager.GetString("Tools3_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Tools3_Tags {
            get {
                return ResourceManager.GetString("Tools3_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Tools3_VerticalCategories {
            get {
                return ResourceManager.GetString("Tools3_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Tools4 {
            get {
                object obj = ResourceManager.GetObject("Tools4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Tools4_Description {
            get {
                return ResourceManager.GetString("Tools4_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Tools4_HorizontalCategories {
            get {
                return ResourceManager.GetString("Tools4_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Tools4_Tags {
            get {
                return ResourceManager.GetString("Tools4_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Tools4_VerticalCategories {
            get {
                return ResourceManager.GetString("Tools4_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Tools5 {
            get {
                object obj = ResourceManager.GetObject("Tools5", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Tools5_Description {
            get {
                return ResourceManager.GetString("Tools5_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Tools5_HorizontalCategories {
            get {
                return ResourceManager.GetString("Tools5_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Tools5_Tags {
            get {
                return ResourceManager.GetString("Tools5_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Tools5_VerticalCategories {
            get {
                return ResourceManager.GetString("Tools5_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Tools6 {
            get {
                object obj = ResourceManager.GetObject("Tools6", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Tools6_Description {
            get {
                return ResourceManager.GetString("Tools6_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Tools6_HorizontalCategories {
            get {
                return ResourceManager.GetString("Tools6_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Tools6_Tags {
            get {
                return ResourceManager.GetString("Tools6_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Tools6_VerticalCategories {
            get {
                return ResourceManager.GetString("Tools6_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Tools7 {
            get {
                object obj = ResourceManager.GetObject("Tools7", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Tools7_Description {
            get {
                return ResourceManager.GetString("Tools7_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Tools7_HorizontalCategories {
            get {
                return ResourceManager.GetString("Tools7_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Tools7_Tags {
            get {
                return ResourceManager.GetString("Tools7_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Tools7_VerticalCategories {
            get {
                return ResourceManager.GetString("Tools7_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Tools8 {
            get {
                object obj = ResourceManager.GetObject("Tools8", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Tools8_Description {
            get {
                return ResourceManager.GetString("Tools8_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Tools8_HorizontalCategories {
            get {
                return ResourceManager.GetString("Tools8_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Tools8_Tags {
            get {
                return ResourceManager.GetString("Tools8_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Tools8_VerticalCategories {
            get {
                return ResourceManager.GetString("Tools8_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Tools9 {
            get {
                object obj = ResourceManager.GetObject("Tools9", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Tools9_Description {
            get {
                return ResourceManager.GetString("Tools9_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Tools9_HorizontalCategories {
            get {
                return ResourceManager.GetString("Tools9_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Tools9_Tags {
            get {
                return ResourceManager.GetString("Tools9_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Tools9_VerticalCategories {
            get {
                return ResourceManager.GetString("Tools9_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Traffic_light___Green {
            get {
                object obj = ResourceManager.GetObject("Traffic_light___Green", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Traffic_light___Green_Description {
            get {
                return ResourceManager.GetString("Traffic_light___Green_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Traffic_light___Green_HorizontalCategories {
            get {
                return ResourceManager.GetString("Traffic_light___Green_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Traffic_light___Green_Tags {
            get {
                return ResourceManager.GetString("Traffic_light___Green_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Traffic_light___Green_VerticalCategories {
            get {
                return ResourceManager.GetString("Traffic_light___Green_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Traffic_light___Orange {
            get {
                object obj = ResourceManager.GetObject("Traffic_light___Orange", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Traffic_light___Orange_Description {
            get {
                return ResourceManager.GetString("Traffic_light___Orange_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Traffic_light___Orange_HorizontalCategories {
            get {
                return ResourceManager.GetString("Traffic_light___Orange_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Traffic_light___Orange_Tags {
            get {
                return ResourceManager.GetString("Traffic_light___Orange_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Traffic_light___Orange_VerticalCategories {
            get {
                return ResourceManager.GetString("Traffic_light___Orange_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Traffic_light___Red {
            get {
                object obj = ResourceManager.GetObject("Traffic_light___Red", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Traffic_light___Red_Description {
            get {
                return ResourceManager.GetString("Traffic_light___Red_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Traffic_light___Red_HorizontalCategories {
            get {
                return ResourceManager.GetString("Traffic_light___Red_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Traffic_light___Red_Tags {
            get {
                return ResourceManager.GetString("Traffic_light___Red_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Traffic_light___Red_VerticalCategories {
            get {
                return ResourceManager.GetString("Traffic_light___Red_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Translation {
            get {
                object obj = ResourceManager.GetObject("Translation", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Translation_Description {
            get {
                return ResourceManager.GetString("Translation_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Translation_HorizontalCategories {
            get {
                return ResourceManager.GetString("Translation_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Translation_Tags {
            get {
                return ResourceManager.GetString("Translation_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Translation_VerticalCategories {
            get {
                return ResourceManager.GetString("Translation_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Transport___Boat1 {
            get {
                object obj = ResourceManager.GetObject("Transport___Boat1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Transport___Boat1_Description {
            get {
                return ResourceManager.GetString("Transport___Boat1_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Transport___Boat1_HorizontalCategories {
            get {
                return ResourceManager.GetString("Transport___Boat1_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Transport___Boat1_Tags {
            get {
                return ResourceManager.GetString("Transport___Boat1_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Transport___Boat1_VerticalCategories {
            get {
                return ResourceManager.GetString("Transport___Boat1_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Transport___Boat2 {
            get {
                object obj = ResourceManager.GetObject("Transport___Boat2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Transport___Boat2_Description {
            get {
                return ResourceManager.GetString("Transport___Boat2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Transport___Boat2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Transport___Boat2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Transport___Boat2_Tags {
            get {
                return ResourceManager.GetString("Transport___Boat2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Transport___Boat2_VerticalCategories {
            get {
                return ResourceManager.GetString("Transport___Boat2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Transport___Boat3 {
            get {
                object obj = ResourceManager.GetObject("Transport___Boat3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Transport___Boat3_Description {
            get {
                return ResourceManager.GetString("Transport___Boat3_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Transport___Boat3_HorizontalCategories {
            get {
                return ResourceManager.GetString("Transport___Boat3_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Transport___Boat3_Tags {
            get {
                return ResourceManager.GetString("Transport___Boat3_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Transport___Boat3_VerticalCategories {
            get {
                return ResourceManager.GetString("Transport___Boat3_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Transport___Bus1 {
            get {
                object obj = ResourceManager.GetObject("Transport___Bus1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Transport___Bus1_Description {
            get {
                return ResourceManager.GetString("Transport___Bus1_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Transport___Bus1_HorizontalCategories {
            get {
                return ResourceManager.GetString("Transport___Bus1_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Transport___Bus1_Tags {
            get {
                return ResourceManager.GetString("Transport___Bus1_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Transport___Bus1_VerticalCategories {
            get {
                return ResourceManager.GetString("Transport___Bus1_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Transport___Bus2 {
            get {
                object obj = ResourceManager.GetObject("Transport___Bus2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Transport___Bus2_Description {
            get {
                return ResourceManager.GetString("Transport___Bus2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Transport___Bus2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Transport___Bus2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Transport___Bus2_Tags {
            get {
                return ResourceManager.GetString("Transport___Bus2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Transport___Bus2_VerticalCategories {
            get {
                return ResourceManager.GetString("Transport___Bus2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Transport___Car1 {
            get {
                object obj = ResourceManager.GetObject("Transport___Car1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Transport___Car1_Description {
            get {
                return ResourceManager.GetString("Transport___Car1_Description", resourceCulture);
            }
        }
    }
}
