namespace ZaltaVan.Properties {
    public partial class ShapeIcons {
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Detective_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Detective_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Development {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Development", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Development_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Development_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Development_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Development_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Development_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Development_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Development_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Development_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Diamond {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Diamond", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Diamond_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Diamond_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Diamond_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Diamond_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Diamond_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Diamond_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Diamond_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Diamond_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Dice {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Dice", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Dice_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Dice_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Dice_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Dice_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Dice_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Dice_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Dice_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Dice_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Dice2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Dice2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Dice2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Dice2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Dice2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Dice2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Dice2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Dice2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Dice2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Dice2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Die {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Die", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Die_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Die_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Die_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Die_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Die_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Die_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Die_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Die_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Digital_devices {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Digital_devices", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Digital_devices_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Digital_devices_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Digital_devices_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Digital_devices_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Digital_devices_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Digital_devices_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Digital_devices_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Digital_devices_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Digital_Object {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Digital_Object", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Digital_Object_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Digital_Object_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Digital_Object_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Digital_Object_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Digital_Object_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Digital_Object_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Digital_Object_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Digital_Object_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Digital_Preservation {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Digital_Preservation", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Digital_Preservation_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Digital_Preservation_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Digital_Preservation_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Digital_Preservation_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Digital_Preservation_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Digital_Preservation_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Digital_Preservation_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Digital_Preservation_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Digitized {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Digitized", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Digitized_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Digitized_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Digitized_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Digitized_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Digitized_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Digitized_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Digitized_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Digitized_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Diploma {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Diploma", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Diploma_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Diploma_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Diploma_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Diploma_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Diploma_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Diploma_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Diploma_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Diploma_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Diplomatic_Mission {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Diplomatic_Mission", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Diplomatic_Mission_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Diplomatic_Mission_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Diplomatic_Mission_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Diplomatic_Mission_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Diplomatic_Mission_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Diplomatic_Mission_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Diplomatic_Mission_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Diplomatic_Mission_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Directions {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Directions", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Directions_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Directions_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Directions_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Directions_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Directions_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Directions_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Directions_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Directions_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Discussion {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Discussion", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Discussion_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Discussion_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Discussion_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Discussion_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Discussion_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Discussion_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Discussion_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Discussion_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Distribution_Site {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Distribution_Site", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Distribution_Site_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Distribution_Site_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Distribution_Site_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Distribution_Site_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Distribution_Site_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Distribution_Site_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Distribution_Site_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Distribution_Site_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Diving_mask {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Diving_mask", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Diving_mask_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Diving_mask_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Diving_mask_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Diving_mask_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Diving_mask_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Diving_mask_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Diving_mask_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Diving_mask_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_DNA {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_DNA", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_DNA_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_DNA_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_DNA_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_DNA_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_DNA_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_DNA_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_DNA_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_DNA_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Doctor {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Doctor", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Doctor_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Doctor_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Doctor_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Doctor_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Doctor_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Doctor_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Doctor_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Doctor_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Document {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Document", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Document_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Document_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Document_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Document_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Document_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Document_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Document_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Document_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Document2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Document2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Document2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Document2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Document2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Document2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Document2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Document2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Document2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Document2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Documents_Folder {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Documents_Folder", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Documents_Folder_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Documents_Folder_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Documents_Folder_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Documents_Folder_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Documents_Folder_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Documents_Folder_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Documents_Folder_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Documents_Folder_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Doe {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Doe", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Doe_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Doe_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Doe_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Doe_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Doe_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Doe_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Doe_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Doe_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Dog {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Dog", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Dog_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Dog_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Dog_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Dog_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Dog_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Dog_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Dog_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Dog_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Dog2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Dog2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Dog2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Dog2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Dog2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Dog2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Dog2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Dog2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Dog2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Dog2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Dog3 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Dog3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Dog3_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Dog3_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Dog3_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Dog3_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Dog3_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Dog3_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Dog3_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Dog3_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Dollar {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Dollar", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Dollar_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Dollar_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Dollar_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Dollar_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Dollar_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Dollar_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Dollar_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Dollar_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Dolly {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Dolly", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Dolly_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Dolly_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Dolly_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Dolly_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Dolly_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Dolly_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Dolly_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Dolly_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Donald_Trump {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Donald_Trump", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Donald_Trump_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Donald_Trump_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Donald_Trump_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Donald_Trump_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Donald_Trump_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Donald_Trump_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Donald_Trump_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Donald_Trump_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Door {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Door", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Door_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Door_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Door_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Door_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Door_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Door_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Door_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Door_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Dove {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Dove", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Dove_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Dove_Description", resourceCulture);
            }
        }
    }
}
