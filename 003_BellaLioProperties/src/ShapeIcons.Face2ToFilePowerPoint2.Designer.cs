namespace BellaLio.Properties {
    
    
    public partial class ShapeIcons {
        
        public static string Face2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Face2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Face2_Tags {
            get {
                return ResourceManager.GetString("Face2_Tags", resourceCulture);
            }
        }
        
        public static string Face2_VerticalCategories {
            get {
                return ResourceManager.GetString("Face2_VerticalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap Facebook {
            get {
                object obj = ResourceManager.GetObject("Facebook", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Facebook_Description {
            get {
                return ResourceManager.GetString("Facebook_Description", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Facebook_dislike {
            get {
                object obj = ResourceManager.GetObject("Facebook_dislike", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Facebook_dislike_Description {
            get {
                return ResourceManager.GetString("Facebook_dislike_Description", resourceCulture);
            }
        }
        
        public static string Facebook_dislike_HorizontalCategories {
            get {
                return ResourceManager.GetString("Facebook_dislike_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Facebook_dislike_Tags {
            get {
                return ResourceManager.GetString("Facebook_dislike_Tags", resourceCulture);
            }
        }
        
        public static string Facebook_dislike_VerticalCategories {
            get {
                return ResourceManager.GetString("Facebook_dislike_VerticalCategories", resourceCulture);
            }
        }
        
        public static string Facebook_HorizontalCategories {
            get {
                return ResourceManager.GetString("Facebook_HorizontalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Facebook_like {
            get {
                object obj = ResourceManager.GetObject("Facebook_like", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Facebook_like_Description {
            get {
                return ResourceManager.GetString("Facebook_like_Description", resourceCulture);
            }
        }
        
        public static string Facebook_like_HorizontalCategories {
            get {
                return ResourceManager.GetString("Facebook_like_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Facebook_like_Tags {
            get {
                return ResourceManager.GetString("Facebook_like_Tags", resourceCulture);
            }
        }
        
        public static string Facebook_like_VerticalCategories {
            get {
                return ResourceManager.GetString("Facebook_like_VerticalCategories", resourceCulture);
            }
        }
        
        public static string Facebook_Tags {
            get {
                return ResourceManager.GetString("Facebook_Tags", resourceCulture);
            }
        }
        
        public static string Facebook_VerticalCategories {
            get {
                return ResourceManager.GetString("Facebook_VerticalCategories", resourceCulture);
            }
        }

        public static System.Drawing.Bitmap Fact {
            get {
                object obj = ResourceManager.GetObject("Fact", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Fact_Description {
            get {
                return ResourceManager.GetString("Fact_Description", resourceCulture);
            }
        }
        
        public static string Fact_HorizontalCategories {
            get {
                return ResourceManager.GetString("Fact_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Fact_Tags {
            get {
                return ResourceManager.GetString("Fact_Tags", resourceCulture);
            }
        }
        
        public static string Fact_VerticalCategories {
            get {
                return ResourceManager.GetString("Fact_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Factory {
            get {
                object obj = ResourceManager.GetObject("Factory", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Factory_Description {
            get {
                return ResourceManager.GetString("Factory_Description", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Factory_Farming {
            get {
                object obj = ResourceManager.GetObject("Factory_Farming", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Factory_Farming_Description {
            get {
                return ResourceManager.GetString("Factory_Farming_Description", resourceCulture);
            }
        }
        
        public static string Factory_Farming_HorizontalCategories {
            get {
                return ResourceManager.GetString("Factory_Farming_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Factory_Farming_Tags {
            get {
                return ResourceManager.GetString("Factory_Farming_Tags", resourceCulture);
            }
        }
        
        public static string Factory_Farming_VerticalCategories {
            get {
                return ResourceManager.GetString("Factory_Farming_VerticalCategories", resourceCulture);
            }
        }
        
        public static string Factory_HorizontalCategories {
            get {
                return ResourceManager.GetString("Factory_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Factory_Tags {
            get {
                return ResourceManager.GetString("Factory_Tags", resourceCulture);
            }
        }
        
        public static string Factory_VerticalCategories {
            get {
                return ResourceManager.GetString("Factory_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Factory2 {
            get {
                object obj = ResourceManager.GetObject("Factory2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Factory2_Description {
            get {
                return ResourceManager.GetString("Factory2_Description", resourceCulture);
            }
        }
        
        public static string Factory2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Factory2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Factory2_Tags {
            get {
                return ResourceManager.GetString("Factory2_Tags", resourceCulture);
            }
        }
        
        public static string Factory2_VerticalCategories {
            get {
                return ResourceManager.GetString("Factory2_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Factory3 {
            get {
                object obj = ResourceManager.GetObject("Factory3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Factory3_Description {
            get {
                return ResourceManager.GetString("Factory3_Description", resourceCulture);
            }
        }
        
        public static string Factory3_HorizontalCategories {
            get {
                return ResourceManager.GetString("Factory3_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Factory3_Tags {
            get {
                return ResourceManager.GetString("Factory3_Tags", resourceCulture);
            }
        }
        
        public static string Factory3_VerticalCategories {
            get {
                return ResourceManager.GetString("Factory3_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Factory4 {
            get {
                object obj = ResourceManager.GetObject("Factory4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Factory4_Description {
            get {
                return ResourceManager.GetString("Factory4_Description", resourceCulture);
            }
        }
        
        public static string Factory4_HorizontalCategories {
            get {
                return ResourceManager.GetString("Factory4_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Factory4_Tags {
            get {
                return ResourceManager.GetString("Factory4_Tags", resourceCulture);
            }
        }
        
        public static string Factory4_VerticalCategories {
            get {
                return ResourceManager.GetString("Factory4_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Factory5 {
            get {
                object obj = ResourceManager.GetObject("Factory5", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Factory5_Description {
            get {
                return ResourceManager.GetString("Factory5_Description", resourceCulture);
            }
        }
        
        public static string Factory5_HorizontalCategories {
            get {
                return ResourceManager.GetString("Factory5_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Factory5_Tags {
            get {
                return ResourceManager.GetString("Factory5_Tags", resourceCulture);
            }
        }
        
        public static string Factory5_VerticalCategories {
            get {
                return ResourceManager.GetString("Factory5_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Factory6 {
            get {
                object obj = ResourceManager.GetObject("Factory6", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Factory6_Description {
            get {
                return ResourceManager.GetString("Factory6_Description", resourceCulture);
            }
        }
        
        public static string Factory6_HorizontalCategories {
            get {
                return ResourceManager.GetString("Factory6_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Factory6_Tags {
            get {
                return ResourceManager.GetString("Factory6_Tags", resourceCulture);
            }
        }
        
        public static string Factory6_VerticalCategories {
            get {
                return ResourceManager.GetString("Factory6_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Factory7 {
            get {
                object obj = ResourceManager.GetObject("Factory7", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Factory7_Description {
            get {
                return ResourceManager.GetString("Factory7_Description", resourceCulture);
            }
        }
        
        public static string Factory7_HorizontalCategories {
            get {
                return ResourceManager.GetString("Factory7_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Factory7_Tags {
            get {
                return ResourceManager.GetString("Factory7_Tags", resourceCulture);
            }
        }
        
        public static string Factory7_VerticalCategories {
            get {
                return ResourceManager.GetString("Factory7_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Factory8 {
            get {
                object obj = ResourceManager.GetObject("Factory8", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Factory8_Description {
            get {
                return ResourceManager.GetString("Factory8_Description", resourceCulture);
            }
        }
        
        public static string Factory8_HorizontalCategories {
            get {
                return ResourceManager.GetString("Factory8_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Factory8_Tags {
            get {
                return ResourceManager.GetString("Factory8_Tags", resourceCulture);
            }
        }
        
        public static string Factory8_VerticalCategories {
            get {
                return ResourceManager.GetString("Factory8_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Fair {
            get {
                object obj = ResourceManager.GetObject("Fair", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Fair_Description {
            get {
                return ResourceManager.GetString("Fair_Description", resourceCulture);
            }
        }
        
        public static string Fair_HorizontalCategories {
            get {
                return ResourceManager.GetString("Fair_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Fair_Tags {
            get {
                return ResourceManager.GetString("Fair_Tags", resourceCulture);
            }
        }
        
        public static string Fair_VerticalCategories {
            get {
                return ResourceManager.GetString("Fair_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Fake_News {
            get {
                object obj = ResourceManager.GetObject("Fake_News", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Fake_News_Description {
            get {
                return ResourceManager.GetString("Fake_News_Description", resourceCulture);
            }
        }
        
        public static string Fake_News_HorizontalCategories {
            get {
                return ResourceManager.GetString("Fake_News_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Fake_News_Tags {
            get {
                return ResourceManager.GetString("Fake_News_Tags", resourceCulture);
            }
        }
        
        public static string Fake_News_VerticalCategories {
            get {
                return ResourceManager.GetString("Fake_News_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Falling_Objects {
            get {
                object obj = ResourceManager.GetObject("Falling_Objects", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Falling_Objects_Description {
            get {
                return ResourceManager.GetString("Falling_Objects_Description", resourceCulture);
            }
        }
        
        public static string Falling_Objects_HorizontalCategories {
            get {
                return ResourceManager.GetString("Falling_Objects_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Falling_Objects_Tags {
            get {
                return ResourceManager.GetString("Falling_Objects_Tags", resourceCulture);
            }
        }
        
        public static string Falling_Objects_VerticalCategories {
            get {
                return ResourceManager.GetString("Falling_Objects_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Family {
            get {
                object obj = ResourceManager.GetObject("Family", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Family_Description {
            get {
                return ResourceManager.GetString("Family_Description", resourceCulture);
            }
        }
        
        public static string Family_HorizontalCategories {
            get {
                return ResourceManager.GetString("Family_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Family_Tags {
            get {
                return ResourceManager.GetString("Family_Tags", resourceCulture);
            }
        }
        
        public static string Family_VerticalCategories {
            get {
                return ResourceManager.GetString("Family_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Family2 {
            get {
                object obj = ResourceManager.GetObject("Family2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Family2_Description {
            get {
                return ResourceManager.GetString("Family2_Description", resourceCulture);
            }
        }
        
        public static string Family2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Family2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Family2_Tags {
            get {
                return ResourceManager.GetString("Family2_Tags", resourceCulture);
            }
        }
        
        public static string Family2_VerticalCategories {
            get {
                return ResourceManager.GetString("Family2_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Farmer {
            get {
                object obj = ResourceManager.GetObject("Farmer", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Farmer_Description {
            get {
                return ResourceManager.GetString("Farmer_Description", resourceCulture);
            }
        }
        
        public static string Farmer_HorizontalCategories {
            get {
                return ResourceManager.GetString("Farmer_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Farmer_Tags {
            get {
                return ResourceManager.GetString("Farmer_Tags", resourceCulture);
            }
        }
        
        public static string Farmer_VerticalCategories {
            get {
                return ResourceManager.GetString("Farmer_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Farmer2 {
            get {
                object obj = ResourceManager.GetObject("Farmer2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Farmer2_Description {
            get {
                return ResourceManager.GetString("Farmer2_Description", resourceCulture);
            }
        }
        
        public static string Farmer2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Farmer2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Farmer2_Tags {
            get {
                return ResourceManager.GetString("Farmer2_Tags", resourceCulture);
            }
        }
        
        public static string Farmer2_VerticalCategories {
            get {
                return ResourceManager.GetString("Farmer2_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Fashion {
            get {
                object obj = ResourceManager.GetObject("Fashion", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Fashion_Description {
            get {
                return ResourceManager.GetString("Fashion_Description", resourceCulture);
            }
        }
        
        public static string Fashion_HorizontalCategories {
            get {
                return ResourceManager.GetString("Fashion_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Fashion_Tags {
            get {
                return ResourceManager.GetString("Fashion_Tags", resourceCulture);
            }
        }
        
        public static string Fashion_VerticalCategories {
            get {
                return ResourceManager.GetString("Fashion_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Fashion2 {
            get {
                object obj = ResourceManager.GetObject("Fashion2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Fashion2_Description {
            get {
                return ResourceManager.GetString("Fashion2_Description", resourceCulture);
            }
        }
        
        public static string Fashion2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Fashion2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Fashion2_Tags {
            get {
                return ResourceManager.GetString("Fashion2_Tags", resourceCulture);
            }
        }
        
        public static string Fashion2_VerticalCategories {
            get {
                return ResourceManager.GetString("Fashion2_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Fast_Food {
            get {
                object obj = ResourceManager.GetObject("Fast_Food", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Fast_Food_Description {
            get {
                return ResourceManager.GetString("Fast_Food_Description", resourceCulture);
            }
        }
        
        public static string Fast_Food_HorizontalCategories {
            get {
                return ResourceManager.GetString("Fast_Food_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Fast_Food_Tags {
            get {
                return ResourceManager.GetString("Fast_Food_Tags", resourceCulture);
            }
        }
        
        public static string Fast_Food_VerticalCategories {
            get {
                return ResourceManager.GetString("Fast_Food_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Faucet {
            get {
                object obj = ResourceManager.GetObject("Faucet", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Faucet_Description {
            get {
                return ResourceManager.GetString("Faucet_Description", resourceCulture);
            }
        }
        
        public static string Faucet_HorizontalCategories {
            get {
                return ResourceManager.GetString("Faucet_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Faucet_Tags {
            get {
                return ResourceManager.GetString("Faucet_Tags", resourceCulture);
            }
        }
        
        public static string Faucet_VerticalCategories {
            get {
                return ResourceManager.GetString("Faucet_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Federal_Government {
            get {
                object obj = ResourceManager.GetObject("Federal_Government", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Federal_Government_Description {
            get {
                return ResourceManager.GetString("Federal_Government_Description", resourceCulture);
            }
        }
        
        public static string Federal_Government_HorizontalCategories {
            get {
                return ResourceManager.GetString("Federal_Government_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Federal_Government_Tags {
            get {
                return ResourceManager.GetString("Federal_Government_Tags", resourceCulture);
            }
        }
        
        public static string Federal_Government_VerticalCategories {
            get {
                return ResourceManager.GetString("Federal_Government_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Fence {
            get {
                object obj = ResourceManager.GetObject("Fence", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Fence_Description {
            get {
                return ResourceManager.GetString("Fence_Description", resourceCulture);
            }
        }
        
        public static string Fence_HorizontalCategories {
            get {
                return ResourceManager.GetString("Fence_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Fence_Tags {
            get {
                return ResourceManager.GetString("Fence_Tags", resourceCulture);
            }
        }
        
        public static string Fence_VerticalCategories {
            get {
                return ResourceManager.GetString("Fence_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Fence2 {
            get {
                object obj = ResourceManager.GetObject("Fence2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Fence2_Description {
            get {
                return ResourceManager.GetString("Fence2_Description", resourceCulture);
            }
        }
        
        public static string Fence2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Fence2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Fence2_Tags {
            get {
                return ResourceManager.GetString("Fence2_Tags", resourceCulture);
            }
        }
        
        public static string Fence2_VerticalCategories {
            get {
                return ResourceManager.GetString("Fence2_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Ferry {
            get {
                object obj = ResourceManager.GetObject("Ferry", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Ferry_Description {
            get {
                return ResourceManager.GetString("Ferry_Description", resourceCulture);
            }
        }
        
        public static string Ferry_HorizontalCategories {
            get {
                return ResourceManager.GetString("Ferry_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Ferry_Tags {
            get {
                return ResourceManager.GetString("Ferry_Tags", resourceCulture);
            }
        }
        
        public static string Ferry_VerticalCategories {
            get {
                return ResourceManager.GetString("Ferry_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Ferry2 {
            get {
                object obj = ResourceManager.GetObject("Ferry2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Ferry2_Description {
            get {
                return ResourceManager.GetString("Ferry2_Description", resourceCulture);
            }
        }
        
        public static string Ferry2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Ferry2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Ferry2_Tags {
            get {
                return ResourceManager.GetString("Ferry2_Tags", resourceCulture);
            }
        }
        
        public static string Ferry2_VerticalCategories {
            get {
                return ResourceManager.GetString("Ferry2_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Fighter_Jet {
            get {
                object obj = ResourceManager.GetObject("Fighter_Jet", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Fighter_Jet_Description {
            get {
                return ResourceManager.GetString("Fighter_Jet_Description", resourceCulture);
            }
        }
        
        public static string Fighter_Jet_HorizontalCategories {
            get {
                return ResourceManager.GetString("Fighter_Jet_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Fighter_Jet_Tags {
            get {
                return ResourceManager.GetString("Fighter_Jet_Tags", resourceCulture);
            }
        }
        
        public static string Fighter_Jet_VerticalCategories {
            get {
                return ResourceManager.GetString("Fighter_Jet_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Fighter_Jet2 {
            get {
                object obj = ResourceManager.GetObject("Fighter_Jet2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Fighter_Jet2_Description {
            get {
                return ResourceManager.GetString("Fighter_Jet2_Description", resourceCulture);
            }
        }
        
        public static string Fighter_Jet2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Fighter_Jet2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Fighter_Jet2_Tags {
            get {
                return ResourceManager.GetString("Fighter_Jet2_Tags", resourceCulture);
            }
        }
        
        public static string Fighter_Jet2_VerticalCategories {
            get {
                return ResourceManager.GetString("Fighter_Jet2_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap Fighter_Jet3 {
            get {
                object obj = ResourceManager.GetObject("Fighter_Jet3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string Fighter_Jet3_Description {
            get {
                return ResourceManager.GetString("Fighter_Jet3_Description", resourceCulture);
            }
        }
        
        public static string Fighter_Jet3_HorizontalCategories {
            get {
                return ResourceManager.GetString("Fighter_Jet3_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string Fighter_Jet3_Tags {
            get {
                return ResourceManager.GetString("Fighter_Jet3_Tags", resourceCulture);
            }
        }
        
        public static string Fighter_Jet3_VerticalCategories {
            get {
                return ResourceManager.GetString("Fighter_Jet3_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap File_Access {
            get {
                object obj = ResourceManager.GetObject("File_Access", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string File_Access_Description {
            get {
                return ResourceManager.GetString("File_Access_Description", resourceCulture);
            }
        }
        
        public static string File_Access_HorizontalCategories {
            get {
                return ResourceManager.GetString("File_Access_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string File_Access_Tags {
            get {
                return ResourceManager.GetString("File_Access_Tags", resourceCulture);
            }
        }
        
        public static string File_Access_VerticalCategories {
            get {
                return ResourceManager.GetString("File_Access_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap File_Excel {
            get {
                object obj = ResourceManager.GetObject("File_Excel", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string File_Excel_Description {
            get {
                return ResourceManager.GetString("File_Excel_Description", resourceCulture);
            }
        }
        
        public static string File_Excel_HorizontalCategories {
            get {
                return ResourceManager.GetString("File_Excel_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string File_Excel_Tags {
            get {
                return ResourceManager.GetString("File_Excel_Tags", resourceCulture);
            }
        }
        
        public static string File_Excel_VerticalCategories {
            get {
                return ResourceManager.GetString("File_Excel_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap File_Excel2 {
            get {
                object obj = ResourceManager.GetObject("File_Excel2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string File_Excel2_Description {
            get {
                return ResourceManager.GetString("File_Excel2_Description", resourceCulture);
            }
        }
        
        public static string File_Excel2_HorizontalCategories {
            get {
                return ResourceManager.GetString("File_Excel2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string File_Excel2_Tags {
            get {
                return ResourceManager.GetString("File_Excel2_Tags", resourceCulture);
            }
        }
        
        public static string File_Excel2_VerticalCategories {
            get {
                return ResourceManager.GetString("File_Excel2_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap File_OneNote {
            get {
                object obj = ResourceManager.GetObject("File_OneNote", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string File_OneNote_Description {
            get {
                return ResourceManager.GetString("File_OneNote_Description", resourceCulture);
            }
        }
        
        public static string File_OneNote_HorizontalCategories {
            get {
                return ResourceManager.GetString("File_OneNote_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string File_OneNote_Tags {
            get {
                return ResourceManager.GetString("File_OneNote_Tags", resourceCulture);
            }
        }
        
        public static string File_OneNote_VerticalCategories {
            get {
                return ResourceManager.GetString("File_OneNote_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap File_Outlook {
            get {
                object obj = ResourceManager.GetObject("File_Outlook", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string File_Outlook_Description {
            get {
                return ResourceManager.GetString("File_Outlook_Description", resourceCulture);
            }
        }
        
        public static string File_Outlook_HorizontalCategories {
            get {
                return ResourceManager.GetString("File_Outlook_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string File_Outlook_Tags {
            get {
                return ResourceManager.GetString("File_Outlook_Tags", resourceCulture);
            }
        }
        
        public static string File_Outlook_VerticalCategories {
            get {
                return ResourceManager.GetString("File_Outlook_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap File_PDF {
            get {
                object obj = ResourceManager.GetObject("File_PDF", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string File_PDF_Description {
            get {
                return ResourceManager.GetString("File_PDF_Description", resourceCulture);
            }
        }
        
        public static string File_PDF_HorizontalCategories {
            get {
                return ResourceManager.GetString("File_PDF_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string File_PDF_Tags {
            get {
                return ResourceManager.GetString("File_PDF_Tags", resourceCulture);
            }
        }
        
        public static string File_PDF_VerticalCategories {
            get {
                return ResourceManager.GetString("File_PDF_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap File_Picture {
            get {
                object obj = ResourceManager.GetObject("File_Picture", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string File_Picture_Description {
            get {
                return ResourceManager.GetString("File_Picture_Description", resourceCulture);
            }
        }
        
        public static string File_Picture_HorizontalCategories {
            get {
                return ResourceManager.GetString("File_Picture_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string File_Picture_Tags {
            get {
                return ResourceManager.GetString("File_Picture_Tags", resourceCulture);
            }
        }
        
        public static string File_Picture_VerticalCategories {
            get {
                return ResourceManager.GetString("File_Picture_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap File_PowerPoint {
            get {
                object obj = ResourceManager.GetObject("File_PowerPoint", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string File_PowerPoint_Description {
            get {
                return ResourceManager.GetString("File_PowerPoint_Description", resourceCulture);
            }
        }
        
        public static string File_PowerPoint_HorizontalCategories {
            get {
                return ResourceManager.GetString("File_PowerPoint_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string File_PowerPoint_Tags {
            get {
                return ResourceManager.GetString("File_PowerPoint_Tags", resourceCulture);
            }
        }
        
        public static string File_PowerPoint_VerticalCategories {
            get {
                return ResourceManager.GetString("File_PowerPoint_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap File_PowerPoint2 {
            get {
                object obj = ResourceManager.GetObject("File_PowerPoint2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
