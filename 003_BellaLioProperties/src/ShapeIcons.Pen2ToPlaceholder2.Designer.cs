namespace BellaLio.Properties {
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class ShapeIcons {
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Pen2 {
            get {
                object obj = ResourceManager.GetObject("Pen2", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        public static string Pen2_Description {
            get {
                return ResourceManager.GetString("Pen2_Description", resourceCulture);
            }
        }
        
        public static string Pen2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Pen2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Pen2_Tags {
            get {
                return ResourceManager.GetString("Pen2_Tags", resourceCulture);
            }
        }

        public static string Pen2_VerticalCategories {
            get {
                return ResourceManager.GetString("Pen2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Pen3 {
            get {
                object obj = ResourceManager.GetObject("Pen3", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        public static string Pen3_Description {
            get {
                return ResourceManager.GetString("Pen3_Description", resourceCulture);
            }
        }
        
        public static string Pen3_HorizontalCategories {
            get {
                return ResourceManager.GetString("Pen3_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Pen3_Tags {
            get {
                return ResourceManager.GetString("Pen3_Tags", resourceCulture);
            }
        }

        public static string Pen3_VerticalCategories {
            get {
                return ResourceManager.GetString("Pen3_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Pencil {
            get {
                object obj = ResourceManager.GetObject("Pencil", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        public static string Pencil_Description {
            get {
                return ResourceManager.GetString("Pencil_Description", resourceCulture);
            }
        }
        
        public static string Pencil_HorizontalCategories {
            get {
                return ResourceManager.GetString("Pencil_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Pencil_in_fist {
            get {
                object obj = ResourceManager.GetObject("Pencil_in_fist", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        public static string Pencil_in_fist_Description {
            get {
                return ResourceManager.GetString("Pencil_in_fist_Description", resourceCulture);
            }
        }
        
        public static string Pencil_in_fist_HorizontalCategories {
            get {
                return ResourceManager.GetString("Pencil_in_fist_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Pencil_in_fist_Tags {
            get {
                return ResourceManager.GetString("Pencil_in_fist_Tags", resourceCulture);
            }
        }

        public static string Pencil_in_fist_VerticalCategories {
            get {
                return ResourceManager.GetString("Pencil_in_fist_VerticalCategories", resourceCulture);
            }
        }
        
        public static string Pencil_Tags {
            get {
                return ResourceManager.GetString("Pencil_Tags", resourceCulture);
            }
        }

        public static string Pencil_VerticalCategories {
            get {
                return ResourceManager.GetString("Pencil_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Pencil2 {
            get {
                object obj = ResourceManager.GetObject("Pencil2", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        public static string Pencil2_Description {
            get {
                return ResourceManager.GetString("Pencil2_Description", resourceCulture);
            }
        }
        
        public static string Pencil2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Pencil2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Pencil2_Tags {
            get {
                return ResourceManager.GetString("Pencil2_Tags", resourceCulture);
            }
        }

        public static string Pencil2_VerticalCategories {
            get {
                return ResourceManager.GetString("Pencil2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Pencil3 {
            get {
                object obj = ResourceManager.GetObject("Pencil3", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        public static string Pencil3_Description {
            get {
                return ResourceManager.GetString("Pencil3_Description", resourceCulture);
            }
        }
        
        public static string Pencil3_HorizontalCategories {
            get {
                return ResourceManager.GetString("Pencil3_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Pencil3_Tags {
            get {
                return ResourceManager.GetString("Pencil3_Tags", resourceCulture);
            }
        }

        public static string Pencil3_VerticalCategories {
            get {
                return ResourceManager.GetString("Pencil3_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Pencil4 {
            get {
                object obj = ResourceManager.GetObject("Pencil4", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        public static string Pencil4_Description {
            get {
                return ResourceManager.GetString("Pencil4_Description", resourceCulture);
            }
        }
        
        public static string Pencil4_HorizontalCategories {
            get {
                return ResourceManager.GetString("Pencil4_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Pencil4_Tags {
            get {
                return ResourceManager.GetString("Pencil4_Tags", resourceCulture);
            }
        }

        public static string Pencil4_VerticalCategories {
            get {
                return ResourceManager.GetString("Pencil4_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Pencil5 {
            get {
                object obj = ResourceManager.GetObject("Pencil5", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        public static string Pencil5_Description {
            get {
                return ResourceManager.GetString("Pencil5_Description", resourceCulture);
            }
        }
        
        public static string Pencil5_HorizontalCategories {
            get {
                return ResourceManager.GetString("Pencil5_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Pencil5_Tags {
            get {
                return ResourceManager.GetString("Pencil5_Tags", resourceCulture);
            }
        }

        public static string Pencil5_VerticalCategories {
            get {
                return ResourceManager.GetString("Pencil5_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Pencil6 {
            get {
                object obj = ResourceManager.GetObject("Pencil6", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        public static string Pencil6_Description {
            get {
                return ResourceManager.GetString("Pencil6_Description", resourceCulture);
            }
        }
        
        public static string Pencil6_HorizontalCategories {
            get {
                return ResourceManager.GetString("Pencil6_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Pencil6_Tags {
            get {
                return ResourceManager.GetString("Pencil6_Tags", resourceCulture);
            }
        }

        public static string Pencil6_VerticalCategories {
            get {
                return ResourceManager.GetString("Pencil6_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Pencil7 {
            get {
                object obj = ResourceManager.GetObject("Pencil7", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        public static string Pencil7_Description {
            get {
                return ResourceManager.GetString("Pencil7_Description", resourceCulture);
            }
        }
        
        public static string Pencil7_HorizontalCategories {
            get {
                return ResourceManager.GetString("Pencil7_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Pencil7_Tags {
            get {
                return ResourceManager.GetString("Pencil7_Tags", resourceCulture);
            }
        }

        public static string Pencil7_VerticalCategories {
            get {
                return ResourceManager.GetString("Pencil7_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Pencil8 {
            get {
                object obj = ResourceManager.GetObject("Pencil8", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        public static string Pencil8_Description {
            get {
                return ResourceManager.GetString("Pencil8_Description", resourceCulture);
            }
        }
        
        public static string Pencil8_HorizontalCategories {
            get {
                return ResourceManager.GetString("Pencil8_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Pencil8_Tags {
            get {
                return ResourceManager.GetString("Pencil8_Tags", resourceCulture);
            }
        }

        public static string Pencil8_VerticalCategories {
            get {
                return ResourceManager.GetString("Pencil8_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Pencil9 {
            get {
                object obj = ResourceManager.GetObject("Pencil9", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        public static string Pencil9_Description {
            get {
                return ResourceManager.GetString("Pencil9_Description", resourceCulture);
            }
        }
        
        public static string Pencil9_HorizontalCategories {
            get {
                return ResourceManager.GetString("Pencil9_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Pencil9_Tags {
            get {
                return ResourceManager.GetString("Pencil9_Tags", resourceCulture);
            }
        }

        public static string Pencil9_VerticalCategories {
            get {
                return ResourceManager.GetString("Pencil9_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Penny {
            get {
                object obj = ResourceManager.GetObject("Penny", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        public static string Penny_Description {
            get {
                return ResourceManager.GetString("Penny_Description", resourceCulture);
            }
        }
        
        public static string Penny_HorizontalCategories {
            get {
                return ResourceManager.GetString("Penny_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Penny_Tags {
            get {
                return ResourceManager.GetString("Penny_Tags", resourceCulture);
            }
        }

        public static string Penny_VerticalCategories {
            get {
                return ResourceManager.GetString("Penny_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap People {
            get {
                object obj = ResourceManager.GetObject("People", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        public static string People_Description {
            get {
                return ResourceManager.GetString("People_Description", resourceCulture);
            }
        }
        
        public static string People_HorizontalCategories {
            get {
                return ResourceManager.GetString("People_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string People_Tags {
            get {
                return ResourceManager.GetString("People_Tags", resourceCulture);
            }
        }

        public static string People_VerticalCategories {
            get {
                return ResourceManager.GetString("People_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap People2 {
            get {
                object obj = ResourceManager.GetObject("People2", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        public static string People2_Description {
            get {
                return ResourceManager.GetString("People2_Description", resourceCulture);
            }
        }
        
        public static string People2_HorizontalCategories {
            get {
                return ResourceManager.GetString("People2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string People2_Tags {
            get {
                return ResourceManager.GetString("People2_Tags", resourceCulture);
            }
        }

        public static string People2_VerticalCategories {
            get {
                return ResourceManager.GetString("People2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Percent {
            get {
                object obj = ResourceManager.GetObject("Percent", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        public static string Percent_Description {
            get {
                return ResourceManager.GetString("Percent_Description", resourceCulture);
            }
        }
        
        public static string Percent_HorizontalCategories {
            get {
                return ResourceManager.GetString("Percent_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Percent_Tags {
            get {
                return ResourceManager.GetString("Percent_Tags", resourceCulture);
            }
        }

        public static string Percent_VerticalCategories {
            get {
                return ResourceManager.GetString("Percent_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Periodic_Table {
            get {
                object obj = ResourceManager.GetObject("Periodic_Table", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        public static string Periodic_Table_Description {
            get {
                return ResourceManager.GetString("Periodic_Table_Description", resourceCulture);
            }
        }
        
        public static string Periodic_Table_HorizontalCategories {
            get {
                return ResourceManager.GetString("Periodic_Table_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Periodic_Table_Tags {
            get {
                return ResourceManager.GetString("Periodic_Table_Tags", resourceCulture);
            }
        }

        public static string Periodic_Table_VerticalCategories {
            get {
                return ResourceManager.GetString("Periodic_Table_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Petri_Dish {
            get {
                object obj = ResourceManager.GetObject("Petri_Dish", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        public static string Petri_Dish_Description {
            get {
                return ResourceManager.GetString("Petri_Dish_Description", resourceCulture);
            }
        }
        
        public static string Petri_Dish_HorizontalCategories {
            get {
                return ResourceManager.GetString("Petri_Dish_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Petri_Dish_Tags {
            get {
                return ResourceManager.GetString("Petri_Dish_Tags", resourceCulture);
            }
        }

        public static string Petri_Dish_VerticalCategories {
            get {
                return ResourceManager.GetString("Petri_Dish_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Petri_Dishes {
            get {
                object obj = ResourceManager.GetObject("Petri_Dishes", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        public static string Petri_Dishes_Description {
            get {
                return ResourceManager.GetString("Petri_Dishes_Description", resourceCulture);
            }
        }
        
        public static string Petri_Dishes_HorizontalCategories {
            get {
                return ResourceManager.GetString("Petri_Dishes_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Petri_Dishes_Tags {
            get {
                return ResourceManager.GetString("Petri_Dishes_Tags", resourceCulture);
            }
        }

        public static string Petri_Dishes_VerticalCategories {
            get {
                return ResourceManager.GetString("Petri_Dishes_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Phone {
            get {
                object obj = ResourceManager.GetObject("Phone", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Phone_Call {
            get {
                object obj = ResourceManager.GetObject("Phone_Call", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        public static string Phone_Call_Description {
            get {
                return ResourceManager.GetString("Phone_Call_Description", resourceCulture);
            }
        }
        
        public static string Phone_Call_HorizontalCategories {
            get {
                return ResourceManager.GetString("Phone_Call_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Phone_Call_Tags {
            get {
                return ResourceManager.GetString("Phone_Call_Tags", resourceCulture);
            }
        }

        public static string Phone_Call_VerticalCategories {
            get {
                return ResourceManager.GetString("Phone_Call_VerticalCategories", resourceCulture);
            }
        }
        
        public static string Phone_Description {
            get {
                return ResourceManager.GetString("Phone_Description", resourceCulture);
            }
        }
        
        public static string Phone_HorizontalCategories {
            get {
                return ResourceManager.GetString("Phone_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Phone_Tags {
            get {
                return ResourceManager.GetString("Phone_Tags", resourceCulture);
            }
        }

        public static string Phone_VerticalCategories {
            get {
                return ResourceManager.GetString("Phone_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Phone2 {
            get {
                object obj = ResourceManager.GetObject("Phone2", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        public static string Phone2_Description {
            get {
                return ResourceManager.GetString("Phone2_Description", resourceCulture);
            }
        }
        
        public static string Phone2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Phone2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Phone2_Tags {
            get {
                return ResourceManager.GetString("Phone2_Tags", resourceCulture);
            }
        }

        public static string Phone2_VerticalCategories {
            get {
                return ResourceManager.GetString("Phone2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Piano {
            get {
                object obj = ResourceManager.GetObject("Piano", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        public static string Piano_Description {
            get {
                return ResourceManager.GetString("Piano_Description", resourceCulture);
            }
        }
        
        public static string Piano_HorizontalCategories {
            get {
                return ResourceManager.GetString("Piano_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Piano_Tags {
            get {
                return ResourceManager.GetString("Piano_Tags", resourceCulture);
            }
        }

        public static string Piano_VerticalCategories {
            get {
                return ResourceManager.GetString("Piano_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Piano2 {
            get {
                object obj = ResourceManager.GetObject("Piano2", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        public static string Piano2_Description {
            get {
                return ResourceManager.GetString("Piano2_Description", resourceCulture);
            }
        }
        
        public static string Piano2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Piano2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Piano2_Tags {
            get {
                return ResourceManager.GetString("Piano2_Tags", resourceCulture);
            }
        }

        public static string Piano2_VerticalCategories {
            get {
                return ResourceManager.GetString("Piano2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Pick_axe {
            get {
                object obj = ResourceManager.GetObject("Pick_axe", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        public static string Pick_axe_Description {
            get {
                return ResourceManager.GetString("Pick_axe_Description", resourceCulture);
            }
        }
        
        public static string Pick_axe_HorizontalCategories {
            get {
                return ResourceManager.GetString("Pick_axe_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Pick_axe_Tags {
            get {
                return ResourceManager.GetString("Pick_axe_Tags", resourceCulture);
            }
        }

        public static string Pick_axe_VerticalCategories {
            get {
                return ResourceManager.GetString("Pick_axe_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Picture {
            get {
                object obj = ResourceManager.GetObject("Picture", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        public static string Picture_Description {
            get {
                return ResourceManager.GetString("Picture_Description", resourceCulture);
            }
        }
        
        public static string Picture_HorizontalCategories {
            get {
                return ResourceManager.GetString("Picture_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Picture_Tags {
            get {
                return ResourceManager.GetString("Picture_Tags", resourceCulture);
            }
        }

        public static string Picture_VerticalCategories {
            get {
                return ResourceManager.GetString("Picture_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Picture2 {
            get {
                object obj = ResourceManager.GetObject("Picture2", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        public static string Picture2_Description {
            get {
                return ResourceManager.GetString("Picture2_Description", resourceCulture);
            }
        }
        
        public static string Picture2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Picture2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Picture2_Tags {
            get {
                return ResourceManager.GetString("Picture2_Tags", resourceCulture);
            }
        }

        public static string Picture2_VerticalCategories {
            get {
                return ResourceManager.GetString("Picture2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Picture3 {
            get {
                object obj = ResourceManager.GetObject("Picture3", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        public static string Picture3_Description {
            get {
                return ResourceManager.GetString("Picture3_Description", resourceCulture);
            }
        }
        
        public static string Picture3_HorizontalCategories {
            get {
                return ResourceManager.GetString("Picture3_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Picture3_Tags {
            get {
                return ResourceManager.GetString("Picture3_Tags", resourceCulture);
            }
        }

        public static string Picture3_VerticalCategories {
            get {
                return ResourceManager.GetString("Picture3_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Pictures_Folder {
            get {
                object obj = ResourceManager.GetObject("Pictures_Folder", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        public static string Pictures_Folder_Description {
            get {
                return ResourceManager.GetString("Pictures_Folder_Description", resourceCulture);
            }
        }
        
        public static string Pictures_Folder_HorizontalCategories {
            get {
                return ResourceManager.GetString("Pictures_Folder_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Pictures_Folder_Tags {
            get {
                return ResourceManager.GetString("Pictures_Folder_Tags", resourceCulture);
            }
        }

        public static string Pictures_Folder_VerticalCategories {
            get {
                return ResourceManager.GetString("Pictures_Folder_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Pie_chart {
            get {
                object obj = ResourceManager.GetObject("Pie_chart", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        public static string Pie_chart_Description {
            get {
                return ResourceManager.GetString("Pie_chart_Description", resourceCulture);
            }
        }
        
        public static string Pie_chart_HorizontalCategories {
            get {
                return ResourceManager.GetString("Pie_chart_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Pie_chart_Tags {
            get {
                return ResourceManager.GetString("Pie_chart_Tags", resourceCulture);
            }
        }

        public static string Pie_chart_VerticalCategories {
            get {
                return ResourceManager.GetString("Pie_chart_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Pig {
            get {
                object obj = ResourceManager.GetObject("Pig", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        public static string Pig_Description {
            get {
                return ResourceManager.GetString("Pig_Description", resourceCulture);
            }
        }
        
        public static string Pig_HorizontalCategories {
            get {
                return ResourceManager.GetString("Pig_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Pig_Tags {
            get {
                return ResourceManager.GetString("Pig_Tags", resourceCulture);
            }
        }

        public static string Pig_VerticalCategories {
            get {
                return ResourceManager.GetString("Pig_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Piggy_Bank {
            get {
                object obj = ResourceManager.GetObject("Piggy_Bank", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        public static string Piggy_Bank_Description {
            get {
                return ResourceManager.GetString("Piggy_Bank_Description", resourceCulture);
            }
        }
        
        public static string Piggy_Bank_HorizontalCategories {
            get {
                return ResourceManager.GetString("Piggy_Bank_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Piggy_Bank_Tags {
            get {
                return ResourceManager.GetString("Piggy_Bank_Tags", resourceCulture);
            }
        }

        public static string Piggy_Bank_VerticalCategories {
            get {
                return ResourceManager.GetString("Piggy_Bank_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Pills {
            get {
                object obj = ResourceManager.GetObject("Pills", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        public static string Pills_Description {
            get {
                return ResourceManager.GetString("Pills_Description", resourceCulture);
            }
        }
        
        public static string Pills_HorizontalCategories {
            get {
                return ResourceManager.GetString("Pills_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Pills_Tags {
            get {
                return ResourceManager.GetString("Pills_Tags", resourceCulture);
            }
        }

        public static string Pills_VerticalCategories {
            get {
                return ResourceManager.GetString("Pills_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Pilot {
            get {
                object obj = ResourceManager.GetObject("Pilot", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        public static string Pilot_Description {
            get {
                return ResourceManager.GetString("Pilot_Description", resourceCulture);
            }
        }
        
        public static string Pilot_HorizontalCategories {
            get {
                return ResourceManager.GetString("Pilot_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Pilot_Tags {
            get {
                return ResourceManager.GetString("Pilot_Tags", resourceCulture);
            }
        }

        public static string Pilot_VerticalCategories {
            get {
                return ResourceManager.GetString("Pilot_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Pin {
            get {
                object obj = ResourceManager.GetObject("Pin", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        public static string Pin_Description {
            get {
                return ResourceManager.GetString("Pin_Description", resourceCulture);
            }
        }
        
        public static string Pin_HorizontalCategories {
            get {
                return ResourceManager.GetString("Pin_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Pin_Tags {
            get {
                return ResourceManager.GetString("Pin_Tags", resourceCulture);
            }
        }

        public static string Pin_VerticalCategories {
            get {
                return ResourceManager.GetString("Pin_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Pin2 {
            get {
                object obj = ResourceManager.GetObject("Pin2", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        public static string Pin2_Description {
            get {
                return ResourceManager.GetString("Pin2_Description", resourceCulture);
            }
        }
        
        public static string Pin2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Pin2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Pin2_Tags {
            get {
                return ResourceManager.GetString("Pin2_Tags", resourceCulture);
            }
        }

        public static string Pin2_VerticalCategories {
            get {
                return ResourceManager.GetString("Pin2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Pinterest {
            get {
                object obj = ResourceManager.GetObject("Pinterest", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        public static string Pinterest_Description {
            get {
                return ResourceManager.GetString("Pinterest_Description", resourceCulture);
            }
        }
        
        public static string Pinterest_HorizontalCategories {
            get {
                return ResourceManager.GetString("Pinterest_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Pinterest_Tags {
            get {
                return ResourceManager.GetString("Pinterest_Tags", resourceCulture);
            }
        }

        public static string Pinterest_VerticalCategories {
            get {
                return ResourceManager.GetString("Pinterest_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Pistol {
            get {
                object obj = ResourceManager.GetObject("Pistol", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        public static string Pistol_Description {
            get {
                return ResourceManager.GetString("Pistol_Description", resourceCulture);
            }
        }
        
        public static string Pistol_HorizontalCategories {
            get {
                return ResourceManager.GetString("Pistol_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Pistol_Tags {
            get {
                return ResourceManager.GetString("Pistol_Tags", resourceCulture);
            }
        }

        public static string Pistol_VerticalCategories {
            get {
                return ResourceManager.GetString("Pistol_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Pith_Helmet {
            get {
                object obj = ResourceManager.GetObject("Pith_Helmet", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        public static string Pith_Helmet_Description {
            get {
                return ResourceManager.GetString("Pith_Helmet_Description", resourceCulture);
            }
        }
        
        public static string Pith_Helmet_HorizontalCategories {
            get {
                return ResourceManager.GetString("Pith_Helmet_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Pith_Helmet_Tags {
            get {
                return ResourceManager.GetString("Pith_Helmet_Tags", resourceCulture);
            }
        }

        public static string Pith_Helmet_VerticalCategories {
            get {
                return ResourceManager.GetString("Pith_Helmet_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Placeholder {
            get {
                object obj = ResourceManager.GetObject("Placeholder", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Placeholder_Description {
            get {
                return ResourceManager.GetString("Placeholder_Description", resourceCulture);
            }
        }
        
        public static string Placeholder_HorizontalCategories {
            get {
                return ResourceManager.GetString("Placeholder_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Placeholder_Tags {
            get {
                return ResourceManager.GetString("Placeholder_Tags", resourceCulture);
            }
        }
        
        public static string Placeholder_VerticalCategories {
            get {
                return ResourceManager.GetString("Placeholder_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Placeholder2 {
            get {
                object obj = ResourceManager.GetObject("Placeholder2", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        public static string Placeholder2_Description {
            get {
                return ResourceManager.GetString("Placeholder2_Description", resourceCulture);
            }
        }
        
        public static string Placeholder2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Placeholder2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Placeholder2_Tags {
            get {
                return ResourceManager.GetString("Placeholder2_Tags", resourceCulture);
            }
        }
        
        public static string Placeholder2_VerticalCategories {
            get {
                return ResourceManager.GetString("Placeholder2_VerticalCategories", resourceCulture);
            }
        }
    }
}
