namespace ZaltaVan.Properties {
    public partial class ShapeIcons {
        
        public static string POWER_USER_ID_ICONS_E_Petition_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_E_Petition_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_E_Petition_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_E_Petition_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_E_Petition_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_E_Petition_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Earth {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Earth", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Earth_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Earth_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Earth_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Earth_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Earth_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Earth_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Earth_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Earth_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Earth2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Earth2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Earth2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Earth2_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Earth2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Earth2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Earth2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Earth2_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Earth2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Earth2_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Earth3 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Earth3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Earth3_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Earth3_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Earth3_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Earth3_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Earth3_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Earth3_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Earth3_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Earth3_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Ebook {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Ebook", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Ebook_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Ebook_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Ebook_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Ebook_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Ebook_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Ebook_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Ebook_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Ebook_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Ebook2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Ebook2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Ebook2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Ebook2_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Ebook2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Ebook2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Ebook2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Ebook2_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Ebook2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Ebook2_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Echidna {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Echidna", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Echidna_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Echidna_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Echidna_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Echidna_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Echidna_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Echidna_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Echidna_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Echidna_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Education {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Education", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Education_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Education_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Education_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Education_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Education_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Education_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Education_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Education_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Egypt {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Egypt", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Egypt_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Egypt_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Egypt_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Egypt_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Egypt_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Egypt_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Egypt_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Egypt_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Eiffel_Tower {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Eiffel_Tower", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Eiffel_Tower_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Eiffel_Tower_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Eiffel_Tower_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Eiffel_Tower_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Eiffel_Tower_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Eiffel_Tower_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Eiffel_Tower_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Eiffel_Tower_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Eiffel_Tower2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Eiffel_Tower2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Eiffel_Tower2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Eiffel_Tower2_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Eiffel_Tower2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Eiffel_Tower2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Eiffel_Tower2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Eiffel_Tower2_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Eiffel_Tower2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Eiffel_Tower2_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Eiffel_Tower3 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Eiffel_Tower3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Eiffel_Tower3_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Eiffel_Tower3_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Eiffel_Tower3_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Eiffel_Tower3_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Eiffel_Tower3_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Eiffel_Tower3_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Eiffel_Tower3_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Eiffel_Tower3_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Electric_Bill {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Electric_Bill", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Electric_Bill_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Electric_Bill_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Electric_Bill_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Electric_Bill_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Electric_Bill_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Electric_Bill_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Electric_Bill_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Electric_Bill_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Electric_Car {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Electric_Car", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Electric_Car_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Electric_Car_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Electric_Car_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Electric_Car_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Electric_Car_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Electric_Car_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Electric_Car_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Electric_Car_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Elephant {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Elephant", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Elephant_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Elephant_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Elephant_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Elephant_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Elephant_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Elephant_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Elephant_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Elephant_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Email {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Email", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Email_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Email_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Email_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Email_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Email_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Email_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Email_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Email_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Empire_State_Building {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Empire_State_Building", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Empire_State_Building_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Empire_State_Building_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Empire_State_Building_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Empire_State_Building_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Empire_State_Building_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Empire_State_Building_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Empire_State_Building_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Empire_State_Building_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Employee {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Employee", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Employee_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Employee_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Employee_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Employee_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Employee_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Employee_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Employee_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Employee_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Energy_Audit {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Energy_Audit", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Energy_Audit_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Energy_Audit_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Energy_Audit_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Energy_Audit_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Energy_Audit_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Energy_Audit_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Energy_Audit_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Energy_Audit_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Engineer_Woman {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Engineer_Woman", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Engineer_Woman_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Engineer_Woman_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Engineer_Woman_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Engineer_Woman_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Engineer_Woman_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Engineer_Woman_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Engineer_Woman_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Engineer_Woman_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Equality {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Equality", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Equality_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Equality_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Equality_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Equality_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Equality_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Equality_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Equality_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Equality_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Equality2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Equality2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Equality2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Equality2_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Equality2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Equality2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Equality2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Equality2_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Equality2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Equality2_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Euro {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Euro", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Euro_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Euro_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Euro_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Euro_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Euro_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Euro_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Euro_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Euro_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Euro2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Euro2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Euro2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Euro2_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Euro2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Euro2_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Euro2_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Euro2_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Euro2_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Euro2_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Europe {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Europe", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Europe_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Europe_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Europe_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Europe_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Europe_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Europe_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Europe_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Europe_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Extensions_Folder {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Extensions_Folder", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Extensions_Folder_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Extensions_Folder_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Extensions_Folder_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Extensions_Folder_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Extensions_Folder_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Extensions_Folder_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Extensions_Folder_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Extensions_Folder_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Eye {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Eye", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Eye_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Eye_Description", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Eye_Dropper {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Eye_Dropper", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Eye_Dropper_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Eye_Dropper_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Eye_Dropper_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Eye_Dropper_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Eye_Dropper_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Eye_Dropper_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Eye_Dropper_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Eye_Dropper_VerticalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Eye_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Eye_HorizontalCategories", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Eye_Tags {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Eye_Tags", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Eye_VerticalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Eye_VerticalCategories", resourceCulture);
            }
        }
        
        public static System.Drawing.Bitmap POWER_USER_ID_ICONS_Eye2 {
            get {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Eye2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        public static string POWER_USER_ID_ICONS_Eye2_Description {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Eye2_Description", resourceCulture);
            }
        }
        
        public static string POWER_USER_ID_ICONS_Eye2_HorizontalCategories {
            get {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Eye2_HorizontalCategories", resourceCulture);
            }
        }
    }
}
