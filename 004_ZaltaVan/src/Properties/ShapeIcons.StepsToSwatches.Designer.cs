namespace ZaltaVan.Properties
{
    public partial class ShapeIcons
    {
        public static global::System.Drawing.Bitmap POWER_USER_ID_ICONS_Steps
        {
            get
            {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Steps", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        public static string POWER_USER_ID_ICONS_Steps_Description
        {
            get
            {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Steps_Description", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Steps_HorizontalCategories
        {
            get
            {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Steps_HorizontalCategories", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Steps_Tags
        {
            get
            {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Steps_Tags", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Steps_VerticalCategories
        {
            get
            {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Steps_VerticalCategories", resourceCulture);
            }
        }

        public static global::System.Drawing.Bitmap POWER_USER_ID_ICONS_Stethoscope
        {
            get
            {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Stethoscope", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        public static string POWER_USER_ID_ICONS_Stethoscope_Description
        {
            get
            {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Stethoscope_Description", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Stethoscope_HorizontalCategories
        {
            get
            {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Stethoscope_HorizontalCategories", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Stethoscope_Tags
        {
            get
            {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Stethoscope_Tags", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Stethoscope_VerticalCategories
        {
            get
            {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Stethoscope_VerticalCategories", resourceCulture);
            }
        }

        public static global::System.Drawing.Bitmap POWER_USER_ID_ICONS_Stop
        {
            get
            {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Stop", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        public static string POWER_USER_ID_ICONS_Stop_Description
        {
            get
            {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Stop_Description", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Stop_HorizontalCategories
        {
            get
            {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Stop_HorizontalCategories", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Stop_Tags
        {
            get
            {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Stop_Tags", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Stop_VerticalCategories
        {
            get
            {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Stop_VerticalCategories", resourceCulture);
            }
        }

        public static global::System.Drawing.Bitmap POWER_USER_ID_ICONS_Stopwatch
        {
            get
            {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Stopwatch", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        public static string POWER_USER_ID_ICONS_Stopwatch_Description
        {
            get
            {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Stopwatch_Description", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Stopwatch_HorizontalCategories
        {
            get
            {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Stopwatch_HorizontalCategories", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Stopwatch_Tags
        {
            get
            {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Stopwatch_Tags", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Stopwatch_VerticalCategories
        {
            get
            {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Stopwatch_VerticalCategories", resourceCulture);
            }
        }

        public static global::System.Drawing.Bitmap POWER_USER_ID_ICONS_Stopwatch2
        {
            get
            {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Stopwatch2", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        public static string POWER_USER_ID_ICONS_Stopwatch2_Description
        {
            get
            {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Stopwatch2_Description", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Stopwatch2_HorizontalCategories
        {
            get
            {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Stopwatch2_HorizontalCategories", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Stopwatch2_Tags
        {
            get
            {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Stopwatch2_Tags", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Stopwatch2_VerticalCategories
        {
            get
            {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Stopwatch2_VerticalCategories", resourceCulture);
            }
        }

        public static global::System.Drawing.Bitmap POWER_USER_ID_ICONS_Stopwatch3
        {
            get
            {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Stopwatch3", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        public static string POWER_USER_ID_ICONS_Stopwatch3_Description
        {
            get
            {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Stopwatch3_Description", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Stopwatch3_HorizontalCategories
        {
            get
            {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Stopwatch3_HorizontalCategories", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Stopwatch3_Tags
        {
            get
            {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Stopwatch3_Tags", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Stopwatch3_VerticalCategories
        {
            get
            {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Stopwatch3_VerticalCategories", resourceCulture);
            }
        }

        public static global::System.Drawing.Bitmap POWER_USER_ID_ICONS_Stopwatch4
        {
            get
            {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Stopwatch4", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        public static string POWER_USER_ID_ICONS_Stopwatch4_Description
        {
            get
            {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Stopwatch4_Description", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Stopwatch4_HorizontalCategories
        {
            get
            {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Stopwatch4_HorizontalCategories", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Stopwatch4_Tags
        {
            get
            {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Stopwatch4_Tags", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Stopwatch4_VerticalCategories
        {
            get
            {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Stopwatch4_VerticalCategories", resourceCulture);
            }
        }

        public static global::System.Drawing.Bitmap POWER_USER_ID_ICONS_Stopwatch5
        {
            get
            {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Stopwatch5", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        public static string POWER_USER_ID_ICONS_Stopwatch5_Description
        {
            get
            {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Stopwatch5_Description", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Stopwatch5_HorizontalCategories
        {
            get
            {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Stopwatch5_HorizontalCategories", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Stopwatch5_Tags
        {
            get
            {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Stopwatch5_Tags", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Stopwatch5_VerticalCategories
        {
            get
            {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Stopwatch5_VerticalCategories", resourceCulture);
            }
        }

        public static global::System.Drawing.Bitmap POWER_USER_ID_ICONS_Store
        {
            get
            {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Store", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        public static string POWER_USER_ID_ICONS_Store_Description
        {
            get
            {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Store_Description", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Store_HorizontalCategories
        {
            get
            {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Store_HorizontalCategories", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Store_Tags
        {
            get
            {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Store_Tags", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Store_VerticalCategories
        {
            get
            {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Store_VerticalCategories", resourceCulture);
            }
        }

        public static global::System.Drawing.Bitmap POWER_USER_ID_ICONS_Stove
        {
            get
            {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Stove", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        public static string POWER_USER_ID_ICONS_Stove_Description
        {
            get
            {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Stove_Description", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Stove_HorizontalCategories
        {
            get
            {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Stove_HorizontalCategories", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Stove_Tags
        {
            get
            {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Stove_Tags", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Stove_VerticalCategories
        {
            get
            {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Stove_VerticalCategories", resourceCulture);
            }
        }

        public static global::System.Drawing.Bitmap POWER_USER_ID_ICONS_Strategy
        {
            get
            {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Strategy", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        public static string POWER_USER_ID_ICONS_Strategy_Description
        {
            get
            {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Strategy_Description", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Strategy_HorizontalCategories
        {
            get
            {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Strategy_HorizontalCategories", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Strategy_Tags
        {
            get
            {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Strategy_Tags", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Strategy_VerticalCategories
        {
            get
            {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Strategy_VerticalCategories", resourceCulture);
            }
        }

        public static global::System.Drawing.Bitmap POWER_USER_ID_ICONS_Strategy2
        {
            get
            {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Strategy2", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        public static string POWER_USER_ID_ICONS_Strategy2_Description
        {
            get
            {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Strategy2_Description", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Strategy2_HorizontalCategories
        {
            get
            {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Strategy2_HorizontalCategories", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Strategy2_Tags
        {
            get
            {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Strategy2_Tags", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Strategy2_VerticalCategories
        {
            get
            {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Strategy2_VerticalCategories", resourceCulture);
            }
        }

        public static global::System.Drawing.Bitmap POWER_USER_ID_ICONS_Strength
        {
            get
            {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Strength", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        public static string POWER_USER_ID_ICONS_Strength_Description
        {
            get
            {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Strength_Description", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Strength_HorizontalCategories
        {
            get
            {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Strength_HorizontalCategories", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Strength_Tags
        {
            get
            {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Strength_Tags", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Strength_VerticalCategories
        {
            get
            {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Strength_VerticalCategories", resourceCulture);
            }
        }

        public static global::System.Drawing.Bitmap POWER_USER_ID_ICONS_Strength2
        {
            get
            {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Strength2", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        public static string POWER_USER_ID_ICONS_Strength2_Description
        {
            get
            {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Strength2_Description", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Strength2_HorizontalCategories
        {
            get
            {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Strength2_HorizontalCategories", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Strength2_Tags
        {
            get
            {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Strength2_Tags", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Strength2_VerticalCategories
        {
            get
            {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Strength2_VerticalCategories", resourceCulture);
            }
        }

        public static global::System.Drawing.Bitmap POWER_USER_ID_ICONS_Strength3
        {
            get
            {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Strength3", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        public static string POWER_USER_ID_ICONS_Strength3_Description
        {
            get
            {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Strength3_Description", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Strength3_HorizontalCategories
        {
            get
            {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Strength3_HorizontalCategories", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Strength3_Tags
        {
            get
            {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Strength3_Tags", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Strength3_VerticalCategories
        {
            get
            {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Strength3_VerticalCategories", resourceCulture);
            }
        }

        public static global::System.Drawing.Bitmap POWER_USER_ID_ICONS_Sub
        {
            get
            {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Sub", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        public static string POWER_USER_ID_ICONS_Sub_Description
        {
            get
            {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Sub_Description", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Sub_HorizontalCategories
        {
            get
            {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Sub_HorizontalCategories", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Sub_Tags
        {
            get
            {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Sub_Tags", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Sub_VerticalCategories
        {
            get
            {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Sub_VerticalCategories", resourceCulture);
            }
        }

        public static global::System.Drawing.Bitmap POWER_USER_ID_ICONS_Sub2
        {
            get
            {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Sub2", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        public static string POWER_USER_ID_ICONS_Sub2_Description
        {
            get
            {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Sub2_Description", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Sub2_HorizontalCategories
        {
            get
            {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Sub2_HorizontalCategories", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Sub2_Tags
        {
            get
            {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Sub2_Tags", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Sub2_VerticalCategories
        {
            get
            {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Sub2_VerticalCategories", resourceCulture);
            }
        }

        public static global::System.Drawing.Bitmap POWER_USER_ID_ICONS_Sub3
        {
            get
            {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Sub3", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        public static string POWER_USER_ID_ICONS_Sub3_Description
        {
            get
            {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Sub3_Description", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Sub3_HorizontalCategories
        {
            get
            {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Sub3_HorizontalCategories", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Sub3_Tags
        {
            get
            {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Sub3_Tags", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Sub3_VerticalCategories
        {
            get
            {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Sub3_VerticalCategories", resourceCulture);
            }
        }

        public static global::System.Drawing.Bitmap POWER_USER_ID_ICONS_Submarine
        {
            get
            {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Submarine", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        public static string POWER_USER_ID_ICONS_Submarine_Description
        {
            get
            {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Submarine_Description", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Submarine_HorizontalCategories
        {
            get
            {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Submarine_HorizontalCategories", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Submarine_Tags
        {
            get
            {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Submarine_Tags", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Submarine_VerticalCategories
        {
            get
            {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Submarine_VerticalCategories", resourceCulture);
            }
        }

        public static global::System.Drawing.Bitmap POWER_USER_ID_ICONS_Subway
        {
            get
            {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Subway", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        public static string POWER_USER_ID_ICONS_Subway_Description
        {
            get
            {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Subway_Description", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Subway_HorizontalCategories
        {
            get
            {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Subway_HorizontalCategories", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Subway_Tags
        {
            get
            {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Subway_Tags", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Subway_VerticalCategories
        {
            get
            {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Subway_VerticalCategories", resourceCulture);
            }
        }

        public static global::System.Drawing.Bitmap POWER_USER_ID_ICONS_Success_Video
        {
            get
            {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Success_Video", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        public static string POWER_USER_ID_ICONS_Success_Video_Description
        {
            get
            {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Success_Video_Description", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Success_Video_HorizontalCategories
        {
            get
            {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Success_Video_HorizontalCategories", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Success_Video_Tags
        {
            get
            {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Success_Video_Tags", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Success_Video_VerticalCategories
        {
            get
            {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Success_Video_VerticalCategories", resourceCulture);
            }
        }

        public static global::System.Drawing.Bitmap POWER_USER_ID_ICONS_Sun
        {
            get
            {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Sun", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        public static string POWER_USER_ID_ICONS_Sun_Description
        {
            get
            {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Sun_Description", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Sun_HorizontalCategories
        {
            get
            {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Sun_HorizontalCategories", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Sun_Tags
        {
            get
            {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Sun_Tags", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Sun_VerticalCategories
        {
            get
            {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Sun_VerticalCategories", resourceCulture);
            }
        }

        public static global::System.Drawing.Bitmap POWER_USER_ID_ICONS_Sunglasses
        {
            get
            {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Sunglasses", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        public static string POWER_USER_ID_ICONS_Sunglasses_Description
        {
            get
            {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Sunglasses_Description", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Sunglasses_HorizontalCategories
        {
            get
            {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Sunglasses_HorizontalCategories", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Sunglasses_Tags
        {
            get
            {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Sunglasses_Tags", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Sunglasses_VerticalCategories
        {
            get
            {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Sunglasses_VerticalCategories", resourceCulture);
            }
        }

        public static global::System.Drawing.Bitmap POWER_USER_ID_ICONS_Support
        {
            get
            {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Support", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        public static string POWER_USER_ID_ICONS_Support_Description
        {
            get
            {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Support_Description", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Support_HorizontalCategories
        {
            get
            {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Support_HorizontalCategories", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Support_Tags
        {
            get
            {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Support_Tags", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Support_VerticalCategories
        {
            get
            {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Support_VerticalCategories", resourceCulture);
            }
        }

        public static global::System.Drawing.Bitmap POWER_USER_ID_ICONS_Support2
        {
            get
            {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Support2", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        public static string POWER_USER_ID_ICONS_Support2_Description
        {
            get
            {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Support2_Description", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Support2_HorizontalCategories
        {
            get
            {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Support2_HorizontalCategories", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Support2_Tags
        {
            get
            {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Support2_Tags", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Support2_VerticalCategories
        {
            get
            {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Support2_VerticalCategories", resourceCulture);
            }
        }

        public static global::System.Drawing.Bitmap POWER_USER_ID_ICONS_Surveillance_Camera
        {
            get
            {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Surveillance_Camera", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        public static string POWER_USER_ID_ICONS_Surveillance_Camera_Description
        {
            get
            {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Surveillance_Camera_Description", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Surveillance_Camera_HorizontalCategories
        {
            get
            {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Surveillance_Camera_HorizontalCategories", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Surveillance_Camera_Tags
        {
            get
            {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Surveillance_Camera_Tags", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Surveillance_Camera_VerticalCategories
        {
            get
            {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Surveillance_Camera_VerticalCategories", resourceCulture);
            }
        }

        public static global::System.Drawing.Bitmap POWER_USER_ID_ICONS_Sustainable_Energy
        {
            get
            {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Sustainable_Energy", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        public static string POWER_USER_ID_ICONS_Sustainable_Energy_Description
        {
            get
            {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Sustainable_Energy_Description", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Sustainable_Energy_HorizontalCategories
        {
            get
            {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Sustainable_Energy_HorizontalCategories", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Sustainable_Energy_Tags
        {
            get
            {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Sustainable_Energy_Tags", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Sustainable_Energy_VerticalCategories
        {
            get
            {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Sustainable_Energy_VerticalCategories", resourceCulture);
            }
        }

        public static global::System.Drawing.Bitmap POWER_USER_ID_ICONS_Swan
        {
            get
            {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Swan", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        public static string POWER_USER_ID_ICONS_Swan_Description
        {
            get
            {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Swan_Description", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Swan_HorizontalCategories
        {
            get
            {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Swan_HorizontalCategories", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Swan_Tags
        {
            get
            {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Swan_Tags", resourceCulture);
            }
        }

        public static string POWER_USER_ID_ICONS_Swan_VerticalCategories
        {
            get
            {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Swan_VerticalCategories", resourceCulture);
            }
        }

        public static global::System.Drawing.Bitmap POWER_USER_ID_ICONS_Swatches
        {
            get
            {
                object obj = ResourceManager.GetObject("POWER_USER_ID_ICONS_Swatches", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        public static string POWER_USER_ID_ICONS_Swatches_Description
        {
            get
            {
                return ResourceManager.GetString("POWER_USER_ID_ICONS_Swatches_Description", resourceCulture);
            }
        }
    }
}
