namespace ZaltaVan.Properties {
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class ShapeIcons {
        
        /// <summary>
        ///   Looks up the localized tags of the Pencil 5 shape icon.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Pencil5_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Pencil5_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up the localized vertical categories of the Pencil 5 shape icon.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Pencil5_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Pencil5_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Embedded image of the shape icon Pencil 6.svg.
        /// </summary>
        public static global::System.Drawing.Bitmap POWER_USER_ID_ICONS_Pencil6 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Pencil6", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Opens the notepad application..
        /// </summary>
        public static string POWER_USER_ID_ICONS_Pencil6_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Pencil6_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Default (None).
        /// </summary>
        public static string POWER_USER_ID_ICONS_Pencil6_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Pencil6_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Notepad.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Pencil6_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Pencil6_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pencil.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Pencil6_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Pencil6_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Embedded image of the shape icon Pencil 7.svg.
        /// </summary>
        public static global::System.Drawing.Bitmap POWER_USER_ID_ICONS_Pencil7 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Pencil7", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Opens the notepad application..
        /// </summary>
        public static string POWER_USER_ID_ICONS_Pencil7_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Pencil7_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Default (None).
        /// </summary>
        public static string POWER_USER_ID_ICONS_Pencil7_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Pencil7_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Notepad.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Pencil7_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Pencil7_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pencil.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Pencil7_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Pencil7_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Embedded image of the shape icon Pencil 8.svg.
        /// </summary>
        public static global::System.Drawing.Bitmap POWER_USER_ID_ICONS_Pencil8 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Pencil8", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Opens the notepad application..
        /// </summary>
        public static string POWER_USER_ID_ICONS_Pencil8_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Pencil8_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Default (None).
        /// </summary>
        public static string POWER_USER_ID_ICONS_Pencil8_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Pencil8_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Notepad.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Pencil8_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Pencil8_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pencil.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Pencil8_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Pencil8_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Embedded image of the shape icon Penny.svg.
        /// </summary>
        public static global::System.Drawing.Bitmap POWER_USER_ID_ICONS_Penny {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Penny", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A person&apos;s info in the company.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Penny_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Penny_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Default (None).
        /// </summary>
        public static string POWER_USER_ID_ICONS_Penny_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Penny_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User Profile.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Penny_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Penny_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Penny_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Penny_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Embedded image of the shape icon People.svg.
        /// </summary>
        public static global::System.Drawing.Bitmap POWER_USER_ID_ICONS_People {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_People", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Opens up a page in the default browser of persons in the organizations..
        /// </summary>
        public static string POWER_USER_ID_ICONS_People_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_People_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Default (None).
        /// </summary>
        public static string POWER_USER_ID_ICONS_People_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_People_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to HR Tags.
        /// </summary>
        public static string POWER_USER_ID_ICONS_People_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_People_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Human Resources.
        /// </summary>
        public static string POWER_USER_ID_ICONS_People_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_People_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Embedded image of the shape icon People2.svg.
        /// </summary>
        public static global::System.Drawing.Bitmap POWER_USER_ID_ICONS_People2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_People2", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Opens up a page in the default browser viewing people in an organizations..
        /// </summary>
        public static string POWER_USER_ID_ICONS_People2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_People2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Default (None).
        /// </summary>
        public static string POWER_USER_ID_ICONS_People2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_People2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to HR Tags.
        /// </summary>
        public static string POWER_USER_ID_ICONS_People2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_People2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Human Resources.
        /// </summary>
        public static string POWER_USER_ID_ICONS_People2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_People2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Embedded image of the shape icon Percent.svg.
        /// </summary>
        public static global::System.Drawing.Bitmap POWER_USER_ID_ICONS_Percent {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Percent", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Opens up a calculator application..
        /// </summary>
        public static string POWER_USER_ID_ICONS_Percent_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Percent_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Default (None).
        /// </summary>
        public static string POWER_USER_ID_ICONS_Percent_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Percent_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Math, Math Tools, Calculator.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Percent_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Percent_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calculator.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Percent_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Percent_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Embedded image of the shape icon Periodic Table.svg.
        /// </summary>
        public static global::System.Drawing.Bitmap POWER_USER_ID_ICONS_Periodic_Table {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Periodic_Table", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Opens a web page to search for information on the periodic table.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Periodic_Table_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Periodic_Table_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Default (None).
        /// </summary>
        public static string POWER_USER_ID_ICONS_Periodic_Table_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Periodic_Table_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  Chemistry Tags.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Periodic_Table_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Periodic_Table_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  Chemistry.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Periodic_Table_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Periodic_Table_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Embedded image of the shape icon Petri Dish.svg.
        /// </summary>
        public static global::System.Drawing.Bitmap POWER_USER_ID_ICONS_Petri_Dish {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Petri_Dish", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Opens a web page with information about a Petri dish.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Petri_Dish_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Petri_Dish_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Default (None).
        /// </summary>
        public static string POWER_USER_ID_ICONS_Petri_Dish_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Petri_Dish_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Science Tags.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Petri_Dish_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Petri_Dish_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Science.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Petri_Dish_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Petri_Dish_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Embedded image of the shape icon Petri Dishes.svg.
        /// </summary>
        public static global::System.Drawing.Bitmap POWER_USER_ID_ICONS_Petri_Dishes {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Petri_Dishes", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Opens a web page with information about Petri dishes.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Petri_Dishes_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Petri_Dishes_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Default (None).
        /// </summary>
        public static string POWER_USER_ID_ICONS_Petri_Dishes_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Petri_Dishes_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Science Tags.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Petri_Dishes_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Petri_Dishes_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Science.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Petri_Dishes_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Petri_Dishes_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Embedded image of the shape icon Phone.svg.
        /// </summary>
        public static global::System.Drawing.Bitmap POWER_USER_ID_ICONS_Phone {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Phone", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Embedded image of the shape icon Phone 2.svg.
        /// </summary>
        public static global::System.Drawing.Bitmap POWER_USER_ID_ICONS_Phone_Call {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Phone_Call", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Uses Skype to make a phone call..
        /// </summary>
        public static string POWER_USER_ID_ICONS_Phone_Call_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Phone_Call_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Default (None).
        /// </summary>
        public static string POWER_USER_ID_ICONS_Phone_Call_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Phone_Call_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Skype, Phone, Call.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Phone_Call_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Phone_Call_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CRM.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Phone_Call_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Phone_Call_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Opens up a web browser to Lync Web Application..
        /// </summary>
        public static string POWER_USER_ID_ICONS_Phone_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Phone_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Default (None).
        /// </summary>
        public static string POWER_USER_ID_ICONS_Phone_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Phone_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lync Web App.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Phone_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Phone_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Phone.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Phone_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Phone_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Embedded image of the shape icon Phone2.svg.
        /// </summary>
        public static global::System.Drawing.Bitmap POWER_USER_ID_ICONS_Phone2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Phone2", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Opens up the Microsoft Lync Application for Communications..
        /// </summary>
        public static string POWER_USER_ID_ICONS_Phone2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Phone2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Default (None).
        /// </summary>
        public static string POWER_USER_ID_ICONS_Phone2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Phone2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lync.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Phone2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Phone2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Phone.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Phone2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Phone2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Embedded image of the shape icon Piano.svg.
        /// </summary>
        public static global::System.Drawing.Bitmap POWER_USER_ID_ICONS_Piano {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Piano", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Opens the music application..
        /// </summary>
        public static string POWER_USER_ID_ICONS_Piano_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Piano_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Default (None).
        /// </summary>
        public static string POWER_USER_ID_ICONS_Piano_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Piano_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Musical instrument.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Piano_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Piano_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Musical Instrument.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Piano_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Piano_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Embedded image of the shape icon Piano2.svg.
        /// </summary>
        public static global::System.Drawing.Bitmap POWER_USER_ID_ICONS_Piano2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Piano2", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Opens the music application, showing the help tabs..
        /// </summary>
        public static string POWER_USER_ID_ICONS_Piano2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Piano2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Default (None).
        /// </summary>
        public static string POWER_USER_ID_ICONS_Piano2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Piano2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Music.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Piano2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Piano2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Musical Instrument.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Piano2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Piano2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Embedded image of the shape icon Picture.svg.
        /// </summary>
        public static global::System.Drawing.Bitmap POWER_USER_ID_ICONS_Picture {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Picture", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Embed an image..
        /// </summary>
        public static string POWER_USER_ID_ICONS_Picture_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Picture_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Default (None).
        /// </summary>
        public static string POWER_USER_ID_ICONS_Picture_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Picture_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Insert Picture.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Picture_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Picture_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Insert Picture.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Picture_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Picture_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Embedded image of the shape icon Picture2.svg.
        /// </summary>
        public static global::System.Drawing.Bitmap POWER_USER_ID_ICONS_Picture2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Picture2", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Embed an image with a caption..
        /// </summary>
        public static string POWER_USER_ID_ICONS_Picture2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Picture2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Default (None).
        /// </summary>
        public static string POWER_USER_ID_ICONS_Picture2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Picture2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Insert Picture, Caption.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Picture2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Picture2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Insert Picture and Add Captions.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Picture2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Picture2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Embedded image of the shape icon Picture3.svg.
        /// </summary>
        public static global::System.Drawing.Bitmap POWER_USER_ID_ICONS_Picture3 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Picture3", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Include an image from a randomly pulled file in your selected pictures folder..
        /// </summary>
        public static string POWER_USER_ID_ICONS_Picture3_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Picture3_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Default (None).
        /// </summary>
        public static string POWER_USER_ID_ICONS_Picture3_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Picture3_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Insert Picture.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Picture3_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Picture3_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Insert Picture.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Picture3_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Picture3_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Embedded image of the shape icon Pictures Folder.svg.
        /// </summary>
        public static global::System.Drawing.Bitmap POWER_USER_ID_ICONS_Pictures_Folder {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Pictures_Folder", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Opens the camera roll folder..
        /// </summary>
        public static string POWER_USER_ID_ICONS_Pictures_Folder_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Pictures_Folder_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Default (None).
        /// </summary>
        public static string POWER_USER_ID_ICONS_Pictures_Folder_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Pictures_Folder_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Camera Roll.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Pictures_Folder_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Pictures_Folder_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Camera Roll.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Pictures_Folder_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Pictures_Folder_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Embedded image of the shape icon Pie Chart.svg.
        /// </summary>
        public static global::System.Drawing.Bitmap POWER_USER_ID_ICONS_Pie_Chart {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Pie_Chart", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add a histogram with data from the workbook..
        /// </summary>
        public static string POWER_USER_ID_ICONS_Pie_Chart_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Pie_Chart_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Default (None).
        /// </summary>
        public static string POWER_USER_ID_ICONS_Pie_Chart_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Pie_Chart_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pie.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Pie_Chart_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Pie_Chart_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Graph.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Pie_Chart_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Pie_Chart_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Embedded image of the shape icon Pie Chart2.svg.
        /// </summary>
        public static global::System.Drawing.Bitmap POWER_USER_ID_ICONS_Pie_Chart2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Pie_Chart2", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add a pie chart with data from the workbook..
        /// </summary>
        public static string POWER_USER_ID_ICONS_Pie_Chart2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Pie_Chart2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Default (None).
        /// </summary>
        public static string POWER_USER_ID_ICONS_Pie_Chart2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Pie_Chart2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pie.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Pie_Chart2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Pie_Chart2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Chart.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Pie_Chart2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Pie_Chart2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Embedded image of the shape icon Pig.svg.
        /// </summary>
        public static global::System.Drawing.Bitmap POWER_USER_ID_ICONS_Pig {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Pig", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Opens a search for the Fake Pinterest Page..
        /// </summary>
        public static string POWER_USER_ID_ICONS_Pig_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Pig_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Default (None).
        /// </summary>
        public static string POWER_USER_ID_ICONS_Pig_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Pig_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pinterest.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Pig_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Pig_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pig.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Pig_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Pig_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Embedded image of the shape icon Piggy Bank.svg.
        /// </summary>
        public static global::System.Drawing.Bitmap POWER_USER_ID_ICONS_Piggy_Bank {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Piggy_Bank", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Opens the page to buy stocks..
        /// </summary>
        public static string POWER_USER_ID_ICONS_Piggy_Bank_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Piggy_Bank_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Default (None).
        /// </summary>
        public static string POWER_USER_ID_ICONS_Piggy_Bank_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Piggy_Bank_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Piggy Bank.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Piggy_Bank_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Piggy_Bank_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Finance.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Piggy_Bank_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Piggy_Bank_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Embedded image of the shape icon Pilot.svg.
        /// </summary>
        public static global::System.Drawing.Bitmap POWER_USER_ID_ICONS_Pilot {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Pilot", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Opens Microsoft Lync Web App..
        /// </summary>
        public static string POWER_USER_ID_ICONS_Pilot_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Pilot_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Default (None).
        /// </summary>
        public static string POWER_USER_ID_ICONS_Pilot_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Pilot_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lync Web App.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Pilot_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Pilot_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Office.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Pilot_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Pilot_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Embedded image of the shape icon Pin.svg.
        /// </summary>
        public static global::System.Drawing.Bitmap POWER_USER_ID_ICONS_Pin {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Pin", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Insert Pin Chart..
        /// </summary>
        public static string POWER_USER_ID_ICONS_Pin_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Pin_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Default (None).
        /// </summary>
        public static string POWER_USER_ID_ICONS_Pin_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Pin_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Insert Chart.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Pin_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Pin_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Chart.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Pin_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Pin_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Embedded image of the shape icon Pin2.svg.
        /// </summary>
        public static global::System.Drawing.Bitmap POWER_USER_ID_ICONS_Pin2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Pin2", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Insert Column Chart..
        /// </summary>
        public static string POWER_USER_ID_ICONS_Pin2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Pin2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Default (None).
        /// </summary>
        public static string POWER_USER_ID_ICONS_Pin2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Pin2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Insert Chart.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Pin2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Pin2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Chart.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Pin2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Pin2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Embedded image of the shape icon Pinterest.svg.
        /// </summary>
        public static global::System.Drawing.Bitmap POWER_USER_ID_ICONS_Pinterest {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Pinterest", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Opens Pinterest..
        /// </summary>
        public static string POWER_USER_ID_ICONS_Pinterest_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Pinterest_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Default (None).
        /// </summary>
        public static string POWER_USER_ID_ICONS_Pinterest_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Pinterest_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pinterest.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Pinterest_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Pinterest_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Social Networking.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Pinterest_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Pinterest_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Embedded image of the shape icon Pith Helmet.svg.
        /// </summary>
        public static global::System.Drawing.Bitmap POWER_USER_ID_ICONS_Pith_Helmet {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Pith_Helmet", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Opens a page in the default browser of a Pinterest HR department board.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Pith_Helmet_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Pith_Helmet_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Default (None).
        /// </summary>
        public static string POWER_USER_ID_ICONS_Pith_Helmet_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Pith_Helmet_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to HR Tags.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Pith_Helmet_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Pith_Helmet_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Human Resources.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Pith_Helmet_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Pith_Helmet_VerticalCategories", resourceCulture);
            }
        }
    }
}
