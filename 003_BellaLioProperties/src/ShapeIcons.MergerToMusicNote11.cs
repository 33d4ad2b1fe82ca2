/*
 * Exposes icon images and their text metadata as static read-only properties, and each property
 * fetches one named entry on demand through the class's ResourceManager member with the
 * resourceCulture value. Image entries come back through GetObject followed by an explicit cast to
 * System.Drawing.Bitmap. Text entries come back through GetString with no further processing.
 * Entries are grouped by a shared key prefix such as Moon: the image sits under the bare prefix,
 * and its Description, HorizontalCategories, Tags and VerticalCategories strings sit under
 * suffixed keys. The shown code holds no state of its own beyond those two shared static members,
 * so the getters can be called in any order.
 */
namespace BellaLio.Properties {
    public partial class ShapeIcons {
        
        /// <summary>
        /// Returns the text stored under the key Merger_VerticalCategories. The getter adds nothing
        /// to the lookup, so whatever string the entry holds, including an empty one, reaches the
        /// caller unchanged.
        /// </summary>
        public static string Merger_VerticalCategories {
            // resourceCulture is read each time the getter runs rather than captured once. If its
            // value changes between two reads of this property, the two reads may return text for
            // different cultures.
            get {
                // The literal key decides which entry is read, not the property name. Renaming the
                // property leaves the lookup intact, but editing the string points the getter at a
                // different or absent entry, and the compiler does not check it.
                return ResourceManager.GetString("Merger_VerticalCategories", resourceCulture);
            }
        }
        /// <summary>
        /// The image for the Message group goes through GetObject and a cast instead of GetString.
        /// This is the shape every Bitmap property in this class repeats.
        /// </summary>
        public static System.Drawing.Bitmap Message {
            get {
                // obj holds the untyped lookup result until the cast. Nothing here caches it, so
                // every read of Message performs the lookup again, and a loop that reads the
                // property each pass repeats that work each pass.
                object obj = ResourceManager.GetObject("Message", resourceCulture);
                // The explicit cast decides the failure mode. A null obj passes through as a null
                // Bitmap. An entry of any other type throws InvalidCastException on this line
                // instead of later in the caller's drawing code.
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        /// <summary>
        /// This is the first of the four text companions for Message; with the image above they
        /// form one entry group keyed by the prefix Message.
        /// </summary>
        public static string Message_Description {
            get {
                // This makes the same two-argument call as the image getter above, and only the
                // method and the key literal differ. The text and the image of one icon are
                // therefore resolved with whatever culture value is current at each call.
                return ResourceManager.GetString("Message_Description", resourceCulture);
            }
        }
        /// <summary>
        /// The HorizontalCategories text comes back as one raw string. The getter does no splitting
        /// or parsing, so any list structure inside it is interpreted by the caller.
        /// </summary>
        public static string Message_HorizontalCategories {
            get {
                return ResourceManager.GetString("Message_HorizontalCategories", resourceCulture);
            }
        }
        /// <summary>
        /// Tags is fetched the same way. Its key differs from the Description key only in its
        /// suffix, so a typo in the suffix sends the lookup to another key string.
        /// </summary>
        public static string Message_Tags {
            get {
                return ResourceManager.GetString("Message_Tags", resourceCulture);
            }
        }
        /// <summary>
        /// VerticalCategories completes the Message group: the image plus Description,
        /// HorizontalCategories, Tags and VerticalCategories, which makes five properties for this
        /// icon.
        /// </summary>
        public static string Message_VerticalCategories {
            get {
                return ResourceManager.GetString("Message_VerticalCategories", resourceCulture);
            }
        }
        /// <summary>
        /// Microphone starts a run of four related icons. Each later one appends a digit to the
        /// prefix and gets its own independent set of five keys.
        /// </summary>
        public static System.Drawing.Bitmap Microphone {
            get {
                object obj = ResourceManager.GetObject("Microphone", resourceCulture);
                // The cast hands back the same object GetObject produced. This getter makes no
                // copy and no resize, so the Bitmap's size and pixel format are whatever the
                // stored entry has.
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        /// <summary>
        /// The Description key is formed as the prefix plus _Description. Microphone_Description
        /// therefore belongs only to the unnumbered Microphone icon, not to Microphone2 through
        /// Microphone4.
        /// </summary>
        public static string Microphone_Description {
            get {
                return ResourceManager.GetString("Microphone_Description", resourceCulture);
            }
        }
        /// <summary>
        /// Each getter passes one complete key and no prefix matching happens here.
        /// Microphone_HorizontalCategories shares nothing with Microphone2_HorizontalCategories
        /// beyond part of its spelling.
        /// </summary>
        public static string Microphone_HorizontalCategories {
            get {
                return ResourceManager.GetString("Microphone_HorizontalCategories", resourceCulture);
            }
        }
        /// <summary>
        /// If the Tags entry holds an empty string, the caller receives an empty string. This
        /// getter supplies no default value of its own.
        /// </summary>
        public static string Microphone_Tags {
            get {
                return ResourceManager.GetString("Microphone_Tags", resourceCulture);
            }
        }
        public static string Microphone_VerticalCategories {
            get {
                return ResourceManager.GetString("Microphone_VerticalCategories", resourceCulture);
            }
        }
        /// <summary>
        /// Microphone2 is a separate resource entry, not a variant derived from the Microphone
        /// image. Its image and all four of its text entries are looked up under keys that start
        /// with Microphone2.
        /// </summary>
        public static System.Drawing.Bitmap Microphone2 {
            get {
                object obj = ResourceManager.GetObject("Microphone2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        /// <summary>
        /// Key composition example: the prefix Microphone2 plus the suffix _Description gives
        /// Microphone2_Description, which is exactly the string passed in the call below.
        /// </summary>
        public static string Microphone2_Description {
            get {
                return ResourceManager.GetString("Microphone2_Description", resourceCulture);
            }
        }
        public static string Microphone2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Microphone2_HorizontalCategories", resourceCulture);
            }
        }
        public static string Microphone2_Tags {
            get {
                return ResourceManager.GetString("Microphone2_Tags", resourceCulture);
            }
        }
        public static string Microphone2_VerticalCategories {
            get {
                return ResourceManager.GetString("Microphone2_VerticalCategories", resourceCulture);
            }
        }
        /// <summary>
        /// This is the third microphone image. As with the other Bitmap getters here, the result
        /// type is enforced only by the cast, at run time.
        /// </summary>
        public static System.Drawing.Bitmap Microphone3 {
            get {
                object obj = ResourceManager.GetObject("Microphone3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static string Microphone3_Description {
            get {
                return ResourceManager.GetString("Microphone3_Description", resourceCulture);
            }
        }
        /// <summary>
        /// Horizontal and vertical category strings are separate entries read by separate calls.
        /// Changing one entry leaves the other as it was, and a caller that needs both makes two
        /// lookups.
        /// </summary>
        public static string Microphone3_HorizontalCategories {
            get {
                return ResourceManager.GetString("Microphone3_HorizontalCategories", resourceCulture);
            }
        }
        public static string Microphone3_Tags {
            get {
                return ResourceManager.GetString("Microphone3_Tags", resourceCulture);
            }
        }
        public static string Microphone3_VerticalCategories {
            get {
                return ResourceManager.GetString("Microphone3_VerticalCategories", resourceCulture);
            }
        }
        /// <summary>
        /// This is the last of the microphone run. Nothing in the code links the numbered icons to
        /// each other; only their shared prefix and their position here show that they belong
        /// together.
        /// </summary>
        public static System.Drawing.Bitmap Microphone4 {
            get {
                object obj = ResourceManager.GetObject("Microphone4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static string Microphone4_Description {
            get {
                return ResourceManager.GetString("Microphone4_Description", resourceCulture);
            }
        }
        public static string Microphone4_HorizontalCategories {
            get {
                return ResourceManager.GetString("Microphone4_HorizontalCategories", resourceCulture);
            }
        }
        /// <summary>
        /// Tags for Microphone4 come back exactly as stored. This getter applies no trimming, case
        /// change or removal of duplicates.
        /// </summary>
        public static string Microphone4_Tags {
            get {
                return ResourceManager.GetString("Microphone4_Tags", resourceCulture);
            }
        }
        public static string Microphone4_VerticalCategories {
            get {
                return ResourceManager.GetString("Microphone4_VerticalCategories", resourceCulture);
            }
        }
        /// <summary>
        /// Microscope opens the longest numbered run in this file: five icons, Microscope,
        /// Microscope2, Microscope3, Microscope4 and Microscope5, each with the same five-property
        /// layout.
        /// </summary>
        public static System.Drawing.Bitmap Microscope {
            get {
                // GetObject receives the same pair of arguments as in every image getter here, a
                // key and resourceCulture. The key literal is the only thing that varies from one
                // image getter to the next.
                object obj = ResourceManager.GetObject("Microscope", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        /// <summary>
        /// Description strings are the free text of an icon. This getter imposes no length limit or
        /// format on them.
        /// </summary>
        public static string Microscope_Description {
            get {
                return ResourceManager.GetString("Microscope_Description", resourceCulture);
            }
        }
        public static string Microscope_HorizontalCategories {
            get {
                return ResourceManager.GetString("Microscope_HorizontalCategories", resourceCulture);
            }
        }
        public static string Microscope_Tags {
            get {
                return ResourceManager.GetString("Microscope_Tags", resourceCulture);
            }
        }
        /// <summary>
        /// The category and tag getters of a group do not depend on the image getter. A caller can
        /// read Microscope_VerticalCategories without ever loading the Microscope Bitmap.
        /// </summary>
        public static string Microscope_VerticalCategories {
            get {
                return ResourceManager.GetString("Microscope_VerticalCategories", resourceCulture);
            }
        }
        /// <summary>
        /// Like all the numbered variants, Microscope2 differs from Microscope only in its key
        /// literals. Adding another variant by copying a group means changing all five literals
        /// consistently, or the new properties will read the old icon's entries.
        /// </summary>
        public static System.Drawing.Bitmap Microscope2 {
            get {
                // If only this literal changes and the property name stays, Microscope2 shows a
                // different image. Because the key is a plain string, nothing at compile time
                // confirms that the entry exists.
                object obj = ResourceManager.GetObject("Microscope2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static string Microscope2_Description {
            get {
                return ResourceManager.GetString("Microscope2_Description", resourceCulture);
            }
        }
        public static string Microscope2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Microscope2_HorizontalCategories", resourceCulture);
            }
        }
        public static string Microscope2_Tags {
            get {
                return ResourceManager.GetString("Microscope2_Tags", resourceCulture);
            }
        }
        public static string Microscope2_VerticalCategories {
            get {
                return ResourceManager.GetString("Microscope2_VerticalCategories", resourceCulture);
            }
        }
        /// <summary>
        /// When GetObject yields null, the caller receives null as Microscope3, so code that draws
        /// this image must handle that case itself.
        /// </summary>
        public static System.Drawing.Bitmap Microscope3 {
            get {
                object obj = ResourceManager.GetObject("Microscope3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static string Microscope3_Description {
            get {
                return ResourceManager.GetString("Microscope3_Description", resourceCulture);
            }
        }
        public static string Microscope3_HorizontalCategories {
            get {
                return ResourceManager.GetString("Microscope3_HorizontalCategories", resourceCulture);
            }
        }
        public static string Microscope3_Tags {
            get {
                return ResourceManager.GetString("Microscope3_Tags", resourceCulture);
            }
        }
        /// <summary>
        /// Reading both category strings for Microscope3 costs two separate lookups. This class has
        /// no combined getter that returns them together.
        /// </summary>
        public static string Microscope3_VerticalCategories {
            get {
                return ResourceManager.GetString("Microscope3_VerticalCategories", resourceCulture);
            }
        }
        /// <summary>
        /// Microscope4 follows the same image pattern: one lookup, then one cast, with no further
        /// checks on the returned object.
        /// </summary>
        public static System.Drawing.Bitmap Microscope4 {
            get {
                object obj = ResourceManager.GetObject("Microscope4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static string Microscope4_Description {
            get {
                return ResourceManager.GetString("Microscope4_Description", resourceCulture);
            }
        }
        public static string Microscope4_HorizontalCategories {
            get {
                return ResourceManager.GetString("Microscope4_HorizontalCategories", resourceCulture);
            }
        }
        public static string Microscope4_Tags {
            get {
                return ResourceManager.GetString("Microscope4_Tags", resourceCulture);
            }
        }
        public static string Microscope4_VerticalCategories {
            get {
                return ResourceManager.GetString("Microscope4_VerticalCategories", resourceCulture);
            }
        }
        /// <summary>
        /// Microscope5 closes the Microscope run. Its five getters are the last ones with the
        /// Microscope prefix in this file.
        /// </summary>
        public static System.Drawing.Bitmap Microscope5 {
            get {
                object obj = ResourceManager.GetObject("Microscope5", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static string Microscope5_Description {
            get {
                return ResourceManager.GetString("Microscope5_Description", resourceCulture);
            }
        }
        public static string Microscope5_HorizontalCategories {
            get {
                return ResourceManager.GetString("Microscope5_HorizontalCategories", resourceCulture);
            }
        }
        /// <summary>
        /// The Tags text for Microscope5 is one string, whatever separators it contains. Turning it
        /// into individual tags happens outside this getter.
        /// </summary>
        public static string Microscope5_Tags {
            get {
                return ResourceManager.GetString("Microscope5_Tags", resourceCulture);
            }
        }
        public static string Microscope5_VerticalCategories {
            get {
                return ResourceManager.GetString("Microscope5_VerticalCategories", resourceCulture);
            }
        }
        /// <summary>
        /// Minus and Minus2 form a two-icon pair. The name without a suffix is the first icon and
        /// the 2 suffix marks the second.
        /// </summary>
        public static System.Drawing.Bitmap Minus {
            get {
                object obj = ResourceManager.GetObject("Minus", resourceCulture);
                // A non-null result is typed as System.Drawing.Bitmap, so this class depends on
                // System.Drawing for every image getter, including Minus.
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static string Minus_Description {
            get {
                return ResourceManager.GetString("Minus_Description", resourceCulture);
            }
        }
        public static string Minus_HorizontalCategories {
            get {
                return ResourceManager.GetString("Minus_HorizontalCategories", resourceCulture);
            }
        }
        public static string Minus_Tags {
            get {
                return ResourceManager.GetString("Minus_Tags", resourceCulture);
            }
        }
        public static string Minus_VerticalCategories {
            get {
                return ResourceManager.GetString("Minus_VerticalCategories", resourceCulture);
            }
        }
        /// <summary>
        /// Minus2 is a complete group of its own with five keys. Reading it never consults the
        /// Minus entries.
        /// </summary>
        public static System.Drawing.Bitmap Minus2 {
            get {
                object obj = ResourceManager.GetObject("Minus2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static string Minus2_Description {
            get {
                return ResourceManager.GetString("Minus2_Description", resourceCulture);
            }
        }
        public static string Minus2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Minus2_HorizontalCategories", resourceCulture);
            }
        }
        public static string Minus2_Tags {
            get {
                return ResourceManager.GetString("Minus2_Tags", resourceCulture);
            }
        }
        public static string Minus2_VerticalCategories {
            get {
                return ResourceManager.GetString("Minus2_VerticalCategories", resourceCulture);
            }
        }
        /// <summary>
        /// Mixer starts a run of three icons, Mixer, Mixer2 and Mixer3, each built from the same
        /// five getters.
        /// </summary>
        public static System.Drawing.Bitmap Mixer {
            get {
                object obj = ResourceManager.GetObject("Mixer", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        /// <summary>
        /// The text of Mixer_Description is selected only by key and culture. The getter takes no
        /// parameters, so callers cannot request another culture per call.
        /// </summary>
        public static string Mixer_Description {
            get {
                return ResourceManager.GetString("Mixer_Description", resourceCulture);
            }
        }
        public static string Mixer_HorizontalCategories {
            get {
                return ResourceManager.GetString("Mixer_HorizontalCategories", resourceCulture);
            }
        }
        public static string Mixer_Tags {
            get {
                return ResourceManager.GetString("Mixer_Tags", resourceCulture);
            }
        }
        public static string Mixer_VerticalCategories {
            get {
                return ResourceManager.GetString("Mixer_VerticalCategories", resourceCulture);
            }
        }
        /// <summary>
        /// Mixer2 is a separate image from Mixer. The digit in the key alone decides which stored
        /// Bitmap is returned.
        /// </summary>
        public static System.Drawing.Bitmap Mixer2 {
            get {
                object obj = ResourceManager.GetObject("Mixer2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static string Mixer2_Description {
            get {
                return ResourceManager.GetString("Mixer2_Description", resourceCulture);
            }
        }
        public static string Mixer2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Mixer2_HorizontalCategories", resourceCulture);
            }
        }
        public static string Mixer2_Tags {
            get {
                return ResourceManager.GetString("Mixer2_Tags", resourceCulture);
            }
        }
        public static string Mixer2_VerticalCategories {
            get {
                return ResourceManager.GetString("Mixer2_VerticalCategories", resourceCulture);
            }
        }
        /// <summary>
        /// Mixer3 is the last of the Mixer run. Its text getters below continue the fixed suffix
        /// order: Description, HorizontalCategories, Tags, VerticalCategories.
        /// </summary>
        public static System.Drawing.Bitmap Mixer3 {
            get {
                object obj = ResourceManager.GetObject("Mixer3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static string Mixer3_Description {
            get {
                return ResourceManager.GetString("Mixer3_Description", resourceCulture);
            }
        }
        public static string Mixer3_HorizontalCategories {
            get {
                return ResourceManager.GetString("Mixer3_HorizontalCategories", resourceCulture);
            }
        }
        public static string Mixer3_Tags {
            get {
                return ResourceManager.GetString("Mixer3_Tags", resourceCulture);
            }
        }
        public static string Mixer3_VerticalCategories {
            get {
                return ResourceManager.GetString("Mixer3_VerticalCategories", resourceCulture);
            }
        }
        /// <summary>
        /// The underscore in Mobile_Clinic is part of the prefix, so its text keys contain two
        /// underscores. Splitting a key such as Mobile_Clinic_Tags at the first underscore would
        /// give Mobile, not the icon name.
        /// </summary>
        public static System.Drawing.Bitmap Mobile_Clinic {
            get {
                object obj = ResourceManager.GetObject("Mobile_Clinic", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        /// <summary>
        /// Worked key for this group: the prefix Mobile_Clinic plus _Description gives
        /// Mobile_Clinic_Description, the literal passed below.
        /// </summary>
        public static string Mobile_Clinic_Description {
            get {
                return ResourceManager.GetString("Mobile_Clinic_Description", resourceCulture);
            }
        }
        public static string Mobile_Clinic_HorizontalCategories {
            get {
                return ResourceManager.GetString("Mobile_Clinic_HorizontalCategories", resourceCulture);
            }
        }
        public static string Mobile_Clinic_Tags {
            get {
                return ResourceManager.GetString("Mobile_Clinic_Tags", resourceCulture);
            }
        }
        public static string Mobile_Clinic_VerticalCategories {
            get {
                return ResourceManager.GetString("Mobile_Clinic_VerticalCategories", resourceCulture);
            }
        }
        /// <summary>
        /// Molecule is a single icon with no numbered variants in this file, and it has the
        /// standard set of one image and four text entries.
        /// </summary>
        public static System.Drawing.Bitmap Molecule {
            get {
                object obj = ResourceManager.GetObject("Molecule", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static string Molecule_Description {
            get {
                return ResourceManager.GetString("Molecule_Description", resourceCulture);
            }
        }
        public static string Molecule_HorizontalCategories {
            get {
                return ResourceManager.GetString("Molecule_HorizontalCategories", resourceCulture);
            }
        }
        public static string Molecule_Tags {
            get {
                return ResourceManager.GetString("Molecule_Tags", resourceCulture);
            }
        }
        public static string Molecule_VerticalCategories {
            get {
                return ResourceManager.GetString("Molecule_VerticalCategories", resourceCulture);
            }
        }
        /// <summary>
        /// Money's own text getters do not follow its image directly. The getters appear in key
        /// order with letter case ignored, so Money_Bag and Money_bag2 sort before
        /// Money_Description (Bag, bag2, Description). Position in the file has no effect on
        /// lookups.
        /// </summary>
        public static System.Drawing.Bitmap Money {
            get {
                object obj = ResourceManager.GetObject("Money", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        /// <summary>
        /// Money_Bag and Money_bag2 differ in the case of the letter b. Each getter passes its own
        /// literal, so the spelling in each literal has to match its own entry.
        /// </summary>
        public static System.Drawing.Bitmap Money_Bag {
            get {
                object obj = ResourceManager.GetObject("Money_Bag", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static string Money_Bag_Description {
            get {
                return ResourceManager.GetString("Money_Bag_Description", resourceCulture);
            }
        }
        public static string Money_Bag_HorizontalCategories {
            get {
                return ResourceManager.GetString("Money_Bag_HorizontalCategories", resourceCulture);
            }
        }
        public static string Money_Bag_Tags {
            get {
                return ResourceManager.GetString("Money_Bag_Tags", resourceCulture);
            }
        }
        public static string Money_Bag_VerticalCategories {
            get {
                return ResourceManager.GetString("Money_Bag_VerticalCategories", resourceCulture);
            }
        }
        /// <summary>
        /// The text keys of Money_bag2 keep the lowercase b, for example Money_bag2_Tags. Writing
        /// Money_Bag2_Tags instead would pass a different key string.
        /// </summary>
        public static System.Drawing.Bitmap Money_bag2 {
            get {
                object obj = ResourceManager.GetObject("Money_bag2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static string Money_bag2_Description {
            get {
                return ResourceManager.GetString("Money_bag2_Description", resourceCulture);
            }
        }
        public static string Money_bag2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Money_bag2_HorizontalCategories", resourceCulture);
            }
        }
        public static string Money_bag2_Tags {
            get {
                return ResourceManager.GetString("Money_bag2_Tags", resourceCulture);
            }
        }
        public static string Money_bag2_VerticalCategories {
            get {
                return ResourceManager.GetString("Money_bag2_VerticalCategories", resourceCulture);
            }
        }
        /// <summary>
        /// This is the text for the plain Money icon, placed here only by key order. It belongs
        /// with the image from the Money getter above, not with Money_Bag or Money_bag2.
        /// </summary>
        public static string Money_Description {
            get {
                return ResourceManager.GetString("Money_Description", resourceCulture);
            }
        }
        public static string Money_HorizontalCategories {
            get {
                return ResourceManager.GetString("Money_HorizontalCategories", resourceCulture);
            }
        }
        public static string Money_Tags {
            get {
                return ResourceManager.GetString("Money_Tags", resourceCulture);
            }
        }
        public static string Money_VerticalCategories {
            get {
                return ResourceManager.GetString("Money_VerticalCategories", resourceCulture);
            }
        }
        /// <summary>
        /// Money2 is a separate icon from Money_bag2 despite the similar name. Its keys have no
        /// underscore before the digit, for example Money2_Tags.
        /// </summary>
        public static System.Drawing.Bitmap Money2 {
            get {
                object obj = ResourceManager.GetObject("Money2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static string Money2_Description {
            get {
                return ResourceManager.GetString("Money2_Description", resourceCulture);
            }
        }
        public static string Money2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Money2_HorizontalCategories", resourceCulture);
            }
        }
        public static string Money2_Tags {
            get {
                return ResourceManager.GetString("Money2_Tags", resourceCulture);
            }
        }
        public static string Money2_VerticalCategories {
            get {
                return ResourceManager.GetString("Money2_VerticalCategories", resourceCulture);
            }
        }
        /// <summary>
        /// Monitor has one image and four text entries. Like every getter here, its properties are
        /// static, so no instance of the class is needed to read them.
        /// </summary>
        public static System.Drawing.Bitmap Monitor {
            get {
                object obj = ResourceManager.GetObject("Monitor", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static string Monitor_Description {
            get {
                return ResourceManager.GetString("Monitor_Description", resourceCulture);
            }
        }
        public static string Monitor_HorizontalCategories {
            get {
                return ResourceManager.GetString("Monitor_HorizontalCategories", resourceCulture);
            }
        }
        public static string Monitor_Tags {
            get {
                return ResourceManager.GetString("Monitor_Tags", resourceCulture);
            }
        }
        public static string Monitor_VerticalCategories {
            get {
                return ResourceManager.GetString("Monitor_VerticalCategories", resourceCulture);
            }
        }
        /// <summary>
        /// The Moon image is fetched freshly on each access. Code that shows it repeatedly can keep
        /// the returned reference instead of reading the property again.
        /// </summary>
        public static System.Drawing.Bitmap Moon {
            get {
                object obj = ResourceManager.GetObject("Moon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static string Moon_Description {
            get {
                return ResourceManager.GetString("Moon_Description", resourceCulture);
            }
        }
        public static string Moon_HorizontalCategories {
            get {
                return ResourceManager.GetString("Moon_HorizontalCategories", resourceCulture);
            }
        }
        public static string Moon_Tags {
            get {
                return ResourceManager.GetString("Moon_Tags", resourceCulture);
            }
        }
        public static string Moon_VerticalCategories {
            get {
                return ResourceManager.GetString("Moon_VerticalCategories", resourceCulture);
            }
        }
        /// <summary>
        /// Moose follows the unnumbered pattern. Its keys are the bare prefix for the image and the
        /// prefix plus a suffix for each text entry.
        /// </summary>
        public static System.Drawing.Bitmap Moose {
            get {
                object obj = ResourceManager.GetObject("Moose", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static string Moose_Description {
            get {
                return ResourceManager.GetString("Moose_Description", resourceCulture);
            }
        }
        public static string Moose_HorizontalCategories {
            get {
                return ResourceManager.GetString("Moose_HorizontalCategories", resourceCulture);
            }
        }
        public static string Moose_Tags {
            get {
                return ResourceManager.GetString("Moose_Tags", resourceCulture);
            }
        }
        public static string Moose_VerticalCategories {
            get {
                return ResourceManager.GetString("Moose_VerticalCategories", resourceCulture);
            }
        }
        /// <summary>
        /// Mosque starts a run of three icons. Each of Mosque, Mosque2 and Mosque3 names exactly
        /// one key per getter, so none of them falls back to another icon's entry.
        /// </summary>
        public static System.Drawing.Bitmap Mosque {
            get {
                object obj = ResourceManager.GetObject("Mosque", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static string Mosque_Description {
            get {
                return ResourceManager.GetString("Mosque_Description", resourceCulture);
            }
        }
        public static string Mosque_HorizontalCategories {
            get {
                return ResourceManager.GetString("Mosque_HorizontalCategories", resourceCulture);
            }
        }
        public static string Mosque_Tags {
            get {
                return ResourceManager.GetString("Mosque_Tags", resourceCulture);
            }
        }
        public static string Mosque_VerticalCategories {
            get {
                return ResourceManager.GetString("Mosque_VerticalCategories", resourceCulture);
            }
        }
        /// <summary>
        /// Mosque2 appears after the Mosque text getters because those keys continue with an
        /// underscore and sort before the digit 2 in this file's order.
        /// </summary>
        public static System.Drawing.Bitmap Mosque2 {
            get {
                object obj = ResourceManager.GetObject("Mosque2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static string Mosque2_Description {
            get {
                return ResourceManager.GetString("Mosque2_Description", resourceCulture);
            }
        }
        public static string Mosque2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Mosque2_HorizontalCategories", resourceCulture);
            }
        }
        public static string Mosque2_Tags {
            get {
                return ResourceManager.GetString("Mosque2_Tags", resourceCulture);
            }
        }
        public static string Mosque2_VerticalCategories {
            get {
                return ResourceManager.GetString("Mosque2_VerticalCategories", resourceCulture);
            }
        }
        /// <summary>
        /// Mosque3 is the last of the Mosque run, with its own image key and four text keys that
        /// start with Mosque3.
        /// </summary>
        public static System.Drawing.Bitmap Mosque3 {
            get {
                object obj = ResourceManager.GetObject("Mosque3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static string Mosque3_Description {
            get {
                return ResourceManager.GetString("Mosque3_Description", resourceCulture);
            }
        }
        public static string Mosque3_HorizontalCategories {
            get {
                return ResourceManager.GetString("Mosque3_HorizontalCategories", resourceCulture);
            }
        }
        public static string Mosque3_Tags {
            get {
                return ResourceManager.GetString("Mosque3_Tags", resourceCulture);
            }
        }
        public static string Mosque3_VerticalCategories {
            get {
                return ResourceManager.GetString("Mosque3_VerticalCategories", resourceCulture);
            }
        }
        /// <summary>
        /// Motorbike and Motorcycle are separate groups with separate keys. Nothing in these
        /// getters shares entries between them or treats one as another name for the other.
        /// </summary>
        public static System.Drawing.Bitmap Motorbike {
            get {
                object obj = ResourceManager.GetObject("Motorbike", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static string Motorbike_Description {
            get {
                return ResourceManager.GetString("Motorbike_Description", resourceCulture);
            }
        }
        public static string Motorbike_HorizontalCategories {
            get {
                return ResourceManager.GetString("Motorbike_HorizontalCategories", resourceCulture);
            }
        }
        public static string Motorbike_Tags {
            get {
                return ResourceManager.GetString("Motorbike_Tags", resourceCulture);
            }
        }
        public static string Motorbike_VerticalCategories {
            get {
                return ResourceManager.GetString("Motorbike_VerticalCategories", resourceCulture);
            }
        }
        /// <summary>
        /// The Motorcycle image uses the same GetObject-then-cast path. A wrong entry type for this
        /// key throws on the cast line, just as it does for Motorbike.
        /// </summary>
        public static System.Drawing.Bitmap Motorcycle {
            get {
                object obj = ResourceManager.GetObject("Motorcycle", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static string Motorcycle_Description {
            get {
                return ResourceManager.GetString("Motorcycle_Description", resourceCulture);
            }
        }
        public static string Motorcycle_HorizontalCategories {
            get {
                return ResourceManager.GetString("Motorcycle_HorizontalCategories", resourceCulture);
            }
        }
        public static string Motorcycle_Tags {
            get {
                return ResourceManager.GetString("Motorcycle_Tags", resourceCulture);
            }
        }
        public static string Motorcycle_VerticalCategories {
            get {
                return ResourceManager.GetString("Motorcycle_VerticalCategories", resourceCulture);
            }
        }
        /// <summary>
        /// Mouse starts a run of three icons, Mouse, Mouse2 and Mouse3.
        /// </summary>
        public static System.Drawing.Bitmap Mouse {
            get {
                object obj = ResourceManager.GetObject("Mouse", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static string Mouse_Description {
            get {
                return ResourceManager.GetString("Mouse_Description", resourceCulture);
            }
        }
        public static string Mouse_HorizontalCategories {
            get {
                return ResourceManager.GetString("Mouse_HorizontalCategories", resourceCulture);
            }
        }
        public static string Mouse_Tags {
            get {
                return ResourceManager.GetString("Mouse_Tags", resourceCulture);
            }
        }
        public static string Mouse_VerticalCategories {
            get {
                return ResourceManager.GetString("Mouse_VerticalCategories", resourceCulture);
            }
        }
        /// <summary>
        /// Mouse2 has its own key and does not derive anything from the Mouse image.
        /// </summary>
        public static System.Drawing.Bitmap Mouse2 {
            get {
                object obj = ResourceManager.GetObject("Mouse2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static string Mouse2_Description {
            get {
                return ResourceManager.GetString("Mouse2_Description", resourceCulture);
            }
        }
        public static string Mouse2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Mouse2_HorizontalCategories", resourceCulture);
            }
        }
        public static string Mouse2_Tags {
            get {
                return ResourceManager.GetString("Mouse2_Tags", resourceCulture);
            }
        }
        public static string Mouse2_VerticalCategories {
            get {
                return ResourceManager.GetString("Mouse2_VerticalCategories", resourceCulture);
            }
        }
        /// <summary>
        /// Mouse3 completes the Mouse run. Its VerticalCategories getter is the last entry with the
        /// Mouse prefix in this file.
        /// </summary>
        public static System.Drawing.Bitmap Mouse3 {
            get {
                object obj = ResourceManager.GetObject("Mouse3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static string Mouse3_Description {
            get {
                return ResourceManager.GetString("Mouse3_Description", resourceCulture);
            }
        }
        public static string Mouse3_HorizontalCategories {
            get {
                return ResourceManager.GetString("Mouse3_HorizontalCategories", resourceCulture);
            }
        }
        public static string Mouse3_Tags {
            get {
                return ResourceManager.GetString("Mouse3_Tags", resourceCulture);
            }
        }
        public static string Mouse3_VerticalCategories {
            get {
                return ResourceManager.GetString("Mouse3_VerticalCategories", resourceCulture);
            }
        }
        /// <summary>
        /// Movie starts another three-icon run, Movie, Movie2 and Movie3, each with one image and
        /// four text getters.
        /// </summary>
        public static System.Drawing.Bitmap Movie {
            get {
                object obj = ResourceManager.GetObject("Movie", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static string Movie_Description {
            get {
                return ResourceManager.GetString("Movie_Description", resourceCulture);
            }
        }
        public static string Movie_HorizontalCategories {
            get {
                return ResourceManager.GetString("Movie_HorizontalCategories", resourceCulture);
            }
        }
        public static string Movie_Tags {
            get {
                return ResourceManager.GetString("Movie_Tags", resourceCulture);
            }
        }
        public static string Movie_VerticalCategories {
            get {
                return ResourceManager.GetString("Movie_VerticalCategories", resourceCulture);
            }
        }
        public static System.Drawing.Bitmap Movie2 {
            get {
                object obj = ResourceManager.GetObject("Movie2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static string Movie2_Description {
            get {
                return ResourceManager.GetString("Movie2_Description", resourceCulture);
            }
        }
        public static string Movie2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Movie2_HorizontalCategories", resourceCulture);
            }
        }
        public static string Movie2_Tags {
            get {
                return ResourceManager.GetString("Movie2_Tags", resourceCulture);
            }
        }
        public static string Movie2_VerticalCategories {
            get {
                return ResourceManager.GetString("Movie2_VerticalCategories", resourceCulture);
            }
        }
        /// <summary>
        /// Movie3 ends the Movie run. As with the earlier runs, only the digit in each literal
        /// separates its keys from those of Movie and Movie2.
        /// </summary>
        public static System.Drawing.Bitmap Movie3 {
            get {
                object obj = ResourceManager.GetObject("Movie3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static string Movie3_Description {
            get {
                return ResourceManager.GetString("Movie3_Description", resourceCulture);
            }
        }
        public static string Movie3_HorizontalCategories {
            get {
                return ResourceManager.GetString("Movie3_HorizontalCategories", resourceCulture);
            }
        }
        public static string Movie3_Tags {
            get {
                return ResourceManager.GetString("Movie3_Tags", resourceCulture);
            }
        }
        public static string Movie3_VerticalCategories {
            get {
                return ResourceManager.GetString("Movie3_VerticalCategories", resourceCulture);
            }
        }
        /// <summary>
        /// Muscle is a single icon with the standard five getters.
        /// </summary>
        public static System.Drawing.Bitmap Muscle {
            get {
                object obj = ResourceManager.GetObject("Muscle", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static string Muscle_Description {
            get {
                return ResourceManager.GetString("Muscle_Description", resourceCulture);
            }
        }
        public static string Muscle_HorizontalCategories {
            get {
                return ResourceManager.GetString("Muscle_HorizontalCategories", resourceCulture);
            }
        }
        public static string Muscle_Tags {
            get {
                return ResourceManager.GetString("Muscle_Tags", resourceCulture);
            }
        }
        public static string Muscle_VerticalCategories {
            get {
                return ResourceManager.GetString("Muscle_VerticalCategories", resourceCulture);
            }
        }
        /// <summary>
        /// Museum and Museum2 form a pair. Museum2's keys append the digit directly to the prefix,
        /// as in Museum2_Description.
        /// </summary>
        public static System.Drawing.Bitmap Museum {
            get {
                object obj = ResourceManager.GetObject("Museum", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static string Museum_Description {
            get {
                return ResourceManager.GetString("Museum_Description", resourceCulture);
            }
        }
        public static string Museum_HorizontalCategories {
            get {
                return ResourceManager.GetString("Museum_HorizontalCategories", resourceCulture);
            }
        }
        public static string Museum_Tags {
            get {
                return ResourceManager.GetString("Museum_Tags", resourceCulture);
            }
        }
        public static string Museum_VerticalCategories {
            get {
                return ResourceManager.GetString("Museum_VerticalCategories", resourceCulture);
            }
        }
        public static System.Drawing.Bitmap Museum2 {
            get {
                object obj = ResourceManager.GetObject("Museum2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static string Museum2_Description {
            get {
                return ResourceManager.GetString("Museum2_Description", resourceCulture);
            }
        }
        public static string Museum2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Museum2_HorizontalCategories", resourceCulture);
            }
        }
        public static string Museum2_Tags {
            get {
                return ResourceManager.GetString("Museum2_Tags", resourceCulture);
            }
        }
        public static string Museum2_VerticalCategories {
            get {
                return ResourceManager.GetString("Museum2_VerticalCategories", resourceCulture);
            }
        }
        /// <summary>
        /// Music and Music_Note are distinct prefixes. Keys such as Music_Note_Description belong
        /// to Music_Note even though they also begin with Music_.
        /// </summary>
        public static System.Drawing.Bitmap Music {
            get {
                object obj = ResourceManager.GetObject("Music", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        /// <summary>
        /// The key Music_Description is the prefix Music plus _Description. It has no connection to
        /// Music_Note_Description apart from the shared start.
        /// </summary>
        public static string Music_Description {
            get {
                return ResourceManager.GetString("Music_Description", resourceCulture);
            }
        }
        public static string Music_HorizontalCategories {
            get {
                return ResourceManager.GetString("Music_HorizontalCategories", resourceCulture);
            }
        }
        /// <summary>
        /// Splitting a key like Music_Note_Tags at underscores cannot reliably recover the icon
        /// name, because both Music and Music_Note act as prefixes here. The getters avoid the
        /// problem by hard-coding each full key.
        /// </summary>
        public static System.Drawing.Bitmap Music_Note {
            get {
                object obj = ResourceManager.GetObject("Music_Note", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        public static string Music_Note_Description {
            get {
                return ResourceManager.GetString("Music_Note_Description", resourceCulture);
            }
        }
        public static string Music_Note_HorizontalCategories {
            get {
                return ResourceManager.GetString("Music_Note_HorizontalCategories", resourceCulture);
            }
        }
        public static string Music_Note_Tags {
            get {
                return ResourceManager.GetString("Music_Note_Tags", resourceCulture);
            }
        }
        public static string Music_Note_VerticalCategories {
            get {
                return ResourceManager.GetString("Music_Note_VerticalCategories", resourceCulture);
            }
        }
        /// <summary>
        /// Music_Note10 comes after the Music_Note group and before Music_Note11 because key order
        /// compares characters, so 10 and 11 sort as text rather than by numeric value.
        /// </summary>
        public static System.Drawing.Bitmap Music_Note10 {
            get {
                object obj = ResourceManager.GetObject("Music_Note10", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        /// <summary>
        /// Worked key: the prefix Music_Note10 plus _Description gives Music_Note10_Description.
        /// Dropping the digits would read the Music_Note entry instead.
        /// </summary>
        public static string Music_Note10_Description {
            get {
                return ResourceManager.GetString("Music_Note10_Description", resourceCulture);
            }
        }
        public static string Music_Note10_HorizontalCategories {
            get {
                return ResourceManager.GetString("Music_Note10_HorizontalCategories", resourceCulture);
            }
        }
        public static string Music_Note10_Tags {
            get {
                return ResourceManager.GetString("Music_Note10_Tags", resourceCulture);
            }
        }
        public static string Music_Note10_VerticalCategories {
            get {
                return ResourceManager.GetString("Music_Note10_VerticalCategories", resourceCulture);
            }
        }
        /// <summary>
        /// Music_Note11 is the last icon group in this file, and its getters follow the same
        /// one-key-per-property pattern as every group above.
        /// </summary>
        public static System.Drawing.Bitmap Music_Note11 {
            get {
                object obj = ResourceManager.GetObject("Music_Note11", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        /// <summary>
        /// The Description text for Music_Note11 is returned unchanged from the lookup, with the
        /// same culture handling as every other text getter here.
        /// </summary>
        public static string Music_Note11_Description {
            get {
                return ResourceManager.GetString("Music_Note11_Description", resourceCulture);
            }
        }
        /// <summary>
        /// The HorizontalCategories string for Music_Note11 comes back raw; any structure inside it
        /// is left for the caller to parse.
        /// </summary>
        public static string Music_Note11_HorizontalCategories {
            get {
                return ResourceManager.GetString("Music_Note11_HorizontalCategories", resourceCulture);
            }
        }
        /// <summary>
        /// The Tags getter for Music_Note11 is the last property in this file, and it performs a
        /// single GetString lookup under the exact key Music_Note11_Tags.
        /// </summary>
        public static string Music_Note11_Tags {
            get {
                return ResourceManager.GetString("Music_Note11_Tags", resourceCulture);
            }
        }
    }
}
