namespace BellaLio.Properties {
    /// Cette classe a été générée automatiquement par la classe StronglyTypedResourceBuilder
    /// à l'aide d'un outil, tel que ResGen ou Visual Studio.
    /// Pour ajouter ou supprimer un membre, modifiez votre fichier .ResX, puis réexécutez ResGen
    /// avec l'option /str ou régénérez votre projet VS.
    public partial class Templates {

        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        public static string Overlapping_circles_4_Description {
            get {
                return ResourceManager.GetString("Overlapping_circles_4_Description", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Overlapping
        ///circles .
        /// </summary>
        public static string Overlapping_circles_4_HorizontalCategories {
            get {
                return ResourceManager.GetString("Overlapping_circles_4_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Presentation, Visual Design, Venn diagram .
        /// </summary>
        public static string Overlapping_circles_4_Tags {
            get {
                return ResourceManager.GetString("Overlapping_circles_4_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Penpot .
        /// </summary>
        public static string Overlapping_circles_4_VerticalCategories {
            get {
                return ResourceManager.GetString("Overlapping_circles_4_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Overlapping_circles_5 {
            get {
                object obj = ResourceManager.GetObject("Overlapping_circles_5", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Venn diagram for three circle intersections .
        /// </summary>
        public static string Overlapping_circles_5_Description {
            get {
                return ResourceManager.GetString("Overlapping_circles_5_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Venn
        ///circles .
        /// </summary>
        public static string Overlapping_circles_5_HorizontalCategories {
            get {
                return ResourceManager.GetString("Overlapping_circles_5_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Presentation .
        /// </summary>
        public static string Overlapping_circles_5_Tags {
            get {
                return ResourceManager.GetString("Overlapping_circles_5_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Penpot .
        /// </summary>
        public static string Overlapping_circles_5_VerticalCategories {
            get {
                return ResourceManager.GetString("Overlapping_circles_5_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Overlapping_circles_6 {
            get {
                object obj = ResourceManager.GetObject("Overlapping_circles_6", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Venn diagram for four circle intersections .
        /// </summary>
        public static string Overlapping_circles_6_Description {
            get {
                return ResourceManager.GetString("Overlapping_circles_6_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Venn
        ///circles .
        /// </summary>
        public static string Overlapping_circles_6_HorizontalCategories {
            get {
                return ResourceManager.GetString("Overlapping_circles_6_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Presentation .
        /// </summary>
        public static string Overlapping_circles_6_Tags {
            get {
                return ResourceManager.GetString("Overlapping_circles_6_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Penpot .
        /// </summary>
        public static string Overlapping_circles_6_VerticalCategories {
            get {
                return ResourceManager.GetString("Overlapping_circles_6_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Paper_clips {
            get {
                object obj = ResourceManager.GetObject("Paper_clips", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à .
        /// </summary>
        public static string Paper_clips_Description {
            get {
                return ResourceManager.GetString("Paper_clips_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Attache-documents .
        /// </summary>
        public static string Paper_clips_HorizontalCategories {
            get {
                return ResourceManager.GetString("Paper_clips_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Illustration .
        /// </summary>
        public static string Paper_clips_Tags {
            get {
                return ResourceManager.GetString("Paper_clips_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Penpot .
        /// </summary>
        public static string Paper_clips_VerticalCategories {
            get {
                return ResourceManager.GetString("Paper_clips_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap PESTEL_Analysis {
            get {
                object obj = ResourceManager.GetObject("PESTEL_Analysis", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à .
        /// </summary>
        public static string PESTEL_Analysis_Description {
            get {
                return ResourceManager.GetString("PESTEL_Analysis_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Analyse PESTEL .
        /// </summary>
        public static string PESTEL_Analysis_HorizontalCategories {
            get {
                return ResourceManager.GetString("PESTEL_Analysis_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Illustration .
        /// </summary>
        public static string PESTEL_Analysis_Tags {
            get {
                return ResourceManager.GetString("PESTEL_Analysis_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Penpot .
        /// </summary>
        public static string PESTEL_Analysis_VerticalCategories {
            get {
                return ResourceManager.GetString("PESTEL_Analysis_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Petals {
            get {
                object obj = ResourceManager.GetObject("Petals", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à .
        /// </summary>
        public static string Petals_Description {
            get {
                return ResourceManager.GetString("Petals_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Pétales  .
        /// </summary>
        public static string Petals_HorizontalCategories {
            get {
                return ResourceManager.GetString("Petals_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Illustration .
        /// </summary>
        public static string Petals_Tags {
            get {
                return ResourceManager.GetString("Petals_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Penpot .
        /// </summary>
        public static string Petals_VerticalCategories {
            get {
                return ResourceManager.GetString("Petals_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Picture_with_icons {
            get {
                object obj = ResourceManager.GetObject("Picture_with_icons", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à .
        /// </summary>
        public static string Picture_with_icons_Description {
            get {
                return ResourceManager.GetString("Picture_with_icons_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Image avec icônes .
        /// </summary>
        public static string Picture_with_icons_HorizontalCategories {
            get {
                return ResourceManager.GetString("Picture_with_icons_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Illustration .
        /// </summary>
        public static string Picture_with_icons_Tags {
            get {
                return ResourceManager.GetString("Picture_with_icons_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Penpot .
        /// </summary>
        public static string Picture_with_icons_VerticalCategories {
            get {
                return ResourceManager.GetString("Picture_with_icons_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Pie_chart_1 {
            get {
                object obj = ResourceManager.GetObject("Pie_chart_1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Pie chart .
        /// </summary>
        public static string Pie_chart_1_Description {
            get {
                return ResourceManager.GetString("Pie_chart_1_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Circulaire .
        /// </summary>
        public static string Pie_chart_1_HorizontalCategories {
            get {
                return ResourceManager.GetString("Pie_chart_1_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Chart, Circulaire, Donut, Cycle, Anneau .
        /// </summary>
        public static string Pie_chart_1_Tags {
            get {
                return ResourceManager.GetString("Pie_chart_1_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Penpot .
        /// </summary>
        public static string Pie_chart_1_VerticalCategories {
            get {
                return ResourceManager.GetString("Pie_chart_1_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Pillars_1 {
            get {
                object obj = ResourceManager.GetObject("Pillars_1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Un avec le logo, et les autres avec des icones, voir le package icon hiérarchie .
        /// </summary>
        public static string Pillars_1_Description {
            get {
                return ResourceManager.GetString("Pillars_1_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Colonnes .
        /// </summary>
        public static string Pillars_1_HorizontalCategories {
            get {
                return ResourceManager.GetString("Pillars_1_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Ecosystème, Illustration .
        /// </summary>
        public static string Pillars_1_Tags {
            get {
                return ResourceManager.GetString("Pillars_1_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Penpot .
        /// </summary>
        public static string Pillars_1_VerticalCategories {
            get {
                return ResourceManager.GetString("Pillars_1_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Pillars_2 {
            get {
                object obj = ResourceManager.GetObject("Pillars_2", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à Un avec le logo, et les autres avec des icones, voir le package icon hiérarchie .
        /// </summary>
        public static string Pillars_2_Description {
            get {
                return ResourceManager.GetString("Pillars_2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Piliers .
        /// </summary>
        public static string Pillars_2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Pillars_2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Illustration, Ecosystème .
        /// </summary>
        public static string Pillars_2_Tags {
            get {
                return ResourceManager.GetString("Pillars_2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Penpot .
        /// </summary>
        public static string Pillars_2_VerticalCategories {
            get {
                return ResourceManager.GetString("Pillars_2_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Pipes {
            get {
                object obj = ResourceManager.GetObject("Pipes", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à .
        /// </summary>
        public static string Pipes_Description {
            get {
                return ResourceManager.GetString("Pipes_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Canaux .
        /// </summary>
        public static string Pipes_HorizontalCategories {
            get {
                return ResourceManager.GetString("Pipes_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Illustration .
        /// </summary>
        public static string Pipes_Tags {
            get {
                return ResourceManager.GetString("Pipes_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Penpot .
        /// </summary>
        public static string Pipes_VerticalCategories {
            get {
                return ResourceManager.GetString("Pipes_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Podium_1 {
            get {
                object obj = ResourceManager.GetObject("Podium_1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à 3 icônes par marche .
        /// </summary>
        public static string Podium_1_Description {
            get {
                return ResourceManager.GetString("Podium_1_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Podium .
        /// </summary>
        public static string Podium_1_HorizontalCategories {
            get {
                return ResourceManager.GetString("Podium_1_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Illustration .
        /// </summary>
        public static string Podium_1_Tags {
            get {
                return ResourceManager.GetString("Podium_1_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Penpot .
        /// </summary>
        public static string Podium_1_VerticalCategories {
            get {
                return ResourceManager.GetString("Podium_1_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Podium_2 {
            get {
                object obj = ResourceManager.GetObject("Podium_2", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à .
        /// </summary>
        public static string Podium_2_Description {
            get {
                return ResourceManager.GetString("Podium_2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Podium .
        /// </summary>
        public static string Podium_2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Podium_2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Illustration, Infographie, Chronologie .
        /// </summary>
        public static string Podium_2_Tags {
            get {
                return ResourceManager.GetString("Podium_2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Penpot .
        /// </summary>
        public static string Podium_2_VerticalCategories {
            get {
                return ResourceManager.GetString("Podium_2_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Pressure {
            get {
                object obj = ResourceManager.GetObject("Pressure", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à .
        /// </summary>
        public static string Pressure_Description {
            get {
                return ResourceManager.GetString("Pressure_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Pression 3D .
        /// </summary>
        public static string Pressure_HorizontalCategories {
            get {
                return ResourceManager.GetString("Pressure_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Métaphore .
        /// </summary>
        public static string Pressure_Tags {
            get {
                return ResourceManager.GetString("Pressure_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Penpot .
        /// </summary>
        public static string Pressure_VerticalCategories {
            get {
                return ResourceManager.GetString("Pressure_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Prioritization_Matrix {
            get {
                object obj = ResourceManager.GetObject("Prioritization_Matrix", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à .
        /// </summary>
        public static string Prioritization_Matrix_Description {
            get {
                return ResourceManager.GetString("Prioritization_Matrix_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Matrice de priorisation .
        /// </summary>
        public static string Prioritization_Matrix_HorizontalCategories {
            get {
                return ResourceManager.GetString("Prioritization_Matrix_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Illustration, Décisions, Choix .
        /// </summary>
        public static string Prioritization_Matrix_Tags {
            get {
                return ResourceManager.GetString("Prioritization_Matrix_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Penpot .
        /// </summary>
        public static string Prioritization_Matrix_VerticalCategories {
            get {
                return ResourceManager.GetString("Prioritization_Matrix_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Production_line {
            get {
                object obj = ResourceManager.GetObject("Production_line", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à .
        /// </summary>
        public static string Production_line_Description {
            get {
                return ResourceManager.GetString("Production_line_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Ligne de production .
        /// </summary>
        public static string Production_line_HorizontalCategories {
            get {
                return ResourceManager.GetString("Production_line_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Illustration .
        /// </summary>
        public static string Production_line_Tags {
            get {
                return ResourceManager.GetString("Production_line_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Penpot .
        /// </summary>
        public static string Production_line_VerticalCategories {
            get {
                return ResourceManager.GetString("Production_line_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Profitability_framework {
            get {
                object obj = ResourceManager.GetObject("Profitability_framework", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à .
        /// </summary>
        public static string Profitability_framework_Description {
            get {
                return ResourceManager.GetString("Profitability_framework_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Framework de rentabilité .
        /// </summary>
        public static string Profitability_framework_HorizontalCategories {
            get {
                return ResourceManager.GetString("Profitability_framework_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Illustration .
        /// </summary>
        public static string Profitability_framework_Tags {
            get {
                return ResourceManager.GetString("Profitability_framework_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Penpot .
        /// </summary>
        public static string Profitability_framework_VerticalCategories {
            get {
                return ResourceManager.GetString("Profitability_framework_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Project_launch {
            get {
                object obj = ResourceManager.GetObject("Project_launch", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à .
        /// </summary>
        public static string Project_launch_Description {
            get {
                return ResourceManager.GetString("Project_launch_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Lancement de projet  .
        /// </summary>
        public static string Project_launch_HorizontalCategories {
            get {
                return ResourceManager.GetString("Project_launch_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Illustration .
        /// </summary>
        public static string Project_launch_Tags {
            get {
                return ResourceManager.GetString("Project_launch_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Penpot .
        /// </summary>
        public static string Project_launch_VerticalCategories {
            get {
                return ResourceManager.GetString("Project_launch_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Project_phases_1 {
            get {
                object obj = ResourceManager.GetObject("Project_phases_1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Scission, 5 étapes
        ///
        ///Situé entre Initialisation et Exécution  .
        /// </summary>
        public static string Project_phases_1_Description {
            get {
                return ResourceManager.GetString("Project_phases_1_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Projet  .
        /// </summary>
        public static string Project_phases_1_HorizontalCategories {
            get {
                return ResourceManager.GetString("Project_phases_1_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Illustration, Infographie, Chronologie .
        /// </summary>
        public static string Project_phases_1_Tags {
            get {
                return ResourceManager.GetString("Project_phases_1_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Penpot .
        /// </summary>
        public static string Project_phases_1_VerticalCategories {
            get {
                return ResourceManager.GetString("Project_phases_1_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Project_phases_2 {
            get {
                object obj = ResourceManager.GetObject("Project_phases_2", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Flèche, 5 étapes
        ///
        ///Situé sous Exécution  .
        /// </summary>
        public static string Project_phases_2_Description {
            get {
                return ResourceManager.GetString("Project_phases_2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Projet  .
        /// </summary>
        public static string Project_phases_2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Project_phases_2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Illustration, Infographie, Chronologie .
        /// </summary>
        public static string Project_phases_2_Tags {
            get {
                return ResourceManager.GetString("Project_phases_2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Penpot .
        /// </summary>
        public static string Project_phases_2_VerticalCategories {
            get {
                return ResourceManager.GetString("Project_phases_2_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Project_phases_3 {
            get {
                object obj = ResourceManager.GetObject("Project_phases_3", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à .
        /// </summary>
        public static string Project_phases_3_Description {
            get {
                return ResourceManager.GetString("Project_phases_3_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Gantt  .
        /// </summary>
        public static string Project_phases_3_HorizontalCategories {
            get {
                return ResourceManager.GetString("Project_phases_3_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Illustration, Infographie, Chronologie, Projet .
        /// </summary>
        public static string Project_phases_3_Tags {
            get {
                return ResourceManager.GetString("Project_phases_3_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Penpot .
        /// </summary>
        public static string Project_phases_3_VerticalCategories {
            get {
                return ResourceManager.GetString("Project_phases_3_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Projects_evaluation {
            get {
                object obj = ResourceManager.GetObject("Projects_evaluation", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à .
        /// </summary>
        public static string Projects_evaluation_Description {
            get {
                return ResourceManager.GetString("Projects_evaluation_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Evaluation de projets .
        /// </summary>
        public static string Projects_evaluation_HorizontalCategories {
            get {
                return ResourceManager.GetString("Projects_evaluation_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Illustration .
        /// </summary>
        public static string Projects_evaluation_Tags {
            get {
                return ResourceManager.GetString("Projects_evaluation_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Penpot .
        /// </summary>
        public static string Projects_evaluation_VerticalCategories {
            get {
                return ResourceManager.GetString("Projects_evaluation_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Pros_and_cons_1 {
            get {
                object obj = ResourceManager.GetObject("Pros_and_cons_1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à .
        /// </summary>
        public static string Pros_and_cons_1_Description {
            get {
                return ResourceManager.GetString("Pros_and_cons_1_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Pour et Contre .
        /// </summary>
        public static string Pros_and_cons_1_HorizontalCategories {
            get {
                return ResourceManager.GetString("Pros_and_cons_1_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Illustration .
        /// </summary>
        public static string Pros_and_cons_1_Tags {
            get {
                return ResourceManager.GetString("Pros_and_cons_1_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Penpot .
        /// </summary>
        public static string Pros_and_cons_1_VerticalCategories {
            get {
                return ResourceManager.GetString("Pros_and_cons_1_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Pros_and_cons_2 {
            get {
                object obj = ResourceManager.GetObject("Pros_and_cons_2", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à VS, une sélection de deux icones (cirlces) inclue .
        /// </summary>
        public static string Pros_and_cons_2_Description {
            get {
                return ResourceManager.GetString("Pros_and_cons_2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Pour et Contre .
        /// </summary>
        public static string Pros_and_cons_2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Pros_and_cons_2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Illustration, Sélection .
        /// </summary>
        public static string Pros_and_cons_2_Tags {
            get {
                return ResourceManager.GetString("Pros_and_cons_2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Penpot .
        /// </summary>
        public static string Pros_and_cons_2_VerticalCategories {
            get {
                return ResourceManager.GetString("Pros_and_cons_2_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Pros_and_cons_3 {
            get {
                object obj = ResourceManager.GetObject("Pros_and_cons_3", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        public static string Pros_and_cons_3_Description {
            get {
                return ResourceManager.GetString("Pros_and_cons_3_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Pour et Contre .
        /// </summary>
        public static string Pros_and_cons_3_HorizontalCategories {
            get {
                return ResourceManager.GetString("Pros_and_cons_3_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Icônes, Illustration .
        /// </summary>
        public static string Pros_and_cons_3_Tags {
            get {
                return ResourceManager.GetString("Pros_and_cons_3_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Penpot .
        /// </summary>
        public static string Pros_and_cons_3_VerticalCategories {
            get {
                return ResourceManager.GetString("Pros_and_cons_3_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Puzzle_pieces_1 {
            get {
                object obj = ResourceManager.GetObject("Puzzle_pieces_1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Puzzle avec icônes .
        /// </summary>
        public static string Puzzle_pieces_1_Description {
            get {
                return ResourceManager.GetString("Puzzle_pieces_1_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Pourcentage par puzzle .
        /// </summary>
        public static string Puzzle_pieces_1_HorizontalCategories {
            get {
                return ResourceManager.GetString("Puzzle_pieces_1_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Puzzle, Illustration, Ecosystème .
        /// </summary>
        public static string Puzzle_pieces_1_Tags {
            get {
                return ResourceManager.GetString("Puzzle_pieces_1_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Penpot .
        /// </summary>
        public static string Puzzle_pieces_1_VerticalCategories {
            get {
                return ResourceManager.GetString("Puzzle_pieces_1_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Puzzle_pieces_2 {
            get {
                object obj = ResourceManager.GetObject("Puzzle_pieces_2", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Puzzle avec icônes .
        /// </summary>
        public static string Puzzle_pieces_2_Description {
            get {
                return ResourceManager.GetString("Puzzle_pieces_2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Pourcentage par puzzle .
        /// </summary>
        public static string Puzzle_pieces_2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Puzzle_pieces_2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Puzzle, Illustration, Ecosystème .
        /// </summary>
        public static string Puzzle_pieces_2_Tags {
            get {
                return ResourceManager.GetString("Puzzle_pieces_2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Penpot .
        /// </summary>
        public static string Puzzle_pieces_2_VerticalCategories {
            get {
                return ResourceManager.GetString("Puzzle_pieces_2_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Puzzle_pieces_3 {
            get {
                object obj = ResourceManager.GetObject("Puzzle_pieces_3", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Puzzle stylisé .
        /// </summary>
        public static string Puzzle_pieces_3_Description {
            get {
                return ResourceManager.GetString("Puzzle_pieces_3_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Pourcentage par puzzle .
        /// </summary>
        public static string Puzzle_pieces_3_HorizontalCategories {
            get {
                return ResourceManager.GetString("Puzzle_pieces_3_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Puzzle, Illustration, Ecosystème .
        /// </summary>
        public static string Puzzle_pieces_3_Tags {
            get {
                return ResourceManager.GetString("Puzzle_pieces_3_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Penpot .
        /// </summary>
        public static string Puzzle_pieces_3_VerticalCategories {
            get {
                return ResourceManager.GetString("Puzzle_pieces_3_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Puzzle_pieces_4 {
            get {
                object obj = ResourceManager.GetObject("Puzzle_pieces_4", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Puzzle avec icônes .
        /// </summary>
        public static string Puzzle_pieces_4_Description {
            get {
                return ResourceManager.GetString("Puzzle_pieces_4_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Pourcentage par puzzle .
        /// </summary>
        public static string Puzzle_pieces_4_HorizontalCategories {
            get {
                return ResourceManager.GetString("Puzzle_pieces_4_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Puzzle, Illustration, Ecosystème .
        /// </summary>
        public static string Puzzle_pieces_4_Tags {
            get {
                return ResourceManager.GetString("Puzzle_pieces_4_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Penpot .
        /// </summary>
        public static string Puzzle_pieces_4_VerticalCategories {
            get {
                return ResourceManager.GetString("Puzzle_pieces_4_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Puzzle_pieces_5 {
            get {
                object obj = ResourceManager.GetObject("Puzzle_pieces_5", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Forme puzzle avec pourcentage intégré .
        /// </summary>
        public static string Puzzle_pieces_5_Description {
            get {
                return ResourceManager.GetString("Puzzle_pieces_5_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Puzzle .
        /// </summary>
        public static string Puzzle_pieces_5_HorizontalCategories {
            get {
                return ResourceManager.GetString("Puzzle_pieces_5_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée.
        /// </summary>
        public static string Puzzle_pieces_5_Tags {
            get {
                return ResourceManager.GetString("Puzzle_pieces_5_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Penpot .
        /// </summary>
        public static string Puzzle_pieces_5_VerticalCategories {
            get {
                return ResourceManager.GetString("Puzzle_pieces_5_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Pyramid_1 {
            get {
                object obj = ResourceManager.GetObject("Pyramid_1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Pyramide classique .
        /// </summary>
        public static string Pyramid_1_Description {
            get {
                return ResourceManager.GetString("Pyramid_1_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Pyramide .
        /// </summary>
        public static string Pyramid_1_HorizontalCategories {
            get {
                return ResourceManager.GetString("Pyramid_1_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Illustration .
        /// </summary>
        public static string Pyramid_1_Tags {
            get {
                return ResourceManager.GetString("Pyramid_1_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Penpot .
        /// </summary>
        public static string Pyramid_1_VerticalCategories {
            get {
                return ResourceManager.GetString("Pyramid_1_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Pyramid_2 {
            get {
                object obj = ResourceManager.GetObject("Pyramid_2", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Pyramide .
        /// </summary>
        public static string Pyramid_2_Description {
            get {
                return ResourceManager.GetString("Pyramid_2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Pyramide .
        /// </summary>
        public static string Pyramid_2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Pyramid_2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Illustration .
        /// </summary>
        public static string Pyramid_2_Tags {
            get {
                return ResourceManager.GetString("Pyramid_2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Penpot .
        /// </summary>
        public static string Pyramid_2_VerticalCategories {
            get {
                return ResourceManager.GetString("Pyramid_2_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Pyramid_3 {
            get {
                object obj = ResourceManager.GetObject("Pyramid_3", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Pyramide .
        /// </summary>
        public static string Pyramid_3_Description {
            get {
                return ResourceManager.GetString("Pyramid_3_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Pyramide .
        /// </summary>
        public static string Pyramid_3_HorizontalCategories {
            get {
                return ResourceManager.GetString("Pyramid_3_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Illustration .
        /// </summary>
        public static string Pyramid_3_Tags {
            get {
                return ResourceManager.GetString("Pyramid_3_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Penpot .
        /// </summary>
        public static string Pyramid_3_VerticalCategories {
            get {
                return ResourceManager.GetString("Pyramid_3_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Pyramid_with_stripes {
            get {
                object obj = ResourceManager.GetObject("Pyramid_with_stripes", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à .
        /// </summary>
        public static string Pyramid_with_stripes_Description {
            get {
                return ResourceManager.GetString("Pyramid_with_stripes_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Pyramide rayée .
        /// </summary>
        public static string Pyramid_with_stripes_HorizontalCategories {
            get {
                return ResourceManager.GetString("Pyramid_with_stripes_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Hierarchy illustration, triangle, pyramid .
        /// </summary>
        public static string Pyramid_with_stripes_Tags {
            get {
                return ResourceManager.GetString("Pyramid_with_stripes_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Penpot .
        /// </summary>
        public static string Pyramid_with_stripes_VerticalCategories {
            get {
                return ResourceManager.GetString("Pyramid_with_stripes_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Radar_chart_1 {
            get {
                object obj = ResourceManager.GetObject("Radar_chart_1", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à .
        /// </summary>
        public static string Radar_chart_1_Description {
            get {
                return ResourceManager.GetString("Radar_chart_1_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Rayon .
        /// </summary>
        public static string Radar_chart_1_HorizontalCategories {
            get {
                return ResourceManager.GetString("Radar_chart_1_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Toile d&apos;araignée, Radar, Diagramme, Rayons .
        /// </summary>
        public static string Radar_chart_1_Tags {
            get {
                return ResourceManager.GetString("Radar_chart_1_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Penpot .
        /// </summary>
        public static string Radar_chart_1_VerticalCategories {
            get {
                return ResourceManager.GetString("Radar_chart_1_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Raising_arrows {
            get {
                object obj = ResourceManager.GetObject("Raising_arrows", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à .
        /// </summary>
        public static string Raising_arrows_Description {
            get {
                return ResourceManager.GetString("Raising_arrows_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Flèches de croissance .
        /// </summary>
        public static string Raising_arrows_HorizontalCategories {
            get {
                return ResourceManager.GetString("Raising_arrows_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Illustration .
        /// </summary>
        public static string Raising_arrows_Tags {
            get {
                return ResourceManager.GetString("Raising_arrows_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Penpot .
        /// </summary>
        public static string Raising_arrows_VerticalCategories {
            get {
                return ResourceManager.GetString("Raising_arrows_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Rating {
            get {
                object obj = ResourceManager.GetObject("Rating", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Recherche une chaîne localisée semblable à .
        /// </summary>
        public static string Rating_Description {
            get {
                return ResourceManager.GetString("Rating_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Feuille à l&apos;effet recocher .
        /// </summary>
        public static string Rating_HorizontalCategories {
            get {
                return ResourceManager.GetString("Rating_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Quantification, Classement, Rang .
        /// </summary>
        public static string Rating_Tags {
            get {
                return ResourceManager.GetString("Rating_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Penpot .
        /// </summary>
        public static string Rating_VerticalCategories {
            get {
                return ResourceManager.GetString("Rating_VerticalCategories", resourceCulture);
            }
        }

        /// <summary>
        ///   Recherche une ressource localisée de type System.Drawing.Bitmap.
        /// </summary>
        public static global::System.Drawing.Bitmap Roadmap {
            get {
                object obj = ResourceManager.GetObject("Roadmap", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à  Avec icône. Voir le package Icon chronologie  .
        /// </summary>
        public static string Roadmap_Description {
            get {
                return ResourceManager.GetString("Roadmap_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Roadmap .
        /// </summary>
        public static string Roadmap_HorizontalCategories {
            get {
                return ResourceManager.GetString("Roadmap_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Illustration, Infographie, Chronologie .
        /// </summary>
        public static string Roadmap_Tags {
            get {
                return ResourceManager.GetString("Roadmap_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Recherche une chaîne localisée semblable à Penpot .
        /// </summary>
        public static string Roadmap_VerticalCategories {
            get {
                return ResourceManager.GetString("Roadmap_VerticalCategories", resourceCulture);
            }
        }
    }
}
