namespace BellaLio.Properties {
    using System;
    
    
    public partial class Templates {
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Tags1;Tags2;Tags3 ähnelt.
        /// </summary>
        public static string CV_John_Doe_Tags {
            get {
                return ResourceManager.GetString("CV_John_Doe_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die VC1;VC2;... ähnelt.
        /// </summary>
        public static string CV_John_Doe_VerticalCategories {
            get {
                return ResourceManager.GetString("CV_John_Doe_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Cycle_1 {
            get {
                object obj = ResourceManager.GetObject("Cycle_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Description ähnelt.
        /// </summary>
        public static string Cycle_1_Description {
            get {
                return ResourceManager.GetString("Cycle_1_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die HC1;HC2;HC3;HC4 ähnelt.
        /// </summary>
        public static string Cycle_1_HorizontalCategories {
            get {
                return ResourceManager.GetString("Cycle_1_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Tags1;Tags2;Tags3 ähnelt.
        /// </summary>
        public static string Cycle_1_Tags {
            get {
                return ResourceManager.GetString("Cycle_1_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die VC1;VC2;VC3;VC4 ähnelt.
        /// </summary>
        public static string Cycle_1_VerticalCategories {
            get {
                return ResourceManager.GetString("Cycle_1_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Cycle_2 {
            get {
                object obj = ResourceManager.GetObject("Cycle_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Description ähnelt.
        /// </summary>
        public static string Cycle_2_Description {
            get {
                return ResourceManager.GetString("Cycle_2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die HC1;HC2;HC3 ähnelt.
        /// </summary>
        public static string Cycle_2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Cycle_2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Tags1;Tags2;Tags3 ähnelt.
        /// </summary>
        public static string Cycle_2_Tags {
            get {
                return ResourceManager.GetString("Cycle_2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die VC1;VC2;VC3 ähnelt.
        /// </summary>
        public static string Cycle_2_VerticalCategories {
            get {
                return ResourceManager.GetString("Cycle_2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Dashboard_1 {
            get {
                object obj = ResourceManager.GetObject("Dashboard_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Description ähnelt.
        /// </summary>
        public static string Dashboard_1_Description {
            get {
                return ResourceManager.GetString("Dashboard_1_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die HC1;HC2;HC3;HC4;HC5 ähnelt.
        /// </summary>
        public static string Dashboard_1_HorizontalCategories {
            get {
                return ResourceManager.GetString("Dashboard_1_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Tags1;Tags2;Tags3 ähnelt.
        /// </summary>
        public static string Dashboard_1_Tags {
            get {
                return ResourceManager.GetString("Dashboard_1_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die VC1;VC2;VC3 ähnelt.
        /// </summary>
        public static string Dashboard_1_VerticalCategories {
            get {
                return ResourceManager.GetString("Dashboard_1_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Dashboard_2 {
            get {
                object obj = ResourceManager.GetObject("Dashboard_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Description ähnelt.
        /// </summary>
        public static string Dashboard_2_Description {
            get {
                return ResourceManager.GetString("Dashboard_2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die HC1;HC2;HC3;HC4;HC5 ähnelt.
        /// </summary>
        public static string Dashboard_2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Dashboard_2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Tags1;Tags2;Tags3 ähnelt.
        /// </summary>
        public static string Dashboard_2_Tags {
            get {
                return ResourceManager.GetString("Dashboard_2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die VC1;VC2;VC3 ähnelt.
        /// </summary>
        public static string Dashboard_2_VerticalCategories {
            get {
                return ResourceManager.GetString("Dashboard_2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Diamonds {
            get {
                object obj = ResourceManager.GetObject("Diamonds", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Description ähnelt.
        /// </summary>
        public static string Diamonds_Description {
            get {
                return ResourceManager.GetString("Diamonds_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die HC1;HC2 ähnelt.
        /// </summary>
        public static string Diamonds_HorizontalCategories {
            get {
                return ResourceManager.GetString("Diamonds_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Tags1;Tags2;Tags3 ähnelt.
        /// </summary>
        public static string Diamonds_Tags {
            get {
                return ResourceManager.GetString("Diamonds_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die VC1;VC2;VC3 ähnelt.
        /// </summary>
        public static string Diamonds_VerticalCategories {
            get {
                return ResourceManager.GetString("Diamonds_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Digital_1 {
            get {
                object obj = ResourceManager.GetObject("Digital_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Description ähnelt.
        /// </summary>
        public static string Digital_1_Description {
            get {
                return ResourceManager.GetString("Digital_1_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die HC1;HC2;HC3 ähnelt.
        /// </summary>
        public static string Digital_1_HorizontalCategories {
            get {
                return ResourceManager.GetString("Digital_1_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Tags1;Tags2;Tags3 ähnelt.
        /// </summary>
        public static string Digital_1_Tags {
            get {
                return ResourceManager.GetString("Digital_1_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die VC1;VC2;VC3;VC4 ähnelt.
        /// </summary>
        public static string Digital_1_VerticalCategories {
            get {
                return ResourceManager.GetString("Digital_1_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Digital_2 {
            get {
                object obj = ResourceManager.GetObject("Digital_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Description ähnelt.
        /// </summary>
        public static string Digital_2_Description {
            get {
                return ResourceManager.GetString("Digital_2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die HC1;HC2;HC3 ähnelt.
        /// </summary>
        public static string Digital_2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Digital_2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Tags1;Tags2;Tags3 ähnelt.
        /// </summary>
        public static string Digital_2_Tags {
            get {
                return ResourceManager.GetString("Digital_2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die VC1;VC2;... ähnelt.
        /// </summary>
        public static string Digital_2_VerticalCategories {
            get {
                return ResourceManager.GetString("Digital_2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Digital_3 {
            get {
                object obj = ResourceManager.GetObject("Digital_3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Description ähnelt.
        /// </summary>
        public static string Digital_3_Description {
            get {
                return ResourceManager.GetString("Digital_3_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die HC1;HC2;HC3 ähnelt.
        /// </summary>
        public static string Digital_3_HorizontalCategories {
            get {
                return ResourceManager.GetString("Digital_3_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Tags1;Tags2;Tags3 ähnelt.
        /// </summary>
        public static string Digital_3_Tags {
            get {
                return ResourceManager.GetString("Digital_3_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die VC1;VC2;VC3 ähnelt.
        /// </summary>
        public static string Digital_3_VerticalCategories {
            get {
                return ResourceManager.GetString("Digital_3_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Digital_4 {
            get {
                object obj = ResourceManager.GetObject("Digital_4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Description ähnelt.
        /// </summary>
        public static string Digital_4_Description {
            get {
                return ResourceManager.GetString("Digital_4_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die HC1;HC2;HC3;HC4 ähnelt.
        /// </summary>
        public static string Digital_4_HorizontalCategories {
            get {
                return ResourceManager.GetString("Digital_4_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Tags1;Tags2;Tags3 ähnelt.
        /// </summary>
        public static string Digital_4_Tags {
            get {
                return ResourceManager.GetString("Digital_4_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die VC1 ähnelt.
        /// </summary>
        public static string Digital_4_VerticalCategories {
            get {
                return ResourceManager.GetString("Digital_4_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Digital_5 {
            get {
                object obj = ResourceManager.GetObject("Digital_5", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Description ähnelt.
        /// </summary>
        public static string Digital_5_Description {
            get {
                return ResourceManager.GetString("Digital_5_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die HC1;HC2;HC3 ähnelt.
        /// </summary>
        public static string Digital_5_HorizontalCategories {
            get {
                return ResourceManager.GetString("Digital_5_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Tags1;Tags2;Tags3 ähnelt.
        /// </summary>
        public static string Digital_5_Tags {
            get {
                return ResourceManager.GetString("Digital_5_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die VC1;VC2 ähnelt.
        /// </summary>
        public static string Digital_5_VerticalCategories {
            get {
                return ResourceManager.GetString("Digital_5_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap DNA {
            get {
                object obj = ResourceManager.GetObject("DNA", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Description ähnelt.
        /// </summary>
        public static string DNA_Description {
            get {
                return ResourceManager.GetString("DNA_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die HC1;HC2;HC3 ähnelt.
        /// </summary>
        public static string DNA_HorizontalCategories {
            get {
                return ResourceManager.GetString("DNA_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Tags1;Tags2;Tags3 ähnelt.
        /// </summary>
        public static string DNA_Tags {
            get {
                return ResourceManager.GetString("DNA_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die VC1;VC2;VC3;VC4 ähnelt.
        /// </summary>
        public static string DNA_VerticalCategories {
            get {
                return ResourceManager.GetString("DNA_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Domino_effect {
            get {
                object obj = ResourceManager.GetObject("Domino_effect", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Description ähnelt.
        /// </summary>
        public static string Domino_effect_Description {
            get {
                return ResourceManager.GetString("Domino_effect_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die HC1;HC2;HC3 ähnelt.
        /// </summary>
        public static string Domino_effect_HorizontalCategories {
            get {
                return ResourceManager.GetString("Domino_effect_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Tags1;Tags2;Tags3 ähnelt.
        /// </summary>
        public static string Domino_effect_Tags {
            get {
                return ResourceManager.GetString("Domino_effect_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die VC1;VC2;VC3;VC4 ähnelt.
        /// </summary>
        public static string Domino_effect_VerticalCategories {
            get {
                return ResourceManager.GetString("Domino_effect_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Doughnut_1 {
            get {
                object obj = ResourceManager.GetObject("Doughnut_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Description ähnelt.
        /// </summary>
        public static string Doughnut_1_Description {
            get {
                return ResourceManager.GetString("Doughnut_1_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die HC1;HC2;... ähnelt.
        /// </summary>
        public static string Doughnut_1_HorizontalCategories {
            get {
                return ResourceManager.GetString("Doughnut_1_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Tags1;Tags2;Tags3 ähnelt.
        /// </summary>
        public static string Doughnut_1_Tags {
            get {
                return ResourceManager.GetString("Doughnut_1_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die VC1;VC2;VC3;VC4 ähnelt.
        /// </summary>
        public static string Doughnut_1_VerticalCategories {
            get {
                return ResourceManager.GetString("Doughnut_1_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Doughnut_2 {
            get {
                object obj = ResourceManager.GetObject("Doughnut_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Description ähnelt.
        /// </summary>
        public static string Doughnut_2_Description {
            get {
                return ResourceManager.GetString("Doughnut_2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die HC1;HC2;... ähnelt.
        /// </summary>
        public static string Doughnut_2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Doughnut_2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Tags1;Tags2;Tags3 ähnelt.
        /// </summary>
        public static string Doughnut_2_Tags {
            get {
                return ResourceManager.GetString("Doughnut_2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die VC1;VC2;VC3 ähnelt.
        /// </summary>
        public static string Doughnut_2_VerticalCategories {
            get {
                return ResourceManager.GetString("Doughnut_2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Exploded_cube {
            get {
                object obj = ResourceManager.GetObject("Exploded_cube", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Description ähnelt.
        /// </summary>
        public static string Exploded_cube_Description {
            get {
                return ResourceManager.GetString("Exploded_cube_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die HC1;HC2;HC3;HC4 ähnelt.
        /// </summary>
        public static string Exploded_cube_HorizontalCategories {
            get {
                return ResourceManager.GetString("Exploded_cube_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Tags1;Tags2;Tags3 ähnelt.
        /// </summary>
        public static string Exploded_cube_Tags {
            get {
                return ResourceManager.GetString("Exploded_cube_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die VC1;VC2;VC3 ähnelt.
        /// </summary>
        public static string Exploded_cube_VerticalCategories {
            get {
                return ResourceManager.GetString("Exploded_cube_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Factory {
            get {
                object obj = ResourceManager.GetObject("Factory", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Description ähnelt.
        /// </summary>
        public static string Factory_Description {
            get {
                return ResourceManager.GetString("Factory_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die HC1;HC2 ähnelt.
        /// </summary>
        public static string Factory_HorizontalCategories {
            get {
                return ResourceManager.GetString("Factory_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Tags1;Tags2;Tags3 ähnelt.
        /// </summary>
        public static string Factory_Tags {
            get {
                return ResourceManager.GetString("Factory_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die VC1;VC2;VC3 ähnelt.
        /// </summary>
        public static string Factory_VerticalCategories {
            get {
                return ResourceManager.GetString("Factory_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Filled_battery {
            get {
                object obj = ResourceManager.GetObject("Filled_battery", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Description ähnelt.
        /// </summary>
        public static string Filled_battery_Description {
            get {
                return ResourceManager.GetString("Filled_battery_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die HC1 ähnelt.
        /// </summary>
        public static string Filled_battery_HorizontalCategories {
            get {
                return ResourceManager.GetString("Filled_battery_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Tags1;Tags2;Tags3 ähnelt.
        /// </summary>
        public static string Filled_battery_Tags {
            get {
                return ResourceManager.GetString("Filled_battery_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die VC1;VC2;VC3;VC4 ähnelt.
        /// </summary>
        public static string Filled_battery_VerticalCategories {
            get {
                return ResourceManager.GetString("Filled_battery_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Filled_people_figures {
            get {
                object obj = ResourceManager.GetObject("Filled_people_figures", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Description ähnelt.
        /// </summary>
        public static string Filled_people_figures_Description {
            get {
                return ResourceManager.GetString("Filled_people_figures_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die HC1 ähnelt.
        /// </summary>
        public static string Filled_people_figures_HorizontalCategories {
            get {
                return ResourceManager.GetString("Filled_people_figures_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Tags1;Tags2;Tags3 ähnelt.
        /// </summary>
        public static string Filled_people_figures_Tags {
            get {
                return ResourceManager.GetString("Filled_people_figures_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die VC1;VC2;VC3;VC4 ähnelt.
        /// </summary>
        public static string Filled_people_figures_VerticalCategories {
            get {
                return ResourceManager.GetString("Filled_people_figures_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Filled_spheres {
            get {
                object obj = ResourceManager.GetObject("Filled_spheres", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Description ähnelt.
        /// </summary>
        public static string Filled_spheres_Description {
            get {
                return ResourceManager.GetString("Filled_spheres_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die HC1;HC2 ähnelt.
        /// </summary>
        public static string Filled_spheres_HorizontalCategories {
            get {
                return ResourceManager.GetString("Filled_spheres_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Tags1;Tags2;Tags3 ähnelt.
        /// </summary>
        public static string Filled_spheres_Tags {
            get {
                return ResourceManager.GetString("Filled_spheres_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die VC1;VC2 ähnelt.
        /// </summary>
        public static string Filled_spheres_VerticalCategories {
            get {
                return ResourceManager.GetString("Filled_spheres_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Filled_syringe {
            get {
                object obj = ResourceManager.GetObject("Filled_syringe", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Description ähnelt.
        /// </summary>
        public static string Filled_syringe_Description {
            get {
                return ResourceManager.GetString("Filled_syringe_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die HC1 ähnelt.
        /// </summary>
        public static string Filled_syringe_HorizontalCategories {
            get {
                return ResourceManager.GetString("Filled_syringe_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Tags1;Tags2;Tags3 ähnelt.
        /// </summary>
        public static string Filled_syringe_Tags {
            get {
                return ResourceManager.GetString("Filled_syringe_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die VC1;VC2 ähnelt.
        /// </summary>
        public static string Filled_syringe_VerticalCategories {
            get {
                return ResourceManager.GetString("Filled_syringe_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Filled_test_tube {
            get {
                object obj = ResourceManager.GetObject("Filled_test_tube", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Description ähnelt.
        /// </summary>
        public static string Filled_test_tube_Description {
            get {
                return ResourceManager.GetString("Filled_test_tube_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die HC1 ähnelt.
        /// </summary>
        public static string Filled_test_tube_HorizontalCategories {
            get {
                return ResourceManager.GetString("Filled_test_tube_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Tags1;Tags2;Tags3 ähnelt.
        /// </summary>
        public static string Filled_test_tube_Tags {
            get {
                return ResourceManager.GetString("Filled_test_tube_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die VC1;VC2;VC3;VC4 ähnelt.
        /// </summary>
        public static string Filled_test_tube_VerticalCategories {
            get {
                return ResourceManager.GetString("Filled_test_tube_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Filter_1 {
            get {
                object obj = ResourceManager.GetObject("Filter_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Filter 1 ähnelt.
        /// </summary>
        public static string Filter_1_Description {
            get {
                return ResourceManager.GetString("Filter_1_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die HC1;HC2;HC3;HC4;HC5 ähnelt.
        /// </summary>
        public static string Filter_1_HorizontalCategories {
            get {
                return ResourceManager.GetString("Filter_1_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Tags1;Tags2;Tags2.2;Tags3 ähnelt.
        /// </summary>
        public static string Filter_1_Tags {
            get {
                return ResourceManager.GetString("Filter_1_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die VC1;VC2;VC3 ähnelt.
        /// </summary>
        public static string Filter_1_VerticalCategories {
            get {
                return ResourceManager.GetString("Filter_1_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Filter_2 {
            get {
                object obj = ResourceManager.GetObject("Filter_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Filter_2_Description ähnelt.
        /// </summary>
        public static string Filter_2_Description {
            get {
                return ResourceManager.GetString("Filter_2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die HC1;HC2;HC3;HC4;HC5 ähnelt.
        /// </summary>
        public static string Filter_2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Filter_2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Tags1;Tags2;Tags3 ähnelt.
        /// </summary>
        public static string Filter_2_Tags {
            get {
                return ResourceManager.GetString("Filter_2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die VC1;VC2;VC3 ähnelt.
        /// </summary>
        public static string Filter_2_VerticalCategories {
            get {
                return ResourceManager.GetString("Filter_2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Financial_aggregates {
            get {
                object obj = ResourceManager.GetObject("Financial_aggregates", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Description ähnelt.
        /// </summary>
        public static string Financial_aggregates_Description {
            get {
                return ResourceManager.GetString("Financial_aggregates_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die HC1;HC3;HC5 ähnelt.
        /// </summary>
        public static string Financial_aggregates_HorizontalCategories {
            get {
                return ResourceManager.GetString("Financial_aggregates_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Tags1;Tags2;Tags3 ähnelt.
        /// </summary>
        public static string Financial_aggregates_Tags {
            get {
                return ResourceManager.GetString("Financial_aggregates_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die VC1;VC2 ähnelt.
        /// </summary>
        public static string Financial_aggregates_VerticalCategories {
            get {
                return ResourceManager.GetString("Financial_aggregates_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Financial_chain {
            get {
                object obj = ResourceManager.GetObject("Financial_chain", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Description ähnelt.
        /// </summary>
        public static string Financial_chain_Description {
            get {
                return ResourceManager.GetString("Financial_chain_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die HC1;HC2;HC3;HC4;HC5 ähnelt.
        /// </summary>
        public static string Financial_chain_HorizontalCategories {
            get {
                return ResourceManager.GetString("Financial_chain_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Tags1;Tags2;Tags3 ähnelt.
        /// </summary>
        public static string Financial_chain_Tags {
            get {
                return ResourceManager.GetString("Financial_chain_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die VC1;VC2 ähnelt.
        /// </summary>
        public static string Financial_chain_VerticalCategories {
            get {
                return ResourceManager.GetString("Financial_chain_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Fish_bone {
            get {
                object obj = ResourceManager.GetObject("Fish_bone", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Description ähnelt.
        /// </summary>
        public static string Fish_bone_Description {
            get {
                return ResourceManager.GetString("Fish_bone_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die HC1 ähnelt.
        /// </summary>
        public static string Fish_bone_HorizontalCategories {
            get {
                return ResourceManager.GetString("Fish_bone_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Tags1;Tags2;Tags3 ähnelt.
        /// </summary>
        public static string Fish_bone_Tags {
            get {
                return ResourceManager.GetString("Fish_bone_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die VC1;VC2 ähnelt.
        /// </summary>
        public static string Fish_bone_VerticalCategories {
            get {
                return ResourceManager.GetString("Fish_bone_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Five_Forces__Michael_E__Porter_1980_ {
            get {
                object obj = ResourceManager.GetObject("Five_Forces__Michael_E__Porter_1980_", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Description ähnelt.
        /// </summary>
        public static string Five_Forces__Michael_E__Porter_1980__Description {
            get {
                return ResourceManager.GetString("Five_Forces__Michael_E__Porter_1980__Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die HC1;HC2;... ähnelt.
        /// </summary>
        public static string Five_Forces__Michael_E__Porter_1980__HorizontalCategories {
            get {
                return ResourceManager.GetString("Five_Forces__Michael_E__Porter_1980__HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Tags1;Tags2;Tags3 ähnelt.
        /// </summary>
        public static string Five_Forces__Michael_E__Porter_1980__Tags {
            get {
                return ResourceManager.GetString("Five_Forces__Michael_E__Porter_1980__Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die VC1;VC2;VC3;VC4 ähnelt.
        /// </summary>
        public static string Five_Forces__Michael_E__Porter_1980__VerticalCategories {
            get {
                return ResourceManager.GetString("Five_Forces__Michael_E__Porter_1980__VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Flags {
            get {
                object obj = ResourceManager.GetObject("Flags", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Description ähnelt.
        /// </summary>
        public static string Flags_Description {
            get {
                return ResourceManager.GetString("Flags_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die HC1 ähnelt.
        /// </summary>
        public static string Flags_HorizontalCategories {
            get {
                return ResourceManager.GetString("Flags_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Tags1;Tags2;Tags3 ähnelt.
        /// </summary>
        public static string Flags_Tags {
            get {
                return ResourceManager.GetString("Flags_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die VC1;VC2;... ähnelt.
        /// </summary>
        public static string Flags_VerticalCategories {
            get {
                return ResourceManager.GetString("Flags_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Folders {
            get {
                object obj = ResourceManager.GetObject("Folders", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Description ähnelt.
        /// </summary>
        public static string Folders_Description {
            get {
                return ResourceManager.GetString("Folders_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die HC1;HC2;HC3 ähnelt.
        /// </summary>
        public static string Folders_HorizontalCategories {
            get {
                return ResourceManager.GetString("Folders_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Tags1;Tags2;Tags3;Tags3.2;Tags3.3 ähnelt.
        /// </summary>
        public static string Folders_Tags {
            get {
                return ResourceManager.GetString("Folders_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die VC1;VC2;VC3;VC4 ähnelt.
        /// </summary>
        public static string Folders_VerticalCategories {
            get {
                return ResourceManager.GetString("Folders_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Gauge {
            get {
                object obj = ResourceManager.GetObject("Gauge", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Description ähnelt.
        /// </summary>
        public static string Gauge_Description {
            get {
                return ResourceManager.GetString("Gauge_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die HC1;HC2;HC3 ähnelt.
        /// </summary>
        public static string Gauge_HorizontalCategories {
            get {
                return ResourceManager.GetString("Gauge_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Tags1;Tags2;Tags3 ähnelt.
        /// </summary>
        public static string Gauge_Tags {
            get {
                return ResourceManager.GetString("Gauge_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die VC1;VC2 ähnelt.
        /// </summary>
        public static string Gauge_VerticalCategories {
            get {
                return ResourceManager.GetString("Gauge_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Gears_1 {
            get {
                object obj = ResourceManager.GetObject("Gears_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Description ähnelt.
        /// </summary>
        public static string Gears_1_Description {
            get {
                return ResourceManager.GetString("Gears_1_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die HC1;HC2;HC3 ähnelt.
        /// </summary>
        public static string Gears_1_HorizontalCategories {
            get {
                return ResourceManager.GetString("Gears_1_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Tags1;Tags2;Tags3 ähnelt.
        /// </summary>
        public static string Gears_1_Tags {
            get {
                return ResourceManager.GetString("Gears_1_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die VC1;VC2;VC3 ähnelt.
        /// </summary>
        public static string Gears_1_VerticalCategories {
            get {
                return ResourceManager.GetString("Gears_1_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Gears_2 {
            get {
                object obj = ResourceManager.GetObject("Gears_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Description ähnelt.
        /// </summary>
        public static string Gears_2_Description {
            get {
                return ResourceManager.GetString("Gears_2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die HC1;HC2;HC3 ähnelt.
        /// </summary>
        public static string Gears_2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Gears_2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Tags1;Tags2;Tags3 ähnelt.
        /// </summary>
        public static string Gears_2_Tags {
            get {
                return ResourceManager.GetString("Gears_2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die VC1;VC2;VC3;VC4 ähnelt.
        /// </summary>
        public static string Gears_2_VerticalCategories {
            get {
                return ResourceManager.GetString("Gears_2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Goals {
            get {
                object obj = ResourceManager.GetObject("Goals", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Description ähnelt.
        /// </summary>
        public static string Goals_Description {
            get {
                return ResourceManager.GetString("Goals_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die HC1 ähnelt.
        /// </summary>
        public static string Goals_HorizontalCategories {
            get {
                return ResourceManager.GetString("Goals_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Tags1;Tags2;Tags3 ähnelt.
        /// </summary>
        public static string Goals_Tags {
            get {
                return ResourceManager.GetString("Goals_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die VC1;VC2 ähnelt.
        /// </summary>
        public static string Goals_VerticalCategories {
            get {
                return ResourceManager.GetString("Goals_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Growing_process {
            get {
                object obj = ResourceManager.GetObject("Growing_process", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Description ähnelt.
        /// </summary>
        public static string Growing_process_Description {
            get {
                return ResourceManager.GetString("Growing_process_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die HC1;HC2;HC3 ähnelt.
        /// </summary>
        public static string Growing_process_HorizontalCategories {
            get {
                return ResourceManager.GetString("Growing_process_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Tags1;Tags2;Tags3 ähnelt.
        /// </summary>
        public static string Growing_process_Tags {
            get {
                return ResourceManager.GetString("Growing_process_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die VC1;VC2 ähnelt.
        /// </summary>
        public static string Growing_process_VerticalCategories {
            get {
                return ResourceManager.GetString("Growing_process_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Growth {
            get {
                object obj = ResourceManager.GetObject("Growth", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Description ähnelt.
        /// </summary>
        public static string Growth_Description {
            get {
                return ResourceManager.GetString("Growth_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die HC1 ähnelt.
        /// </summary>
        public static string Growth_HorizontalCategories {
            get {
                return ResourceManager.GetString("Growth_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Tags1;Tags2;Tags3 ähnelt.
        /// </summary>
        public static string Growth_Tags {
            get {
                return ResourceManager.GetString("Growth_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die VC1;VC2;VC3 ähnelt.
        /// </summary>
        public static string Growth_VerticalCategories {
            get {
                return ResourceManager.GetString("Growth_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Hemisphere {
            get {
                object obj = ResourceManager.GetObject("Hemisphere", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Description ähnelt.
        /// </summary>
        public static string Hemisphere_Description {
            get {
                return ResourceManager.GetString("Hemisphere_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die HC1;HC2 ähnelt.
        /// </summary>
        public static string Hemisphere_HorizontalCategories {
            get {
                return ResourceManager.GetString("Hemisphere_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Tags1;Tags2;Tags3 ähnelt.
        /// </summary>
        public static string Hemisphere_Tags {
            get {
                return ResourceManager.GetString("Hemisphere_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die VC1;VC2;... ähnelt.
        /// </summary>
        public static string Hemisphere_VerticalCategories {
            get {
                return ResourceManager.GetString("Hemisphere_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Hexagons_1 {
            get {
                object obj = ResourceManager.GetObject("Hexagons_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Description ähnelt.
        /// </summary>
        public static string Hexagons_1_Description {
            get {
                return ResourceManager.GetString("Hexagons_1_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die HC1;HC2;HC3 ähnelt.
        /// </summary>
        public static string Hexagons_1_HorizontalCategories {
            get {
                return ResourceManager.GetString("Hexagons_1_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Tags1;Tags2;Tags3 ähnelt.
        /// </summary>
        public static string Hexagons_1_Tags {
            get {
                return ResourceManager.GetString("Hexagons_1_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die VC1;VC2;VC3;VC4 ähnelt.
        /// </summary>
        public static string Hexagons_1_VerticalCategories {
            get {
                return ResourceManager.GetString("Hexagons_1_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Hexagons_2 {
            get {
                object obj = ResourceManager.GetObject("Hexagons_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Description ähnelt.
        /// </summary>
        public static string Hexagons_2_Description {
            get {
                return ResourceManager.GetString("Hexagons_2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die HC1;HC2;HC3;HC4 ähnelt.
        /// </summary>
        public static string Hexagons_2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Hexagons_2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Tags1;Tags2;Tags3 ähnelt.
        /// </summary>
        public static string Hexagons_2_Tags {
            get {
                return ResourceManager.GetString("Hexagons_2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die VC1;VC2;VC3;VC4;VC5 ähnelt.
        /// </summary>
        public static string Hexagons_2_VerticalCategories {
            get {
                return ResourceManager.GetString("Hexagons_2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Hexagons_3 {
            get {
                object obj = ResourceManager.GetObject("Hexagons_3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Description ähnelt.
        /// </summary>
        public static string Hexagons_3_Description {
            get {
                return ResourceManager.GetString("Hexagons_3_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die HC1;HC2;HC3;HC4 ähnelt.
        /// </summary>
        public static string Hexagons_3_HorizontalCategories {
            get {
                return ResourceManager.GetString("Hexagons_3_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Tags1;Tags2;Tags3 ähnelt.
        /// </summary>
        public static string Hexagons_3_Tags {
            get {
                return ResourceManager.GetString("Hexagons_3_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die VC1;VC2;VC3;VC4;VC5 ähnelt.
        /// </summary>
        public static string Hexagons_3_VerticalCategories {
            get {
                return ResourceManager.GetString("Hexagons_3_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Sucht eine lokalisierte Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Hexagons_4 {
            get {
                object obj = ResourceManager.GetObject("Hexagons_4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
