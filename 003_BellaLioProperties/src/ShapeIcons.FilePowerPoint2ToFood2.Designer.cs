namespace BellaLio.Properties {
    using System;
    
    
    public partial class ShapeIcons {

        public static string File_PowerPoint2_Description {
            get {
                return ResourceManager.GetString("File_PowerPoint2_Description", resourceCulture);
            }
        }
        
        public static string File_PowerPoint2_HorizontalCategories {
            get {
                return ResourceManager.GetString("File_PowerPoint2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string File_PowerPoint2_Tags {
            get {
                return ResourceManager.GetString("File_PowerPoint2_Tags", resourceCulture);
            }
        }
        
        public static string File_PowerPoint2_VerticalCategories {
            get {
                return ResourceManager.GetString("File_PowerPoint2_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap File_Word {
            get {
                object obj = ResourceManager.GetObject("File_Word", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string File_Word_Description {
            get {
                return ResourceManager.GetString("File_Word_Description", resourceCulture);
            }
        }
        
        public static string File_Word_HorizontalCategories {
            get {
                return ResourceManager.GetString("File_Word_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string File_Word_Tags {
            get {
                return ResourceManager.GetString("File_Word_Tags", resourceCulture);
            }
        }
        
        public static string File_Word_VerticalCategories {
            get {
                return ResourceManager.GetString("File_Word_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap File_Word2 {
            get {
                object obj = ResourceManager.GetObject("File_Word2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string File_Word2_Description {
            get {
                return ResourceManager.GetString("File_Word2_Description", resourceCulture);
            }
        }
        
        public static string File_Word2_HorizontalCategories {
            get {
                return ResourceManager.GetString("File_Word2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string File_Word2_Tags {
            get {
                return ResourceManager.GetString("File_Word2_Tags", resourceCulture);
            }
        }
        
        public static string File_Word2_VerticalCategories {
            get {
                return ResourceManager.GetString("File_Word2_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap File_Zip {
            get {
                object obj = ResourceManager.GetObject("File_Zip", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string File_Zip_Description {
            get {
                return ResourceManager.GetString("File_Zip_Description", resourceCulture);
            }
        }
        
        public static string File_Zip_HorizontalCategories {
            get {
                return ResourceManager.GetString("File_Zip_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string File_Zip_Tags {
            get {
                return ResourceManager.GetString("File_Zip_Tags", resourceCulture);
            }
        }
        
        public static string File_Zip_VerticalCategories {
            get {
                return ResourceManager.GetString("File_Zip_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Film_reel {
            get {
                object obj = ResourceManager.GetObject("Film_reel", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Film_reel_Description {
            get {
                return ResourceManager.GetString("Film_reel_Description", resourceCulture);
            }
        }
        
        public static string Film_reel_HorizontalCategories {
            get {
                return ResourceManager.GetString("Film_reel_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Film_reel_Tags {
            get {
                return ResourceManager.GetString("Film_reel_Tags", resourceCulture);
            }
        }
        
        public static string Film_reel_VerticalCategories {
            get {
                return ResourceManager.GetString("Film_reel_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Film_roll {
            get {
                object obj = ResourceManager.GetObject("Film_roll", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Film_roll_Description {
            get {
                return ResourceManager.GetString("Film_roll_Description", resourceCulture);
            }
        }
        
        public static string Film_roll_HorizontalCategories {
            get {
                return ResourceManager.GetString("Film_roll_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Film_roll_Tags {
            get {
                return ResourceManager.GetString("Film_roll_Tags", resourceCulture);
            }
        }
        
        public static string Film_roll_VerticalCategories {
            get {
                return ResourceManager.GetString("Film_roll_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Fingers_Crossed {
            get {
                object obj = ResourceManager.GetObject("Fingers_Crossed", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Fingers_Crossed_Description {
            get {
                return ResourceManager.GetString("Fingers_Crossed_Description", resourceCulture);
            }
        }
        
        public static string Fingers_Crossed_HorizontalCategories {
            get {
                return ResourceManager.GetString("Fingers_Crossed_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Fingers_Crossed_Tags {
            get {
                return ResourceManager.GetString("Fingers_Crossed_Tags", resourceCulture);
            }
        }
        
        public static string Fingers_Crossed_VerticalCategories {
            get {
                return ResourceManager.GetString("Fingers_Crossed_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Fingers_Crossed2 {
            get {
                object obj = ResourceManager.GetObject("Fingers_Crossed2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Fingers_Crossed2_Description {
            get {
                return ResourceManager.GetString("Fingers_Crossed2_Description", resourceCulture);
            }
        }
        
        public static string Fingers_Crossed2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Fingers_Crossed2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Fingers_Crossed2_Tags {
            get {
                return ResourceManager.GetString("Fingers_Crossed2_Tags", resourceCulture);
            }
        }
        
        public static string Fingers_Crossed2_VerticalCategories {
            get {
                return ResourceManager.GetString("Fingers_Crossed2_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Fire_estinguisher {
            get {
                object obj = ResourceManager.GetObject("Fire_estinguisher", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Fire_estinguisher_Description {
            get {
                return ResourceManager.GetString("Fire_estinguisher_Description", resourceCulture);
            }
        }
        
        public static string Fire_estinguisher_HorizontalCategories {
            get {
                return ResourceManager.GetString("Fire_estinguisher_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Fire_estinguisher_Tags {
            get {
                return ResourceManager.GetString("Fire_estinguisher_Tags", resourceCulture);
            }
        }
        
        public static string Fire_estinguisher_VerticalCategories {
            get {
                return ResourceManager.GetString("Fire_estinguisher_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Firewall {
            get {
                object obj = ResourceManager.GetObject("Firewall", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Firewall_Description {
            get {
                return ResourceManager.GetString("Firewall_Description", resourceCulture);
            }
        }
        
        public static string Firewall_HorizontalCategories {
            get {
                return ResourceManager.GetString("Firewall_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Firewall_Tags {
            get {
                return ResourceManager.GetString("Firewall_Tags", resourceCulture);
            }
        }
        
        public static string Firewall_VerticalCategories {
            get {
                return ResourceManager.GetString("Firewall_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Firewall2 {
            get {
                object obj = ResourceManager.GetObject("Firewall2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Firewall2_Description {
            get {
                return ResourceManager.GetString("Firewall2_Description", resourceCulture);
            }
        }
        
        public static string Firewall2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Firewall2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Firewall2_Tags {
            get {
                return ResourceManager.GetString("Firewall2_Tags", resourceCulture);
            }
        }
        
        public static string Firewall2_VerticalCategories {
            get {
                return ResourceManager.GetString("Firewall2_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Fish {
            get {
                object obj = ResourceManager.GetObject("Fish", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Fish_Description {
            get {
                return ResourceManager.GetString("Fish_Description", resourceCulture);
            }
        }
        
        public static string Fish_HorizontalCategories {
            get {
                return ResourceManager.GetString("Fish_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Fish_Tags {
            get {
                return ResourceManager.GetString("Fish_Tags", resourceCulture);
            }
        }
        
        public static string Fish_VerticalCategories {
            get {
                return ResourceManager.GetString("Fish_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Fish2 {
            get {
                object obj = ResourceManager.GetObject("Fish2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Fish2_Description {
            get {
                return ResourceManager.GetString("Fish2_Description", resourceCulture);
            }
        }
        
        public static string Fish2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Fish2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Fish2_Tags {
            get {
                return ResourceManager.GetString("Fish2_Tags", resourceCulture);
            }
        }
        
        public static string Fish2_VerticalCategories {
            get {
                return ResourceManager.GetString("Fish2_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Fist {
            get {
                object obj = ResourceManager.GetObject("Fist", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Fist_Description {
            get {
                return ResourceManager.GetString("Fist_Description", resourceCulture);
            }
        }
        
        public static string Fist_HorizontalCategories {
            get {
                return ResourceManager.GetString("Fist_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Fist_Tags {
            get {
                return ResourceManager.GetString("Fist_Tags", resourceCulture);
            }
        }
        
        public static string Fist_VerticalCategories {
            get {
                return ResourceManager.GetString("Fist_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Fist2 {
            get {
                object obj = ResourceManager.GetObject("Fist2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Fist2_Description {
            get {
                return ResourceManager.GetString("Fist2_Description", resourceCulture);
            }
        }
        
        public static string Fist2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Fist2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Fist2_Tags {
            get {
                return ResourceManager.GetString("Fist2_Tags", resourceCulture);
            }
        }
        
        public static string Fist2_VerticalCategories {
            get {
                return ResourceManager.GetString("Fist2_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Flag {
            get {
                object obj = ResourceManager.GetObject("Flag", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Flag_Description {
            get {
                return ResourceManager.GetString("Flag_Description", resourceCulture);
            }
        }
        
        public static string Flag_HorizontalCategories {
            get {
                return ResourceManager.GetString("Flag_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Flag_Tags {
            get {
                return ResourceManager.GetString("Flag_Tags", resourceCulture);
            }
        }
        
        public static string Flag_VerticalCategories {
            get {
                return ResourceManager.GetString("Flag_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Flag2 {
            get {
                object obj = ResourceManager.GetObject("Flag2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Flag2_Description {
            get {
                return ResourceManager.GetString("Flag2_Description", resourceCulture);
            }
        }
        
        public static string Flag2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Flag2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Flag2_Tags {
            get {
                return ResourceManager.GetString("Flag2_Tags", resourceCulture);
            }
        }
        
        public static string Flag2_VerticalCategories {
            get {
                return ResourceManager.GetString("Flag2_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Flag3 {
            get {
                object obj = ResourceManager.GetObject("Flag3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Flag3_Description {
            get {
                return ResourceManager.GetString("Flag3_Description", resourceCulture);
            }
        }
        
        public static string Flag3_HorizontalCategories {
            get {
                return ResourceManager.GetString("Flag3_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Flag3_Tags {
            get {
                return ResourceManager.GetString("Flag3_Tags", resourceCulture);
            }
        }
        
        public static string Flag3_VerticalCategories {
            get {
                return ResourceManager.GetString("Flag3_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Flag4 {
            get {
                object obj = ResourceManager.GetObject("Flag4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Flag4_Description {
            get {
                return ResourceManager.GetString("Flag4_Description", resourceCulture);
            }
        }
        
        public static string Flag4_HorizontalCategories {
            get {
                return ResourceManager.GetString("Flag4_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Flag4_Tags {
            get {
                return ResourceManager.GetString("Flag4_Tags", resourceCulture);
            }
        }
        
        public static string Flag4_VerticalCategories {
            get {
                return ResourceManager.GetString("Flag4_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Flag5 {
            get {
                object obj = ResourceManager.GetObject("Flag5", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Flag5_Description {
            get {
                return ResourceManager.GetString("Flag5_Description", resourceCulture);
            }
        }
        
        public static string Flag5_HorizontalCategories {
            get {
                return ResourceManager.GetString("Flag5_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Flag5_Tags {
            get {
                return ResourceManager.GetString("Flag5_Tags", resourceCulture);
            }
        }
        
        public static string Flag5_VerticalCategories {
            get {
                return ResourceManager.GetString("Flag5_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Flag6 {
            get {
                object obj = ResourceManager.GetObject("Flag6", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Flag6_Description {
            get {
                return ResourceManager.GetString("Flag6_Description", resourceCulture);
            }
        }
        
        public static string Flag6_HorizontalCategories {
            get {
                return ResourceManager.GetString("Flag6_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Flag6_Tags {
            get {
                return ResourceManager.GetString("Flag6_Tags", resourceCulture);
            }
        }
        
        public static string Flag6_VerticalCategories {
            get {
                return ResourceManager.GetString("Flag6_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Flag7 {
            get {
                object obj = ResourceManager.GetObject("Flag7", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Flag7_Description {
            get {
                return ResourceManager.GetString("Flag7_Description", resourceCulture);
            }
        }
        
        public static string Flag7_HorizontalCategories {
            get {
                return ResourceManager.GetString("Flag7_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Flag7_Tags {
            get {
                return ResourceManager.GetString("Flag7_Tags", resourceCulture);
            }
        }
        
        public static string Flag7_VerticalCategories {
            get {
                return ResourceManager.GetString("Flag7_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Flag8 {
            get {
                object obj = ResourceManager.GetObject("Flag8", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Flag8_Description {
            get {
                return ResourceManager.GetString("Flag8_Description", resourceCulture);
            }
        }
        
        public static string Flag8_HorizontalCategories {
            get {
                return ResourceManager.GetString("Flag8_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Flag8_Tags {
            get {
                return ResourceManager.GetString("Flag8_Tags", resourceCulture);
            }
        }
        
        public static string Flag8_VerticalCategories {
            get {
                return ResourceManager.GetString("Flag8_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Flags {
            get {
                object obj = ResourceManager.GetObject("Flags", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Flags_Description {
            get {
                return ResourceManager.GetString("Flags_Description", resourceCulture);
            }
        }
        
        public static string Flags_HorizontalCategories {
            get {
                return ResourceManager.GetString("Flags_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Flags_Tags {
            get {
                return ResourceManager.GetString("Flags_Tags", resourceCulture);
            }
        }
        
        public static string Flags_VerticalCategories {
            get {
                return ResourceManager.GetString("Flags_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Flame {
            get {
                object obj = ResourceManager.GetObject("Flame", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Flame_Description {
            get {
                return ResourceManager.GetString("Flame_Description", resourceCulture);
            }
        }
        
        public static string Flame_HorizontalCategories {
            get {
                return ResourceManager.GetString("Flame_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Flame_Tags {
            get {
                return ResourceManager.GetString("Flame_Tags", resourceCulture);
            }
        }
        
        public static string Flame_VerticalCategories {
            get {
                return ResourceManager.GetString("Flame_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Flame2 {
            get {
                object obj = ResourceManager.GetObject("Flame2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Flame2_Description {
            get {
                return ResourceManager.GetString("Flame2_Description", resourceCulture);
            }
        }
        
        public static string Flame2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Flame2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Flame2_Tags {
            get {
                return ResourceManager.GetString("Flame2_Tags", resourceCulture);
            }
        }
        
        public static string Flame2_VerticalCategories {
            get {
                return ResourceManager.GetString("Flame2_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Flash {
            get {
                object obj = ResourceManager.GetObject("Flash", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Flash_Description {
            get {
                return ResourceManager.GetString("Flash_Description", resourceCulture);
            }
        }
        
        public static string Flash_HorizontalCategories {
            get {
                return ResourceManager.GetString("Flash_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Flash_Tags {
            get {
                return ResourceManager.GetString("Flash_Tags", resourceCulture);
            }
        }
        
        public static string Flash_VerticalCategories {
            get {
                return ResourceManager.GetString("Flash_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Flask {
            get {
                object obj = ResourceManager.GetObject("Flask", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Flask_Description {
            get {
                return ResourceManager.GetString("Flask_Description", resourceCulture);
            }
        }
        
        public static string Flask_HorizontalCategories {
            get {
                return ResourceManager.GetString("Flask_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Flask_Tags {
            get {
                return ResourceManager.GetString("Flask_Tags", resourceCulture);
            }
        }
        
        public static string Flask_VerticalCategories {
            get {
                return ResourceManager.GetString("Flask_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Flour {
            get {
                object obj = ResourceManager.GetObject("Flour", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Flour_Description {
            get {
                return ResourceManager.GetString("Flour_Description", resourceCulture);
            }
        }
        
        public static string Flour_HorizontalCategories {
            get {
                return ResourceManager.GetString("Flour_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Flour_Tags {
            get {
                return ResourceManager.GetString("Flour_Tags", resourceCulture);
            }
        }
        
        public static string Flour_VerticalCategories {
            get {
                return ResourceManager.GetString("Flour_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Flow_Chart {
            get {
                object obj = ResourceManager.GetObject("Flow_Chart", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Flow_Chart_Description {
            get {
                return ResourceManager.GetString("Flow_Chart_Description", resourceCulture);
            }
        }
        
        public static string Flow_Chart_HorizontalCategories {
            get {
                return ResourceManager.GetString("Flow_Chart_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Flow_Chart_Tags {
            get {
                return ResourceManager.GetString("Flow_Chart_Tags", resourceCulture);
            }
        }
        
        public static string Flow_Chart_VerticalCategories {
            get {
                return ResourceManager.GetString("Flow_Chart_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Flower {
            get {
                object obj = ResourceManager.GetObject("Flower", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Flower_Description {
            get {
                return ResourceManager.GetString("Flower_Description", resourceCulture);
            }
        }
        
        public static string Flower_HorizontalCategories {
            get {
                return ResourceManager.GetString("Flower_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Flower_Tags {
            get {
                return ResourceManager.GetString("Flower_Tags", resourceCulture);
            }
        }
        
        public static string Flower_VerticalCategories {
            get {
                return ResourceManager.GetString("Flower_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Flower2 {
            get {
                object obj = ResourceManager.GetObject("Flower2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Flower2_Description {
            get {
                return ResourceManager.GetString("Flower2_Description", resourceCulture);
            }
        }
        
        public static string Flower2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Flower2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Flower2_Tags {
            get {
                return ResourceManager.GetString("Flower2_Tags", resourceCulture);
            }
        }
        
        public static string Flower2_VerticalCategories {
            get {
                return ResourceManager.GetString("Flower2_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Flower3 {
            get {
                object obj = ResourceManager.GetObject("Flower3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Flower3_Description {
            get {
                return ResourceManager.GetString("Flower3_Description", resourceCulture);
            }
        }
        
        public static string Flower3_HorizontalCategories {
            get {
                return ResourceManager.GetString("Flower3_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Flower3_Tags {
            get {
                return ResourceManager.GetString("Flower3_Tags", resourceCulture);
            }
        }
        
        public static string Flower3_VerticalCategories {
            get {
                return ResourceManager.GetString("Flower3_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Flower4 {
            get {
                object obj = ResourceManager.GetObject("Flower4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Flower4_Description {
            get {
                return ResourceManager.GetString("Flower4_Description", resourceCulture);
            }
        }
        
        public static string Flower4_HorizontalCategories {
            get {
                return ResourceManager.GetString("Flower4_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Flower4_Tags {
            get {
                return ResourceManager.GetString("Flower4_Tags", resourceCulture);
            }
        }
        
        public static string Flower4_VerticalCategories {
            get {
                return ResourceManager.GetString("Flower4_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Focus {
            get {
                object obj = ResourceManager.GetObject("Focus", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Focus_Description {
            get {
                return ResourceManager.GetString("Focus_Description", resourceCulture);
            }
        }
        
        public static string Focus_HorizontalCategories {
            get {
                return ResourceManager.GetString("Focus_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Focus_Tags {
            get {
                return ResourceManager.GetString("Focus_Tags", resourceCulture);
            }
        }
        
        public static string Focus_VerticalCategories {
            get {
                return ResourceManager.GetString("Focus_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Folder {
            get {
                object obj = ResourceManager.GetObject("Folder", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Folder_Description {
            get {
                return ResourceManager.GetString("Folder_Description", resourceCulture);
            }
        }
        
        public static string Folder_HorizontalCategories {
            get {
                return ResourceManager.GetString("Folder_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Folder_Tags {
            get {
                return ResourceManager.GetString("Folder_Tags", resourceCulture);
            }
        }
        
        public static string Folder_VerticalCategories {
            get {
                return ResourceManager.GetString("Folder_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Food {
            get {
                object obj = ResourceManager.GetObject("Food", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static System.Drawing.Bitmap Food_Bank {
            get {
                object obj = ResourceManager.GetObject("Food_Bank", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Food_Bank_Description {
            get {
                return ResourceManager.GetString("Food_Bank_Description", resourceCulture);
            }
        }
        
        public static string Food_Bank_HorizontalCategories {
            get {
                return ResourceManager.GetString("Food_Bank_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Food_Bank_Tags {
            get {
                return ResourceManager.GetString("Food_Bank_Tags", resourceCulture);
            }
        }
        
        public static string Food_Bank_VerticalCategories {
            get {
                return ResourceManager.GetString("Food_Bank_VerticalCategories", resourceCulture);
            }
        }
        
        public static string Food_Description {
            get {
                return ResourceManager.GetString("Food_Description", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Food_Dish {
            get {
                object obj = ResourceManager.GetObject("Food_Dish", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Food_Dish_Description {
            get {
                return ResourceManager.GetString("Food_Dish_Description", resourceCulture);
            }
        }
        
        public static string Food_Dish_HorizontalCategories {
            get {
                return ResourceManager.GetString("Food_Dish_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Food_Dish_Tags {
            get {
                return ResourceManager.GetString("Food_Dish_Tags", resourceCulture);
            }
        }
        
        public static string Food_Dish_VerticalCategories {
            get {
                return ResourceManager.GetString("Food_Dish_VerticalCategories", resourceCulture);
            }
        }
        
        public static string Food_HorizontalCategories {
            get {
                return ResourceManager.GetString("Food_HorizontalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Food_Processor {
            get {
                object obj = ResourceManager.GetObject("Food_Processor", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Food_Processor_Description {
            get {
                return ResourceManager.GetString("Food_Processor_Description", resourceCulture);
            }
        }
        
        public static string Food_Processor_HorizontalCategories {
            get {
                return ResourceManager.GetString("Food_Processor_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Food_Processor_Tags {
            get {
                return ResourceManager.GetString("Food_Processor_Tags", resourceCulture);
            }
        }
        
        public static string Food_Processor_VerticalCategories {
            get {
                return ResourceManager.GetString("Food_Processor_VerticalCategories", resourceCulture);
            }
        }
        
        public static string Food_Tags {
            get {
                return ResourceManager.GetString("Food_Tags", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Food_Truck {
            get {
                object obj = ResourceManager.GetObject("Food_Truck", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Food_Truck_Description {
            get {
                return ResourceManager.GetString("Food_Truck_Description", resourceCulture);
            }
        }
        
        public static string Food_Truck_HorizontalCategories {
            get {
                return ResourceManager.GetString("Food_Truck_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Food_Truck_Tags {
            get {
                return ResourceManager.GetString("Food_Truck_Tags", resourceCulture);
            }
        }
        
        public static string Food_Truck_VerticalCategories {
            get {
                return ResourceManager.GetString("Food_Truck_VerticalCategories", resourceCulture);
            }
        }
        
        public static string Food_VerticalCategories {
            get {
                return ResourceManager.GetString("Food_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Food2 {
            get {
                object obj = ResourceManager.GetObject("Food2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Food2_Description {
            get {
                return ResourceManager.GetString("Food2_Description", resourceCulture);
            }
        }
        
        public static string Food2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Food2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Food2_Tags {
            get {
                return ResourceManager.GetString("Food2_Tags", resourceCulture);
            }
        }
    }
}
