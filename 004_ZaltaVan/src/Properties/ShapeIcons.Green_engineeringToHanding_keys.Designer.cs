namespace ZaltaVan.Properties {
    public partial class ShapeIcons {
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Green_engineering {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Green_engineering", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This is a default description..
        /// </summary>
        public static string POWER_USER_ID_ICONS_Green_engineering_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Green_engineering_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Icons.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Green_engineering_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Green_engineering_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to finger, handing, key, light-bulb, testing pen.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Green_engineering_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Green_engineering_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Design.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Green_engineering_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Green_engineering_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Grenade {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Grenade", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This is a default description..
        /// </summary>
        public static string POWER_USER_ID_ICONS_Grenade_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Grenade_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Icons.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Grenade_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Grenade_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to grenade.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Grenade_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Grenade_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Design.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Grenade_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Grenade_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Group {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Group", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This is a default description..
        /// </summary>
        public static string POWER_USER_ID_ICONS_Group_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Group_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Icons.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Group_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Group_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to customer, group.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Group_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Group_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Design.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Group_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Group_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Group2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Group2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This is a default description..
        /// </summary>
        public static string POWER_USER_ID_ICONS_Group2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Group2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Icons.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Group2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Group2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to clients, people.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Group2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Group2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Design.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Group2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Group2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Group3 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Group3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This is a default description..
        /// </summary>
        public static string POWER_USER_ID_ICONS_Group3_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Group3_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Icons.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Group3_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Group3_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to customer, group, more.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Group3_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Group3_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Design.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Group3_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Group3_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Guestbook {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Guestbook", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This is a default description..
        /// </summary>
        public static string POWER_USER_ID_ICONS_Guestbook_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Guestbook_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Icons.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Guestbook_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Guestbook_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to guest, people.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Guestbook_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Guestbook_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Design.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Guestbook_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Guestbook_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Guitar {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Guitar", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This is a default description..
        /// </summary>
        public static string POWER_USER_ID_ICONS_Guitar_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Guitar_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Icons.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Guitar_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Guitar_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to guitar.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Guitar_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Guitar_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Design.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Guitar_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Guitar_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Guitar2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Guitar2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This is a default description..
        /// </summary>
        public static string POWER_USER_ID_ICONS_Guitar2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Guitar2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Icons.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Guitar2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Guitar2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to guitar.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Guitar2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Guitar2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Design.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Guitar2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Guitar2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Guitar3 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Guitar3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This is a default description..
        /// </summary>
        public static string POWER_USER_ID_ICONS_Guitar3_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Guitar3_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Icons.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Guitar3_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Guitar3_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 
        ///              , guitar.
        ///             .
        /// </summary>
        public static string POWER_USER_ID_ICONS_Guitar3_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Guitar3_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Design.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Guitar3_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Guitar3_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Gun {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Gun", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This is a default description..
        /// </summary>
        public static string POWER_USER_ID_ICONS_Gun_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Gun_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Icons.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Gun_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Gun_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to gun.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Gun_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Gun_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Design.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Gun_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Gun_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Gymnast {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Gymnast", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This is a default description..
        /// </summary>
        public static string POWER_USER_ID_ICONS_Gymnast_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Gymnast_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Icons.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Gymnast_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Gymnast_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 
        ///              Sports, gimnast
        ///             .
        /// </summary>
        public static string POWER_USER_ID_ICONS_Gymnast_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Gymnast_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Design.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Gymnast_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Gymnast_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Gymnastic {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Gymnastic", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This is a default description..
        /// </summary>
        public static string POWER_USER_ID_ICONS_Gymnastic_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Gymnastic_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Icons.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Gymnastic_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Gymnastic_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 
        ///              Sport, gymnastic
        ///             .
        /// </summary>
        public static string POWER_USER_ID_ICONS_Gymnastic_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Gymnastic_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Design.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Gymnastic_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Gymnastic_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Ham_Rove {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Ham_Rove", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This is a default description..
        /// </summary>
        public static string POWER_USER_ID_ICONS_Ham_Rove_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Ham_Rove_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Icons.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Ham_Rove_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Ham_Rove_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to food, ham rove.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Ham_Rove_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Ham_Rove_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Design.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Ham_Rove_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Ham_Rove_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Hamburger {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Hamburger", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This is a default description..
        /// </summary>
        public static string POWER_USER_ID_ICONS_Hamburger_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Hamburger_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Icons.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Hamburger_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Hamburger_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to food, hamburger.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Hamburger_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Hamburger_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Design.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Hamburger_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Hamburger_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Hammer {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Hammer", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This is a default description..
        /// </summary>
        public static string POWER_USER_ID_ICONS_Hammer_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Hammer_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Icons.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Hammer_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Hammer_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to admin, hammer, work.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Hammer_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Hammer_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Design.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Hammer_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Hammer_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Hammer2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Hammer2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This is a default description..
        /// </summary>
        public static string POWER_USER_ID_ICONS_Hammer2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Hammer2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Icons.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Hammer2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Hammer2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 
        ///              admin, hammer , work.
        ///             .
        /// </summary>
        public static string POWER_USER_ID_ICONS_Hammer2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Hammer2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Design.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Hammer2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Hammer2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Hammer3 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Hammer3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This is a default description..
        /// </summary>
        public static string POWER_USER_ID_ICONS_Hammer3_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Hammer3_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Icons.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Hammer3_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Hammer3_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to admin, hammer, work , mallet.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Hammer3_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Hammer3_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Design.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Hammer3_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Hammer3_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Hand {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Hand", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Hand_cursor {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Hand_cursor", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This is a default description..
        /// </summary>
        public static string POWER_USER_ID_ICONS_Hand_cursor_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Hand_cursor_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Icons.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Hand_cursor_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Hand_cursor_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to hand, cursor.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Hand_cursor_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Hand_cursor_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Design.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Hand_cursor_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Hand_cursor_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This is a default description..
        /// </summary>
        public static string POWER_USER_ID_ICONS_Hand_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Hand_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Icons.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Hand_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Hand_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Hand_Plane {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Hand_Plane", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This is a default description..
        /// </summary>
        public static string POWER_USER_ID_ICONS_Hand_Plane_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Hand_Plane_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Icons.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Hand_Plane_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Hand_Plane_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to plane, hand.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Hand_Plane_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Hand_Plane_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Design.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Hand_Plane_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Hand_Plane_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Hand_Plant {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Hand_Plant", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This is a default description..
        /// </summary>
        public static string POWER_USER_ID_ICONS_Hand_Plant_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Hand_Plant_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Icons.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Hand_Plant_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Hand_Plant_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to plant, hand.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Hand_Plant_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Hand_Plant_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Design.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Hand_Plant_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Hand_Plant_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Hand_print {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Hand_print", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This is a default description..
        /// </summary>
        public static string POWER_USER_ID_ICONS_Hand_print_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Hand_print_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Icons.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Hand_print_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Hand_print_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to hand, print.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Hand_print_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Hand_print_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Design.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Hand_print_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Hand_print_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Hand_rotate {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Hand_rotate", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This is a default description..
        /// </summary>
        public static string POWER_USER_ID_ICONS_Hand_rotate_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Hand_rotate_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Icons.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Hand_rotate_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Hand_rotate_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to hand, rotate.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Hand_rotate_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Hand_rotate_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Design.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Hand_rotate_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Hand_rotate_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Hand_Select {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Hand_Select", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This is a default description..
        /// </summary>
        public static string POWER_USER_ID_ICONS_Hand_select_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Hand_select_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Icons.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Hand_select_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Hand_select_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to hand, select.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Hand_select_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Hand_select_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Design.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Hand_select_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Hand_select_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Hand_swipe {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Hand_swipe", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This is a default description..
        /// </summary>
        public static string POWER_USER_ID_ICONS_Hand_swipe_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Hand_swipe_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Icons.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Hand_swipe_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Hand_swipe_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to hand, swipe.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Hand_swipe_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Hand_swipe_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Design.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Hand_swipe_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Hand_swipe_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to finger, hand.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Hand_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Hand_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Design.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Hand_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Hand_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Hand_zoom {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Hand_zoom", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This is a default description..
        /// </summary>
        public static string POWER_USER_ID_ICONS_Hand_zoom_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Hand_zoom_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Icons.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Hand_zoom_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Hand_zoom_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to hand, zoom.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Hand_zoom_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Hand_zoom_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Design.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Hand_zoom_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Hand_zoom_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Hand2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Hand2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This is a default description..
        /// </summary>
        public static string POWER_USER_ID_ICONS_Hand2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Hand2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Icons.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Hand2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Hand2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to finger, hand, plant.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Hand2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Hand2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Design.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Hand2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Hand2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Hand3 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Hand3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This is a default description..
        /// </summary>
        public static string POWER_USER_ID_ICONS_Hand3_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Hand3_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Icons.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Hand3_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Hand3_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to index, hand.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Hand3_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Hand3_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Design.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Hand3_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Hand3_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Handing_keys {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Handing_keys", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
