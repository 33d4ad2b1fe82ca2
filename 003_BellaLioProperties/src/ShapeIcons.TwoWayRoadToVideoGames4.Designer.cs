namespace BellaLio.Properties {
    public partial class ShapeIcons {
        public static string Two_Way_Road_VerticalCategories {
            get {
                return ResourceManager.GetString("Two_Way_Road_VerticalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap Typography {
            get {
                object obj = ResourceManager.GetObject("Typography", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string Typography_Description {
            get {
                return ResourceManager.GetString("Typography_Description", resourceCulture);
            }
        }

        public static string Typography_HorizontalCategories {
            get {
                return ResourceManager.GetString("Typography_HorizontalCategories", resourceCulture);
            }
        }

        public static string Typography_Tags {
            get {
                return ResourceManager.GetString("Typography_Tags", resourceCulture);
            }
        }

        public static string Typography_VerticalCategories {
            get {
                return ResourceManager.GetString("Typography_VerticalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap UFO {
            get {
                object obj = ResourceManager.GetObject("UFO", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string UFO_Description {
            get {
                return ResourceManager.GetString("UFO_Description", resourceCulture);
            }
        }

        public static string UFO_HorizontalCategories {
            get {
                return ResourceManager.GetString("UFO_HorizontalCategories", resourceCulture);
            }
        }

        public static string UFO_Tags {
            get {
                return ResourceManager.GetString("UFO_Tags", resourceCulture);
            }
        }

        public static string UFO_VerticalCategories {
            get {
                return ResourceManager.GetString("UFO_VerticalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap Umbrella {
            get {
                object obj = ResourceManager.GetObject("Umbrella", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string Umbrella_Description {
            get {
                return ResourceManager.GetString("Umbrella_Description", resourceCulture);
            }
        }

        public static string Umbrella_HorizontalCategories {
            get {
                return ResourceManager.GetString("Umbrella_HorizontalCategories", resourceCulture);
            }
        }

        public static string Umbrella_Tags {
            get {
                return ResourceManager.GetString("Umbrella_Tags", resourceCulture);
            }
        }

        public static string Umbrella_VerticalCategories {
            get {
                return ResourceManager.GetString("Umbrella_VerticalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap Umbrella2 {
            get {
                object obj = ResourceManager.GetObject("Umbrella2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string Umbrella2_Description {
            get {
                return ResourceManager.GetString("Umbrella2_Description", resourceCulture);
            }
        }

        public static string Umbrella2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Umbrella2_HorizontalCategories", resourceCulture);
            }
        }

        public static string Umbrella2_Tags {
            get {
                return ResourceManager.GetString("Umbrella2_Tags", resourceCulture);
            }
        }

        public static string Umbrella2_VerticalCategories {
            get {
                return ResourceManager.GetString("Umbrella2_VerticalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap Umbrella3 {
            get {
                object obj = ResourceManager.GetObject("Umbrella3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string Umbrella3_Description {
            get {
                return ResourceManager.GetString("Umbrella3_Description", resourceCulture);
            }
        }

        public static string Umbrella3_HorizontalCategories {
            get {
                return ResourceManager.GetString("Umbrella3_HorizontalCategories", resourceCulture);
            }
        }

        public static string Umbrella3_Tags {
            get {
                return ResourceManager.GetString("Umbrella3_Tags", resourceCulture);
            }
        }

        public static string Umbrella3_VerticalCategories {
            get {
                return ResourceManager.GetString("Umbrella3_VerticalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap Umbrella4 {
            get {
                object obj = ResourceManager.GetObject("Umbrella4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string Umbrella4_Description {
            get {
                return ResourceManager.GetString("Umbrella4_Description", resourceCulture);
            }
        }

        public static string Umbrella4_HorizontalCategories {
            get {
                return ResourceManager.GetString("Umbrella4_HorizontalCategories", resourceCulture);
            }
        }

        public static string Umbrella4_Tags {
            get {
                return ResourceManager.GetString("Umbrella4_Tags", resourceCulture);
            }
        }

        public static string Umbrella4_VerticalCategories {
            get {
                return ResourceManager.GetString("Umbrella4_VerticalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap UN_Office {
            get {
                object obj = ResourceManager.GetObject("UN_Office", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string UN_Office_Description {
            get {
                return ResourceManager.GetString("UN_Office_Description", resourceCulture);
            }
        }

        public static string UN_Office_HorizontalCategories {
            get {
                return ResourceManager.GetString("UN_Office_HorizontalCategories", resourceCulture);
            }
        }

        public static string UN_Office_Tags {
            get {
                return ResourceManager.GetString("UN_Office_Tags", resourceCulture);
            }
        }

        public static string UN_Office_VerticalCategories {
            get {
                return ResourceManager.GetString("UN_Office_VerticalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap Uneven_Road {
            get {
                object obj = ResourceManager.GetObject("Uneven_Road", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string Uneven_Road_Description {
            get {
                return ResourceManager.GetString("Uneven_Road_Description", resourceCulture);
            }
        }

        public static string Uneven_Road_HorizontalCategories {
            get {
                return ResourceManager.GetString("Uneven_Road_HorizontalCategories", resourceCulture);
            }
        }

        public static string Uneven_Road_Tags {
            get {
                return ResourceManager.GetString("Uneven_Road_Tags", resourceCulture);
            }
        }

        public static string Uneven_Road_VerticalCategories {
            get {
                return ResourceManager.GetString("Uneven_Road_VerticalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap Uneven_Road2 {
            get {
                object obj = ResourceManager.GetObject("Uneven_Road2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string Uneven_Road2_Description {
            get {
                return ResourceManager.GetString("Uneven_Road2_Description", resourceCulture);
            }
        }

        public static string Uneven_Road2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Uneven_Road2_HorizontalCategories", resourceCulture);
            }
        }

        public static string Uneven_Road2_Tags {
            get {
                return ResourceManager.GetString("Uneven_Road2_Tags", resourceCulture);
            }
        }

        public static string Uneven_Road2_VerticalCategories {
            get {
                return ResourceManager.GetString("Uneven_Road2_VerticalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap Uneven_Road3 {
            get {
                object obj = ResourceManager.GetObject("Uneven_Road3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string Uneven_Road3_Description {
            get {
                return ResourceManager.GetString("Uneven_Road3_Description", resourceCulture);
            }
        }

        public static string Uneven_Road3_HorizontalCategories {
            get {
                return ResourceManager.GetString("Uneven_Road3_HorizontalCategories", resourceCulture);
            }
        }

        public static string Uneven_Road3_Tags {
            get {
                return ResourceManager.GetString("Uneven_Road3_Tags", resourceCulture);
            }
        }

        public static string Uneven_Road3_VerticalCategories {
            get {
                return ResourceManager.GetString("Uneven_Road3_VerticalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap Unicorn {
            get {
                object obj = ResourceManager.GetObject("Unicorn", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string Unicorn_Description {
            get {
                return ResourceManager.GetString("Unicorn_Description", resourceCulture);
            }
        }

        public static string Unicorn_HorizontalCategories {
            get {
                return ResourceManager.GetString("Unicorn_HorizontalCategories", resourceCulture);
            }
        }

        public static string Unicorn_Tags {
            get {
                return ResourceManager.GetString("Unicorn_Tags", resourceCulture);
            }
        }

        public static string Unicorn_VerticalCategories {
            get {
                return ResourceManager.GetString("Unicorn_VerticalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap Unicycle {
            get {
                object obj = ResourceManager.GetObject("Unicycle", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string Unicycle_Description {
            get {
                return ResourceManager.GetString("Unicycle_Description", resourceCulture);
            }
        }

        public static string Unicycle_HorizontalCategories {
            get {
                return ResourceManager.GetString("Unicycle_HorizontalCategories", resourceCulture);
            }
        }

        public static string Unicycle_Tags {
            get {
                return ResourceManager.GetString("Unicycle_Tags", resourceCulture);
            }
        }

        public static string Unicycle_VerticalCategories {
            get {
                return ResourceManager.GetString("Unicycle_VerticalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap Unisex {
            get {
                object obj = ResourceManager.GetObject("Unisex", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string Unisex_Description {
            get {
                return ResourceManager.GetString("Unisex_Description", resourceCulture);
            }
        }

        public static string Unisex_HorizontalCategories {
            get {
                return ResourceManager.GetString("Unisex_HorizontalCategories", resourceCulture);
            }
        }

        public static string Unisex_Tags {
            get {
                return ResourceManager.GetString("Unisex_Tags", resourceCulture);
            }
        }

        public static string Unisex_VerticalCategories {
            get {
                return ResourceManager.GetString("Unisex_VerticalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap United_States {
            get {
                object obj = ResourceManager.GetObject("United_States", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string United_States_Description {
            get {
                return ResourceManager.GetString("United_States_Description", resourceCulture);
            }
        }

        public static string United_States_HorizontalCategories {
            get {
                return ResourceManager.GetString("United_States_HorizontalCategories", resourceCulture);
            }
        }

        public static string United_States_Tags {
            get {
                return ResourceManager.GetString("United_States_Tags", resourceCulture);
            }
        }

        public static string United_States_VerticalCategories {
            get {
                return ResourceManager.GetString("United_States_VerticalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap University {
            get {
                object obj = ResourceManager.GetObject("University", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string University_Description {
            get {
                return ResourceManager.GetString("University_Description", resourceCulture);
            }
        }

        public static string University_HorizontalCategories {
            get {
                return ResourceManager.GetString("University_HorizontalCategories", resourceCulture);
            }
        }

        public static string University_Tags {
            get {
                return ResourceManager.GetString("University_Tags", resourceCulture);
            }
        }

        public static string University_VerticalCategories {
            get {
                return ResourceManager.GetString("University_VerticalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap Unlocked {
            get {
                object obj = ResourceManager.GetObject("Unlocked", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string Unlocked_Description {
            get {
                return ResourceManager.GetString("Unlocked_Description", resourceCulture);
            }
        }

        public static string Unlocked_HorizontalCategories {
            get {
                return ResourceManager.GetString("Unlocked_HorizontalCategories", resourceCulture);
            }
        }

        public static string Unlocked_Tags {
            get {
                return ResourceManager.GetString("Unlocked_Tags", resourceCulture);
            }
        }

        public static string Unlocked_VerticalCategories {
            get {
                return ResourceManager.GetString("Unlocked_VerticalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap Upload {
            get {
                object obj = ResourceManager.GetObject("Upload", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string Upload_Description {
            get {
                return ResourceManager.GetString("Upload_Description", resourceCulture);
            }
        }

        public static string Upload_HorizontalCategories {
            get {
                return ResourceManager.GetString("Upload_HorizontalCategories", resourceCulture);
            }
        }

        public static string Upload_Tags {
            get {
                return ResourceManager.GetString("Upload_Tags", resourceCulture);
            }
        }

        public static string Upload_VerticalCategories {
            get {
                return ResourceManager.GetString("Upload_VerticalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap Upload2 {
            get {
                object obj = ResourceManager.GetObject("Upload2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string Upload2_Description {
            get {
                return ResourceManager.GetString("Upload2_Description", resourceCulture);
            }
        }

        public static string Upload2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Upload2_HorizontalCategories", resourceCulture);
            }
        }

        public static string Upload2_Tags {
            get {
                return ResourceManager.GetString("Upload2_Tags", resourceCulture);
            }
        }

        public static string Upload2_VerticalCategories {
            get {
                return ResourceManager.GetString("Upload2_VerticalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap USB {
            get {
                object obj = ResourceManager.GetObject("USB", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string USB_Description {
            get {
                return ResourceManager.GetString("USB_Description", resourceCulture);
            }
        }

        public static string USB_HorizontalCategories {
            get {
                return ResourceManager.GetString("USB_HorizontalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap Usb_Stick {
            get {
                object obj = ResourceManager.GetObject("Usb_Stick", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string Usb_Stick_Description {
            get {
                return ResourceManager.GetString("Usb_Stick_Description", resourceCulture);
            }
        }

        public static string Usb_Stick_HorizontalCategories {
            get {
                return ResourceManager.GetString("Usb_Stick_HorizontalCategories", resourceCulture);
            }
        }

        public static string Usb_Stick_Tags {
            get {
                return ResourceManager.GetString("Usb_Stick_Tags", resourceCulture);
            }
        }

        public static string Usb_Stick_VerticalCategories {
            get {
                return ResourceManager.GetString("Usb_Stick_VerticalCategories", resourceCulture);
            }
        }

        public static string USB_Tags {
            get {
                return ResourceManager.GetString("USB_Tags", resourceCulture);
            }
        }

        public static string USB_VerticalCategories {
            get {
                return ResourceManager.GetString("USB_VerticalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap USB2 {
            get {
                object obj = ResourceManager.GetObject("USB2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string USB2_Description {
            get {
                return ResourceManager.GetString("USB2_Description", resourceCulture);
            }
        }

        public static string USB2_HorizontalCategories {
            get {
                return ResourceManager.GetString("USB2_HorizontalCategories", resourceCulture);
            }
        }

        public static string USB2_Tags {
            get {
                return ResourceManager.GetString("USB2_Tags", resourceCulture);
            }
        }

        public static string USB2_VerticalCategories {
            get {
                return ResourceManager.GetString("USB2_VerticalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap USB3 {
            get {
                object obj = ResourceManager.GetObject("USB3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string USB3_Description {
            get {
                return ResourceManager.GetString("USB3_Description", resourceCulture);
            }
        }

        public static string USB3_HorizontalCategories {
            get {
                return ResourceManager.GetString("USB3_HorizontalCategories", resourceCulture);
            }
        }

        public static string USB3_Tags {
            get {
                return ResourceManager.GetString("USB3_Tags", resourceCulture);
            }
        }

        public static string USB3_VerticalCategories {
            get {
                return ResourceManager.GetString("USB3_VerticalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap USB4 {
            get {
                object obj = ResourceManager.GetObject("USB4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string USB4_Description {
            get {
                return ResourceManager.GetString("USB4_Description", resourceCulture);
            }
        }

        public static string USB4_HorizontalCategories {
            get {
                return ResourceManager.GetString("USB4_HorizontalCategories", resourceCulture);
            }
        }

        public static string USB4_Tags {
            get {
                return ResourceManager.GetString("USB4_Tags", resourceCulture);
            }
        }

        public static string USB4_VerticalCategories {
            get {
                return ResourceManager.GetString("USB4_VerticalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap User {
            get {
                object obj = ResourceManager.GetObject("User", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string User_Description {
            get {
                return ResourceManager.GetString("User_Description", resourceCulture);
            }
        }

        public static string User_HorizontalCategories {
            get {
                return ResourceManager.GetString("User_HorizontalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap User_Settings {
            get {
                object obj = ResourceManager.GetObject("User_Settings", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string User_Settings_Description {
            get {
                return ResourceManager.GetString("User_Settings_Description", resourceCulture);
            }
        }

        public static string User_Settings_HorizontalCategories {
            get {
                return ResourceManager.GetString("User_Settings_HorizontalCategories", resourceCulture);
            }
        }

        public static string User_Settings_Tags {
            get {
                return ResourceManager.GetString("User_Settings_Tags", resourceCulture);
            }
        }

        public static string User_Settings_VerticalCategories {
            get {
                return ResourceManager.GetString("User_Settings_VerticalCategories", resourceCulture);
            }
        }

        public static string User_Tags {
            get {
                return ResourceManager.GetString("User_Tags", resourceCulture);
            }
        }

        public static string User_VerticalCategories {
            get {
                return ResourceManager.GetString("User_VerticalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap User2 {
            get {
                object obj = ResourceManager.GetObject("User2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string User2_Description {
            get {
                return ResourceManager.GetString("User2_Description", resourceCulture);
            }
        }

        public static string User2_HorizontalCategories {
            get {
                return ResourceManager.GetString("User2_HorizontalCategories", resourceCulture);
            }
        }

        public static string User2_Tags {
            get {
                return ResourceManager.GetString("User2_Tags", resourceCulture);
            }
        }

        public static string User2_VerticalCategories {
            get {
                return ResourceManager.GetString("User2_VerticalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap User3 {
            get {
                object obj = ResourceManager.GetObject("User3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string User3_Description {
            get {
                return ResourceManager.GetString("User3_Description", resourceCulture);
            }
        }

        public static string User3_HorizontalCategories {
            get {
                return ResourceManager.GetString("User3_HorizontalCategories", resourceCulture);
            }
        }

        public static string User3_Tags {
            get {
                return ResourceManager.GetString("User3_Tags", resourceCulture);
            }
        }

        public static string User3_VerticalCategories {
            get {
                return ResourceManager.GetString("User3_VerticalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap Utilities {
            get {
                object obj = ResourceManager.GetObject("Utilities", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string Utilities_Description {
            get {
                return ResourceManager.GetString("Utilities_Description", resourceCulture);
            }
        }

        public static string Utilities_HorizontalCategories {
            get {
                return ResourceManager.GetString("Utilities_HorizontalCategories", resourceCulture);
            }
        }

        public static string Utilities_Tags {
            get {
                return ResourceManager.GetString("Utilities_Tags", resourceCulture);
            }
        }

        public static string Utilities_VerticalCategories {
            get {
                return ResourceManager.GetString("Utilities_VerticalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap Utility_Bill {
            get {
                object obj = ResourceManager.GetObject("Utility_Bill", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string Utility_Bill_Description {
            get {
                return ResourceManager.GetString("Utility_Bill_Description", resourceCulture);
            }
        }

        public static string Utility_Bill_HorizontalCategories {
            get {
                return ResourceManager.GetString("Utility_Bill_HorizontalCategories", resourceCulture);
            }
        }

        public static string Utility_Bill_Tags {
            get {
                return ResourceManager.GetString("Utility_Bill_Tags", resourceCulture);
            }
        }

        public static string Utility_Bill_VerticalCategories {
            get {
                return ResourceManager.GetString("Utility_Bill_VerticalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap Utility_Bill2 {
            get {
                object obj = ResourceManager.GetObject("Utility_Bill2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string Utility_Bill2_Description {
            get {
                return ResourceManager.GetString("Utility_Bill2_Description", resourceCulture);
            }
        }

        public static string Utility_Bill2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Utility_Bill2_HorizontalCategories", resourceCulture);
            }
        }

        public static string Utility_Bill2_Tags {
            get {
                return ResourceManager.GetString("Utility_Bill2_Tags", resourceCulture);
            }
        }

        public static string Utility_Bill2_VerticalCategories {
            get {
                return ResourceManager.GetString("Utility_Bill2_VerticalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap Utility_Bill3 {
            get {
                object obj = ResourceManager.GetObject("Utility_Bill3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string Utility_Bill3_Description {
            get {
                return ResourceManager.GetString("Utility_Bill3_Description", resourceCulture);
            }
        }

        public static string Utility_Bill3_HorizontalCategories {
            get {
                return ResourceManager.GetString("Utility_Bill3_HorizontalCategories", resourceCulture);
            }
        }

        public static string Utility_Bill3_Tags {
            get {
                return ResourceManager.GetString("Utility_Bill3_Tags", resourceCulture);
            }
        }

        public static string Utility_Bill3_VerticalCategories {
            get {
                return ResourceManager.GetString("Utility_Bill3_VerticalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap Value {
            get {
                object obj = ResourceManager.GetObject("Value", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string Value_Description {
            get {
                return ResourceManager.GetString("Value_Description", resourceCulture);
            }
        }

        public static string Value_HorizontalCategories {
            get {
                return ResourceManager.GetString("Value_HorizontalCategories", resourceCulture);
            }
        }

        public static string Value_Tags {
            get {
                return ResourceManager.GetString("Value_Tags", resourceCulture);
            }
        }

        public static string Value_VerticalCategories {
            get {
                return ResourceManager.GetString("Value_VerticalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap Value2 {
            get {
                object obj = ResourceManager.GetObject("Value2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string Value2_Description {
            get {
                return ResourceManager.GetString("Value2_Description", resourceCulture);
            }
        }

        public static string Value2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Value2_HorizontalCategories", resourceCulture);
            }
        }

        public static string Value2_Tags {
            get {
                return ResourceManager.GetString("Value2_Tags", resourceCulture);
            }
        }

        public static string Value2_VerticalCategories {
            get {
                return ResourceManager.GetString("Value2_VerticalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap Vcard {
            get {
                object obj = ResourceManager.GetObject("Vcard", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string Vcard_Description {
            get {
                return ResourceManager.GetString("Vcard_Description", resourceCulture);
            }
        }

        public static string Vcard_HorizontalCategories {
            get {
                return ResourceManager.GetString("Vcard_HorizontalCategories", resourceCulture);
            }
        }

        public static string Vcard_Tags {
            get {
                return ResourceManager.GetString("Vcard_Tags", resourceCulture);
            }
        }

        public static string Vcard_VerticalCategories {
            get {
                return ResourceManager.GetString("Vcard_VerticalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap Video {
            get {
                object obj = ResourceManager.GetObject("Video", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap Video_camera {
            get {
                object obj = ResourceManager.GetObject("Video_camera", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string Video_camera_Description {
            get {
                return ResourceManager.GetString("Video_camera_Description", resourceCulture);
            }
        }

        public static string Video_camera_HorizontalCategories {
            get {
                return ResourceManager.GetString("Video_camera_HorizontalCategories", resourceCulture);
            }
        }

        public static string Video_camera_Tags {
            get {
                return ResourceManager.GetString("Video_camera_Tags", resourceCulture);
            }
        }

        public static string Video_camera_VerticalCategories {
            get {
                return ResourceManager.GetString("Video_camera_VerticalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap Video_camera2 {
            get {
                object obj = ResourceManager.GetObject("Video_camera2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string Video_camera2_Description {
            get {
                return ResourceManager.GetString("Video_camera2_Description", resourceCulture);
            }
        }

        public static string Video_camera2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Video_camera2_HorizontalCategories", resourceCulture);
            }
        }

        public static string Video_camera2_Tags {
            get {
                return ResourceManager.GetString("Video_camera2_Tags", resourceCulture);
            }
        }

        public static string Video_camera2_VerticalCategories {
            get {
                return ResourceManager.GetString("Video_camera2_VerticalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap Video_camera3 {
            get {
                object obj = ResourceManager.GetObject("Video_camera3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string Video_camera3_Description {
            get {
                return ResourceManager.GetString("Video_camera3_Description", resourceCulture);
            }
        }

        public static string Video_camera3_HorizontalCategories {
            get {
                return ResourceManager.GetString("Video_camera3_HorizontalCategories", resourceCulture);
            }
        }

        public static string Video_camera3_Tags {
            get {
                return ResourceManager.GetString("Video_camera3_Tags", resourceCulture);
            }
        }

        public static string Video_camera3_VerticalCategories {
            get {
                return ResourceManager.GetString("Video_camera3_VerticalCategories", resourceCulture);
            }
        }

        public static string Video_Description {
            get {
                return ResourceManager.GetString("Video_Description", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap Video_Games {
            get {
                object obj = ResourceManager.GetObject("Video_Games", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string Video_Games_Description {
            get {
                return ResourceManager.GetString("Video_Games_Description", resourceCulture);
            }
        }

        public static string Video_Games_HorizontalCategories {
            get {
                return ResourceManager.GetString("Video_Games_HorizontalCategories", resourceCulture);
            }
        }

        public static string Video_Games_Tags {
            get {
                return ResourceManager.GetString("Video_Games_Tags", resourceCulture);
            }
        }

        public static string Video_Games_VerticalCategories {
            get {
                return ResourceManager.GetString("Video_Games_VerticalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap Video_Games2 {
            get {
                object obj = ResourceManager.GetObject("Video_Games2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string Video_Games2_Description {
            get {
                return ResourceManager.GetString("Video_Games2_Description", resourceCulture);
            }
        }

        public static string Video_Games2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Video_Games2_HorizontalCategories", resourceCulture);
            }
        }

        public static string Video_Games2_Tags {
            get {
                return ResourceManager.GetString("Video_Games2_Tags", resourceCulture);
            }
        }

        public static string Video_Games2_VerticalCategories {
            get {
                return ResourceManager.GetString("Video_Games2_VerticalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap Video_Games3 {
            get {
                object obj = ResourceManager.GetObject("Video_Games3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string Video_Games3_Description {
            get {
                return ResourceManager.GetString("Video_Games3_Description", resourceCulture);
            }
        }

        public static string Video_Games3_HorizontalCategories {
            get {
                return ResourceManager.GetString("Video_Games3_HorizontalCategories", resourceCulture);
            }
        }

        public static string Video_Games3_Tags {
            get {
                return ResourceManager.GetString("Video_Games3_Tags", resourceCulture);
            }
        }

        public static string Video_Games3_VerticalCategories {
            get {
                return ResourceManager.GetString("Video_Games3_VerticalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap Video_games4 {
            get {
                object obj = ResourceManager.GetObject("Video_games4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string Video_games4_Description {
            get {
                return ResourceManager.GetString("Video_games4_Description", resourceCulture);
            }
        }

        public static string Video_games4_HorizontalCategories {
            get {
                return ResourceManager.GetString("Video_games4_HorizontalCategories", resourceCulture);
            }
        }

        public static string Video_games4_Tags {
            get {
                return ResourceManager.GetString("Video_games4_Tags", resourceCulture);
            }
        }
    }
}
