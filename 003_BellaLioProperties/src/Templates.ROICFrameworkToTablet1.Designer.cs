namespace BellaLio.Properties {
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public partial class Templates {
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap ROIC_framework {
            get {
                object obj = ResourceManager.GetObject("ROIC_framework", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The ROIC framework or profit framework helps evaluate capital efficiency, execution and growth. Each branch examines a different part of the company.
        ///
        ///The relationships between each factor is relatively clear.
        ///
        ///Revenue growth and operating margin are classic conceptors of the financial dept. 
        ///Capital Expenditures efficiency and working capital efficiency reflect the utility of invested capital. Which are invested in productive assets or financial assets. The capital efficiency are [rest of string was truncated]&quot;;.
        /// </summary>
        public static string ROIC_framework_Description {
            get {
                return ResourceManager.GetString("ROIC_framework_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &quot;key elements of a marketing plan*|*situation analysis*|*objectives and goals*|*marketing strategy*|*action plans*|*implementation*|*marketing positioning strategy*|*threats and risks*|*market trends*|*competitor analysis*|*target market*|*financial projections&quot;.
        /// </summary>
        public static string ROIC_framework_HorizontalCategories {
            get {
                return ResourceManager.GetString("ROIC_framework_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &quot;marketing plan*|*key elements*|*main goals*|*sales*|*revenue*|*activities*|*opportunities*|*threats*|*markets*|*competitors*|*customers*|*expenses*|*target market*|*market analysis*|*financial forecast&quot;.
        /// </summary>
        public static string ROIC_framework_Tags {
            get {
                return ResourceManager.GetString("ROIC_framework_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &quot;How growth will be communicated*|*target customer reached*|*Partnerships*|*strategies for growth*|*desired position in the market*|*competitor analysis*|*process controls*|*most controllable factors*|*whats changing in the marketplace?*|*Industry driving forces*|*Industry insights&quot;.
        /// </summary>
        public static string ROIC_framework_VerticalCategories {
            get {
                return ResourceManager.GetString("ROIC_framework_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Sieve {
            get {
                object obj = ResourceManager.GetObject("Sieve", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Looks like a sieve. A hopper is filled with ideas or options. After these go through a few rated factors only the best options &quot;fall&quot; for further consideration. Only those that fit the criteria can make it through.
        /// </summary>
        public static string Sieve_Description {
            get {
                return ResourceManager.GetString("Sieve_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &quot;Risky options*|*Reasonable options*|*Fit for us options*|*Excellent options*|*Ideal options&quot;.
        /// </summary>
        public static string Sieve_HorizontalCategories {
            get {
                return ResourceManager.GetString("Sieve_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &quot;sieve*|*working options*|*level*|*ranking*|*chances*|*identification*|*suitable options&quot;.
        /// </summary>
        public static string Sieve_Tags {
            get {
                return ResourceManager.GetString("Sieve_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &quot;What is my response*|*Situation set analysis*|*I need to decide/choose*|*What criteria will you use?*|*Next steps*|*Implementation&quot;.
        /// </summary>
        public static string Sieve_VerticalCategories {
            get {
                return ResourceManager.GetString("Sieve_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap SMAC_framework {
            get {
                object obj = ResourceManager.GetObject("SMAC_framework", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The SMAC framework helps evaluate performance, execution and growth. Each branch examines a different part of the company.
        ///
        ///The relationships between each factor is relatively clear.
        ///
        ///
        ///Client value is simply the total yearly profit contribution of all existing and new clients.
        ///Communicating benefits examines why clients buy and stay.
        ///Culture examines what cultures benefit the company.
        ///Action examines the effectiveness, influence to perform on objectives of workflow and [rest of string was truncated]&quot;;.
        /// </summary>
        public static string SMAC_framework_Description {
            get {
                return ResourceManager.GetString("SMAC_framework_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &quot;client value*|*communicating benefits*|*culture*|*action*|*certitude*&quot;.
        /// </summary>
        public static string SMAC_framework_HorizontalCategories {
            get {
                return ResourceManager.GetString("SMAC_framework_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &quot;client lifetime value*|*communication*|*culture*|*action taking*|*risk assessment*|*business intelligence&quot;.
        /// </summary>
        public static string SMAC_framework_Tags {
            get {
                return ResourceManager.GetString("SMAC_framework_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &quot;client retention*|*delivering value*|*employment policies*|*certainty tools*|*financial teams&quot;.
        /// </summary>
        public static string SMAC_framework_VerticalCategories {
            get {
                return ResourceManager.GetString("SMAC_framework_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap SMART_goals {
            get {
                object obj = ResourceManager.GetObject("SMART_goals", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SMART framework helps build a goal that criterias every aspect of what is stands for. Using this tool you avoid goals that are imposible to measure, achieve or track. The most common goal-setting technique. 
        /// </summary>
        public static string SMART_goals_Description {
            get {
                return ResourceManager.GetString("SMART_goals_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &quot;specific*|*measurable*|*action oriented*|*realistic*|*time bound&quot;.
        /// </summary>
        public static string SMART_goals_HorizontalCategories {
            get {
                return ResourceManager.GetString("SMART_goals_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &quot;smart*|*specific*|*measurable*|*assignable*|*realistic*|*time-related*|*effort*|*challenge*|*time managment&quot;.
        /// </summary>
        public static string SMART_goals_Tags {
            get {
                return ResourceManager.GetString("SMART_goals_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &quot;area to improve*|*objective*|*steps to acomplish objective&quot;.
        /// </summary>
        public static string SMART_goals_VerticalCategories {
            get {
                return ResourceManager.GetString("SMART_goals_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap SOAR_Analysis {
            get {
                object obj = ResourceManager.GetObject("SOAR_Analysis", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The SOAR model uses current competitive cues to focus in four areas: Strengths, Opportunities, Aspirations and Results. This is an ancestor to SWOT analysis. Nonetheless, it has a more convergent sensitivity, that openly tales into account factors such as simultaneity. Simultaneity in researches is known are factors that affect the model. An example of this is the competitive cues. 
        ///
        ///The point in the s [rest of string was truncated]&quot;;.
        /// </summary>
        public static string SOAR_Analysis_Description {
            get {
                return ResourceManager.GetString("SOAR_Analysis_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &quot;boards points*|*strength points*|*completed*|*achievements*|*objectives completed&quot;.
        /// </summary>
        public static string SOAR_Analysis_HorizontalCategories {
            get {
                return ResourceManager.GetString("SOAR_Analysis_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &quot;soar*|*opportunities*|*achievements*|*reach*|*function&quot;.
        /// </summary>
        public static string SOAR_Analysis_Tags {
            get {
                return ResourceManager.GetString("SOAR_Analysis_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &quot;aspirations*|*results*|*problems&quot;.
        /// </summary>
        public static string SOAR_Analysis_VerticalCategories {
            get {
                return ResourceManager.GetString("SOAR_Analysis_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Social_media_1 {
            get {
                object obj = ResourceManager.GetObject("Social_media_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Social disruption, data shed, or others stories to help people feel you are all in the same story.
        ///
        ///IE. When the death of the king (Queen Mary) was announced&quot;…every Scotsman that hears of this news will be the more encouraged to defend their native country!&quot; (not sure this worked against the King nor Queen Mary, but a good example of selling a story of threat to native country)
        ///
        ///&quot;Money is the singular root of all evil&quot; (s [rest of string was truncated]&quot;;.
        /// </summary>
        public static string Social_media_1_Description {
            get {
                return ResourceManager.GetString("Social_media_1_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &quot;led&quot;.
        /// </summary>
        public static string Social_media_1_HorizontalCategories {
            get {
                return ResourceManager.GetString("Social_media_1_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &quot;&quot;.
        /// </summary>
        public static string Social_media_1_Tags {
            get {
                return ResourceManager.GetString("Social_media_1_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &quot;there are &quot;.
        /// </summary>
        public static string Social_media_1_VerticalCategories {
            get {
                return ResourceManager.GetString("Social_media_1_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Social_media_2 {
            get {
                object obj = ResourceManager.GetObject("Social_media_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Social disruption, data shed, or others stories to help people feel you are all in the same story.
        ///
        ///IE. When the death of the king (Queen Mary) was announced&quot;…every Scotsman that hears of this news will be the more encouraged to defend their native country!&quot; (not sure this worked against the King nor Queen Mary, but a good example of selling a story of threat to native country)
        ///
        ///&quot;Money is the singular root of all evil&quot; (s [rest of string was truncated]&quot;;.
        /// </summary>
        public static string Social_media_2_Description {
            get {
                return ResourceManager.GetString("Social_media_2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &quot;led&quot;.
        /// </summary>
        public static string Social_media_2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Social_media_2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &quot;&quot;.
        /// </summary>
        public static string Social_media_2_Tags {
            get {
                return ResourceManager.GetString("Social_media_2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &quot;there are &quot;.
        /// </summary>
        public static string Social_media_2_VerticalCategories {
            get {
                return ResourceManager.GetString("Social_media_2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Split_slide_1 {
            get {
                object obj = ResourceManager.GetObject("Split_slide_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to . Simple contrast comparison of your starting point and alternative steps. A measuring tool.
        ///
        ///A good example is asking your students on a board game, relationship or colleague games strategy. Which one is best for you, which one has more value for you. 
        /// </summary>
        public static string Split_slide_1_Description {
            get {
                return ResourceManager.GetString("Split_slide_1_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &quot;this one*|*other one&quot;.
        /// </summary>
        public static string Split_slide_1_HorizontalCategories {
            get {
                return ResourceManager.GetString("Split_slide_1_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &quot;split slide*|*balanced comparison*|*con trast&quot;.
        /// </summary>
        public static string Split_slide_1_Tags {
            get {
                return ResourceManager.GetString("Split_slide_1_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &quot;special note for this one*|*similarities*|*summary&quot;.
        /// </summary>
        public static string Split_slide_1_VerticalCategories {
            get {
                return ResourceManager.GetString("Split_slide_1_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Split_slide_10 {
            get {
                object obj = ResourceManager.GetObject("Split_slide_10", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to . This is a master comparison to one area of the company.
        ///
        ///In the case of finance we present:
        ///&quot;equity structures, call structures, debt structures, risk avoidance, portfolio assets&quot;
        ///
        ///In the case of geopolitics we present:
        ///&quot;Heavy industry, services, tourism, land and religion&quot;
        ///
        ///In sports we present:
        ///&quot;Make an exam on one index against the other as var in each case.&quot;
        /// </summary>
        public static string Split_slide_10_Description {
            get {
                return ResourceManager.GetString("Split_slide_10_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &quot;this&quot;.
        /// </summary>
        public static string Split_slide_10_HorizontalCategories {
            get {
                return ResourceManager.GetString("Split_slide_10_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &quot;&quot;.
        /// </summary>
        public static string Split_slide_10_Tags {
            get {
                return ResourceManager.GetString("Split_slide_10_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &quot;this over that&quot;.
        /// </summary>
        public static string Split_slide_10_VerticalCategories {
            get {
                return ResourceManager.GetString("Split_slide_10_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Split_slide_2 {
            get {
                object obj = ResourceManager.GetObject("Split_slide_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to . Simple contrast comparison of your starting point and alternative steps. A measuring tool.
        ///
        ///A good example is asking your students on a board game, relationship or colleague games strategy. Which one is best for you, which one has more value for you. 
        /// </summary>
        public static string Split_slide_2_Description {
            get {
                return ResourceManager.GetString("Split_slide_2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &quot;this one*|*other one&quot;.
        /// </summary>
        public static string Split_slide_2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Split_slide_2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &quot;split slide*|*balanced comparison*|*con trast&quot;.
        /// </summary>
        public static string Split_slide_2_Tags {
            get {
                return ResourceManager.GetString("Split_slide_2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &quot;special note for this one*|*similarities*|*summary&quot;.
        /// </summary>
        public static string Split_slide_2_VerticalCategories {
            get {
                return ResourceManager.GetString("Split_slide_2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Split_slide_3 {
            get {
                object obj = ResourceManager.GetObject("Split_slide_3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to . Simple contrast comparison of your starting point and alternative steps. A measuring tool.
        ///
        ///A good example is asking your students on a board game, relationship or colleague games strategy. Which one is best for you, which one has more value for you. 
        /// </summary>
        public static string Split_slide_3_Description {
            get {
                return ResourceManager.GetString("Split_slide_3_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &quot;this one*|*other one&quot;.
        /// </summary>
        public static string Split_slide_3_HorizontalCategories {
            get {
                return ResourceManager.GetString("Split_slide_3_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &quot;split slide*|*balanced comparison*|*con trast&quot;.
        /// </summary>
        public static string Split_slide_3_Tags {
            get {
                return ResourceManager.GetString("Split_slide_3_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &quot;special note for this one*|*similarities*|*summary&quot;.
        /// </summary>
        public static string Split_slide_3_VerticalCategories {
            get {
                return ResourceManager.GetString("Split_slide_3_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Split_slide_4 {
            get {
                object obj = ResourceManager.GetObject("Split_slide_4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to . Simple contrast comparison of your starting point and alternative steps. A measuring tool.
        ///
        ///A good example is asking your students on a board game, relationship or colleague games strategy. Which one is best for you, which one has more value for you. 
        /// </summary>
        public static string Split_slide_4_Description {
            get {
                return ResourceManager.GetString("Split_slide_4_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &quot;this one*|*other one&quot;.
        /// </summary>
        public static string Split_slide_4_HorizontalCategories {
            get {
                return ResourceManager.GetString("Split_slide_4_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &quot;split slide*|*balanced comparison*|*con trast&quot;.
        /// </summary>
        public static string Split_slide_4_Tags {
            get {
                return ResourceManager.GetString("Split_slide_4_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &quot;special note for this one*|*similarities*|*summary&quot;.
        /// </summary>
        public static string Split_slide_4_VerticalCategories {
            get {
                return ResourceManager.GetString("Split_slide_4_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Split_slide_5 {
            get {
                object obj = ResourceManager.GetObject("Split_slide_5", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to . Simple contrast comparison of your starting point and alternative steps. A measuring tool.
        ///
        ///A good example is asking your students on a board game, relationship or colleague games strategy. Which one is best for you, which one has more value for you. 
        /// </summary>
        public static string Split_slide_5_Description {
            get {
                return ResourceManager.GetString("Split_slide_5_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &quot;this one*|*other one&quot;.
        /// </summary>
        public static string Split_slide_5_HorizontalCategories {
            get {
                return ResourceManager.GetString("Split_slide_5_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &quot;split slide*|*balanced comparison*|*con trast&quot;.
        /// </summary>
        public static string Split_slide_5_Tags {
            get {
                return ResourceManager.GetString("Split_slide_5_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &quot;special note for this one*|*similarities*|*summary&quot;.
        /// </summary>
        public static string Split_slide_5_VerticalCategories {
            get {
                return ResourceManager.GetString("Split_slide_5_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Split_slide_6 {
            get {
                object obj = ResourceManager.GetObject("Split_slide_6", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to . Simple contrast comparison of your starting point and alternative steps. A measuring tool.
        ///
        ///A good example is asking your students on a board game, relationship or colleague games strategy. Which one is best for you, which one has more value for you. 
        /// </summary>
        public static string Split_slide_6_Description {
            get {
                return ResourceManager.GetString("Split_slide_6_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &quot;this one&quot;.
        /// </summary>
        public static string Split_slide_6_HorizontalCategories {
            get {
                return ResourceManager.GetString("Split_slide_6_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &quot;&quot;.
        /// </summary>
        public static string Split_slide_6_Tags {
            get {
                return ResourceManager.GetString("Split_slide_6_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &quot;other one&quot;.
        /// </summary>
        public static string Split_slide_6_VerticalCategories {
            get {
                return ResourceManager.GetString("Split_slide_6_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Split_slide_7 {
            get {
                object obj = ResourceManager.GetObject("Split_slide_7", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to . Simple contrast comparison of your starting point and alternative steps. A measuring tool.
        ///
        ///A good example is asking your students on a board game, relationship or colleague games strategy. Which one is best for you, which one has more value for you. 
        /// </summary>
        public static string Split_slide_7_Description {
            get {
                return ResourceManager.GetString("Split_slide_7_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &quot;this one&quot;.
        /// </summary>
        public static string Split_slide_7_HorizontalCategories {
            get {
                return ResourceManager.GetString("Split_slide_7_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &quot;split slide&quot;.
        /// </summary>
        public static string Split_slide_7_Tags {
            get {
                return ResourceManager.GetString("Split_slide_7_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &quot;other one&quot;.
        /// </summary>
        public static string Split_slide_7_VerticalCategories {
            get {
                return ResourceManager.GetString("Split_slide_7_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Split_slide_8 {
            get {
                object obj = ResourceManager.GetObject("Split_slide_8", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to . Simple contrast comparison of your starting point and alternative steps. A measuring tool.
        ///
        ///A good example is asking your students on a board game, relationship or colleague games strategy. Which one is best for you, which one has more value for you. 
        /// </summary>
        public static string Split_slide_8_Description {
            get {
                return ResourceManager.GetString("Split_slide_8_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &quot;this one&quot;.
        /// </summary>
        public static string Split_slide_8_HorizontalCategories {
            get {
                return ResourceManager.GetString("Split_slide_8_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &quot;split slide&quot;.
        /// </summary>
        public static string Split_slide_8_Tags {
            get {
                return ResourceManager.GetString("Split_slide_8_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &quot;other one&quot;.
        /// </summary>
        public static string Split_slide_8_VerticalCategories {
            get {
                return ResourceManager.GetString("Split_slide_8_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Split_slide_9 {
            get {
                object obj = ResourceManager.GetObject("Split_slide_9", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to . This is a master comparison to multiple areas of the company.
        ///
        ///In the case of finance we present:
        ///
        ///Problems
        ///Finance
        ///Income 
        ///concepts
        ///sales
        ///marketing
        ///info system
        ///customers
        ///competitor
        ///
        ///In the case of geopolitics we present:
        ///
        ///Party
        ///People
        ///Population
        ///Territory
        ///Religions
        ///Balances
        ///Agreements
        ///Economy
        ///Communication
        ///
        ///In sports we present:
        ///
        ///Make an exam on one index against the other as var in each case. Use previous example for finance. As a [rest of string was truncated]&quot;;.
        /// </summary>
        public static string Split_slide_9_Description {
            get {
                return ResourceManager.GetString("Split_slide_9_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &quot;a*|*b*|*c*|*d*|*e*|*f*|*g*|*h&quot;.
        /// </summary>
        public static string Split_slide_9_HorizontalCategories {
            get {
                return ResourceManager.GetString("Split_slide_9_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &quot;&quot;.
        /// </summary>
        public static string Split_slide_9_Tags {
            get {
                return ResourceManager.GetString("Split_slide_9_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &quot;problems*|*finance*|*sales*|*ideas*|*concepts*|*communication*|*marketing*|*values&quot;.
        /// </summary>
        public static string Split_slide_9_VerticalCategories {
            get {
                return ResourceManager.GetString("Split_slide_9_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Squares {
            get {
                object obj = ResourceManager.GetObject("Squares", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to .
        /// </summary>
        public static string Squares_Description {
            get {
                return ResourceManager.GetString("Squares_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &quot;&quot;.
        /// </summary>
        public static string Squares_HorizontalCategories {
            get {
                return ResourceManager.GetString("Squares_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &quot;&quot;.
        /// </summary>
        public static string Squares_Tags {
            get {
                return ResourceManager.GetString("Squares_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &quot;&quot;.
        /// </summary>
        public static string Squares_VerticalCategories {
            get {
                return ResourceManager.GetString("Squares_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Stack_1 {
            get {
                object obj = ResourceManager.GetObject("Stack_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to . These boxes with pre-determined height are rich for sequential building in slides and easy to adjust to process exceptions. 
        /// </summary>
        public static string Stack_1_Description {
            get {
                return ResourceManager.GetString("Stack_1_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &quot;stage one*|*stage two*|*stage third*|*stage four&quot;.
        /// </summary>
        public static string Stack_1_HorizontalCategories {
            get {
                return ResourceManager.GetString("Stack_1_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &quot;&quot;.
        /// </summary>
        public static string Stack_1_Tags {
            get {
                return ResourceManager.GetString("Stack_1_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &quot;initial steps*|*exceptions*|*revised&quot;.
        /// </summary>
        public static string Stack_1_VerticalCategories {
            get {
                return ResourceManager.GetString("Stack_1_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Stack_2 {
            get {
                object obj = ResourceManager.GetObject("Stack_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to . Table with captions. Modifiable tables, with numbered list, colored boxes and associated information.
        ///
        ///
        ///
        /// </summary>
        public static string Stack_2_Description {
            get {
                return ResourceManager.GetString("Stack_2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &quot;name*|*effort*|*elements&quot;.
        /// </summary>
        public static string Stack_2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Stack_2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &quot;table*|*stack&quot;.
        /// </summary>
        public static string Stack_2_Tags {
            get {
                return ResourceManager.GetString("Stack_2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &quot;steps&quot;.
        /// </summary>
        public static string Stack_2_VerticalCategories {
            get {
                return ResourceManager.GetString("Stack_2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Stack_3 {
            get {
                object obj = ResourceManager.GetObject("Stack_3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to . Box with tabular stack within. 
        /// </summary>
        public static string Stack_3_Description {
            get {
                return ResourceManager.GetString("Stack_3_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &quot;stage one*|*stage two*|*stage third*|*stage four*|*title&quot;.
        /// </summary>
        public static string Stack_3_HorizontalCategories {
            get {
                return ResourceManager.GetString("Stack_3_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &quot;stack*|*tabular*|*titles&quot;.
        /// </summary>
        public static string Stack_3_Tags {
            get {
                return ResourceManager.GetString("Stack_3_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &quot;steps*|*title&quot;.
        /// </summary>
        public static string Stack_3_VerticalCategories {
            get {
                return ResourceManager.GetString("Stack_3_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Staircase_with_boxes {
            get {
                object obj = ResourceManager.GetObject("Staircase_with_boxes", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to . This stairs are able to hold much information in a sleek design. They point to a direction and number with box. Selected section could be highlighted. Not suitable for different sizes or font formats. No title area for easy caption or description. 
        /// </summary>
        public static string Staircase_with_boxes_Description {
            get {
                return ResourceManager.GetString("Staircase_with_boxes_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &quot;4*|*3*|*2*|*1&quot;.
        /// </summary>
        public static string Staircase_with_boxes_HorizontalCategories {
            get {
                return ResourceManager.GetString("Staircase_with_boxes_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &quot;y*|*x axis&quot;.
        /// </summary>
        public static string Staircase_with_boxes_Tags {
            get {
                return ResourceManager.GetString("Staircase_with_boxes_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &quot;first*|*second*|*third*|*fourth&quot;.
        /// </summary>
        public static string Staircase_with_boxes_VerticalCategories {
            get {
                return ResourceManager.GetString("Staircase_with_boxes_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Steps_1 {
            get {
                object obj = ResourceManager.GetObject("Steps_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to . Assigns a number to each step of activity or process. This one can be modified for growing up steps from one to other side. 
        /// </summary>
        public static string Steps_1_Description {
            get {
                return ResourceManager.GetString("Steps_1_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &quot;red*|*blue*|*green&quot;.
        /// </summary>
        public static string Steps_1_HorizontalCategories {
            get {
                return ResourceManager.GetString("Steps_1_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &quot;gradient icon band stair&quot;.
        /// </summary>
        public static string Steps_1_Tags {
            get {
                return ResourceManager.GetString("Steps_1_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &quot;things*|*points&quot;.
        /// </summary>
        public static string Steps_1_VerticalCategories {
            get {
                return ResourceManager.GetString("Steps_1_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Steps_2 {
            get {
                object obj = ResourceManager.GetObject("Steps_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to . This stairs assigns an activity, order and steps. per line. The areas can be customized and the step can be highlighted. Not suitable for different sizes or font formats. No title area for easy caption or description.
        ///
        ///
        ///
        /// </summary>
        public static string Steps_2_Description {
            get {
                return ResourceManager.GetString("Steps_2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &quot;strategy*|*start*|*middle*|*end&quot;.
        /// </summary>
        public static string Steps_2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Steps_2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &quot;stair*|*number*|*steps*|*colorblocks*|*numbers&quot;.
        /// </summary>
        public static string Steps_2_Tags {
            get {
                return ResourceManager.GetString("Steps_2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &quot;exam the mockup strategy*|*exam the original mockup*|*determine the strong points*|*determine the weak points*|*determine the gaps to fill&quot;.
        /// </summary>
        public static string Steps_2_VerticalCategories {
            get {
                return ResourceManager.GetString("Steps_2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Steps_3 {
            get {
                object obj = ResourceManager.GetObject("Steps_3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to . Steps assigned to areas. This stairs assigns an activity, order and steps. per line. The areas can be customized and the step can be highlighted. Not suitable for different sizes or font formats. No title area for easy caption or description. 
        /// </summary>
        public static string Steps_3_Description {
            get {
                return ResourceManager.GetString("Steps_3_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &quot;stage one*|*stage two*|*stage third&quot;.
        /// </summary>
        public static string Steps_3_HorizontalCategories {
            get {
                return ResourceManager.GetString("Steps_3_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &quot;stair*|*number*|*steps*|*colorblocks*|*numbers&quot;.
        /// </summary>
        public static string Steps_3_Tags {
            get {
                return ResourceManager.GetString("Steps_3_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &quot;company goal&quot;.
        /// </summary>
        public static string Steps_3_VerticalCategories {
            get {
                return ResourceManager.GetString("Steps_3_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Steps_4 {
            get {
                object obj = ResourceManager.GetObject("Steps_4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to . This stairs is the most simple. Consequent steps from left to rigt or optionally top to bottom. The number of bloks can be modified to scale the sequence. Not suitable for different sizes or font formats. No title area for easy caption or description. 
        /// </summary>
        public static string Steps_4_Description {
            get {
                return ResourceManager.GetString("Steps_4_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &quot;red*|*blue*|*green*|*orange*|*purple&quot;.
        /// </summary>
        public static string Steps_4_HorizontalCategories {
            get {
                return ResourceManager.GetString("Steps_4_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &quot;stairs*|*blocks*|*colorful&quot;.
        /// </summary>
        public static string Steps_4_Tags {
            get {
                return ResourceManager.GetString("Steps_4_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &quot;steps&quot;.
        /// </summary>
        public static string Steps_4_VerticalCategories {
            get {
                return ResourceManager.GetString("Steps_4_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Steps_5 {
            get {
                object obj = ResourceManager.GetObject("Steps_5", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to . Yet another simple steps. One clear cut box per step. Could be applied to describe stages of steps to finish a goal. Not suitable for different sizes or font formats. No title area for easy caption or description. 
        /// </summary>
        public static string Steps_5_Description {
            get {
                return ResourceManager.GetString("Steps_5_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &quot;cut*|*cutting*|*trim*|*clear&quot;.
        /// </summary>
        public static string Steps_5_HorizontalCategories {
            get {
                return ResourceManager.GetString("Steps_5_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &quot;stairs*|*cuts*|*boxes*|*steps&quot;.
        /// </summary>
        public static string Steps_5_Tags {
            get {
                return ResourceManager.GetString("Steps_5_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &quot;start*|*exam*|*define*|*fill*|*exam*|*approve&quot;.
        /// </summary>
        public static string Steps_5_VerticalCategories {
            get {
                return ResourceManager.GetString("Steps_5_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Sticky_notes_1 {
            get {
                object obj = ResourceManager.GetObject("Sticky_notes_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to . Yet another simple steps. One clear cut box per step. Could be applied to describe stages of steps to finish a goal. Not suitable for different sizes or font formats. No title area for easy caption or description. 
        /// </summary>
        public static string Sticky_notes_1_Description {
            get {
                return ResourceManager.GetString("Sticky_notes_1_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &quot;note*|*notes*|*notebook*|*flag&quot;.
        /// </summary>
        public static string Sticky_notes_1_HorizontalCategories {
            get {
                return ResourceManager.GetString("Sticky_notes_1_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &quot;notepad*|*note book*|*note pad*|*notebook*|*notepads*|*sticky notes*|*post-its&quot;.
        /// </summary>
        public static string Sticky_notes_1_Tags {
            get {
                return ResourceManager.GetString("Sticky_notes_1_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &quot;empty*|*trash*|*briefs&quot;.
        /// </summary>
        public static string Sticky_notes_1_VerticalCategories {
            get {
                return ResourceManager.GetString("Sticky_notes_1_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Strategy_Map {
            get {
                object obj = ResourceManager.GetObject("Strategy_Map", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Strategy Map helps organize areas of the company across the angles of an organization. It is a wrap relationship of resources, management, processes and client value in constant relationship with the density of the involvement it has in a learning culture and performance advancement.
        ///
        ///It is a good tool for summarizing and pitching strategies.
        ///
        ///Everyday we learn something new were a new experienc [rest of string was truncated]&quot;;.
        /// </summary>
        public static string Strategy_Map_Description {
            get {
                return ResourceManager.GetString("Strategy_Map_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &quot;financing*|*internal processes*|*client*|*learning and growth&quot;.
        /// </summary>
        public static string Strategy_Map_HorizontalCategories {
            get {
                return ResourceManager.GetString("Strategy_Map_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &quot;map*|*operations*|*sales*|*marketing*|*delivery&quot;.
        /// </summary>
        public static string Strategy_Map_Tags {
            get {
                return ResourceManager.GetString("Strategy_Map_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &quot;efficiency*|*realization*|*results applied*|*productivity&quot;.
        /// </summary>
        public static string Strategy_Map_VerticalCategories {
            get {
                return ResourceManager.GetString("Strategy_Map_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Stripes_1 {
            get {
                object obj = ResourceManager.GetObject("Stripes_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to . Simple stripes to host phases of an explanation. The number can be updated. The stripes can be adjusted to fit in place within the slide. 
        ///
        ///Good for descriptive narratives. 
        ///
        ///
        /// </summary>
        public static string Stripes_1_Description {
            get {
                return ResourceManager.GetString("Stripes_1_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &quot;section one*|*section two*|*section third&quot;.
        /// </summary>
        public static string Stripes_1_HorizontalCategories {
            get {
                return ResourceManager.GetString("Stripes_1_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &quot;bands*|*lines*|*skyline*|*stripes&quot;.
        /// </summary>
        public static string Stripes_1_Tags {
            get {
                return ResourceManager.GetString("Stripes_1_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &quot;information*|*company&quot;.
        /// </summary>
        public static string Stripes_1_VerticalCategories {
            get {
                return ResourceManager.GetString("Stripes_1_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Stripes_2 {
            get {
                object obj = ResourceManager.GetObject("Stripes_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to . Another stripe good for activities or steps. 
        ///
        ///Good for steps or timelines in activities. 
        /// </summary>
        public static string Stripes_2_Description {
            get {
                return ResourceManager.GetString("Stripes_2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &quot;sections*|*steps*|*timeline&quot;.
        /// </summary>
        public static string Stripes_2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Stripes_2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &quot;lines*|*stripes*|*trace*|*trails&quot;.
        /// </summary>
        public static string Stripes_2_Tags {
            get {
                return ResourceManager.GetString("Stripes_2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &quot;information*|*method&quot;.
        /// </summary>
        public static string Stripes_2_VerticalCategories {
            get {
                return ResourceManager.GetString("Stripes_2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Stripes_3 {
            get {
                object obj = ResourceManager.GetObject("Stripes_3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to . Crossed stripes to present layers of information. 
        ///
        ///Good for comparisons and for presenting crossing influences. 
        /// </summary>
        public static string Stripes_3_Description {
            get {
                return ResourceManager.GetString("Stripes_3_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &quot;stage one*|*stage two*|*stage third&quot;.
        /// </summary>
        public static string Stripes_3_HorizontalCategories {
            get {
                return ResourceManager.GetString("Stripes_3_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &quot;vertical*|*lines*|*stripes*|*trail&quot;.
        /// </summary>
        public static string Stripes_3_Tags {
            get {
                return ResourceManager.GetString("Stripes_3_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &quot;title*|*date*|*time&quot;.
        /// </summary>
        public static string Stripes_3_VerticalCategories {
            get {
                return ResourceManager.GetString("Stripes_3_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Stripes_4 {
            get {
                object obj = ResourceManager.GetObject("Stripes_4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to . Same as before, using another color palette. This one can be modified and adapted to fit in place. 
        ///
        ///Good for comparisons and for presenting crossing influences. 
        /// </summary>
        public static string Stripes_4_Description {
            get {
                return ResourceManager.GetString("Stripes_4_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &quot;stage one*|*stage two*|*stage third&quot;.
        /// </summary>
        public static string Stripes_4_HorizontalCategories {
            get {
                return ResourceManager.GetString("Stripes_4_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &quot;lines*|*skyline*|*cosmic lines*|*vertical&quot;.
        /// </summary>
        public static string Stripes_4_Tags {
            get {
                return ResourceManager.GetString("Stripes_4_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &quot;title*|*date*|*time&quot;.
        /// </summary>
        public static string Stripes_4_VerticalCategories {
            get {
                return ResourceManager.GetString("Stripes_4_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Stripes_5 {
            get {
                object obj = ResourceManager.GetObject("Stripes_5", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to . Yet another stripes pattern. This one has a clear cut. 
        ///
        ///How about highlighting a lock. Check for the original code. It might lead to modify it with an SVG format for customized modifications. There is a new image attached with it. 
        /// </summary>
        public static string Stripes_5_Description {
            get {
                return ResourceManager.GetString("Stripes_5_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &quot;titles*|*date*|*time*|*clues*|*signals&quot;.
        /// </summary>
        public static string Stripes_5_HorizontalCategories {
            get {
                return ResourceManager.GetString("Stripes_5_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &quot;lines*|*vertical*|*pinstripes&quot;.
        /// </summary>
        public static string Stripes_5_Tags {
            get {
                return ResourceManager.GetString("Stripes_5_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &quot;information*|*layers&quot;.
        /// </summary>
        public static string Stripes_5_VerticalCategories {
            get {
                return ResourceManager.GetString("Stripes_5_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Sunburst {
            get {
                object obj = ResourceManager.GetObject("Sunburst", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sunburst helps in multivariate assessments. Evolution is arranged in several ranking levels. Dimensions fit in with a predefined order. The root is specifically the start of the process. The center most part of the sunburst is the core to analyze. On the outside correlation is sensitive.
        /// </summary>
        public static string Sunburst_Description {
            get {
                return ResourceManager.GetString("Sunburst_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &quot;a*|*b*|*c*|*d&quot;.
        /// </summary>
        public static string Sunburst_HorizontalCategories {
            get {
                return ResourceManager.GetString("Sunburst_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &quot;chart evaluation*|*analysis*|*multivariate*|*correlation*|*connections&quot;.
        /// </summary>
        public static string Sunburst_Tags {
            get {
                return ResourceManager.GetString("Sunburst_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &quot;first layer*|*second layer*|*third layer*|*fourth layer&quot;.
        /// </summary>
        public static string Sunburst_VerticalCategories {
            get {
                return ResourceManager.GetString("Sunburst_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Suspended_panels {
            get {
                object obj = ResourceManager.GetObject("Suspended_panels", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Suspended panels are good to have a clean separation of steps.
        /// </summary>
        public static string Suspended_panels_Description {
            get {
                return ResourceManager.GetString("Suspended_panels_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &quot;application*|*mentoring*|*support*|*help&quot;.
        /// </summary>
        public static string Suspended_panels_HorizontalCategories {
            get {
                return ResourceManager.GetString("Suspended_panels_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &quot;abstract*|*metaphor*|*shadows&quot;.
        /// </summary>
        public static string Suspended_panels_Tags {
            get {
                return ResourceManager.GetString("Suspended_panels_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &quot;preparatory steps*|*initial steps&quot;.
        /// </summary>
        public static string Suspended_panels_VerticalCategories {
            get {
                return ResourceManager.GetString("Suspended_panels_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap SWOT_Analysis_1 {
            get {
                object obj = ResourceManager.GetObject("SWOT_Analysis_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to . 
        ///SWOT is one of the most basic entrance of the management theory in action. As big as it sounds, this framework provides more that a cool nickname and something that echo in every organization around the globe. All strong upon the simple truth that every machine has its weak as well as strengths. Looking that way, every aspect of a company has as well this two [rest of string was truncated]&quot;;.
        /// </summary>
        public static string SWOT_Analysis_1_Description {
            get {
                return ResourceManager.GetString("SWOT_Analysis_1_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &quot;help a*|*help b*|*harm a*|*harm b&quot;.
        /// </summary>
        public static string SWOT_Analysis_1_HorizontalCategories {
            get {
                return ResourceManager.GetString("SWOT_Analysis_1_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &quot;swot*|*helping*|*harming&quot;.
        /// </summary>
        public static string SWOT_Analysis_1_Tags {
            get {
                return ResourceManager.GetString("SWOT_Analysis_1_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &quot;internal origin*|*external origin&quot;.
        /// </summary>
        public static string SWOT_Analysis_1_VerticalCategories {
            get {
                return ResourceManager.GetString("SWOT_Analysis_1_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap SWOT_Analysis_2 {
            get {
                object obj = ResourceManager.GetObject("SWOT_Analysis_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to SWOT analysis is one of the most basic framework during for a company in operation. Nonetheless and for the short run, results can be seized with social and political and environmental issues. For a first mid stage year operation, the big rocks of an organization can be renowned by this framework. For established organizations this might as well bee the case. The model also surpasses some in [rest of string was truncated]&quot;;.
        /// </summary>
        public static string SWOT_Analysis_2_Description {
            get {
                return ResourceManager.GetString("SWOT_Analysis_2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &quot;difference points*|*additional contribution points*|*harmful points*|*dificult points&quot;.
        /// </summary>
        public static string SWOT_Analysis_2_HorizontalCategories {
            get {
                return ResourceManager.GetString("SWOT_Analysis_2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &quot;swot*|*extra*|*contribution*|*difficulties&quot;.
        /// </summary>
        public static string SWOT_Analysis_2_Tags {
            get {
                return ResourceManager.GetString("SWOT_Analysis_2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &quot;something is off*|*mediocre points&quot;.
        /// </summary>
        public static string SWOT_Analysis_2_VerticalCategories {
            get {
                return ResourceManager.GetString("SWOT_Analysis_2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Tablet_1 {
            get {
                object obj = ResourceManager.GetObject("Tablet_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Picture of an old fashion tablet is a metaphor of a long standing story. Personal computers offers more of this spirit. The narrative structure is promoted by a user interaction. Current pictures update faster than rich film movies. The narrative drive is that you watch a memory a script. 
        ///
        ///proper tagging and markup 
        ///
        ///&quot;We are telling a story of the never perfect future, which needs your support as much as your critical view to provide benefit for you.&quot; [rest of string was truncated]&quot;;.
        /// </summary>
        public static string Tablet_1_Description {
            get {
                return ResourceManager.GetString("Tablet_1_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &quot;in the past*|*nowadays*|*in the future&quot;.
        /// </summary>
        public static string Tablet_1_HorizontalCategories {
            get {
                return ResourceManager.GetString("Tablet_1_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &quot;examples*|*scenarios*|*story points&quot;.
        /// </summary>
        public static string Tablet_1_Tags {
            get {
                return ResourceManager.GetString("Tablet_1_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to &quot;applause*|*acknowledgement&quot;.
        /// </summary>
        public static string Tablet_1_VerticalCategories {
            get {
                return ResourceManager.GetString("Tablet_1_VerticalCategories", resourceCulture);
            }
        }
    }
}
