#pragma warning disable 1591

namespace BellaLio.Properties {
    
    
    public partial class ShapeIcons {
        
        public static string Load_HorizontalCategories {
            get {
                return ResourceManager.GetString("Load_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Load_Tags {
            get {
                return ResourceManager.GetString("Load_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized System.Drawing.Bitmap similar to (Bitmap).
        /// </summary>
        public static System.Drawing.Bitmap Load_Time {
            get {
                object obj = ResourceManager.GetObject("Load_Time", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Load_Time_Description {
            get {
                return ResourceManager.GetString("Load_Time_Description", resourceCulture);
            }
        }
        
        public static string Load_Time_HorizontalCategories {
            get {
                return ResourceManager.GetString("Load_Time_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Load_Time_Tags {
            get {
                return ResourceManager.GetString("Load_Time_Tags", resourceCulture);
            }
        }
        
        public static string Load_Time_VerticalCategories {
            get {
                return ResourceManager.GetString("Load_Time_VerticalCategories", resourceCulture);
            }
        }
        
        public static string Load_VerticalCategories {
            get {
                return ResourceManager.GetString("Load_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized System.Drawing.Bitmap similar to (Bitmap).
        /// </summary>
        public static System.Drawing.Bitmap Loading {
            get {
                object obj = ResourceManager.GetObject("Loading", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Loading_Description {
            get {
                return ResourceManager.GetString("Loading_Description", resourceCulture);
            }
        }
        
        public static string Loading_HorizontalCategories {
            get {
                return ResourceManager.GetString("Loading_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Loading_Tags {
            get {
                return ResourceManager.GetString("Loading_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized System.Drawing.Bitmap similar to (Bitmap).
        /// </summary>
        public static System.Drawing.Bitmap Loading_Truck {
            get {
                object obj = ResourceManager.GetObject("Loading_Truck", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Loading_Truck_Description {
            get {
                return ResourceManager.GetString("Loading_Truck_Description", resourceCulture);
            }
        }
        
        public static string Loading_Truck_HorizontalCategories {
            get {
                return ResourceManager.GetString("Loading_Truck_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Loading_Truck_Tags {
            get {
                return ResourceManager.GetString("Loading_Truck_Tags", resourceCulture);
            }
        }
        
        public static string Loading_Truck_VerticalCategories {
            get {
                return ResourceManager.GetString("Loading_Truck_VerticalCategories", resourceCulture);
            }
        }
        
        public static string Loading_VerticalCategories {
            get {
                return ResourceManager.GetString("Loading_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized System.Drawing.Bitmap similar to (Bitmap).
        /// </summary>
        public static System.Drawing.Bitmap Loading2 {
            get {
                object obj = ResourceManager.GetObject("Loading2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Loading2_Description {
            get {
                return ResourceManager.GetString("Loading2_Description", resourceCulture);
            }
        }
        
        public static string Loading2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Loading2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Loading2_Tags {
            get {
                return ResourceManager.GetString("Loading2_Tags", resourceCulture);
            }
        }
        
        public static string Loading2_VerticalCategories {
            get {
                return ResourceManager.GetString("Loading2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized System.Drawing.Bitmap similar to (Bitmap).
        /// </summary>
        public static System.Drawing.Bitmap Location {
            get {
                object obj = ResourceManager.GetObject("Location", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Location_Description {
            get {
                return ResourceManager.GetString("Location_Description", resourceCulture);
            }
        }
        
        public static string Location_HorizontalCategories {
            get {
                return ResourceManager.GetString("Location_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Location_Tags {
            get {
                return ResourceManager.GetString("Location_Tags", resourceCulture);
            }
        }
        
        public static string Location_VerticalCategories {
            get {
                return ResourceManager.GetString("Location_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized System.Drawing.Bitmap similar to (Bitmap).
        /// </summary>
        public static System.Drawing.Bitmap Location2 {
            get {
                object obj = ResourceManager.GetObject("Location2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Location2_Description {
            get {
                return ResourceManager.GetString("Location2_Description", resourceCulture);
            }
        }
        
        public static string Location2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Location2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Location2_Tags {
            get {
                return ResourceManager.GetString("Location2_Tags", resourceCulture);
            }
        }
        
        public static string Location2_VerticalCategories {
            get {
                return ResourceManager.GetString("Location2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized System.Drawing.Bitmap similar to (Bitmap).
        /// </summary>
        public static System.Drawing.Bitmap Lock {
            get {
                object obj = ResourceManager.GetObject("Lock", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Lock_Description {
            get {
                return ResourceManager.GetString("Lock_Description", resourceCulture);
            }
        }
        
        public static string Lock_HorizontalCategories {
            get {
                return ResourceManager.GetString("Lock_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Lock_Tags {
            get {
                return ResourceManager.GetString("Lock_Tags", resourceCulture);
            }
        }
        
        public static string Lock_VerticalCategories {
            get {
                return ResourceManager.GetString("Lock_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized System.Drawing.Bitmap similar to (Bitmap).
        /// </summary>
        public static System.Drawing.Bitmap Lock2 {
            get {
                object obj = ResourceManager.GetObject("Lock2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Lock2_Description {
            get {
                return ResourceManager.GetString("Lock2_Description", resourceCulture);
            }
        }
        
        public static string Lock2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Lock2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Lock2_Tags {
            get {
                return ResourceManager.GetString("Lock2_Tags", resourceCulture);
            }
        }
        
        public static string Lock2_VerticalCategories {
            get {
                return ResourceManager.GetString("Lock2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized System.Drawing.Bitmap similar to (Bitmap).
        /// </summary>
        public static System.Drawing.Bitmap Lock3 {
            get {
                object obj = ResourceManager.GetObject("Lock3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Lock3_Description {
            get {
                return ResourceManager.GetString("Lock3_Description", resourceCulture);
            }
        }
        
        public static string Lock3_HorizontalCategories {
            get {
                return ResourceManager.GetString("Lock3_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Lock3_Tags {
            get {
                return ResourceManager.GetString("Lock3_Tags", resourceCulture);
            }
        }
        
        public static string Lock3_VerticalCategories {
            get {
                return ResourceManager.GetString("Lock3_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized System.Drawing.Bitmap similar to (Bitmap).
        /// </summary>
        public static System.Drawing.Bitmap Lock4 {
            get {
                object obj = ResourceManager.GetObject("Lock4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Lock4_Description {
            get {
                return ResourceManager.GetString("Lock4_Description", resourceCulture);
            }
        }
        
        public static string Lock4_HorizontalCategories {
            get {
                return ResourceManager.GetString("Lock4_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Lock4_Tags {
            get {
                return ResourceManager.GetString("Lock4_Tags", resourceCulture);
            }
        }
        
        public static string Lock4_VerticalCategories {
            get {
                return ResourceManager.GetString("Lock4_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized System.Drawing.Bitmap similar to (Bitmap).
        /// </summary>
        public static System.Drawing.Bitmap Lock5 {
            get {
                object obj = ResourceManager.GetObject("Lock5", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Lock5_Description {
            get {
                return ResourceManager.GetString("Lock5_Description", resourceCulture);
            }
        }
        
        public static string Lock5_HorizontalCategories {
            get {
                return ResourceManager.GetString("Lock5_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Lock5_Tags {
            get {
                return ResourceManager.GetString("Lock5_Tags", resourceCulture);
            }
        }
        
        public static string Lock5_VerticalCategories {
            get {
                return ResourceManager.GetString("Lock5_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized System.Drawing.Bitmap similar to (Bitmap).
        /// </summary>
        public static System.Drawing.Bitmap Locked {
            get {
                object obj = ResourceManager.GetObject("Locked", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Locked_Description {
            get {
                return ResourceManager.GetString("Locked_Description", resourceCulture);
            }
        }
        
        public static string Locked_HorizontalCategories {
            get {
                return ResourceManager.GetString("Locked_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Locked_Tags {
            get {
                return ResourceManager.GetString("Locked_Tags", resourceCulture);
            }
        }
        
        public static string Locked_VerticalCategories {
            get {
                return ResourceManager.GetString("Locked_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized System.Drawing.Bitmap similar to (Bitmap).
        /// </summary>
        public static System.Drawing.Bitmap Locker {
            get {
                object obj = ResourceManager.GetObject("Locker", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Locker_Description {
            get {
                return ResourceManager.GetString("Locker_Description", resourceCulture);
            }
        }
        
        public static string Locker_HorizontalCategories {
            get {
                return ResourceManager.GetString("Locker_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Locker_Tags {
            get {
                return ResourceManager.GetString("Locker_Tags", resourceCulture);
            }
        }
        
        public static string Locker_VerticalCategories {
            get {
                return ResourceManager.GetString("Locker_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized System.Drawing.Bitmap similar to (Bitmap).
        /// </summary>
        public static System.Drawing.Bitmap Logging {
            get {
                object obj = ResourceManager.GetObject("Logging", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Logging_Description {
            get {
                return ResourceManager.GetString("Logging_Description", resourceCulture);
            }
        }
        
        public static string Logging_HorizontalCategories {
            get {
                return ResourceManager.GetString("Logging_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Logging_Tags {
            get {
                return ResourceManager.GetString("Logging_Tags", resourceCulture);
            }
        }
        
        public static string Logging_VerticalCategories {
            get {
                return ResourceManager.GetString("Logging_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized System.Drawing.Bitmap similar to (Bitmap).
        /// </summary>
        public static System.Drawing.Bitmap Logistics {
            get {
                object obj = ResourceManager.GetObject("Logistics", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Logistics_Description {
            get {
                return ResourceManager.GetString("Logistics_Description", resourceCulture);
            }
        }
        
        public static string Logistics_HorizontalCategories {
            get {
                return ResourceManager.GetString("Logistics_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Logistics_Tags {
            get {
                return ResourceManager.GetString("Logistics_Tags", resourceCulture);
            }
        }
        
        public static string Logistics_VerticalCategories {
            get {
                return ResourceManager.GetString("Logistics_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized System.Drawing.Bitmap similar to (Bitmap).
        /// </summary>
        public static System.Drawing.Bitmap London_bridge {
            get {
                object obj = ResourceManager.GetObject("London_bridge", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string London_bridge_Description {
            get {
                return ResourceManager.GetString("London_bridge_Description", resourceCulture);
            }
        }
        
        public static string London_bridge_HorizontalCategories {
            get {
                return ResourceManager.GetString("London_bridge_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string London_bridge_Tags {
            get {
                return ResourceManager.GetString("London_bridge_Tags", resourceCulture);
            }
        }
        
        public static string London_bridge_VerticalCategories {
            get {
                return ResourceManager.GetString("London_bridge_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized System.Drawing.Bitmap similar to (Bitmap).
        /// </summary>
        public static System.Drawing.Bitmap London_Eye {
            get {
                object obj = ResourceManager.GetObject("London_Eye", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string London_Eye_Description {
            get {
                return ResourceManager.GetString("London_Eye_Description", resourceCulture);
            }
        }
        
        public static string London_Eye_HorizontalCategories {
            get {
                return ResourceManager.GetString("London_Eye_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string London_Eye_Tags {
            get {
                return ResourceManager.GetString("London_Eye_Tags", resourceCulture);
            }
        }
        
        public static string London_Eye_VerticalCategories {
            get {
                return ResourceManager.GetString("London_Eye_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized System.Drawing.Bitmap similar to (Bitmap).
        /// </summary>
        public static System.Drawing.Bitmap London_Underground {
            get {
                object obj = ResourceManager.GetObject("London_Underground", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string London_Underground_Description {
            get {
                return ResourceManager.GetString("London_Underground_Description", resourceCulture);
            }
        }
        
        public static string London_Underground_HorizontalCategories {
            get {
                return ResourceManager.GetString("London_Underground_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string London_Underground_Tags {
            get {
                return ResourceManager.GetString("London_Underground_Tags", resourceCulture);
            }
        }
        
        public static string London_Underground_VerticalCategories {
            get {
                return ResourceManager.GetString("London_Underground_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized System.Drawing.Bitmap similar to (Bitmap).
        /// </summary>
        public static System.Drawing.Bitmap Lookout_Tower {
            get {
                object obj = ResourceManager.GetObject("Lookout_Tower", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Lookout_Tower_Description {
            get {
                return ResourceManager.GetString("Lookout_Tower_Description", resourceCulture);
            }
        }
        
        public static string Lookout_Tower_HorizontalCategories {
            get {
                return ResourceManager.GetString("Lookout_Tower_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Lookout_Tower_Tags {
            get {
                return ResourceManager.GetString("Lookout_Tower_Tags", resourceCulture);
            }
        }
        
        public static string Lookout_Tower_VerticalCategories {
            get {
                return ResourceManager.GetString("Lookout_Tower_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized System.Drawing.Bitmap similar to (Bitmap).
        /// </summary>
        public static System.Drawing.Bitmap Love {
            get {
                object obj = ResourceManager.GetObject("Love", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Love_Description {
            get {
                return ResourceManager.GetString("Love_Description", resourceCulture);
            }
        }
        
        public static string Love_HorizontalCategories {
            get {
                return ResourceManager.GetString("Love_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Love_Tags {
            get {
                return ResourceManager.GetString("Love_Tags", resourceCulture);
            }
        }
        
        public static string Love_VerticalCategories {
            get {
                return ResourceManager.GetString("Love_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized System.Drawing.Bitmap similar to (Bitmap).
        /// </summary>
        public static System.Drawing.Bitmap Love2 {
            get {
                object obj = ResourceManager.GetObject("Love2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Love2_Description {
            get {
                return ResourceManager.GetString("Love2_Description", resourceCulture);
            }
        }
        
        public static string Love2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Love2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Love2_Tags {
            get {
                return ResourceManager.GetString("Love2_Tags", resourceCulture);
            }
        }
        
        public static string Love2_VerticalCategories {
            get {
                return ResourceManager.GetString("Love2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized System.Drawing.Bitmap similar to (Bitmap).
        /// </summary>
        public static System.Drawing.Bitmap Lovers {
            get {
                object obj = ResourceManager.GetObject("Lovers", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Lovers_Description {
            get {
                return ResourceManager.GetString("Lovers_Description", resourceCulture);
            }
        }
        
        public static string Lovers_HorizontalCategories {
            get {
                return ResourceManager.GetString("Lovers_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Lovers_Tags {
            get {
                return ResourceManager.GetString("Lovers_Tags", resourceCulture);
            }
        }
        
        public static string Lovers_VerticalCategories {
            get {
                return ResourceManager.GetString("Lovers_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized System.Drawing.Bitmap similar to (Bitmap).
        /// </summary>
        public static System.Drawing.Bitmap Loving_Awareness {
            get {
                object obj = ResourceManager.GetObject("Loving_Awareness", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Loving_Awareness_Description {
            get {
                return ResourceManager.GetString("Loving_Awareness_Description", resourceCulture);
            }
        }
        
        public static string Loving_Awareness_HorizontalCategories {
            get {
                return ResourceManager.GetString("Loving_Awareness_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Loving_Awareness_Tags {
            get {
                return ResourceManager.GetString("Loving_Awareness_Tags", resourceCulture);
            }
        }
        
        public static string Loving_Awareness_VerticalCategories {
            get {
                return ResourceManager.GetString("Loving_Awareness_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized System.Drawing.Bitmap similar to (Bitmap).
        /// </summary>
        public static System.Drawing.Bitmap Lucky_Cat {
            get {
                object obj = ResourceManager.GetObject("Lucky_Cat", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Lucky_Cat_Description {
            get {
                return ResourceManager.GetString("Lucky_Cat_Description", resourceCulture);
            }
        }
        
        public static string Lucky_Cat_HorizontalCategories {
            get {
                return ResourceManager.GetString("Lucky_Cat_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Lucky_Cat_Tags {
            get {
                return ResourceManager.GetString("Lucky_Cat_Tags", resourceCulture);
            }
        }
        
        public static string Lucky_Cat_VerticalCategories {
            get {
                return ResourceManager.GetString("Lucky_Cat_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized System.Drawing.Bitmap similar to (Bitmap).
        /// </summary>
        public static System.Drawing.Bitmap Luggage {
            get {
                object obj = ResourceManager.GetObject("Luggage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Luggage_Description {
            get {
                return ResourceManager.GetString("Luggage_Description", resourceCulture);
            }
        }
        
        public static string Luggage_HorizontalCategories {
            get {
                return ResourceManager.GetString("Luggage_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Luggage_Tags {
            get {
                return ResourceManager.GetString("Luggage_Tags", resourceCulture);
            }
        }
        
        public static string Luggage_VerticalCategories {
            get {
                return ResourceManager.GetString("Luggage_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized System.Drawing.Bitmap similar to (Bitmap).
        /// </summary>
        public static System.Drawing.Bitmap Machine_gun {
            get {
                object obj = ResourceManager.GetObject("Machine_gun", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Machine_gun_Description {
            get {
                return ResourceManager.GetString("Machine_gun_Description", resourceCulture);
            }
        }
        
        public static string Machine_gun_HorizontalCategories {
            get {
                return ResourceManager.GetString("Machine_gun_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Machine_gun_Tags {
            get {
                return ResourceManager.GetString("Machine_gun_Tags", resourceCulture);
            }
        }
        
        public static string Machine_gun_VerticalCategories {
            get {
                return ResourceManager.GetString("Machine_gun_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized System.Drawing.Bitmap similar to (Bitmap).
        /// </summary>
        public static System.Drawing.Bitmap Machine_gun2 {
            get {
                object obj = ResourceManager.GetObject("Machine_gun2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Machine_gun2_Description {
            get {
                return ResourceManager.GetString("Machine_gun2_Description", resourceCulture);
            }
        }
        
        public static string Machine_gun2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Machine_gun2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Machine_gun2_Tags {
            get {
                return ResourceManager.GetString("Machine_gun2_Tags", resourceCulture);
            }
        }
        
        public static string Machine_gun2_VerticalCategories {
            get {
                return ResourceManager.GetString("Machine_gun2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized System.Drawing.Bitmap similar to (Bitmap).
        /// </summary>
        public static System.Drawing.Bitmap Machine_gun3 {
            get {
                object obj = ResourceManager.GetObject("Machine_gun3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Machine_gun3_Description {
            get {
                return ResourceManager.GetString("Machine_gun3_Description", resourceCulture);
            }
        }
        
        public static string Machine_gun3_HorizontalCategories {
            get {
                return ResourceManager.GetString("Machine_gun3_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Machine_gun3_Tags {
            get {
                return ResourceManager.GetString("Machine_gun3_Tags", resourceCulture);
            }
        }
        
        public static string Machine_gun3_VerticalCategories {
            get {
                return ResourceManager.GetString("Machine_gun3_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized System.Drawing.Bitmap similar to (Bitmap).
        /// </summary>
        public static System.Drawing.Bitmap Machine_gun4 {
            get {
                object obj = ResourceManager.GetObject("Machine_gun4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Machine_gun4_Description {
            get {
                return ResourceManager.GetString("Machine_gun4_Description", resourceCulture);
            }
        }
        
        public static string Machine_gun4_HorizontalCategories {
            get {
                return ResourceManager.GetString("Machine_gun4_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Machine_gun4_Tags {
            get {
                return ResourceManager.GetString("Machine_gun4_Tags", resourceCulture);
            }
        }
        
        public static string Machine_gun4_VerticalCategories {
            get {
                return ResourceManager.GetString("Machine_gun4_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized System.Drawing.Bitmap similar to (Bitmap).
        /// </summary>
        public static System.Drawing.Bitmap Magic_Wand {
            get {
                object obj = ResourceManager.GetObject("Magic_Wand", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Magic_Wand_Description {
            get {
                return ResourceManager.GetString("Magic_Wand_Description", resourceCulture);
            }
        }
        
        public static string Magic_Wand_HorizontalCategories {
            get {
                return ResourceManager.GetString("Magic_Wand_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Magic_Wand_Tags {
            get {
                return ResourceManager.GetString("Magic_Wand_Tags", resourceCulture);
            }
        }
        
        public static string Magic_Wand_VerticalCategories {
            get {
                return ResourceManager.GetString("Magic_Wand_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized System.Drawing.Bitmap similar to (Bitmap).
        /// </summary>
        public static System.Drawing.Bitmap Magic_wand2 {
            get {
                object obj = ResourceManager.GetObject("Magic_wand2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Magic_wand2_Description {
            get {
                return ResourceManager.GetString("Magic_wand2_Description", resourceCulture);
            }
        }
        
        public static string Magic_wand2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Magic_wand2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Magic_wand2_Tags {
            get {
                return ResourceManager.GetString("Magic_wand2_Tags", resourceCulture);
            }
        }
        
        public static string Magic_wand2_VerticalCategories {
            get {
                return ResourceManager.GetString("Magic_wand2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized System.Drawing.Bitmap similar to (Bitmap).
        /// </summary>
        public static System.Drawing.Bitmap Magic_wand3 {
            get {
                object obj = ResourceManager.GetObject("Magic_wand3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Magic_wand3_Description {
            get {
                return ResourceManager.GetString("Magic_wand3_Description", resourceCulture);
            }
        }
        
        public static string Magic_wand3_HorizontalCategories {
            get {
                return ResourceManager.GetString("Magic_wand3_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Magic_wand3_Tags {
            get {
                return ResourceManager.GetString("Magic_wand3_Tags", resourceCulture);
            }
        }
        
        public static string Magic_wand3_VerticalCategories {
            get {
                return ResourceManager.GetString("Magic_wand3_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized System.Drawing.Bitmap similar to (Bitmap).
        /// </summary>
        public static System.Drawing.Bitmap Magnet {
            get {
                object obj = ResourceManager.GetObject("Magnet", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Magnet_Description {
            get {
                return ResourceManager.GetString("Magnet_Description", resourceCulture);
            }
        }
        
        public static string Magnet_HorizontalCategories {
            get {
                return ResourceManager.GetString("Magnet_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Magnet_Tags {
            get {
                return ResourceManager.GetString("Magnet_Tags", resourceCulture);
            }
        }
        
        public static string Magnet_VerticalCategories {
            get {
                return ResourceManager.GetString("Magnet_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized System.Drawing.Bitmap similar to (Bitmap).
        /// </summary>
        public static System.Drawing.Bitmap Magnet2 {
            get {
                object obj = ResourceManager.GetObject("Magnet2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Magnet2_Description {
            get {
                return ResourceManager.GetString("Magnet2_Description", resourceCulture);
            }
        }
        
        public static string Magnet2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Magnet2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Magnet2_Tags {
            get {
                return ResourceManager.GetString("Magnet2_Tags", resourceCulture);
            }
        }
        
        public static string Magnet2_VerticalCategories {
            get {
                return ResourceManager.GetString("Magnet2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized System.Drawing.Bitmap similar to (Bitmap).
        /// </summary>
        public static System.Drawing.Bitmap Magnet3 {
            get {
                object obj = ResourceManager.GetObject("Magnet3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Magnet3_Description {
            get {
                return ResourceManager.GetString("Magnet3_Description", resourceCulture);
            }
        }
        
        public static string Magnet3_HorizontalCategories {
            get {
                return ResourceManager.GetString("Magnet3_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Magnet3_Tags {
            get {
                return ResourceManager.GetString("Magnet3_Tags", resourceCulture);
            }
        }
        
        public static string Magnet3_VerticalCategories {
            get {
                return ResourceManager.GetString("Magnet3_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized System.Drawing.Bitmap similar to (Bitmap).
        /// </summary>
        public static System.Drawing.Bitmap Magnifying_Glass {
            get {
                object obj = ResourceManager.GetObject("Magnifying_Glass", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Magnifying_Glass_Description {
            get {
                return ResourceManager.GetString("Magnifying_Glass_Description", resourceCulture);
            }
        }
        
        public static string Magnifying_Glass_HorizontalCategories {
            get {
                return ResourceManager.GetString("Magnifying_Glass_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Magnifying_Glass_Tags {
            get {
                return ResourceManager.GetString("Magnifying_Glass_Tags", resourceCulture);
            }
        }
        
        public static string Magnifying_Glass_VerticalCategories {
            get {
                return ResourceManager.GetString("Magnifying_Glass_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized System.Drawing.Bitmap similar to (Bitmap).
        /// </summary>
        public static System.Drawing.Bitmap Magnifying_Glass2 {
            get {
                object obj = ResourceManager.GetObject("Magnifying_Glass2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Magnifying_Glass2_Description {
            get {
                return ResourceManager.GetString("Magnifying_Glass2_Description", resourceCulture);
            }
        }
        
        public static string Magnifying_Glass2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Magnifying_Glass2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Magnifying_Glass2_Tags {
            get {
                return ResourceManager.GetString("Magnifying_Glass2_Tags", resourceCulture);
            }
        }
        
        public static string Magnifying_Glass2_VerticalCategories {
            get {
                return ResourceManager.GetString("Magnifying_Glass2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized System.Drawing.Bitmap similar to (Bitmap).
        /// </summary>
        public static System.Drawing.Bitmap Magnifying_Glass3 {
            get {
                object obj = ResourceManager.GetObject("Magnifying_Glass3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Magnifying_Glass3_Description {
            get {
                return ResourceManager.GetString("Magnifying_Glass3_Description", resourceCulture);
            }
        }
        
        public static string Magnifying_Glass3_HorizontalCategories {
            get {
                return ResourceManager.GetString("Magnifying_Glass3_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Magnifying_Glass3_Tags {
            get {
                return ResourceManager.GetString("Magnifying_Glass3_Tags", resourceCulture);
            }
        }
        
        public static string Magnifying_Glass3_VerticalCategories {
            get {
                return ResourceManager.GetString("Magnifying_Glass3_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized System.Drawing.Bitmap similar to (Bitmap).
        /// </summary>
        public static System.Drawing.Bitmap Mail {
            get {
                object obj = ResourceManager.GetObject("Mail", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Mail_Description {
            get {
                return ResourceManager.GetString("Mail_Description", resourceCulture);
            }
        }
        
        public static string Mail_HorizontalCategories {
            get {
                return ResourceManager.GetString("Mail_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Mail_Tags {
            get {
                return ResourceManager.GetString("Mail_Tags", resourceCulture);
            }
        }
        
        public static string Mail_VerticalCategories {
            get {
                return ResourceManager.GetString("Mail_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized System.Drawing.Bitmap similar to (Bitmap).
        /// </summary>
        public static System.Drawing.Bitmap Main_Office {
            get {
                object obj = ResourceManager.GetObject("Main_Office", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Main_Office_Description {
            get {
                return ResourceManager.GetString("Main_Office_Description", resourceCulture);
            }
        }
        
        public static string Main_Office_HorizontalCategories {
            get {
                return ResourceManager.GetString("Main_Office_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Main_Office_Tags {
            get {
                return ResourceManager.GetString("Main_Office_Tags", resourceCulture);
            }
        }
        
        public static string Main_Office_VerticalCategories {
            get {
                return ResourceManager.GetString("Main_Office_VerticalCategories", resourceCulture);
            }
        }
    }
}
