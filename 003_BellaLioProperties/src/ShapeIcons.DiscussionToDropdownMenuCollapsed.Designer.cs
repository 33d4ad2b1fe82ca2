namespace BellaLio.Properties
{
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class ShapeIcons
    {
        public static string Discussion_VerticalCategories
        {
            get
            {
                return ResourceManager.GetString("Discussion_VerticalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap Distribution_Site
        {
            get
            {
                var obj = ResourceManager.GetObject("Distribution_Site", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string Distribution_Site_Description
        {
            get
            {
                return ResourceManager.GetString("Distribution_Site_Description", resourceCulture);
            }
        }

        public static string Distribution_Site_HorizontalCategories
        {
            get
            {
                return ResourceManager.GetString("Distribution_Site_HorizontalCategories", resourceCulture);
            }
        }

        public static string Distribution_Site_Tags
        {
            get
            {
                return ResourceManager.GetString("Distribution_Site_Tags", resourceCulture);
            }
        }

        public static string Distribution_Site_VerticalCategories
        {
            get
            {
                return ResourceManager.GetString("Distribution_Site_VerticalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap Diving_mask
        {
            get
            {
                var obj = ResourceManager.GetObject("Diving_mask", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string Diving_mask_Description
        {
            get
            {
                return ResourceManager.GetString("Diving_mask_Description", resourceCulture);
            }
        }

        public static string Diving_mask_HorizontalCategories
        {
            get
            {
                return ResourceManager.GetString("Diving_mask_HorizontalCategories", resourceCulture);
            }
        }

        public static string Diving_mask_Tags
        {
            get
            {
                return ResourceManager.GetString("Diving_mask_Tags", resourceCulture);
            }
        }

        public static string Diving_mask_VerticalCategories
        {
            get
            {
                return ResourceManager.GetString("Diving_mask_VerticalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap DNA
        {
            get
            {
                var obj = ResourceManager.GetObject("DNA", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string DNA_Description
        {
            get
            {
                return ResourceManager.GetString("DNA_Description", resourceCulture);
            }
        }

        public static string DNA_HorizontalCategories
        {
            get
            {
                return ResourceManager.GetString("DNA_HorizontalCategories", resourceCulture);
            }
        }

        public static string DNA_Tags
        {
            get
            {
                return ResourceManager.GetString("DNA_Tags", resourceCulture);
            }
        }

        public static string DNA_VerticalCategories
        {
            get
            {
                return ResourceManager.GetString("DNA_VerticalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap Doctor
        {
            get
            {
                var obj = ResourceManager.GetObject("Doctor", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string Doctor_Description
        {
            get
            {
                return ResourceManager.GetString("Doctor_Description", resourceCulture);
            }
        }

        public static string Doctor_HorizontalCategories
        {
            get
            {
                return ResourceManager.GetString("Doctor_HorizontalCategories", resourceCulture);
            }
        }

        public static string Doctor_Tags
        {
            get
            {
                return ResourceManager.GetString("Doctor_Tags", resourceCulture);
            }
        }

        public static string Doctor_VerticalCategories
        {
            get
            {
                return ResourceManager.GetString("Doctor_VerticalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap Document
        {
            get
            {
                var obj = ResourceManager.GetObject("Document", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string Document_Description
        {
            get
            {
                return ResourceManager.GetString("Document_Description", resourceCulture);
            }
        }

        public static string Document_HorizontalCategories
        {
            get
            {
                return ResourceManager.GetString("Document_HorizontalCategories", resourceCulture);
            }
        }

        public static string Document_Tags
        {
            get
            {
                return ResourceManager.GetString("Document_Tags", resourceCulture);
            }
        }

        public static string Document_VerticalCategories
        {
            get
            {
                return ResourceManager.GetString("Document_VerticalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap Document2
        {
            get
            {
                var obj = ResourceManager.GetObject("Document2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string Document2_Description
        {
            get
            {
                return ResourceManager.GetString("Document2_Description", resourceCulture);
            }
        }

        public static string Document2_HorizontalCategories
        {
            get
            {
                return ResourceManager.GetString("Document2_HorizontalCategories", resourceCulture);
            }
        }

        public static string Document2_Tags
        {
            get
            {
                return ResourceManager.GetString("Document2_Tags", resourceCulture);
            }
        }

        public static string Document2_VerticalCategories
        {
            get
            {
                return ResourceManager.GetString("Document2_VerticalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap Document3
        {
            get
            {
                var obj = ResourceManager.GetObject("Document3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string Document3_Description
        {
            get
            {
                return ResourceManager.GetString("Document3_Description", resourceCulture);
            }
        }

        public static string Document3_HorizontalCategories
        {
            get
            {
                return ResourceManager.GetString("Document3_HorizontalCategories", resourceCulture);
            }
        }

        public static string Document3_Tags
        {
            get
            {
                return ResourceManager.GetString("Document3_Tags", resourceCulture);
            }
        }

        public static string Document3_VerticalCategories
        {
            get
            {
                return ResourceManager.GetString("Document3_VerticalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap Documents_Folder
        {
            get
            {
                var obj = ResourceManager.GetObject("Documents_Folder", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string Documents_Folder_Description
        {
            get
            {
                return ResourceManager.GetString("Documents_Folder_Description", resourceCulture);
            }
        }

        public static string Documents_Folder_HorizontalCategories
        {
            get
            {
                return ResourceManager.GetString("Documents_Folder_HorizontalCategories", resourceCulture);
            }
        }

        public static string Documents_Folder_Tags
        {
            get
            {
                return ResourceManager.GetString("Documents_Folder_Tags", resourceCulture);
            }
        }

        public static string Documents_Folder_VerticalCategories
        {
            get
            {
                return ResourceManager.GetString("Documents_Folder_VerticalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap Doe
        {
            get
            {
                var obj = ResourceManager.GetObject("Doe", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string Doe_Description
        {
            get
            {
                return ResourceManager.GetString("Doe_Description", resourceCulture);
            }
        }

        public static string Doe_HorizontalCategories
        {
            get
            {
                return ResourceManager.GetString("Doe_HorizontalCategories", resourceCulture);
            }
        }

        public static string Doe_Tags
        {
            get
            {
                return ResourceManager.GetString("Doe_Tags", resourceCulture);
            }
        }

        public static string Doe_VerticalCategories
        {
            get
            {
                return ResourceManager.GetString("Doe_VerticalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap Dog
        {
            get
            {
                var obj = ResourceManager.GetObject("Dog", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string Dog_Description
        {
            get
            {
                return ResourceManager.GetString("Dog_Description", resourceCulture);
            }
        }

        public static string Dog_HorizontalCategories
        {
            get
            {
                return ResourceManager.GetString("Dog_HorizontalCategories", resourceCulture);
            }
        }

        public static string Dog_Tags
        {
            get
            {
                return ResourceManager.GetString("Dog_Tags", resourceCulture);
            }
        }

        public static string Dog_VerticalCategories
        {
            get
            {
                return ResourceManager.GetString("Dog_VerticalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap Dog2
        {
            get
            {
                var obj = ResourceManager.GetObject("Dog2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string Dog2_Description
        {
            get
            {
                return ResourceManager.GetString("Dog2_Description", resourceCulture);
            }
        }

        public static string Dog2_HorizontalCategories
        {
            get
            {
                return ResourceManager.GetString("Dog2_HorizontalCategories", resourceCulture);
            }
        }

        public static string Dog2_Tags
        {
            get
            {
                return ResourceManager.GetString("Dog2_Tags", resourceCulture);
            }
        }

        public static string Dog2_VerticalCategories
        {
            get
            {
                return ResourceManager.GetString("Dog2_VerticalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap Dog3
        {
            get
            {
                var obj = ResourceManager.GetObject("Dog3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string Dog3_Description
        {
            get
            {
                return ResourceManager.GetString("Dog3_Description", resourceCulture);
            }
        }

        public static string Dog3_HorizontalCategories
        {
            get
            {
                return ResourceManager.GetString("Dog3_HorizontalCategories", resourceCulture);
            }
        }

        public static string Dog3_Tags
        {
            get
            {
                return ResourceManager.GetString("Dog3_Tags", resourceCulture);
            }
        }

        public static string Dog3_VerticalCategories
        {
            get
            {
                return ResourceManager.GetString("Dog3_VerticalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap Dog4
        {
            get
            {
                var obj = ResourceManager.GetObject("Dog4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string Dog4_Description
        {
            get
            {
                return ResourceManager.GetString("Dog4_Description", resourceCulture);
            }
        }

        public static string Dog4_HorizontalCategories
        {
            get
            {
                return ResourceManager.GetString("Dog4_HorizontalCategories", resourceCulture);
            }
        }

        public static string Dog4_Tags
        {
            get
            {
                return ResourceManager.GetString("Dog4_Tags", resourceCulture);
            }
        }

        public static string Dog4_VerticalCategories
        {
            get
            {
                return ResourceManager.GetString("Dog4_VerticalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap Dollar
        {
            get
            {
                var obj = ResourceManager.GetObject("Dollar", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string Dollar_Description
        {
            get
            {
                return ResourceManager.GetString("Dollar_Description", resourceCulture);
            }
        }

        public static string Dollar_HorizontalCategories
        {
            get
            {
                return ResourceManager.GetString("Dollar_HorizontalCategories", resourceCulture);
            }
        }

        public static string Dollar_Tags
        {
            get
            {
                return ResourceManager.GetString("Dollar_Tags", resourceCulture);
            }
        }

        public static string Dollar_VerticalCategories
        {
            get
            {
                return ResourceManager.GetString("Dollar_VerticalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap Dolly
        {
            get
            {
                var obj = ResourceManager.GetObject("Dolly", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string Dolly_Description
        {
            get
            {
                return ResourceManager.GetString("Dolly_Description", resourceCulture);
            }
        }

        public static string Dolly_HorizontalCategories
        {
            get
            {
                return ResourceManager.GetString("Dolly_HorizontalCategories", resourceCulture);
            }
        }

        public static string Dolly_Tags
        {
            get
            {
                return ResourceManager.GetString("Dolly_Tags", resourceCulture);
            }
        }

        public static string Dolly_VerticalCategories
        {
            get
            {
                return ResourceManager.GetString("Dolly_VerticalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap Dolphin
        {
            get
            {
                var obj = ResourceManager.GetObject("Dolphin", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string Dolphin_Description
        {
            get
            {
                return ResourceManager.GetString("Dolphin_Description", resourceCulture);
            }
        }

        public static string Dolphin_HorizontalCategories
        {
            get
            {
                return ResourceManager.GetString("Dolphin_HorizontalCategories", resourceCulture);
            }
        }

        public static string Dolphin_Tags
        {
            get
            {
                return ResourceManager.GetString("Dolphin_Tags", resourceCulture);
            }
        }

        public static string Dolphin_VerticalCategories
        {
            get
            {
                return ResourceManager.GetString("Dolphin_VerticalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap Donald_Trump
        {
            get
            {
                var obj = ResourceManager.GetObject("Donald_Trump", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string Donald_Trump_Description
        {
            get
            {
                return ResourceManager.GetString("Donald_Trump_Description", resourceCulture);
            }
        }

        public static string Donald_Trump_HorizontalCategories
        {
            get
            {
                return ResourceManager.GetString("Donald_Trump_HorizontalCategories", resourceCulture);
            }
        }

        public static string Donald_Trump_Tags
        {
            get
            {
                return ResourceManager.GetString("Donald_Trump_Tags", resourceCulture);
            }
        }

        public static string Donald_Trump_VerticalCategories
        {
            get
            {
                return ResourceManager.GetString("Donald_Trump_VerticalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap Door
        {
            get
            {
                var obj = ResourceManager.GetObject("Door", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string Door_Description
        {
            get
            {
                return ResourceManager.GetString("Door_Description", resourceCulture);
            }
        }

        public static string Door_HorizontalCategories
        {
            get
            {
                return ResourceManager.GetString("Door_HorizontalCategories", resourceCulture);
            }
        }

        public static string Door_Tags
        {
            get
            {
                return ResourceManager.GetString("Door_Tags", resourceCulture);
            }
        }

        public static string Door_VerticalCategories
        {
            get
            {
                return ResourceManager.GetString("Door_VerticalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap Dove
        {
            get
            {
                var obj = ResourceManager.GetObject("Dove", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string Dove_Description
        {
            get
            {
                return ResourceManager.GetString("Dove_Description", resourceCulture);
            }
        }

        public static string Dove_HorizontalCategories
        {
            get
            {
                return ResourceManager.GetString("Dove_HorizontalCategories", resourceCulture);
            }
        }

        public static string Dove_Tags
        {
            get
            {
                return ResourceManager.GetString("Dove_Tags", resourceCulture);
            }
        }

        public static string Dove_VerticalCategories
        {
            get
            {
                return ResourceManager.GetString("Dove_VerticalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap Dove2
        {
            get
            {
                var obj = ResourceManager.GetObject("Dove2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string Dove2_Description
        {
            get
            {
                return ResourceManager.GetString("Dove2_Description", resourceCulture);
            }
        }

        public static string Dove2_HorizontalCategories
        {
            get
            {
                return ResourceManager.GetString("Dove2_HorizontalCategories", resourceCulture);
            }
        }

        public static string Dove2_Tags
        {
            get
            {
                return ResourceManager.GetString("Dove2_Tags", resourceCulture);
            }
        }

        public static string Dove2_VerticalCategories
        {
            get
            {
                return ResourceManager.GetString("Dove2_VerticalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap Download
        {
            get
            {
                var obj = ResourceManager.GetObject("Download", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string Download_Description
        {
            get
            {
                return ResourceManager.GetString("Download_Description", resourceCulture);
            }
        }

        public static string Download_HorizontalCategories
        {
            get
            {
                return ResourceManager.GetString("Download_HorizontalCategories", resourceCulture);
            }
        }

        public static string Download_Tags
        {
            get
            {
                return ResourceManager.GetString("Download_Tags", resourceCulture);
            }
        }

        public static string Download_VerticalCategories
        {
            get
            {
                return ResourceManager.GetString("Download_VerticalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap Download2
        {
            get
            {
                var obj = ResourceManager.GetObject("Download2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string Download2_Description
        {
            get
            {
                return ResourceManager.GetString("Download2_Description", resourceCulture);
            }
        }

        public static string Download2_HorizontalCategories
        {
            get
            {
                return ResourceManager.GetString("Download2_HorizontalCategories", resourceCulture);
            }
        }

        public static string Download2_Tags
        {
            get
            {
                return ResourceManager.GetString("Download2_Tags", resourceCulture);
            }
        }

        public static string Download2_VerticalCategories
        {
            get
            {
                return ResourceManager.GetString("Download2_VerticalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap Download3
        {
            get
            {
                var obj = ResourceManager.GetObject("Download3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string Download3_Description
        {
            get
            {
                return ResourceManager.GetString("Download3_Description", resourceCulture);
            }
        }

        public static string Download3_HorizontalCategories
        {
            get
            {
                return ResourceManager.GetString("Download3_HorizontalCategories", resourceCulture);
            }
        }

        public static string Download3_Tags
        {
            get
            {
                return ResourceManager.GetString("Download3_Tags", resourceCulture);
            }
        }

        public static string Download3_VerticalCategories
        {
            get
            {
                return ResourceManager.GetString("Download3_VerticalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap Download4
        {
            get
            {
                var obj = ResourceManager.GetObject("Download4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string Download4_Description
        {
            get
            {
                return ResourceManager.GetString("Download4_Description", resourceCulture);
            }
        }

        public static string Download4_HorizontalCategories
        {
            get
            {
                return ResourceManager.GetString("Download4_HorizontalCategories", resourceCulture);
            }
        }

        public static string Download4_Tags
        {
            get
            {
                return ResourceManager.GetString("Download4_Tags", resourceCulture);
            }
        }

        public static string Download4_VerticalCategories
        {
            get
            {
                return ResourceManager.GetString("Download4_VerticalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap Download5
        {
            get
            {
                var obj = ResourceManager.GetObject("Download5", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string Download5_Description
        {
            get
            {
                return ResourceManager.GetString("Download5_Description", resourceCulture);
            }
        }

        public static string Download5_HorizontalCategories
        {
            get
            {
                return ResourceManager.GetString("Download5_HorizontalCategories", resourceCulture);
            }
        }

        public static string Download5_Tags
        {
            get
            {
                return ResourceManager.GetString("Download5_Tags", resourceCulture);
            }
        }

        public static string Download5_VerticalCategories
        {
            get
            {
                return ResourceManager.GetString("Download5_VerticalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap Downloads_Folder
        {
            get
            {
                var obj = ResourceManager.GetObject("Downloads_Folder", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string Downloads_Folder_Description
        {
            get
            {
                return ResourceManager.GetString("Downloads_Folder_Description", resourceCulture);
            }
        }

        public static string Downloads_Folder_HorizontalCategories
        {
            get
            {
                return ResourceManager.GetString("Downloads_Folder_HorizontalCategories", resourceCulture);
            }
        }

        public static string Downloads_Folder_Tags
        {
            get
            {
                return ResourceManager.GetString("Downloads_Folder_Tags", resourceCulture);
            }
        }

        public static string Downloads_Folder_VerticalCategories
        {
            get
            {
                return ResourceManager.GetString("Downloads_Folder_VerticalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap Dragon
        {
            get
            {
                var obj = ResourceManager.GetObject("Dragon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string Dragon_Description
        {
            get
            {
                return ResourceManager.GetString("Dragon_Description", resourceCulture);
            }
        }

        public static string Dragon_HorizontalCategories
        {
            get
            {
                return ResourceManager.GetString("Dragon_HorizontalCategories", resourceCulture);
            }
        }

        public static string Dragon_Tags
        {
            get
            {
                return ResourceManager.GetString("Dragon_Tags", resourceCulture);
            }
        }

        public static string Dragon_VerticalCategories
        {
            get
            {
                return ResourceManager.GetString("Dragon_VerticalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap Dragon2
        {
            get
            {
                var obj = ResourceManager.GetObject("Dragon2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string Dragon2_Description
        {
            get
            {
                return ResourceManager.GetString("Dragon2_Description", resourceCulture);
            }
        }

        public static string Dragon2_HorizontalCategories
        {
            get
            {
                return ResourceManager.GetString("Dragon2_HorizontalCategories", resourceCulture);
            }
        }

        public static string Dragon2_Tags
        {
            get
            {
                return ResourceManager.GetString("Dragon2_Tags", resourceCulture);
            }
        }

        public static string Dragon2_VerticalCategories
        {
            get
            {
                return ResourceManager.GetString("Dragon2_VerticalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap Drawbridge
        {
            get
            {
                var obj = ResourceManager.GetObject("Drawbridge", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string Drawbridge_Description
        {
            get
            {
                return ResourceManager.GetString("Drawbridge_Description", resourceCulture);
            }
        }

        public static string Drawbridge_HorizontalCategories
        {
            get
            {
                return ResourceManager.GetString("Drawbridge_HorizontalCategories", resourceCulture);
            }
        }

        public static string Drawbridge_Tags
        {
            get
            {
                return ResourceManager.GetString("Drawbridge_Tags", resourceCulture);
            }
        }

        public static string Drawbridge_VerticalCategories
        {
            get
            {
                return ResourceManager.GetString("Drawbridge_VerticalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap Drink
        {
            get
            {
                var obj = ResourceManager.GetObject("Drink", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string Drink_Description
        {
            get
            {
                return ResourceManager.GetString("Drink_Description", resourceCulture);
            }
        }

        public static string Drink_HorizontalCategories
        {
            get
            {
                return ResourceManager.GetString("Drink_HorizontalCategories", resourceCulture);
            }
        }

        public static string Drink_Tags
        {
            get
            {
                return ResourceManager.GetString("Drink_Tags", resourceCulture);
            }
        }

        public static string Drink_VerticalCategories
        {
            get
            {
                return ResourceManager.GetString("Drink_VerticalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap Drink2
        {
            get
            {
                var obj = ResourceManager.GetObject("Drink2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string Drink2_Description
        {
            get
            {
                return ResourceManager.GetString("Drink2_Description", resourceCulture);
            }
        }

        public static string Drink2_HorizontalCategories
        {
            get
            {
                return ResourceManager.GetString("Drink2_HorizontalCategories", resourceCulture);
            }
        }

        public static string Drink2_Tags
        {
            get
            {
                return ResourceManager.GetString("Drink2_Tags", resourceCulture);
            }
        }

        public static string Drink2_VerticalCategories
        {
            get
            {
                return ResourceManager.GetString("Drink2_VerticalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap Drinkable_Water
        {
            get
            {
                var obj = ResourceManager.GetObject("Drinkable_Water", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string Drinkable_Water_Description
        {
            get
            {
                return ResourceManager.GetString("Drinkable_Water_Description", resourceCulture);
            }
        }

        public static string Drinkable_Water_HorizontalCategories
        {
            get
            {
                return ResourceManager.GetString("Drinkable_Water_HorizontalCategories", resourceCulture);
            }
        }

        public static string Drinkable_Water_Tags
        {
            get
            {
                return ResourceManager.GetString("Drinkable_Water_Tags", resourceCulture);
            }
        }

        public static string Drinkable_Water_VerticalCategories
        {
            get
            {
                return ResourceManager.GetString("Drinkable_Water_VerticalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap Drinking_Water
        {
            get
            {
                var obj = ResourceManager.GetObject("Drinking_Water", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string Drinking_Water_Description
        {
            get
            {
                return ResourceManager.GetString("Drinking_Water_Description", resourceCulture);
            }
        }

        public static string Drinking_Water_HorizontalCategories
        {
            get
            {
                return ResourceManager.GetString("Drinking_Water_HorizontalCategories", resourceCulture);
            }
        }

        public static string Drinking_Water_Tags
        {
            get
            {
                return ResourceManager.GetString("Drinking_Water_Tags", resourceCulture);
            }
        }

        public static string Drinking_Water_VerticalCategories
        {
            get
            {
                return ResourceManager.GetString("Drinking_Water_VerticalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap Drinking_Water2
        {
            get
            {
                var obj = ResourceManager.GetObject("Drinking_Water2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string Drinking_Water2_Description
        {
            get
            {
                return ResourceManager.GetString("Drinking_Water2_Description", resourceCulture);
            }
        }

        public static string Drinking_Water2_HorizontalCategories
        {
            get
            {
                return ResourceManager.GetString("Drinking_Water2_HorizontalCategories", resourceCulture);
            }
        }

        public static string Drinking_Water2_Tags
        {
            get
            {
                return ResourceManager.GetString("Drinking_Water2_Tags", resourceCulture);
            }
        }

        public static string Drinking_Water2_VerticalCategories
        {
            get
            {
                return ResourceManager.GetString("Drinking_Water2_VerticalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap Drone
        {
            get
            {
                var obj = ResourceManager.GetObject("Drone", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static System.Drawing.Bitmap Drone_Bee
        {
            get
            {
                var obj = ResourceManager.GetObject("Drone_Bee", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string Drone_Bee_Description
        {
            get
            {
                return ResourceManager.GetString("Drone_Bee_Description", resourceCulture);
            }
        }

        public static string Drone_Bee_HorizontalCategories
        {
            get
            {
                return ResourceManager.GetString("Drone_Bee_HorizontalCategories", resourceCulture);
            }
        }

        public static string Drone_Bee_Tags
        {
            get
            {
                return ResourceManager.GetString("Drone_Bee_Tags", resourceCulture);
            }
        }

        public static string Drone_Bee_VerticalCategories
        {
            get
            {
                return ResourceManager.GetString("Drone_Bee_VerticalCategories", resourceCulture);
            }
        }

        public static string Drone_Description
        {
            get
            {
                return ResourceManager.GetString("Drone_Description", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap Drone_Farming
        {
            get
            {
                var obj = ResourceManager.GetObject("Drone_Farming", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string Drone_Farming_Description
        {
            get
            {
                return ResourceManager.GetString("Drone_Farming_Description", resourceCulture);
            }
        }

        public static string Drone_Farming_HorizontalCategories
        {
            get
            {
                return ResourceManager.GetString("Drone_Farming_HorizontalCategories", resourceCulture);
            }
        }

        public static string Drone_Farming_Tags
        {
            get
            {
                return ResourceManager.GetString("Drone_Farming_Tags", resourceCulture);
            }
        }

        public static string Drone_Farming_VerticalCategories
        {
            get
            {
                return ResourceManager.GetString("Drone_Farming_VerticalCategories", resourceCulture);
            }
        }

        public static string Drone_HorizontalCategories
        {
            get
            {
                return ResourceManager.GetString("Drone_HorizontalCategories", resourceCulture);
            }
        }

        public static string Drone_Tags
        {
            get
            {
                return ResourceManager.GetString("Drone_Tags", resourceCulture);
            }
        }

        public static string Drone_VerticalCategories
        {
            get
            {
                return ResourceManager.GetString("Drone_VerticalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap Drone2
        {
            get
            {
                var obj = ResourceManager.GetObject("Drone2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string Drone2_Description
        {
            get
            {
                return ResourceManager.GetString("Drone2_Description", resourceCulture);
            }
        }

        public static string Drone2_HorizontalCategories
        {
            get
            {
                return ResourceManager.GetString("Drone2_HorizontalCategories", resourceCulture);
            }
        }

        public static string Drone2_Tags
        {
            get
            {
                return ResourceManager.GetString("Drone2_Tags", resourceCulture);
            }
        }

        public static string Drone2_VerticalCategories
        {
            get
            {
                return ResourceManager.GetString("Drone2_VerticalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap Drone3
        {
            get
            {
                var obj = ResourceManager.GetObject("Drone3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string Drone3_Description
        {
            get
            {
                return ResourceManager.GetString("Drone3_Description", resourceCulture);
            }
        }

        public static string Drone3_HorizontalCategories
        {
            get
            {
                return ResourceManager.GetString("Drone3_HorizontalCategories", resourceCulture);
            }
        }

        public static string Drone3_Tags
        {
            get
            {
                return ResourceManager.GetString("Drone3_Tags", resourceCulture);
            }
        }

        public static string Drone3_VerticalCategories
        {
            get
            {
                return ResourceManager.GetString("Drone3_VerticalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap Drone4
        {
            get
            {
                var obj = ResourceManager.GetObject("Drone4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string Drone4_Description
        {
            get
            {
                return ResourceManager.GetString("Drone4_Description", resourceCulture);
            }
        }

        public static string Drone4_HorizontalCategories
        {
            get
            {
                return ResourceManager.GetString("Drone4_HorizontalCategories", resourceCulture);
            }
        }

        public static string Drone4_Tags
        {
            get
            {
                return ResourceManager.GetString("Drone4_Tags", resourceCulture);
            }
        }

        public static string Drone4_VerticalCategories
        {
            get
            {
                return ResourceManager.GetString("Drone4_VerticalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap Dropdown_menu_collapsed
        {
            get
            {
                var obj = ResourceManager.GetObject("Dropdown_menu_collapsed", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        public static string Dropdown_menu_collapsed_Description
        {
            get
            {
                return ResourceManager.GetString("Dropdown_menu_collapsed_Description", resourceCulture);
            }
        }

        public static string Dropdown_menu_collapsed_HorizontalCategories
        {
            get
            {
                return ResourceManager.GetString("Dropdown_menu_collapsed_HorizontalCategories", resourceCulture);
            }
        }

        public static string Dropdown_menu_collapsed_Tags
        {
            get
            {
                return ResourceManager.GetString("Dropdown_menu_collapsed_Tags", resourceCulture);
            }
        }

        public static string Dropdown_menu_collapsed_VerticalCategories
        {
            get
            {
                return ResourceManager.GetString("Dropdown_menu_collapsed_VerticalCategories", resourceCulture);
            }
        }
    }
}
