namespace ZaltaVan.Properties {
    
    
    public partial class ShapeIcons {
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Fast_Food_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Fast_Food_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Fast_Food_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Fast_Food_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Fast_Food_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Fast_Food_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Fast_Food_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Fast_Food_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Faucet {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Faucet", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Faucet_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Faucet_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Faucet_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Faucet_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Faucet_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Faucet_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Faucet_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Faucet_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Federal_Government {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Federal_Government", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Federal_Government_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Federal_Government_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Federal_Government_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Federal_Government_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Federal_Government_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Federal_Government_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Federal_Government_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Federal_Government_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Fence {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Fence", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Fence_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Fence_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Fence_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Fence_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Fence_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Fence_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Fence_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Fence_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Ferry {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Ferry", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Ferry_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Ferry_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Ferry_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Ferry_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Ferry_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Ferry_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Ferry_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Ferry_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Ferry2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Ferry2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Ferry2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Ferry2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Ferry2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Ferry2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Ferry2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Ferry2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Ferry2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Ferry2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Fighter_Jet {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Fighter_Jet", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Fighter_Jet_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Fighter_Jet_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Fighter_Jet_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Fighter_Jet_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Fighter_Jet_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Fighter_Jet_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Fighter_Jet_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Fighter_Jet_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Fighter_Jet2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Fighter_Jet2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Fighter_Jet2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Fighter_Jet2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Fighter_Jet2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Fighter_Jet2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Fighter_Jet2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Fighter_Jet2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Fighter_Jet2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Fighter_Jet2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Fighter_Jet3 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Fighter_Jet3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Fighter_Jet3_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Fighter_Jet3_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Fighter_Jet3_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Fighter_Jet3_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Fighter_Jet3_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Fighter_Jet3_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Fighter_Jet3_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Fighter_Jet3_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_File__Excel_ {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_File__Excel_", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_File__Excel__Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_File__Excel__Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_File__Excel__HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_File__Excel__HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_File__Excel__Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_File__Excel__Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_File__Excel__VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_File__Excel__VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_File__PDF_ {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_File__PDF_", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_File__PDF__Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_File__PDF__Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_File__PDF__HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_File__PDF__HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_File__PDF__Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_File__PDF__Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_File__PDF__VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_File_(PDF)_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_File__Picture_ {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_File__Picture_", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_File__Picture__Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_File_(Picture)_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_File__Picture__HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_File_(Picture)_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_File__Picture__Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_File_(Picture)_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_File__Picture__VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_File_(Picture)_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_File__PowerPoint_ {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_File__PowerPoint_", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_File__PowerPoint__Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_File_(PowerPoint)_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_File__PowerPoint__HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_File_(PowerPoint)_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_File__PowerPoint__Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_File_(PowerPoint)_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_File__PowerPoint__VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_File_(PowerPoint)_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_File__Word_ {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_File__Word_", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_File__Word__Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_File_(Word)_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_File__Word__HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_File_(Word)_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_File__Word__Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_File_(Word)_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_File__Word__VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_File_(Word)_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_File__zip_ {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_File__zip_", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_File__zip__Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_File_(zip)_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_File__zip__HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_File_(zip)_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_File__zip__Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_File_(zip)_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_File__zip__VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_File_(zip)_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Film_reel {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Film_reel", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Film_reel_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Film_reel_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Film_reel_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Film_reel_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Film_reel_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Film_reel_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Film_reel_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Film_reel_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Film_roll {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Film_roll", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Film_roll_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Film_roll_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Film_roll_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Film_roll_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Film_roll_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Film_roll_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Film_roll_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Film_roll_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Fingers_Crossed {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Fingers_Crossed", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Fingers_Crossed_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Fingers_Crossed_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Fingers_Crossed_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Fingers_Crossed_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Fingers_Crossed_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Fingers_Crossed_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Fingers_Crossed_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Fingers_Crossed_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Fingers_Crossed2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Fingers_Crossed2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Fingers_Crossed2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Fingers_Crossed2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Fingers_Crossed2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Fingers_Crossed2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Fingers_Crossed2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Fingers_Crossed2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Fingers_Crossed2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Fingers_Crossed2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Fire_estinguisher {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Fire_estinguisher", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Fire_estinguisher_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Fire_estinguisher_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Fire_estinguisher_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Fire_estinguisher_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Fire_estinguisher_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Fire_estinguisher_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Fire_estinguisher_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Fire_estinguisher_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Firewall {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Firewall", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Firewall_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Firewall_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Firewall_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Firewall_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Firewall_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Firewall_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Firewall_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Firewall_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Fish {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Fish", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Fish_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Fish_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Fish_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Fish_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Fish_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Fish_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Fish_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Fish_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Fist {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Fist", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Fist_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Fist_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Fist_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Fist_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Fist_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Fist_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Fist_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Fist_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Fist2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Fist2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Fist2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Fist2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Fist2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Fist2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Fist2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Fist2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Fist2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Fist2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Flag {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Flag", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Flag_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Flag_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Flag_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Flag_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Flag_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Flag_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Flag_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Flag_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Flag2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Flag2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Flag2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Flag2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Flag2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Flag2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Flag2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Flag2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Flag2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Flag2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Flag3 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Flag3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Flag3_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Flag3_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Flag3_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Flag3_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Flag3_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Flag3_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Flag3_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Flag3_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Flag4 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Flag4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Flag4_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Flag4_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Flag4_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Flag4_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Flag4_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Flag4_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Flag4_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Flag4_VerticalCategories", resourceCulture);
            }
        }
    }
}
