namespace BellaLio.Properties {


    public partial class ShapeIcons {
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Cloud4 {
            get {
                object obj = ResourceManager.GetObject("Cloud4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Overcast clouds (99% coverage). Can be used to draw additional attention to a document given your already are done with it.
        /// </summary>
        public static string Cloud4_Description {
            get {
                return ResourceManager.GetString("Cloud4_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Climate.
        /// </summary>
        public static string Cloud4_HorizontalCategories {
            get {
                return ResourceManager.GetString("Cloud4_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Weather climate overcast cloud high.
        /// </summary>
        public static string Cloud4_Tags {
            get {
                return ResourceManager.GetString("Cloud4_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Finished.
        /// </summary>
        public static string Cloud4_VerticalCategories {
            get {
                return ResourceManager.GetString("Cloud4_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Cloud5 {
            get {
                object obj = ResourceManager.GetObject("Cloud5", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Symbol of a large cloud being high up taken from an 80&apos;s sworth of a battery manufacturers label. 
        /// </summary>
        public static string Cloud5_Description {
            get {
                return ResourceManager.GetString("Cloud5_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Weather.
        /// </summary>
        public static string Cloud5_HorizontalCategories {
            get {
                return ResourceManager.GetString("Cloud5_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to cloud,weather,DOODLE,symbol,drawing,illustration.
        /// </summary>
        public static string Cloud5_Tags {
            get {
                return ResourceManager.GetString("Cloud5_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Final.
        /// </summary>
        public static string Cloud5_VerticalCategories {
            get {
                return ResourceManager.GetString("Cloud5_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap CN_Tower {
            get {
                object obj = ResourceManager.GetObject("CN_Tower", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to 3D CN tower model in perspective.
        /// </summary>
        public static string CN_Tower_Description {
            get {
                return ResourceManager.GetString("CN_Tower_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to People &amp; Places.
        /// </summary>
        public static string CN_Tower_HorizontalCategories {
            get {
                return ResourceManager.GetString("CN_Tower_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  cn,tower,landmark,canada,toronto,place.
        /// </summary>
        public static string CN_Tower_Tags {
            get {
                return ResourceManager.GetString("CN_Tower_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Finished.
        /// </summary>
        public static string CN_Tower_VerticalCategories {
            get {
                return ResourceManager.GetString("CN_Tower_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Coffee {
            get {
                object obj = ResourceManager.GetObject("Coffee", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Symbol of a &quot;to go&quot; coffee cup. Best for document and file relating to buying something and having it delivered swiftly.
        /// </summary>
        public static string Coffee_Description {
            get {
                return ResourceManager.GetString("Coffee_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Coffee_Drone {
            get {
                object obj = ResourceManager.GetObject("Coffee_Drone", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Symbol of a small drone with a cup of coffee in front of it, representing speedy delivery of ordered and purchased products.
        /// </summary>
        public static string Coffee_Drone_Description {
            get {
                return ResourceManager.GetString("Coffee_Drone_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Commerce &amp; Shopping.
        /// </summary>
        public static string Coffee_Drone_HorizontalCategories {
            get {
                return ResourceManager.GetString("Coffee_Drone_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to commerce,shopping,sale,commercial,marketing,cafe,coffee,delivery,drone,to,go.
        /// </summary>
        public static string Coffee_Drone_Tags {
            get {
                return ResourceManager.GetString("Coffee_Drone_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Finished.
        /// </summary>
        public static string Coffee_Drone_VerticalCategories {
            get {
                return ResourceManager.GetString("Coffee_Drone_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Coffee_Drone2 {
            get {
                object obj = ResourceManager.GetObject("Coffee_Drone2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to coffee drone fast symbol fast drone delivering coffee th.
        /// </summary>
        public static string Coffee_Drone2_Description {
            get {
                return ResourceManager.GetString("Coffee_Drone2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Food &amp; Drink.
        /// </summary>
        public static string Coffee_Drone2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Coffee_Drone2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Coffee,drone fast symbol fast,drone,delivering,coffee,th..
        /// </summary>
        public static string Coffee_Drone2_Tags {
            get {
                return ResourceManager.GetString("Coffee_Drone2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Finished.
        /// </summary>
        public static string Coffee_Drone2_VerticalCategories {
            get {
                return ResourceManager.GetString("Coffee_Drone2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Coffee_grinder {
            get {
                object obj = ResourceManager.GetObject("Coffee_grinder", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lo-fi symbol of a coffee grinder with a kitchen complimenting beverages.
        /// </summary>
        public static string Coffee_grinder_Description {
            get {
                return ResourceManager.GetString("Coffee_grinder_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Finished.
        /// </summary>
        public static string Coffee_grinder_HorizontalCategories {
            get {
                return ResourceManager.GetString("Coffee_grinder_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to table,appliance,rectangle,food,Design,bench,retro,toy,man,coffee,grinder,in,kitchen,drink.
        /// </summary>
        public static string Coffee_grinder_Tags {
            get {
                return ResourceManager.GetString("Coffee_grinder_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Food &amp; Drink.
        /// </summary>
        public static string Coffee_grinder_VerticalCategories {
            get {
                return ResourceManager.GetString("Coffee_grinder_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Food &amp; Drink.
        /// </summary>
        public static string Coffee_HorizontalCategories {
            get {
                return ResourceManager.GetString("Coffee_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Drink,sweetness,foods,frappuccino,Cafe,mug,fast-food,breakfast,treat,star bucks,latte,cappuccino,shot,coffee,Espresso,sips,morning,Coffeeshop,beverage,joe.
        /// </summary>
        public static string Coffee_Tags {
            get {
                return ResourceManager.GetString("Coffee_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Finished.
        /// </summary>
        public static string Coffee_VerticalCategories {
            get {
                return ResourceManager.GetString("Coffee_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Coffin {
            get {
                object obj = ResourceManager.GetObject("Coffin", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Artistic symbol of coffin. Can represent end of life and finish or ending of that cycle. As well, this can represent a lack of high-value in given document.
        /// </summary>
        public static string Coffin_Description {
            get {
                return ResourceManager.GetString("Coffin_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Context.
        /// </summary>
        public static string Coffin_HorizontalCategories {
            get {
                return ResourceManager.GetString("Coffin_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Death,corpse,dead,hear\ss,shroud,casket,bury,box,coffin,grave,burial,box..
        /// </summary>
        public static string Coffin_Tags {
            get {
                return ResourceManager.GetString("Coffin_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Finished.
        /// </summary>
        public static string Coffin_VerticalCategories {
            get {
                return ResourceManager.GetString("Coffin_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Colander {
            get {
                object obj = ResourceManager.GetObject("Colander", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Drawing of a colander or strainer from top to bottom. Can be used for items as food-related, commodities or water runoff or distribution.
        /// </summary>
        public static string Colander_Description {
            get {
                return ResourceManager.GetString("Colander_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Food.
        /// </summary>
        public static string Colander_HorizontalCategories {
            get {
                return ResourceManager.GetString("Colander_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to catering,food,farm,plate,boiling,Sanitation,cook,paella,kitchen,utensil,Chef,separate,drain,hole,strainer,table,cuisine,table,dish,straw,liquid,culinary,cooking,water,colander.
        /// </summary>
        public static string Colander_Tags {
            get {
                return ResourceManager.GetString("Colander_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Finished.
        /// </summary>
        public static string Colander_VerticalCategories {
            get {
                return ResourceManager.GetString("Colander_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Colander2 {
            get {
                object obj = ResourceManager.GetObject("Colander2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Drawing of a colander with holes and two handles. Perspective from top. Useful for anything related to food, food commodities, or water transportation or runoff/drainage.
        /// </summary>
        public static string Colander2_Description {
            get {
                return ResourceManager.GetString("Colander2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Food.
        /// </summary>
        public static string Colander2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Colander2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to food,food commodities,water transportation,water runoff,colander,kitchen pan,cookware,drainage,cooking,utensil,stainless steel,water,drink.
        /// </summary>
        public static string Colander2_Tags {
            get {
                return ResourceManager.GetString("Colander2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Finished.
        /// </summary>
        public static string Colander2_VerticalCategories {
            get {
                return ResourceManager.GetString("Colander2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Commerce {
            get {
                object obj = ResourceManager.GetObject("Commerce", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Money in a box off to sell.
        /// </summary>
        public static string Commerce_Description {
            get {
                return ResourceManager.GetString("Commerce_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Commerce &amp; Shopping.
        /// </summary>
        public static string Commerce_HorizontalCategories {
            get {
                return ResourceManager.GetString("Commerce_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to commerce,Discussion,opinion,dialogue.
        /// </summary>
        public static string Commerce_Tags {
            get {
                return ResourceManager.GetString("Commerce_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Finished.
        /// </summary>
        public static string Commerce_VerticalCategories {
            get {
                return ResourceManager.GetString("Commerce_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Community {
            get {
                object obj = ResourceManager.GetObject("Community", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Community_Building {
            get {
                object obj = ResourceManager.GetObject("Community_Building", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Symbol of buildings,houses etc. Can be projects by city or council regarding downtown improvements
        /// </summary>
        public static string Community_Building_Description {
            get {
                return ResourceManager.GetString("Community_Building_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nature &amp; Environment.
        /// </summary>
        public static string Community_Building_HorizontalCategories {
            get {
                return ResourceManager.GetString("Community_Building_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Communities,highrise,appartment,houses,building,residential,plan,urban,community,project,architecture,blueprint,neighborhood,real estate,city,home.
        /// </summary>
        public static string Community_Building_Tags {
            get {
                return ResourceManager.GetString("Community_Building_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Finished.
        /// </summary>
        public static string Community_Building_VerticalCategories {
            get {
                return ResourceManager.GetString("Community_Building_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Symbol of urban areas and their likeness to people. Can be how communities and living spaces including houses and buildings bring people together, a community center or city council / non-profit projects.
        /// </summary>
        public static string Community_Description {
            get {
                return ResourceManager.GetString("Community_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Community_Gathering {
            get {
                object obj = ResourceManager.GetObject("Community_Gathering", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Symbol for a large gathering of individuals, world organizations or a people-themed document.
        /// </summary>
        public static string Community_Gathering_Description {
            get {
                return ResourceManager.GetString("Community_Gathering_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nature &amp; Environment.
        /// </summary>
        public static string Community_Gathering_HorizontalCategories {
            get {
                return ResourceManager.GetString("Community_Gathering_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to People,group,communities,protester,sociability,united,community,humanity,community,celebration,Sociability.
        /// </summary>
        public static string Community_Gathering_Tags {
            get {
                return ResourceManager.GetString("Community_Gathering_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Finished.
        /// </summary>
        public static string Community_Gathering_VerticalCategories {
            get {
                return ResourceManager.GetString("Community_Gathering_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nature &amp; Environment.
        /// </summary>
        public static string Community_HorizontalCategories {
            get {
                return ResourceManager.GetString("Community_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to community,cities,people.
        /// </summary>
        public static string Community_Tags {
            get {
                return ResourceManager.GetString("Community_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Finished.
        /// </summary>
        public static string Community_VerticalCategories {
            get {
                return ResourceManager.GetString("Community_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Compass {
            get {
                object obj = ResourceManager.GetObject("Compass", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Symbol of a compass with north, south, east, and west directions.
        /// </summary>
        public static string Compass_Description {
            get {
                return ResourceManager.GetString("Compass_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Discovery &amp; Exploration.
        /// </summary>
        public static string Compass_HorizontalCategories {
            get {
                return ResourceManager.GetString("Compass_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to adventure,NSEW,Navigation,compass,Travel,orientation,direction,exploration.
        /// </summary>
        public static string Compass_Tags {
            get {
                return ResourceManager.GetString("Compass_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Finished.
        /// </summary>
        public static string Compass_VerticalCategories {
            get {
                return ResourceManager.GetString("Compass_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Compass2 {
            get {
                object obj = ResourceManager.GetObject("Compass2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Symbol of a compass needle, yellow in color with a color-complimenting teal background. 
        /// </summary>
        public static string Compass2_Description {
            get {
                return ResourceManager.GetString("Compass2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Discovery &amp; Exploration.
        /// </summary>
        public static string Compass2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Compass2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to adventure,travel,navigation,compass,magnetic,north,direction,orientation,exploration.
        /// </summary>
        public static string Compass2_Tags {
            get {
                return ResourceManager.GetString("Compass2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Finished.
        /// </summary>
        public static string Compass2_VerticalCategories {
            get {
                return ResourceManager.GetString("Compass2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Competition {
            get {
                object obj = ResourceManager.GetObject("Competition", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Symbol of an official greyscale depicting a competition taking place between two individuals or opponents.
        /// </summary>
        public static string Competition_Description {
            get {
                return ResourceManager.GetString("Competition_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Leisure &amp; Entertainment.
        /// </summary>
        public static string Competition_HorizontalCategories {
            get {
                return ResourceManager.GetString("Competition_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to racing,speed,transportation,competition,sports,ranking,racing car,rivalry,fast,car,competitor,race..
        /// </summary>
        public static string Competition_Tags {
            get {
                return ResourceManager.GetString("Competition_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Finished.
        /// </summary>
        public static string Competition_VerticalCategories {
            get {
                return ResourceManager.GetString("Competition_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Competition2 {
            get {
                object obj = ResourceManager.GetObject("Competition2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Symbol representing a competitive sports leisure given two competitors in transportation.
        /// </summary>
        public static string Competition2_Description {
            get {
                return ResourceManager.GetString("Competition2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Leisure &amp; Entertainment.
        /// </summary>
        public static string Competition2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Competition2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to racing,speed,transportation,competition,sports,ranking,racing car,rivalry,fast,car,competitor,race.
        /// </summary>
        public static string Competition2_Tags {
            get {
                return ResourceManager.GetString("Competition2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Finished.
        /// </summary>
        public static string Competition2_VerticalCategories {
            get {
                return ResourceManager.GetString("Competition2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Compose {
            get {
                object obj = ResourceManager.GetObject("Compose", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Symbol of a new email tab on a web-based email service. Can be used for draft communications or proposals.
        /// </summary>
        public static string Compose_Description {
            get {
                return ResourceManager.GetString("Compose_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Internet &amp; Communications.
        /// </summary>
        public static string Compose_HorizontalCategories {
            get {
                return ResourceManager.GetString("Compose_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to new mail,new email,email,mail,new,compose,edit.
        /// </summary>
        public static string Compose_Tags {
            get {
                return ResourceManager.GetString("Compose_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Finished.
        /// </summary>
        public static string Compose_VerticalCategories {
            get {
                return ResourceManager.GetString("Compose_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Computer {
            get {
                object obj = ResourceManager.GetObject("Computer", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Computer_Case {
            get {
                object obj = ResourceManager.GetObject("Computer_Case", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Symbol of PC case. 
        /// </summary>
        public static string Computer_Case_Description {
            get {
                return ResourceManager.GetString("Computer_Case_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Home Improvement.
        /// </summary>
        public static string Computer_Case_HorizontalCategories {
            get {
                return ResourceManager.GetString("Computer_Case_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to computer,PC,tech,machine,tower,Molecular,CPU,chip,motherboard,RAM,equipment,PC case,gadget,electronic,device,unit,cpu.
        /// </summary>
        public static string Computer_Case_Tags {
            get {
                return ResourceManager.GetString("Computer_Case_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Finished.
        /// </summary>
        public static string Computer_Case_VerticalCategories {
            get {
                return ResourceManager.GetString("Computer_Case_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Technical symbol of a computer. Can represent techhnology and devices on a home or office desk up to and including complicated networks.
        /// </summary>
        public static string Computer_Description {
            get {
                return ResourceManager.GetString("Computer_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Internet &amp; Communications.
        /// </summary>
        public static string Computer_HorizontalCategories {
            get {
                return ResourceManager.GetString("Computer_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Technologies,software,computer systems,desktop,Services and Support,tower computer,server,electronics,computation. 
        /// </summary>
        public static string Computer_Tags {
            get {
                return ResourceManager.GetString("Computer_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Finished.
        /// </summary>
        public static string Computer_VerticalCategories {
            get {
                return ResourceManager.GetString("Computer_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Computer2 {
            get {
                object obj = ResourceManager.GetObject("Computer2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Symbol of a desktop computer. 
        /// </summary>
        public static string Computer2_Description {
            get {
                return ResourceManager.GetString("Computer2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Internet &amp; Communications.
        /// </summary>
        public static string Computer2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Computer2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Technology,tech,pc,development,computer,hardware,electronics,computational,computing.
        /// </summary>
        public static string Computer2_Tags {
            get {
                return ResourceManager.GetString("Computer2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Finished.
        /// </summary>
        public static string Computer2_VerticalCategories {
            get {
                return ResourceManager.GetString("Computer2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Computer3 {
            get {
                object obj = ResourceManager.GetObject("Computer3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Symbol of a computer and small table. 
        /// </summary>
        public static string Computer3_Description {
            get {
                return ResourceManager.GetString("Computer3_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Internet &amp; Communications.
        /// </summary>
        public static string Computer3_HorizontalCategories {
            get {
                return ResourceManager.GetString("Computer3_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Technology,tech,pc,development,computer,hardware,electronics,computational,computing.
        /// </summary>
        public static string Computer3_Tags {
            get {
                return ResourceManager.GetString("Computer3_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Finished.
        /// </summary>
        public static string Computer3_VerticalCategories {
            get {
                return ResourceManager.GetString("Computer3_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Computer4 {
            get {
                object obj = ResourceManager.GetObject("Computer4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Symbol representing a computer with thin display and round edges. 
        /// </summary>
        public static string Computer4_Description {
            get {
                return ResourceManager.GetString("Computer4_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Internet &amp; Communications.
        /// </summary>
        public static string Computer4_HorizontalCategories {
            get {
                return ResourceManager.GetString("Computer4_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Technology,tech,pc,laptop,development,computer,hardware,electronics,computational,computing.
        /// </summary>
        public static string Computer4_Tags {
            get {
                return ResourceManager.GetString("Computer4_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Finished.
        /// </summary>
        public static string Computer4_VerticalCategories {
            get {
                return ResourceManager.GetString("Computer4_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Computer5 {
            get {
                object obj = ResourceManager.GetObject("Computer5", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Symbol of HP EliteBook. 
        /// </summary>
        public static string Computer5_Description {
            get {
                return ResourceManager.GetString("Computer5_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Internet &amp; Communications.
        /// </summary>
        public static string Computer5_HorizontalCategories {
            get {
                return ResourceManager.GetString("Computer5_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Technology,tech,pc,laptop,development,computer,hardware,electronics,computational,computing.
        /// </summary>
        public static string Computer5_Tags {
            get {
                return ResourceManager.GetString("Computer5_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Finished.
        /// </summary>
        public static string Computer5_VerticalCategories {
            get {
                return ResourceManager.GetString("Computer5_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Concrete_mixer {
            get {
                object obj = ResourceManager.GetObject("Concrete_mixer", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Symbol for concrete mixer.
        /// </summary>
        public static string Concrete_mixer_Description {
            get {
                return ResourceManager.GetString("Concrete_mixer_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Finished.
        /// </summary>
        public static string Concrete_mixer_HorizontalCategories {
            get {
                return ResourceManager.GetString("Concrete_mixer_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to chief,cement,sand,architecture,truck,road,repair,road work,construction worker,building,plow,tank.
        /// </summary>
        public static string Concrete_mixer_Tags {
            get {
                return ResourceManager.GetString("Concrete_mixer_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Finished.
        /// </summary>
        public static string Concrete_mixer_VerticalCategories {
            get {
                return ResourceManager.GetString("Concrete_mixer_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Cone {
            get {
                object obj = ResourceManager.GetObject("Cone", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Symbol of 3 traffic cones to demonstrate an alert or alarm.
        /// </summary>
        public static string Cone_Description {
            get {
                return ResourceManager.GetString("Cone_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Finished.
        /// </summary>
        public static string Cone_HorizontalCategories {
            get {
                return ResourceManager.GetString("Cone_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Accident,warning,Traffic cone,alarm,alert,attention,caution,careful.
        /// </summary>
        public static string Cone_Tags {
            get {
                return ResourceManager.GetString("Cone_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Finished.
        /// </summary>
        public static string Cone_VerticalCategories {
            get {
                return ResourceManager.GetString("Cone_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Conference {
            get {
                object obj = ResourceManager.GetObject("Conference", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Symbol of an outgoing video conference, can represent a community based meeting, forum or internet conference.
        /// </summary>
        public static string Conference_Description {
            get {
                return ResourceManager.GetString("Conference_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Internet &amp; Communications.
        /// </summary>
        public static string Conference_HorizontalCategories {
            get {
                return ResourceManager.GetString("Conference_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to video,umbrella,telecommunication,mobile,internet,digital,map,webinar,week,online,computer,stretched,connection,long time,video conference,pet,blursed.
        /// </summary>
        public static string Conference_Tags {
            get {
                return ResourceManager.GetString("Conference_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Finished.
        /// </summary>
        public static string Conference_VerticalCategories {
            get {
                return ResourceManager.GetString("Conference_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Conference2 {
            get {
                object obj = ResourceManager.GetObject("Conference2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to User icon for an online conference tab with a microphone, can preface an online conference.
        /// </summary>
        public static string Conference2_Description {
            get {
                return ResourceManager.GetString("Conference2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Leisure &amp; Entertainment.
        /// </summary>
        public static string Conference2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Conference2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to chat,microphone,video conference,conversations,webconference,interview,broadcasting,talk.
        /// </summary>
        public static string Conference2_Tags {
            get {
                return ResourceManager.GetString("Conference2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Finished.
        /// </summary>
        public static string Conference2_VerticalCategories {
            get {
                return ResourceManager.GetString("Conference2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Construction {
            get {
                object obj = ResourceManager.GetObject("Construction", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Symbol of architecture, development, and construction. Can be used as sketches, alert to obstruction or repair. As well, can represent changes in a community or work in progress for a group, company, organization or tradespeople.
        /// </summary>
        public static string Construction_Description {
            get {
                return ResourceManager.GetString("Construction_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Technologies.
        /// </summary>
        public static string Construction_HorizontalCategories {
            get {
                return ResourceManager.GetString("Construction_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to renovation,tools,architecture,cone,repair,construction worker,civil,plan,house,work in progress,project,building,dig,shovel,machinery,engineering,construction,barrier,equipment,development,road,work,barrel,tradesperson.
        /// </summary>
        public static string Construction_Tags {
            get {
                return ResourceManager.GetString("Construction_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Finished.
        /// </summary>
        public static string Construction_VerticalCategories {
            get {
                return ResourceManager.GetString("Construction_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Construction2 {
            get {
                object obj = ResourceManager.GetObject("Construction2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Symbol of a sillouhette of a worker crouching with tools and operating machinery. 
        /// </summary>
        public static string Construction2_Description {
            get {
                return ResourceManager.GetString("Construction2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Technologies.
        /// </summary>
        public static string Construction2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Construction2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to architecture,development,construction,technician worker project,project,industry,engineering,infographic,worker,vector,space symbol,vector art,hand,plasma cutter vector,man,constrcution,person,people.
        /// </summary>
        public static string Construction2_Tags {
            get {
                return ResourceManager.GetString("Construction2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Finished.
        /// </summary>
        public static string Construction2_VerticalCategories {
            get {
                return ResourceManager.GetString("Construction2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Contact {
            get {
                object obj = ResourceManager.GetObject("Contact", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Symbol of address card with the US language card-format. Can preface an address card or point of contact or emergency info. 
        /// </summary>
        public static string Contact_Description {
            get {
                return ResourceManager.GetString("Contact_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Internet &amp; Communications.
        /// </summary>
        public static string Contact_HorizontalCategories {
            get {
                return ResourceManager.GetString("Contact_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Contact_New {
            get {
                object obj = ResourceManager.GetObject("Contact_New", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Symbol of a contact card with a plus symbol. Can represent a new account or point of contact on a community group.
        /// </summary>
        public static string Contact_New_Description {
            get {
                return ResourceManager.GetString("Contact_New_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Internet &amp; Communications.
        /// </summary>
        public static string Contact_New_HorizontalCategories {
            get {
                return ResourceManager.GetString("Contact_New_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to blog,id,blogging,users,user,emergencies,person,identification,identity,profile,identities,community page,information,address,user interface,detail,account,draft,form.
        /// </summary>
        public static string Contact_New_Tags {
            get {
                return ResourceManager.GetString("Contact_New_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Finished.
        /// </summary>
        public static string Contact_New_VerticalCategories {
            get {
                return ResourceManager.GetString("Contact_New_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to blog,id,blogging,users,user,emergencies,person,identification,identity,profile,identities,community page,information,address,user interface,detail,account.
        /// </summary>
        public static string Contact_Tags {
            get {
                return ResourceManager.GetString("Contact_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Finished.
        /// </summary>
        public static string Contact_VerticalCategories {
            get {
                return ResourceManager.GetString("Contact_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Contact2 {
            get {
                object obj = ResourceManager.GetObject("Contact2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Symbol of an address card with a green color-scheme.
        /// </summary>
        public static string Contact2_Description {
            get {
                return ResourceManager.GetString("Contact2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Internet &amp; Communications.
        /// </summary>
        public static string Contact2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Contact2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Software &amp; User-Interface.
        /// </summary>
        public static string Contact2_Tags {
            get {
                return ResourceManager.GetString("Contact2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Finished.
        /// </summary>
        public static string Contact2_VerticalCategories {
            get {
                return ResourceManager.GetString("Contact2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Contact3 {
            get {
                object obj = ResourceManager.GetObject("Contact3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Symbol of an address card which can be used to preface a point of contact or user account in a draft. 
        /// </summary>
        public static string Contact3_Description {
            get {
                return ResourceManager.GetString("Contact3_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Internet &amp; Communications.
        /// </summary>
        public static string Contact3_HorizontalCategories {
            get {
                return ResourceManager.GetString("Contact3_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to blogging,blog,user,profile,people,profile contact,contact list,account.
        /// </summary>
        public static string Contact3_Tags {
            get {
                return ResourceManager.GetString("Contact3_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Finished.
        /// </summary>
        public static string Contact3_VerticalCategories {
            get {
                return ResourceManager.GetString("Contact3_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Contact4 {
            get {
                object obj = ResourceManager.GetObject("Contact4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Symbol of a user profile resembling an address card format with &quot;profile&quot; written on it. 
        /// </summary>
        public static string Contact4_Description {
            get {
                return ResourceManager.GetString("Contact4_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Internet &amp; Communications.
        /// </summary>
        public static string Contact4_HorizontalCategories {
            get {
                return ResourceManager.GetString("Contact4_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up the localized tags of Contact4.
        /// </summary>
        public static string Contact4_Tags {
            get {
                return ResourceManager.GetString("Contact4_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up the localized vertical categories of Contact4.
        /// </summary>
        public static string Contact4_VerticalCategories {
            get {
                return ResourceManager.GetString("Contact4_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Contact5 {
            get {
                object obj = ResourceManager.GetObject("Contact5", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Symbol of a bold US-address card format. Can be used in a point of contact or user profile.
        /// </summary>
        public static string Contact5_Description {
            get {
                return ResourceManager.GetString("Contact5_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Internet &amp; Communications.
        /// </summary>
        public static string Contact5_HorizontalCategories {
            get {
                return ResourceManager.GetString("Contact5_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to blog,id,blogging,users,user,emergencies,person,identification,identity,profile,identities,community page,information,address,user interface,detail,account.
        /// </summary>
        public static string Contact5_Tags {
            get {
                return ResourceManager.GetString("Contact5_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Finished.
        /// </summary>
        public static string Contact5_VerticalCategories {
            get {
                return ResourceManager.GetString("Contact5_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Contacts {
            get {
                object obj = ResourceManager.GetObject("Contacts", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Symbol of two address cards representing points of contact. Can preface a new contact or primary contacts in a software.
        /// </summary>
        public static string Contacts_Description {
            get {
                return ResourceManager.GetString("Contacts_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Internet &amp; Communications.
        /// </summary>
        public static string Contacts_HorizontalCategories {
            get {
                return ResourceManager.GetString("Contacts_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Contacts_New {
            get {
                object obj = ResourceManager.GetObject("Contacts_New", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Symbol of two contact cards resembling US address cards. Can preface a point of contact already applied for my a user.
        /// </summary>
        public static string Contacts_New_Description {
            get {
                return ResourceManager.GetString("Contacts_New_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Internet &amp; Communications.
        /// </summary>
        public static string Contacts_New_HorizontalCategories {
            get {
                return ResourceManager.GetString("Contacts_New_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to people,companies,persons,Interface,collaborator,info,user,addressbook,account,door,launch,management,address.
        /// </summary>
        public static string Contacts_New_Tags {
            get {
                return ResourceManager.GetString("Contacts_New_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Finished.
        /// </summary>
        public static string Contacts_New_VerticalCategories {
            get {
                return ResourceManager.GetString("Contacts_New_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to people,companies,persons,Interface,collaborator,info,user,addressbook,account,door,launch,management,address.
        /// </summary>
        public static string Contacts_Tags {
            get {
                return ResourceManager.GetString("Contacts_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Finished.
        /// </summary>
        public static string Contacts_VerticalCategories {
            get {
                return ResourceManager.GetString("Contacts_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Contacts2 {
            get {
                object obj = ResourceManager.GetObject("Contacts2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Symbol of a green address card bordering above a grey card.
        /// </summary>
        public static string Contacts2_Description {
            get {
                return ResourceManager.GetString("Contacts2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Internet &amp; Communications.
        /// </summary>
        public static string Contacts2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Contacts2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Software &amp; User-Interface.
        /// </summary>
        public static string Contacts2_Tags {
            get {
                return ResourceManager.GetString("Contacts2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Finished.
        /// </summary>
        public static string Contacts2_VerticalCategories {
            get {
                return ResourceManager.GetString("Contacts2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Context_menu {
            get {
                object obj = ResourceManager.GetObject("Context_menu", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Symbol of an context menu.
        /// </summary>
        public static string Context_menu_Description {
            get {
                return ResourceManager.GetString("Context_menu_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Internet &amp; Communications.
        /// </summary>
        public static string Context_menu_HorizontalCategories {
            get {
                return ResourceManager.GetString("Context_menu_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tools,menu options,thin,context menu,settings,command menu,drop down menu,simple.
        /// </summary>
        public static string Context_menu_Tags {
            get {
                return ResourceManager.GetString("Context_menu_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Finished.
        /// </summary>
        public static string Context_menu_VerticalCategories {
            get {
                return ResourceManager.GetString("Context_menu_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Contrast {
            get {
                object obj = ResourceManager.GetObject("Contrast", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Symbol of a teal leaf or plant. 
        /// </summary>
        public static string Contrast_Description {
            get {
                return ResourceManager.GetString("Contrast_Description", resourceCulture);
            }
        }
    }
}
