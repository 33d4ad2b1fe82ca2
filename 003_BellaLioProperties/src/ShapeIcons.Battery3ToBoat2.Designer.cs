namespace BellaLio.Properties {
    public partial class ShapeIcons {
        
        public static string Battery3_Tags {
            get {
                return ResourceManager.GetString("Battery3_Tags", resourceCulture);
            }
        }
        
        public static string Battery3_VerticalCategories {
            get {
                return ResourceManager.GetString("Battery3_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Battleship {
            get {
                object obj = ResourceManager.GetObject("Battleship", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Battleship_Description {
            get {
                return ResourceManager.GetString("Battleship_Description", resourceCulture);
            }
        }
        
        public static string Battleship_HorizontalCategories {
            get {
                return ResourceManager.GetString("Battleship_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Battleship_Tags {
            get {
                return ResourceManager.GetString("Battleship_Tags", resourceCulture);
            }
        }
        
        public static string Battleship_VerticalCategories {
            get {
                return ResourceManager.GetString("Battleship_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Bayonet {
            get {
                object obj = ResourceManager.GetObject("Bayonet", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Bayonet_Description {
            get {
                return ResourceManager.GetString("Bayonet_Description", resourceCulture);
            }
        }
        
        public static string Bayonet_HorizontalCategories {
            get {
                return ResourceManager.GetString("Bayonet_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Bayonet_Tags {
            get {
                return ResourceManager.GetString("Bayonet_Tags", resourceCulture);
            }
        }
        
        public static string Bayonet_VerticalCategories {
            get {
                return ResourceManager.GetString("Bayonet_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Beacon {
            get {
                object obj = ResourceManager.GetObject("Beacon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Beacon_Description {
            get {
                return ResourceManager.GetString("Beacon_Description", resourceCulture);
            }
        }
        
        public static string Beacon_HorizontalCategories {
            get {
                return ResourceManager.GetString("Beacon_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Beacon_Tags {
            get {
                return ResourceManager.GetString("Beacon_Tags", resourceCulture);
            }
        }
        
        public static string Beacon_VerticalCategories {
            get {
                return ResourceManager.GetString("Beacon_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Bear {
            get {
                object obj = ResourceManager.GetObject("Bear", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Bear_Description {
            get {
                return ResourceManager.GetString("Bear_Description", resourceCulture);
            }
        }
        
        public static string Bear_HorizontalCategories {
            get {
                return ResourceManager.GetString("Bear_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Bear_Tags {
            get {
                return ResourceManager.GetString("Bear_Tags", resourceCulture);
            }
        }
        
        public static string Bear_VerticalCategories {
            get {
                return ResourceManager.GetString("Bear_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Bear2 {
            get {
                object obj = ResourceManager.GetObject("Bear2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Bear2_Description {
            get {
                return ResourceManager.GetString("Bear2_Description", resourceCulture);
            }
        }
        
        public static string Bear2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Bear2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Bear2_Tags {
            get {
                return ResourceManager.GetString("Bear2_Tags", resourceCulture);
            }
        }
        
        public static string Bear2_VerticalCategories {
            get {
                return ResourceManager.GetString("Bear2_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Bible {
            get {
                object obj = ResourceManager.GetObject("Bible", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Bible_Description {
            get {
                return ResourceManager.GetString("Bible_Description", resourceCulture);
            }
        }
        
        public static string Bible_HorizontalCategories {
            get {
                return ResourceManager.GetString("Bible_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Bible_Tags {
            get {
                return ResourceManager.GetString("Bible_Tags", resourceCulture);
            }
        }
        
        public static string Bible_VerticalCategories {
            get {
                return ResourceManager.GetString("Bible_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Bicep {
            get {
                object obj = ResourceManager.GetObject("Bicep", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Bicep_Description {
            get {
                return ResourceManager.GetString("Bicep_Description", resourceCulture);
            }
        }
        
        public static string Bicep_HorizontalCategories {
            get {
                return ResourceManager.GetString("Bicep_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Bicep_Tags {
            get {
                return ResourceManager.GetString("Bicep_Tags", resourceCulture);
            }
        }
        
        public static string Bicep_VerticalCategories {
            get {
                return ResourceManager.GetString("Bicep_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Bicep2 {
            get {
                object obj = ResourceManager.GetObject("Bicep2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Bicep2_Description {
            get {
                return ResourceManager.GetString("Bicep2_Description", resourceCulture);
            }
        }
        
        public static string Bicep2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Bicep2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Bicep2_Tags {
            get {
                return ResourceManager.GetString("Bicep2_Tags", resourceCulture);
            }
        }
        
        public static string Bicep2_VerticalCategories {
            get {
                return ResourceManager.GetString("Bicep2_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Bicycle_Wheel {
            get {
                object obj = ResourceManager.GetObject("Bicycle_Wheel", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Bicycle_Wheel_Description {
            get {
                return ResourceManager.GetString("Bicycle_Wheel_Description", resourceCulture);
            }
        }
        
        public static string Bicycle_Wheel_HorizontalCategories {
            get {
                return ResourceManager.GetString("Bicycle_Wheel_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Bicycle_Wheel_Tags {
            get {
                return ResourceManager.GetString("Bicycle_Wheel_Tags", resourceCulture);
            }
        }
        
        public static string Bicycle_Wheel_VerticalCategories {
            get {
                return ResourceManager.GetString("Bicycle_Wheel_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Big_Ben {
            get {
                object obj = ResourceManager.GetObject("Big_Ben", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Big_Ben_Description {
            get {
                return ResourceManager.GetString("Big_Ben_Description", resourceCulture);
            }
        }
        
        public static string Big_Ben_HorizontalCategories {
            get {
                return ResourceManager.GetString("Big_Ben_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Big_Ben_Tags {
            get {
                return ResourceManager.GetString("Big_Ben_Tags", resourceCulture);
            }
        }
        
        public static string Big_Ben_VerticalCategories {
            get {
                return ResourceManager.GetString("Big_Ben_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Big_Ben2 {
            get {
                object obj = ResourceManager.GetObject("Big_Ben2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Big_Ben2_Description {
            get {
                return ResourceManager.GetString("Big_Ben2_Description", resourceCulture);
            }
        }
        
        public static string Big_Ben2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Big_Ben2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Big_Ben2_Tags {
            get {
                return ResourceManager.GetString("Big_Ben2_Tags", resourceCulture);
            }
        }
        
        public static string Big_Ben2_VerticalCategories {
            get {
                return ResourceManager.GetString("Big_Ben2_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Big_Ben3 {
            get {
                object obj = ResourceManager.GetObject("Big_Ben3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Big_Ben3_Description {
            get {
                return ResourceManager.GetString("Big_Ben3_Description", resourceCulture);
            }
        }
        
        public static string Big_Ben3_HorizontalCategories {
            get {
                return ResourceManager.GetString("Big_Ben3_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Big_Ben3_Tags {
            get {
                return ResourceManager.GetString("Big_Ben3_Tags", resourceCulture);
            }
        }
        
        public static string Big_Ben3_VerticalCategories {
            get {
                return ResourceManager.GetString("Big_Ben3_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Big_Idea {
            get {
                object obj = ResourceManager.GetObject("Big_Idea", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Big_Idea_Description {
            get {
                return ResourceManager.GetString("Big_Idea_Description", resourceCulture);
            }
        }
        
        public static string Big_Idea_HorizontalCategories {
            get {
                return ResourceManager.GetString("Big_Idea_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Big_Idea_Tags {
            get {
                return ResourceManager.GetString("Big_Idea_Tags", resourceCulture);
            }
        }
        
        public static string Big_Idea_VerticalCategories {
            get {
                return ResourceManager.GetString("Big_Idea_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Bike {
            get {
                object obj = ResourceManager.GetObject("Bike", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Bike_Description {
            get {
                return ResourceManager.GetString("Bike_Description", resourceCulture);
            }
        }
        
        public static string Bike_HorizontalCategories {
            get {
                return ResourceManager.GetString("Bike_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Bike_Tags {
            get {
                return ResourceManager.GetString("Bike_Tags", resourceCulture);
            }
        }
        
        public static string Bike_VerticalCategories {
            get {
                return ResourceManager.GetString("Bike_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Bike_wheel {
            get {
                object obj = ResourceManager.GetObject("Bike_wheel", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Bike_wheel_Description {
            get {
                return ResourceManager.GetString("Bike_wheel_Description", resourceCulture);
            }
        }
        
        public static string Bike_wheel_HorizontalCategories {
            get {
                return ResourceManager.GetString("Bike_wheel_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Bike_wheel_Tags {
            get {
                return ResourceManager.GetString("Bike_wheel_Tags", resourceCulture);
            }
        }
        
        public static string Bike_wheel_VerticalCategories {
            get {
                return ResourceManager.GetString("Bike_wheel_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Biker {
            get {
                object obj = ResourceManager.GetObject("Biker", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Biker_Description {
            get {
                return ResourceManager.GetString("Biker_Description", resourceCulture);
            }
        }
        
        public static string Biker_HorizontalCategories {
            get {
                return ResourceManager.GetString("Biker_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Biker_Tags {
            get {
                return ResourceManager.GetString("Biker_Tags", resourceCulture);
            }
        }
        
        public static string Biker_VerticalCategories {
            get {
                return ResourceManager.GetString("Biker_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Biker2 {
            get {
                object obj = ResourceManager.GetObject("Biker2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Biker2_Description {
            get {
                return ResourceManager.GetString("Biker2_Description", resourceCulture);
            }
        }
        
        public static string Biker2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Biker2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Biker2_Tags {
            get {
                return ResourceManager.GetString("Biker2_Tags", resourceCulture);
            }
        }
        
        public static string Biker2_VerticalCategories {
            get {
                return ResourceManager.GetString("Biker2_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Bill {
            get {
                object obj = ResourceManager.GetObject("Bill", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Bill_Description {
            get {
                return ResourceManager.GetString("Bill_Description", resourceCulture);
            }
        }
        
        public static string Bill_HorizontalCategories {
            get {
                return ResourceManager.GetString("Bill_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Bill_Tags {
            get {
                return ResourceManager.GetString("Bill_Tags", resourceCulture);
            }
        }
        
        public static string Bill_VerticalCategories {
            get {
                return ResourceManager.GetString("Bill_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Bill2 {
            get {
                object obj = ResourceManager.GetObject("Bill2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Bill2_Description {
            get {
                return ResourceManager.GetString("Bill2_Description", resourceCulture);
            }
        }
        
        public static string Bill2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Bill2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Bill2_Tags {
            get {
                return ResourceManager.GetString("Bill2_Tags", resourceCulture);
            }
        }
        
        public static string Bill2_VerticalCategories {
            get {
                return ResourceManager.GetString("Bill2_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Binder_Full_Of_Women {
            get {
                object obj = ResourceManager.GetObject("Binder_Full_Of_Women", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Binder_Full_Of_Women_Description {
            get {
                return ResourceManager.GetString("Binder_Full_Of_Women_Description", resourceCulture);
            }
        }
        
        public static string Binder_Full_Of_Women_HorizontalCategories {
            get {
                return ResourceManager.GetString("Binder_Full_Of_Women_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Binder_Full_Of_Women_Tags {
            get {
                return ResourceManager.GetString("Binder_Full_Of_Women_Tags", resourceCulture);
            }
        }
        
        public static string Binder_Full_Of_Women_VerticalCategories {
            get {
                return ResourceManager.GetString("Binder_Full_Of_Women_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Binoculars {
            get {
                object obj = ResourceManager.GetObject("Binoculars", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Binoculars_Description {
            get {
                return ResourceManager.GetString("Binoculars_Description", resourceCulture);
            }
        }
        
        public static string Binoculars_HorizontalCategories {
            get {
                return ResourceManager.GetString("Binoculars_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Binoculars_Tags {
            get {
                return ResourceManager.GetString("Binoculars_Tags", resourceCulture);
            }
        }
        
        public static string Binoculars_VerticalCategories {
            get {
                return ResourceManager.GetString("Binoculars_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Biohazard {
            get {
                object obj = ResourceManager.GetObject("Biohazard", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Biohazard_Description {
            get {
                return ResourceManager.GetString("Biohazard_Description", resourceCulture);
            }
        }
        
        public static string Biohazard_HorizontalCategories {
            get {
                return ResourceManager.GetString("Biohazard_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Biohazard_Tags {
            get {
                return ResourceManager.GetString("Biohazard_Tags", resourceCulture);
            }
        }
        
        public static string Biohazard_VerticalCategories {
            get {
                return ResourceManager.GetString("Biohazard_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Biohazard2 {
            get {
                object obj = ResourceManager.GetObject("Biohazard2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Biohazard2_Description {
            get {
                return ResourceManager.GetString("Biohazard2_Description", resourceCulture);
            }
        }
        
        public static string Biohazard2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Biohazard2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Biohazard2_Tags {
            get {
                return ResourceManager.GetString("Biohazard2_Tags", resourceCulture);
            }
        }
        
        public static string Biohazard2_VerticalCategories {
            get {
                return ResourceManager.GetString("Biohazard2_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Bird {
            get {
                object obj = ResourceManager.GetObject("Bird", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Bird_Description {
            get {
                return ResourceManager.GetString("Bird_Description", resourceCulture);
            }
        }
        
        public static string Bird_HorizontalCategories {
            get {
                return ResourceManager.GetString("Bird_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Bird_Tags {
            get {
                return ResourceManager.GetString("Bird_Tags", resourceCulture);
            }
        }
        
        public static string Bird_VerticalCategories {
            get {
                return ResourceManager.GetString("Bird_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Bird_watching {
            get {
                object obj = ResourceManager.GetObject("Bird_watching", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Bird_watching_Description {
            get {
                return ResourceManager.GetString("Bird_watching_Description", resourceCulture);
            }
        }
        
        public static string Bird_watching_HorizontalCategories {
            get {
                return ResourceManager.GetString("Bird_watching_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Bird_watching_Tags {
            get {
                return ResourceManager.GetString("Bird_watching_Tags", resourceCulture);
            }
        }
        
        public static string Bird_watching_VerticalCategories {
            get {
                return ResourceManager.GetString("Bird_watching_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Bird2 {
            get {
                object obj = ResourceManager.GetObject("Bird2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Bird2_Description {
            get {
                return ResourceManager.GetString("Bird2_Description", resourceCulture);
            }
        }
        
        public static string Bird2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Bird2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Bird2_Tags {
            get {
                return ResourceManager.GetString("Bird2_Tags", resourceCulture);
            }
        }
        
        public static string Bird2_VerticalCategories {
            get {
                return ResourceManager.GetString("Bird2_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Bishop {
            get {
                object obj = ResourceManager.GetObject("Bishop", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Bishop_Description {
            get {
                return ResourceManager.GetString("Bishop_Description", resourceCulture);
            }
        }
        
        public static string Bishop_HorizontalCategories {
            get {
                return ResourceManager.GetString("Bishop_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Bishop_Tags {
            get {
                return ResourceManager.GetString("Bishop_Tags", resourceCulture);
            }
        }
        
        public static string Bishop_VerticalCategories {
            get {
                return ResourceManager.GetString("Bishop_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Bishop2 {
            get {
                object obj = ResourceManager.GetObject("Bishop2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Bishop2_Description {
            get {
                return ResourceManager.GetString("Bishop2_Description", resourceCulture);
            }
        }
        
        public static string Bishop2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Bishop2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Bishop2_Tags {
            get {
                return ResourceManager.GetString("Bishop2_Tags", resourceCulture);
            }
        }
        
        public static string Bishop2_VerticalCategories {
            get {
                return ResourceManager.GetString("Bishop2_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Bitcoin {
            get {
                object obj = ResourceManager.GetObject("Bitcoin", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Bitcoin_Description {
            get {
                return ResourceManager.GetString("Bitcoin_Description", resourceCulture);
            }
        }
        
        public static string Bitcoin_HorizontalCategories {
            get {
                return ResourceManager.GetString("Bitcoin_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Bitcoin_Tags {
            get {
                return ResourceManager.GetString("Bitcoin_Tags", resourceCulture);
            }
        }
        
        public static string Bitcoin_VerticalCategories {
            get {
                return ResourceManager.GetString("Bitcoin_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Bitcoin2 {
            get {
                object obj = ResourceManager.GetObject("Bitcoin2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Bitcoin2_Description {
            get {
                return ResourceManager.GetString("Bitcoin2_Description", resourceCulture);
            }
        }
        
        public static string Bitcoin2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Bitcoin2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Bitcoin2_Tags {
            get {
                return ResourceManager.GetString("Bitcoin2_Tags", resourceCulture);
            }
        }
        
        public static string Bitcoin2_VerticalCategories {
            get {
                return ResourceManager.GetString("Bitcoin2_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Bitcoin3 {
            get {
                object obj = ResourceManager.GetObject("Bitcoin3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Bitcoin3_Description {
            get {
                return ResourceManager.GetString("Bitcoin3_Description", resourceCulture);
            }
        }
        
        public static string Bitcoin3_HorizontalCategories {
            get {
                return ResourceManager.GetString("Bitcoin3_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Bitcoin3_Tags {
            get {
                return ResourceManager.GetString("Bitcoin3_Tags", resourceCulture);
            }
        }
        
        public static string Bitcoin3_VerticalCategories {
            get {
                return ResourceManager.GetString("Bitcoin3_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Blimp {
            get {
                object obj = ResourceManager.GetObject("Blimp", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Blimp_Description {
            get {
                return ResourceManager.GetString("Blimp_Description", resourceCulture);
            }
        }
        
        public static string Blimp_HorizontalCategories {
            get {
                return ResourceManager.GetString("Blimp_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Blimp_Tags {
            get {
                return ResourceManager.GetString("Blimp_Tags", resourceCulture);
            }
        }
        
        public static string Blimp_VerticalCategories {
            get {
                return ResourceManager.GetString("Blimp_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Blood_Pressure {
            get {
                object obj = ResourceManager.GetObject("Blood_Pressure", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Blood_Pressure_Description {
            get {
                return ResourceManager.GetString("Blood_Pressure_Description", resourceCulture);
            }
        }
        
        public static string Blood_Pressure_HorizontalCategories {
            get {
                return ResourceManager.GetString("Blood_Pressure_HorizontalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Blood_Pressure_Meter {
            get {
                object obj = ResourceManager.GetObject("Blood_Pressure_Meter", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Blood_Pressure_Meter_Description {
            get {
                return ResourceManager.GetString("Blood_Pressure_Meter_Description", resourceCulture);
            }
        }
        
        public static string Blood_Pressure_Meter_HorizontalCategories {
            get {
                return ResourceManager.GetString("Blood_Pressure_Meter_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Blood_Pressure_Meter_Tags {
            get {
                return ResourceManager.GetString("Blood_Pressure_Meter_Tags", resourceCulture);
            }
        }
        
        public static string Blood_Pressure_Meter_VerticalCategories {
            get {
                return ResourceManager.GetString("Blood_Pressure_Meter_VerticalCategories", resourceCulture);
            }
        }
        
        public static string Blood_Pressure_Tags {
            get {
                return ResourceManager.GetString("Blood_Pressure_Tags", resourceCulture);
            }
        }
        
        public static string Blood_Pressure_VerticalCategories {
            get {
                return ResourceManager.GetString("Blood_Pressure_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Bluetooth {
            get {
                object obj = ResourceManager.GetObject("Bluetooth", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Bluetooth_Description {
            get {
                return ResourceManager.GetString("Bluetooth_Description", resourceCulture);
            }
        }
        
        public static string Bluetooth_HorizontalCategories {
            get {
                return ResourceManager.GetString("Bluetooth_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Bluetooth_Tags {
            get {
                return ResourceManager.GetString("Bluetooth_Tags", resourceCulture);
            }
        }
        
        public static string Bluetooth_VerticalCategories {
            get {
                return ResourceManager.GetString("Bluetooth_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Board {
            get {
                object obj = ResourceManager.GetObject("Board", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Board_Description {
            get {
                return ResourceManager.GetString("Board_Description", resourceCulture);
            }
        }
        
        public static string Board_HorizontalCategories {
            get {
                return ResourceManager.GetString("Board_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Board_Tags {
            get {
                return ResourceManager.GetString("Board_Tags", resourceCulture);
            }
        }
        
        public static string Board_VerticalCategories {
            get {
                return ResourceManager.GetString("Board_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Boat {
            get {
                object obj = ResourceManager.GetObject("Boat", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Boat_Description {
            get {
                return ResourceManager.GetString("Boat_Description", resourceCulture);
            }
        }
        
        public static string Boat_HorizontalCategories {
            get {
                return ResourceManager.GetString("Boat_HorizontalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Boat_Launch {
            get {
                object obj = ResourceManager.GetObject("Boat_Launch", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Boat_Launch_Description {
            get {
                return ResourceManager.GetString("Boat_Launch_Description", resourceCulture);
            }
        }
        
        public static string Boat_Launch_HorizontalCategories {
            get {
                return ResourceManager.GetString("Boat_Launch_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Boat_Launch_Tags {
            get {
                return ResourceManager.GetString("Boat_Launch_Tags", resourceCulture);
            }
        }
        
        public static string Boat_Launch_VerticalCategories {
            get {
                return ResourceManager.GetString("Boat_Launch_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Boat_Ramp {
            get {
                object obj = ResourceManager.GetObject("Boat_Ramp", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Boat_Ramp_Description {
            get {
                return ResourceManager.GetString("Boat_Ramp_Description", resourceCulture);
            }
        }
        
        public static string Boat_Ramp_HorizontalCategories {
            get {
                return ResourceManager.GetString("Boat_Ramp_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Boat_Ramp_Tags {
            get {
                return ResourceManager.GetString("Boat_Ramp_Tags", resourceCulture);
            }
        }
        
        public static string Boat_Ramp_VerticalCategories {
            get {
                return ResourceManager.GetString("Boat_Ramp_VerticalCategories", resourceCulture);
            }
        }
        
        public static string Boat_Tags {
            get {
                return ResourceManager.GetString("Boat_Tags", resourceCulture);
            }
        }
        
        public static string Boat_VerticalCategories {
            get {
                return ResourceManager.GetString("Boat_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Boat2 {
            get {
                object obj = ResourceManager.GetObject("Boat2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Boat2_Description {
            get {
                return ResourceManager.GetString("Boat2_Description", resourceCulture);
            }
        }
        
        public static string Boat2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Boat2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Boat2_Tags {
            get {
                return ResourceManager.GetString("Boat2_Tags", resourceCulture);
            }
        }
        
        public static string Boat2_VerticalCategories {
            get {
                return ResourceManager.GetString("Boat2_VerticalCategories", resourceCulture);
            }
        }
    }
}
