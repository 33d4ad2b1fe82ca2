namespace BellaLio.Properties {
    public partial class ShapeIcons {

        public static string Music_Note11_VerticalCategories {
            get {
                return ResourceManager.GetString("Music_Note11_VerticalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap Music_Note2 {
            get {
                object obj = ResourceManager.GetObject("Music_Note2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string Music_Note2_Description {
            get {
                return ResourceManager.GetString("Music_Note2_Description", resourceCulture);
            }
        }

        public static string Music_Note2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Music_Note2_HorizontalCategories", resourceCulture);
            }
        }

        public static string Music_Note2_Tags {
            get {
                return ResourceManager.GetString("Music_Note2_Tags", resourceCulture);
            }
        }

        public static string Music_Note2_VerticalCategories {
            get {
                return ResourceManager.GetString("Music_Note2_VerticalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap Music_Note3 {
            get {
                object obj = ResourceManager.GetObject("Music_Note3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string Music_Note3_Description {
            get {
                return ResourceManager.GetString("Music_Note3_Description", resourceCulture);
            }
        }

        public static string Music_Note3_HorizontalCategories {
            get {
                return ResourceManager.GetString("Music_Note3_HorizontalCategories", resourceCulture);
            }
        }

        public static string Music_Note3_Tags {
            get {
                return ResourceManager.GetString("Music_Note3_Tags", resourceCulture);
            }
        }

        public static string Music_Note3_VerticalCategories {
            get {
                return ResourceManager.GetString("Music_Note3_VerticalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap Music_Note4 {
            get {
                object obj = ResourceManager.GetObject("Music_Note4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string Music_Note4_Description {
            get {
                return ResourceManager.GetString("Music_Note4_Description", resourceCulture);
            }
        }

        public static string Music_Note4_HorizontalCategories {
            get {
                return ResourceManager.GetString("Music_Note4_HorizontalCategories", resourceCulture);
            }
        }

        public static string Music_Note4_Tags {
            get {
                return ResourceManager.GetString("Music_Note4_Tags", resourceCulture);
            }
        }

        public static string Music_Note4_VerticalCategories {
            get {
                return ResourceManager.GetString("Music_Note4_VerticalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap Music_Note5 {
            get {
                object obj = ResourceManager.GetObject("Music_Note5", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string Music_Note5_Description {
            get {
                return ResourceManager.GetString("Music_Note5_Description", resourceCulture);
            }
        }

        public static string Music_Note5_HorizontalCategories {
            get {
                return ResourceManager.GetString("Music_Note5_HorizontalCategories", resourceCulture);
            }
        }

        public static string Music_Note5_Tags {
            get {
                return ResourceManager.GetString("Music_Note5_Tags", resourceCulture);
            }
        }

        public static string Music_Note5_VerticalCategories {
            get {
                return ResourceManager.GetString("Music_Note5_VerticalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap Music_Note6 {
            get {
                object obj = ResourceManager.GetObject("Music_Note6", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string Music_Note6_Description {
            get {
                return ResourceManager.GetString("Music_Note6_Description", resourceCulture);
            }
        }

        public static string Music_Note6_HorizontalCategories {
            get {
                return ResourceManager.GetString("Music_Note6_HorizontalCategories", resourceCulture);
            }
        }

        public static string Music_Note6_Tags {
            get {
                return ResourceManager.GetString("Music_Note6_Tags", resourceCulture);
            }
        }

        public static string Music_Note6_VerticalCategories {
            get {
                return ResourceManager.GetString("Music_Note6_VerticalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap Music_Note7 {
            get {
                object obj = ResourceManager.GetObject("Music_Note7", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string Music_Note7_Description {
            get {
                return ResourceManager.GetString("Music_Note7_Description", resourceCulture);
            }
        }

        public static string Music_Note7_HorizontalCategories {
            get {
                return ResourceManager.GetString("Music_Note7_HorizontalCategories", resourceCulture);
            }
        }

        public static string Music_Note7_Tags {
            get {
                return ResourceManager.GetString("Music_Note7_Tags", resourceCulture);
            }
        }

        public static string Music_Note7_VerticalCategories {
            get {
                return ResourceManager.GetString("Music_Note7_VerticalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap Music_Note8 {
            get {
                object obj = ResourceManager.GetObject("Music_Note8", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string Music_Note8_Description {
            get {
                return ResourceManager.GetString("Music_Note8_Description", resourceCulture);
            }
        }

        public static string Music_Note8_HorizontalCategories {
            get {
                return ResourceManager.GetString("Music_Note8_HorizontalCategories", resourceCulture);
            }
        }

        public static string Music_Note8_Tags {
            get {
                return ResourceManager.GetString("Music_Note8_Tags", resourceCulture);
            }
        }

        public static string Music_Note8_VerticalCategories {
            get {
                return ResourceManager.GetString("Music_Note8_VerticalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap Music_Note9 {
            get {
                object obj = ResourceManager.GetObject("Music_Note9", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string Music_Note9_Description {
            get {
                return ResourceManager.GetString("Music_Note9_Description", resourceCulture);
            }
        }

        public static string Music_Note9_HorizontalCategories {
            get {
                return ResourceManager.GetString("Music_Note9_HorizontalCategories", resourceCulture);
            }
        }

        public static string Music_Note9_Tags {
            get {
                return ResourceManager.GetString("Music_Note9_Tags", resourceCulture);
            }
        }

        public static string Music_Note9_VerticalCategories {
            get {
                return ResourceManager.GetString("Music_Note9_VerticalCategories", resourceCulture);
            }
        }

        public static string Music_Tags {
            get {
                return ResourceManager.GetString("Music_Tags", resourceCulture);
            }
        }

        public static string Music_VerticalCategories {
            get {
                return ResourceManager.GetString("Music_VerticalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap Music2 {
            get {
                object obj = ResourceManager.GetObject("Music2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string Music2_Description {
            get {
                return ResourceManager.GetString("Music2_Description", resourceCulture);
            }
        }

        public static string Music2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Music2_HorizontalCategories", resourceCulture);
            }
        }

        public static string Music2_Tags {
            get {
                return ResourceManager.GetString("Music2_Tags", resourceCulture);
            }
        }

        public static string Music2_VerticalCategories {
            get {
                return ResourceManager.GetString("Music2_VerticalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap Narrow_Bridge_Ahead {
            get {
                object obj = ResourceManager.GetObject("Narrow_Bridge_Ahead", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string Narrow_Bridge_Ahead_Description {
            get {
                return ResourceManager.GetString("Narrow_Bridge_Ahead_Description", resourceCulture);
            }
        }

        public static string Narrow_Bridge_Ahead_HorizontalCategories {
            get {
                return ResourceManager.GetString("Narrow_Bridge_Ahead_HorizontalCategories", resourceCulture);
            }
        }

        public static string Narrow_Bridge_Ahead_Tags {
            get {
                return ResourceManager.GetString("Narrow_Bridge_Ahead_Tags", resourceCulture);
            }
        }

        public static string Narrow_Bridge_Ahead_VerticalCategories {
            get {
                return ResourceManager.GetString("Narrow_Bridge_Ahead_VerticalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap Network {
            get {
                object obj = ResourceManager.GetObject("Network", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string Network_Description {
            get {
                return ResourceManager.GetString("Network_Description", resourceCulture);
            }
        }

        public static string Network_HorizontalCategories {
            get {
                return ResourceManager.GetString("Network_HorizontalCategories", resourceCulture);
            }
        }

        public static string Network_Tags {
            get {
                return ResourceManager.GetString("Network_Tags", resourceCulture);
            }
        }

        public static string Network_VerticalCategories {
            get {
                return ResourceManager.GetString("Network_VerticalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap Network2 {
            get {
                object obj = ResourceManager.GetObject("Network2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string Network2_Description {
            get {
                return ResourceManager.GetString("Network2_Description", resourceCulture);
            }
        }

        public static string Network2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Network2_HorizontalCategories", resourceCulture);
            }
        }

        public static string Network2_Tags {
            get {
                return ResourceManager.GetString("Network2_Tags", resourceCulture);
            }
        }

        public static string Network2_VerticalCategories {
            get {
                return ResourceManager.GetString("Network2_VerticalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap Network3 {
            get {
                object obj = ResourceManager.GetObject("Network3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string Network3_Description {
            get {
                return ResourceManager.GetString("Network3_Description", resourceCulture);
            }
        }

        public static string Network3_HorizontalCategories {
            get {
                return ResourceManager.GetString("Network3_HorizontalCategories", resourceCulture);
            }
        }

        public static string Network3_Tags {
            get {
                return ResourceManager.GetString("Network3_Tags", resourceCulture);
            }
        }

        public static string Network3_VerticalCategories {
            get {
                return ResourceManager.GetString("Network3_VerticalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap Network4 {
            get {
                object obj = ResourceManager.GetObject("Network4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string Network4_Description {
            get {
                return ResourceManager.GetString("Network4_Description", resourceCulture);
            }
        }

        public static string Network4_HorizontalCategories {
            get {
                return ResourceManager.GetString("Network4_HorizontalCategories", resourceCulture);
            }
        }

        public static string Network4_Tags {
            get {
                return ResourceManager.GetString("Network4_Tags", resourceCulture);
            }
        }

        public static string Network4_VerticalCategories {
            get {
                return ResourceManager.GetString("Network4_VerticalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap Network5 {
            get {
                object obj = ResourceManager.GetObject("Network5", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string Network5_Description {
            get {
                return ResourceManager.GetString("Network5_Description", resourceCulture);
            }
        }

        public static string Network5_HorizontalCategories {
            get {
                return ResourceManager.GetString("Network5_HorizontalCategories", resourceCulture);
            }
        }

        public static string Network5_Tags {
            get {
                return ResourceManager.GetString("Network5_Tags", resourceCulture);
            }
        }

        public static string Network5_VerticalCategories {
            get {
                return ResourceManager.GetString("Network5_VerticalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap Newspaper {
            get {
                object obj = ResourceManager.GetObject("Newspaper", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string Newspaper_Description {
            get {
                return ResourceManager.GetString("Newspaper_Description", resourceCulture);
            }
        }

        public static string Newspaper_HorizontalCategories {
            get {
                return ResourceManager.GetString("Newspaper_HorizontalCategories", resourceCulture);
            }
        }

        public static string Newspaper_Tags {
            get {
                return ResourceManager.GetString("Newspaper_Tags", resourceCulture);
            }
        }

        public static string Newspaper_VerticalCategories {
            get {
                return ResourceManager.GetString("Newspaper_VerticalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap Newspaper2 {
            get {
                object obj = ResourceManager.GetObject("Newspaper2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string Newspaper2_Description {
            get {
                return ResourceManager.GetString("Newspaper2_Description", resourceCulture);
            }
        }

        public static string Newspaper2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Newspaper2_HorizontalCategories", resourceCulture);
            }
        }

        public static string Newspaper2_Tags {
            get {
                return ResourceManager.GetString("Newspaper2_Tags", resourceCulture);
            }
        }

        public static string Newspaper2_VerticalCategories {
            get {
                return ResourceManager.GetString("Newspaper2_VerticalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap Newspaper3 {
            get {
                object obj = ResourceManager.GetObject("Newspaper3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string Newspaper3_Description {
            get {
                return ResourceManager.GetString("Newspaper3_Description", resourceCulture);
            }
        }

        public static string Newspaper3_HorizontalCategories {
            get {
                return ResourceManager.GetString("Newspaper3_HorizontalCategories", resourceCulture);
            }
        }

        public static string Newspaper3_Tags {
            get {
                return ResourceManager.GetString("Newspaper3_Tags", resourceCulture);
            }
        }

        public static string Newspaper3_VerticalCategories {
            get {
                return ResourceManager.GetString("Newspaper3_VerticalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap Newspaper4 {
            get {
                object obj = ResourceManager.GetObject("Newspaper4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string Newspaper4_Description {
            get {
                return ResourceManager.GetString("Newspaper4_Description", resourceCulture);
            }
        }

        public static string Newspaper4_HorizontalCategories {
            get {
                return ResourceManager.GetString("Newspaper4_HorizontalCategories", resourceCulture);
            }
        }

        public static string Newspaper4_Tags {
            get {
                return ResourceManager.GetString("Newspaper4_Tags", resourceCulture);
            }
        }

        public static string Newspaper4_VerticalCategories {
            get {
                return ResourceManager.GetString("Newspaper4_VerticalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap Newspaper5 {
            get {
                object obj = ResourceManager.GetObject("Newspaper5", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string Newspaper5_Description {
            get {
                return ResourceManager.GetString("Newspaper5_Description", resourceCulture);
            }
        }

        public static string Newspaper5_HorizontalCategories {
            get {
                return ResourceManager.GetString("Newspaper5_HorizontalCategories", resourceCulture);
            }
        }

        public static string Newspaper5_Tags {
            get {
                return ResourceManager.GetString("Newspaper5_Tags", resourceCulture);
            }
        }

        public static string Newspaper5_VerticalCategories {
            get {
                return ResourceManager.GetString("Newspaper5_VerticalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap Newspaper6 {
            get {
                object obj = ResourceManager.GetObject("Newspaper6", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string Newspaper6_Description {
            get {
                return ResourceManager.GetString("Newspaper6_Description", resourceCulture);
            }
        }

        public static string Newspaper6_HorizontalCategories {
            get {
                return ResourceManager.GetString("Newspaper6_HorizontalCategories", resourceCulture);
            }
        }

        public static string Newspaper6_Tags {
            get {
                return ResourceManager.GetString("Newspaper6_Tags", resourceCulture);
            }
        }

        public static string Newspaper6_VerticalCategories {
            get {
                return ResourceManager.GetString("Newspaper6_VerticalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap NFC {
            get {
                object obj = ResourceManager.GetObject("NFC", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string NFC_Description {
            get {
                return ResourceManager.GetString("NFC_Description", resourceCulture);
            }
        }

        public static string NFC_HorizontalCategories {
            get {
                return ResourceManager.GetString("NFC_HorizontalCategories", resourceCulture);
            }
        }

        public static string NFC_Tags {
            get {
                return ResourceManager.GetString("NFC_Tags", resourceCulture);
            }
        }

        public static string NFC_VerticalCategories {
            get {
                return ResourceManager.GetString("NFC_VerticalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap NFC2 {
            get {
                object obj = ResourceManager.GetObject("NFC2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string NFC2_Description {
            get {
                return ResourceManager.GetString("NFC2_Description", resourceCulture);
            }
        }

        public static string NFC2_HorizontalCategories {
            get {
                return ResourceManager.GetString("NFC2_HorizontalCategories", resourceCulture);
            }
        }

        public static string NFC2_Tags {
            get {
                return ResourceManager.GetString("NFC2_Tags", resourceCulture);
            }
        }

        public static string NFC2_VerticalCategories {
            get {
                return ResourceManager.GetString("NFC2_VerticalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap NGO_Office {
            get {
                object obj = ResourceManager.GetObject("NGO_Office", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string NGO_Office_Description {
            get {
                return ResourceManager.GetString("NGO_Office_Description", resourceCulture);
            }
        }

        public static string NGO_Office_HorizontalCategories {
            get {
                return ResourceManager.GetString("NGO_Office_HorizontalCategories", resourceCulture);
            }
        }

        public static string NGO_Office_Tags {
            get {
                return ResourceManager.GetString("NGO_Office_Tags", resourceCulture);
            }
        }

        public static string NGO_Office_VerticalCategories {
            get {
                return ResourceManager.GetString("NGO_Office_VerticalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap No_Dogs {
            get {
                object obj = ResourceManager.GetObject("No_Dogs", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string No_Dogs_Description {
            get {
                return ResourceManager.GetString("No_Dogs_Description", resourceCulture);
            }
        }

        public static string No_Dogs_HorizontalCategories {
            get {
                return ResourceManager.GetString("No_Dogs_HorizontalCategories", resourceCulture);
            }
        }

        public static string No_Dogs_Tags {
            get {
                return ResourceManager.GetString("No_Dogs_Tags", resourceCulture);
            }
        }

        public static string No_Dogs_VerticalCategories {
            get {
                return ResourceManager.GetString("No_Dogs_VerticalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap No_Drink {
            get {
                object obj = ResourceManager.GetObject("No_Drink", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string No_Drink_Description {
            get {
                return ResourceManager.GetString("No_Drink_Description", resourceCulture);
            }
        }

        public static string No_Drink_HorizontalCategories {
            get {
                return ResourceManager.GetString("No_Drink_HorizontalCategories", resourceCulture);
            }
        }

        public static string No_Drink_Tags {
            get {
                return ResourceManager.GetString("No_Drink_Tags", resourceCulture);
            }
        }

        public static string No_Drink_VerticalCategories {
            get {
                return ResourceManager.GetString("No_Drink_VerticalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap No_entry {
            get {
                object obj = ResourceManager.GetObject("No_entry", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string No_entry_Description {
            get {
                return ResourceManager.GetString("No_entry_Description", resourceCulture);
            }
        }

        public static string No_entry_HorizontalCategories {
            get {
                return ResourceManager.GetString("No_entry_HorizontalCategories", resourceCulture);
            }
        }

        public static string No_entry_Tags {
            get {
                return ResourceManager.GetString("No_entry_Tags", resourceCulture);
            }
        }

        public static string No_entry_VerticalCategories {
            get {
                return ResourceManager.GetString("No_entry_VerticalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap No_Sleeping {
            get {
                object obj = ResourceManager.GetObject("No_Sleeping", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string No_Sleeping_Description {
            get {
                return ResourceManager.GetString("No_Sleeping_Description", resourceCulture);
            }
        }

        public static string No_Sleeping_HorizontalCategories {
            get {
                return ResourceManager.GetString("No_Sleeping_HorizontalCategories", resourceCulture);
            }
        }

        public static string No_Sleeping_Tags {
            get {
                return ResourceManager.GetString("No_Sleeping_Tags", resourceCulture);
            }
        }

        public static string No_Sleeping_VerticalCategories {
            get {
                return ResourceManager.GetString("No_Sleeping_VerticalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap No_Sleeping2 {
            get {
                object obj = ResourceManager.GetObject("No_Sleeping2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string No_Sleeping2_Description {
            get {
                return ResourceManager.GetString("No_Sleeping2_Description", resourceCulture);
            }
        }

        public static string No_Sleeping2_HorizontalCategories {
            get {
                return ResourceManager.GetString("No_Sleeping2_HorizontalCategories", resourceCulture);
            }
        }

        public static string No_Sleeping2_Tags {
            get {
                return ResourceManager.GetString("No_Sleeping2_Tags", resourceCulture);
            }
        }

        public static string No_Sleeping2_VerticalCategories {
            get {
                return ResourceManager.GetString("No_Sleeping2_VerticalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap No_Wheat {
            get {
                object obj = ResourceManager.GetObject("No_Wheat", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string No_Wheat_Description {
            get {
                return ResourceManager.GetString("No_Wheat_Description", resourceCulture);
            }
        }

        public static string No_Wheat_HorizontalCategories {
            get {
                return ResourceManager.GetString("No_Wheat_HorizontalCategories", resourceCulture);
            }
        }

        public static string No_Wheat_Tags {
            get {
                return ResourceManager.GetString("No_Wheat_Tags", resourceCulture);
            }
        }

        public static string No_Wheat_VerticalCategories {
            get {
                return ResourceManager.GetString("No_Wheat_VerticalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap Nondisclosure_Agreement {
            get {
                object obj = ResourceManager.GetObject("Nondisclosure_Agreement", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string Nondisclosure_Agreement_Description {
            get {
                return ResourceManager.GetString("Nondisclosure_Agreement_Description", resourceCulture);
            }
        }

        public static string Nondisclosure_Agreement_HorizontalCategories {
            get {
                return ResourceManager.GetString("Nondisclosure_Agreement_HorizontalCategories", resourceCulture);
            }
        }

        public static string Nondisclosure_Agreement_Tags {
            get {
                return ResourceManager.GetString("Nondisclosure_Agreement_Tags", resourceCulture);
            }
        }

        public static string Nondisclosure_Agreement_VerticalCategories {
            get {
                return ResourceManager.GetString("Nondisclosure_Agreement_VerticalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap Notebook {
            get {
                object obj = ResourceManager.GetObject("Notebook", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string Notebook_Description {
            get {
                return ResourceManager.GetString("Notebook_Description", resourceCulture);
            }
        }

        public static string Notebook_HorizontalCategories {
            get {
                return ResourceManager.GetString("Notebook_HorizontalCategories", resourceCulture);
            }
        }

        public static string Notebook_Tags {
            get {
                return ResourceManager.GetString("Notebook_Tags", resourceCulture);
            }
        }

        public static string Notebook_VerticalCategories {
            get {
                return ResourceManager.GetString("Notebook_VerticalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap Nuclear {
            get {
                object obj = ResourceManager.GetObject("Nuclear", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string Nuclear_Description {
            get {
                return ResourceManager.GetString("Nuclear_Description", resourceCulture);
            }
        }

        public static string Nuclear_HorizontalCategories {
            get {
                return ResourceManager.GetString("Nuclear_HorizontalCategories", resourceCulture);
            }
        }

        public static string Nuclear_Tags {
            get {
                return ResourceManager.GetString("Nuclear_Tags", resourceCulture);
            }
        }

        public static string Nuclear_VerticalCategories {
            get {
                return ResourceManager.GetString("Nuclear_VerticalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap Nut {
            get {
                object obj = ResourceManager.GetObject("Nut", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string Nut_Description {
            get {
                return ResourceManager.GetString("Nut_Description", resourceCulture);
            }
        }

        public static string Nut_HorizontalCategories {
            get {
                return ResourceManager.GetString("Nut_HorizontalCategories", resourceCulture);
            }
        }

        public static string Nut_Tags {
            get {
                return ResourceManager.GetString("Nut_Tags", resourceCulture);
            }
        }

        public static string Nut_VerticalCategories {
            get {
                return ResourceManager.GetString("Nut_VerticalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap Observation_Tower {
            get {
                object obj = ResourceManager.GetObject("Observation_Tower", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string Observation_Tower_Description {
            get {
                return ResourceManager.GetString("Observation_Tower_Description", resourceCulture);
            }
        }

        public static string Observation_Tower_HorizontalCategories {
            get {
                return ResourceManager.GetString("Observation_Tower_HorizontalCategories", resourceCulture);
            }
        }

        public static string Observation_Tower_Tags {
            get {
                return ResourceManager.GetString("Observation_Tower_Tags", resourceCulture);
            }
        }

        public static string Observation_Tower_VerticalCategories {
            get {
                return ResourceManager.GetString("Observation_Tower_VerticalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap Observatory {
            get {
                object obj = ResourceManager.GetObject("Observatory", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string Observatory_Description {
            get {
                return ResourceManager.GetString("Observatory_Description", resourceCulture);
            }
        }

        public static string Observatory_HorizontalCategories {
            get {
                return ResourceManager.GetString("Observatory_HorizontalCategories", resourceCulture);
            }
        }

        public static string Observatory_Tags {
            get {
                return ResourceManager.GetString("Observatory_Tags", resourceCulture);
            }
        }

        public static string Observatory_VerticalCategories {
            get {
                return ResourceManager.GetString("Observatory_VerticalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap Observatory2 {
            get {
                object obj = ResourceManager.GetObject("Observatory2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string Observatory2_Description {
            get {
                return ResourceManager.GetString("Observatory2_Description", resourceCulture);
            }
        }

        public static string Observatory2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Observatory2_HorizontalCategories", resourceCulture);
            }
        }

        public static string Observatory2_Tags {
            get {
                return ResourceManager.GetString("Observatory2_Tags", resourceCulture);
            }
        }

        public static string Observatory2_VerticalCategories {
            get {
                return ResourceManager.GetString("Observatory2_VerticalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap Off_Road_Tire {
            get {
                object obj = ResourceManager.GetObject("Off_Road_Tire", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string Off_Road_Tire_Description {
            get {
                return ResourceManager.GetString("Off_Road_Tire_Description", resourceCulture);
            }
        }

        public static string Off_Road_Tire_HorizontalCategories {
            get {
                return ResourceManager.GetString("Off_Road_Tire_HorizontalCategories", resourceCulture);
            }
        }

        public static string Off_Road_Tire_Tags {
            get {
                return ResourceManager.GetString("Off_Road_Tire_Tags", resourceCulture);
            }
        }

        public static string Off_Road_Tire_VerticalCategories {
            get {
                return ResourceManager.GetString("Off_Road_Tire_VerticalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap Oil {
            get {
                object obj = ResourceManager.GetObject("Oil", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string Oil_Description {
            get {
                return ResourceManager.GetString("Oil_Description", resourceCulture);
            }
        }

        public static string Oil_HorizontalCategories {
            get {
                return ResourceManager.GetString("Oil_HorizontalCategories", resourceCulture);
            }
        }

        public static string Oil_Tags {
            get {
                return ResourceManager.GetString("Oil_Tags", resourceCulture);
            }
        }

        public static string Oil_VerticalCategories {
            get {
                return ResourceManager.GetString("Oil_VerticalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap Olympics {
            get {
                object obj = ResourceManager.GetObject("Olympics", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string Olympics_Description {
            get {
                return ResourceManager.GetString("Olympics_Description", resourceCulture);
            }
        }

        public static string Olympics_HorizontalCategories {
            get {
                return ResourceManager.GetString("Olympics_HorizontalCategories", resourceCulture);
            }
        }
    }
}
