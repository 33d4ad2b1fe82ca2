namespace BellaLio.Properties {
    
    
    public partial class Templates {

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Tablet_2 {
            // Nothing is cached in this getter, so every read performs a fresh resource lookup. A
            // gallery that draws the same thumbnail many times should read it once and keep the
            // result.
            get {
                // The key must match the resource name exactly, including case. The lookup starts
                // at resourceCulture; when that is null, the current UI culture of the calling
                // thread is used at the moment of the call.
                object obj = ResourceManager.GetObject("Tablet_2", resourceCulture);
                // The explicit cast passes a null lookup result through unchanged, so a missing
                // "Tablet_2" entry gives callers a null image rather than an exception. An entry
                // stored under this key as anything other than a Bitmap makes the cast throw
                // InvalidCastException instead.
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Tablet_2_Description {
            // GetString throws InvalidOperationException if the entry under this key holds
            // something other than a string, so every description entry has to stay a text
            // resource.
            get {
                // When resourceCulture names a culture with no entry for this key, the lookup
                // falls back through the parent cultures to the neutral resources. The description
                // may then appear in the default language while other texts are translated.
                return ResourceManager.GetString("Tablet_2_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Tablet_2_HorizontalCategories {
            get {
                // The count comes back as text, not as a number, so callers have to parse it. For
                // example, "3" parsed with the invariant culture gives 3. int.TryParse on a
                // missing entry (null) returns false and leaves 0, while int.Parse on null throws
                // ArgumentNullException.
                return ResourceManager.GetString("Tablet_2_HorizontalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Tablet_2_Tags {
            get {
                // The tags arrive as one string, and any separation into single tags is left to
                // the caller. An entry that exists but is blank yields an empty string, not null,
                // so an emptiness check must cover both cases.
                return ResourceManager.GetString("Tablet_2_Tags", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Tablet_2_VerticalCategories {
            get {
                // This key and Tablet_2_HorizontalCategories are looked up independently. One can
                // fall back to the neutral resources while the other comes from the chosen
                // culture, so the two counts may come from different resource sets.
                return ResourceManager.GetString("Tablet_2_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Tablet_3 {
            get {
                object obj = ResourceManager.GetObject("Tablet_3", resourceCulture);
                // The image is looked up with resourceCulture too, so a culture-specific resource
                // set may supply its own thumbnail for "Tablet_3". Without one, the neutral image
                // is used.
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Tablet_3_Description {
            get {
                return ResourceManager.GetString("Tablet_3_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Tablet_3_HorizontalCategories {
            get {
                return ResourceManager.GetString("Tablet_3_HorizontalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Tablet_3_Tags {
            get {
                // "Tablet_3" + "_Tags" gives "Tablet_3_Tags". The property name and the key string
                // are kept identical, and renaming one without the other makes this return null.
                return ResourceManager.GetString("Tablet_3_Tags", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Tablet_3_VerticalCategories {
            get {
                // The word "Vertical" is the only difference from the horizontal key. Swapping the
                // two strings would hand callers the count down in place of the count across.
                return ResourceManager.GetString("Tablet_3_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Target_1 {
            get {
                // All these getters are static and share one resourceCulture. Setting it changes
                // the language of every template at once, not only of "Target_1".
                object obj = ResourceManager.GetObject("Target_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Target_1_Description {
            get {
                return ResourceManager.GetString("Target_1_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Target_1_HorizontalCategories {
            get {
                // An empty entry parses as nothing: int.TryParse("", out n) returns false with n =
                // 0. A count of 0 and a blank entry therefore look alike unless the return value
                // is checked.
                return ResourceManager.GetString("Target_1_HorizontalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Target_1_Tags {
            get {
                return ResourceManager.GetString("Target_1_Tags", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Target_1_VerticalCategories {
            get {
                return ResourceManager.GetString("Target_1_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Target_2 {
            get {
                // A Metafile or Icon stored under "Target_2" would not pass the cast even though
                // it is an image. Only a Bitmap entry works here.
                object obj = ResourceManager.GetObject("Target_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Target_2_Description {
            get {
                return ResourceManager.GetString("Target_2_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Target_2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Target_2_HorizontalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Target_2_Tags {
            get {
                return ResourceManager.GetString("Target_2_Tags", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Target_2_VerticalCategories {
            get {
                return ResourceManager.GetString("Target_2_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Target_3 {
            get {
                // With a null resourceCulture, changing the thread's UI culture between two reads
                // can return thumbnails and texts from different languages for the same layout.
                object obj = ResourceManager.GetObject("Target_3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Target_3_Description {
            get {
                return ResourceManager.GetString("Target_3_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Target_3_HorizontalCategories {
            get {
                return ResourceManager.GetString("Target_3_HorizontalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Target_3_Tags {
            get {
                return ResourceManager.GetString("Target_3_Tags", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Target_3_VerticalCategories {
            get {
                return ResourceManager.GetString("Target_3_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Team {
            get {
                // "Team" carries no numeric suffix, so its text keys are "Team_" plus the field
                // name, for example "Team_Tags".
                object obj = ResourceManager.GetObject("Team", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Team_Description {
            get {
                // A null result here means the "Team_Description" key is absent from every
                // resource set on the fallback path, not that the text is empty.
                return ResourceManager.GetString("Team_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Team_HorizontalCategories {
            get {
                return ResourceManager.GetString("Team_HorizontalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Team_Tags {
            get {
                return ResourceManager.GetString("Team_Tags", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Team_VerticalCategories {
            get {
                return ResourceManager.GetString("Team_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Technology_Capability_Assessment {
            get {
                // The longest key in this set is matched character for character. Each underscore
                // in "Technology_Capability_Assessment" has to be present in the resource name as
                // well.
                object obj = ResourceManager.GetObject("Technology_Capability_Assessment", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Technology_Capability_Assessment_Description {
            get {
                return ResourceManager.GetString("Technology_Capability_Assessment_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Technology_Capability_Assessment_HorizontalCategories {
            get {
                // Parse with CultureInfo.InvariantCulture, because the text may come from a
                // culture-specific resource set. "4" then gives 4 whatever the UI culture is.
                return ResourceManager.GetString("Technology_Capability_Assessment_HorizontalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Technology_Capability_Assessment_Tags {
            get {
                return ResourceManager.GetString("Technology_Capability_Assessment_Tags", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Technology_Capability_Assessment_VerticalCategories {
            get {
                return ResourceManager.GetString("Technology_Capability_Assessment_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Time_range {
            get {
                // The key keeps the lowercase "r" of "Time_range". Because matching is
                // case-sensitive, "Time_Range" would find nothing and the image would be null.
                object obj = ResourceManager.GetObject("Time_range", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Time_range_Description {
            get {
                // Every text key of this layout repeats the exact "Time_range" prefix, so
                // "Time_range" + "_Description" gives "Time_range_Description"; a change of case
                // in either part breaks the match.
                return ResourceManager.GetString("Time_range_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Time_range_HorizontalCategories {
            get {
                return ResourceManager.GetString("Time_range_HorizontalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Time_range_Tags {
            get {
                return ResourceManager.GetString("Time_range_Tags", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Time_range_VerticalCategories {
            get {
                return ResourceManager.GetString("Time_range_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Timeline_1 {
            get {
                // "Timeline_1" through "Timeline_8" are eight independent entries. Nothing here
                // checks that the numbers are contiguous, so removing one only makes its own
                // getters return null.
                object obj = ResourceManager.GetObject("Timeline_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Timeline_1_Description {
            get {
                return ResourceManager.GetString("Timeline_1_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Timeline_1_HorizontalCategories {
            get {
                // Each read parses nothing and caches nothing; callers that lay out many templates
                // should convert this text to a number once per template.
                return ResourceManager.GetString("Timeline_1_HorizontalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Timeline_1_Tags {
            get {
                return ResourceManager.GetString("Timeline_1_Tags", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Timeline_1_VerticalCategories {
            get {
                return ResourceManager.GetString("Timeline_1_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Timeline_2 {
            get {
                // A missing "Timeline_2" image yields null, and drawing code that passes null to
                // Graphics.DrawImage gets an ArgumentNullException there instead of here.
                object obj = ResourceManager.GetObject("Timeline_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Timeline_2_Description {
            get {
                return ResourceManager.GetString("Timeline_2_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Timeline_2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Timeline_2_HorizontalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Timeline_2_Tags {
            get {
                return ResourceManager.GetString("Timeline_2_Tags", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Timeline_2_VerticalCategories {
            get {
                return ResourceManager.GetString("Timeline_2_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Timeline_3 {
            get {
                // Returning null keeps this getter free of exceptions for absent keys. Failures
                // show up later, at the first use of the image.
                object obj = ResourceManager.GetObject("Timeline_3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Timeline_3_Description {
            get {
                return ResourceManager.GetString("Timeline_3_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Timeline_3_HorizontalCategories {
            get {
                return ResourceManager.GetString("Timeline_3_HorizontalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Timeline_3_Tags {
            get {
                return ResourceManager.GetString("Timeline_3_Tags", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Timeline_3_VerticalCategories {
            get {
                return ResourceManager.GetString("Timeline_3_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Timeline_4 {
            get {
                // Because the lookup culture is read on every call, a thumbnail fetched before a
                // culture change is not refreshed by that change.
                object obj = ResourceManager.GetObject("Timeline_4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Timeline_4_Description {
            get {
                return ResourceManager.GetString("Timeline_4_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Timeline_4_HorizontalCategories {
            get {
                return ResourceManager.GetString("Timeline_4_HorizontalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Timeline_4_Tags {
            get {
                return ResourceManager.GetString("Timeline_4_Tags", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Timeline_4_VerticalCategories {
            get {
                return ResourceManager.GetString("Timeline_4_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Timeline_5 {
            get {
                // The key string is a literal and is never derived from the property name at run
                // time, so a rename tool changes one and not the other.
                object obj = ResourceManager.GetObject("Timeline_5", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Timeline_5_Description {
            get {
                return ResourceManager.GetString("Timeline_5_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Timeline_5_HorizontalCategories {
            get {
                return ResourceManager.GetString("Timeline_5_HorizontalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Timeline_5_Tags {
            get {
                return ResourceManager.GetString("Timeline_5_Tags", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Timeline_5_VerticalCategories {
            get {
                return ResourceManager.GetString("Timeline_5_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Timeline_6 {
            get {
                // Fallback runs from the specific culture to its parent and then to the neutral
                // resources. For example, a "de-AT" request tries "de-AT", then "de", then the
                // neutral set.
                object obj = ResourceManager.GetObject("Timeline_6", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Timeline_6_Description {
            get {
                return ResourceManager.GetString("Timeline_6_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Timeline_6_HorizontalCategories {
            get {
                return ResourceManager.GetString("Timeline_6_HorizontalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Timeline_6_Tags {
            get {
                return ResourceManager.GetString("Timeline_6_Tags", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Timeline_6_VerticalCategories {
            get {
                return ResourceManager.GetString("Timeline_6_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Timeline_7 {
            get {
                // An image entry for "Timeline_7" that exists only in a culture-specific resource
                // set is null for every culture outside that chain.
                object obj = ResourceManager.GetObject("Timeline_7", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Timeline_7_Description {
            get {
                return ResourceManager.GetString("Timeline_7_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Timeline_7_HorizontalCategories {
            get {
                return ResourceManager.GetString("Timeline_7_HorizontalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Timeline_7_Tags {
            get {
                return ResourceManager.GetString("Timeline_7_Tags", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Timeline_7_VerticalCategories {
            get {
                return ResourceManager.GetString("Timeline_7_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Timeline_8 {
            get {
                // Lookup is by exact key, so entries that happen to share a prefix, such as
                // "Timeline_8" and "Timeline_8_Tags", never affect each other.
                object obj = ResourceManager.GetObject("Timeline_8", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Timeline_8_Description {
            get {
                return ResourceManager.GetString("Timeline_8_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Timeline_8_HorizontalCategories {
            get {
                return ResourceManager.GetString("Timeline_8_HorizontalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Timeline_8_Tags {
            get {
                return ResourceManager.GetString("Timeline_8_Tags", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Timeline_8_VerticalCategories {
            get {
                // This is the vertical count for "Timeline_8". Together with the horizontal count
                // it describes how many categories the layout holds across and down.
                return ResourceManager.GetString("Timeline_8_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Tree_and_leaves {
            get {
                // Lowercase words in "Tree_and_leaves" are part of the key. "Tree_And_Leaves"
                // would find no entry and return null.
                object obj = ResourceManager.GetObject("Tree_and_leaves", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Tree_and_leaves_Description {
            get {
                return ResourceManager.GetString("Tree_and_leaves_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Tree_and_leaves_HorizontalCategories {
            get {
                return ResourceManager.GetString("Tree_and_leaves_HorizontalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Tree_and_leaves_Tags {
            get {
                // Tags are localized like descriptions, so searches run against the tags of the
                // current lookup culture and may not match tags from another language.
                return ResourceManager.GetString("Tree_and_leaves_Tags", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Tree_and_leaves_VerticalCategories {
            get {
                return ResourceManager.GetString("Tree_and_leaves_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Triangle_1 {
            get {
                // The same getter shape repeats for every layout. The cast is the only step that
                // can fail for an entry that exists but has the wrong type.
                object obj = ResourceManager.GetObject("Triangle_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Triangle_1_Description {
            get {
                return ResourceManager.GetString("Triangle_1_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Triangle_1_HorizontalCategories {
            get {
                return ResourceManager.GetString("Triangle_1_HorizontalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Triangle_1_Tags {
            get {
                return ResourceManager.GetString("Triangle_1_Tags", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Triangle_1_VerticalCategories {
            get {
                return ResourceManager.GetString("Triangle_1_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Triangle_2 {
            get {
                // A null thumbnail for "Triangle_2" should be treated as "no preview".
                // Substituting another variant's image would hide a missing entry.
                object obj = ResourceManager.GetObject("Triangle_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Triangle_2_Description {
            get {
                return ResourceManager.GetString("Triangle_2_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Triangle_2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Triangle_2_HorizontalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Triangle_2_Tags {
            get {
                return ResourceManager.GetString("Triangle_2_Tags", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Triangle_2_VerticalCategories {
            get {
                return ResourceManager.GetString("Triangle_2_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Triangle_3 {
            get {
                // Three triangle variants are keyed only by their final digit. Each needs its own
                // image entry, because there is no sharing or fallback between variants.
                object obj = ResourceManager.GetObject("Triangle_3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Triangle_3_Description {
            get {
                return ResourceManager.GetString("Triangle_3_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Triangle_3_HorizontalCategories {
            get {
                // A negative or non-numeric count is not rejected here. The text is returned
                // exactly as stored, and range checks belong to the code that parses it.
                return ResourceManager.GetString("Triangle_3_HorizontalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Triangle_3_Tags {
            get {
                return ResourceManager.GetString("Triangle_3_Tags", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Triangle_3_VerticalCategories {
            get {
                return ResourceManager.GetString("Triangle_3_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Two_columns_of_icons {
            get {
                // The words "Two_columns" belong to the key. The actual number of columns the
                // layout holds is given by the category entries, not by the name.
                object obj = ResourceManager.GetObject("Two_columns_of_icons", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Two_columns_of_icons_Description {
            get {
                return ResourceManager.GetString("Two_columns_of_icons_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Two_columns_of_icons_HorizontalCategories {
            get {
                // For example, a stored value of "2" parses to 2 across. If the entry is missing,
                // TryParse leaves 0, which callers must not treat as a valid layout width.
                return ResourceManager.GetString("Two_columns_of_icons_HorizontalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Two_columns_of_icons_Tags {
            get {
                return ResourceManager.GetString("Two_columns_of_icons_Tags", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Two_columns_of_icons_VerticalCategories {
            get {
                return ResourceManager.GetString("Two_columns_of_icons_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Umbrella {
            get {
                // "Umbrella" has no numeric suffix, so adding a second umbrella variant needs a
                // new key, such as one with "_1", for each of the five entries.
                object obj = ResourceManager.GetObject("Umbrella", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Umbrella_Description {
            get {
                return ResourceManager.GetString("Umbrella_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Umbrella_HorizontalCategories {
            get {
                return ResourceManager.GetString("Umbrella_HorizontalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Umbrella_Tags {
            get {
                // The tag text is returned as stored, including any leading or trailing spaces.
                // Trimming, if wanted, happens at the caller.
                return ResourceManager.GetString("Umbrella_Tags", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Umbrella_VerticalCategories {
            get {
                return ResourceManager.GetString("Umbrella_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Value_chain_1 {
            get {
                // Five value chain variants follow the same scheme. "Value_chain_1" +
                // "_Description" gives "Value_chain_1_Description", and so on for the other
                // fields.
                object obj = ResourceManager.GetObject("Value_chain_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Value_chain_1_Description {
            get {
                return ResourceManager.GetString("Value_chain_1_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Value_chain_1_HorizontalCategories {
            get {
                return ResourceManager.GetString("Value_chain_1_HorizontalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Value_chain_1_Tags {
            get {
                return ResourceManager.GetString("Value_chain_1_Tags", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Value_chain_1_VerticalCategories {
            get {
                return ResourceManager.GetString("Value_chain_1_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Value_chain_2 {
            get {
                // Requesting this image under a culture that lacks it returns the neutral image
                // silently. No signal distinguishes a translated thumbnail from a fallback.
                object obj = ResourceManager.GetObject("Value_chain_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Value_chain_2_Description {
            get {
                return ResourceManager.GetString("Value_chain_2_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Value_chain_2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Value_chain_2_HorizontalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Value_chain_2_Tags {
            get {
                return ResourceManager.GetString("Value_chain_2_Tags", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Value_chain_2_VerticalCategories {
            get {
                return ResourceManager.GetString("Value_chain_2_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Value_chain_3 {
            get {
                // Every access goes through ResourceManager, so reading all five properties of
                // "Value_chain_3" performs five separate lookups.
                object obj = ResourceManager.GetObject("Value_chain_3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Value_chain_3_Description {
            get {
                return ResourceManager.GetString("Value_chain_3_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Value_chain_3_HorizontalCategories {
            get {
                return ResourceManager.GetString("Value_chain_3_HorizontalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Value_chain_3_Tags {
            get {
                return ResourceManager.GetString("Value_chain_3_Tags", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Value_chain_3_VerticalCategories {
            get {
                return ResourceManager.GetString("Value_chain_3_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Value_chain_4 {
            get {
                // An entry saved under "Value_Chain_4" would not be found, because the key here
                // uses a lowercase "c".
                object obj = ResourceManager.GetObject("Value_chain_4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Value_chain_4_Description {
            get {
                return ResourceManager.GetString("Value_chain_4_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Value_chain_4_HorizontalCategories {
            get {
                return ResourceManager.GetString("Value_chain_4_HorizontalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Value_chain_4_Tags {
            get {
                return ResourceManager.GetString("Value_chain_4_Tags", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Value_chain_4_VerticalCategories {
            get {
                return ResourceManager.GetString("Value_chain_4_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Value_chain_5 {
            get {
                // The cast runs on every read, so a wrong-typed entry fails on each access, not
                // only the first.
                object obj = ResourceManager.GetObject("Value_chain_5", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Value_chain_5_Description {
            get {
                return ResourceManager.GetString("Value_chain_5_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Value_chain_5_HorizontalCategories {
            get {
                // As with the other counts, the horizontal and vertical values for "Value_chain_5"
                // can come from different cultures when only one of them is translated.
                return ResourceManager.GetString("Value_chain_5_HorizontalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Value_chain_5_Tags {
            get {
                return ResourceManager.GetString("Value_chain_5_Tags", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Value_chain_5_VerticalCategories {
            get {
                return ResourceManager.GetString("Value_chain_5_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Vertical_text_frames {
            get {
                // "Vertical_text_frames" is a prefix of "Vertical_text_frames_with_icons_1" and
                // "_2". Lookups match whole keys only, so these are three separate images and
                // never stand in for one another.
                object obj = ResourceManager.GetObject("Vertical_text_frames", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Vertical_text_frames_Description {
            get {
                // "Vertical_text_frames_Description" and
                // "Vertical_text_frames_with_icons_1_Description" are distinct keys. Removing one
                // entry leaves the other untouched and makes only this getter return null.
                return ResourceManager.GetString("Vertical_text_frames_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Vertical_text_frames_HorizontalCategories {
            get {
                return ResourceManager.GetString("Vertical_text_frames_HorizontalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Vertical_text_frames_Tags {
            get {
                return ResourceManager.GetString("Vertical_text_frames_Tags", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Vertical_text_frames_VerticalCategories {
            get {
                return ResourceManager.GetString("Vertical_text_frames_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Vertical_text_frames_with_icons_1 {
            get {
                // Each numbered variant owns its own five entries: the image plus description,
                // tags and the two counts. Copying a variant means adding all five keys with the
                // new number.
                object obj = ResourceManager.GetObject("Vertical_text_frames_with_icons_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Vertical_text_frames_with_icons_1_Description {
            get {
                return ResourceManager.GetString("Vertical_text_frames_with_icons_1_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Vertical_text_frames_with_icons_1_HorizontalCategories {
            get {
                return ResourceManager.GetString("Vertical_text_frames_with_icons_1_HorizontalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Vertical_text_frames_with_icons_1_Tags {
            get {
                return ResourceManager.GetString("Vertical_text_frames_with_icons_1_Tags", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Vertical_text_frames_with_icons_1_VerticalCategories {
            get {
                return ResourceManager.GetString("Vertical_text_frames_with_icons_1_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Vertical_text_frames_with_icons_2 {
            get {
                // Only the final digit separates this key from Vertical_text_frames_with_icons_1.
                // A digit slip in the string silently returns the other variant's image instead of
                // failing.
                object obj = ResourceManager.GetObject("Vertical_text_frames_with_icons_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Vertical_text_frames_with_icons_2_Description {
            get {
                return ResourceManager.GetString("Vertical_text_frames_with_icons_2_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Vertical_text_frames_with_icons_2_HorizontalCategories {
            get {
                // Like every category count here, this can be translated per culture. A
                // culture-specific resource set may therefore carry a different number than the
                // neutral one, and callers should not assume the two agree.
                return ResourceManager.GetString("Vertical_text_frames_with_icons_2_HorizontalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Vertical_text_frames_with_icons_2_Tags {
            get {
                return ResourceManager.GetString("Vertical_text_frames_with_icons_2_Tags", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Vertical_text_frames_with_icons_2_VerticalCategories {
            get {
                return ResourceManager.GetString("Vertical_text_frames_with_icons_2_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Wall {
            get {
                // If no resource set can be found for the requested culture or for the neutral
                // fallback, the lookup throws MissingManifestResourceException instead of
                // returning null. So a null image means the key is absent, not that the resources
                // are missing.
                object obj = ResourceManager.GetObject("Wall", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Wall_Description {
            get {
                return ResourceManager.GetString("Wall_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Wall_HorizontalCategories {
            get {
                // The horizontal count for "Wall" is text and must be parsed. A value such as "5"
                // gives 5, and null means no entry exists on the whole fallback path.
                return ResourceManager.GetString("Wall_HorizontalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Wall_Tags {
            get {
                return ResourceManager.GetString("Wall_Tags", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Wall_VerticalCategories {
            get {
                return ResourceManager.GetString("Wall_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap World_with_icons_1 {
            get {
                // Only the final digit separates the two "World_with_icons" keys. Each must have
                // its own Bitmap entry, or its getter returns null.
                object obj = ResourceManager.GetObject("World_with_icons_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string World_with_icons_1_Description {
            get {
                return ResourceManager.GetString("World_with_icons_1_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string World_with_icons_1_HorizontalCategories {
            get {
                return ResourceManager.GetString("World_with_icons_1_HorizontalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string World_with_icons_1_Tags {
            get {
                return ResourceManager.GetString("World_with_icons_1_Tags", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string World_with_icons_1_VerticalCategories {
            get {
                return ResourceManager.GetString("World_with_icons_1_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap World_with_icons_2 {
            get {
                // A thumbnail localized for "World_with_icons_2" only replaces the neutral one for
                // cultures on that culture's fallback chain.
                object obj = ResourceManager.GetObject("World_with_icons_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string World_with_icons_2_Description {
            get {
                return ResourceManager.GetString("World_with_icons_2_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string World_with_icons_2_HorizontalCategories {
            get {
                return ResourceManager.GetString("World_with_icons_2_HorizontalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string World_with_icons_2_Tags {
            get {
                return ResourceManager.GetString("World_with_icons_2_Tags", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string World_with_icons_2_VerticalCategories {
            get {
                // This is the last vertical count in this part of the class. It follows the same
                // rules as the others: text, possibly translated, and null when the key is absent.
                return ResourceManager.GetString("World_with_icons_2_VerticalCategories", resourceCulture);
            }
        }
    }
}
