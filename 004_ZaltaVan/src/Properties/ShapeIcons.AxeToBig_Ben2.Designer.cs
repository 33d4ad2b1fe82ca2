namespace ZaltaVan.Properties {
    public partial class ShapeIcons {
        
        public static string POWER_USER_ID_ICONS_Axe_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Axe_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Baby {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Baby", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Baby_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Baby_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Baby_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Baby_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Baby_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Baby_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Baby_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Baby_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Backward {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Backward", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Backward_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Backward_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Backward_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Backward_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Backward_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Backward_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Backward_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Backward_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Ball_And_Chain {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Ball_And_Chain", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Ball_And_Chain_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Ball_And_Chain_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Ball_And_Chain_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Ball_And_Chain_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Ball_And_Chain_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Ball_And_Chain_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Ball_And_Chain_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Ball_And_Chain_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Ballot {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Ballot", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Ballot_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Ballot_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Ballot_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Ballot_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Ballot_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Ballot_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Ballot_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Ballot_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Bar_chart {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Bar_chart", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Bar_chart_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bar_chart_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Bar_chart_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bar_chart_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Bar_chart_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bar_chart_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Bar_chart_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bar_chart_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Bar_code {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Bar_code", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Bar_code_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bar_code_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Bar_code_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bar_code_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Bar_code_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bar_code_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Bar_code_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bar_code_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Bar_Graph {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Bar_Graph", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Bar_Graph_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bar_Graph_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Bar_Graph_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bar_Graph_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Bar_Graph_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bar_Graph_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Bar_Graph_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bar_Graph_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Barking_Dog {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Barking_Dog", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Barking_Dog_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Barking_Dog_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Barking_Dog_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Barking_Dog_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Barking_Dog_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Barking_Dog_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Barking_Dog_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Barking_Dog_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Barometer {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Barometer", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Barometer_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Barometer_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Barometer_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Barometer_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Barometer_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Barometer_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Barometer_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Barometer_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Barrel {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Barrel", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Barrel_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Barrel_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Barrel_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Barrel_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Barrel_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Barrel_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Barrel_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Barrel_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Basket {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Basket", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Basket_ball {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Basket_ball", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Basket_ball_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Basket_ball_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Basket_ball_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Basket_ball_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Basket_ball_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Basket_ball_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Basket_ball_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Basket_ball_VerticalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Basket_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Basket_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Basket_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Basket_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Basket_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Basket_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Basket_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Basket_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Bat {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Bat", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Bat_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bat_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Bat_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bat_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Bat_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bat_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Bat_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bat_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Bathtub {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Bathtub", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Bathtub_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bathtub_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Bathtub_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bathtub_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Bathtub_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bathtub_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Bathtub_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bathtub_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Baton {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Baton", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Baton_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Baton_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Baton_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Baton_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Baton_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Baton_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Baton_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Baton_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Battery_full {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Battery_full", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Battery_full_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Battery_full_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Battery_full_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Battery_full_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Battery_full_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Battery_full_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Battery_full_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Battery_full_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Battery_low {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Battery_low", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Battery_low_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Battery_low_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Battery_low_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Battery_low_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Battery_low_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Battery_low_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Battery_low_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Battery_low_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Battleship {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Battleship", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Battleship_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Battleship_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Battleship_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Battleship_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Battleship_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Battleship_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Battleship_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Battleship_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Bayonet {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Bayonet", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Bayonet_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bayonet_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Bayonet_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bayonet_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Bayonet_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bayonet_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Bayonet_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bayonet_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Beacon {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Beacon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Beacon_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Beacon_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Beacon_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Beacon_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Beacon_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Beacon_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Beacon_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Beacon_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Bear {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Bear", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Bear_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bear_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Bear_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bear_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Bear_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bear_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Bear_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bear_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Bear2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Bear2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Bear2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bear2_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Bear2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bear2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Bear2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bear2_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Bear2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bear2_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Bible {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Bible", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Bible_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bible_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Bible_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bible_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Bible_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bible_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Bible_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bible_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Bicep {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Bicep", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Bicep_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bicep_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Bicep_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bicep_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Bicep_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bicep_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Bicep_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bicep_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Bicep2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Bicep2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Bicep2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bicep2_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Bicep2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bicep2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Bicep2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bicep2_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Bicep2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bicep2_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Bicycle_Wheel {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Bicycle_Wheel", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Bicycle_Wheel_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bicycle_Wheel_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Bicycle_Wheel_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bicycle_Wheel_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Bicycle_Wheel_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bicycle_Wheel_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Bicycle_Wheel_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Bicycle_Wheel_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Big_Ben {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Big_Ben", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Big_Ben_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Big_Ben_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Big_Ben_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Big_Ben_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Big_Ben_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Big_Ben_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Big_Ben_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Big_Ben_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Big_Ben2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Big_Ben2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Big_Ben2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Big_Ben2_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Big_Ben2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Big_Ben2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Big_Ben2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Big_Ben2_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Big_Ben2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Big_Ben2_VerticalCategories", resourceCulture);
            }
        }
    }
}
