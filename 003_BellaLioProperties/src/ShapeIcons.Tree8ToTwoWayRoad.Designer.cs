namespace BellaLio.Properties
{

    public partial class ShapeIcons
    {

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks.
        /// </summary>
        public static string Tree8_Description
        {
            get
            {
                return ResourceManager.GetString("Tree8_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks.
        /// </summary>
        public static string Tree8_HorizontalCategories
        {
            get
            {
                return ResourceManager.GetString("Tree8_HorizontalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks.
        /// </summary>
        public static string Tree8_Tags
        {
            get
            {
                return ResourceManager.GetString("Tree8_Tags", resourceCulture);
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks.
        /// </summary>
        public static string Tree8_VerticalCategories
        {
            get
            {
                return ResourceManager.GetString("Tree8_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   zoekt een gelokaliseerde systeembitmap
        /// </summary>
        public static System.Drawing.Bitmap Tree9
        {
            get
            {
                object obj = ResourceManager.GetObject("Tree9", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks.
        /// </summary>
        public static string Tree9_Description
        {
            get
            {
                return ResourceManager.GetString("Tree9_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks.
        /// </summary>
        public static string Tree9_HorizontalCategories
        {
            get
            {
                return ResourceManager.GetString("Tree9_HorizontalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks.
        /// </summary>
        public static string Tree9_Tags
        {
            get
            {
                return ResourceManager.GetString("Tree9_Tags", resourceCulture);
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks.
        /// </summary>
        public static string Tree9_VerticalCategories
        {
            get
            {
                return ResourceManager.GetString("Tree9_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   zoekt een gelokaliseerde systeembitmap
        /// </summary>
        public static System.Drawing.Bitmap Trends
        {
            get
            {
                object obj = ResourceManager.GetObject("Trends", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks.
        /// </summary>
        public static string Trends_Description
        {
            get
            {
                return ResourceManager.GetString("Trends_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks.
        /// </summary>
        public static string Trends_HorizontalCategories
        {
            get
            {
                return ResourceManager.GetString("Trends_HorizontalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks.
        /// </summary>
        public static string Trends_Tags
        {
            get
            {
                return ResourceManager.GetString("Trends_Tags", resourceCulture);
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks.
        /// </summary>
        public static string Trends_VerticalCategories
        {
            get
            {
                return ResourceManager.GetString("Trends_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   zoekt een gelokaliseerde systeembitmap
        /// </summary>
        public static System.Drawing.Bitmap Trends2
        {
            get
            {
                object obj = ResourceManager.GetObject("Trends2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks.
        /// </summary>
        public static string Trends2_Description
        {
            get
            {
                return ResourceManager.GetString("Trends2_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks.
        /// </summary>
        public static string Trends2_HorizontalCategories
        {
            get
            {
                return ResourceManager.GetString("Trends2_HorizontalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks.
        /// </summary>
        public static string Trends2_Tags
        {
            get
            {
                return ResourceManager.GetString("Trends2_Tags", resourceCulture);
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks.
        /// </summary>
        public static string Trends2_VerticalCategories
        {
            get
            {
                return ResourceManager.GetString("Trends2_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   zoekt een gelokaliseerde systeembitmap
        /// </summary>
        public static System.Drawing.Bitmap Trends3
        {
            get
            {
                object obj = ResourceManager.GetObject("Trends3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks.
        /// </summary>
        public static string Trends3_Description
        {
            get
            {
                return ResourceManager.GetString("Trends3_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks.
        /// </summary>
        public static string Trends3_HorizontalCategories
        {
            get
            {
                return ResourceManager.GetString("Trends3_HorizontalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks.
        /// </summary>
        public static string Trends3_Tags
        {
            get
            {
                return ResourceManager.GetString("Trends3_Tags", resourceCulture);
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks.
        /// </summary>
        public static string Trends3_VerticalCategories
        {
            get
            {
                return ResourceManager.GetString("Trends3_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   zoekt een gelokaliseerde systeembitmap
        /// </summary>
        public static System.Drawing.Bitmap Trends4
        {
            get
            {
                object obj = ResourceManager.GetObject("Trends4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks.
        /// </summary>
        public static string Trends4_Description
        {
            get
            {
                return ResourceManager.GetString("Trends4_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks.
        /// </summary>
        public static string Trends4_HorizontalCategories
        {
            get
            {
                return ResourceManager.GetString("Trends4_HorizontalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks.
        /// </summary>
        public static string Trends4_Tags
        {
            get
            {
                return ResourceManager.GetString("Trends4_Tags", resourceCulture);
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks.
        /// </summary>
        public static string Trends4_VerticalCategories
        {
            get
            {
                return ResourceManager.GetString("Trends4_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   zoekt een gelokaliseerde systeembitmap
        /// </summary>
        public static System.Drawing.Bitmap Trends5
        {
            get
            {
                object obj = ResourceManager.GetObject("Trends5", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks.
        /// </summary>
        public static string Trends5_Description
        {
            get
            {
                return ResourceManager.GetString("Trends5_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks.
        /// </summary>
        public static string Trends5_HorizontalCategories
        {
            get
            {
                return ResourceManager.GetString("Trends5_HorizontalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks.
        /// </summary>
        public static string Trends5_Tags
        {
            get
            {
                return ResourceManager.GetString("Trends5_Tags", resourceCulture);
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks.
        /// </summary>
        public static string Trends5_VerticalCategories
        {
            get
            {
                return ResourceManager.GetString("Trends5_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   zoekt een gelokaliseerde systeembitmap
        /// </summary>
        public static System.Drawing.Bitmap Tripod
        {
            get
            {
                object obj = ResourceManager.GetObject("Tripod", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks.
        /// </summary>
        public static string Tripod_Description
        {
            get
            {
                return ResourceManager.GetString("Tripod_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks.
        /// </summary>
        public static string Tripod_HorizontalCategories
        {
            get
            {
                return ResourceManager.GetString("Tripod_HorizontalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks.
        /// </summary>
        public static string Tripod_Tags
        {
            get
            {
                return ResourceManager.GetString("Tripod_Tags", resourceCulture);
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks.
        /// </summary>
        public static string Tripod_VerticalCategories
        {
            get
            {
                return ResourceManager.GetString("Tripod_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   zoekt een gelokaliseerde systeembitmap
        /// </summary>
        public static System.Drawing.Bitmap Triumph
        {
            get
            {
                object obj = ResourceManager.GetObject("Triumph", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks.
        /// </summary>
        public static string Triumph_Description
        {
            get
            {
                return ResourceManager.GetString("Triumph_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks.
        /// </summary>
        public static string Triumph_HorizontalCategories
        {
            get
            {
                return ResourceManager.GetString("Triumph_HorizontalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks.
        /// </summary>
        public static string Triumph_Tags
        {
            get
            {
                return ResourceManager.GetString("Triumph_Tags", resourceCulture);
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks.
        /// </summary>
        public static string Triumph_VerticalCategories
        {
            get
            {
                return ResourceManager.GetString("Triumph_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   zoekt een gelokaliseerde systeembitmap
        /// </summary>
        public static System.Drawing.Bitmap Trophy
        {
            get
            {
                object obj = ResourceManager.GetObject("Trophy", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks.
        /// </summary>
        public static string Trophy_Description
        {
            get
            {
                return ResourceManager.GetString("Trophy_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks.
        /// </summary>
        public static string Trophy_HorizontalCategories
        {
            get
            {
                return ResourceManager.GetString("Trophy_HorizontalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks.
        /// </summary>
        public static string Trophy_Tags
        {
            get
            {
                return ResourceManager.GetString("Trophy_Tags", resourceCulture);
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks.
        /// </summary>
        public static string Trophy_VerticalCategories
        {
            get
            {
                return ResourceManager.GetString("Trophy_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   zoekt een gelokaliseerde systeembitmap
        /// </summary>
        public static System.Drawing.Bitmap Trophy2
        {
            get
            {
                object obj = ResourceManager.GetObject("Trophy2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks.
        /// </summary>
        public static string Trophy2_Description
        {
            get
            {
                return ResourceManager.GetString("Trophy2_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks.
        /// </summary>
        public static string Trophy2_HorizontalCategories
        {
            get
            {
                return ResourceManager.GetString("Trophy2_HorizontalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks.
        /// </summary>
        public static string Trophy2_Tags
        {
            get
            {
                return ResourceManager.GetString("Trophy2_Tags", resourceCulture);
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks.
        /// </summary>
        public static string Trophy2_VerticalCategories
        {
            get
            {
                return ResourceManager.GetString("Trophy2_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   zoekt een gelokaliseerde systeembitmap
        /// </summary>
        public static System.Drawing.Bitmap Trophy3
        {
            get
            {
                object obj = ResourceManager.GetObject("Trophy3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks.
        /// </summary>
        public static string Trophy3_Description
        {
            get
            {
                return ResourceManager.GetString("Trophy3_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks.
        /// </summary>
        public static string Trophy3_HorizontalCategories
        {
            get
            {
                return ResourceManager.GetString("Trophy3_HorizontalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks.
        /// </summary>
        public static string Trophy3_Tags
        {
            get
            {
                return ResourceManager.GetString("Trophy3_Tags", resourceCulture);
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks.
        /// </summary>
        public static string Trophy3_VerticalCategories
        {
            get
            {
                return ResourceManager.GetString("Trophy3_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   zoekt een gelokaliseerde systeembitmap
        /// </summary>
        public static System.Drawing.Bitmap Truck
        {
            get
            {
                object obj = ResourceManager.GetObject("Truck", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks.
        /// </summary>
        public static string Truck_Description
        {
            get
            {
                return ResourceManager.GetString("Truck_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks.
        /// </summary>
        public static string Truck_HorizontalCategories
        {
            get
            {
                return ResourceManager.GetString("Truck_HorizontalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks.
        /// </summary>
        public static string Truck_Tags
        {
            get
            {
                return ResourceManager.GetString("Truck_Tags", resourceCulture);
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks.
        /// </summary>
        public static string Truck_VerticalCategories
        {
            get
            {
                return ResourceManager.GetString("Truck_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   zoekt een gelokaliseerde systeembitmap
        /// </summary>
        public static System.Drawing.Bitmap Truck10
        {
            get
            {
                object obj = ResourceManager.GetObject("Truck10", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks.
        /// </summary>
        public static string Truck10_Description
        {
            get
            {
                return ResourceManager.GetString("Truck10_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks.
        /// </summary>
        public static string Truck10_HorizontalCategories
        {
            get
            {
                return ResourceManager.GetString("Truck10_HorizontalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks.
        /// </summary>
        public static string Truck10_Tags
        {
            get
            {
                return ResourceManager.GetString("Truck10_Tags", resourceCulture);
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks.
        /// </summary>
        public static string Truck10_VerticalCategories
        {
            get
            {
                return ResourceManager.GetString("Truck10_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   zoekt een gelokaliseerde systeembitmap
        /// </summary>
        public static System.Drawing.Bitmap Truck11
        {
            get
            {
                object obj = ResourceManager.GetObject("Truck11", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks.
        /// </summary>
        public static string Truck11_Description
        {
            get
            {
                return ResourceManager.GetString("Truck11_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks.
        /// </summary>
        public static string Truck11_HorizontalCategories
        {
            get
            {
                return ResourceManager.GetString("Truck11_HorizontalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks.
        /// </summary>
        public static string Truck11_Tags
        {
            get
            {
                return ResourceManager.GetString("Truck11_Tags", resourceCulture);
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks.
        /// </summary>
        public static string Truck11_VerticalCategories
        {
            get
            {
                return ResourceManager.GetString("Truck11_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   zoekt een gelokaliseerde systeembitmap
        /// </summary>
        public static System.Drawing.Bitmap Truck12
        {
            get
            {
                object obj = ResourceManager.GetObject("Truck12", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks.
        /// </summary>
        public static string Truck12_Description
        {
            get
            {
                return ResourceManager.GetString("Truck12_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks.
        /// </summary>
        public static string Truck12_HorizontalCategories
        {
            get
            {
                return ResourceManager.GetString("Truck12_HorizontalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks.
        /// </summary>
        public static string Truck12_Tags
        {
            get
            {
                return ResourceManager.GetString("Truck12_Tags", resourceCulture);
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks.
        /// </summary>
        public static string Truck12_VerticalCategories
        {
            get
            {
                return ResourceManager.GetString("Truck12_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   zoekt een gelokaliseerde systeembitmap
        /// </summary>
        public static System.Drawing.Bitmap Truck13
        {
            get
            {
                object obj = ResourceManager.GetObject("Truck13", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks.
        /// </summary>
        public static string Truck13_Description
        {
            get
            {
                return ResourceManager.GetString("Truck13_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks.
        /// </summary>
        public static string Truck13_HorizontalCategories
        {
            get
            {
                return ResourceManager.GetString("Truck13_HorizontalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks.
        /// </summary>
        public static string Truck13_Tags
        {
            get
            {
                return ResourceManager.GetString("Truck13_Tags", resourceCulture);
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks.
        /// </summary>
        public static string Truck13_VerticalCategories
        {
            get
            {
                return ResourceManager.GetString("Truck13_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   zoekt een gelokaliseerde systeembitmap
        /// </summary>
        public static System.Drawing.Bitmap Truck2
        {
            get
            {
                object obj = ResourceManager.GetObject("Truck2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks.
        /// </summary>
        public static string Truck2_Description
        {
            get
            {
                return ResourceManager.GetString("Truck2_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks.
        /// </summary>
        public static string Truck2_HorizontalCategories
        {
            get
            {
                return ResourceManager.GetString("Truck2_HorizontalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks.
        /// </summary>
        public static string Truck2_Tags
        {
            get
            {
                return ResourceManager.GetString("Truck2_Tags", resourceCulture);
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks.
        /// </summary>
        public static string Truck2_VerticalCategories
        {
            get
            {
                return ResourceManager.GetString("Truck2_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   zoekt een gelokaliseerde systeembitmap
        /// </summary>
        public static System.Drawing.Bitmap Truck3
        {
            get
            {
                object obj = ResourceManager.GetObject("Truck3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks.
        /// </summary>
        public static string Truck3_Description
        {
            get
            {
                return ResourceManager.GetString("Truck3_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks.
        /// </summary>
        public static string Truck3_HorizontalCategories
        {
            get
            {
                return ResourceManager.GetString("Truck3_HorizontalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks.
        /// </summary>
        public static string Truck3_Tags
        {
            get
            {
                return ResourceManager.GetString("Truck3_Tags", resourceCulture);
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks.
        /// </summary>
        public static string Truck3_VerticalCategories
        {
            get
            {
                return ResourceManager.GetString("Truck3_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   zoekt een gelokaliseerde systeembitmap
        /// </summary>
        public static System.Drawing.Bitmap Truck4
        {
            get
            {
                object obj = ResourceManager.GetObject("Truck4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks.
        /// </summary>
        public static string Truck4_Description
        {
            get
            {
                return ResourceManager.GetString("Truck4_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks.
        /// </summary>
        public static string Truck4_HorizontalCategories
        {
            get
            {
                return ResourceManager.GetString("Truck4_HorizontalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks.
        /// </summary>
        public static string Truck4_Tags
        {
            get
            {
                return ResourceManager.GetString("Truck4_Tags", resourceCulture);
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks.
        /// </summary>
        public static string Truck4_VerticalCategories
        {
            get
            {
                return ResourceManager.GetString("Truck4_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   zoekt een gelokaliseerde systeembitmap
        /// </summary>
        public static System.Drawing.Bitmap Truck5
        {
            get
            {
                object obj = ResourceManager.GetObject("Truck5", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks.
        /// </summary>
        public static string Truck5_Description
        {
            get
            {
                return ResourceManager.GetString("Truck5_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks.
        /// </summary>
        public static string Truck5_HorizontalCategories
        {
            get
            {
                return ResourceManager.GetString("Truck5_HorizontalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks.
        /// </summary>
        public static string Truck5_Tags
        {
            get
            {
                return ResourceManager.GetString("Truck5_Tags", resourceCulture);
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks.
        /// </summary>
        public static string Truck5_VerticalCategories
        {
            get
            {
                return ResourceManager.GetString("Truck5_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   zoekt een gelokaliseerde systeembitmap
        /// </summary>
        public static System.Drawing.Bitmap Truck6
        {
            get
            {
                object obj = ResourceManager.GetObject("Truck6", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks.
        /// </summary>
        public static string Truck6_Description
        {
            get
            {
                return ResourceManager.GetString("Truck6_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks.
        /// </summary>
        public static string Truck6_HorizontalCategories
        {
            get
            {
                return ResourceManager.GetString("Truck6_HorizontalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks.
        /// </summary>
        public static string Truck6_Tags
        {
            get
            {
                return ResourceManager.GetString("Truck6_Tags", resourceCulture);
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks.
        /// </summary>
        public static string Truck6_VerticalCategories
        {
            get
            {
                return ResourceManager.GetString("Truck6_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   zoekt een gelokaliseerde systeembitmap
        /// </summary>
        public static System.Drawing.Bitmap Truck7
        {
            get
            {
                object obj = ResourceManager.GetObject("Truck7", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks.
        /// </summary>
        public static string Truck7_Description
        {
            get
            {
                return ResourceManager.GetString("Truck7_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks.
        /// </summary>
        public static string Truck7_HorizontalCategories
        {
            get
            {
                return ResourceManager.GetString("Truck7_HorizontalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks.
        /// </summary>
        public static string Truck7_Tags
        {
            get
            {
                return ResourceManager.GetString("Truck7_Tags", resourceCulture);
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks.
        /// </summary>
        public static string Truck7_VerticalCategories
        {
            get
            {
                return ResourceManager.GetString("Truck7_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   zoekt een gelokaliseerde systeembitmap
        /// </summary>
        public static System.Drawing.Bitmap Truck8
        {
            get
            {
                object obj = ResourceManager.GetObject("Truck8", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks.
        /// </summary>
        public static string Truck8_Description
        {
            get
            {
                return ResourceManager.GetString("Truck8_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks.
        /// </summary>
        public static string Truck8_HorizontalCategories
        {
            get
            {
                return ResourceManager.GetString("Truck8_HorizontalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks.
        /// </summary>
        public static string Truck8_Tags
        {
            get
            {
                return ResourceManager.GetString("Truck8_Tags", resourceCulture);
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks.
        /// </summary>
        public static string Truck8_VerticalCategories
        {
            get
            {
                return ResourceManager.GetString("Truck8_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   zoekt een gelokaliseerde systeembitmap
        /// </summary>
        public static System.Drawing.Bitmap Truck9
        {
            get
            {
                object obj = ResourceManager.GetObject("Truck9", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks.
        /// </summary>
        public static string Truck9_Description
        {
            get
            {
                return ResourceManager.GetString("Truck9_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks.
        /// </summary>
        public static string Truck9_HorizontalCategories
        {
            get
            {
                return ResourceManager.GetString("Truck9_HorizontalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks.
        /// </summary>
        public static string Truck9_Tags
        {
            get
            {
                return ResourceManager.GetString("Truck9_Tags", resourceCulture);
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks.
        /// </summary>
        public static string Truck9_VerticalCategories
        {
            get
            {
                return ResourceManager.GetString("Truck9_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   zoekt een gelokaliseerde systeembitmap
        /// </summary>
        public static System.Drawing.Bitmap Trumpet
        {
            get
            {
                object obj = ResourceManager.GetObject("Trumpet", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks.
        /// </summary>
        public static string Trumpet_Description
        {
            get
            {
                return ResourceManager.GetString("Trumpet_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks.
        /// </summary>
        public static string Trumpet_HorizontalCategories
        {
            get
            {
                return ResourceManager.GetString("Trumpet_HorizontalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks.
        /// </summary>
        public static string Trumpet_Tags
        {
            get
            {
                return ResourceManager.GetString("Trumpet_Tags", resourceCulture);
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks.
        /// </summary>
        public static string Trumpet_VerticalCategories
        {
            get
            {
                return ResourceManager.GetString("Trumpet_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   zoekt een gelokaliseerde systeembitmap
        /// </summary>
        public static System.Drawing.Bitmap Trumpet2
        {
            get
            {
                object obj = ResourceManager.GetObject("Trumpet2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks.
        /// </summary>
        public static string Trumpet2_Description
        {
            get
            {
                return ResourceManager.GetString("Trumpet2_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks.
        /// </summary>
        public static string Trumpet2_HorizontalCategories
        {
            get
            {
                return ResourceManager.GetString("Trumpet2_HorizontalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks.
        /// </summary>
        public static string Trumpet2_Tags
        {
            get
            {
                return ResourceManager.GetString("Trumpet2_Tags", resourceCulture);
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks.
        /// </summary>
        public static string Trumpet2_VerticalCategories
        {
            get
            {
                return ResourceManager.GetString("Trumpet2_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   zoekt een gelokaliseerde systeembitmap
        /// </summary>
        public static System.Drawing.Bitmap Trumpet3
        {
            get
            {
                object obj = ResourceManager.GetObject("Trumpet3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks.
        /// </summary>
        public static string Trumpet3_Description
        {
            get
            {
                return ResourceManager.GetString("Trumpet3_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks.
        /// </summary>
        public static string Trumpet3_HorizontalCategories
        {
            get
            {
                return ResourceManager.GetString("Trumpet3_HorizontalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks.
        /// </summary>
        public static string Trumpet3_Tags
        {
            get
            {
                return ResourceManager.GetString("Trumpet3_Tags", resourceCulture);
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks.
        /// </summary>
        public static string Trumpet3_VerticalCategories
        {
            get
            {
                return ResourceManager.GetString("Trumpet3_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   zoekt een gelokaliseerde systeembitmap
        /// </summary>
        public static System.Drawing.Bitmap Trumpeter
        {
            get
            {
                object obj = ResourceManager.GetObject("Trumpeter", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks.
        /// </summary>
        public static string Trumpeter_Description
        {
            get
            {
                return ResourceManager.GetString("Trumpeter_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks.
        /// </summary>
        public static string Trumpeter_HorizontalCategories
        {
            get
            {
                return ResourceManager.GetString("Trumpeter_HorizontalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks.
        /// </summary>
        public static string Trumpeter_Tags
        {
            get
            {
                return ResourceManager.GetString("Trumpeter_Tags", resourceCulture);
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks.
        /// </summary>
        public static string Trumpeter_VerticalCategories
        {
            get
            {
                return ResourceManager.GetString("Trumpeter_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   zoekt een gelokaliseerde systeembitmap
        /// </summary>
        public static System.Drawing.Bitmap Tugboat
        {
            get
            {
                object obj = ResourceManager.GetObject("Tugboat", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks.
        /// </summary>
        public static string Tugboat_Description
        {
            get
            {
                return ResourceManager.GetString("Tugboat_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks.
        /// </summary>
        public static string Tugboat_HorizontalCategories
        {
            get
            {
                return ResourceManager.GetString("Tugboat_HorizontalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks.
        /// </summary>
        public static string Tugboat_Tags
        {
            get
            {
                return ResourceManager.GetString("Tugboat_Tags", resourceCulture);
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks.
        /// </summary>
        public static string Tugboat_VerticalCategories
        {
            get
            {
                return ResourceManager.GetString("Tugboat_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   zoekt een gelokaliseerde systeembitmap
        /// </summary>
        public static System.Drawing.Bitmap Tunnel
        {
            get
            {
                object obj = ResourceManager.GetObject("Tunnel", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks.
        /// </summary>
        public static string Tunnel_Description
        {
            get
            {
                return ResourceManager.GetString("Tunnel_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks.
        /// </summary>
        public static string Tunnel_HorizontalCategories
        {
            get
            {
                return ResourceManager.GetString("Tunnel_HorizontalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks.
        /// </summary>
        public static string Tunnel_Tags
        {
            get
            {
                return ResourceManager.GetString("Tunnel_Tags", resourceCulture);
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks.
        /// </summary>
        public static string Tunnel_VerticalCategories
        {
            get
            {
                return ResourceManager.GetString("Tunnel_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   zoekt een gelokaliseerde systeembitmap
        /// </summary>
        public static System.Drawing.Bitmap Tunnel2
        {
            get
            {
                object obj = ResourceManager.GetObject("Tunnel2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks.
        /// </summary>
        public static string Tunnel2_Description
        {
            get
            {
                return ResourceManager.GetString("Tunnel2_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks.
        /// </summary>
        public static string Tunnel2_HorizontalCategories
        {
            get
            {
                return ResourceManager.GetString("Tunnel2_HorizontalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks.
        /// </summary>
        public static string Tunnel2_Tags
        {
            get
            {
                return ResourceManager.GetString("Tunnel2_Tags", resourceCulture);
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks.
        /// </summary>
        public static string Tunnel2_VerticalCategories
        {
            get
            {
                return ResourceManager.GetString("Tunnel2_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   zoekt een gelokaliseerde systeembitmap
        /// </summary>
        public static System.Drawing.Bitmap Tunnel3
        {
            get
            {
                object obj = ResourceManager.GetObject("Tunnel3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks.
        /// </summary>
        public static string Tunnel3_Description
        {
            get
            {
                return ResourceManager.GetString("Tunnel3_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks.
        /// </summary>
        public static string Tunnel3_HorizontalCategories
        {
            get
            {
                return ResourceManager.GetString("Tunnel3_HorizontalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks.
        /// </summary>
        public static string Tunnel3_Tags
        {
            get
            {
                return ResourceManager.GetString("Tunnel3_Tags", resourceCulture);
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks.
        /// </summary>
        public static string Tunnel3_VerticalCategories
        {
            get
            {
                return ResourceManager.GetString("Tunnel3_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   zoekt een gelokaliseerde systeembitmap
        /// </summary>
        public static System.Drawing.Bitmap Tunnel4
        {
            get
            {
                object obj = ResourceManager.GetObject("Tunnel4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks.
        /// </summary>
        public static string Tunnel4_Description
        {
            get
            {
                return ResourceManager.GetString("Tunnel4_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks.
        /// </summary>
        public static string Tunnel4_HorizontalCategories
        {
            get
            {
                return ResourceManager.GetString("Tunnel4_HorizontalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks.
        /// </summary>
        public static string Tunnel4_Tags
        {
            get
            {
                return ResourceManager.GetString("Tunnel4_Tags", resourceCulture);
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks.
        /// </summary>
        public static string Tunnel4_VerticalCategories
        {
            get
            {
                return ResourceManager.GetString("Tunnel4_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   zoekt een gelokaliseerde systeembitmap
        /// </summary>
        public static System.Drawing.Bitmap Tunnel5
        {
            get
            {
                object obj = ResourceManager.GetObject("Tunnel5", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks.
        /// </summary>
        public static string Tunnel5_Description
        {
            get
            {
                return ResourceManager.GetString("Tunnel5_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks.
        /// </summary>
        public static string Tunnel5_HorizontalCategories
        {
            get
            {
                return ResourceManager.GetString("Tunnel5_HorizontalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks.
        /// </summary>
        public static string Tunnel5_Tags
        {
            get
            {
                return ResourceManager.GetString("Tunnel5_Tags", resourceCulture);
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks.
        /// </summary>
        public static string Tunnel5_VerticalCategories
        {
            get
            {
                return ResourceManager.GetString("Tunnel5_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   zoekt een gelokaliseerde systeembitmap
        /// </summary>
        public static System.Drawing.Bitmap Turntable
        {
            get
            {
                object obj = ResourceManager.GetObject("Turntable", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks.
        /// </summary>
        public static string Turntable_Description
        {
            get
            {
                return ResourceManager.GetString("Turntable_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks.
        /// </summary>
        public static string Turntable_HorizontalCategories
        {
            get
            {
                return ResourceManager.GetString("Turntable_HorizontalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks.
        /// </summary>
        public static string Turntable_Tags
        {
            get
            {
                return ResourceManager.GetString("Turntable_Tags", resourceCulture);
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks.
        /// </summary>
        public static string Turntable_VerticalCategories
        {
            get
            {
                return ResourceManager.GetString("Turntable_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   zoekt een gelokaliseerde systeembitmap
        /// </summary>
        public static System.Drawing.Bitmap Turtle
        {
            get
            {
                object obj = ResourceManager.GetObject("Turtle", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks.
        /// </summary>
        public static string Turtle_Description
        {
            get
            {
                return ResourceManager.GetString("Turtle_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks.
        /// </summary>
        public static string Turtle_HorizontalCategories
        {
            get
            {
                return ResourceManager.GetString("Turtle_HorizontalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks.
        /// </summary>
        public static string Turtle_Tags
        {
            get
            {
                return ResourceManager.GetString("Turtle_Tags", resourceCulture);
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks.
        /// </summary>
        public static string Turtle_VerticalCategories
        {
            get
            {
                return ResourceManager.GetString("Turtle_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   zoekt een gelokaliseerde systeembitmap
        /// </summary>
        public static System.Drawing.Bitmap Tv
        {
            get
            {
                object obj = ResourceManager.GetObject("Tv", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks.
        /// </summary>
        public static string Tv_Description
        {
            get
            {
                return ResourceManager.GetString("Tv_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks.
        /// </summary>
        public static string Tv_HorizontalCategories
        {
            get
            {
                return ResourceManager.GetString("Tv_HorizontalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks.
        /// </summary>
        public static string Tv_Tags
        {
            get
            {
                return ResourceManager.GetString("Tv_Tags", resourceCulture);
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks.
        /// </summary>
        public static string Tv_VerticalCategories
        {
            get
            {
                return ResourceManager.GetString("Tv_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   zoekt een gelokaliseerde systeembitmap
        /// </summary>
        public static System.Drawing.Bitmap Twitter
        {
            get
            {
                object obj = ResourceManager.GetObject("Twitter", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks.
        /// </summary>
        public static string Twitter_Description
        {
            get
            {
                return ResourceManager.GetString("Twitter_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks.
        /// </summary>
        public static string Twitter_HorizontalCategories
        {
            get
            {
                return ResourceManager.GetString("Twitter_HorizontalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks.
        /// </summary>
        public static string Twitter_Tags
        {
            get
            {
                return ResourceManager.GetString("Twitter_Tags", resourceCulture);
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks.
        /// </summary>
        public static string Twitter_VerticalCategories
        {
            get
            {
                return ResourceManager.GetString("Twitter_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   zoekt een gelokaliseerde systeembitmap
        /// </summary>
        public static System.Drawing.Bitmap Twitter2
        {
            get
            {
                object obj = ResourceManager.GetObject("Twitter2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks.
        /// </summary>
        public static string Twitter2_Description
        {
            get
            {
                return ResourceManager.GetString("Twitter2_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks.
        /// </summary>
        public static string Twitter2_HorizontalCategories
        {
            get
            {
                return ResourceManager.GetString("Twitter2_HorizontalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks.
        /// </summary>
        public static string Twitter2_Tags
        {
            get
            {
                return ResourceManager.GetString("Twitter2_Tags", resourceCulture);
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks.
        /// </summary>
        public static string Twitter2_VerticalCategories
        {
            get
            {
                return ResourceManager.GetString("Twitter2_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   zoekt een gelokaliseerde systeembitmap
        /// </summary>
        public static System.Drawing.Bitmap Twitter3
        {
            get
            {
                object obj = ResourceManager.GetObject("Twitter3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks.
        /// </summary>
        public static string Twitter3_Description
        {
            get
            {
                return ResourceManager.GetString("Twitter3_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks.
        /// </summary>
        public static string Twitter3_HorizontalCategories
        {
            get
            {
                return ResourceManager.GetString("Twitter3_HorizontalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks.
        /// </summary>
        public static string Twitter3_Tags
        {
            get
            {
                return ResourceManager.GetString("Twitter3_Tags", resourceCulture);
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks.
        /// </summary>
        public static string Twitter3_VerticalCategories
        {
            get
            {
                return ResourceManager.GetString("Twitter3_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   zoekt een gelokaliseerde systeembitmap
        /// </summary>
        public static System.Drawing.Bitmap Two_Way_Road
        {
            get
            {
                object obj = ResourceManager.GetObject("Two_Way_Road", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks.
        /// </summary>
        public static string Two_Way_Road_Description
        {
            get
            {
                return ResourceManager.GetString("Two_Way_Road_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks.
        /// </summary>
        public static string Two_Way_Road_HorizontalCategories
        {
            get
            {
                return ResourceManager.GetString("Two_Way_Road_HorizontalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Zoekt een gelokaliseerde tekenreeks.
        /// </summary>
        public static string Two_Way_Road_Tags
        {
            get
            {
                return ResourceManager.GetString("Two_Way_Road_Tags", resourceCulture);
            }
        }
    }
}
