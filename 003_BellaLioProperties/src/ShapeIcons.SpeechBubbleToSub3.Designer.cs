#pragma warning disable 1591

namespace BellaLio.Properties {
    public partial class ShapeIcons {
        
        public static string Speech_Bubble_Tags {
            get {
                return ResourceManager.GetString("Speech_Bubble_Tags", resourceCulture);
            }
        }
        
        public static string Speech_Bubble_VerticalCategories {
            get {
                return ResourceManager.GetString("Speech_Bubble_VerticalCategories", resourceCulture);
            }
        }
        
        public static string Speech_Description {
            get {
                return ResourceManager.GetString("Speech_Description", resourceCulture);
            }
        }
        
        public static string Speech_HorizontalCategories {
            get {
                return ResourceManager.GetString("Speech_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Speech_Tags {
            get {
                return ResourceManager.GetString("Speech_Tags", resourceCulture);
            }
        }
        
        public static string Speech_VerticalCategories {
            get {
                return ResourceManager.GetString("Speech_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Speedometer {
            get {
                object obj = ResourceManager.GetObject("Speedometer", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Speedometer_Description {
            get {
                return ResourceManager.GetString("Speedometer_Description", resourceCulture);
            }
        }
        
        public static string Speedometer_HorizontalCategories {
            get {
                return ResourceManager.GetString("Speedometer_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Speedometer_Tags {
            get {
                return ResourceManager.GetString("Speedometer_Tags", resourceCulture);
            }
        }
        
        public static string Speedometer_VerticalCategories {
            get {
                return ResourceManager.GetString("Speedometer_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Spoon {
            get {
                object obj = ResourceManager.GetObject("Spoon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Spoon_Description {
            get {
                return ResourceManager.GetString("Spoon_Description", resourceCulture);
            }
        }
        
        public static string Spoon_HorizontalCategories {
            get {
                return ResourceManager.GetString("Spoon_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Spoon_Tags {
            get {
                return ResourceManager.GetString("Spoon_Tags", resourceCulture);
            }
        }
        
        public static string Spoon_VerticalCategories {
            get {
                return ResourceManager.GetString("Spoon_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Spray {
            get {
                object obj = ResourceManager.GetObject("Spray", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Spray_Description {
            get {
                return ResourceManager.GetString("Spray_Description", resourceCulture);
            }
        }
        
        public static string Spray_HorizontalCategories {
            get {
                return ResourceManager.GetString("Spray_HorizontalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Spray_paint {
            get {
                object obj = ResourceManager.GetObject("Spray_paint", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Spray_paint_Description {
            get {
                return ResourceManager.GetString("Spray_paint_Description", resourceCulture);
            }
        }
        
        public static string Spray_paint_HorizontalCategories {
            get {
                return ResourceManager.GetString("Spray_paint_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Spray_paint_Tags {
            get {
                return ResourceManager.GetString("Spray_paint_Tags", resourceCulture);
            }
        }
        
        public static string Spray_paint_VerticalCategories {
            get {
                return ResourceManager.GetString("Spray_paint_VerticalCategories", resourceCulture);
            }
        }
        
        public static string Spray_Tags {
            get {
                return ResourceManager.GetString("Spray_Tags", resourceCulture);
            }
        }
        
        public static string Spray_VerticalCategories {
            get {
                return ResourceManager.GetString("Spray_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Spring_Water {
            get {
                object obj = ResourceManager.GetObject("Spring_Water", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Spring_Water_Description {
            get {
                return ResourceManager.GetString("Spring_Water_Description", resourceCulture);
            }
        }
        
        public static string Spring_Water_HorizontalCategories {
            get {
                return ResourceManager.GetString("Spring_Water_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Spring_Water_Tags {
            get {
                return ResourceManager.GetString("Spring_Water_Tags", resourceCulture);
            }
        }
        
        public static string Spring_Water_VerticalCategories {
            get {
                return ResourceManager.GetString("Spring_Water_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Squirrel {
            get {
                object obj = ResourceManager.GetObject("Squirrel", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Squirrel_Description {
            get {
                return ResourceManager.GetString("Squirrel_Description", resourceCulture);
            }
        }
        
        public static string Squirrel_HorizontalCategories {
            get {
                return ResourceManager.GetString("Squirrel_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Squirrel_Tags {
            get {
                return ResourceManager.GetString("Squirrel_Tags", resourceCulture);
            }
        }
        
        public static string Squirrel_VerticalCategories {
            get {
                return ResourceManager.GetString("Squirrel_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Stack {
            get {
                object obj = ResourceManager.GetObject("Stack", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Stack_Description {
            get {
                return ResourceManager.GetString("Stack_Description", resourceCulture);
            }
        }
        
        public static string Stack_HorizontalCategories {
            get {
                return ResourceManager.GetString("Stack_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Stack_Tags {
            get {
                return ResourceManager.GetString("Stack_Tags", resourceCulture);
            }
        }
        
        public static string Stack_VerticalCategories {
            get {
                return ResourceManager.GetString("Stack_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Stadium {
            get {
                object obj = ResourceManager.GetObject("Stadium", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Stadium_Description {
            get {
                return ResourceManager.GetString("Stadium_Description", resourceCulture);
            }
        }
        
        public static string Stadium_HorizontalCategories {
            get {
                return ResourceManager.GetString("Stadium_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Stadium_Tags {
            get {
                return ResourceManager.GetString("Stadium_Tags", resourceCulture);
            }
        }
        
        public static string Stadium_VerticalCategories {
            get {
                return ResourceManager.GetString("Stadium_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Stamp {
            get {
                object obj = ResourceManager.GetObject("Stamp", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Stamp_Description {
            get {
                return ResourceManager.GetString("Stamp_Description", resourceCulture);
            }
        }
        
        public static string Stamp_HorizontalCategories {
            get {
                return ResourceManager.GetString("Stamp_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Stamp_Tags {
            get {
                return ResourceManager.GetString("Stamp_Tags", resourceCulture);
            }
        }
        
        public static string Stamp_VerticalCategories {
            get {
                return ResourceManager.GetString("Stamp_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Star {
            get {
                object obj = ResourceManager.GetObject("Star", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Star_Description {
            get {
                return ResourceManager.GetString("Star_Description", resourceCulture);
            }
        }
        
        public static string Star_HorizontalCategories {
            get {
                return ResourceManager.GetString("Star_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Star_Tags {
            get {
                return ResourceManager.GetString("Star_Tags", resourceCulture);
            }
        }
        
        public static string Star_VerticalCategories {
            get {
                return ResourceManager.GetString("Star_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Star2 {
            get {
                object obj = ResourceManager.GetObject("Star2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Star2_Description {
            get {
                return ResourceManager.GetString("Star2_Description", resourceCulture);
            }
        }
        
        public static string Star2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Star2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Star2_Tags {
            get {
                return ResourceManager.GetString("Star2_Tags", resourceCulture);
            }
        }
        
        public static string Star2_VerticalCategories {
            get {
                return ResourceManager.GetString("Star2_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Star3 {
            get {
                object obj = ResourceManager.GetObject("Star3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Star3_Description {
            get {
                return ResourceManager.GetString("Star3_Description", resourceCulture);
            }
        }
        
        public static string Star3_HorizontalCategories {
            get {
                return ResourceManager.GetString("Star3_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Star3_Tags {
            get {
                return ResourceManager.GetString("Star3_Tags", resourceCulture);
            }
        }
        
        public static string Star3_VerticalCategories {
            get {
                return ResourceManager.GetString("Star3_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap State_Government {
            get {
                object obj = ResourceManager.GetObject("State_Government", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string State_Government_Description {
            get {
                return ResourceManager.GetString("State_Government_Description", resourceCulture);
            }
        }
        
        public static string State_Government_HorizontalCategories {
            get {
                return ResourceManager.GetString("State_Government_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string State_Government_Tags {
            get {
                return ResourceManager.GetString("State_Government_Tags", resourceCulture);
            }
        }
        
        public static string State_Government_VerticalCategories {
            get {
                return ResourceManager.GetString("State_Government_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Statue_of_Liberty {
            get {
                object obj = ResourceManager.GetObject("Statue_of_Liberty", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Statue_of_Liberty_Description {
            get {
                return ResourceManager.GetString("Statue_of_Liberty_Description", resourceCulture);
            }
        }
        
        public static string Statue_of_Liberty_HorizontalCategories {
            get {
                return ResourceManager.GetString("Statue_of_Liberty_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Statue_of_Liberty_Tags {
            get {
                return ResourceManager.GetString("Statue_of_Liberty_Tags", resourceCulture);
            }
        }
        
        public static string Statue_of_Liberty_VerticalCategories {
            get {
                return ResourceManager.GetString("Statue_of_Liberty_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Statue_of_Liberty2 {
            get {
                object obj = ResourceManager.GetObject("Statue_of_Liberty2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Statue_of_Liberty2_Description {
            get {
                return ResourceManager.GetString("Statue_of_Liberty2_Description", resourceCulture);
            }
        }
        
        public static string Statue_of_Liberty2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Statue_of_Liberty2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Statue_of_Liberty2_Tags {
            get {
                return ResourceManager.GetString("Statue_of_Liberty2_Tags", resourceCulture);
            }
        }
        
        public static string Statue_of_Liberty2_VerticalCategories {
            get {
                return ResourceManager.GetString("Statue_of_Liberty2_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Statue_of_Liberty3 {
            get {
                object obj = ResourceManager.GetObject("Statue_of_Liberty3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Statue_of_Liberty3_Description {
            get {
                return ResourceManager.GetString("Statue_of_Liberty3_Description", resourceCulture);
            }
        }
        
        public static string Statue_of_Liberty3_HorizontalCategories {
            get {
                return ResourceManager.GetString("Statue_of_Liberty3_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Statue_of_Liberty3_Tags {
            get {
                return ResourceManager.GetString("Statue_of_Liberty3_Tags", resourceCulture);
            }
        }
        
        public static string Statue_of_Liberty3_VerticalCategories {
            get {
                return ResourceManager.GetString("Statue_of_Liberty3_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Steam_Whistle {
            get {
                object obj = ResourceManager.GetObject("Steam_Whistle", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Steam_Whistle_Description {
            get {
                return ResourceManager.GetString("Steam_Whistle_Description", resourceCulture);
            }
        }
        
        public static string Steam_Whistle_HorizontalCategories {
            get {
                return ResourceManager.GetString("Steam_Whistle_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Steam_Whistle_Tags {
            get {
                return ResourceManager.GetString("Steam_Whistle_Tags", resourceCulture);
            }
        }
        
        public static string Steam_Whistle_VerticalCategories {
            get {
                return ResourceManager.GetString("Steam_Whistle_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Steamroller {
            get {
                object obj = ResourceManager.GetObject("Steamroller", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Steamroller_Description {
            get {
                return ResourceManager.GetString("Steamroller_Description", resourceCulture);
            }
        }
        
        public static string Steamroller_HorizontalCategories {
            get {
                return ResourceManager.GetString("Steamroller_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Steamroller_Tags {
            get {
                return ResourceManager.GetString("Steamroller_Tags", resourceCulture);
            }
        }
        
        public static string Steamroller_VerticalCategories {
            get {
                return ResourceManager.GetString("Steamroller_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Steering_wheel {
            get {
                object obj = ResourceManager.GetObject("Steering_wheel", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Steering_wheel_Description {
            get {
                return ResourceManager.GetString("Steering_wheel_Description", resourceCulture);
            }
        }
        
        public static string Steering_wheel_HorizontalCategories {
            get {
                return ResourceManager.GetString("Steering_wheel_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Steering_wheel_Tags {
            get {
                return ResourceManager.GetString("Steering_wheel_Tags", resourceCulture);
            }
        }
        
        public static string Steering_wheel_VerticalCategories {
            get {
                return ResourceManager.GetString("Steering_wheel_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Steps {
            get {
                object obj = ResourceManager.GetObject("Steps", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Steps_Description {
            get {
                return ResourceManager.GetString("Steps_Description", resourceCulture);
            }
        }
        
        public static string Steps_HorizontalCategories {
            get {
                return ResourceManager.GetString("Steps_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Steps_Tags {
            get {
                return ResourceManager.GetString("Steps_Tags", resourceCulture);
            }
        }
        
        public static string Steps_VerticalCategories {
            get {
                return ResourceManager.GetString("Steps_VerticalCategories", resourceCulture);
            }
        }
        
        
        public static System.Drawing.Bitmap Stethoscope {
            get {
                object ani = ResourceManager.GetObject("Stethoscope", resourceCulture);
                return ((System.Drawing.Bitmap)(ani));
            }
        }
        
        public static string Stethoscope_Description {
            get {
                return ResourceManager.GetString("Stethoscope_Description", resourceCulture);
            }
        }
        
        public static string Stethoscope_HorizontalCategories {
            get {
                return ResourceManager.GetString("Stethoscope_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Stethoscope_Tags {
            get {
                return ResourceManager.GetString("Stethoscope_Tags", resourceCulture);
            }
        }
        
        public static string Stethoscope_VerticalCategories {
            get {
                return ResourceManager.GetString("Stethoscope_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Stethoscope2 {
            get {
                object obj = ResourceManager.GetObject("Stethoscope2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Stethoscope2_Description {
            get {
                return ResourceManager.GetString("Stethoscope2_Description", resourceCulture);
            }
        }
        
        public static string Stethoscope2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Stethoscope2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Stethoscope2_Tags {
            get {
                return ResourceManager.GetString("Stethoscope2_Tags", resourceCulture);
            }
        }
        
        public static string Stethoscope2_VerticalCategories {
            get {
                return ResourceManager.GetString("Stethoscope2_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Steward {
            get {
                object obj = ResourceManager.GetObject("Steward", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Steward_Description {
            get {
                return ResourceManager.GetString("Steward_Description", resourceCulture);
            }
        }
        
        public static string Steward_HorizontalCategories {
            get {
                return ResourceManager.GetString("Steward_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Steward_Tags {
            get {
                return ResourceManager.GetString("Steward_Tags", resourceCulture);
            }
        }
        
        public static string Steward_VerticalCategories {
            get {
                return ResourceManager.GetString("Steward_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Stop {
            get {
                object obj = ResourceManager.GetObject("Stop", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Stop_Description {
            get {
                return ResourceManager.GetString("Stop_Description", resourceCulture);
            }
        }
        
        public static string Stop_HorizontalCategories {
            get {
                return ResourceManager.GetString("Stop_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Stop_Tags {
            get {
                return ResourceManager.GetString("Stop_Tags", resourceCulture);
            }
        }
        
        public static string Stop_VerticalCategories {
            get {
                return ResourceManager.GetString("Stop_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Stopwatch {
            get {
                object obj = ResourceManager.GetObject("Stopwatch", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Stopwatch_Description {
            get {
                return ResourceManager.GetString("Stopwatch_Description", resourceCulture);
            }
        }
        
        public static string Stopwatch_HorizontalCategories {
            get {
                return ResourceManager.GetString("Stopwatch_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Stopwatch_Tags {
            get {
                return ResourceManager.GetString("Stopwatch_Tags", resourceCulture);
            }
        }
        
        public static string Stopwatch_VerticalCategories {
            get {
                return ResourceManager.GetString("Stopwatch_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Stopwatch2 {
            get {
                object obj = ResourceManager.GetObject("Stopwatch2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Stopwatch2_Description {
            get {
                return ResourceManager.GetString("Stopwatch2_Description", resourceCulture);
            }
        }
        
        public static string Stopwatch2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Stopwatch2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Stopwatch2_Tags {
            get {
                return ResourceManager.GetString("Stopwatch2_Tags", resourceCulture);
            }
        }
        
        public static string Stopwatch2_VerticalCategories {
            get {
                return ResourceManager.GetString("Stopwatch2_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Stopwatch3 {
            get {
                object obj = ResourceManager.GetObject("Stopwatch3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Stopwatch3_Description {
            get {
                return ResourceManager.GetString("Stopwatch3_Description", resourceCulture);
            }
        }
        
        public static string Stopwatch3_HorizontalCategories {
            get {
                return ResourceManager.GetString("Stopwatch3_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Stopwatch3_Tags {
            get {
                return ResourceManager.GetString("Stopwatch3_Tags", resourceCulture);
            }
        }
        
        public static string Stopwatch3_VerticalCategories {
            get {
                return ResourceManager.GetString("Stopwatch3_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Stopwatch4 {
            get {
                object obj = ResourceManager.GetObject("Stopwatch4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Stopwatch4_Description {
            get {
                return ResourceManager.GetString("Stopwatch4_Description", resourceCulture);
            }
        }
        
        public static string Stopwatch4_HorizontalCategories {
            get {
                return ResourceManager.GetString("Stopwatch4_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Stopwatch4_Tags {
            get {
                return ResourceManager.GetString("Stopwatch4_Tags", resourceCulture);
            }
        }
        
        public static string Stopwatch4_VerticalCategories {
            get {
                return ResourceManager.GetString("Stopwatch4_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Stopwatch5 {
            get {
                object obj = ResourceManager.GetObject("Stopwatch5", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Stopwatch5_Description {
            get {
                return ResourceManager.GetString("Stopwatch5_Description", resourceCulture);
            }
        }
        
        public static string Stopwatch5_HorizontalCategories {
            get {
                return ResourceManager.GetString("Stopwatch5_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Stopwatch5_Tags {
            get {
                return ResourceManager.GetString("Stopwatch5_Tags", resourceCulture);
            }
        }
        
        public static string Stopwatch5_VerticalCategories {
            get {
                return ResourceManager.GetString("Stopwatch5_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Storage {
            get {
                object obj = ResourceManager.GetObject("Storage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Storage_Description {
            get {
                return ResourceManager.GetString("Storage_Description", resourceCulture);
            }
        }
        
        public static string Storage_HorizontalCategories {
            get {
                return ResourceManager.GetString("Storage_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Storage_Tags {
            get {
                return ResourceManager.GetString("Storage_Tags", resourceCulture);
            }
        }
        
        public static string Storage_VerticalCategories {
            get {
                return ResourceManager.GetString("Storage_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Store {
            get {
                object obj = ResourceManager.GetObject("Store", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Store_Description {
            get {
                return ResourceManager.GetString("Store_Description", resourceCulture);
            }
        }
        
        public static string Store_HorizontalCategories {
            get {
                return ResourceManager.GetString("Store_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Store_Tags {
            get {
                return ResourceManager.GetString("Store_Tags", resourceCulture);
            }
        }
        
        public static string Store_VerticalCategories {
            get {
                return ResourceManager.GetString("Store_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Stove {
            get {
                object obj = ResourceManager.GetObject("Stove", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Stove_Description {
            get {
                return ResourceManager.GetString("Stove_Description", resourceCulture);
            }
        }
        
        public static string Stove_HorizontalCategories {
            get {
                return ResourceManager.GetString("Stove_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Stove_Tags {
            get {
                return ResourceManager.GetString("Stove_Tags", resourceCulture);
            }
        }
        
        public static string Stove_VerticalCategories {
            get {
                return ResourceManager.GetString("Stove_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Strategy {
            get {
                object obj = ResourceManager.GetObject("Strategy", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Strategy_Description {
            get {
                return ResourceManager.GetString("Strategy_Description", resourceCulture);
            }
        }
        
        public static string Strategy_HorizontalCategories {
            get {
                return ResourceManager.GetString("Strategy_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Strategy_Tags {
            get {
                return ResourceManager.GetString("Strategy_Tags", resourceCulture);
            }
        }
        
        public static string Strategy_VerticalCategories {
            get {
                return ResourceManager.GetString("Strategy_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Strategy2 {
            get {
                object obj = ResourceManager.GetObject("Strategy2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Strategy2_Description {
            get {
                return ResourceManager.GetString("Strategy2_Description", resourceCulture);
            }
        }
        
        public static string Strategy2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Strategy2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Strategy2_Tags {
            get {
                return ResourceManager.GetString("Strategy2_Tags", resourceCulture);
            }
        }
        
        public static string Strategy2_VerticalCategories {
            get {
                return ResourceManager.GetString("Strategy2_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Strength {
            get {
                object obj = ResourceManager.GetObject("Strength", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Strength_Description {
            get {
                return ResourceManager.GetString("Strength_Description", resourceCulture);
            }
        }
        
        public static string Strength_HorizontalCategories {
            get {
                return ResourceManager.GetString("Strength_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Strength_Tags {
            get {
                return ResourceManager.GetString("Strength_Tags", resourceCulture);
            }
        }
        
        public static string Strength_VerticalCategories {
            get {
                return ResourceManager.GetString("Strength_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Strength2 {
            get {
                object obj = ResourceManager.GetObject("Strength2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Strength2_Description {
            get {
                return ResourceManager.GetString("Strength2_Description", resourceCulture);
            }
        }
        
        public static string Strength2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Strength2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Strength2_Tags {
            get {
                return ResourceManager.GetString("Strength2_Tags", resourceCulture);
            }
        }
        
        public static string Strength2_VerticalCategories {
            get {
                return ResourceManager.GetString("Strength2_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Strength3 {
            get {
                object obj = ResourceManager.GetObject("Strength3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Strength3_Description {
            get {
                return ResourceManager.GetString("Strength3_Description", resourceCulture);
            }
        }
        
        public static string Strength3_HorizontalCategories {
            get {
                return ResourceManager.GetString("Strength3_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Strength3_Tags {
            get {
                return ResourceManager.GetString("Strength3_Tags", resourceCulture);
            }
        }
        
        public static string Strength3_VerticalCategories {
            get {
                return ResourceManager.GetString("Strength3_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Sub {
            get {
                object obj = ResourceManager.GetObject("Sub", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Sub_Description {
            get {
                return ResourceManager.GetString("Sub_Description", resourceCulture);
            }
        }
        
        public static string Sub_HorizontalCategories {
            get {
                return ResourceManager.GetString("Sub_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Sub_Tags {
            get {
                return ResourceManager.GetString("Sub_Tags", resourceCulture);
            }
        }
        
        public static string Sub_VerticalCategories {
            get {
                return ResourceManager.GetString("Sub_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Sub2 {
            get {
                object obj = ResourceManager.GetObject("Sub2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Sub2_Description {
            get {
                return ResourceManager.GetString("Sub2_Description", resourceCulture);
            }
        }
        
        public static string Sub2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Sub2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Sub2_Tags {
            get {
                return ResourceManager.GetString("Sub2_Tags", resourceCulture);
            }
        }
        
        public static string Sub2_VerticalCategories {
            get {
                return ResourceManager.GetString("Sub2_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Sub3 {
            get {
                object obj = ResourceManager.GetObject("Sub3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Sub3_Description {
            get {
                return ResourceManager.GetString("Sub3_Description", resourceCulture);
            }
        }
        
        public static string Sub3_HorizontalCategories {
            get {
                return ResourceManager.GetString("Sub3_HorizontalCategories", resourceCulture);
            }
        }
        
        
        public static string Sub3_Tags {
            get {
                return ResourceManager.GetString("Sub3_Tags", resourceCulture);
            }
        }
    }
}
#pragma warning restore 1591
