namespace BellaLio.Properties {
    public partial class ShapeIcons {
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Car9 {
            get {
                object obj = ResourceManager.GetObject("Car9", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Car9_Description {
            get {
                return ResourceManager.GetString("Car9_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Car9_HorizontalCategories {
            get {
                return ResourceManager.GetString("Car9_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Car9_Tags {
            get {
                return ResourceManager.GetString("Car9_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Car9_VerticalCategories {
            get {
                return ResourceManager.GetString("Car9_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Carafe {
            get {
                object obj = ResourceManager.GetObject("Carafe", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Carafe_Description {
            get {
                return ResourceManager.GetString("Carafe_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Carafe_HorizontalCategories {
            get {
                return ResourceManager.GetString("Carafe_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Carafe_Tags {
            get {
                return ResourceManager.GetString("Carafe_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Carafe_VerticalCategories {
            get {
                return ResourceManager.GetString("Carafe_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Cards {
            get {
                object obj = ResourceManager.GetObject("Cards", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Cards_Description {
            get {
                return ResourceManager.GetString("Cards_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Cards_HorizontalCategories {
            get {
                return ResourceManager.GetString("Cards_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Cards_Tags {
            get {
                return ResourceManager.GetString("Cards_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Cards_VerticalCategories {
            get {
                return ResourceManager.GetString("Cards_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Care {
            get {
                object obj = ResourceManager.GetObject("Care", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Care_Description {
            get {
                return ResourceManager.GetString("Care_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Care_HorizontalCategories {
            get {
                return ResourceManager.GetString("Care_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Care_Tags {
            get {
                return ResourceManager.GetString("Care_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Care_VerticalCategories {
            get {
                return ResourceManager.GetString("Care_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Cart {
            get {
                object obj = ResourceManager.GetObject("Cart", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Cart_Description {
            get {
                return ResourceManager.GetString("Cart_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Cart_HorizontalCategories {
            get {
                return ResourceManager.GetString("Cart_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Cart_Tags {
            get {
                return ResourceManager.GetString("Cart_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Cart_VerticalCategories {
            get {
                return ResourceManager.GetString("Cart_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Cart2 {
            get {
                object obj = ResourceManager.GetObject("Cart2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Cart2_Description {
            get {
                return ResourceManager.GetString("Cart2_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Cart2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Cart2_HorizontalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Cart2_Tags {
            get {
                return ResourceManager.GetString("Cart2_Tags", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Cart2_VerticalCategories {
            get {
                return ResourceManager.GetString("Cart2_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Castle {
            get {
                object obj = ResourceManager.GetObject("Castle", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Castle_Description {
            get {
                return ResourceManager.GetString("Castle_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Castle_HorizontalCategories {
            get {
                return ResourceManager.GetString("Castle_HorizontalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Castle_Tags {
            get {
                return ResourceManager.GetString("Castle_Tags", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Castle_VerticalCategories {
            get {
                return ResourceManager.GetString("Castle_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Castle2 {
            get {
                object obj = ResourceManager.GetObject("Castle2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Castle2_Description {
            get {
                return ResourceManager.GetString("Castle2_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Castle2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Castle2_HorizontalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Castle2_Tags {
            get {
                return ResourceManager.GetString("Castle2_Tags", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Castle2_VerticalCategories {
            get {
                return ResourceManager.GetString("Castle2_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Cat {
            get {
                object obj = ResourceManager.GetObject("Cat", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Cat_Description {
            get {
                return ResourceManager.GetString("Cat_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Cat_HorizontalCategories {
            get {
                return ResourceManager.GetString("Cat_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Cat_Tags {
            get {
                return ResourceManager.GetString("Cat_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Cat_VerticalCategories {
            get {
                return ResourceManager.GetString("Cat_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Cat2 {
            get {
                object obj = ResourceManager.GetObject("Cat2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Cat2_Description {
            get {
                return ResourceManager.GetString("Cat2_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Cat2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Cat2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Cat2_Tags {
            get {
                return ResourceManager.GetString("Cat2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Cat2_VerticalCategories {
            get {
                return ResourceManager.GetString("Cat2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Cat3 {
            get {
                object obj = ResourceManager.GetObject("Cat3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Cat3_Description {
            get {
                return ResourceManager.GetString("Cat3_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Cat3_HorizontalCategories {
            get {
                return ResourceManager.GetString("Cat3_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Cat3_Tags {
            get {
                return ResourceManager.GetString("Cat3_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Cat3_VerticalCategories {
            get {
                return ResourceManager.GetString("Cat3_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Catch {
            get {
                object obj = ResourceManager.GetObject("Catch", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Catch_Description {
            get {
                return ResourceManager.GetString("Catch_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Catch_HorizontalCategories {
            get {
                return ResourceManager.GetString("Catch_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Catch_Tags {
            get {
                return ResourceManager.GetString("Catch_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Catch_VerticalCategories {
            get {
                return ResourceManager.GetString("Catch_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Cath_Lab {
            get {
                object obj = ResourceManager.GetObject("Cath_Lab", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Cath_Lab_Description {
            get {
                return ResourceManager.GetString("Cath_Lab_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Cath_Lab_HorizontalCategories {
            get {
                return ResourceManager.GetString("Cath_Lab_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Cath_Lab_Tags {
            get {
                return ResourceManager.GetString("Cath_Lab_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Cath_Lab_VerticalCategories {
            get {
                return ResourceManager.GetString("Cath_Lab_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Caution {
            get {
                object obj = ResourceManager.GetObject("Caution", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Caution_Description {
            get {
                return ResourceManager.GetString("Caution_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Caution_HorizontalCategories {
            get {
                return ResourceManager.GetString("Caution_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Caution_Tags {
            get {
                return ResourceManager.GetString("Caution_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Caution_VerticalCategories {
            get {
                return ResourceManager.GetString("Caution_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Cell_Phone {
            get {
                object obj = ResourceManager.GetObject("Cell_Phone", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Cell_Phone_Description {
            get {
                return ResourceManager.GetString("Cell_Phone_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Cell_Phone_HorizontalCategories {
            get {
                return ResourceManager.GetString("Cell_Phone_HorizontalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Cell_Phone_Tags {
            get {
                return ResourceManager.GetString("Cell_Phone_Tags", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Cell_Phone_VerticalCategories {
            get {
                return ResourceManager.GetString("Cell_Phone_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Cell_Phone2 {
            get {
                object obj = ResourceManager.GetObject("Cell_Phone2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Cell_Phone2_Description {
            get {
                return ResourceManager.GetString("Cell_Phone2_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Cell_Phone2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Cell_Phone2_HorizontalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Cell_Phone2_Tags {
            get {
                return ResourceManager.GetString("Cell_Phone2_Tags", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Cell_Phone2_VerticalCategories {
            get {
                return ResourceManager.GetString("Cell_Phone2_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Cell_Phone3 {
            get {
                object obj = ResourceManager.GetObject("Cell_Phone3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Cell_Phone3_Description {
            get {
                return ResourceManager.GetString("Cell_Phone3_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Cell_Phone3_HorizontalCategories {
            get {
                return ResourceManager.GetString("Cell_Phone3_HorizontalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Cell_Phone3_Tags {
            get {
                return ResourceManager.GetString("Cell_Phone3_Tags", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Cell_Phone3_VerticalCategories {
            get {
                return ResourceManager.GetString("Cell_Phone3_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Cell_Phone4 {
            get {
                object obj = ResourceManager.GetObject("Cell_Phone4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Cell_Phone4_Description {
            get {
                return ResourceManager.GetString("Cell_Phone4_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Cell_Phone4_HorizontalCategories {
            get {
                return ResourceManager.GetString("Cell_Phone4_HorizontalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Cell_Phone4_Tags {
            get {
                return ResourceManager.GetString("Cell_Phone4_Tags", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Cell_Phone4_VerticalCategories {
            get {
                return ResourceManager.GetString("Cell_Phone4_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Cemetery {
            get {
                object obj = ResourceManager.GetObject("Cemetery", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Cemetery_Description {
            get {
                return ResourceManager.GetString("Cemetery_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Cemetery_HorizontalCategories {
            get {
                return ResourceManager.GetString("Cemetery_HorizontalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Cemetery_Tags {
            get {
                return ResourceManager.GetString("Cemetery_Tags", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Cemetery_VerticalCategories {
            get {
                return ResourceManager.GetString("Cemetery_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Certificate {
            get {
                object obj = ResourceManager.GetObject("Certificate", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Certificate_Description {
            get {
                return ResourceManager.GetString("Certificate_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Certificate_HorizontalCategories {
            get {
                return ResourceManager.GetString("Certificate_HorizontalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Certificate_Tags {
            get {
                return ResourceManager.GetString("Certificate_Tags", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Certificate_VerticalCategories {
            get {
                return ResourceManager.GetString("Certificate_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Chain_reaction {
            get {
                object obj = ResourceManager.GetObject("Chain_reaction", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Chain_reaction_Description {
            get {
                return ResourceManager.GetString("Chain_reaction_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Chain_reaction_HorizontalCategories {
            get {
                return ResourceManager.GetString("Chain_reaction_HorizontalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Chain_reaction_Tags {
            get {
                return ResourceManager.GetString("Chain_reaction_Tags", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Chain_reaction_VerticalCategories {
            get {
                return ResourceManager.GetString("Chain_reaction_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Chair {
            get {
                object obj = ResourceManager.GetObject("Chair", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Chair_Description {
            get {
                return ResourceManager.GetString("Chair_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Chair_HorizontalCategories {
            get {
                return ResourceManager.GetString("Chair_HorizontalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Chair_Tags {
            get {
                return ResourceManager.GetString("Chair_Tags", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Chair_VerticalCategories {
            get {
                return ResourceManager.GetString("Chair_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Chat {
            get {
                object obj = ResourceManager.GetObject("Chat", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Chat_Description {
            get {
                return ResourceManager.GetString("Chat_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Chat_HorizontalCategories {
            get {
                return ResourceManager.GetString("Chat_HorizontalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Chat_Tags {
            get {
                return ResourceManager.GetString("Chat_Tags", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Chat_VerticalCategories {
            get {
                return ResourceManager.GetString("Chat_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Chat2 {
            get {
                object obj = ResourceManager.GetObject("Chat2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Chat2_Description {
            get {
                return ResourceManager.GetString("Chat2_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Chat2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Chat2_HorizontalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Chat2_Tags {
            get {
                return ResourceManager.GetString("Chat2_Tags", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Chat2_VerticalCategories {
            get {
                return ResourceManager.GetString("Chat2_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Check {
            get {
                object obj = ResourceManager.GetObject("Check", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Check_Description {
            get {
                return ResourceManager.GetString("Check_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Check_HorizontalCategories {
            get {
                return ResourceManager.GetString("Check_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Check_Tags {
            get {
                return ResourceManager.GetString("Check_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Check_VerticalCategories {
            get {
                return ResourceManager.GetString("Check_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Checkbox {
            get {
                object obj = ResourceManager.GetObject("Checkbox", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Checkbox_Description {
            get {
                return ResourceManager.GetString("Checkbox_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Checkbox_HorizontalCategories {
            get {
                return ResourceManager.GetString("Checkbox_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Checkbox_Off {
            get {
                object obj = ResourceManager.GetObject("Checkbox_Off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Checkbox_Off_Description {
            get {
                return ResourceManager.GetString("Checkbox_Off_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Checkbox_Off_HorizontalCategories {
            get {
                return ResourceManager.GetString("Checkbox_Off_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Checkbox_Off_Tags {
            get {
                return ResourceManager.GetString("Checkbox_Off_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Checkbox_Off_VerticalCategories {
            get {
                return ResourceManager.GetString("Checkbox_Off_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Checkbox_Off2 {
            get {
                object obj = ResourceManager.GetObject("Checkbox_Off2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Checkbox_Off2_Description {
            get {
                return ResourceManager.GetString("Checkbox_Off2_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Checkbox_Off2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Checkbox_Off2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Checkbox_Off2_Tags {
            get {
                return ResourceManager.GetString("Checkbox_Off2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Checkbox_Off2_VerticalCategories {
            get {
                return ResourceManager.GetString("Checkbox_Off2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Checkbox_On {
            get {
                object obj = ResourceManager.GetObject("Checkbox_On", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Checkbox_On_Description {
            get {
                return ResourceManager.GetString("Checkbox_On_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Checkbox_On_HorizontalCategories {
            get {
                return ResourceManager.GetString("Checkbox_On_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Checkbox_On_Tags {
            get {
                return ResourceManager.GetString("Checkbox_On_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Checkbox_On_VerticalCategories {
            get {
                return ResourceManager.GetString("Checkbox_On_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Checkbox_On2 {
            get {
                object obj = ResourceManager.GetObject("Checkbox_On2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Checkbox_On2_Description {
            get {
                return ResourceManager.GetString("Checkbox_On2_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Checkbox_On2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Checkbox_On2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Checkbox_On2_Tags {
            get {
                return ResourceManager.GetString("Checkbox_On2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Checkbox_On2_VerticalCategories {
            get {
                return ResourceManager.GetString("Checkbox_On2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Checkbox_Tags {
            get {
                return ResourceManager.GetString("Checkbox_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Checkbox_VerticalCategories {
            get {
                return ResourceManager.GetString("Checkbox_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Checked_Box {
            get {
                object obj = ResourceManager.GetObject("Checked_Box", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Checked_Box_Description {
            get {
                return ResourceManager.GetString("Checked_Box_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Checked_Box_HorizontalCategories {
            get {
                return ResourceManager.GetString("Checked_Box_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Checked_Box_Tags {
            get {
                return ResourceManager.GetString("Checked_Box_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Checked_Box_VerticalCategories {
            get {
                return ResourceManager.GetString("Checked_Box_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Checkered_Flag {
            get {
                object obj = ResourceManager.GetObject("Checkered_Flag", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Checkered_Flag_Description {
            get {
                return ResourceManager.GetString("Checkered_Flag_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Checkered_Flag_HorizontalCategories {
            get {
                return ResourceManager.GetString("Checkered_Flag_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Checkered_Flag_Tags {
            get {
                return ResourceManager.GetString("Checkered_Flag_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Checkered_Flag_VerticalCategories {
            get {
                return ResourceManager.GetString("Checkered_Flag_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Checkered_Flag2 {
            get {
                object obj = ResourceManager.GetObject("Checkered_Flag2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Checkered_Flag2_Description {
            get {
                return ResourceManager.GetString("Checkered_Flag2_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Checkered_Flag2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Checkered_Flag2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Checkered_Flag2_Tags {
            get {
                return ResourceManager.GetString("Checkered_Flag2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Checkered_Flag2_VerticalCategories {
            get {
                return ResourceManager.GetString("Checkered_Flag2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Checklist {
            get {
                object obj = ResourceManager.GetObject("Checklist", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Checklist_Description {
            get {
                return ResourceManager.GetString("Checklist_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Checklist_HorizontalCategories {
            get {
                return ResourceManager.GetString("Checklist_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Checklist_Tags {
            get {
                return ResourceManager.GetString("Checklist_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Checklist_VerticalCategories {
            get {
                return ResourceManager.GetString("Checklist_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Checksum {
            get {
                object obj = ResourceManager.GetObject("Checksum", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Checksum_Description {
            get {
                return ResourceManager.GetString("Checksum_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Checksum_HorizontalCategories {
            get {
                return ResourceManager.GetString("Checksum_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Checksum_Tags {
            get {
                return ResourceManager.GetString("Checksum_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Checksum_VerticalCategories {
            get {
                return ResourceManager.GetString("Checksum_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Cheeserburger {
            get {
                object obj = ResourceManager.GetObject("Cheeserburger", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Cheeserburger_Description {
            get {
                return ResourceManager.GetString("Cheeserburger_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Cheeserburger_HorizontalCategories {
            get {
                return ResourceManager.GetString("Cheeserburger_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Cheeserburger_Tags {
            get {
                return ResourceManager.GetString("Cheeserburger_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Cheeserburger_VerticalCategories {
            get {
                return ResourceManager.GetString("Cheeserburger_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Cheetah {
            get {
                object obj = ResourceManager.GetObject("Cheetah", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Cheetah_Description {
            get {
                return ResourceManager.GetString("Cheetah_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Cheetah_HorizontalCategories {
            get {
                return ResourceManager.GetString("Cheetah_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Cheetah_Tags {
            get {
                return ResourceManager.GetString("Cheetah_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Cheetah_VerticalCategories {
            get {
                return ResourceManager.GetString("Cheetah_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Chemical_Weapon {
            get {
                object obj = ResourceManager.GetObject("Chemical_Weapon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Chemical_Weapon_Description {
            get {
                return ResourceManager.GetString("Chemical_Weapon_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Chemical_Weapon_HorizontalCategories {
            get {
                return ResourceManager.GetString("Chemical_Weapon_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Chemical_Weapon_Tags {
            get {
                return ResourceManager.GetString("Chemical_Weapon_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Chemical_Weapon_VerticalCategories {
            get {
                return ResourceManager.GetString("Chemical_Weapon_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Chemistry {
            get {
                object obj = ResourceManager.GetObject("Chemistry", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Chemistry_Description {
            get {
                return ResourceManager.GetString("Chemistry_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Chemistry_HorizontalCategories {
            get {
                return ResourceManager.GetString("Chemistry_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Chemistry_Tags {
            get {
                return ResourceManager.GetString("Chemistry_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Chemistry_VerticalCategories {
            get {
                return ResourceManager.GetString("Chemistry_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Chess {
            get {
                object obj = ResourceManager.GetObject("Chess", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Chess_Description {
            get {
                return ResourceManager.GetString("Chess_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Chess_HorizontalCategories {
            get {
                return ResourceManager.GetString("Chess_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Chess_Tags {
            get {
                return ResourceManager.GetString("Chess_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Chess_VerticalCategories {
            get {
                return ResourceManager.GetString("Chess_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Chest {
            get {
                object obj = ResourceManager.GetObject("Chest", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Chest_Description {
            get {
                return ResourceManager.GetString("Chest_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Chest_HorizontalCategories {
            get {
                return ResourceManager.GetString("Chest_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string.
        /// </summary>
        public static string Chest_Tags {
            get {
                return ResourceManager.GetString("Chest_Tags", resourceCulture);
            }
        }
    }
}
