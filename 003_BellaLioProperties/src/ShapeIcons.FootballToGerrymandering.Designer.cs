namespace BellaLio.Properties {
    
    public partial class ShapeIcons {
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Football_VerticalCategories {
            get {
                return ResourceManager.GetString("Football_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Football {
            get {
                object obj = ResourceManager.GetObject("Football", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Football_Description {
            get {
                return ResourceManager.GetString("Football_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Football_HorizontalCategories {
            get {
                return ResourceManager.GetString("Football_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Football_Tags {
            get {
                return ResourceManager.GetString("Football_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Football2 {
            get {
                object obj = ResourceManager.GetObject("Football2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Football2_Description {
            get {
                return ResourceManager.GetString("Football2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Football2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Football2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Football2_Tags {
            get {
                return ResourceManager.GetString("Football2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Football2_VerticalCategories {
            get {
                return ResourceManager.GetString("Football2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Football3 {
            get {
                object obj = ResourceManager.GetObject("Football3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Football3_Description {
            get {
                return ResourceManager.GetString("Football3_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Football3_HorizontalCategories {
            get {
                return ResourceManager.GetString("Football3_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Football3_Tags {
            get {
                return ResourceManager.GetString("Football3_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Football3_VerticalCategories {
            get {
                return ResourceManager.GetString("Football3_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Football4 {
            get {
                object obj = ResourceManager.GetObject("Football4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Football4_Description {
            get {
                return ResourceManager.GetString("Football4_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Football4_HorizontalCategories {
            get {
                return ResourceManager.GetString("Football4_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Football4_Tags {
            get {
                return ResourceManager.GetString("Football4_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Football4_VerticalCategories {
            get {
                return ResourceManager.GetString("Football4_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Food2_VerticalCategories {
            get {
                return ResourceManager.GetString("Food2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Fork {
            get {
                object obj = ResourceManager.GetObject("Fork", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Fork_Description {
            get {
                return ResourceManager.GetString("Fork_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Fork_HorizontalCategories {
            get {
                return ResourceManager.GetString("Fork_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Fork_Tags {
            get {
                return ResourceManager.GetString("Fork_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Fork_VerticalCategories {
            get {
                return ResourceManager.GetString("Fork_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Fork2 {
            get {
                object obj = ResourceManager.GetObject("Fork2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Fork2_Description {
            get {
                return ResourceManager.GetString("Fork2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Fork2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Fork2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Fork2_Tags {
            get {
                return ResourceManager.GetString("Fork2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Fork2_VerticalCategories {
            get {
                return ResourceManager.GetString("Fork2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Forklift {
            get {
                object obj = ResourceManager.GetObject("Forklift", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Forklift_Description {
            get {
                return ResourceManager.GetString("Forklift_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Forklift_HorizontalCategories {
            get {
                return ResourceManager.GetString("Forklift_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Forklift_Tags {
            get {
                return ResourceManager.GetString("Forklift_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Forklift_VerticalCategories {
            get {
                return ResourceManager.GetString("Forklift_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Forklift2 {
            get {
                object obj = ResourceManager.GetObject("Forklift2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Forklift2_Description {
            get {
                return ResourceManager.GetString("Forklift2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Forklift2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Forklift2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Forklift2_Tags {
            get {
                return ResourceManager.GetString("Forklift2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Forklift2_VerticalCategories {
            get {
                return ResourceManager.GetString("Forklift2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Forklift3 {
            get {
                object obj = ResourceManager.GetObject("Forklift3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Forklift3_Description {
            get {
                return ResourceManager.GetString("Forklift3_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Forklift3_HorizontalCategories {
            get {
                return ResourceManager.GetString("Forklift3_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Forklift3_Tags {
            get {
                return ResourceManager.GetString("Forklift3_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Forklift3_VerticalCategories {
            get {
                return ResourceManager.GetString("Forklift3_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Form_Paper {
            get {
                object obj = ResourceManager.GetObject("Form_Paper", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Form_Paper_Description {
            get {
                return ResourceManager.GetString("Form_Paper_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Form_Paper_HorizontalCategories {
            get {
                return ResourceManager.GetString("Form_Paper_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Form_Paper_Tags {
            get {
                return ResourceManager.GetString("Form_Paper_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Form_Paper_VerticalCategories {
            get {
                return ResourceManager.GetString("Form_Paper_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Forward {
            get {
                object obj = ResourceManager.GetObject("Forward", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Forward_Description {
            get {
                return ResourceManager.GetString("Forward_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Forward_HorizontalCategories {
            get {
                return ResourceManager.GetString("Forward_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Forward_Tags {
            get {
                return ResourceManager.GetString("Forward_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Forward_VerticalCategories {
            get {
                return ResourceManager.GetString("Forward_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Fossil_Fuel {
            get {
                object obj = ResourceManager.GetObject("Fossil_Fuel", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Fossil_Fuel_Description {
            get {
                return ResourceManager.GetString("Fossil_Fuel_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Fossil_Fuel_HorizontalCategories {
            get {
                return ResourceManager.GetString("Fossil_Fuel_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Fossil_Fuel_Tags {
            get {
                return ResourceManager.GetString("Fossil_Fuel_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Fossil_Fuel_VerticalCategories {
            get {
                return ResourceManager.GetString("Fossil_Fuel_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Four_Leaf_Clover {
            get {
                object obj = ResourceManager.GetObject("Four_Leaf_Clover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Four_Leaf_Clover_Description {
            get {
                return ResourceManager.GetString("Four_Leaf_Clover_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Four_Leaf_Clover_HorizontalCategories {
            get {
                return ResourceManager.GetString("Four_Leaf_Clover_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Four_Leaf_Clover_Tags {
            get {
                return ResourceManager.GetString("Four_Leaf_Clover_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Four_Leaf_Clover_VerticalCategories {
            get {
                return ResourceManager.GetString("Four_Leaf_Clover_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Four_Leaf_Clover2 {
            get {
                object obj = ResourceManager.GetObject("Four_Leaf_Clover2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Four_Leaf_Clover2_Description {
            get {
                return ResourceManager.GetString("Four_Leaf_Clover2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Four_Leaf_Clover2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Four_Leaf_Clover2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Four_Leaf_Clover2_Tags {
            get {
                return ResourceManager.GetString("Four_Leaf_Clover2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Four_Leaf_Clover2_VerticalCategories {
            get {
                return ResourceManager.GetString("Four_Leaf_Clover2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Frame {
            get {
                object obj = ResourceManager.GetObject("Frame", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Frame_Description {
            get {
                return ResourceManager.GetString("Frame_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Frame_HorizontalCategories {
            get {
                return ResourceManager.GetString("Frame_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Frame_Tags {
            get {
                return ResourceManager.GetString("Frame_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Frame_VerticalCategories {
            get {
                return ResourceManager.GetString("Frame_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Frames {
            get {
                object obj = ResourceManager.GetObject("Frames", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Frames_Description {
            get {
                return ResourceManager.GetString("Frames_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Frames_HorizontalCategories {
            get {
                return ResourceManager.GetString("Frames_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Frames_Tags {
            get {
                return ResourceManager.GetString("Frames_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Frames_VerticalCategories {
            get {
                return ResourceManager.GetString("Frames_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Fridge {
            get {
                object obj = ResourceManager.GetObject("Fridge", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Fridge_Description {
            get {
                return ResourceManager.GetString("Fridge_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Fridge_HorizontalCategories {
            get {
                return ResourceManager.GetString("Fridge_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Fridge_Tags {
            get {
                return ResourceManager.GetString("Fridge_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Fridge_VerticalCategories {
            get {
                return ResourceManager.GetString("Fridge_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Frog {
            get {
                object obj = ResourceManager.GetObject("Frog", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Frog_Description {
            get {
                return ResourceManager.GetString("Frog_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Frog_HorizontalCategories {
            get {
                return ResourceManager.GetString("Frog_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Frog_Tags {
            get {
                return ResourceManager.GetString("Frog_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Frog_VerticalCategories {
            get {
                return ResourceManager.GetString("Frog_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Frog2 {
            get {
                object obj = ResourceManager.GetObject("Frog2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Frog2_Description {
            get {
                return ResourceManager.GetString("Frog2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Frog2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Frog2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Frog2_Tags {
            get {
                return ResourceManager.GetString("Frog2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Frog2_VerticalCategories {
            get {
                return ResourceManager.GetString("Frog2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Fruit_Picking {
            get {
                object obj = ResourceManager.GetObject("Fruit_Picking", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Fruit_Picking_Description {
            get {
                return ResourceManager.GetString("Fruit_Picking_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Fruit_Picking_HorizontalCategories {
            get {
                return ResourceManager.GetString("Fruit_Picking_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Fruit_Picking_Tags {
            get {
                return ResourceManager.GetString("Fruit_Picking_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Fruit_Picking_VerticalCategories {
            get {
                return ResourceManager.GetString("Fruit_Picking_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Funnel {
            get {
                object obj = ResourceManager.GetObject("Funnel", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Funnel_Description {
            get {
                return ResourceManager.GetString("Funnel_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Funnel_HorizontalCategories {
            get {
                return ResourceManager.GetString("Funnel_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Funnel_Tags {
            get {
                return ResourceManager.GetString("Funnel_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Funnel_VerticalCategories {
            get {
                return ResourceManager.GetString("Funnel_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Gantt_Chart {
            get {
                object obj = ResourceManager.GetObject("Gantt_Chart", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Gantt_Chart_Description {
            get {
                return ResourceManager.GetString("Gantt_Chart_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Gantt_Chart_HorizontalCategories {
            get {
                return ResourceManager.GetString("Gantt_Chart_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Gantt_Chart_Tags {
            get {
                return ResourceManager.GetString("Gantt_Chart_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Gantt_Chart_VerticalCategories {
            get {
                return ResourceManager.GetString("Gantt_Chart_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Garage {
            get {
                object obj = ResourceManager.GetObject("Garage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Garage_Description {
            get {
                return ResourceManager.GetString("Garage_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Garage_HorizontalCategories {
            get {
                return ResourceManager.GetString("Garage_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Garage_Tags {
            get {
                return ResourceManager.GetString("Garage_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Garage_VerticalCategories {
            get {
                return ResourceManager.GetString("Garage_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Gas {
            get {
                object obj = ResourceManager.GetObject("Gas", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Gas_Description {
            get {
                return ResourceManager.GetString("Gas_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Gas_HorizontalCategories {
            get {
                return ResourceManager.GetString("Gas_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Gas_Tags {
            get {
                return ResourceManager.GetString("Gas_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Gas_VerticalCategories {
            get {
                return ResourceManager.GetString("Gas_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Gas2 {
            get {
                object obj = ResourceManager.GetObject("Gas2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Gas2_Description {
            get {
                return ResourceManager.GetString("Gas2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Gas2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Gas2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Gas2_Tags {
            get {
                return ResourceManager.GetString("Gas2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Gas2_VerticalCategories {
            get {
                return ResourceManager.GetString("Gas2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Gateway {
            get {
                object obj = ResourceManager.GetObject("Gateway", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Gateway_Description {
            get {
                return ResourceManager.GetString("Gateway_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Gateway_HorizontalCategories {
            get {
                return ResourceManager.GetString("Gateway_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Gateway_Tags {
            get {
                return ResourceManager.GetString("Gateway_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Gateway_VerticalCategories {
            get {
                return ResourceManager.GetString("Gateway_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Gauge {
            get {
                object obj = ResourceManager.GetObject("Gauge", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Gauge_Description {
            get {
                return ResourceManager.GetString("Gauge_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Gauge_HorizontalCategories {
            get {
                return ResourceManager.GetString("Gauge_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Gauge_Tags {
            get {
                return ResourceManager.GetString("Gauge_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Gauge_VerticalCategories {
            get {
                return ResourceManager.GetString("Gauge_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Gavel {
            get {
                object obj = ResourceManager.GetObject("Gavel", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Gavel_Description {
            get {
                return ResourceManager.GetString("Gavel_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Gavel_HorizontalCategories {
            get {
                return ResourceManager.GetString("Gavel_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Gavel_Tags {
            get {
                return ResourceManager.GetString("Gavel_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Gavel_VerticalCategories {
            get {
                return ResourceManager.GetString("Gavel_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Gear {
            get {
                object obj = ResourceManager.GetObject("Gear", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Gear_Description {
            get {
                return ResourceManager.GetString("Gear_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Gear_HorizontalCategories {
            get {
                return ResourceManager.GetString("Gear_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Gear_Tags {
            get {
                return ResourceManager.GetString("Gear_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Gear_VerticalCategories {
            get {
                return ResourceManager.GetString("Gear_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Gear2 {
            get {
                object obj = ResourceManager.GetObject("Gear2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Gear2_Description {
            get {
                return ResourceManager.GetString("Gear2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Gear2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Gear2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Gear2_Tags {
            get {
                return ResourceManager.GetString("Gear2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Gear2_VerticalCategories {
            get {
                return ResourceManager.GetString("Gear2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Gear3 {
            get {
                object obj = ResourceManager.GetObject("Gear3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Gear3_Description {
            get {
                return ResourceManager.GetString("Gear3_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Gear3_HorizontalCategories {
            get {
                return ResourceManager.GetString("Gear3_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Gear3_Tags {
            get {
                return ResourceManager.GetString("Gear3_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Gear3_VerticalCategories {
            get {
                return ResourceManager.GetString("Gear3_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Gear4 {
            get {
                object obj = ResourceManager.GetObject("Gear4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Gear4_Description {
            get {
                return ResourceManager.GetString("Gear4_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Gear4_HorizontalCategories {
            get {
                return ResourceManager.GetString("Gear4_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Gear4_Tags {
            get {
                return ResourceManager.GetString("Gear4_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Gear4_VerticalCategories {
            get {
                return ResourceManager.GetString("Gear4_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Gear5 {
            get {
                object obj = ResourceManager.GetObject("Gear5", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Gear5_Description {
            get {
                return ResourceManager.GetString("Gear5_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Gear5_HorizontalCategories {
            get {
                return ResourceManager.GetString("Gear5_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Gear5_Tags {
            get {
                return ResourceManager.GetString("Gear5_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Gear5_VerticalCategories {
            get {
                return ResourceManager.GetString("Gear5_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Gear6 {
            get {
                object obj = ResourceManager.GetObject("Gear6", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Gear6_Description {
            get {
                return ResourceManager.GetString("Gear6_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Gear6_HorizontalCategories {
            get {
                return ResourceManager.GetString("Gear6_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Gear6_Tags {
            get {
                return ResourceManager.GetString("Gear6_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Gear6_VerticalCategories {
            get {
                return ResourceManager.GetString("Gear6_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Gear7 {
            get {
                object obj = ResourceManager.GetObject("Gear7", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Gear7_Description {
            get {
                return ResourceManager.GetString("Gear7_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Gear7_HorizontalCategories {
            get {
                return ResourceManager.GetString("Gear7_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Gear7_Tags {
            get {
                return ResourceManager.GetString("Gear7_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Gear7_VerticalCategories {
            get {
                return ResourceManager.GetString("Gear7_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Gears {
            get {
                object obj = ResourceManager.GetObject("Gears", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Gears_Description {
            get {
                return ResourceManager.GetString("Gears_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Gears_HorizontalCategories {
            get {
                return ResourceManager.GetString("Gears_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Gears_Tags {
            get {
                return ResourceManager.GetString("Gears_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Gears_VerticalCategories {
            get {
                return ResourceManager.GetString("Gears_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Gears2 {
            get {
                object obj = ResourceManager.GetObject("Gears2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Gears2_Description {
            get {
                return ResourceManager.GetString("Gears2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Gears2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Gears2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Gears2_Tags {
            get {
                return ResourceManager.GetString("Gears2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Gears2_VerticalCategories {
            get {
                return ResourceManager.GetString("Gears2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Gears3 {
            get {
                object obj = ResourceManager.GetObject("Gears3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Gears3_Description {
            get {
                return ResourceManager.GetString("Gears3_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Gears3_HorizontalCategories {
            get {
                return ResourceManager.GetString("Gears3_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Gears3_Tags {
            get {
                return ResourceManager.GetString("Gears3_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Gears3_VerticalCategories {
            get {
                return ResourceManager.GetString("Gears3_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Gender_equality {
            get {
                object obj = ResourceManager.GetObject("Gender_equality", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Gender_equality_Description {
            get {
                return ResourceManager.GetString("Gender_equality_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Gender_equality_HorizontalCategories {
            get {
                return ResourceManager.GetString("Gender_equality_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Gender_equality_Tags {
            get {
                return ResourceManager.GetString("Gender_equality_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Gender_equality_VerticalCategories {
            get {
                return ResourceManager.GetString("Gender_equality_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Generator {
            get {
                object obj = ResourceManager.GetObject("Generator", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Generator_Description {
            get {
                return ResourceManager.GetString("Generator_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Generator_HorizontalCategories {
            get {
                return ResourceManager.GetString("Generator_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Generator_Tags {
            get {
                return ResourceManager.GetString("Generator_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Generator_VerticalCategories {
            get {
                return ResourceManager.GetString("Generator_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Geothermal_Energy {
            get {
                object obj = ResourceManager.GetObject("Geothermal_Energy", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Geothermal_Energy_Description {
            get {
                return ResourceManager.GetString("Geothermal_Energy_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Geothermal_Energy_HorizontalCategories {
            get {
                return ResourceManager.GetString("Geothermal_Energy_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Geothermal_Energy_Tags {
            get {
                return ResourceManager.GetString("Geothermal_Energy_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Geothermal_Energy_VerticalCategories {
            get {
                return ResourceManager.GetString("Geothermal_Energy_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Gerrymandering {
            get {
                object obj = ResourceManager.GetObject("Gerrymandering", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
