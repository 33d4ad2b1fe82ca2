namespace BellaLio.Properties {
    /// <summary>
    ///   Clase de recurso fuertemente tipado, para buscar las cadenas traducidas, etc.
    /// </summary>
    // StronglyTypedResourceBuilder generó automáticamente esta clase
    // a través de una herramienta como ResGen o Visual Studio.
    // Para agregar o quitar un miembro, edite el archivo .ResX y, a continuación, vuelva a ejecutar ResGen
    // con la opción /str o recompile el proyecto de VS.
    public partial class ShapeIcons {
        
        /// <summary>
        ///   Busca una cadena traducida similar a A*B*C*D*E*F*G*H*I*J*K*L*M*N*O*P*Q*R*S*T*U*V*W*X*Y*Z*.
        /// </summary>
        public static string Toolbox2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Toolbox2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a box,.
        /// </summary>
        public static string Toolbox2_Tags {
            get {
                return ResourceManager.GetString("Toolbox2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a A*B*C*D*E*F*G*H*I*J*K*L*M*N*O*P*Q*R*S*T*U*V*W*X*Y*Z*.
        /// </summary>
        public static string Toolbox2_VerticalCategories {
            get {
                return ResourceManager.GetString("Toolbox2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca un recurso de tipo System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Toolbox3 {
            get {
                object obj = ResourceManager.GetObject("Toolbox3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a an ice cream.
        /// </summary>
        public static string Toolbox3_Description {
            get {
                return ResourceManager.GetString("Toolbox3_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a A*B*C*D*E*F*G*H*I*J*K*L*M*N*O*P*Q*R*S*T*U*V*W*X*Y*Z*.
        /// </summary>
        public static string Toolbox3_HorizontalCategories {
            get {
                return ResourceManager.GetString("Toolbox3_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a box, ice, food, christmas, santa, tube, stick, colour, honey,.
        /// </summary>
        public static string Toolbox3_Tags {
            get {
                return ResourceManager.GetString("Toolbox3_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a A*B*C*D*E*F*G*H*I*J*K*L*M*N*O*P*Q*R*S*T*U*V*W*X*Y*Z*.
        /// </summary>
        public static string Toolbox3_VerticalCategories {
            get {
                return ResourceManager.GetString("Toolbox3_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca un recurso de tipo System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Tools {
            get {
                object obj = ResourceManager.GetObject("Tools", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a container.
        /// </summary>
        public static string Tools_Description {
            get {
                return ResourceManager.GetString("Tools_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a A*B*C*D*E*F*G*H*I*J*K*L*M*N*O*P*Q*R*S*T*U*V*W*X*Y*Z*.
        /// </summary>
        public static string Tools_HorizontalCategories {
            get {
                return ResourceManager.GetString("Tools_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a box.
        /// </summary>
        public static string Tools_Tags {
            get {
                return ResourceManager.GetString("Tools_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a A*B*C*D*E*F*G*H*I*J*K*L*M*N*O*P*Q*R*S*T*U*V*W*X*Y*Z*.
        /// </summary>
        public static string Tools_VerticalCategories {
            get {
                return ResourceManager.GetString("Tools_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca un recurso de tipo System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Tools2 {
            get {
                object obj = ResourceManager.GetObject("Tools2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a construction box with a wrench inside.
        /// </summary>
        public static string Tools2_Description {
            get {
                return ResourceManager.GetString("Tools2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a A*B*C*D*E*F*G*H*I*J*K*L*M*N*O*P*Q*R*S*T*U*V*W*X*Y*Z*.
        /// </summary>
        public static string Tools2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Tools2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a box, tools,.
        /// </summary>
        public static string Tools2_Tags {
            get {
                return ResourceManager.GetString("Tools2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a A*B*C*D*E*F*G*H*I*J*K*L*M*N*O*P*Q*R*S*T*U*V*W*X*Y*Z*.
        /// </summary>
        public static string Tools2_VerticalCategories {
            get {
                return ResourceManager.GetString("Tools2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca un recurso de tipo System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Tools3 {
            get {
                object obj = ResourceManager.GetObject("Tools3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a construction box with a hammer and a wrench behind.
        /// </summary>
        public static string Tools3_Description {
            get {
                return ResourceManager.GetString("Tools3_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a A*B*C*D*E*F*G*H*I*J*K*L*M*N*O*P*Q*R*S*T*U*V*W*X*Y*Z*.
        /// </summary>
        public static string Tools3_HorizontalCategories {
            get {
                return ResourceManager.GetString("Tools3_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a box, tools,.
        /// </summary>
        public static string Tools3_Tags {
            get {
                return ResourceManager.GetString("Tools3_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a A*B*C*D*E*F*G*H*I*J*K*L*M*N*O*P*Q*R*S*T*U*V*W*X*Y*Z*.
        /// </summary>
        public static string Tools3_VerticalCategories {
            get {
                return ResourceManager.GetString("Tools3_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca un recurso de tipo System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Tornado {
            get {
                object obj = ResourceManager.GetObject("Tornado", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a a tornado.
        /// </summary>
        public static string Tornado_Description {
            get {
                return ResourceManager.GetString("Tornado_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a A*B*C*D*E*F*G*H*I*J*K*L*M*N*O*P*Q*R*S*T*U*V*W*X*Y*Z*.
        /// </summary>
        public static string Tornado_HorizontalCategories {
            get {
                return ResourceManager.GetString("Tornado_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a no tags.
        /// </summary>
        public static string Tornado_Tags {
            get {
                return ResourceManager.GetString("Tornado_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a A*B*C*D*E*F*G*H*I*J*K*L*M*N*O*P*Q*R*S*T*U*V*W*X*Y*Z*.
        /// </summary>
        public static string Tornado_VerticalCategories {
            get {
                return ResourceManager.GetString("Tornado_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca un recurso de tipo System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Touch_point {
            get {
                object obj = ResourceManager.GetObject("Touch_point", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a pointing a finger with touch point.
        /// </summary>
        public static string Touch_point_Description {
            get {
                return ResourceManager.GetString("Touch_point_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a A*B*C*D*E*F*G*H*I*J*K*L*M*N*O*P*Q*R*S*T*U*V*W*X*Y*Z*.
        /// </summary>
        public static string Touch_point_HorizontalCategories {
            get {
                return ResourceManager.GetString("Touch_point_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a hand, pointing, press, touch, gesture, finger,.
        /// </summary>
        public static string Touch_point_Tags {
            get {
                return ResourceManager.GetString("Touch_point_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a A*B*C*D*E*F*G*H*I*J*K*L*M*N*O*P*Q*R*S*T*U*V*W*X*Y*Z*.
        /// </summary>
        public static string Touch_point_VerticalCategories {
            get {
                return ResourceManager.GetString("Touch_point_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca un recurso de tipo System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Tower {
            get {
                object obj = ResourceManager.GetObject("Tower", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a a cartoon drawing with a tower.
        /// </summary>
        public static string Tower_Description {
            get {
                return ResourceManager.GetString("Tower_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a A*B*C*D*E*F*G*H*I*J*K*L*M*N*O*P*Q*R*S*T*U*V*W*X*Y*Z*.
        /// </summary>
        public static string Tower_HorizontalCategories {
            get {
                return ResourceManager.GetString("Tower_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca un recurso de tipo System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Tower_Of_Pisa {
            get {
                object obj = ResourceManager.GetObject("Tower_Of_Pisa", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Tower of Pisa.
        /// </summary>
        public static string Tower_Of_Pisa_Description {
            get {
                return ResourceManager.GetString("Tower_Of_Pisa_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a A*B*C*D*E*F*G*H*I*J*K*L*M*N*O*P*Q*R*S*T*U*V*W*X*Y*Z*.
        /// </summary>
        public static string Tower_Of_Pisa_HorizontalCategories {
            get {
                return ResourceManager.GetString("Tower_Of_Pisa_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a no tags.
        /// </summary>
        public static string Tower_Of_Pisa_Tags {
            get {
                return ResourceManager.GetString("Tower_Of_Pisa_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a A*B*C*D*E*F*G*H*I*J*K*L*M*N*O*P*Q*R*S*T*U*V*W*X*Y*Z*.
        /// </summary>
        public static string Tower_Of_Pisa_VerticalCategories {
            get {
                return ResourceManager.GetString("Tower_Of_Pisa_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a no tags.
        /// </summary>
        public static string Tower_Tags {
            get {
                return ResourceManager.GetString("Tower_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a A*B*C*D*E*F*G*H*I*J*K*L*M*N*O*P*Q*R*S*T*U*V*W*X*Y*Z*.
        /// </summary>
        public static string Tower_VerticalCategories {
            get {
                return ResourceManager.GetString("Tower_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca un recurso de tipo System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Tractor {
            get {
                object obj = ResourceManager.GetObject("Tractor", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a a tractor.
        /// </summary>
        public static string Tractor_Description {
            get {
                return ResourceManager.GetString("Tractor_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a A*B*C*D*E*F*G*H*I*J*K*L*M*N*O*P*Q*R*S*T*U*V*W*X*Y*Z*.
        /// </summary>
        public static string Tractor_HorizontalCategories {
            get {
                return ResourceManager.GetString("Tractor_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a box, tractor,.
        /// </summary>
        public static string Tractor_Tags {
            get {
                return ResourceManager.GetString("Tractor_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a A*B*C*D*E*F*G*H*I*J*K*L*M*N*O*P*Q*R*S*T*U*V*W*X*Y*Z*.
        /// </summary>
        public static string Tractor_VerticalCategories {
            get {
                return ResourceManager.GetString("Tractor_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca un recurso de tipo System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Tractor2 {
            get {
                object obj = ResourceManager.GetObject("Tractor2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a a tractor.
        /// </summary>
        public static string Tractor2_Description {
            get {
                return ResourceManager.GetString("Tractor2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a A*B*C*D*E*F*G*H*I*J*K*L*M*N*O*P*Q*R*S*T*U*V*W*X*Y*Z*.
        /// </summary>
        public static string Tractor2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Tractor2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a no tags.
        /// </summary>
        public static string Tractor2_Tags {
            get {
                return ResourceManager.GetString("Tractor2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a A*B*C*D*E*F*G*H*I*J*K*L*M*N*O*P*Q*R*S*T*U*V*W*X*Y*Z*.
        /// </summary>
        public static string Tractor2_VerticalCategories {
            get {
                return ResourceManager.GetString("Tractor2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca un recurso de tipo System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Tractor3 {
            get {
                object obj = ResourceManager.GetObject("Tractor3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a a tractor.
        /// </summary>
        public static string Tractor3_Description {
            get {
                return ResourceManager.GetString("Tractor3_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a A*B*C*D*E*F*G*H*I*J*K*L*M*N*O*P*Q*R*S*T*U*V*W*X*Y*Z*.
        /// </summary>
        public static string Tractor3_HorizontalCategories {
            get {
                return ResourceManager.GetString("Tractor3_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a no tags.
        /// </summary>
        public static string Tractor3_Tags {
            get {
                return ResourceManager.GetString("Tractor3_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a A*B*C*D*E*F*G*H*I*J*K*L*M*N*O*P*Q*R*S*T*U*V*W*X*Y*Z*.
        /// </summary>
        public static string Tractor3_VerticalCategories {
            get {
                return ResourceManager.GetString("Tractor3_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca un recurso de tipo System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Tractor4 {
            get {
                object obj = ResourceManager.GetObject("Tractor4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Stern vintage tractor.
        /// </summary>
        public static string Tractor4_Description {
            get {
                return ResourceManager.GetString("Tractor4_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a A*B*C*D*E*F*G*H*I*J*K*L*M*N*O*P*Q*R*S*T*U*V*W*X*Y*Z*.
        /// </summary>
        public static string Tractor4_HorizontalCategories {
            get {
                return ResourceManager.GetString("Tractor4_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a no tags.
        /// </summary>
        public static string Tractor4_Tags {
            get {
                return ResourceManager.GetString("Tractor4_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a A*B*C*D*E*F*G*H*I*J*K*L*M*N*O*P*Q*R*S*T*U*V*W*X*Y*Z*.
        /// </summary>
        public static string Tractor4_VerticalCategories {
            get {
                return ResourceManager.GetString("Tractor4_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca un recurso de tipo System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Traffic {
            get {
                object obj = ResourceManager.GetObject("Traffic", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a a traffic.
        /// </summary>
        public static string Traffic_Description {
            get {
                return ResourceManager.GetString("Traffic_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a A*B*C*D*E*F*G*H*I*J*K*L*M*N*O*P*Q*R*S*T*U*V*W*X*Y*Z*.
        /// </summary>
        public static string Traffic_HorizontalCategories {
            get {
                return ResourceManager.GetString("Traffic_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca un recurso de tipo System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Traffic_lights {
            get {
                object obj = ResourceManager.GetObject("Traffic_lights", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a vintage traffic lights.
        /// </summary>
        public static string Traffic_lights_Description {
            get {
                return ResourceManager.GetString("Traffic_lights_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a A*B*C*D*E*F*G*H*I*J*K*L*M*N*O*P*Q*R*S*T*U*V*W*X*Y*Z*.
        /// </summary>
        public static string Traffic_lights_HorizontalCategories {
            get {
                return ResourceManager.GetString("Traffic_lights_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a no tags.
        /// </summary>
        public static string Traffic_lights_Tags {
            get {
                return ResourceManager.GetString("Traffic_lights_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a A*B*C*D*E*F*G*H*I*J*K*L*M*N*O*P*Q*R*S*T*U*V*W*X*Y*Z*.
        /// </summary>
        public static string Traffic_lights_VerticalCategories {
            get {
                return ResourceManager.GetString("Traffic_lights_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a no tags.
        /// </summary>
        public static string Traffic_Tags {
            get {
                return ResourceManager.GetString("Traffic_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a A*B*C*D*E*F*G*H*I*J*K*L*M*N*O*P*Q*R*S*T*U*V*W*X*Y*Z*.
        /// </summary>
        public static string Traffic_VerticalCategories {
            get {
                return ResourceManager.GetString("Traffic_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca un recurso de tipo System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Traffic2 {
            get {
                object obj = ResourceManager.GetObject("Traffic2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a traffic lights for cars with a walleye pedestrian.
        /// </summary>
        public static string Traffic2_Description {
            get {
                return ResourceManager.GetString("Traffic2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a A*B*C*D*E*F*G*H*I*J*K*L*M*N*O*P*Q*R*S*T*U*V*W*X*Y*Z*.
        /// </summary>
        public static string Traffic2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Traffic2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a no tags.
        /// </summary>
        public static string Traffic2_Tags {
            get {
                return ResourceManager.GetString("Traffic2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a A*B*C*D*E*F*G*H*I*J*K*L*M*N*O*P*Q*R*S*T*U*V*W*X*Y*Z*.
        /// </summary>
        public static string Traffic2_VerticalCategories {
            get {
                return ResourceManager.GetString("Traffic2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca un recurso de tipo System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Train {
            get {
                object obj = ResourceManager.GetObject("Train", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a a train.
        /// </summary>
        public static string Train_Description {
            get {
                return ResourceManager.GetString("Train_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a A*B*C*D*E*F*G*H*I*J*K*L*M*N*O*P*Q*R*S*T*U*V*W*X*Y*Z*.
        /// </summary>
        public static string Train_HorizontalCategories {
            get {
                return ResourceManager.GetString("Train_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca un recurso de tipo System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Train_Station {
            get {
                object obj = ResourceManager.GetObject("Train_Station", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a a train station.
        /// </summary>
        public static string Train_Station_Description {
            get {
                return ResourceManager.GetString("Train_Station_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a A*B*C*D*E*F*G*H*I*J*K*L*M*N*O*P*Q*R*S*T*U*V*W*X*Y*Z*.
        /// </summary>
        public static string Train_Station_HorizontalCategories {
            get {
                return ResourceManager.GetString("Train_Station_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a box, station, destination,.
        /// </summary>
        public static string Train_Station_Tags {
            get {
                return ResourceManager.GetString("Train_Station_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a A*B*C*D*E*F*G*H*I*J*K*L*M*N*O*P*Q*R*S*T*U*V*W*X*Y*Z*.
        /// </summary>
        public static string Train_Station_VerticalCategories {
            get {
                return ResourceManager.GetString("Train_Station_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a box, transport, numbers,.
        /// </summary>
        public static string Train_Tags {
            get {
                return ResourceManager.GetString("Train_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a A*B*C*D*E*F*G*H*I*J*K*L*M*N*O*P*Q*R*S*T*U*V*W*X*Y*Z*.
        /// </summary>
        public static string Train_VerticalCategories {
            get {
                return ResourceManager.GetString("Train_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca un recurso de tipo System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Train2 {
            get {
                object obj = ResourceManager.GetObject("Train2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a a train rolling stock.
        /// </summary>
        public static string Train2_Description {
            get {
                return ResourceManager.GetString("Train2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a A*B*C*D*E*F*G*H*I*J*K*L*M*N*O*P*Q*R*S*T*U*V*W*X*Y*Z*.
        /// </summary>
        public static string Train2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Train2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a box, carriage, wagon, stock,.
        /// </summary>
        public static string Train2_Tags {
            get {
                return ResourceManager.GetString("Train2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a A*B*C*D*E*F*G*H*I*J*K*L*M*N*O*P*Q*R*S*T*U*V*W*X*Y*Z*.
        /// </summary>
        public static string Train2_VerticalCategories {
            get {
                return ResourceManager.GetString("Train2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca un recurso de tipo System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Train3 {
            get {
                object obj = ResourceManager.GetObject("Train3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Subway train with flag.
        /// </summary>
        public static string Train3_Description {
            get {
                return ResourceManager.GetString("Train3_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a A*B*C*D*E*F*G*H*I*J*K*L*M*N*O*P*Q*R*S*T*U*V*W*X*Y*Z*.
        /// </summary>
        public static string Train3_HorizontalCategories {
            get {
                return ResourceManager.GetString("Train3_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a no tags.
        /// </summary>
        public static string Train3_Tags {
            get {
                return ResourceManager.GetString("Train3_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a A*B*C*D*E*F*G*H*I*J*K*L*M*N*O*P*Q*R*S*T*U*V*W*X*Y*Z*.
        /// </summary>
        public static string Train3_VerticalCategories {
            get {
                return ResourceManager.GetString("Train3_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca un recurso de tipo System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Train4 {
            get {
                object obj = ResourceManager.GetObject("Train4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Subway train turned to the side.
        /// </summary>
        public static string Train4_Description {
            get {
                return ResourceManager.GetString("Train4_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a A*B*C*D*E*F*G*H*I*J*K*L*M*N*O*P*Q*R*S*T*U*V*W*X*Y*Z*.
        /// </summary>
        public static string Train4_HorizontalCategories {
            get {
                return ResourceManager.GetString("Train4_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a no tags.
        /// </summary>
        public static string Train4_Tags {
            get {
                return ResourceManager.GetString("Train4_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a A*B*C*D*E*F*G*H*I*J*K*L*M*N*O*P*Q*R*S*T*U*V*W*X*Y*Z*.
        /// </summary>
        public static string Train4_VerticalCategories {
            get {
                return ResourceManager.GetString("Train4_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca un recurso de tipo System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Train5 {
            get {
                object obj = ResourceManager.GetObject("Train5", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Subway train from behind.
        /// </summary>
        public static string Train5_Description {
            get {
                return ResourceManager.GetString("Train5_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a A*B*C*D*E*F*G*H*I*J*K*L*M*N*O*P*Q*R*S*T*U*V*W*X*Y*Z*.
        /// </summary>
        public static string Train5_HorizontalCategories {
            get {
                return ResourceManager.GetString("Train5_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a no tags.
        /// </summary>
        public static string Train5_Tags {
            get {
                return ResourceManager.GetString("Train5_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a A*B*C*D*E*F*G*H*I*J*K*L*M*N*O*P*Q*R*S*T*U*V*W*X*Y*Z*.
        /// </summary>
        public static string Train5_VerticalCategories {
            get {
                return ResourceManager.GetString("Train5_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca un recurso de tipo System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Train6 {
            get {
                object obj = ResourceManager.GetObject("Train6", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Subway train from the top.
        /// </summary>
        public static string Train6_Description {
            get {
                return ResourceManager.GetString("Train6_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a A*B*C*D*E*F*G*H*I*J*K*L*M*N*O*P*Q*R*S*T*U*V*W*X*Y*Z*.
        /// </summary>
        public static string Train6_HorizontalCategories {
            get {
                return ResourceManager.GetString("Train6_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a no tags.
        /// </summary>
        public static string Train6_Tags {
            get {
                return ResourceManager.GetString("Train6_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a A*B*C*D*E*F*G*H*I*J*K*L*M*N*O*P*Q*R*S*T*U*V*W*X*Y*Z*.
        /// </summary>
        public static string Train6_VerticalCategories {
            get {
                return ResourceManager.GetString("Train6_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca un recurso de tipo System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Train7 {
            get {
                object obj = ResourceManager.GetObject("Train7", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Subway with flags two levels.
        /// </summary>
        public static string Train7_Description {
            get {
                return ResourceManager.GetString("Train7_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a A*B*C*D*E*F*G*H*I*J*K*L*M*N*O*P*Q*R*S*T*U*V*W*X*Y*Z*.
        /// </summary>
        public static string Train7_HorizontalCategories {
            get {
                return ResourceManager.GetString("Train7_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a no tags.
        /// </summary>
        public static string Train7_Tags {
            get {
                return ResourceManager.GetString("Train7_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a A*B*C*D*E*F*G*H*I*J*K*L*M*N*O*P*Q*R*S*T*U*V*W*X*Y*Z*.
        /// </summary>
        public static string Train7_VerticalCategories {
            get {
                return ResourceManager.GetString("Train7_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca un recurso de tipo System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Train8 {
            get {
                object obj = ResourceManager.GetObject("Train8", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Train number 8 stop.
        /// </summary>
        public static string Train8_Description {
            get {
                return ResourceManager.GetString("Train8_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a A*B*C*D*E*F*G*H*I*J*K*L*M*N*O*P*Q*R*S*T*U*V*W*X*Y*Z*.
        /// </summary>
        public static string Train8_HorizontalCategories {
            get {
                return ResourceManager.GetString("Train8_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a no tags.
        /// </summary>
        public static string Train8_Tags {
            get {
                return ResourceManager.GetString("Train8_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a A*B*C*D*E*F*G*H*I*J*K*L*M*N*O*P*Q*R*S*T*U*V*W*X*Y*Z*.
        /// </summary>
        public static string Train8_VerticalCategories {
            get {
                return ResourceManager.GetString("Train8_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca un recurso de tipo System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Tram {
            get {
                object obj = ResourceManager.GetObject("Tram", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a a tram.
        /// </summary>
        public static string Tram_Description {
            get {
                return ResourceManager.GetString("Tram_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a A*B*C*D*E*F*G*H*I*J*K*L*M*N*O*P*Q*R*S*T*U*V*W*X*Y*Z*.
        /// </summary>
        public static string Tram_HorizontalCategories {
            get {
                return ResourceManager.GetString("Tram_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a box, transportataion,.
        /// </summary>
        public static string Tram_Tags {
            get {
                return ResourceManager.GetString("Tram_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a A*B*C*D*E*F*G*H*I*J*K*L*M*N*O*P*Q*R*S*T*U*V*W*X*Y*Z*.
        /// </summary>
        public static string Tram_VerticalCategories {
            get {
                return ResourceManager.GetString("Tram_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca un recurso de tipo System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Tram2 {
            get {
                object obj = ResourceManager.GetObject("Tram2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a a tram.
        /// </summary>
        public static string Tram2_Description {
            get {
                return ResourceManager.GetString("Tram2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a A*B*C*D*E*F*G*H*I*J*K*L*M*N*O*P*Q*R*S*T*U*V*W*X*Y*Z*.
        /// </summary>
        public static string Tram2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Tram2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a no tags.
        /// </summary>
        public static string Tram2_Tags {
            get {
                return ResourceManager.GetString("Tram2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a A*B*C*D*E*F*G*H*I*J*K*L*M*N*O*P*Q*R*S*T*U*V*W*X*Y*Z*.
        /// </summary>
        public static string Tram2_VerticalCategories {
            get {
                return ResourceManager.GetString("Tram2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca un recurso de tipo System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Tram3 {
            get {
                object obj = ResourceManager.GetObject("Tram3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a City tram to the top.
        /// </summary>
        public static string Tram3_Description {
            get {
                return ResourceManager.GetString("Tram3_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a A*B*C*D*E*F*G*H*I*J*K*L*M*N*O*P*Q*R*S*T*U*V*W*X*Y*Z*.
        /// </summary>
        public static string Tram3_HorizontalCategories {
            get {
                return ResourceManager.GetString("Tram3_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a no tags.
        /// </summary>
        public static string Tram3_Tags {
            get {
                return ResourceManager.GetString("Tram3_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a A*B*C*D*E*F*G*H*I*J*K*L*M*N*O*P*Q*R*S*T*U*V*W*X*Y*Z*.
        /// </summary>
        public static string Tram3_VerticalCategories {
            get {
                return ResourceManager.GetString("Tram3_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca un recurso de tipo System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Tramway {
            get {
                object obj = ResourceManager.GetObject("Tramway", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a drawing of a tram.
        /// </summary>
        public static string Tramway_Description {
            get {
                return ResourceManager.GetString("Tramway_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a A*B*C*D*E*F*G*H*I*J*K*L*M*N*O*P*Q*R*S*T*U*V*W*X*Y*Z*.
        /// </summary>
        public static string Tramway_HorizontalCategories {
            get {
                return ResourceManager.GetString("Tramway_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a train, transportation,.
        /// </summary>
        public static string Tramway_Tags {
            get {
                return ResourceManager.GetString("Tramway_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a A*B*C*D*E*F*G*H*I*J*K*L*M*N*O*P*Q*R*S*T*U*V*W*X*Y*Z*.
        /// </summary>
        public static string Tramway_VerticalCategories {
            get {
                return ResourceManager.GetString("Tramway_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca un recurso de tipo System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Translation {
            get {
                object obj = ResourceManager.GetObject("Translation", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a translation between chinese and english.
        /// </summary>
        public static string Translation_Description {
            get {
                return ResourceManager.GetString("Translation_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a A*B*C*D*E*F*G*H*I*J*K*L*M*N*O*P*Q*R*S*T*U*V*W*X*Y*Z*.
        /// </summary>
        public static string Translation_HorizontalCategories {
            get {
                return ResourceManager.GetString("Translation_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a translation.
        /// </summary>
        public static string Translation_Tags {
            get {
                return ResourceManager.GetString("Translation_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a A*B*C*D*E*F*G*H*I*J*K*L*M*N*O*P*Q*R*S*T*U*V*W*X*Y*Z*.
        /// </summary>
        public static string Translation_VerticalCategories {
            get {
                return ResourceManager.GetString("Translation_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca un recurso de tipo System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Trash {
            get {
                object obj = ResourceManager.GetObject("Trash", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a a trash.
        /// </summary>
        public static string Trash_Description {
            get {
                return ResourceManager.GetString("Trash_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a A*B*C*D*E*F*G*H*I*J*K*L*M*N*O*P*Q*R*S*T*U*V*W*X*Y*Z*.
        /// </summary>
        public static string Trash_HorizontalCategories {
            get {
                return ResourceManager.GetString("Trash_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a trash.
        /// </summary>
        public static string Trash_Tags {
            get {
                return ResourceManager.GetString("Trash_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a A*B*C*D*E*F*G*H*I*J*K*L*M*N*O*P*Q*R*S*T*U*V*W*X*Y*Z*.
        /// </summary>
        public static string Trash_VerticalCategories {
            get {
                return ResourceManager.GetString("Trash_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca un recurso de tipo System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Trash2 {
            get {
                object obj = ResourceManager.GetObject("Trash2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a a trash.
        /// </summary>
        public static string Trash2_Description {
            get {
                return ResourceManager.GetString("Trash2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a A*B*C*D*E*F*G*H*I*J*K*L*M*N*O*P*Q*R*S*T*U*V*W*X*Y*Z*.
        /// </summary>
        public static string Trash2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Trash2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a bin,.
        /// </summary>
        public static string Trash2_Tags {
            get {
                return ResourceManager.GetString("Trash2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a A*B*C*D*E*F*G*H*I*J*K*L*M*N*O*P*Q*R*S*T*U*V*W*X*Y*Z*.
        /// </summary>
        public static string Trash2_VerticalCategories {
            get {
                return ResourceManager.GetString("Trash2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca un recurso de tipo System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Traveler_bag {
            get {
                object obj = ResourceManager.GetObject("Traveler_bag", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a traveler bag with luggage tags.
        /// </summary>
        public static string Traveler_bag_Description {
            get {
                return ResourceManager.GetString("Traveler_bag_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a A*B*C*D*E*F*G*H*I*J*K*L*M*N*O*P*Q*R*S*T*U*V*W*X*Y*Z*.
        /// </summary>
        public static string Traveler_bag_HorizontalCategories {
            get {
                return ResourceManager.GetString("Traveler_bag_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a tags, luggage,.
        /// </summary>
        public static string Traveler_bag_Tags {
            get {
                return ResourceManager.GetString("Traveler_bag_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a A*B*C*D*E*F*G*H*I*J*K*L*M*N*O*P*Q*R*S*T*U*V*W*X*Y*Z*.
        /// </summary>
        public static string Traveler_bag_VerticalCategories {
            get {
                return ResourceManager.GetString("Traveler_bag_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca un recurso de tipo System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Tree {
            get {
                object obj = ResourceManager.GetObject("Tree", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a A tree.
        /// </summary>
        public static string Tree_Description {
            get {
                return ResourceManager.GetString("Tree_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a A*B*C*D*E*F*G*H*I*J*K*L*M*N*O*P*Q*R*S*T*U*V*W*X*Y*Z*.
        /// </summary>
        public static string Tree_HorizontalCategories {
            get {
                return ResourceManager.GetString("Tree_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca un recurso de tipo System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Tree_Of_Life {
            get {
                object obj = ResourceManager.GetObject("Tree_Of_Life", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a tree of life.
        /// </summary>
        public static string Tree_Of_Life_Description {
            get {
                return ResourceManager.GetString("Tree_Of_Life_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a A*B*C*D*E*F*G*H*I*J*K*L*M*N*O*P*Q*R*S*T*U*V*W*X*Y*Z*.
        /// </summary>
        public static string Tree_Of_Life_HorizontalCategories {
            get {
                return ResourceManager.GetString("Tree_Of_Life_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a tree, woman, art, nature,.
        /// </summary>
        public static string Tree_Of_Life_Tags {
            get {
                return ResourceManager.GetString("Tree_Of_Life_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a A*B*C*D*E*F*G*H*I*J*K*L*M*N*O*P*Q*R*S*T*U*V*W*X*Y*Z*.
        /// </summary>
        public static string Tree_Of_Life_VerticalCategories {
            get {
                return ResourceManager.GetString("Tree_Of_Life_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a no tags.
        /// </summary>
        public static string Tree_Tags {
            get {
                return ResourceManager.GetString("Tree_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a A*B*C*D*E*F*G*H*I*J*K*L*M*N*O*P*Q*R*S*T*U*V*W*X*Y*Z*.
        /// </summary>
        public static string Tree_VerticalCategories {
            get {
                return ResourceManager.GetString("Tree_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca un recurso de tipo System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Tree10 {
            get {
                object obj = ResourceManager.GetObject("Tree10", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a a tres.
        /// </summary>
        public static string Tree10_Description {
            get {
                return ResourceManager.GetString("Tree10_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a A*B*C*D*E*F*G*H*I*J*K*L*M*N*O*P*Q*R*S*T*U*V*W*X*Y*Z*.
        /// </summary>
        public static string Tree10_HorizontalCategories {
            get {
                return ResourceManager.GetString("Tree10_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a no tags.
        /// </summary>
        public static string Tree10_Tags {
            get {
                return ResourceManager.GetString("Tree10_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a A*B*C*D*E*F*G*H*I*J*K*L*M*N*O*P*Q*R*S*T*U*V*W*X*Y*Z*.
        /// </summary>
        public static string Tree10_VerticalCategories {
            get {
                return ResourceManager.GetString("Tree10_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca un recurso de tipo System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Tree2 {
            get {
                object obj = ResourceManager.GetObject("Tree2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a a tree.
        /// </summary>
        public static string Tree2_Description {
            get {
                return ResourceManager.GetString("Tree2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a A*B*C*D*E*F*G*H*I*J*K*L*M*N*O*P*Q*R*S*T*U*V*W*X*Y*Z*.
        /// </summary>
        public static string Tree2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Tree2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a fir three, pinus,.
        /// </summary>
        public static string Tree2_Tags {
            get {
                return ResourceManager.GetString("Tree2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a A*B*C*D*E*F*G*H*I*J*K*L*M*N*O*P*Q*R*S*T*U*V*W*X*Y*Z*.
        /// </summary>
        public static string Tree2_VerticalCategories {
            get {
                return ResourceManager.GetString("Tree2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca un recurso de tipo System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Tree3 {
            get {
                object obj = ResourceManager.GetObject("Tree3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a a tree.
        /// </summary>
        public static string Tree3_Description {
            get {
                return ResourceManager.GetString("Tree3_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a A*B*C*D*E*F*G*H*I*J*K*L*M*N*O*P*Q*R*S*T*U*V*W*X*Y*Z*.
        /// </summary>
        public static string Tree3_HorizontalCategories {
            get {
                return ResourceManager.GetString("Tree3_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a no tags.
        /// </summary>
        public static string Tree3_Tags {
            get {
                return ResourceManager.GetString("Tree3_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a A*B*C*D*E*F*G*H*I*J*K*L*M*N*O*P*Q*R*S*T*U*V*W*X*Y*Z*.
        /// </summary>
        public static string Tree3_VerticalCategories {
            get {
                return ResourceManager.GetString("Tree3_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca un recurso de tipo System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Tree4 {
            get {
                object obj = ResourceManager.GetObject("Tree4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a a tree.
        /// </summary>
        public static string Tree4_Description {
            get {
                return ResourceManager.GetString("Tree4_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a A*B*C*D*E*F*G*H*I*J*K*L*M*N*O*P*Q*R*S*T*U*V*W*X*Y*Z*.
        /// </summary>
        public static string Tree4_HorizontalCategories {
            get {
                return ResourceManager.GetString("Tree4_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a no tags.
        /// </summary>
        public static string Tree4_Tags {
            get {
                return ResourceManager.GetString("Tree4_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a A*B*C*D*E*F*G*H*I*J*K*L*M*N*O*P*Q*R*S*T*U*V*W*X*Y*Z*.
        /// </summary>
        public static string Tree4_VerticalCategories {
            get {
                return ResourceManager.GetString("Tree4_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca un recurso de tipo System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Tree5 {
            get {
                object obj = ResourceManager.GetObject("Tree5", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a a tree.
        /// </summary>
        public static string Tree5_Description {
            get {
                return ResourceManager.GetString("Tree5_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a A*B*C*D*E*F*G*H*I*J*K*L*M*N*O*P*Q*R*S*T*U*V*W*X*Y*Z*.
        /// </summary>
        public static string Tree5_HorizontalCategories {
            get {
                return ResourceManager.GetString("Tree5_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a no tags.
        /// </summary>
        public static string Tree5_Tags {
            get {
                return ResourceManager.GetString("Tree5_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a A*B*C*D*E*F*G*H*I*J*K*L*M*N*O*P*Q*R*S*T*U*V*W*X*Y*Z*.
        /// </summary>
        public static string Tree5_VerticalCategories {
            get {
                return ResourceManager.GetString("Tree5_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca un recurso de tipo System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Tree6 {
            get {
                object obj = ResourceManager.GetObject("Tree6", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Joulupuu.
        /// </summary>
        public static string Tree6_Description {
            get {
                return ResourceManager.GetString("Tree6_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a A*B*C*D*E*F*G*H*I*J*K*L*M*N*O*P*Q*R*S*T*U*V*W*X*Y*Z*.
        /// </summary>
        public static string Tree6_HorizontalCategories {
            get {
                return ResourceManager.GetString("Tree6_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a no tags.
        /// </summary>
        public static string Tree6_Tags {
            get {
                return ResourceManager.GetString("Tree6_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a A*B*C*D*E*F*G*H*I*J*K*L*M*N*O*P*Q*R*S*T*U*V*W*X*Y*Z*.
        /// </summary>
        public static string Tree6_VerticalCategories {
            get {
                return ResourceManager.GetString("Tree6_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca un recurso de tipo System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Tree7 {
            get {
                object obj = ResourceManager.GetObject("Tree7", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a Spruce fir tree.
        /// </summary>
        public static string Tree7_Description {
            get {
                return ResourceManager.GetString("Tree7_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a A*B*C*D*E*F*G*H*I*J*K*L*M*N*O*P*Q*R*S*T*U*V*W*X*Y*Z*.
        /// </summary>
        public static string Tree7_HorizontalCategories {
            get {
                return ResourceManager.GetString("Tree7_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a no tags.
        /// </summary>
        public static string Tree7_Tags {
            get {
                return ResourceManager.GetString("Tree7_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca una cadena traducida similar a A*B*C*D*E*F*G*H*I*J*K*L*M*N*O*P*Q*R*S*T*U*V*W*X*Y*Z*.
        /// </summary>
        public static string Tree7_VerticalCategories {
            get {
                return ResourceManager.GetString("Tree7_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Busca un recurso de tipo System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Tree8 {
            get {
                object obj = ResourceManager.GetObject("Tree8", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
