namespace ZaltaVan.Properties {
    public partial class ShapeIcons {
        
        /// <summary>
        ///   Looks up a localized string similar to POWER_USER_ID_ICONS_Like_Tags.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Like_Tags {
            get {
                // GetString returns null when the key is absent from the chosen culture and from
                // every parent culture, so callers must be ready for a null tag list. It throws
                // InvalidOperationException when the entry exists but is not a string.
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Like_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to POWER_USER_ID_ICONS_Like_VerticalCategories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Like_VerticalCategories {
            get {
                // When resourceCulture is null, the lookup uses CurrentUICulture as it stands at
                // the moment of the call. Nothing is cached here, so a culture change between two
                // calls can return texts in different languages.
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Like_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Like_Video {
            get {
                // The key literal is the only link to the embedded image. Renaming the property
                // leaves the lookup intact, but editing this string without renaming the resource
                // quietly yields null.
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Like_Video", resourceCulture);
                // If the key is missing, obj is null and the cast passes the null through, so
                // callers get null instead of an exception. If the entry holds some other type,
                // such as an icon, this cast throws InvalidCastException.
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to POWER_USER_ID_ICONS_Like_Video_Description.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Like_Video_Description {
            get {
                // The lookup walks from the specific culture to its parents, for example fr-CA,
                // then fr, then the neutral resources. A translation only has to supply the texts
                // that differ.
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Like_Video_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to POWER_USER_ID_ICONS_Like_Video_HorizontalCategories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Like_Video_HorizontalCategories {
            get {
                // If the assembly has no neutral resources at all, ResourceManager throws
                // MissingManifestResourceException instead of returning null. A missing single key
                // and a missing resource file therefore fail differently.
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Like_Video_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to POWER_USER_ID_ICONS_Like_Video_Tags.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Like_Video_Tags {
            get {
                // The tag text is returned exactly as stored. This getter does no splitting,
                // trimming or case folding.
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Like_Video_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to POWER_USER_ID_ICONS_Like_Video_VerticalCategories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Like_Video_VerticalCategories {
            get {
                // Horizontal and vertical categories are separate keys. One can be translated or
                // absent while the other is present, so a null here says nothing about the
                // horizontal text.
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Like_Video_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Likes_Folder {
            get {
                // "Likes_Folder" and "Like_Video" are different keys despite the similar names. A
                // slip between "Like" and "Likes" reaches a different icon or nothing at all.
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Likes_Folder", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to POWER_USER_ID_ICONS_Likes_Folder_Description.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Likes_Folder_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Likes_Folder_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to POWER_USER_ID_ICONS_Likes_Folder_HorizontalCategories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Likes_Folder_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Likes_Folder_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to POWER_USER_ID_ICONS_Likes_Folder_Tags.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Likes_Folder_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Likes_Folder_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to POWER_USER_ID_ICONS_Likes_Folder_VerticalCategories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Likes_Folder_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Likes_Folder_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Link {
            get {
                // Images are localizable too. A culture-specific resource file can carry its own
                // bitmap under this key, and the same parent-culture fallback applies.
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Link", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to POWER_USER_ID_ICONS_Link_Description.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Link_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Link_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to POWER_USER_ID_ICONS_Link_HorizontalCategories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Link_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Link_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to POWER_USER_ID_ICONS_Link_Tags.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Link_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Link_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to POWER_USER_ID_ICONS_Link_VerticalCategories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Link_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Link_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Link2 {
            get {
                // Link2 is an independent key. If it is missing, the lookup does not fall back to
                // Link; the result is null.
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Link2", resourceCulture);
                // The result is a System.Drawing.Bitmap from GDI+. A WPF Image cannot show it
                // directly, so it needs converting to an ImageSource first.
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to POWER_USER_ID_ICONS_Link2_Description.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Link2_Description {
            get {
                // Each numbered variant has its own description key. Editing the Link text changes
                // nothing for Link2.
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Link2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to POWER_USER_ID_ICONS_Link2_HorizontalCategories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Link2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Link2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to POWER_USER_ID_ICONS_Link2_Tags.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Link2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Link2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to POWER_USER_ID_ICONS_Link2_VerticalCategories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Link2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Link2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Linkedin {
            get {
                // The key uses the casing "Linkedin" exactly as written. Because matching is
                // case-sensitive, a lookup with different casing for the same word returns null.
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Linkedin", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to POWER_USER_ID_ICONS_Linkedin_Description.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Linkedin_Description {
            get {
                // Each read performs a new lookup through ResourceManager, and no value is kept in
                // this class between calls.
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Linkedin_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to POWER_USER_ID_ICONS_Linkedin_HorizontalCategories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Linkedin_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Linkedin_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to POWER_USER_ID_ICONS_Linkedin_Tags.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Linkedin_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Linkedin_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to POWER_USER_ID_ICONS_Linkedin_VerticalCategories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Linkedin_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Linkedin_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Lion {
            get {
                // A null key never reaches ResourceManager here, because every getter passes a
                // fixed literal.
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Lion", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to POWER_USER_ID_ICONS_Lion_Description.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Lion_Description {
            get {
                // The description text is whatever the resource holds for the effective culture.
                // If neither the specific nor the neutral culture has this key, the result is
                // null, not an empty string.
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Lion_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to POWER_USER_ID_ICONS_Lion_HorizontalCategories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Lion_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Lion_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to POWER_USER_ID_ICONS_Lion_Tags.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Lion_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Lion_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to POWER_USER_ID_ICONS_Lion_VerticalCategories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Lion_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Lion_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Load {
            get {
                // Load and Load_Time are distinct icons whose keys share a prefix. Matching is by
                // the whole key, so "Load" never returns the Load_Time image.
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Load", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to POWER_USER_ID_ICONS_Load_Description.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Load_Description {
            get {
                // Load's description, categories and tags are spread over four keys. Keep their
                // prefixes identical, or the sets will no longer line up by name.
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Load_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to POWER_USER_ID_ICONS_Load_HorizontalCategories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Load_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Load_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to POWER_USER_ID_ICONS_Load_Tags.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Load_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Load_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Load_Time {
            get {
                // Underscores inside the key are part of the name, not separators. "Load_Time" is
                // one icon name, and its per-field keys add a further suffix such as "_Tags".
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Load_Time", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to POWER_USER_ID_ICONS_Load_Time_Description.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Load_Time_Description {
            get {
                // If the Load_Time description is missing in a translation, it falls back to the
                // neutral culture text rather than to the Load description.
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Load_Time_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to POWER_USER_ID_ICONS_Load_Time_HorizontalCategories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Load_Time_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Load_Time_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to POWER_USER_ID_ICONS_Load_Time_Tags.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Load_Time_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Load_Time_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to POWER_USER_ID_ICONS_Load_Time_VerticalCategories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Load_Time_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Load_Time_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to POWER_USER_ID_ICONS_Load_VerticalCategories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Load_VerticalCategories {
            // This getter belongs to the Load icon even though it sits after the Load_Time group.
            // Members follow the ordinal order of their keys, and "Load_Time" sorts between
            // "Load_Tags" and "Load_VerticalCategories".
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Load_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Loading {
            get {
                // Loading and Loading2 are separate bitmaps. Adding another variant means adding a
                // new key and getter; nothing enumerates the numbered variants.
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Loading", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to POWER_USER_ID_ICONS_Loading_Description.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Loading_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Loading_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to POWER_USER_ID_ICONS_Loading_HorizontalCategories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Loading_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Loading_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to POWER_USER_ID_ICONS_Loading_Tags.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Loading_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Loading_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Loading_Truck {
            get {
                // The cast target is Bitmap, so an entry saved as a plain Image of another
                // subclass, such as a metafile, makes this getter throw.
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Loading_Truck", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to POWER_USER_ID_ICONS_Loading_Truck_Description.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Loading_Truck_Description {
            get {
                // The description keys all follow the pattern icon name plus "_Description". A key
                // that breaks the pattern is still found by this getter, which only needs the
                // literal to match.
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Loading_Truck_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to POWER_USER_ID_ICONS_Loading_Truck_HorizontalCategories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Loading_Truck_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Loading_Truck_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to POWER_USER_ID_ICONS_Loading_Truck_Tags.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Loading_Truck_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Loading_Truck_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to POWER_USER_ID_ICONS_Loading_Truck_VerticalCategories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Loading_Truck_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Loading_Truck_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to POWER_USER_ID_ICONS_Loading_VerticalCategories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Loading_VerticalCategories {
            // This text belongs to the Loading icon. It comes after the Loading_Truck group only
            // because "Loading_Truck" sorts between "Loading_Tags" and
            // "Loading_VerticalCategories" in key order.
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Loading_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Loading2 {
            get {
                // This getter returns the cast result as is. Callers that hold the image need to
                // handle a null return before drawing.
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Loading2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to POWER_USER_ID_ICONS_Loading2_Description.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Loading2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Loading2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to POWER_USER_ID_ICONS_Loading2_HorizontalCategories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Loading2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Loading2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to POWER_USER_ID_ICONS_Loading2_Tags.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Loading2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Loading2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to POWER_USER_ID_ICONS_Loading2_VerticalCategories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Loading2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Loading2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Location {
            get {
                // Location and Location2 have distinct keys. Each can be localized separately, and
                // a culture may replace one image without replacing the other.
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Location", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to POWER_USER_ID_ICONS_Location_Description.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Location_Description {
            get {
                // The culture passed in decides which translation is returned. Null means the
                // current UI culture; any other value overrides it for this call only.
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Location_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to POWER_USER_ID_ICONS_Location_HorizontalCategories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Location_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Location_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to POWER_USER_ID_ICONS_Location_Tags.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Location_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Location_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to POWER_USER_ID_ICONS_Location_VerticalCategories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Location_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Location_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Location2 {
            get {
                // A missing Location2 image produces null, not the Location image. There is no
                // cross-variant fallback.
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Location2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to POWER_USER_ID_ICONS_Location2_Description.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Location2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Location2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to POWER_USER_ID_ICONS_Location2_HorizontalCategories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Location2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Location2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to POWER_USER_ID_ICONS_Location2_Tags.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Location2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Location2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to POWER_USER_ID_ICONS_Location2_VerticalCategories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Location2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Location2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Lock {
            get {
                // The image is looked up each time the property is read. The returned Bitmap is
                // not stored in any field of this class.
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Lock", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to POWER_USER_ID_ICONS_Lock_Description.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Lock_Description {
            get {
                // Lock through Lock5 are five independent entries. Each needs its own description,
                // categories and tags in every culture that should show them translated.
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Lock_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to POWER_USER_ID_ICONS_Lock_HorizontalCategories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Lock_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Lock_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to POWER_USER_ID_ICONS_Lock_Tags.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Lock_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Lock_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to POWER_USER_ID_ICONS_Lock_VerticalCategories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Lock_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Lock_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Lock2 {
            get {
                // The cast fails only for a non-null object of a different type. Null and Bitmap
                // both pass without exception.
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Lock2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to POWER_USER_ID_ICONS_Lock2_Description.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Lock2_Description {
            get {
                // A missing Lock2 description returns null even if Lock has one. Numbered suffixes
                // are plain parts of the key.
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Lock2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to POWER_USER_ID_ICONS_Lock2_HorizontalCategories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Lock2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Lock2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to POWER_USER_ID_ICONS_Lock2_Tags.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Lock2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Lock2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to POWER_USER_ID_ICONS_Lock2_VerticalCategories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Lock2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Lock2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Lock3 {
            get {
                // The Bitmap type fixes the resource as a GDI+ image. Storing the icon as a byte
                // array or stream would make this cast throw.
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Lock3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to POWER_USER_ID_ICONS_Lock3_Description.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Lock3_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Lock3_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to POWER_USER_ID_ICONS_Lock3_HorizontalCategories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Lock3_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Lock3_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to POWER_USER_ID_ICONS_Lock3_Tags.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Lock3_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Lock3_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to POWER_USER_ID_ICONS_Lock3_VerticalCategories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Lock3_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Lock3_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Lock4 {
            get {
                // If the resources cannot be loaded at all, this getter throws
                // MissingManifestResourceException before the cast is reached.
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Lock4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to POWER_USER_ID_ICONS_Lock4_Description.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Lock4_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Lock4_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to POWER_USER_ID_ICONS_Lock4_HorizontalCategories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Lock4_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Lock4_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to POWER_USER_ID_ICONS_Lock4_Tags.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Lock4_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Lock4_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to POWER_USER_ID_ICONS_Lock4_VerticalCategories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Lock4_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Lock4_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Lock5 {
            get {
                // The highest numbered lock variant is looked up like any other. Numbering implies
                // no order or priority inside this class.
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Lock5", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to POWER_USER_ID_ICONS_Lock5_Description.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Lock5_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Lock5_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to POWER_USER_ID_ICONS_Lock5_HorizontalCategories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Lock5_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Lock5_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to POWER_USER_ID_ICONS_Lock5_Tags.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Lock5_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Lock5_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to POWER_USER_ID_ICONS_Lock5_VerticalCategories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Lock5_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Lock5_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Locked {
            get {
                // Locked and Locker share a prefix with Lock, but lookup matches whole keys, so
                // none of them stands in for another.
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Locked", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to POWER_USER_ID_ICONS_Locked_Description.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Locked_Description {
            get {
                // The Locked description lookup follows the same culture chain as the others:
                // specific culture, then parent, then neutral.
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Locked_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to POWER_USER_ID_ICONS_Locked_HorizontalCategories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Locked_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Locked_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to POWER_USER_ID_ICONS_Locked_Tags.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Locked_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Locked_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to POWER_USER_ID_ICONS_Locked_VerticalCategories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Locked_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Locked_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Locker {
            get {
                // A misspelt key such as "Lockers" returns null at run time; the compiler cannot
                // catch it because the key is a string literal.
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Locker", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to POWER_USER_ID_ICONS_Locker_Description.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Locker_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Locker_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to POWER_USER_ID_ICONS_Locker_HorizontalCategories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Locker_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Locker_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to POWER_USER_ID_ICONS_Locker_Tags.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Locker_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Locker_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to POWER_USER_ID_ICONS_Locker_VerticalCategories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Locker_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Locker_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Logistics {
            get {
                // Each getter is static, so the value depends only on the resource files and the
                // culture in effect, not on any instance.
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Logistics", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to POWER_USER_ID_ICONS_Logistics_Description.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Logistics_Description {
            get {
                // If a translation omits this description, users of that culture see the neutral
                // text rather than an empty field.
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Logistics_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to POWER_USER_ID_ICONS_Logistics_HorizontalCategories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Logistics_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Logistics_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to POWER_USER_ID_ICONS_Logistics_Tags.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Logistics_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Logistics_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to POWER_USER_ID_ICONS_Logistics_VerticalCategories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Logistics_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Logistics_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_London_bridge {
            get {
                // Keys are matched case-sensitively by default, and this key spells "bridge" in
                // lower case while its neighbours use "Eye" and "Underground". Typing
                // "London_Bridge" finds nothing.
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_London_bridge", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to POWER_USER_ID_ICONS_London_bridge_Description.
        /// </summary>
        public static string POWER_USER_ID_ICONS_London_bridge_Description {
            get {
                // A translation that stores an empty string returns "" here and does not fall back
                // to the parent culture. Fallback happens only when the key itself is absent.
                return ResourceManager.GetString("POWER_USER_ID_ICONS_London_bridge_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to POWER_USER_ID_ICONS_London_bridge_HorizontalCategories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_London_bridge_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_London_bridge_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to POWER_USER_ID_ICONS_London_bridge_Tags.
        /// </summary>
        public static string POWER_USER_ID_ICONS_London_bridge_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_London_bridge_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to POWER_USER_ID_ICONS_London_bridge_VerticalCategories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_London_bridge_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_London_bridge_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_London_Eye {
            get {
                // "London_Eye" capitalizes the second word while "London_bridge" does not. The
                // literal must be kept exactly, because case matters in the default lookup.
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_London_Eye", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to POWER_USER_ID_ICONS_London_Eye_Description.
        /// </summary>
        public static string POWER_USER_ID_ICONS_London_Eye_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_London_Eye_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to POWER_USER_ID_ICONS_London_Eye_HorizontalCategories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_London_Eye_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_London_Eye_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to POWER_USER_ID_ICONS_London_Eye_Tags.
        /// </summary>
        public static string POWER_USER_ID_ICONS_London_Eye_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_London_Eye_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to POWER_USER_ID_ICONS_London_Eye_VerticalCategories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_London_Eye_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_London_Eye_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_London_Underground {
            get {
                // A cast failure here surfaces as InvalidCastException at the caller, so a wrongly
                // typed resource shows up the first time the property is read.
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_London_Underground", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to POWER_USER_ID_ICONS_London_Underground_Description.
        /// </summary>
        public static string POWER_USER_ID_ICONS_London_Underground_Description {
            get {
                // A null description here means the key is missing from every culture consulted,
                // not that the text is empty.
                return ResourceManager.GetString("POWER_USER_ID_ICONS_London_Underground_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to POWER_USER_ID_ICONS_London_Underground_HorizontalCategories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_London_Underground_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_London_Underground_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to POWER_USER_ID_ICONS_London_Underground_Tags.
        /// </summary>
        public static string POWER_USER_ID_ICONS_London_Underground_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_London_Underground_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to POWER_USER_ID_ICONS_London_Underground_VerticalCategories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_London_Underground_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_London_Underground_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Lookout_Tower {
            get {
                // The lookup uses the same resourceCulture value as the texts, so the image and
                // its description follow the same culture at the same moment.
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Lookout_Tower", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to POWER_USER_ID_ICONS_Lookout_Tower_Description.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Lookout_Tower_Description {
            get {
                // The description key follows the image key plus "_Description". Renaming the
                // image key alone leaves this text orphaned under its old name.
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Lookout_Tower_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to POWER_USER_ID_ICONS_Lookout_Tower_HorizontalCategories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Lookout_Tower_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Lookout_Tower_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to POWER_USER_ID_ICONS_Lookout_Tower_Tags.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Lookout_Tower_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Lookout_Tower_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to POWER_USER_ID_ICONS_Lookout_Tower_VerticalCategories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Lookout_Tower_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Lookout_Tower_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Love {
            get {
                // Love and Love2 are separate images. Neither one is substituted for the other
                // when a key is missing.
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Love", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to POWER_USER_ID_ICONS_Love_Description.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Love_Description {
            get {
                // An empty stored description returns "" and stops fallback. Only a wholly absent
                // key lets the parent culture text show.
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Love_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to POWER_USER_ID_ICONS_Love_HorizontalCategories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Love_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Love_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to POWER_USER_ID_ICONS_Love_Tags.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Love_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Love_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to POWER_USER_ID_ICONS_Love_VerticalCategories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Love_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Love_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Love2 {
            get {
                // If Love2 is absent from every culture, this getter returns null.
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Love2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to POWER_USER_ID_ICONS_Love2_Description.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Love2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Love2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to POWER_USER_ID_ICONS_Love2_HorizontalCategories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Love2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Love2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to POWER_USER_ID_ICONS_Love2_Tags.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Love2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Love2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to POWER_USER_ID_ICONS_Love2_VerticalCategories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Love2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Love2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Loving_Awareness {
            get {
                // The key literal must match the resource name character for character, including
                // the underscore between the two words.
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Loving_Awareness", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to POWER_USER_ID_ICONS_Loving_Awareness_Description.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Loving_Awareness_Description {
            get {
                // Translators can override this description per culture; any culture that lacks it
                // shows the neutral text.
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Loving_Awareness_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to POWER_USER_ID_ICONS_Loving_Awareness_HorizontalCategories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Loving_Awareness_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Loving_Awareness_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to POWER_USER_ID_ICONS_Loving_Awareness_Tags.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Loving_Awareness_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Loving_Awareness_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to POWER_USER_ID_ICONS_Loving_Awareness_VerticalCategories.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Loving_Awareness_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Loving_Awareness_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Lucky_Cat {
            get {
                // A missing image returns null, while a wrongly typed entry throws
                // InvalidCastException, so the two failures look different to callers.
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Lucky_Cat", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to POWER_USER_ID_ICONS_Lucky_Cat_Description.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Lucky_Cat_Description {
            get {
                // This description is found through the same culture fallback as the other texts.
                // A null result means no culture in the chain defines the key.
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Lucky_Cat_Description", resourceCulture);
            }
        }
    }
}
