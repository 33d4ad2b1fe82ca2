namespace BellaLio.Properties {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public partial class Templates {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Templates() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("BellaLio.Properties.Templates", typeof(Templates).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        public static System.Drawing.Bitmap Accenture_non_stop_customer_experience {
            get {
                object obj = ResourceManager.GetObject("Accenture_non_stop_customer_experience", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Accenture_non_stop_customer_experience_Description {
            get {
                return ResourceManager.GetString("Accenture_non_stop_customer_experience_Description", resourceCulture);
            }
        }
        
        public static string Accenture_non_stop_customer_experience_HorizontalCategories {
            get {
                return ResourceManager.GetString("Accenture_non_stop_customer_experience_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Accenture_non_stop_customer_experience_Tags {
            get {
                return ResourceManager.GetString("Accenture_non_stop_customer_experience_Tags", resourceCulture);
            }
        }
        
        public static string Accenture_non_stop_customer_experience_VerticalCategories {
            get {
                return ResourceManager.GetString("Accenture_non_stop_customer_experience_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Agenda_1 {
            get {
                object obj = ResourceManager.GetObject("Agenda_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Agenda_1_Description {
            get {
                return ResourceManager.GetString("Agenda_1_Description", resourceCulture);
            }
        }
        
        public static string Agenda_1_HorizontalCategories {
            get {
                return ResourceManager.GetString("Agenda_1_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Agenda_1_Tags {
            get {
                return ResourceManager.GetString("Agenda_1_Tags", resourceCulture);
            }
        }
        
        public static string Agenda_1_VerticalCategories {
            get {
                return ResourceManager.GetString("Agenda_1_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Agenda_2 {
            get {
                object obj = ResourceManager.GetObject("Agenda_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Agenda_2_Description {
            get {
                return ResourceManager.GetString("Agenda_2_Description", resourceCulture);
            }
        }
        
        public static string Agenda_2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Agenda_2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Agenda_2_Tags {
            get {
                return ResourceManager.GetString("Agenda_2_Tags", resourceCulture);
            }
        }
        
        public static string Agenda_2_VerticalCategories {
            get {
                return ResourceManager.GetString("Agenda_2_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Animations_1 {
            get {
                object obj = ResourceManager.GetObject("Animations_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Animations_1_Description {
            get {
                return ResourceManager.GetString("Animations_1_Description", resourceCulture);
            }
        }
        
        public static string Animations_1_HorizontalCategories {
            get {
                return ResourceManager.GetString("Animations_1_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Animations_1_Tags {
            get {
                return ResourceManager.GetString("Animations_1_Tags", resourceCulture);
            }
        }
        
        public static string Animations_1_VerticalCategories {
            get {
                return ResourceManager.GetString("Animations_1_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Animations_2 {
            get {
                object obj = ResourceManager.GetObject("Animations_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Animations_2_Description {
            get {
                return ResourceManager.GetString("Animations_2_Description", resourceCulture);
            }
        }
        
        public static string Animations_2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Animations_2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Animations_2_Tags {
            get {
                return ResourceManager.GetString("Animations_2_Tags", resourceCulture);
            }
        }
        
        public static string Animations_2_VerticalCategories {
            get {
                return ResourceManager.GetString("Animations_2_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Animations_3 {
            get {
                object obj = ResourceManager.GetObject("Animations_3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Animations_3_Description {
            get {
                return ResourceManager.GetString("Animations_3_Description", resourceCulture);
            }
        }
        
        public static string Animations_3_HorizontalCategories {
            get {
                return ResourceManager.GetString("Animations_3_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Animations_3_Tags {
            get {
                return ResourceManager.GetString("Animations_3_Tags", resourceCulture);
            }
        }
        
        public static string Animations_3_VerticalCategories {
            get {
                return ResourceManager.GetString("Animations_3_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Animations_4 {
            get {
                object obj = ResourceManager.GetObject("Animations_4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Animations_4_Description {
            get {
                return ResourceManager.GetString("Animations_4_Description", resourceCulture);
            }
        }
        
        public static string Animations_4_HorizontalCategories {
            get {
                return ResourceManager.GetString("Animations_4_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Animations_4_Tags {
            get {
                return ResourceManager.GetString("Animations_4_Tags", resourceCulture);
            }
        }
        
        public static string Animations_4_VerticalCategories {
            get {
                return ResourceManager.GetString("Animations_4_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Arbitrage {
            get {
                object obj = ResourceManager.GetObject("Arbitrage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Arbitrage_Description {
            get {
                return ResourceManager.GetString("Arbitrage_Description", resourceCulture);
            }
        }
        
        public static string Arbitrage_HorizontalCategories {
            get {
                return ResourceManager.GetString("Arbitrage_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Arbitrage_Tags {
            get {
                return ResourceManager.GetString("Arbitrage_Tags", resourceCulture);
            }
        }
        
        public static string Arbitrage_VerticalCategories {
            get {
                return ResourceManager.GetString("Arbitrage_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Arrow_1 {
            get {
                object obj = ResourceManager.GetObject("Arrow_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Arrow_1_Description {
            get {
                return ResourceManager.GetString("Arrow_1_Description", resourceCulture);
            }
        }
        
        public static string Arrow_1_HorizontalCategories {
            get {
                return ResourceManager.GetString("Arrow_1_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Arrow_1_Tags {
            get {
                return ResourceManager.GetString("Arrow_1_Tags", resourceCulture);
            }
        }
        
        public static string Arrow_1_VerticalCategories {
            get {
                return ResourceManager.GetString("Arrow_1_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Arrow_2 {
            get {
                object obj = ResourceManager.GetObject("Arrow_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Arrow_2_Description {
            get {
                return ResourceManager.GetString("Arrow_2_Description", resourceCulture);
            }
        }
        
        public static string Arrow_2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Arrow_2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Arrow_2_Tags {
            get {
                return ResourceManager.GetString("Arrow_2_Tags", resourceCulture);
            }
        }
        
        public static string Arrow_2_VerticalCategories {
            get {
                return ResourceManager.GetString("Arrow_2_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Arrow_3 {
            get {
                object obj = ResourceManager.GetObject("Arrow_3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Arrow_3_Description {
            get {
                return ResourceManager.GetString("Arrow_3_Description", resourceCulture);
            }
        }
        
        public static string Arrow_3_HorizontalCategories {
            get {
                return ResourceManager.GetString("Arrow_3_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Arrow_3_Tags {
            get {
                return ResourceManager.GetString("Arrow_3_Tags", resourceCulture);
            }
        }
        
        public static string Arrow_3_VerticalCategories {
            get {
                return ResourceManager.GetString("Arrow_3_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Arrow_4 {
            get {
                object obj = ResourceManager.GetObject("Arrow_4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Arrow_4_Description {
            get {
                return ResourceManager.GetString("Arrow_4_Description", resourceCulture);
            }
        }
        
        public static string Arrow_4_HorizontalCategories {
            get {
                return ResourceManager.GetString("Arrow_4_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Arrow_4_Tags {
            get {
                return ResourceManager.GetString("Arrow_4_Tags", resourceCulture);
            }
        }
        
        public static string Arrow_4_VerticalCategories {
            get {
                return ResourceManager.GetString("Arrow_4_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Arrow_5 {
            get {
                object obj = ResourceManager.GetObject("Arrow_5", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Arrow_5_Description {
            get {
                return ResourceManager.GetString("Arrow_5_Description", resourceCulture);
            }
        }
        
        public static string Arrow_5_HorizontalCategories {
            get {
                return ResourceManager.GetString("Arrow_5_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Arrow_5_Tags {
            get {
                return ResourceManager.GetString("Arrow_5_Tags", resourceCulture);
            }
        }
        
        public static string Arrow_5_VerticalCategories {
            get {
                return ResourceManager.GetString("Arrow_5_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Arrow_stripes_1 {
            get {
                object obj = ResourceManager.GetObject("Arrow_stripes_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Arrow_stripes_1_Description {
            get {
                return ResourceManager.GetString("Arrow_stripes_1_Description", resourceCulture);
            }
        }
        
        public static string Arrow_stripes_1_HorizontalCategories {
            get {
                return ResourceManager.GetString("Arrow_stripes_1_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Arrow_stripes_1_Tags {
            get {
                return ResourceManager.GetString("Arrow_stripes_1_Tags", resourceCulture);
            }
        }
        
        public static string Arrow_stripes_1_VerticalCategories {
            get {
                return ResourceManager.GetString("Arrow_stripes_1_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Arrow_stripes_2 {
            get {
                object obj = ResourceManager.GetObject("Arrow_stripes_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Arrow_stripes_2_Description {
            get {
                return ResourceManager.GetString("Arrow_stripes_2_Description", resourceCulture);
            }
        }
        
        public static string Arrow_stripes_2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Arrow_stripes_2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Arrow_stripes_2_Tags {
            get {
                return ResourceManager.GetString("Arrow_stripes_2_Tags", resourceCulture);
            }
        }
        
        public static string Arrow_stripes_2_VerticalCategories {
            get {
                return ResourceManager.GetString("Arrow_stripes_2_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Arrow_stripes_3 {
            get {
                object obj = ResourceManager.GetObject("Arrow_stripes_3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Arrow_stripes_3_Description {
            get {
                return ResourceManager.GetString("Arrow_stripes_3_Description", resourceCulture);
            }
        }
        
        public static string Arrow_stripes_3_HorizontalCategories {
            get {
                return ResourceManager.GetString("Arrow_stripes_3_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Arrow_stripes_3_Tags {
            get {
                return ResourceManager.GetString("Arrow_stripes_3_Tags", resourceCulture);
            }
        }
        
        public static string Arrow_stripes_3_VerticalCategories {
            get {
                return ResourceManager.GetString("Arrow_stripes_3_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Awards {
            get {
                object obj = ResourceManager.GetObject("Awards", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Awards_Description {
            get {
                return ResourceManager.GetString("Awards_Description", resourceCulture);
            }
        }
        
        public static string Awards_HorizontalCategories {
            get {
                return ResourceManager.GetString("Awards_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Awards_Tags {
            get {
                return ResourceManager.GetString("Awards_Tags", resourceCulture);
            }
        }
        
        public static string Awards_VerticalCategories {
            get {
                return ResourceManager.GetString("Awards_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Balance_1 {
            get {
                object obj = ResourceManager.GetObject("Balance_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Balance_1_Description {
            get {
                return ResourceManager.GetString("Balance_1_Description", resourceCulture);
            }
        }
        
        public static string Balance_1_HorizontalCategories {
            get {
                return ResourceManager.GetString("Balance_1_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Balance_1_Tags {
            get {
                return ResourceManager.GetString("Balance_1_Tags", resourceCulture);
            }
        }
        
        public static string Balance_1_VerticalCategories {
            get {
                return ResourceManager.GetString("Balance_1_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Balance_2 {
            get {
                object obj = ResourceManager.GetObject("Balance_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Balance_2_Description {
            get {
                return ResourceManager.GetString("Balance_2_Description", resourceCulture);
            }
        }
        
        public static string Balance_2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Balance_2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Balance_2_Tags {
            get {
                return ResourceManager.GetString("Balance_2_Tags", resourceCulture);
            }
        }
        
        public static string Balance_2_VerticalCategories {
            get {
                return ResourceManager.GetString("Balance_2_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Balance_3 {
            get {
                object obj = ResourceManager.GetObject("Balance_3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Balance_3_Description {
            get {
                return ResourceManager.GetString("Balance_3_Description", resourceCulture);
            }
        }
        
        public static string Balance_3_HorizontalCategories {
            get {
                return ResourceManager.GetString("Balance_3_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Balance_3_Tags {
            get {
                return ResourceManager.GetString("Balance_3_Tags", resourceCulture);
            }
        }
        
        public static string Balance_3_VerticalCategories {
            get {
                return ResourceManager.GetString("Balance_3_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Balanced_Scorecard_1 {
            get {
                object obj = ResourceManager.GetObject("Balanced_Scorecard_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Balanced_Scorecard_1_Description {
            get {
                return ResourceManager.GetString("Balanced_Scorecard_1_Description", resourceCulture);
            }
        }
        
        public static string Balanced_Scorecard_1_HorizontalCategories {
            get {
                return ResourceManager.GetString("Balanced_Scorecard_1_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Balanced_Scorecard_1_Tags {
            get {
                return ResourceManager.GetString("Balanced_Scorecard_1_Tags", resourceCulture);
            }
        }
        
        public static string Balanced_Scorecard_1_VerticalCategories {
            get {
                return ResourceManager.GetString("Balanced_Scorecard_1_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Bar_chart_1 {
            get {
                object obj = ResourceManager.GetObject("Bar_chart_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Bar_chart_1_Description {
            get {
                return ResourceManager.GetString("Bar_chart_1_Description", resourceCulture);
            }
        }
        
        public static string Bar_chart_1_HorizontalCategories {
            get {
                return ResourceManager.GetString("Bar_chart_1_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Bar_chart_1_Tags {
            get {
                return ResourceManager.GetString("Bar_chart_1_Tags", resourceCulture);
            }
        }
        
        public static string Bar_chart_1_VerticalCategories {
            get {
                return ResourceManager.GetString("Bar_chart_1_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Bar_chart_2 {
            get {
                object obj = ResourceManager.GetObject("Bar_chart_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Bar_chart_2_Description {
            get {
                return ResourceManager.GetString("Bar_chart_2_Description", resourceCulture);
            }
        }
        
        public static string Bar_chart_2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Bar_chart_2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Bar_chart_2_Tags {
            get {
                return ResourceManager.GetString("Bar_chart_2_Tags", resourceCulture);
            }
        }
        
        public static string Bar_chart_2_VerticalCategories {
            get {
                return ResourceManager.GetString("Bar_chart_2_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Bar_chart_3 {
            get {
                object obj = ResourceManager.GetObject("Bar_chart_3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Bar_chart_3_Description {
            get {
                return ResourceManager.GetString("Bar_chart_3_Description", resourceCulture);
            }
        }
        
        public static string Bar_chart_3_HorizontalCategories {
            get {
                return ResourceManager.GetString("Bar_chart_3_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Bar_chart_3_Tags {
            get {
                return ResourceManager.GetString("Bar_chart_3_Tags", resourceCulture);
            }
        }
        
        public static string Bar_chart_3_VerticalCategories {
            get {
                return ResourceManager.GetString("Bar_chart_3_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Bar_chart_4 {
            get {
                object obj = ResourceManager.GetObject("Bar_chart_4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Bar_chart_4_Description {
            get {
                return ResourceManager.GetString("Bar_chart_4_Description", resourceCulture);
            }
        }
        
        public static string Bar_chart_4_HorizontalCategories {
            get {
                return ResourceManager.GetString("Bar_chart_4_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Bar_chart_4_Tags {
            get {
                return ResourceManager.GetString("Bar_chart_4_Tags", resourceCulture);
            }
        }
        
        public static string Bar_chart_4_VerticalCategories {
            get {
                return ResourceManager.GetString("Bar_chart_4_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap BCG_Matrix {
            get {
                object obj = ResourceManager.GetObject("BCG_Matrix", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string BCG_Matrix_Description {
            get {
                return ResourceManager.GetString("BCG_Matrix_Description", resourceCulture);
            }
        }
        
        public static string BCG_Matrix_HorizontalCategories {
            get {
                return ResourceManager.GetString("BCG_Matrix_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string BCG_Matrix_Tags {
            get {
                return ResourceManager.GetString("BCG_Matrix_Tags", resourceCulture);
            }
        }
        
        public static string BCG_Matrix_VerticalCategories {
            get {
                return ResourceManager.GetString("BCG_Matrix_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Before_after {
            get {
                object obj = ResourceManager.GetObject("Before_after", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Before_after_Description {
            get {
                return ResourceManager.GetString("Before_after_Description", resourceCulture);
            }
        }
        
        public static string Before_after_HorizontalCategories {
            get {
                return ResourceManager.GetString("Before_after_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Before_after_Tags {
            get {
                return ResourceManager.GetString("Before_after_Tags", resourceCulture);
            }
        }
        
        public static string Before_after_VerticalCategories {
            get {
                return ResourceManager.GetString("Before_after_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Blue_Ocean_Strategy_four_actions__W__Chan_Kim_2004_ {
            get {
                object obj = ResourceManager.GetObject("Blue_Ocean_Strategy_four_actions__W__Chan_Kim_2004_", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Blue_Ocean_Strategy_four_actions__W__Chan_Kim_2004__Description {
            get {
                return ResourceManager.GetString("Blue_Ocean_Strategy_four_actions__W__Chan_Kim_2004__Description", resourceCulture);
            }
        }
        
        public static string Blue_Ocean_Strategy_four_actions__W__Chan_Kim_2004__HorizontalCategories {
            get {
                return ResourceManager.GetString("Blue_Ocean_Strategy_four_actions__W__Chan_Kim_2004__HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Blue_Ocean_Strategy_four_actions__W__Chan_Kim_2004__Tags {
            get {
                return ResourceManager.GetString("Blue_Ocean_Strategy_four_actions__W__Chan_Kim_2004__Tags", resourceCulture);
            }
        }
        
        public static string Blue_Ocean_Strategy_four_actions__W__Chan_Kim_2004__VerticalCategories {
            get {
                return ResourceManager.GetString("Blue_Ocean_Strategy_four_actions__W__Chan_Kim_2004__VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Boxes_1 {
            get {
                object obj = ResourceManager.GetObject("Boxes_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Boxes_1_Description {
            get {
                return ResourceManager.GetString("Boxes_1_Description", resourceCulture);
            }
        }
        
        public static string Boxes_1_HorizontalCategories {
            get {
                return ResourceManager.GetString("Boxes_1_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Boxes_1_Tags {
            get {
                return ResourceManager.GetString("Boxes_1_Tags", resourceCulture);
            }
        }
        
        public static string Boxes_1_VerticalCategories {
            get {
                return ResourceManager.GetString("Boxes_1_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Boxes_2 {
            get {
                object obj = ResourceManager.GetObject("Boxes_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Boxes_2_Description {
            get {
                return ResourceManager.GetString("Boxes_2_Description", resourceCulture);
            }
        }
        
        public static string Boxes_2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Boxes_2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Boxes_2_Tags {
            get {
                return ResourceManager.GetString("Boxes_2_Tags", resourceCulture);
            }
        }
        
        public static string Boxes_2_VerticalCategories {
            get {
                return ResourceManager.GetString("Boxes_2_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Boxes_3 {
            get {
                object obj = ResourceManager.GetObject("Boxes_3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Boxes_3_Description {
            get {
                return ResourceManager.GetString("Boxes_3_Description", resourceCulture);
            }
        }
        
        public static string Boxes_3_HorizontalCategories {
            get {
                return ResourceManager.GetString("Boxes_3_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Boxes_3_Tags {
            get {
                return ResourceManager.GetString("Boxes_3_Tags", resourceCulture);
            }
        }
        
        public static string Boxes_3_VerticalCategories {
            get {
                return ResourceManager.GetString("Boxes_3_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Boxes_4 {
            get {
                object obj = ResourceManager.GetObject("Boxes_4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Boxes_4_Description {
            get {
                return ResourceManager.GetString("Boxes_4_Description", resourceCulture);
            }
        }
        
        public static string Boxes_4_HorizontalCategories {
            get {
                return ResourceManager.GetString("Boxes_4_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Boxes_4_Tags {
            get {
                return ResourceManager.GetString("Boxes_4_Tags", resourceCulture);
            }
        }
        
        public static string Boxes_4_VerticalCategories {
            get {
                return ResourceManager.GetString("Boxes_4_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Boxes_5 {
            get {
                object obj = ResourceManager.GetObject("Boxes_5", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Boxes_5_Description {
            get {
                return ResourceManager.GetString("Boxes_5_Description", resourceCulture);
            }
        }
        
        public static string Boxes_5_HorizontalCategories {
            get {
                return ResourceManager.GetString("Boxes_5_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Boxes_5_Tags {
            get {
                return ResourceManager.GetString("Boxes_5_Tags", resourceCulture);
            }
        }
        
        public static string Boxes_5_VerticalCategories {
            get {
                return ResourceManager.GetString("Boxes_5_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Boxes_6 {
            get {
                object obj = ResourceManager.GetObject("Boxes_6", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Boxes_6_Description {
            get {
                return ResourceManager.GetString("Boxes_6_Description", resourceCulture);
            }
        }
        
        public static string Boxes_6_HorizontalCategories {
            get {
                return ResourceManager.GetString("Boxes_6_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Boxes_6_Tags {
            get {
                return ResourceManager.GetString("Boxes_6_Tags", resourceCulture);
            }
        }
        
        public static string Boxes_6_VerticalCategories {
            get {
                return ResourceManager.GetString("Boxes_6_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Boxes_7 {
            get {
                object obj = ResourceManager.GetObject("Boxes_7", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Boxes_7_Description {
            get {
                return ResourceManager.GetString("Boxes_7_Description", resourceCulture);
            }
        }
        
        public static string Boxes_7_HorizontalCategories {
            get {
                return ResourceManager.GetString("Boxes_7_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Boxes_7_Tags {
            get {
                return ResourceManager.GetString("Boxes_7_Tags", resourceCulture);
            }
        }
        
        public static string Boxes_7_VerticalCategories {
            get {
                return ResourceManager.GetString("Boxes_7_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Boxes_8 {
            get {
                object obj = ResourceManager.GetObject("Boxes_8", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Boxes_8_Description {
            get {
                return ResourceManager.GetString("Boxes_8_Description", resourceCulture);
            }
        }
        
        public static string Boxes_8_HorizontalCategories {
            get {
                return ResourceManager.GetString("Boxes_8_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Boxes_8_Tags {
            get {
                return ResourceManager.GetString("Boxes_8_Tags", resourceCulture);
            }
        }
        
        public static string Boxes_8_VerticalCategories {
            get {
                return ResourceManager.GetString("Boxes_8_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Bridge {
            get {
                object obj = ResourceManager.GetObject("Bridge", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Bridge_Description {
            get {
                return ResourceManager.GetString("Bridge_Description", resourceCulture);
            }
        }
        
        public static string Bridge_HorizontalCategories {
            get {
                return ResourceManager.GetString("Bridge_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Bridge_Tags {
            get {
                return ResourceManager.GetString("Bridge_Tags", resourceCulture);
            }
        }
        
        public static string Bridge_VerticalCategories {
            get {
                return ResourceManager.GetString("Bridge_VerticalCategories", resourceCulture);
            }
        }
    }
}
