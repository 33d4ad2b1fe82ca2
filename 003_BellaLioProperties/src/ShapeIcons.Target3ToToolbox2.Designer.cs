namespace BellaLio.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class ShapeIcons {

        public static string Target3_HorizontalCategories {
            get {
                return ResourceManager.GetString("Target3_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Target3_Tags {
            get {
                return ResourceManager.GetString("Target3_Tags", resourceCulture);
            }
        }
        
        public static string Target3_VerticalCategories {
            get {
                return ResourceManager.GetString("Target3_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Target4 {
            get {
                object obj = ResourceManager.GetObject("Target4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Target4_Description {
            get {
                return ResourceManager.GetString("Target4_Description", resourceCulture);
            }
        }
        
        public static string Target4_HorizontalCategories {
            get {
                return ResourceManager.GetString("Target4_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Target4_Tags {
            get {
                return ResourceManager.GetString("Target4_Tags", resourceCulture);
            }
        }
        
        public static string Target4_VerticalCategories {
            get {
                return ResourceManager.GetString("Target4_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Target5 {
            get {
                object obj = ResourceManager.GetObject("Target5", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Target5_Description {
            get {
                return ResourceManager.GetString("Target5_Description", resourceCulture);
            }
        }
        
        public static string Target5_HorizontalCategories {
            get {
                return ResourceManager.GetString("Target5_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Target5_Tags {
            get {
                return ResourceManager.GetString("Target5_Tags", resourceCulture);
            }
        }
        
        public static string Target5_VerticalCategories {
            get {
                return ResourceManager.GetString("Target5_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Taxi {
            get {
                object obj = ResourceManager.GetObject("Taxi", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Taxi_Description {
            get {
                return ResourceManager.GetString("Taxi_Description", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Taxi_driver {
            get {
                object obj = ResourceManager.GetObject("Taxi_driver", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Taxi_driver_Description {
            get {
                return ResourceManager.GetString("Taxi_driver_Description", resourceCulture);
            }
        }
        
        public static string Taxi_driver_HorizontalCategories {
            get {
                return ResourceManager.GetString("Taxi_driver_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Taxi_driver_Tags {
            get {
                return ResourceManager.GetString("Taxi_driver_Tags", resourceCulture);
            }
        }
        
        public static string Taxi_driver_VerticalCategories {
            get {
                return ResourceManager.GetString("Taxi_driver_VerticalCategories", resourceCulture);
            }
        }
        
        public static string Taxi_HorizontalCategories {
            get {
                return ResourceManager.GetString("Taxi_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Taxi_Tags {
            get {
                return ResourceManager.GetString("Taxi_Tags", resourceCulture);
            }
        }
        
        public static string Taxi_VerticalCategories {
            get {
                return ResourceManager.GetString("Taxi_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Team {
            get {
                object obj = ResourceManager.GetObject("Team", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Team_Description {
            get {
                return ResourceManager.GetString("Team_Description", resourceCulture);
            }
        }
        
        public static string Team_HorizontalCategories {
            get {
                return ResourceManager.GetString("Team_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Team_Tags {
            get {
                return ResourceManager.GetString("Team_Tags", resourceCulture);
            }
        }
        
        public static string Team_VerticalCategories {
            get {
                return ResourceManager.GetString("Team_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Team2 {
            get {
                object obj = ResourceManager.GetObject("Team2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Team2_Description {
            get {
                return ResourceManager.GetString("Team2_Description", resourceCulture);
            }
        }
        
        public static string Team2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Team2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Team2_Tags {
            get {
                return ResourceManager.GetString("Team2_Tags", resourceCulture);
            }
        }
        
        public static string Team2_VerticalCategories {
            get {
                return ResourceManager.GetString("Team2_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Teapot {
            get {
                object obj = ResourceManager.GetObject("Teapot", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Teapot_Description {
            get {
                return ResourceManager.GetString("Teapot_Description", resourceCulture);
            }
        }
        
        public static string Teapot_HorizontalCategories {
            get {
                return ResourceManager.GetString("Teapot_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Teapot_Tags {
            get {
                return ResourceManager.GetString("Teapot_Tags", resourceCulture);
            }
        }
        
        public static string Teapot_VerticalCategories {
            get {
                return ResourceManager.GetString("Teapot_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Technology_Radar {
            get {
                object obj = ResourceManager.GetObject("Technology_Radar", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Technology_Radar_Description {
            get {
                return ResourceManager.GetString("Technology_Radar_Description", resourceCulture);
            }
        }
        
        public static string Technology_Radar_HorizontalCategories {
            get {
                return ResourceManager.GetString("Technology_Radar_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Technology_Radar_Tags {
            get {
                return ResourceManager.GetString("Technology_Radar_Tags", resourceCulture);
            }
        }
        
        public static string Technology_Radar_VerticalCategories {
            get {
                return ResourceManager.GetString("Technology_Radar_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Telephone {
            get {
                object obj = ResourceManager.GetObject("Telephone", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Telephone_Description {
            get {
                return ResourceManager.GetString("Telephone_Description", resourceCulture);
            }
        }
        
        public static string Telephone_HorizontalCategories {
            get {
                return ResourceManager.GetString("Telephone_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Telephone_Tags {
            get {
                return ResourceManager.GetString("Telephone_Tags", resourceCulture);
            }
        }
        
        public static string Telephone_VerticalCategories {
            get {
                return ResourceManager.GetString("Telephone_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Telephone2 {
            get {
                object obj = ResourceManager.GetObject("Telephone2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Telephone2_Description {
            get {
                return ResourceManager.GetString("Telephone2_Description", resourceCulture);
            }
        }
        
        public static string Telephone2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Telephone2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Telephone2_Tags {
            get {
                return ResourceManager.GetString("Telephone2_Tags", resourceCulture);
            }
        }
        
        public static string Telephone2_VerticalCategories {
            get {
                return ResourceManager.GetString("Telephone2_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Telephone3 {
            get {
                object obj = ResourceManager.GetObject("Telephone3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Telephone3_Description {
            get {
                return ResourceManager.GetString("Telephone3_Description", resourceCulture);
            }
        }
        
        public static string Telephone3_HorizontalCategories {
            get {
                return ResourceManager.GetString("Telephone3_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Telephone3_Tags {
            get {
                return ResourceManager.GetString("Telephone3_Tags", resourceCulture);
            }
        }
        
        public static string Telephone3_VerticalCategories {
            get {
                return ResourceManager.GetString("Telephone3_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Telephone4 {
            get {
                object obj = ResourceManager.GetObject("Telephone4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Telephone4_Description {
            get {
                return ResourceManager.GetString("Telephone4_Description", resourceCulture);
            }
        }
        
        public static string Telephone4_HorizontalCategories {
            get {
                return ResourceManager.GetString("Telephone4_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Telephone4_Tags {
            get {
                return ResourceManager.GetString("Telephone4_Tags", resourceCulture);
            }
        }
        
        public static string Telephone4_VerticalCategories {
            get {
                return ResourceManager.GetString("Telephone4_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Telescope {
            get {
                object obj = ResourceManager.GetObject("Telescope", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Telescope_Description {
            get {
                return ResourceManager.GetString("Telescope_Description", resourceCulture);
            }
        }
        
        public static string Telescope_HorizontalCategories {
            get {
                return ResourceManager.GetString("Telescope_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Telescope_Tags {
            get {
                return ResourceManager.GetString("Telescope_Tags", resourceCulture);
            }
        }
        
        public static string Telescope_VerticalCategories {
            get {
                return ResourceManager.GetString("Telescope_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Telescope2 {
            get {
                object obj = ResourceManager.GetObject("Telescope2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Telescope2_Description {
            get {
                return ResourceManager.GetString("Telescope2_Description", resourceCulture);
            }
        }
        
        public static string Telescope2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Telescope2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Telescope2_Tags {
            get {
                return ResourceManager.GetString("Telescope2_Tags", resourceCulture);
            }
        }
        
        public static string Telescope2_VerticalCategories {
            get {
                return ResourceManager.GetString("Telescope2_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Telescope3 {
            get {
                object obj = ResourceManager.GetObject("Telescope3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Telescope3_Description {
            get {
                return ResourceManager.GetString("Telescope3_Description", resourceCulture);
            }
        }
        
        public static string Telescope3_HorizontalCategories {
            get {
                return ResourceManager.GetString("Telescope3_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Telescope3_Tags {
            get {
                return ResourceManager.GetString("Telescope3_Tags", resourceCulture);
            }
        }
        
        public static string Telescope3_VerticalCategories {
            get {
                return ResourceManager.GetString("Telescope3_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Television {
            get {
                object obj = ResourceManager.GetObject("Television", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Television_Description {
            get {
                return ResourceManager.GetString("Television_Description", resourceCulture);
            }
        }
        
        public static string Television_HorizontalCategories {
            get {
                return ResourceManager.GetString("Television_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Television_Tags {
            get {
                return ResourceManager.GetString("Television_Tags", resourceCulture);
            }
        }
        
        public static string Television_VerticalCategories {
            get {
                return ResourceManager.GetString("Television_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Television2 {
            get {
                object obj = ResourceManager.GetObject("Television2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Television2_Description {
            get {
                return ResourceManager.GetString("Television2_Description", resourceCulture);
            }
        }
        
        public static string Television2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Television2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Television2_Tags {
            get {
                return ResourceManager.GetString("Television2_Tags", resourceCulture);
            }
        }
        
        public static string Television2_VerticalCategories {
            get {
                return ResourceManager.GetString("Television2_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Tennis {
            get {
                object obj = ResourceManager.GetObject("Tennis", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Tennis_Description {
            get {
                return ResourceManager.GetString("Tennis_Description", resourceCulture);
            }
        }
        
        public static string Tennis_HorizontalCategories {
            get {
                return ResourceManager.GetString("Tennis_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Tennis_Tags {
            get {
                return ResourceManager.GetString("Tennis_Tags", resourceCulture);
            }
        }
        
        public static string Tennis_VerticalCategories {
            get {
                return ResourceManager.GetString("Tennis_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Tent {
            get {
                object obj = ResourceManager.GetObject("Tent", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Tent_Description {
            get {
                return ResourceManager.GetString("Tent_Description", resourceCulture);
            }
        }
        
        public static string Tent_HorizontalCategories {
            get {
                return ResourceManager.GetString("Tent_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Tent_Tags {
            get {
                return ResourceManager.GetString("Tent_Tags", resourceCulture);
            }
        }
        
        public static string Tent_VerticalCategories {
            get {
                return ResourceManager.GetString("Tent_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Test_Tube {
            get {
                object obj = ResourceManager.GetObject("Test_Tube", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Test_Tube_Description {
            get {
                return ResourceManager.GetString("Test_Tube_Description", resourceCulture);
            }
        }
        
        public static string Test_Tube_HorizontalCategories {
            get {
                return ResourceManager.GetString("Test_Tube_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Test_Tube_Tags {
            get {
                return ResourceManager.GetString("Test_Tube_Tags", resourceCulture);
            }
        }
        
        public static string Test_Tube_VerticalCategories {
            get {
                return ResourceManager.GetString("Test_Tube_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Text {
            get {
                object obj = ResourceManager.GetObject("Text", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Text_Description {
            get {
                return ResourceManager.GetString("Text_Description", resourceCulture);
            }
        }
        
        public static string Text_HorizontalCategories {
            get {
                return ResourceManager.GetString("Text_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Text_Tags {
            get {
                return ResourceManager.GetString("Text_Tags", resourceCulture);
            }
        }
        
        public static string Text_VerticalCategories {
            get {
                return ResourceManager.GetString("Text_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Theater {
            get {
                object obj = ResourceManager.GetObject("Theater", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Theater_Description {
            get {
                return ResourceManager.GetString("Theater_Description", resourceCulture);
            }
        }
        
        public static string Theater_HorizontalCategories {
            get {
                return ResourceManager.GetString("Theater_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Theater_Tags {
            get {
                return ResourceManager.GetString("Theater_Tags", resourceCulture);
            }
        }
        
        public static string Theater_VerticalCategories {
            get {
                return ResourceManager.GetString("Theater_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Thinking {
            get {
                object obj = ResourceManager.GetObject("Thinking", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Thinking_Description {
            get {
                return ResourceManager.GetString("Thinking_Description", resourceCulture);
            }
        }
        
        public static string Thinking_HorizontalCategories {
            get {
                return ResourceManager.GetString("Thinking_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Thinking_Tags {
            get {
                return ResourceManager.GetString("Thinking_Tags", resourceCulture);
            }
        }
        
        public static string Thinking_VerticalCategories {
            get {
                return ResourceManager.GetString("Thinking_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Thought_Bubble {
            get {
                object obj = ResourceManager.GetObject("Thought_Bubble", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Thought_Bubble_Description {
            get {
                return ResourceManager.GetString("Thought_Bubble_Description", resourceCulture);
            }
        }
        
        public static string Thought_Bubble_HorizontalCategories {
            get {
                return ResourceManager.GetString("Thought_Bubble_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Thought_Bubble_Tags {
            get {
                return ResourceManager.GetString("Thought_Bubble_Tags", resourceCulture);
            }
        }
        
        public static string Thought_Bubble_VerticalCategories {
            get {
                return ResourceManager.GetString("Thought_Bubble_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Throw_away {
            get {
                object obj = ResourceManager.GetObject("Throw_away", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Throw_away_Description {
            get {
                return ResourceManager.GetString("Throw_away_Description", resourceCulture);
            }
        }
        
        public static string Throw_away_HorizontalCategories {
            get {
                return ResourceManager.GetString("Throw_away_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Throw_away_Tags {
            get {
                return ResourceManager.GetString("Throw_away_Tags", resourceCulture);
            }
        }
        
        public static string Throw_away_VerticalCategories {
            get {
                return ResourceManager.GetString("Throw_away_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Ticket {
            get {
                object obj = ResourceManager.GetObject("Ticket", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Ticket_Description {
            get {
                return ResourceManager.GetString("Ticket_Description", resourceCulture);
            }
        }
        
        public static string Ticket_HorizontalCategories {
            get {
                return ResourceManager.GetString("Ticket_HorizontalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Ticket_Machine {
            get {
                object obj = ResourceManager.GetObject("Ticket_Machine", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Ticket_Machine_Description {
            get {
                return ResourceManager.GetString("Ticket_Machine_Description", resourceCulture);
            }
        }
        
        public static string Ticket_Machine_HorizontalCategories {
            get {
                return ResourceManager.GetString("Ticket_Machine_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Ticket_Machine_Tags {
            get {
                return ResourceManager.GetString("Ticket_Machine_Tags", resourceCulture);
            }
        }
        
        public static string Ticket_Machine_VerticalCategories {
            get {
                return ResourceManager.GetString("Ticket_Machine_VerticalCategories", resourceCulture);
            }
        }
        
        public static string Ticket_Tags {
            get {
                return ResourceManager.GetString("Ticket_Tags", resourceCulture);
            }
        }
        
        public static string Ticket_VerticalCategories {
            get {
                return ResourceManager.GetString("Ticket_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap TIG_Torch {
            get {
                object obj = ResourceManager.GetObject("TIG_Torch", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string TIG_Torch_Description {
            get {
                return ResourceManager.GetString("TIG_Torch_Description", resourceCulture);
            }
        }
        
        public static string TIG_Torch_HorizontalCategories {
            get {
                return ResourceManager.GetString("TIG_Torch_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string TIG_Torch_Tags {
            get {
                return ResourceManager.GetString("TIG_Torch_Tags", resourceCulture);
            }
        }
        
        public static string TIG_Torch_VerticalCategories {
            get {
                return ResourceManager.GetString("TIG_Torch_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Time_Check {
            get {
                object obj = ResourceManager.GetObject("Time_Check", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Time_Check_Description {
            get {
                return ResourceManager.GetString("Time_Check_Description", resourceCulture);
            }
        }
        
        public static string Time_Check_HorizontalCategories {
            get {
                return ResourceManager.GetString("Time_Check_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Time_Check_Tags {
            get {
                return ResourceManager.GetString("Time_Check_Tags", resourceCulture);
            }
        }
        
        public static string Time_Check_VerticalCategories {
            get {
                return ResourceManager.GetString("Time_Check_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Timer {
            get {
                object obj = ResourceManager.GetObject("Timer", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Timer_Description {
            get {
                return ResourceManager.GetString("Timer_Description", resourceCulture);
            }
        }
        
        public static string Timer_HorizontalCategories {
            get {
                return ResourceManager.GetString("Timer_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Timer_Tags {
            get {
                return ResourceManager.GetString("Timer_Tags", resourceCulture);
            }
        }
        
        public static string Timer_VerticalCategories {
            get {
                return ResourceManager.GetString("Timer_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Tinder {
            get {
                object obj = ResourceManager.GetObject("Tinder", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Tinder_Description {
            get {
                return ResourceManager.GetString("Tinder_Description", resourceCulture);
            }
        }
        
        public static string Tinder_HorizontalCategories {
            get {
                return ResourceManager.GetString("Tinder_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Tinder_Tags {
            get {
                return ResourceManager.GetString("Tinder_Tags", resourceCulture);
            }
        }
        
        public static string Tinder_VerticalCategories {
            get {
                return ResourceManager.GetString("Tinder_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Toaster {
            get {
                object obj = ResourceManager.GetObject("Toaster", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Toaster_Description {
            get {
                return ResourceManager.GetString("Toaster_Description", resourceCulture);
            }
        }
        
        public static string Toaster_HorizontalCategories {
            get {
                return ResourceManager.GetString("Toaster_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Toaster_Tags {
            get {
                return ResourceManager.GetString("Toaster_Tags", resourceCulture);
            }
        }
        
        public static string Toaster_VerticalCategories {
            get {
                return ResourceManager.GetString("Toaster_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Toaster2 {
            get {
                object obj = ResourceManager.GetObject("Toaster2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Toaster2_Description {
            get {
                return ResourceManager.GetString("Toaster2_Description", resourceCulture);
            }
        }
        
        public static string Toaster2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Toaster2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Toaster2_Tags {
            get {
                return ResourceManager.GetString("Toaster2_Tags", resourceCulture);
            }
        }
        
        public static string Toaster2_VerticalCategories {
            get {
                return ResourceManager.GetString("Toaster2_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap ToggleButton_Off {
            get {
                object obj = ResourceManager.GetObject("ToggleButton_Off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string ToggleButton_Off_Description {
            get {
                return ResourceManager.GetString("ToggleButton_Off_Description", resourceCulture);
            }
        }
        
        public static string ToggleButton_Off_HorizontalCategories {
            get {
                return ResourceManager.GetString("ToggleButton_Off_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string ToggleButton_Off_Tags {
            get {
                return ResourceManager.GetString("ToggleButton_Off_Tags", resourceCulture);
            }
        }
        
        public static string ToggleButton_Off_VerticalCategories {
            get {
                return ResourceManager.GetString("ToggleButton_Off_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap ToggleButton_Off2 {
            get {
                object obj = ResourceManager.GetObject("ToggleButton_Off2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string ToggleButton_Off2_Description {
            get {
                return ResourceManager.GetString("ToggleButton_Off2_Description", resourceCulture);
            }
        }
        
        public static string ToggleButton_Off2_HorizontalCategories {
            get {
                return ResourceManager.GetString("ToggleButton_Off2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string ToggleButton_Off2_Tags {
            get {
                return ResourceManager.GetString("ToggleButton_Off2_Tags", resourceCulture);
            }
        }
        
        public static string ToggleButton_Off2_VerticalCategories {
            get {
                return ResourceManager.GetString("ToggleButton_Off2_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap ToggleButton_On {
            get {
                object obj = ResourceManager.GetObject("ToggleButton_On", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string ToggleButton_On_Description {
            get {
                return ResourceManager.GetString("ToggleButton_On_Description", resourceCulture);
            }
        }
        
        public static string ToggleButton_On_HorizontalCategories {
            get {
                return ResourceManager.GetString("ToggleButton_On_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string ToggleButton_On_Tags {
            get {
                return ResourceManager.GetString("ToggleButton_On_Tags", resourceCulture);
            }
        }
        
        public static string ToggleButton_On_VerticalCategories {
            get {
                return ResourceManager.GetString("ToggleButton_On_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap ToggleButton_On2 {
            get {
                object obj = ResourceManager.GetObject("ToggleButton_On2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string ToggleButton_On2_Description {
            get {
                return ResourceManager.GetString("ToggleButton_On2_Description", resourceCulture);
            }
        }
        
        public static string ToggleButton_On2_HorizontalCategories {
            get {
                return ResourceManager.GetString("ToggleButton_On2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string ToggleButton_On2_Tags {
            get {
                return ResourceManager.GetString("ToggleButton_On2_Tags", resourceCulture);
            }
        }
        
        public static string ToggleButton_On2_VerticalCategories {
            get {
                return ResourceManager.GetString("ToggleButton_On2_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Toilet {
            get {
                object obj = ResourceManager.GetObject("Toilet", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Toilet_Description {
            get {
                return ResourceManager.GetString("Toilet_Description", resourceCulture);
            }
        }
        
        public static string Toilet_HorizontalCategories {
            get {
                return ResourceManager.GetString("Toilet_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Toilet_Tags {
            get {
                return ResourceManager.GetString("Toilet_Tags", resourceCulture);
            }
        }
        
        public static string Toilet_VerticalCategories {
            get {
                return ResourceManager.GetString("Toilet_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Toilet2 {
            get {
                object obj = ResourceManager.GetObject("Toilet2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Toilet2_Description {
            get {
                return ResourceManager.GetString("Toilet2_Description", resourceCulture);
            }
        }
        
        public static string Toilet2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Toilet2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Toilet2_Tags {
            get {
                return ResourceManager.GetString("Toilet2_Tags", resourceCulture);
            }
        }
        
        public static string Toilet2_VerticalCategories {
            get {
                return ResourceManager.GetString("Toilet2_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Toolbox {
            get {
                object obj = ResourceManager.GetObject("Toolbox", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Toolbox_Description {
            get {
                return ResourceManager.GetString("Toolbox_Description", resourceCulture);
            }
        }
        
        public static string Toolbox_HorizontalCategories {
            get {
                return ResourceManager.GetString("Toolbox_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Toolbox_Tags {
            get {
                return ResourceManager.GetString("Toolbox_Tags", resourceCulture);
            }
        }
        
        public static string Toolbox_VerticalCategories {
            get {
                return ResourceManager.GetString("Toolbox_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Toolbox2 {
            get {
                object obj = ResourceManager.GetObject("Toolbox2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Toolbox2_Description {
            get {
                return ResourceManager.GetString("Toolbox2_Description", resourceCulture);
            }
        }
    }
}
