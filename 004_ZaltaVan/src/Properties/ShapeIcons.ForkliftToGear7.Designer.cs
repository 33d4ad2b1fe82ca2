namespace ZaltaVan.Properties {
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class ShapeIcons {
        
        /// <summary>
        ///   Looks up a localized string similar to A forklift is a powered industrial truck used to lift and transport materials..
        /// </summary>
        public static string POWER_USER_ID_ICONS_Forklift_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Forklift_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Transport,Construction,.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Forklift_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Forklift_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Forklift,Transport,Truck,Construction,Lift,Wheel,Industrial,.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Forklift_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Forklift_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Devices,Work,.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Forklift_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Forklift_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Forklift2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Forklift2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A forklift is a powered industrial truck used to lift and transport materials..
        /// </summary>
        public static string POWER_USER_ID_ICONS_Forklift2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Forklift2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Transport,Construction,.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Forklift2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Forklift2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Forklift,Transport,Truck,Construction,Lift,Wheel,Industrial,.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Forklift2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Forklift2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Devices,Work,.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Forklift2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Forklift2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Form_Paper {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Form_Paper", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Form paper is basic rectangle paper with a form. Usually used to fill data in..
        /// </summary>
        public static string POWER_USER_ID_ICONS_Form_Paper_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Form_Paper_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Administrative,Medical,.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Form_Paper_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Form_Paper_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Form,Paper,Administration,Medical,Document,Form,.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Form_Paper_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Form_Paper_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Technology,Work,.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Form_Paper_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Form_Paper_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Forward {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Forward", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fast forward arrow used to indicate a speed up or information moves faster.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Forward_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Forward_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Productivity,Marketing,.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Forward_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Forward_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Forward,Right,Fast,.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Forward_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Forward_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to People,Work,People,.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Forward_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Forward_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Fossil_Fuel {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Fossil_Fuel", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fossil fuel of oil can on fire. It is used to represent oil is being wasted..
        /// </summary>
        public static string POWER_USER_ID_ICONS_Fossil_Fuel_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Fossil_Fuel_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nature,Health,.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Fossil_Fuel_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Fossil_Fuel_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fossil,Fuel,Oil,Gas,Waster,Energy,Resource,Consumption,.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Fossil_Fuel_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Fossil_Fuel_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nature,Work,Devices,.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Fossil_Fuel_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Fossil_Fuel_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Four_Leaf_Clover {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Four_Leaf_Clover", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A four leaf clover.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Four_Leaf_Clover_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Four_Leaf_Clover_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Productivity,Nature,Leisure,.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Four_Leaf_Clover_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Four_Leaf_Clover_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Four,Clover,Lucky,Marketing,Leaf,Green,.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Four_Leaf_Clover_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Four_Leaf_Clover_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Configuration,Administration,.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Four_Leaf_Clover_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Four_Leaf_Clover_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Four_Leaf_Clover2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Four_Leaf_Clover2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A four leaf clover.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Four_Leaf_Clover2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Four_Leaf_Clover2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Productivity,Nature,Leisure,.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Four_Leaf_Clover2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Four_Leaf_Clover2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Four,Clover,Luck,Leaf,.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Four_Leaf_Clover2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Four_Leaf_Clover2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Configuration,Administration,.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Four_Leaf_Clover2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Four_Leaf_Clover2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Frame {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Frame", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Frame is a picture frame. Mostly artists used this.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Frame_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Frame_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Marketing,Leisure,.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Frame_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Frame_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Frame,Art,Picture,.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Frame_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Frame_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to People,Work,Work Tool,Brand,.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Frame_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Frame_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Frames {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Frames", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A frame is a border for a window. Indicates development and progression..
        /// </summary>
        public static string POWER_USER_ID_ICONS_Frames_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Frames_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Marketing,Productivity,Development,.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Frames_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Frames_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Frames,Film,Photography,Art,.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Frames_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Frames_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to People,Work,Technology,Devices,Work Tool,Brand,.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Frames_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Frames_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Fridge {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Fridge", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fridge or also known as refrigerator to store food for a longer period of time..
        /// </summary>
        public static string POWER_USER_ID_ICONS_Fridge_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Fridge_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Technology,.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Fridge_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Fridge_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fridge,Electronic,Device,Technology,Refrigerator,Food,Storage,.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Fridge_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Fridge_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to People and productivity.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Fridge_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Fridge_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Frog {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Frog", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Frog_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Frog_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Industry,.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Frog_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Frog_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nature,Human,Animal,Frog,Blue,.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Frog_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Frog_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nature,.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Frog_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Frog_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Frog2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Frog2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Frog2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Frog2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Industry,.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Frog2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Frog2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nature,Human,Animal,Frog,Blue,.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Frog2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Frog2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nature,.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Frog2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Frog2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Frowning_face {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Frowning_face", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Frowning or an emotion that the person is unhappy or wasn&apos;t able to do something..
        /// </summary>
        public static string POWER_USER_ID_ICONS_Frowning_face_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Frowning_face_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Healthcare and Nature,Productivity,.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Frowning_face_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Frowning_face_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Face,Unhappy,Angry,Emotion,Smiley,Buddy,.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Frowning_face_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Frowning_face_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to People and Feelings ,.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Frowning_face_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Frowning_face_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Fruit_Picking {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Fruit_Picking", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fruit picking hand gesture. Usually used to hold or pick fruits in a basket..
        /// </summary>
        public static string POWER_USER_ID_ICONS_Fruit_Picking_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Fruit_Picking_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nature,Human,.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Fruit_Picking_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Fruit_Picking_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fruit Picking,Hand,Gauge,Performance,Meter,Metro,Tool,.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Fruit_Picking_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Fruit_Picking_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to People,.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Fruit_Picking_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Fruit_Picking_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Funnel {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Funnel", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Filter or funnel is a type of pipe used to guide water into a bottle or os..
        /// </summary>
        public static string POWER_USER_ID_ICONS_Funnel_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Funnel_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Marketing,Productivity,.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Funnel_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Funnel_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to funnel,Funnel,Gauge,Performance,Meter,Metro,Tool,Filter.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Funnel_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Funnel_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to People,Work,work tool ,.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Funnel_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Funnel_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Gantt_Chart {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Gantt_Chart", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Gantt chart is a planning tool  to manage the timeline and track tasks of a project.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Gantt_Chart_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Gantt_Chart_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Administrative,Education,.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Gantt_Chart_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Gantt_Chart_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Chart,Gantt,Tracking,Schedule,Project,Administration,Control,Progress,Monitoring,Checking,.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Gantt_Chart_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Gantt_Chart_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Work,.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Gantt_Chart_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Gantt_Chart_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Garage {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Garage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Garage or building use to park car. Mostly used to repair and store cars..
        /// </summary>
        public static string POWER_USER_ID_ICONS_Garage_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Garage_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Marketing,Architecture,Transport,.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Garage_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Garage_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Garage,Building,Energy,Environment,Constructing,Leaf,.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Garage_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Garage_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Work,Industry,.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Garage_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Garage_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Gas {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Gas", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Gas pump to refuel your car..
        /// </summary>
        public static string POWER_USER_ID_ICONS_Gas_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Gas_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Transport,.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Gas_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Gas_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Gas,Pump,Oil,Refueling,.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Gas_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Gas_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Work,.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Gas_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Gas_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Gas2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Gas2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Gas pump to refuel your car..
        /// </summary>
        public static string POWER_USER_ID_ICONS_Gas2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Gas2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Transport,.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Gas2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Gas2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Gas,Pump,Oil,Refueling,.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Gas2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Gas2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Work,.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Gas2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Gas2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Gateway {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Gateway", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A gateway switch router that is access point or doorway to access interfaces or infrastructure.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Gateway_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Gateway_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Technology,.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Gateway_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Gateway_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Gateway,Switch,Router,Access,Point,Interface,Technology,Network,Infrastructure,.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Gateway_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Gateway_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Technology,Devices,.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Gateway_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Gateway_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Gauge {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Gauge", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Gauge or speedometer is a type of instrument that measures and display speed of a car..
        /// </summary>
        public static string POWER_USER_ID_ICONS_Gauge_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Gauge_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Transport,Technology,.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Gauge_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Gauge_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Gauge,Performance,Rate,Speed,Meter,Transport,Technology,Instrument,Measurement,Measure,.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Gauge_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Gauge_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Technology,Work,People,Devices,.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Gauge_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Gauge_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Gavel {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Gavel", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Gavel or judge hammer use to pound on wood and indicate an exact decision..
        /// </summary>
        public static string POWER_USER_ID_ICONS_Gavel_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Gavel_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Administrative,Entertainment,Sports,.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Gavel_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Gavel_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Gavel,Hammer,Judge,Court,Law,Construction,.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Gavel_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Gavel_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to People,Work,People,.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Gavel_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Gavel_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Gear {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Gear", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A gear is a rotating shaft or part used to power and move something..
        /// </summary>
        public static string POWER_USER_ID_ICONS_Gear_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Gear_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Productivity,.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Gear_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Gear_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Gear,Cog,Technical,Wheel,Technology,Engineering,Lab,.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Gear_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Gear_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Technology,.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Gear_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Gear_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Gear2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Gear2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A gear is a rotating shaft or part used to power and move something..
        /// </summary>
        public static string POWER_USER_ID_ICONS_Gear2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Gear2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Productivity,.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Gear2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Gear2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Gear,Cog,Technical,Wheel,Technology,Engineering,Lab,.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Gear2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Gear2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Technology,.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Gear2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Gear2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Gear3 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Gear3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A gear is a rotating shaft or part used to power and move something..
        /// </summary>
        public static string POWER_USER_ID_ICONS_Gear3_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Gear3_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Productivity,.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Gear3_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Gear3_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Gear,Cog,Technical,Wheel,Technology,Engineering,Lab,.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Gear3_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Gear3_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Technology,.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Gear3_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Gear3_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Gear4 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Gear4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A gear is a rotating shaft or part used to power and move something..
        /// </summary>
        public static string POWER_USER_ID_ICONS_Gear4_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Gear4_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Productivity,.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Gear4_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Gear4_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Gear,Cog,Technical,Wheel,Technology,Engineering,Lab,.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Gear4_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Gear4_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Technology,.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Gear4_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Gear4_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Gear5 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Gear5", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A gear is a rotating shaft or part used to power and move something..
        /// </summary>
        public static string POWER_USER_ID_ICONS_Gear5_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Gear5_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Productivity,.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Gear5_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Gear5_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Gear,Cog,Technical,Wheel,Technology,Engineering,Lab,.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Gear5_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Gear5_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Technology,.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Gear5_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Gear5_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Gear6 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Gear6", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A gear is a rotating shaft or part used to power and move something..
        /// </summary>
        public static string POWER_USER_ID_ICONS_Gear6_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Gear6_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Productivity,.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Gear6_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Gear6_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Gear,Cog,Technical,Wheel,Technology,Engineering,Lab,.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Gear6_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Gear6_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Technology,.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Gear6_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Gear6_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Gear7 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Gear7", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A gear is a rotating shaft or part used to power and move something..
        /// </summary>
        public static string POWER_USER_ID_ICONS_Gear7_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Gear7_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Productivity,.
        /// </summary>
        public static string POWER_USER_ID_ICONS_Gear7_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Gear7_HorizontalCategories", resourceCulture);
            }
        }
    }
}
