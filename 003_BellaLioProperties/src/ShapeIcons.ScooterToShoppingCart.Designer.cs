namespace BellaLio.Properties {
    public partial class ShapeIcons {
        
        public static global::System.Drawing.Bitmap Scooter {
            get {
                object obj = ResourceManager.GetObject("Scooter", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Scooter_Description {
            get {
                return ResourceManager.GetString("Scooter_Description", resourceCulture);
            }
        }
        
        public static string Scooter_HorizontalCategories {
            get {
                return ResourceManager.GetString("Scooter_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Scooter_Tags {
            get {
                return ResourceManager.GetString("Scooter_Tags", resourceCulture);
            }
        }
        
        public static string Scooter_VerticalCategories {
            get {
                return ResourceManager.GetString("Scooter_VerticalCategories", resourceCulture);
            }
        }
        
        public static global::System.Drawing.Bitmap Scorpion {
            get {
                object obj = ResourceManager.GetObject("Scorpion", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Scorpion_Description {
            get {
                return ResourceManager.GetString("Scorpion_Description", resourceCulture);
            }
        }
        
        public static string Scorpion_HorizontalCategories {
            get {
                return ResourceManager.GetString("Scorpion_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Scorpion_Tags {
            get {
                return ResourceManager.GetString("Scorpion_Tags", resourceCulture);
            }
        }
        
        public static string Scorpion_VerticalCategories {
            get {
                return ResourceManager.GetString("Scorpion_VerticalCategories", resourceCulture);
            }
        }
        
        public static global::System.Drawing.Bitmap Screen {
            get {
                object obj = ResourceManager.GetObject("Screen", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Screen_Description {
            get {
                return ResourceManager.GetString("Screen_Description", resourceCulture);
            }
        }
        
        public static string Screen_HorizontalCategories {
            get {
                return ResourceManager.GetString("Screen_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Screen_Tags {
            get {
                return ResourceManager.GetString("Screen_Tags", resourceCulture);
            }
        }
        
        public static string Screen_VerticalCategories {
            get {
                return ResourceManager.GetString("Screen_VerticalCategories", resourceCulture);
            }
        }
        
        public static global::System.Drawing.Bitmap Screen2 {
            get {
                object obj = ResourceManager.GetObject("Screen2", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Screen2_Description {
            get {
                return ResourceManager.GetString("Screen2_Description", resourceCulture);
            }
        }
        
        public static string Screen2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Screen2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Screen2_Tags {
            get {
                return ResourceManager.GetString("Screen2_Tags", resourceCulture);
            }
        }
        
        public static string Screen2_VerticalCategories {
            get {
                return ResourceManager.GetString("Screen2_VerticalCategories", resourceCulture);
            }
        }
        
        public static global::System.Drawing.Bitmap Scrollbar {
            get {
                object obj = ResourceManager.GetObject("Scrollbar", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Scrollbar_Description {
            get {
                return ResourceManager.GetString("Scrollbar_Description", resourceCulture);
            }
        }
        
        public static string Scrollbar_HorizontalCategories {
            get {
                return ResourceManager.GetString("Scrollbar_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Scrollbar_Tags {
            get {
                return ResourceManager.GetString("Scrollbar_Tags", resourceCulture);
            }
        }
        
        public static string Scrollbar_VerticalCategories {
            get {
                return ResourceManager.GetString("Scrollbar_VerticalCategories", resourceCulture);
            }
        }
        
        public static global::System.Drawing.Bitmap Scrollbar2 {
            get {
                object obj = ResourceManager.GetObject("Scrollbar2", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Scrollbar2_Description {
            get {
                return ResourceManager.GetString("Scrollbar2_Description", resourceCulture);
            }
        }
        
        public static string Scrollbar2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Scrollbar2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Scrollbar2_Tags {
            get {
                return ResourceManager.GetString("Scrollbar2_Tags", resourceCulture);
            }
        }
        
        public static string Scrollbar2_VerticalCategories {
            get {
                return ResourceManager.GetString("Scrollbar2_VerticalCategories", resourceCulture);
            }
        }
        
        public static global::System.Drawing.Bitmap Scrollbar3 {
            get {
                object obj = ResourceManager.GetObject("Scrollbar3", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Scrollbar3_Description {
            get {
                return ResourceManager.GetString("Scrollbar3_Description", resourceCulture);
            }
        }
        
        public static string Scrollbar3_HorizontalCategories {
            get {
                return ResourceManager.GetString("Scrollbar3_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Scrollbar3_Tags {
            get {
                return ResourceManager.GetString("Scrollbar3_Tags", resourceCulture);
            }
        }
        
        public static string Scrollbar3_VerticalCategories {
            get {
                return ResourceManager.GetString("Scrollbar3_VerticalCategories", resourceCulture);
            }
        }
        
        public static global::System.Drawing.Bitmap Search {
            get {
                object obj = ResourceManager.GetObject("Search", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Search_Description {
            get {
                return ResourceManager.GetString("Search_Description", resourceCulture);
            }
        }
        
        public static string Search_HorizontalCategories {
            get {
                return ResourceManager.GetString("Search_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Search_Tags {
            get {
                return ResourceManager.GetString("Search_Tags", resourceCulture);
            }
        }
        
        public static string Search_VerticalCategories {
            get {
                return ResourceManager.GetString("Search_VerticalCategories", resourceCulture);
            }
        }
        
        public static global::System.Drawing.Bitmap Searchbar {
            get {
                object obj = ResourceManager.GetObject("Searchbar", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Searchbar_Description {
            get {
                return ResourceManager.GetString("Searchbar_Description", resourceCulture);
            }
        }
        
        public static string Searchbar_HorizontalCategories {
            get {
                return ResourceManager.GetString("Searchbar_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Searchbar_Tags {
            get {
                return ResourceManager.GetString("Searchbar_Tags", resourceCulture);
            }
        }
        
        public static string Searchbar_VerticalCategories {
            get {
                return ResourceManager.GetString("Searchbar_VerticalCategories", resourceCulture);
            }
        }
        
        public static global::System.Drawing.Bitmap Seashell {
            get {
                object obj = ResourceManager.GetObject("Seashell", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Seashell_Description {
            get {
                return ResourceManager.GetString("Seashell_Description", resourceCulture);
            }
        }
        
        public static string Seashell_HorizontalCategories {
            get {
                return ResourceManager.GetString("Seashell_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Seashell_Tags {
            get {
                return ResourceManager.GetString("Seashell_Tags", resourceCulture);
            }
        }
        
        public static string Seashell_VerticalCategories {
            get {
                return ResourceManager.GetString("Seashell_VerticalCategories", resourceCulture);
            }
        }
        
        public static global::System.Drawing.Bitmap Security {
            get {
                object obj = ResourceManager.GetObject("Security", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Security_Description {
            get {
                return ResourceManager.GetString("Security_Description", resourceCulture);
            }
        }
        
        public static string Security_HorizontalCategories {
            get {
                return ResourceManager.GetString("Security_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Security_Tags {
            get {
                return ResourceManager.GetString("Security_Tags", resourceCulture);
            }
        }
        
        public static string Security_VerticalCategories {
            get {
                return ResourceManager.GetString("Security_VerticalCategories", resourceCulture);
            }
        }
        
        public static global::System.Drawing.Bitmap Selection {
            get {
                object obj = ResourceManager.GetObject("Selection", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Selection_Description {
            get {
                return ResourceManager.GetString("Selection_Description", resourceCulture);
            }
        }
        
        public static string Selection_HorizontalCategories {
            get {
                return ResourceManager.GetString("Selection_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Selection_Tags {
            get {
                return ResourceManager.GetString("Selection_Tags", resourceCulture);
            }
        }
        
        public static string Selection_VerticalCategories {
            get {
                return ResourceManager.GetString("Selection_VerticalCategories", resourceCulture);
            }
        }
        
        public static global::System.Drawing.Bitmap Self_timer {
            get {
                object obj = ResourceManager.GetObject("Self_timer", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Self_timer_Description {
            get {
                return ResourceManager.GetString("Self_timer_Description", resourceCulture);
            }
        }
        
        public static string Self_timer_HorizontalCategories {
            get {
                return ResourceManager.GetString("Self_timer_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Self_timer_Tags {
            get {
                return ResourceManager.GetString("Self_timer_Tags", resourceCulture);
            }
        }
        
        public static string Self_timer_VerticalCategories {
            get {
                return ResourceManager.GetString("Self_timer_VerticalCategories", resourceCulture);
            }
        }
        
        public static global::System.Drawing.Bitmap Server {
            get {
                object obj = ResourceManager.GetObject("Server", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Server_Description {
            get {
                return ResourceManager.GetString("Server_Description", resourceCulture);
            }
        }
        
        public static string Server_HorizontalCategories {
            get {
                return ResourceManager.GetString("Server_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Server_Tags {
            get {
                return ResourceManager.GetString("Server_Tags", resourceCulture);
            }
        }
        
        public static string Server_VerticalCategories {
            get {
                return ResourceManager.GetString("Server_VerticalCategories", resourceCulture);
            }
        }
        
        public static global::System.Drawing.Bitmap Settings {
            get {
                object obj = ResourceManager.GetObject("Settings", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Settings_Description {
            get {
                return ResourceManager.GetString("Settings_Description", resourceCulture);
            }
        }
        
        public static string Settings_HorizontalCategories {
            get {
                return ResourceManager.GetString("Settings_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Settings_Tags {
            get {
                return ResourceManager.GetString("Settings_Tags", resourceCulture);
            }
        }
        
        public static string Settings_VerticalCategories {
            get {
                return ResourceManager.GetString("Settings_VerticalCategories", resourceCulture);
            }
        }
        
        public static global::System.Drawing.Bitmap Settings2 {
            get {
                object obj = ResourceManager.GetObject("Settings2", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Settings2_Description {
            get {
                return ResourceManager.GetString("Settings2_Description", resourceCulture);
            }
        }
        
        public static string Settings2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Settings2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Settings2_Tags {
            get {
                return ResourceManager.GetString("Settings2_Tags", resourceCulture);
            }
        }
        
        public static string Settings2_VerticalCategories {
            get {
                return ResourceManager.GetString("Settings2_VerticalCategories", resourceCulture);
            }
        }
        
        public static global::System.Drawing.Bitmap Sewing_Machine {
            get {
                object obj = ResourceManager.GetObject("Sewing_Machine", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Sewing_Machine_Description {
            get {
                return ResourceManager.GetString("Sewing_Machine_Description", resourceCulture);
            }
        }
        
        public static string Sewing_Machine_HorizontalCategories {
            get {
                return ResourceManager.GetString("Sewing_Machine_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Sewing_Machine_Tags {
            get {
                return ResourceManager.GetString("Sewing_Machine_Tags", resourceCulture);
            }
        }
        
        public static string Sewing_Machine_VerticalCategories {
            get {
                return ResourceManager.GetString("Sewing_Machine_VerticalCategories", resourceCulture);
            }
        }
        
        public static global::System.Drawing.Bitmap Share {
            get {
                object obj = ResourceManager.GetObject("Share", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Share_Description {
            get {
                return ResourceManager.GetString("Share_Description", resourceCulture);
            }
        }
        
        public static string Share_HorizontalCategories {
            get {
                return ResourceManager.GetString("Share_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Share_Tags {
            get {
                return ResourceManager.GetString("Share_Tags", resourceCulture);
            }
        }
        
        public static string Share_VerticalCategories {
            get {
                return ResourceManager.GetString("Share_VerticalCategories", resourceCulture);
            }
        }
        
        public static global::System.Drawing.Bitmap Share2 {
            get {
                object obj = ResourceManager.GetObject("Share2", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Share2_Description {
            get {
                return ResourceManager.GetString("Share2_Description", resourceCulture);
            }
        }
        
        public static string Share2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Share2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Share2_Tags {
            get {
                return ResourceManager.GetString("Share2_Tags", resourceCulture);
            }
        }
        
        public static string Share2_VerticalCategories {
            get {
                return ResourceManager.GetString("Share2_VerticalCategories", resourceCulture);
            }
        }
        
        public static global::System.Drawing.Bitmap Share3 {
            get {
                object obj = ResourceManager.GetObject("Share3", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Share3_Description {
            get {
                return ResourceManager.GetString("Share3_Description", resourceCulture);
            }
        }
        
        public static string Share3_HorizontalCategories {
            get {
                return ResourceManager.GetString("Share3_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Share3_Tags {
            get {
                return ResourceManager.GetString("Share3_Tags", resourceCulture);
            }
        }
        
        public static string Share3_VerticalCategories {
            get {
                return ResourceManager.GetString("Share3_VerticalCategories", resourceCulture);
            }
        }
        
        public static global::System.Drawing.Bitmap Share4 {
            get {
                object obj = ResourceManager.GetObject("Share4", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Share4_Description {
            get {
                return ResourceManager.GetString("Share4_Description", resourceCulture);
            }
        }
        
        public static string Share4_HorizontalCategories {
            get {
                return ResourceManager.GetString("Share4_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Share4_Tags {
            get {
                return ResourceManager.GetString("Share4_Tags", resourceCulture);
            }
        }
        
        public static string Share4_VerticalCategories {
            get {
                return ResourceManager.GetString("Share4_VerticalCategories", resourceCulture);
            }
        }
        
        public static global::System.Drawing.Bitmap Share5 {
            get {
                object obj = ResourceManager.GetObject("Share5", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Share5_Description {
            get {
                return ResourceManager.GetString("Share5_Description", resourceCulture);
            }
        }
        
        public static string Share5_HorizontalCategories {
            get {
                return ResourceManager.GetString("Share5_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Share5_Tags {
            get {
                return ResourceManager.GetString("Share5_Tags", resourceCulture);
            }
        }
        
        public static string Share5_VerticalCategories {
            get {
                return ResourceManager.GetString("Share5_VerticalCategories", resourceCulture);
            }
        }
        
        public static global::System.Drawing.Bitmap Share6 {
            get {
                object obj = ResourceManager.GetObject("Share6", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Share6_Description {
            get {
                return ResourceManager.GetString("Share6_Description", resourceCulture);
            }
        }
        
        public static string Share6_HorizontalCategories {
            get {
                return ResourceManager.GetString("Share6_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Share6_Tags {
            get {
                return ResourceManager.GetString("Share6_Tags", resourceCulture);
            }
        }
        
        public static string Share6_VerticalCategories {
            get {
                return ResourceManager.GetString("Share6_VerticalCategories", resourceCulture);
            }
        }
        
        public static global::System.Drawing.Bitmap Shark {
            get {
                object obj = ResourceManager.GetObject("Shark", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Shark_Description {
            get {
                return ResourceManager.GetString("Shark_Description", resourceCulture);
            }
        }
        
        public static string Shark_HorizontalCategories {
            get {
                return ResourceManager.GetString("Shark_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Shark_Tags {
            get {
                return ResourceManager.GetString("Shark_Tags", resourceCulture);
            }
        }
        
        public static string Shark_VerticalCategories {
            get {
                return ResourceManager.GetString("Shark_VerticalCategories", resourceCulture);
            }
        }
        
        public static global::System.Drawing.Bitmap Shave {
            get {
                object obj = ResourceManager.GetObject("Shave", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Shave_Description {
            get {
                return ResourceManager.GetString("Shave_Description", resourceCulture);
            }
        }
        
        public static string Shave_HorizontalCategories {
            get {
                return ResourceManager.GetString("Shave_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Shave_Tags {
            get {
                return ResourceManager.GetString("Shave_Tags", resourceCulture);
            }
        }
        
        public static string Shave_VerticalCategories {
            get {
                return ResourceManager.GetString("Shave_VerticalCategories", resourceCulture);
            }
        }
        
        public static global::System.Drawing.Bitmap Shield {
            get {
                object obj = ResourceManager.GetObject("Shield", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Shield_Description {
            get {
                return ResourceManager.GetString("Shield_Description", resourceCulture);
            }
        }
        
        public static string Shield_HorizontalCategories {
            get {
                return ResourceManager.GetString("Shield_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Shield_Tags {
            get {
                return ResourceManager.GetString("Shield_Tags", resourceCulture);
            }
        }
        
        public static string Shield_VerticalCategories {
            get {
                return ResourceManager.GetString("Shield_VerticalCategories", resourceCulture);
            }
        }
        
        public static global::System.Drawing.Bitmap Ship {
            get {
                object obj = ResourceManager.GetObject("Ship", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static global::System.Drawing.Bitmap Ship_Cargo {
            get {
                object obj = ResourceManager.GetObject("Ship_Cargo", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Ship_Cargo_Description {
            get {
                return ResourceManager.GetString("Ship_Cargo_Description", resourceCulture);
            }
        }
        
        public static string Ship_Cargo_HorizontalCategories {
            get {
                return ResourceManager.GetString("Ship_Cargo_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Ship_Cargo_Tags {
            get {
                return ResourceManager.GetString("Ship_Cargo_Tags", resourceCulture);
            }
        }
        
        public static string Ship_Cargo_VerticalCategories {
            get {
                return ResourceManager.GetString("Ship_Cargo_VerticalCategories", resourceCulture);
            }
        }
        
        public static string Ship_Description {
            get {
                return ResourceManager.GetString("Ship_Description", resourceCulture);
            }
        }
        
        public static string Ship_HorizontalCategories {
            get {
                return ResourceManager.GetString("Ship_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Ship_Tags {
            get {
                return ResourceManager.GetString("Ship_Tags", resourceCulture);
            }
        }
        
        public static string Ship_VerticalCategories {
            get {
                return ResourceManager.GetString("Ship_VerticalCategories", resourceCulture);
            }
        }
        
        public static global::System.Drawing.Bitmap Ship_wheel {
            get {
                object obj = ResourceManager.GetObject("Ship_wheel", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Ship_wheel_Description {
            get {
                return ResourceManager.GetString("Ship_wheel_Description", resourceCulture);
            }
        }
        
        public static string Ship_wheel_HorizontalCategories {
            get {
                return ResourceManager.GetString("Ship_wheel_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Ship_wheel_Tags {
            get {
                return ResourceManager.GetString("Ship_wheel_Tags", resourceCulture);
            }
        }
        
        public static string Ship_wheel_VerticalCategories {
            get {
                return ResourceManager.GetString("Ship_wheel_VerticalCategories", resourceCulture);
            }
        }
        
        public static global::System.Drawing.Bitmap Ship2 {
            get {
                object obj = ResourceManager.GetObject("Ship2", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Ship2_Description {
            get {
                return ResourceManager.GetString("Ship2_Description", resourceCulture);
            }
        }
        
        public static string Ship2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Ship2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Ship2_Tags {
            get {
                return ResourceManager.GetString("Ship2_Tags", resourceCulture);
            }
        }
        
        public static string Ship2_VerticalCategories {
            get {
                return ResourceManager.GetString("Ship2_VerticalCategories", resourceCulture);
            }
        }
        
        public static global::System.Drawing.Bitmap Ship3 {
            get {
                object obj = ResourceManager.GetObject("Ship3", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Ship3_Description {
            get {
                return ResourceManager.GetString("Ship3_Description", resourceCulture);
            }
        }
        
        public static string Ship3_HorizontalCategories {
            get {
                return ResourceManager.GetString("Ship3_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Ship3_Tags {
            get {
                return ResourceManager.GetString("Ship3_Tags", resourceCulture);
            }
        }
        
        public static string Ship3_VerticalCategories {
            get {
                return ResourceManager.GetString("Ship3_VerticalCategories", resourceCulture);
            }
        }
        
        public static global::System.Drawing.Bitmap Ship4 {
            get {
                object obj = ResourceManager.GetObject("Ship4", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Ship4_Description {
            get {
                return ResourceManager.GetString("Ship4_Description", resourceCulture);
            }
        }
        
        public static string Ship4_HorizontalCategories {
            get {
                return ResourceManager.GetString("Ship4_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Ship4_Tags {
            get {
                return ResourceManager.GetString("Ship4_Tags", resourceCulture);
            }
        }
        
        public static string Ship4_VerticalCategories {
            get {
                return ResourceManager.GetString("Ship4_VerticalCategories", resourceCulture);
            }
        }
        
        public static global::System.Drawing.Bitmap Ship5 {
            get {
                object obj = ResourceManager.GetObject("Ship5", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Ship5_Description {
            get {
                return ResourceManager.GetString("Ship5_Description", resourceCulture);
            }
        }
        
        public static string Ship5_HorizontalCategories {
            get {
                return ResourceManager.GetString("Ship5_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Ship5_Tags {
            get {
                return ResourceManager.GetString("Ship5_Tags", resourceCulture);
            }
        }
        
        public static string Ship5_VerticalCategories {
            get {
                return ResourceManager.GetString("Ship5_VerticalCategories", resourceCulture);
            }
        }
        
        public static global::System.Drawing.Bitmap Ship6 {
            get {
                object obj = ResourceManager.GetObject("Ship6", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Ship6_Description {
            get {
                return ResourceManager.GetString("Ship6_Description", resourceCulture);
            }
        }
        
        public static string Ship6_HorizontalCategories {
            get {
                return ResourceManager.GetString("Ship6_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Ship6_Tags {
            get {
                return ResourceManager.GetString("Ship6_Tags", resourceCulture);
            }
        }
        
        public static string Ship6_VerticalCategories {
            get {
                return ResourceManager.GetString("Ship6_VerticalCategories", resourceCulture);
            }
        }
        
        public static global::System.Drawing.Bitmap Shirt {
            get {
                object obj = ResourceManager.GetObject("Shirt", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Shirt_Description {
            get {
                return ResourceManager.GetString("Shirt_Description", resourceCulture);
            }
        }
        
        public static string Shirt_HorizontalCategories {
            get {
                return ResourceManager.GetString("Shirt_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Shirt_Tags {
            get {
                return ResourceManager.GetString("Shirt_Tags", resourceCulture);
            }
        }
        
        public static string Shirt_VerticalCategories {
            get {
                return ResourceManager.GetString("Shirt_VerticalCategories", resourceCulture);
            }
        }
        
        public static global::System.Drawing.Bitmap Shooting_Star {
            get {
                object obj = ResourceManager.GetObject("Shooting_Star", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Shooting_Star_Description {
            get {
                return ResourceManager.GetString("Shooting_Star_Description", resourceCulture);
            }
        }
        
        public static string Shooting_Star_HorizontalCategories {
            get {
                return ResourceManager.GetString("Shooting_Star_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Shooting_Star_Tags {
            get {
                return ResourceManager.GetString("Shooting_Star_Tags", resourceCulture);
            }
        }
        
        public static string Shooting_Star_VerticalCategories {
            get {
                return ResourceManager.GetString("Shooting_Star_VerticalCategories", resourceCulture);
            }
        }
        
        public static global::System.Drawing.Bitmap Shop2 {
            get {
                object obj = ResourceManager.GetObject("Shop2", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Shop2_Description {
            get {
                return ResourceManager.GetString("Shop2_Description", resourceCulture);
            }
        }
        
        public static string Shop2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Shop2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Shop2_Tags {
            get {
                return ResourceManager.GetString("Shop2_Tags", resourceCulture);
            }
        }
        
        public static string Shop2_VerticalCategories {
            get {
                return ResourceManager.GetString("Shop2_VerticalCategories", resourceCulture);
            }
        }
        
        public static global::System.Drawing.Bitmap Shopping_bag {
            get {
                object obj = ResourceManager.GetObject("Shopping_bag", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Shopping_bag_Description {
            get {
                return ResourceManager.GetString("Shopping_bag_Description", resourceCulture);
            }
        }
        
        public static string Shopping_bag_HorizontalCategories {
            get {
                return ResourceManager.GetString("Shopping_bag_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Shopping_bag_Tags {
            get {
                return ResourceManager.GetString("Shopping_bag_Tags", resourceCulture);
            }
        }
        
        public static string Shopping_bag_VerticalCategories {
            get {
                return ResourceManager.GetString("Shopping_bag_VerticalCategories", resourceCulture);
            }
        }
        
        public static global::System.Drawing.Bitmap Shopping_bag2 {
            get {
                object obj = ResourceManager.GetObject("Shopping_bag2", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Shopping_bag2_Description {
            get {
                return ResourceManager.GetString("Shopping_bag2_Description", resourceCulture);
            }
        }
        
        public static string Shopping_bag2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Shopping_bag2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Shopping_bag2_Tags {
            get {
                return ResourceManager.GetString("Shopping_bag2_Tags", resourceCulture);
            }
        }
        
        public static string Shopping_bag2_VerticalCategories {
            get {
                return ResourceManager.GetString("Shopping_bag2_VerticalCategories", resourceCulture);
            }
        }
        
        public static global::System.Drawing.Bitmap Shopping_Basket {
            get {
                object obj = ResourceManager.GetObject("Shopping_Basket", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Shopping_Basket_Description {
            get {
                return ResourceManager.GetString("Shopping_Basket_Description", resourceCulture);
            }
        }
        
        public static string Shopping_Basket_HorizontalCategories {
            get {
                return ResourceManager.GetString("Shopping_Basket_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Shopping_Basket_Tags {
            get {
                return ResourceManager.GetString("Shopping_Basket_Tags", resourceCulture);
            }
        }
        
        public static string Shopping_Basket_VerticalCategories {
            get {
                return ResourceManager.GetString("Shopping_Basket_VerticalCategories", resourceCulture);
            }
        }
        
        public static global::System.Drawing.Bitmap Shopping_Basket2 {
            get {
                object obj = ResourceManager.GetObject("Shopping_Basket2", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Shopping_Basket2_Description {
            get {
                return ResourceManager.GetString("Shopping_Basket2_Description", resourceCulture);
            }
        }
        
        public static string Shopping_Basket2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Shopping_Basket2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Shopping_Basket2_Tags {
            get {
                return ResourceManager.GetString("Shopping_Basket2_Tags", resourceCulture);
            }
        }
        
        public static string Shopping_Basket2_VerticalCategories {
            get {
                return ResourceManager.GetString("Shopping_Basket2_VerticalCategories", resourceCulture);
            }
        }
        
        public static global::System.Drawing.Bitmap Shopping_Cart {
            get {
                object obj = ResourceManager.GetObject("Shopping_Cart", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Shopping_Cart_Description {
            get {
                return ResourceManager.GetString("Shopping_Cart_Description", resourceCulture);
            }
        }
    }
}
