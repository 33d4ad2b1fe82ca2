/*
 * Exposes named bitmap images and their text entries as static read-only properties, and each
 * property is a single lookup through ResourceManager with resourceCulture. Most image keys X come
 * with string keys X_Description, X_HorizontalCategories, X_Tags and X_VerticalCategories, each
 * read by its own property. A caller links an image to its text only through that shared key
 * prefix. Nothing is cached here: each get performs a fresh lookup, so any change to
 * resourceCulture takes effect on the next read. A key that cannot be found yields null rather
 * than an exception, while a resource of the wrong type fails at the cast or inside GetString.
 */
#pragma warning disable S4040 // Strings should be normalized to uppercase - Rationale: File readability preferred over minor compliance

namespace BellaLio.Properties {
    #pragma warning disable CA1515 // CA1515:ConsiderMakingPublicTypesInternal - Rationale: Must be public to prevent compile error.
    #pragma warning disable CA1502 // Avoid excessive complexity - Rationale: This class is auto-generated from the .ResX file.  It cannot be changed.
    public partial class ShapeIcons {
        /// <summary>
        /// ResourceManager matches keys case-sensitively unless its IgnoreCase flag is set, so this
        /// mixed-case key must match the resource entry exactly. For example, asking for
        /// "Dropdown_Menu_Expanded" would find nothing and return null instead of this image.
        /// </summary>
        public static global::System.Drawing.Bitmap Dropdown_menu_expanded {
            // The property has only a getter, so callers cannot replace the image through it.
            // Changing what comes back means changing the resource data or the culture in
            // resourceCulture.
            get {
                // GetObject is typed object? because the entry may be absent. When resourceCulture
                // is null the lookup uses the current UI culture. Otherwise it searches that
                // culture first, then its parent cultures, then the neutral resources, and returns
                // the first match.
                object? obj = ResourceManager.GetObject("Dropdown_menu_expanded", resourceCulture);
                // The ! operator only silences the nullable warning and adds no runtime check.
                // Casting a null reference to Bitmap succeeds and gives null, so a missing image
                // reaches the caller as null. Only a present object that is not a Bitmap throws
                // InvalidCastException here.
                return ((global::System.Drawing.Bitmap)(obj!));
            }
        }

        /// <summary>
        /// The key for this text is the image key with "_Description" appended, and that naming is
        /// the only link between the two. If the image entry is renamed in the resources without
        /// this one, the pair comes apart without any compile error.
        /// </summary>
        public static string Dropdown_menu_expanded_Description {
            get {
                // GetString throws InvalidOperationException when the entry exists but is not a
                // string. It returns null when no culture in the fallback chain has the key, so
                // the non-nullable string return type does not by itself guarantee a value.
                return ResourceManager.GetString("Dropdown_menu_expanded_Description", resourceCulture);
            }
        }

        /// <summary>
        /// The text is handed back exactly as stored for the resolved culture, with no splitting,
        /// trimming or parsing in this getter. Whatever structure the category text has is fixed by
        /// the resource data.
        /// </summary>
        public static string Dropdown_menu_expanded_HorizontalCategories {
            get {
                // This reads from the same manager and culture as the image getter above. If
                // resourceCulture changes between reading the image and reading this string, the
                // two can come from different cultures.
                return ResourceManager.GetString("Dropdown_menu_expanded_HorizontalCategories", resourceCulture);
            }
        }

        /// <summary>
        /// Tag text is resolved per culture like every other entry, so a localized resource set can
        /// supply different tags from the neutral one for the same icon.
        /// </summary>
        public static string Dropdown_menu_expanded_Tags {
            get {
                return ResourceManager.GetString("Dropdown_menu_expanded_Tags", resourceCulture);
            }
        }

        /// <summary>
        /// Only the key suffix distinguishes this entry from the horizontal one. Both are separate
        /// lookups, so one can be present while the other returns null.
        /// </summary>
        public static string Dropdown_menu_expanded_VerticalCategories {
            get {
                return ResourceManager.GetString("Dropdown_menu_expanded_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        /// "Drops" is also the start of "Drops_Description" and its sibling keys. The lookup
        /// matches the whole key, not a prefix, so there is no clash between them.
        /// </summary>
        public static global::System.Drawing.Bitmap Drops {
            get {
                object? obj = ResourceManager.GetObject("Drops", resourceCulture);
                // Each read makes its own GetObject call, and this getter keeps no reference
                // between calls.
                return ((global::System.Drawing.Bitmap)(obj!));
            }
        }

        /// <summary>
        /// For example, the image key "Drops" plus the suffix "_Description" gives the key
        /// "Drops_Description" passed below.
        /// </summary>
        public static string Drops_Description {
            get {
                return ResourceManager.GetString("Drops_Description", resourceCulture);
            }
        }

        public static string Drops_HorizontalCategories {
            get {
                return ResourceManager.GetString("Drops_HorizontalCategories", resourceCulture);
            }
        }

        /// <summary>
        /// The tag entry for Drops is independent of the image entry. A resource file may hold one
        /// without the other, and this getter would then return null while the image getter still
        /// succeeds.
        /// </summary>
        public static string Drops_Tags {
            get {
                return ResourceManager.GetString("Drops_Tags", resourceCulture);
            }
        }

        public static string Drops_VerticalCategories {
            get {
                return ResourceManager.GetString("Drops_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        /// Dumbbell and Dumbbell2 are separate keys with no relation at lookup time. If "Dumbbell2"
        /// is missing it returns null; it does not fall back to "Dumbbell".
        /// </summary>
        public static global::System.Drawing.Bitmap Dumbbell {
            get {
                object? obj = ResourceManager.GetObject("Dumbbell", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj!));
            }
        }

        public static string Dumbbell_Description {
            get {
                return ResourceManager.GetString("Dumbbell_Description", resourceCulture);
            }
        }

        public static string Dumbbell_HorizontalCategories {
            get {
                return ResourceManager.GetString("Dumbbell_HorizontalCategories", resourceCulture);
            }
        }

        public static string Dumbbell_Tags {
            get {
                return ResourceManager.GetString("Dumbbell_Tags", resourceCulture);
            }
        }

        public static string Dumbbell_VerticalCategories {
            get {
                return ResourceManager.GetString("Dumbbell_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        /// Numbered variants place the digit before the companion suffix. So this image's text
        /// lives under "Dumbbell2_Description", not "Dumbbell_Description2".
        /// </summary>
        public static global::System.Drawing.Bitmap Dumbbell2 {
            get {
                object? obj = ResourceManager.GetObject("Dumbbell2", resourceCulture);
                // If the stored object for this key is some other type, such as a different image
                // class, the cast throws InvalidCastException instead of returning null.
                return ((global::System.Drawing.Bitmap)(obj!));
            }
        }

        public static string Dumbbell2_Description {
            get {
                return ResourceManager.GetString("Dumbbell2_Description", resourceCulture);
            }
        }

        public static string Dumbbell2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Dumbbell2_HorizontalCategories", resourceCulture);
            }
        }

        public static string Dumbbell2_Tags {
            get {
                return ResourceManager.GetString("Dumbbell2_Tags", resourceCulture);
            }
        }

        public static string Dumbbell2_VerticalCategories {
            get {
                return ResourceManager.GetString("Dumbbell2_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        /// The underscore in the property name mirrors the underscore in the key. Still, the name
        /// and the string literal are separate texts: renaming the property leaves the key
        /// "Dump_Truck" unchanged, and editing only the literal changes which entry is read.
        /// </summary>
        public static global::System.Drawing.Bitmap Dump_Truck {
            get {
                object? obj = ResourceManager.GetObject("Dump_Truck", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj!));
            }
        }

        /// <summary>
        /// The key "Dump_Truck_Description" is split only by convention. ResourceManager treats it
        /// as one opaque name, and underscores carry no meaning in the lookup.
        /// </summary>
        public static string Dump_Truck_Description {
            get {
                return ResourceManager.GetString("Dump_Truck_Description", resourceCulture);
            }
        }

        public static string Dump_Truck_HorizontalCategories {
            get {
                return ResourceManager.GetString("Dump_Truck_HorizontalCategories", resourceCulture);
            }
        }

        public static string Dump_Truck_Tags {
            get {
                return ResourceManager.GetString("Dump_Truck_Tags", resourceCulture);
            }
        }

        public static string Dump_Truck_VerticalCategories {
            get {
                return ResourceManager.GetString("Dump_Truck_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        /// A second image variant with its own full set of text keys. Each one carries the "2"
        /// ahead of the suffix, as in "Dump_Truck2_Tags" below.
        /// </summary>
        public static global::System.Drawing.Bitmap Dump_Truck2 {
            get {
                object? obj = ResourceManager.GetObject("Dump_Truck2", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj!));
            }
        }

        public static string Dump_Truck2_Description {
            get {
                return ResourceManager.GetString("Dump_Truck2_Description", resourceCulture);
            }
        }

        public static string Dump_Truck2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Dump_Truck2_HorizontalCategories", resourceCulture);
            }
        }

        public static string Dump_Truck2_Tags {
            get {
                return ResourceManager.GetString("Dump_Truck2_Tags", resourceCulture);
            }
        }

        public static string Dump_Truck2_VerticalCategories {
            get {
                return ResourceManager.GetString("Dump_Truck2_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        /// The key is used exactly as written, "E_Petition". Its companion entries follow the same
        /// pattern, for example "E_Petition_Tags".
        /// </summary>
        public static global::System.Drawing.Bitmap E_Petition {
            get {
                object? obj = ResourceManager.GetObject("E_Petition", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj!));
            }
        }

        /// <summary>
        /// A missing description for this key does not affect the image getter above, because the
        /// two lookups do not depend on each other.
        /// </summary>
        public static string E_Petition_Description {
            get {
                return ResourceManager.GetString("E_Petition_Description", resourceCulture);
            }
        }

        public static string E_Petition_HorizontalCategories {
            get {
                return ResourceManager.GetString("E_Petition_HorizontalCategories", resourceCulture);
            }
        }

        public static string E_Petition_Tags {
            get {
                return ResourceManager.GetString("E_Petition_Tags", resourceCulture);
            }
        }

        public static string E_Petition_VerticalCategories {
            get {
                return ResourceManager.GetString("E_Petition_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        /// The first of three Earth images. Earth, Earth2 and Earth3 resolve to unrelated entries
        /// that only share the text "Earth" at the start of their keys.
        /// </summary>
        public static global::System.Drawing.Bitmap Earth {
            get {
                object? obj = ResourceManager.GetObject("Earth", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj!));
            }
        }

        /// <summary>
        /// The description text comes from the culture chosen by resourceCulture, so it may differ
        /// per locale while the image is the same.
        /// </summary>
        public static string Earth_Description {
            get {
                return ResourceManager.GetString("Earth_Description", resourceCulture);
            }
        }

        public static string Earth_HorizontalCategories {
            get {
                return ResourceManager.GetString("Earth_HorizontalCategories", resourceCulture);
            }
        }

        public static string Earth_Tags {
            get {
                return ResourceManager.GetString("Earth_Tags", resourceCulture);
            }
        }

        public static string Earth_VerticalCategories {
            get {
                return ResourceManager.GetString("Earth_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        /// The key for this image is "Earth2". Its text entries below use "Earth2_" as their
        /// prefix.
        /// </summary>
        public static global::System.Drawing.Bitmap Earth2 {
            get {
                object? obj = ResourceManager.GetObject("Earth2", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj!));
            }
        }

        public static string Earth2_Description {
            get {
                return ResourceManager.GetString("Earth2_Description", resourceCulture);
            }
        }

        public static string Earth2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Earth2_HorizontalCategories", resourceCulture);
            }
        }

        public static string Earth2_Tags {
            get {
                return ResourceManager.GetString("Earth2_Tags", resourceCulture);
            }
        }

        public static string Earth2_VerticalCategories {
            get {
                return ResourceManager.GetString("Earth2_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        /// A third variant resolved like the others. Removing Earth2 from the resources would not
        /// change what this getter returns.
        /// </summary>
        public static global::System.Drawing.Bitmap Earth3 {
            get {
                object? obj = ResourceManager.GetObject("Earth3", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj!));
            }
        }

        /// <summary>
        /// This lookup returns null when the resources lack "Earth3_Description", even if the
        /// Earth3 image itself is present.
        /// </summary>
        public static string Earth3_Description {
            get {
                return ResourceManager.GetString("Earth3_Description", resourceCulture);
            }
        }

        public static string Earth3_HorizontalCategories {
            get {
                return ResourceManager.GetString("Earth3_HorizontalCategories", resourceCulture);
            }
        }

        public static string Earth3_Tags {
            get {
                return ResourceManager.GetString("Earth3_Tags", resourceCulture);
            }
        }

        public static string Earth3_VerticalCategories {
            get {
                return ResourceManager.GetString("Earth3_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        /// An image key with companion entries "Ebook_Description", "Ebook_HorizontalCategories",
        /// "Ebook_Tags" and "Ebook_VerticalCategories", read by the four getters that follow.
        /// </summary>
        public static global::System.Drawing.Bitmap Ebook {
            get {
                object? obj = ResourceManager.GetObject("Ebook", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj!));
            }
        }

        public static string Ebook_Description {
            get {
                return ResourceManager.GetString("Ebook_Description", resourceCulture);
            }
        }

        public static string Ebook_HorizontalCategories {
            get {
                return ResourceManager.GetString("Ebook_HorizontalCategories", resourceCulture);
            }
        }

        public static string Ebook_Tags {
            get {
                return ResourceManager.GetString("Ebook_Tags", resourceCulture);
            }
        }

        public static string Ebook_VerticalCategories {
            get {
                return ResourceManager.GetString("Ebook_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        /// Ebook2 follows the same numbered-variant pattern. Its lookups never touch the Ebook
        /// entries.
        /// </summary>
        public static global::System.Drawing.Bitmap Ebook2 {
            get {
                object? obj = ResourceManager.GetObject("Ebook2", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj!));
            }
        }

        public static string Ebook2_Description {
            get {
                return ResourceManager.GetString("Ebook2_Description", resourceCulture);
            }
        }

        public static string Ebook2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Ebook2_HorizontalCategories", resourceCulture);
            }
        }

        public static string Ebook2_Tags {
            get {
                return ResourceManager.GetString("Ebook2_Tags", resourceCulture);
            }
        }

        public static string Ebook2_VerticalCategories {
            get {
                return ResourceManager.GetString("Ebook2_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        /// Looked up under "Echidna". The image is created by the resource system for each call and
        /// cast here, without any caching in this getter.
        /// </summary>
        public static global::System.Drawing.Bitmap Echidna {
            get {
                object? obj = ResourceManager.GetObject("Echidna", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj!));
            }
        }

        public static string Echidna_Description {
            get {
                return ResourceManager.GetString("Echidna_Description", resourceCulture);
            }
        }

        public static string Echidna_HorizontalCategories {
            get {
                return ResourceManager.GetString("Echidna_HorizontalCategories", resourceCulture);
            }
        }

        public static string Echidna_Tags {
            get {
                return ResourceManager.GetString("Echidna_Tags", resourceCulture);
            }
        }

        public static string Echidna_VerticalCategories {
            get {
                return ResourceManager.GetString("Echidna_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        /// The key "Education" is matched whole, so entries such as "Education_Tags" are never
        /// returned in place of the image.
        /// </summary>
        public static global::System.Drawing.Bitmap Education {
            get {
                object? obj = ResourceManager.GetObject("Education", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj!));
            }
        }

        /// <summary>
        /// If the resolved culture holds no such entry, the chain reaches the neutral resources. A
        /// null result means no culture in that chain defined the key.
        /// </summary>
        public static string Education_Description {
            get {
                return ResourceManager.GetString("Education_Description", resourceCulture);
            }
        }

        public static string Education_HorizontalCategories {
            get {
                return ResourceManager.GetString("Education_HorizontalCategories", resourceCulture);
            }
        }

        public static string Education_Tags {
            get {
                return ResourceManager.GetString("Education_Tags", resourceCulture);
            }
        }

        public static string Education_VerticalCategories {
            get {
                return ResourceManager.GetString("Education_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        /// Read under the exact key "Egypt". A case difference in the resource entry, such as
        /// "egypt", would make this getter return null.
        /// </summary>
        public static global::System.Drawing.Bitmap Egypt {
            get {
                object? obj = ResourceManager.GetObject("Egypt", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj!));
            }
        }

        public static string Egypt_Description {
            get {
                return ResourceManager.GetString("Egypt_Description", resourceCulture);
            }
        }

        public static string Egypt_HorizontalCategories {
            get {
                return ResourceManager.GetString("Egypt_HorizontalCategories", resourceCulture);
            }
        }

        public static string Egypt_Tags {
            get {
                return ResourceManager.GetString("Egypt_Tags", resourceCulture);
            }
        }

        public static string Egypt_VerticalCategories {
            get {
                return ResourceManager.GetString("Egypt_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        /// The first of three tower image variants. The string literal is what ties each getter to
        /// its resource entry.
        /// </summary>
        public static global::System.Drawing.Bitmap Eiffel_Tower {
            get {
                object? obj = ResourceManager.GetObject("Eiffel_Tower", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj!));
            }
        }

        public static string Eiffel_Tower_Description {
            get {
                return ResourceManager.GetString("Eiffel_Tower_Description", resourceCulture);
            }
        }

        public static string Eiffel_Tower_HorizontalCategories {
            get {
                return ResourceManager.GetString("Eiffel_Tower_HorizontalCategories", resourceCulture);
            }
        }

        public static string Eiffel_Tower_Tags {
            get {
                return ResourceManager.GetString("Eiffel_Tower_Tags", resourceCulture);
            }
        }

        public static string Eiffel_Tower_VerticalCategories {
            get {
                return ResourceManager.GetString("Eiffel_Tower_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        /// "Eiffel_Tower2" is a separate entry from "Eiffel_Tower", and each has its own
        /// description, tags and category strings.
        /// </summary>
        public static global::System.Drawing.Bitmap Eiffel_Tower2 {
            get {
                object? obj = ResourceManager.GetObject("Eiffel_Tower2", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj!));
            }
        }

        public static string Eiffel_Tower2_Description {
            get {
                return ResourceManager.GetString("Eiffel_Tower2_Description", resourceCulture);
            }
        }

        public static string Eiffel_Tower2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Eiffel_Tower2_HorizontalCategories", resourceCulture);
            }
        }

        public static string Eiffel_Tower2_Tags {
            get {
                return ResourceManager.GetString("Eiffel_Tower2_Tags", resourceCulture);
            }
        }

        public static string Eiffel_Tower2_VerticalCategories {
            get {
                return ResourceManager.GetString("Eiffel_Tower2_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        /// The third variant's text keys all use the prefix "Eiffel_Tower3_", as in the four
        /// getters below.
        /// </summary>
        public static global::System.Drawing.Bitmap Eiffel_Tower3 {
            get {
                object? obj = ResourceManager.GetObject("Eiffel_Tower3", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj!));
            }
        }

        public static string Eiffel_Tower3_Description {
            get {
                return ResourceManager.GetString("Eiffel_Tower3_Description", resourceCulture);
            }
        }

        public static string Eiffel_Tower3_HorizontalCategories {
            get {
                return ResourceManager.GetString("Eiffel_Tower3_HorizontalCategories", resourceCulture);
            }
        }

        public static string Eiffel_Tower3_Tags {
            get {
                return ResourceManager.GetString("Eiffel_Tower3_Tags", resourceCulture);
            }
        }

        /// <summary>
        /// The vertical category text for this variant is read separately from the horizontal one.
        /// The two calls can therefore reflect different cultures if resourceCulture changes
        /// between them.
        /// </summary>
        public static string Eiffel_Tower3_VerticalCategories {
            get {
                return ResourceManager.GetString("Eiffel_Tower3_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        /// "Electric_Bill" and "Electric_Car" below share the "Electric_" start but are distinct,
        /// whole-key lookups.
        /// </summary>
        public static global::System.Drawing.Bitmap Electric_Bill {
            get {
                object? obj = ResourceManager.GetObject("Electric_Bill", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj!));
            }
        }

        public static string Electric_Bill_Description {
            get {
                return ResourceManager.GetString("Electric_Bill_Description", resourceCulture);
            }
        }

        public static string Electric_Bill_HorizontalCategories {
            get {
                return ResourceManager.GetString("Electric_Bill_HorizontalCategories", resourceCulture);
            }
        }

        public static string Electric_Bill_Tags {
            get {
                return ResourceManager.GetString("Electric_Bill_Tags", resourceCulture);
            }
        }

        public static string Electric_Bill_VerticalCategories {
            get {
                return ResourceManager.GetString("Electric_Bill_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        /// Looked up under "Electric_Car". Nothing here checks that the returned image is the same
        /// size as the others.
        /// </summary>
        public static global::System.Drawing.Bitmap Electric_Car {
            get {
                object? obj = ResourceManager.GetObject("Electric_Car", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj!));
            }
        }

        public static string Electric_Car_Description {
            get {
                return ResourceManager.GetString("Electric_Car_Description", resourceCulture);
            }
        }

        public static string Electric_Car_HorizontalCategories {
            get {
                return ResourceManager.GetString("Electric_Car_HorizontalCategories", resourceCulture);
            }
        }

        public static string Electric_Car_Tags {
            get {
                return ResourceManager.GetString("Electric_Car_Tags", resourceCulture);
            }
        }

        public static string Electric_Car_VerticalCategories {
            get {
                return ResourceManager.GetString("Electric_Car_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        /// The image is read under "Elephant", and its text entries follow with the usual four
        /// suffixes.
        /// </summary>
        public static global::System.Drawing.Bitmap Elephant {
            get {
                object? obj = ResourceManager.GetObject("Elephant", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj!));
            }
        }

        public static string Elephant_Description {
            get {
                return ResourceManager.GetString("Elephant_Description", resourceCulture);
            }
        }

        public static string Elephant_HorizontalCategories {
            get {
                return ResourceManager.GetString("Elephant_HorizontalCategories", resourceCulture);
            }
        }

        public static string Elephant_Tags {
            get {
                return ResourceManager.GetString("Elephant_Tags", resourceCulture);
            }
        }

        public static string Elephant_VerticalCategories {
            get {
                return ResourceManager.GetString("Elephant_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        /// Email and Email2 are two images with separate text sets. A caller choosing between them
        /// picks by property, not by any index.
        /// </summary>
        public static global::System.Drawing.Bitmap Email {
            get {
                object? obj = ResourceManager.GetObject("Email", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj!));
            }
        }

        public static string Email_Description {
            get {
                return ResourceManager.GetString("Email_Description", resourceCulture);
            }
        }

        public static string Email_HorizontalCategories {
            get {
                return ResourceManager.GetString("Email_HorizontalCategories", resourceCulture);
            }
        }

        public static string Email_Tags {
            get {
                return ResourceManager.GetString("Email_Tags", resourceCulture);
            }
        }

        public static string Email_VerticalCategories {
            get {
                return ResourceManager.GetString("Email_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        /// If "Email2" is absent, the getter returns null rather than substituting the "Email"
        /// image.
        /// </summary>
        public static global::System.Drawing.Bitmap Email2 {
            get {
                object? obj = ResourceManager.GetObject("Email2", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj!));
            }
        }

        public static string Email2_Description {
            get {
                return ResourceManager.GetString("Email2_Description", resourceCulture);
            }
        }

        public static string Email2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Email2_HorizontalCategories", resourceCulture);
            }
        }

        public static string Email2_Tags {
            get {
                return ResourceManager.GetString("Email2_Tags", resourceCulture);
            }
        }

        public static string Email2_VerticalCategories {
            get {
                return ResourceManager.GetString("Email2_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        /// Multi-word keys keep every underscore, and the companion suffix goes after the last
        /// word, as in "Empire_State_Building_Tags".
        /// </summary>
        public static global::System.Drawing.Bitmap Empire_State_Building {
            get {
                object? obj = ResourceManager.GetObject("Empire_State_Building", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj!));
            }
        }

        public static string Empire_State_Building_Description {
            get {
                return ResourceManager.GetString("Empire_State_Building_Description", resourceCulture);
            }
        }

        public static string Empire_State_Building_HorizontalCategories {
            get {
                return ResourceManager.GetString("Empire_State_Building_HorizontalCategories", resourceCulture);
            }
        }

        public static string Empire_State_Building_Tags {
            get {
                return ResourceManager.GetString("Empire_State_Building_Tags", resourceCulture);
            }
        }

        public static string Empire_State_Building_VerticalCategories {
            get {
                return ResourceManager.GetString("Empire_State_Building_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        /// Read under "Employee". A caller that draws the result should be ready for null, because
        /// a missing key does not throw.
        /// </summary>
        public static global::System.Drawing.Bitmap Employee {
            get {
                object? obj = ResourceManager.GetObject("Employee", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj!));
            }
        }

        public static string Employee_Description {
            get {
                return ResourceManager.GetString("Employee_Description", resourceCulture);
            }
        }

        public static string Employee_HorizontalCategories {
            get {
                return ResourceManager.GetString("Employee_HorizontalCategories", resourceCulture);
            }
        }

        public static string Employee_Tags {
            get {
                return ResourceManager.GetString("Employee_Tags", resourceCulture);
            }
        }

        public static string Employee_VerticalCategories {
            get {
                return ResourceManager.GetString("Employee_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        /// The key "Energy_Audit" links this image to the four "Energy_Audit_" text entries that
        /// follow.
        /// </summary>
        public static global::System.Drawing.Bitmap Energy_Audit {
            get {
                object? obj = ResourceManager.GetObject("Energy_Audit", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj!));
            }
        }

        public static string Energy_Audit_Description {
            get {
                return ResourceManager.GetString("Energy_Audit_Description", resourceCulture);
            }
        }

        public static string Energy_Audit_HorizontalCategories {
            get {
                return ResourceManager.GetString("Energy_Audit_HorizontalCategories", resourceCulture);
            }
        }

        public static string Energy_Audit_Tags {
            get {
                return ResourceManager.GetString("Energy_Audit_Tags", resourceCulture);
            }
        }

        public static string Energy_Audit_VerticalCategories {
            get {
                return ResourceManager.GetString("Energy_Audit_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        /// Looked up under "Engineer_Woman". Its text entries carry the same two-word prefix.
        /// </summary>
        public static global::System.Drawing.Bitmap Engineer_Woman {
            get {
                object? obj = ResourceManager.GetObject("Engineer_Woman", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj!));
            }
        }

        public static string Engineer_Woman_Description {
            get {
                return ResourceManager.GetString("Engineer_Woman_Description", resourceCulture);
            }
        }

        public static string Engineer_Woman_HorizontalCategories {
            get {
                return ResourceManager.GetString("Engineer_Woman_HorizontalCategories", resourceCulture);
            }
        }

        public static string Engineer_Woman_Tags {
            get {
                return ResourceManager.GetString("Engineer_Woman_Tags", resourceCulture);
            }
        }

        public static string Engineer_Woman_VerticalCategories {
            get {
                return ResourceManager.GetString("Engineer_Woman_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        /// "Equality" and "Equality2" below are independent entries. Each getter names its own key
        /// literally.
        /// </summary>
        public static global::System.Drawing.Bitmap Equality {
            get {
                object? obj = ResourceManager.GetObject("Equality", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj!));
            }
        }

        public static string Equality_Description {
            get {
                return ResourceManager.GetString("Equality_Description", resourceCulture);
            }
        }

        public static string Equality_HorizontalCategories {
            get {
                return ResourceManager.GetString("Equality_HorizontalCategories", resourceCulture);
            }
        }

        public static string Equality_Tags {
            get {
                return ResourceManager.GetString("Equality_Tags", resourceCulture);
            }
        }

        public static string Equality_VerticalCategories {
            get {
                return ResourceManager.GetString("Equality_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        /// The numbered variant has its own description and category text under the "Equality2_"
        /// prefix.
        /// </summary>
        public static global::System.Drawing.Bitmap Equality2 {
            get {
                object? obj = ResourceManager.GetObject("Equality2", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj!));
            }
        }

        public static string Equality2_Description {
            get {
                return ResourceManager.GetString("Equality2_Description", resourceCulture);
            }
        }

        public static string Equality2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Equality2_HorizontalCategories", resourceCulture);
            }
        }

        public static string Equality2_Tags {
            get {
                return ResourceManager.GetString("Equality2_Tags", resourceCulture);
            }
        }

        public static string Equality2_VerticalCategories {
            get {
                return ResourceManager.GetString("Equality2_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        /// "Euro" is also the start of "Euro2" and "Europe", but the lookup matches whole names, so
        /// each getter reaches only its own entry.
        /// </summary>
        public static global::System.Drawing.Bitmap Euro {
            get {
                object? obj = ResourceManager.GetObject("Euro", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj!));
            }
        }

        public static string Euro_Description {
            get {
                return ResourceManager.GetString("Euro_Description", resourceCulture);
            }
        }

        public static string Euro_HorizontalCategories {
            get {
                return ResourceManager.GetString("Euro_HorizontalCategories", resourceCulture);
            }
        }

        public static string Euro_Tags {
            get {
                return ResourceManager.GetString("Euro_Tags", resourceCulture);
            }
        }

        public static string Euro_VerticalCategories {
            get {
                return ResourceManager.GetString("Euro_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        /// Read under "Euro2". Its companion string keys begin with "Euro2_", not "Euro_".
        /// </summary>
        public static global::System.Drawing.Bitmap Euro2 {
            get {
                object? obj = ResourceManager.GetObject("Euro2", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj!));
            }
        }

        public static string Euro2_Description {
            get {
                return ResourceManager.GetString("Euro2_Description", resourceCulture);
            }
        }

        public static string Euro2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Euro2_HorizontalCategories", resourceCulture);
            }
        }

        public static string Euro2_Tags {
            get {
                return ResourceManager.GetString("Euro2_Tags", resourceCulture);
            }
        }

        public static string Euro2_VerticalCategories {
            get {
                return ResourceManager.GetString("Euro2_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        /// Read under "Europe", which ResourceManager treats as unrelated to "Euro" despite the
        /// shared letters.
        /// </summary>
        public static global::System.Drawing.Bitmap Europe {
            get {
                object? obj = ResourceManager.GetObject("Europe", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj!));
            }
        }

        public static string Europe_Description {
            get {
                return ResourceManager.GetString("Europe_Description", resourceCulture);
            }
        }

        public static string Europe_HorizontalCategories {
            get {
                return ResourceManager.GetString("Europe_HorizontalCategories", resourceCulture);
            }
        }

        public static string Europe_Tags {
            get {
                return ResourceManager.GetString("Europe_Tags", resourceCulture);
            }
        }

        public static string Europe_VerticalCategories {
            get {
                return ResourceManager.GetString("Europe_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        /// The image is under "Extensions_Folder", and the four texts below use the
        /// "Extensions_Folder_" prefix.
        /// </summary>
        public static global::System.Drawing.Bitmap Extensions_Folder {
            get {
                object? obj = ResourceManager.GetObject("Extensions_Folder", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj!));
            }
        }

        public static string Extensions_Folder_Description {
            get {
                return ResourceManager.GetString("Extensions_Folder_Description", resourceCulture);
            }
        }

        public static string Extensions_Folder_HorizontalCategories {
            get {
                return ResourceManager.GetString("Extensions_Folder_HorizontalCategories", resourceCulture);
            }
        }

        public static string Extensions_Folder_Tags {
            get {
                return ResourceManager.GetString("Extensions_Folder_Tags", resourceCulture);
            }
        }

        public static string Extensions_Folder_VerticalCategories {
            get {
                return ResourceManager.GetString("Extensions_Folder_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        /// Members are declared in name order, with underscore placed before digits, so the Eye
        /// entries are split. The Eye_Dropper group sits between Eye_Description and
        /// Eye_HorizontalCategories, and Eye2 follows Eye_VerticalCategories. Declaration order has
        /// no effect at run time.
        /// </summary>
        public static global::System.Drawing.Bitmap Eye {
            get {
                object? obj = ResourceManager.GetObject("Eye", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj!));
            }
        }

        /// <summary>
        /// This is the Eye image's description, reached by appending "_Description" to "Eye". It
        /// does not belong to the Eye_Dropper group that follows.
        /// </summary>
        public static string Eye_Description {
            get {
                return ResourceManager.GetString("Eye_Description", resourceCulture);
            }
        }

        /// <summary>
        /// "Eye_Dropper" is its own image key. A caller that gets the base key by dropping the last
        /// underscore segment would map "Eye_Dropper_Tags" to "Eye_Dropper" but "Eye_Tags" to
        /// "Eye", which keeps the two apart.
        /// </summary>
        public static global::System.Drawing.Bitmap Eye_Dropper {
            get {
                object? obj = ResourceManager.GetObject("Eye_Dropper", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj!));
            }
        }

        public static string Eye_Dropper_Description {
            get {
                return ResourceManager.GetString("Eye_Dropper_Description", resourceCulture);
            }
        }

        /// <summary>
        /// The categories for the Eye_Dropper image, stored under
        /// "Eye_Dropper_HorizontalCategories".
        /// </summary>
        public static string Eye_Dropper_HorizontalCategories {
            get {
                return ResourceManager.GetString("Eye_Dropper_HorizontalCategories", resourceCulture);
            }
        }

        public static string Eye_Dropper_Tags {
            get {
                return ResourceManager.GetString("Eye_Dropper_Tags", resourceCulture);
            }
        }

        public static string Eye_Dropper_VerticalCategories {
            get {
                return ResourceManager.GetString("Eye_Dropper_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        /// Despite its position after the Eye_Dropper members, this reads the key
        /// "Eye_HorizontalCategories", which belongs to the Eye image.
        /// </summary>
        public static string Eye_HorizontalCategories {
            get {
                return ResourceManager.GetString("Eye_HorizontalCategories", resourceCulture);
            }
        }

        public static string Eye_Tags {
            get {
                return ResourceManager.GetString("Eye_Tags", resourceCulture);
            }
        }

        /// <summary>
        /// The last text entry for the Eye image. Its key has nothing to do with
        /// "Eye_Dropper_VerticalCategories" above.
        /// </summary>
        public static string Eye_VerticalCategories {
            get {
                return ResourceManager.GetString("Eye_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        /// A second Eye variant. Its keys use the "Eye2_" prefix and have no link to the Eye or
        /// Eye_Dropper entries.
        /// </summary>
        public static global::System.Drawing.Bitmap Eye2 {
            get {
                object? obj = ResourceManager.GetObject("Eye2", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj!));
            }
        }

        public static string Eye2_Description {
            get {
                return ResourceManager.GetString("Eye2_Description", resourceCulture);
            }
        }

        public static string Eye2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Eye2_HorizontalCategories", resourceCulture);
            }
        }

        public static string Eye2_Tags {
            get {
                return ResourceManager.GetString("Eye2_Tags", resourceCulture);
            }
        }

        public static string Eye2_VerticalCategories {
            get {
                return ResourceManager.GetString("Eye2_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        /// The third Eye variant, read under "Eye3", with text entries prefixed "Eye3_".
        /// </summary>
        public static global::System.Drawing.Bitmap Eye3 {
            get {
                object? obj = ResourceManager.GetObject("Eye3", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj!));
            }
        }

        public static string Eye3_Description {
            get {
                return ResourceManager.GetString("Eye3_Description", resourceCulture);
            }
        }

        public static string Eye3_HorizontalCategories {
            get {
                return ResourceManager.GetString("Eye3_HorizontalCategories", resourceCulture);
            }
        }

        public static string Eye3_Tags {
            get {
                return ResourceManager.GetString("Eye3_Tags", resourceCulture);
            }
        }

        public static string Eye3_VerticalCategories {
            get {
                return ResourceManager.GetString("Eye3_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        /// "Eyedropper" differs from "Eye_Dropper" by the underscore and the case of the D. With
        /// case-sensitive matching these are two separate resources, and each getter reaches only
        /// its own.
        /// </summary>
        public static global::System.Drawing.Bitmap Eyedropper {
            get {
                object? obj = ResourceManager.GetObject("Eyedropper", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj!));
            }
        }

        /// <summary>
        /// Read under "Eyedropper_Description". Even with case-insensitive matching this would not
        /// collide with "Eye_Dropper_Description", because the underscore still differs.
        /// </summary>
        public static string Eyedropper_Description {
            get {
                return ResourceManager.GetString("Eyedropper_Description", resourceCulture);
            }
        }

        public static string Eyedropper_HorizontalCategories {
            get {
                return ResourceManager.GetString("Eyedropper_HorizontalCategories", resourceCulture);
            }
        }

        public static string Eyedropper_Tags {
            get {
                return ResourceManager.GetString("Eyedropper_Tags", resourceCulture);
            }
        }

        public static string Eyedropper_VerticalCategories {
            get {
                return ResourceManager.GetString("Eyedropper_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        /// The numbered Eyedropper variant, with text keys prefixed "Eyedropper2_".
        /// </summary>
        public static global::System.Drawing.Bitmap Eyedropper2 {
            get {
                object? obj = ResourceManager.GetObject("Eyedropper2", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj!));
            }
        }

        public static string Eyedropper2_Description {
            get {
                return ResourceManager.GetString("Eyedropper2_Description", resourceCulture);
            }
        }

        public static string Eyedropper2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Eyedropper2_HorizontalCategories", resourceCulture);
            }
        }

        public static string Eyedropper2_Tags {
            get {
                return ResourceManager.GetString("Eyedropper2_Tags", resourceCulture);
            }
        }

        public static string Eyedropper2_VerticalCategories {
            get {
                return ResourceManager.GetString("Eyedropper2_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        /// Read under "Face". Like every image getter here, it returns null without throwing when
        /// the entry is missing.
        /// </summary>
        public static global::System.Drawing.Bitmap Face {
            get {
                object? obj = ResourceManager.GetObject("Face", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj!));
            }
        }

        public static string Face_Description {
            get {
                return ResourceManager.GetString("Face_Description", resourceCulture);
            }
        }

        public static string Face_HorizontalCategories {
            get {
                return ResourceManager.GetString("Face_HorizontalCategories", resourceCulture);
            }
        }

        /// <summary>
        /// Tags for the Face image, returned unparsed exactly as stored for the resolved culture.
        /// </summary>
        public static string Face_Tags {
            get {
                return ResourceManager.GetString("Face_Tags", resourceCulture);
            }
        }

        public static string Face_VerticalCategories {
            get {
                return ResourceManager.GetString("Face_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        /// The Face variant's image is read under "Face2" and cast to Bitmap as in the other image
        /// getters.
        /// </summary>
        public static global::System.Drawing.Bitmap Face2 {
            get {
                object? obj = ResourceManager.GetObject("Face2", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj!));
            }
        }

        /// <summary>
        /// The description for the Face2 image uses the usual "_Description" suffix on the variant
        /// key.
        /// </summary>
        public static string Face2_Description {
            get {
                return ResourceManager.GetString("Face2_Description", resourceCulture);
            }
        }
    }
}
#pragma warning restore CA1502 // Restore warning: CA1502: Avoid excessive complexity
#pragma warning restore CA1515 // Restore warning: CA1515:ConsiderMakingPublicTypesInternal
#pragma warning restore S4040 // Strings should be normalized to uppercase
