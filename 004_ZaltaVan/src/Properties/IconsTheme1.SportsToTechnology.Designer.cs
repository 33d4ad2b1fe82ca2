namespace ZaltaVan.Properties {
    using System;
    
    
    public partial class IconsTheme1 {
        
        /// <summary>
        ///   Looks up a localized string similar to [Communication ¶Sports ¶Sports - Snowboarding].
        /// </summary>
        public static string Sports___Snowboarding_HorizontalCategories {
            get {
                return ResourceManager.GetString("Sports___Snowboarding_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [Healthcare, Sport, coach, Snowboarding, sportsman].
        /// </summary>
        public static string Sports___Snowboarding_Tags {
            get {
                return ResourceManager.GetString("Sports___Snowboarding_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [Sports - Snowboarding].
        /// </summary>
        public static string Sports___Snowboarding_VerticalCategories {
            get {
                return ResourceManager.GetString("Sports___Snowboarding_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Sports___Soccer {
            get {
                object obj = ResourceManager.GetObject("Sports___Soccer", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A journalist takes notes on a soccer game..
        /// </summary>
        public static string Sports___Soccer_Description {
            get {
                return ResourceManager.GetString("Sports___Soccer_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [Communication ¶Sports ¶Sports - Soccer].
        /// </summary>
        public static string Sports___Soccer_HorizontalCategories {
            get {
                return ResourceManager.GetString("Sports___Soccer_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [sport, pitch, Football, game, soccer].
        /// </summary>
        public static string Sports___Soccer_Tags {
            get {
                return ResourceManager.GetString("Sports___Soccer_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [Sports - Soccer].
        /// </summary>
        public static string Sports___Soccer_VerticalCategories {
            get {
                return ResourceManager.GetString("Sports___Soccer_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Sports___Tennis {
            get {
                object obj = ResourceManager.GetObject("Sports___Tennis", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Man hitting a tennis ball with a racket on a tennis court..
        /// </summary>
        public static string Sports___Tennis_Description {
            get {
                return ResourceManager.GetString("Sports___Tennis_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [Communication ¶Sports ¶Sports - Tennis].
        /// </summary>
        public static string Sports___Tennis_HorizontalCategories {
            get {
                return ResourceManager.GetString("Sports___Tennis_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [Sport, man, racket, Game, sportsman, tennis].
        /// </summary>
        public static string Sports___Tennis_Tags {
            get {
                return ResourceManager.GetString("Sports___Tennis_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [Sports - Tennis].
        /// </summary>
        public static string Sports___Tennis_VerticalCategories {
            get {
                return ResourceManager.GetString("Sports___Tennis_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Sports___Volleyball {
            get {
                object obj = ResourceManager.GetObject("Sports___Volleyball", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Closeup of the volleyball net..
        /// </summary>
        public static string Sports___Volleyball_Description {
            get {
                return ResourceManager.GetString("Sports___Volleyball_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [Communication ¶Sports ¶Sports - Volleyball].
        /// </summary>
        public static string Sports___Volleyball_HorizontalCategories {
            get {
                return ResourceManager.GetString("Sports___Volleyball_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [sport, sports, tournament, volleyball].
        /// </summary>
        public static string Sports___Volleyball_Tags {
            get {
                return ResourceManager.GetString("Sports___Volleyball_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [Sports - Volleyball].
        /// </summary>
        public static string Sports___Volleyball_VerticalCategories {
            get {
                return ResourceManager.GetString("Sports___Volleyball_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Steps {
            get {
                object obj = ResourceManager.GetObject("Steps", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Steps work vector illustration concept of the director of a company makes more money driving people to go straight up the corporate ladder, Planning a career path, goal management and strategy, Career advancement and personal promotion, illustration style.
        /// </summary>
        public static string Steps_Description {
            get {
                return ResourceManager.GetString("Steps_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [Business ¶Manage ¶Planification, management].
        /// </summary>
        public static string Steps_HorizontalCategories {
            get {
                return ResourceManager.GetString("Steps_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [growth, step, success, goal, Achievement, life].
        /// </summary>
        public static string Steps_Tags {
            get {
                return ResourceManager.GetString("Steps_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [Planification, management].
        /// </summary>
        public static string Steps_VerticalCategories {
            get {
                return ResourceManager.GetString("Steps_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Storage {
            get {
                object obj = ResourceManager.GetObject("Storage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Memory store technology. Data center with multiple rows of servers.
        ///Modern rack-mount servers in a large data center. Cloud computing, storage, backup and co-location..
        /// </summary>
        public static string Storage_Description {
            get {
                return ResourceManager.GetString("Storage_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [Business ¶ICT  ¶Brick].
        /// </summary>
        public static string Storage_HorizontalCategories {
            get {
                return ResourceManager.GetString("Storage_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [power, internet, metal, Architecture, Array, concept, technology].
        /// </summary>
        public static string Storage_Tags {
            get {
                return ResourceManager.GetString("Storage_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [Brick].
        /// </summary>
        public static string Storage_VerticalCategories {
            get {
                return ResourceManager.GetString("Storage_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Strategy1 {
            get {
                object obj = ResourceManager.GetObject("Strategy1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Executives Climbing up on the Ladder..
        /// </summary>
        public static string Strategy1_Description {
            get {
                return ResourceManager.GetString("Strategy1_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [Business ¶Research ¶ - Strategy].
        /// </summary>
        public static string Strategy1_HorizontalCategories {
            get {
                return ResourceManager.GetString("Strategy1_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [Successful, Start-Up, Businessmen, Career].
        /// </summary>
        public static string Strategy1_Tags {
            get {
                return ResourceManager.GetString("Strategy1_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [ Strategy].
        /// </summary>
        public static string Strategy1_VerticalCategories {
            get {
                return ResourceManager.GetString("Strategy1_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Strategy2 {
            get {
                object obj = ResourceManager.GetObject("Strategy2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Flange Is Jupming onto the CEO Chair.
        /// </summary>
        public static string Strategy2_Description {
            get {
                return ResourceManager.GetString("Strategy2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [Business ¶Research ¶ - Strategy].
        /// </summary>
        public static string Strategy2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Strategy2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [Successful, Start-Up, Businessmen, Career].
        /// </summary>
        public static string Strategy2_Tags {
            get {
                return ResourceManager.GetString("Strategy2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [ Strategy].
        /// </summary>
        public static string Strategy2_VerticalCategories {
            get {
                return ResourceManager.GetString("Strategy2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Strawberry {
            get {
                object obj = ResourceManager.GetObject("Strawberry", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Close-up, Cut, edible, food, fresh, fresh Fruit, Fruit, heart, organic, ripe, strawberry, sweet.
        /// </summary>
        public static string Strawberry_Description {
            get {
                return ResourceManager.GetString("Strawberry_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [Food-and-Drink ¶Raw food ¶Fruit & Vegetable].
        /// </summary>
        public static string Strawberry_HorizontalCategories {
            get {
                return ResourceManager.GetString("Strawberry_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [Close-up, Cut, edible, food, fresh, fresh Fruit, Fruit, heart, organic, ripe, strawberry, sweet].
        /// </summary>
        public static string Strawberry_Tags {
            get {
                return ResourceManager.GetString("Strawberry_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [Fruit & Vegetable].
        /// </summary>
        public static string Strawberry_VerticalCategories {
            get {
                return ResourceManager.GetString("Strawberry_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Strength {
            get {
                object obj = ResourceManager.GetObject("Strength", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Playing Chess On Chess Board In Graveyard. High quality photo.
        /// </summary>
        public static string Strength_Description {
            get {
                return ResourceManager.GetString("Strength_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [Art ¶Art ¶Still-life].
        /// </summary>
        public static string Strength_HorizontalCategories {
            get {
                return ResourceManager.GetString("Strength_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [mastermind, thinking, tactics, Aggressor, aggression, attack, Battle, board, business, chess, composition, concept, decision, defeat, freedom, game, head, intellect, Planning, royal players, rules, sports, strategy, success, tactics, victory, vision, war, wardrobe].
        /// </summary>
        public static string Strength_Tags {
            get {
                return ResourceManager.GetString("Strength_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [Still-life].
        /// </summary>
        public static string Strength_VerticalCategories {
            get {
                return ResourceManager.GetString("Strength_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Success___Contract1 {
            get {
                object obj = ResourceManager.GetObject("Success___Contract1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Person Putting A Label On The Envelope.
        /// </summary>
        public static string Success___Contract1_Description {
            get {
                return ResourceManager.GetString("Success___Contract1_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [Communication ¶Business - Success ¶Success - Contract].
        /// </summary>
        public static string Success___Contract1_HorizontalCategories {
            get {
                return ResourceManager.GetString("Success___Contract1_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [person, office, work, man, family, deadline, immigration, residence, card, application, sealing, mailing, postage, business, time, end, delivery, contract, registration, envelope, act, entrepreneurship, Document, reward, nation, job, success, business, Office stationery, education, satisfaction, Success and opportunity].
        /// </summary>
        public static string Success___Contract1_Tags {
            get {
                return ResourceManager.GetString("Success___Contract1_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [Success - Paper].
        /// </summary>
        public static string Success___Contract1_VerticalCategories {
            get {
                return ResourceManager.GetString("Success___Contract1_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Success___Contract2 {
            get {
                object obj = ResourceManager.GetObject("Success___Contract2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Person Putting A stamp date On The Letter.
        /// </summary>
        public static string Success___Contract2_Description {
            get {
                return ResourceManager.GetString("Success___Contract2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [Communication ¶Business - Success ¶Success - Contract].
        /// </summary>
        public static string Success___Contract2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Success___Contract2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [person, office, work, man, family, deadline, immigration, residence, card, application, sealing, mailing, stamp, business, earth, time, end, delivery, contract, envelope, act, entrepreneurship, everyone, Document, number, postal, job, success, business, Desk, methods, Office stationery, education, satisfaction, Success and opportunity].
        /// </summary>
        public static string Success___Contract2_Tags {
            get {
                return ResourceManager.GetString("Success___Contract2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [Success - Paper].
        /// </summary>
        public static string Success___Contract2_VerticalCategories {
            get {
                return ResourceManager.GetString("Success___Contract2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Success___Diploma1 {
            get {
                object obj = ResourceManager.GetObject("Success___Diploma1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A Man Holding A Diploma.
        /// </summary>
        public static string Success___Diploma1_Description {
            get {
                return ResourceManager.GetString("Success___Diploma1_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [Communication ¶Business - Success ¶Success - Diploma Medal Trophy Star].
        /// </summary>
        public static string Success___Diploma1_HorizontalCategories {
            get {
                return ResourceManager.GetString("Success___Diploma1_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [person, certificate, adult, achievement, authority, business, executive, top, all, business, education, Diploma, man, Achievement in life, access (to), belief, award, experience, businessman, notice, accreditation, megaphone, ribbon, success achievements, Academic Excellence, authorization, competent, degree, growth, honor, level, Modern information, Peak flow, reward valuable, Rise or surpass, satisfaction, secret, success, Recognition of success, Taking place, Success and opportunity].
        /// </summary>
        public static string Success___Diploma1_Tags {
            get {
                return ResourceManager.GetString("Success___Diploma1_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [Success - Diploma].
        /// </summary>
        public static string Success___Diploma1_VerticalCategories {
            get {
                return ResourceManager.GetString("Success___Diploma1_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Success___Diploma2 {
            get {
                object obj = ResourceManager.GetObject("Success___Diploma2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The gilded diploma with red ribbon isolated on black MainImage.
        /// </summary>
        public static string Success___Diploma2_Description {
            get {
                return ResourceManager.GetString("Success___Diploma2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [Communication ¶Business - Success ¶Success - Diploma Medal Trophy Star].
        /// </summary>
        public static string Success___Diploma2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Success___Diploma2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [isolated, award, winner, Achievement, ribbon, success, certificate, achievement, authority, executive, top, best, black, business, education, diploma, Goal, honor, competition, exam, Student excellence, official, Study, paper, graduation, Academic Excellence, authorization, degree, graduate, growth, level, level-one, passed, Quite, reward valuable, satisfaction, study, success, Success and opportunity].
        /// </summary>
        public static string Success___Diploma2_Tags {
            get {
                return ResourceManager.GetString("Success___Diploma2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [Success - Diploma].
        /// </summary>
        public static string Success___Diploma2_VerticalCategories {
            get {
                return ResourceManager.GetString("Success___Diploma2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Success___Diploma3 {
            get {
                object obj = ResourceManager.GetObject("Success___Diploma3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The certificate of achievement, diploma or certification icons.
        /// </summary>
        public static string Success___Diploma3_Description {
            get {
                return ResourceManager.GetString("Success___Diploma3_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [Communication ¶Business - Success ¶Success - Diploma Medal Trophy Star].
        /// </summary>
        public static string Success___Diploma3_HorizontalCategories {
            get {
                return ResourceManager.GetString("Success___Diploma3_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [certificate, achievement, best, champion, congratulation, education, diploma, goal, honor, award, ribbon, success achievements, prize, winner, trophy, exam, graduation, competition, Academic Excellence, achievement, authority, Award for student achievement in the field of university, best award, Bologna system, certificate, college, degree, Diploma, education, excellence, experience, graduate, growth, honor, International system, level, Modern information, official certificates, reward valuable, satisfaction, study, success, Recognition of success, University].
        /// </summary>
        public static string Success___Diploma3_Tags {
            get {
                return ResourceManager.GetString("Success___Diploma3_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [Success - Diploma].
        /// </summary>
        public static string Success___Diploma3_VerticalCategories {
            get {
                return ResourceManager.GetString("Success___Diploma3_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Success___Trophy1 {
            get {
                object obj = ResourceManager.GetObject("Success___Trophy1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to An Icon Of  Gold Trophy Cup.
        /// </summary>
        public static string Success___Trophy1_Description {
            get {
                return ResourceManager.GetString("Success___Trophy1_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [Communication ¶Business - Success ¶Success - Diploma Medal Trophy Star].
        /// </summary>
        public static string Success___Trophy1_HorizontalCategories {
            get {
                return ResourceManager.GetString("Success___Trophy1_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [best, editor, achievement, competition, winner, silver, trophy, victory, award, champion, reward, winning, business, success, prize, earn, star, cup, medal, gold, Cup, excellence, The cup is expensive, Achievement, Gold cup symbol, important, glass, goal, Sports, praise, The cup is advanced, successful].
        /// </summary>
        public static string Success___Trophy1_Tags {
            get {
                return ResourceManager.GetString("Success___Trophy1_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [Success - Diploma].
        /// </summary>
        public static string Success___Trophy1_VerticalCategories {
            get {
                return ResourceManager.GetString("Success___Trophy1_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Success___Trophy2 {
            get {
                object obj = ResourceManager.GetObject("Success___Trophy2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to trophy with first place ribbon against white background.
        /// </summary>
        public static string Success___Trophy2_Description {
            get {
                return ResourceManager.GetString("Success___Trophy2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [Communication ¶Business - Success ¶Success - Diploma Medal Trophy Star].
        /// </summary>
        public static string Success___Trophy2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Success___Trophy2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [best, first, medal, champion, competition, winner, trophy, award, polar, position, business, success, luck, earn, succeed, wealth, prize, growth, star, career, work, cup, Achievement, Cup, honor, anniversary, Graphics, goal, Sports, reward, superior, Favorite].
        /// </summary>
        public static string Success___Trophy2_Tags {
            get {
                return ResourceManager.GetString("Success___Trophy2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [Success - Diploma].
        /// </summary>
        public static string Success___Trophy2_VerticalCategories {
            get {
                return ResourceManager.GetString("Success___Trophy2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Surveillance1 {
            get {
                object obj = ResourceManager.GetObject("Surveillance1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Detailed vector icon of a person being monitored by cctv surveillance camera.
        /// </summary>
        public static string Surveillance1_Description {
            get {
                return ResourceManager.GetString("Surveillance1_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [People ¶Research ¶Recherch].
        /// </summary>
        public static string Surveillance1_HorizontalCategories {
            get {
                return ResourceManager.GetString("Surveillance1_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [cop, camera, cctv, cam, crime, security, surveillance, police, spy].
        /// </summary>
        public static string Surveillance1_Tags {
            get {
                return ResourceManager.GetString("Surveillance1_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [Recherch].
        /// </summary>
        public static string Surveillance1_VerticalCategories {
            get {
                return ResourceManager.GetString("Surveillance1_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Surveillance2 {
            get {
                object obj = ResourceManager.GetObject("Surveillance2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to CCTV Surveillance Camera icon, detective looking.
        /// </summary>
        public static string Surveillance2_Description {
            get {
                return ResourceManager.GetString("Surveillance2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [People ¶Research ¶Recherch].
        /// </summary>
        public static string Surveillance2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Surveillance2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [cop, camera, cctv, cam, detective, crime, security, police, surveillance, spy].
        /// </summary>
        public static string Surveillance2_Tags {
            get {
                return ResourceManager.GetString("Surveillance2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [Recherch].
        /// </summary>
        public static string Surveillance2_VerticalCategories {
            get {
                return ResourceManager.GetString("Surveillance2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Tablet {
            get {
                object obj = ResourceManager.GetObject("Tablet", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Education training business learning classroom school technology vector icon (Infographic Web Design Icon MainImage.
        /// </summary>
        public static string Tablet_Description {
            get {
                return ResourceManager.GetString("Tablet_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [Business ¶ICT  ¶Hand Held].
        /// </summary>
        public static string Tablet_HorizontalCategories {
            get {
                return ResourceManager.GetString("Tablet_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [Page, Finger, desk, isolated, tablet, Input, monitor, mobile, vector, back, e-Book, Electronics, flat, glass, micro, modern, Icon, smart, education, learning, classroom, school, internet, computer, Multicolor, communication, action, business, Technology].
        /// </summary>
        public static string Tablet_Tags {
            get {
                return ResourceManager.GetString("Tablet_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [Hand Held].
        /// </summary>
        public static string Tablet_VerticalCategories {
            get {
                return ResourceManager.GetString("Tablet_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Target1 {
            get {
                object obj = ResourceManager.GetObject("Target1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ready for deployment. Soldier is pointing a machine gun..
        /// </summary>
        public static string Target1_Description {
            get {
                return ResourceManager.GetString("Target1_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [Medias ¶  ¶Medias].
        /// </summary>
        public static string Target1_HorizontalCategories {
            get {
                return ResourceManager.GetString("Target1_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [Pointing, Armed forces, aims, army, arm, Assault rifle, Bullet, battle, combat, gun, machine, game, heavy, Shooting, Target, targeted, shooter, Military and quasi-military clothing, uniform, weapon].
        /// </summary>
        public static string Target1_Tags {
            get {
                return ResourceManager.GetString("Target1_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [Medias].
        /// </summary>
        public static string Target1_VerticalCategories {
            get {
                return ResourceManager.GetString("Target1_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Target3 {
            get {
                object obj = ResourceManager.GetObject("Target3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Man shooting in the distance with a rifle..
        /// </summary>
        public static string Target3_Description {
            get {
                return ResourceManager.GetString("Target3_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [Medias ¶  ¶Medias].
        /// </summary>
        public static string Target3_HorizontalCategories {
            get {
                return ResourceManager.GetString("Target3_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [Aim, Armed forces, army, arms, rifle, battle, Hero, soldier, enemy, man, To kill, kill, slaughter, Shooting, shooter, Military, victory, war].
        /// </summary>
        public static string Target3_Tags {
            get {
                return ResourceManager.GetString("Target3_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [Medias].
        /// </summary>
        public static string Target3_VerticalCategories {
            get {
                return ResourceManager.GetString("Target3_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Technology___BI {
            get {
                object obj = ResourceManager.GetObject("Technology___BI", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Black Illustration concept with a data system big data analytic Graphics.
        /// </summary>
        public static string Technology___BI_Description {
            get {
                return ResourceManager.GetString("Technology___BI_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [Communication ¶ICT  ¶ICT - Internet of things].
        /// </summary>
        public static string Technology___BI_HorizontalCategories {
            get {
                return ResourceManager.GetString("Technology___BI_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [Analytics, Design, Technology, Graphics, Icon, Backdrop].
        /// </summary>
        public static string Technology___BI_Tags {
            get {
                return ResourceManager.GetString("Technology___BI_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [Internet of things].
        /// </summary>
        public static string Technology___BI_VerticalCategories {
            get {
                return ResourceManager.GetString("Technology___BI_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Technology___Cloud {
            get {
                object obj = ResourceManager.GetObject("Technology___Cloud", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Arrowed laptops with clouds. isolated on white Graphics.
        /// </summary>
        public static string Technology___Cloud_Description {
            get {
                return ResourceManager.GetString("Technology___Cloud_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [Communication ¶ICT  ¶ICT - Internet of things].
        /// </summary>
        public static string Technology___Cloud_HorizontalCategories {
            get {
                return ResourceManager.GetString("Technology___Cloud_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [Blue, Cloud Computing, Computer , Graphics, Icon, Internet , network, Share, Storage, web, File, Data, database, Backup, concept, technology, isolated].
        /// </summary>
        public static string Technology___Cloud_Tags {
            get {
                return ResourceManager.GetString("Technology___Cloud_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [Internet of things].
        /// </summary>
        public static string Technology___Cloud_VerticalCategories {
            get {
                return ResourceManager.GetString("Technology___Cloud_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Technology___Computer_Network {
            get {
                object obj = ResourceManager.GetObject("Technology___Computer_Network", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Computer network. Part of these image is furnished by NASA. See the original NASA image credits here: .
        /// </summary>
        public static string Technology___Computer_Network_Description {
            get {
                return ResourceManager.GetString("Technology___Computer_Network_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [Technology ¶Technology ¶Computer ¶Network].
        /// </summary>
        public static string Technology___Computer_Network_HorizontalCategories {
            get {
                return ResourceManager.GetString("Technology___Computer_Network_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [Globe, Mobile Site, Get, lap, laptop, Track, Track Site, Coordinate, Coordinates, Communication, network, Digital, PC, Connection, Connections, is, Earth, Computer, tablet, Attitude, Latitude, Longitude, Color, Business, Networking, Infographic, Corporation, Web, Client, Server, Notebook, Hardware, Workshop, Bw, Today, Transmission, us, our, Connecting, them, i, ipad, Hosting, webhost, Internet, People, Communications].
        /// </summary>
        public static string Technology___Computer_Network_Tags {
            get {
                return ResourceManager.GetString("Technology___Computer_Network_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [Network].
        /// </summary>
        public static string Technology___Computer_Network_VerticalCategories {
            get {
                return ResourceManager.GetString("Technology___Computer_Network_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Technology___Computer1 {
            get {
                object obj = ResourceManager.GetObject("Technology___Computer1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Computer icon.
        /// </summary>
        public static string Technology___Computer1_Description {
            get {
                return ResourceManager.GetString("Technology___Computer1_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [Technology ¶Technology ¶Computer ¶Network].
        /// </summary>
        public static string Technology___Computer1_HorizontalCategories {
            get {
                return ResourceManager.GetString("Technology___Computer1_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [blue, buttons, calculator, computer, keyboard, laptop, monitor, navigation, network, notebook, player, pointer, server, shop, Machinery, user, virtual, voice, Processing, mobile, advertising, app, assistant, black, gps, background, browser, business, call, cell, communication, connection, flyer, folder, gadget, internet, isolated, black, music, navigator, search, web, Multicolor].
        /// </summary>
        public static string Technology___Computer1_Tags {
            get {
                return ResourceManager.GetString("Technology___Computer1_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [Network].
        /// </summary>
        public static string Technology___Computer1_VerticalCategories {
            get {
                return ResourceManager.GetString("Technology___Computer1_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Technology___Computer2 {
            get {
                object obj = ResourceManager.GetObject("Technology___Computer2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Computer icon.
        /// </summary>
        public static string Technology___Computer2_Description {
            get {
                return ResourceManager.GetString("Technology___Computer2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [Technology ¶Technology ¶Computer ¶Network].
        /// </summary>
        public static string Technology___Computer2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Technology___Computer2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [Monitor, Desktop, network, internet, laptop, tablet, Processor].
        /// </summary>
        public static string Technology___Computer2_Tags {
            get {
                return ResourceManager.GetString("Technology___Computer2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [Network].
        /// </summary>
        public static string Technology___Computer2_VerticalCategories {
            get {
                return ResourceManager.GetString("Technology___Computer2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Technology___Computer3 {
            get {
                object obj = ResourceManager.GetObject("Technology___Computer3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Computer network   Part of these image is furnished by NASA.See the original NASA image credits here: .
        /// </summary>
        public static string Technology___Computer3_Description {
            get {
                return ResourceManager.GetString("Technology___Computer3_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [Technology ¶Technology ¶Computer ¶Network ¶Monitoring].
        /// </summary>
        public static string Technology___Computer3_HorizontalCategories {
            get {
                return ResourceManager.GetString("Technology___Computer3_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [Internet, computer network, Machinery, network monitoring, Monitoring, Network, device monitoring, European, web server, laptop, isolated, Electronics, Europe, business, technology, communication, display, Computer monitor, room, desktop, Lcd monitor, technological, plug, office, earth, tablet, monitoring, modern, isolation, www, Earth, big, blue, flat screen, computer, traffic, tablets, Traffic, ltcd, computer maintenance, network problems, network problems monitoring, people, internet].
        /// </summary>
        public static string Technology___Computer3_Tags {
            get {
                return ResourceManager.GetString("Technology___Computer3_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [Monitoring].
        /// </summary>
        public static string Technology___Computer3_VerticalCategories {
            get {
                return ResourceManager.GetString("Technology___Computer3_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Technology___Computer4 {
            get {
                object obj = ResourceManager.GetObject("Technology___Computer4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Computer network. Illustration.
        /// </summary>
        public static string Technology___Computer4_Description {
            get {
                return ResourceManager.GetString("Technology___Computer4_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [Communication ¶Business - Partnership].
        /// </summary>
        public static string Technology___Computer4_HorizontalCategories {
            get {
                return ResourceManager.GetString("Technology___Computer4_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [PC, Desk, phone, world, Monitor, Desktop, Smartphone, Administrator, Network administrator, Telephonist, series, Computer monitor, Lcd monitor, Computer network, Client, Videoconferencing, Remote cooperation, Telecooperation, Web Conferencing, Collaboration at a distance, Communication bridge, Business cooperation, Collaboration in business, Users, Server, business, people, religion, Christian, operators].
        /// </summary>
        public static string Technology___Computer4_Tags {
            get {
                return ResourceManager.GetString("Technology___Computer4_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [Partnership].
        /// </summary>
        public static string Technology___Computer4_VerticalCategories {
            get {
                return ResourceManager.GetString("Technology___Computer4_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Technology___Computer5 {
            get {
                object obj = ResourceManager.GetObject("Technology___Computer5", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Computer network. Illustration.
        /// </summary>
        public static string Technology___Computer5_Description {
            get {
                return ResourceManager.GetString("Technology___Computer5_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [Communication ¶Business - Partnership].
        /// </summary>
        public static string Technology___Computer5_HorizontalCategories {
            get {
                return ResourceManager.GetString("Technology___Computer5_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [PC, Desk, phone, addition, Cooperative, integration, Monitor, network, union, plugin, Desktop, combination, Smartphone, Administrator, Network administrator, Computer monitor, Lcd monitor, Computer network, Client, connect, Collaboration at a distance, Communication bridge, Business cooperation, Business plan, Collaboration in business, Server, Image, business, talk, Teamwork, partnership, outsourcing].
        /// </summary>
        public static string Technology___Computer5_Tags {
            get {
                return ResourceManager.GetString("Technology___Computer5_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [Partnership].
        /// </summary>
        public static string Technology___Computer5_VerticalCategories {
            get {
                return ResourceManager.GetString("Technology___Computer5_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Technology___Database1 {
            get {
                object obj = ResourceManager.GetObject("Technology___Database1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mining of data related to technologies.
        /// </summary>
        public static string Technology___Database1_Description {
            get {
                return ResourceManager.GetString("Technology___Database1_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [Technology ¶Technology ¶Computer ¶Network ¶Database].
        /// </summary>
        public static string Technology___Database1_HorizontalCategories {
            get {
                return ResourceManager.GetString("Technology___Database1_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [web services, network services, Computer services, telecommunications, technology, computer, Database, light bulb, algorithm, internet, cloud computing, info it company, operation, match, light, data mining, machine, industry, machine learning, company, technique, , technical, information technology, measurement software, web, tools, glowing, statistique, big data, business intelligence, isolated].
        /// </summary>
        public static string Technology___Database1_Tags {
            get {
                return ResourceManager.GetString("Technology___Database1_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [Database].
        /// </summary>
        public static string Technology___Database1_VerticalCategories {
            get {
                return ResourceManager.GetString("Technology___Database1_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Technology___Database2 {
            get {
                object obj = ResourceManager.GetObject("Technology___Database2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mining of data related to technologies.
        /// </summary>
        public static string Technology___Database2_Description {
            get {
                return ResourceManager.GetString("Technology___Database2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [Technology ¶Technology ¶Computer ¶Network ¶Database].
        /// </summary>
        public static string Technology___Database2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Technology___Database2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [web services, network services, Computer services, telecommunications, technology, computer, Database, Architecture, cctv, communication gadgets, cloud computing, ince, ict, icon, internet, information technology, measurement software, minimal, mining, office, computer-technology, server, big data, isometric, Web Space Provider, software, tall, telecommunication, tower, isolated, Perfect Stream HD Video].
        /// </summary>
        public static string Technology___Database2_Tags {
            get {
                return ResourceManager.GetString("Technology___Database2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [Database].
        /// </summary>
        public static string Technology___Database2_VerticalCategories {
            get {
                return ResourceManager.GetString("Technology___Database2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Technology___Database3 {
            get {
                object obj = ResourceManager.GetObject("Technology___Database3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Modern glossy colorful bar chart, Illustration.
        /// </summary>
        public static string Technology___Database3_Description {
            get {
                return ResourceManager.GetString("Technology___Database3_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [Technology ¶Technology ¶Computer ¶Network ¶Database].
        /// </summary>
        public static string Technology___Database3_HorizontalCategories {
            get {
                return ResourceManager.GetString("Technology___Database3_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [web services, network services, Computer services, telecommunications, technology, computer, Database, Architecture, cctv, communication gadgets, cloud computing, ince, ict, icon, internet, information technology, measurement software, minimal, mining, server, big data, isometric, Web Space Provider, software, tall, telecommunication, Electronics, tower, isolated, Perfect Stream HD Video].
        /// </summary>
        public static string Technology___Database3_Tags {
            get {
                return ResourceManager.GetString("Technology___Database3_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [Database].
        /// </summary>
        public static string Technology___Database3_VerticalCategories {
            get {
                return ResourceManager.GetString("Technology___Database3_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Technology___Download {
            get {
                object obj = ResourceManager.GetObject("Technology___Download", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Download icon ico format for your web and mobile applications.
        /// </summary>
        public static string Technology___Download_Description {
            get {
                return ResourceManager.GetString("Technology___Download_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [Communication ¶ICT  ¶ICT - Internet of things].
        /// </summary>
        public static string Technology___Download_HorizontalCategories {
            get {
                return ResourceManager.GetString("Technology___Download_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [grey, Download, For upload, button, Download icon].
        /// </summary>
        public static string Technology___Download_Tags {
            get {
                return ResourceManager.GetString("Technology___Download_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [Internet of things].
        /// </summary>
        public static string Technology___Download_VerticalCategories {
            get {
                return ResourceManager.GetString("Technology___Download_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Technology___Drone {
            get {
                object obj = ResourceManager.GetObject("Technology___Drone", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Drone graphic depatment story theam innovation background full.
        /// </summary>
        public static string Technology___Drone_Description {
            get {
                return ResourceManager.GetString("Technology___Drone_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [Communication ¶ICT ]].
        /// </summary>
        public static string Technology___Drone_HorizontalCategories {
            get {
                return ResourceManager.GetString("Technology___Drone_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [auto, camera, remote control, copter, drone, flight, uav, machine, quad, quadcopter, remote].
        /// </summary>
        public static string Technology___Drone_Tags {
            get {
                return ResourceManager.GetString("Technology___Drone_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [ ].
        /// </summary>
        public static string Technology___Drone_VerticalCategories {
            get {
                return ResourceManager.GetString("Technology___Drone_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Technology___Hardrive {
            get {
                object obj = ResourceManager.GetObject("Technology___Hardrive", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A HandDrawn Illustration Of A HardDrive Hardware Icon.
        /// </summary>
        public static string Technology___Hardrive_Description {
            get {
                return ResourceManager.GetString("Technology___Hardrive_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [Technology ¶Technology ¶Computer].
        /// </summary>
        public static string Technology___Hardrive_HorizontalCategories {
            get {
                return ResourceManager.GetString("Technology___Hardrive_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [Computer, Disk, Storage, Most, Drawing, Cloud, icon, Hand, Hardware, Service, Hardware Components, Transparent Storage Device, Photoshop, Icon Set, backup, internet, disc, hd, hdd, hard drive, plug, social].
        /// </summary>
        public static string Technology___Hardrive_Tags {
            get {
                return ResourceManager.GetString("Technology___Hardrive_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [Computer].
        /// </summary>
        public static string Technology___Hardrive_VerticalCategories {
            get {
                return ResourceManager.GetString("Technology___Hardrive_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Technology___Keyboard {
            get {
                object obj = ResourceManager.GetObject("Technology___Keyboard", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Modern keyboard with focus on enter key.
        /// </summary>
        public static string Technology___Keyboard_Description {
            get {
                return ResourceManager.GetString("Technology___Keyboard_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [Communication ¶Technology ¶Computer ¶Components].
        /// </summary>
        public static string Technology___Keyboard_HorizontalCategories {
            get {
                return ResourceManager.GetString("Technology___Keyboard_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [black, Button, computer, input, key, mouse, technology, Arrow, Keyboard, output button, Composition, Page update button, Black pc keyboard, Enter key, Setup].
        /// </summary>
        public static string Technology___Keyboard_Tags {
            get {
                return ResourceManager.GetString("Technology___Keyboard_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [Components].
        /// </summary>
        public static string Technology___Keyboard_VerticalCategories {
            get {
                return ResourceManager.GetString("Technology___Keyboard_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Technology___Mobile1 {
            get {
                object obj = ResourceManager.GetObject("Technology___Mobile1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A smartphone on a white back ground that has a colourful screen and each section of the screen is a diferent colour underneath are 4 neobulus shapes at the phones base and they are lilac,blue,green all come together to make a triangle.
        /// </summary>
        public static string Technology___Mobile1_Description {
            get {
                return ResourceManager.GetString("Technology___Mobile1_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [Communication ¶ICT  ¶Mobile].
        /// </summary>
        public static string Technology___Mobile1_HorizontalCategories {
            get {
                return ResourceManager.GetString("Technology___Mobile1_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [Technology Neon Phone 02].
        /// </summary>
        public static string Technology___Mobile1_Tags {
            get {
                return ResourceManager.GetString("Technology___Mobile1_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [Mobile].
        /// </summary>
        public static string Technology___Mobile1_VerticalCategories {
            get {
                return ResourceManager.GetString("Technology___Mobile1_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Technology___Mobile2 {
            get {
                object obj = ResourceManager.GetObject("Technology___Mobile2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A smartphone on a white back ground that has a colourful screen and each section of the screen is a diferent colour underneath are 4 triangular blocks at the phones base and they are teal,orange.blue,bright blue all come together to make a cube shape.
        /// </summary>
        public static string Technology___Mobile2_Description {
            get {
                return ResourceManager.GetString("Technology___Mobile2_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [Communication ¶ICT  ¶Mobile].
        /// </summary>
        public static string Technology___Mobile2_HorizontalCategories {
            get {
                return ResourceManager.GetString("Technology___Mobile2_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [Technology Neon Phone 02].
        /// </summary>
        public static string Technology___Mobile2_Tags {
            get {
                return ResourceManager.GetString("Technology___Mobile2_Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [Mobile].
        /// </summary>
        public static string Technology___Mobile2_VerticalCategories {
            get {
                return ResourceManager.GetString("Technology___Mobile2_VerticalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        public static System.Drawing.Bitmap Technology___Mobile3 {
            get {
                object obj = ResourceManager.GetObject("Technology___Mobile3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to A smartphone on a white back ground that has a colourful screen and each section of the screen is a diferent colour underneath are 4 neobulus shapes at the phones base and they are neon green,neon blue,neon light blue and navy that all meet at a point.
        /// </summary>
        public static string Technology___Mobile3_Description {
            get {
                return ResourceManager.GetString("Technology___Mobile3_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [Communication ¶ICT  ¶Mobile].
        /// </summary>
        public static string Technology___Mobile3_HorizontalCategories {
            get {
                return ResourceManager.GetString("Technology___Mobile3_HorizontalCategories", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to [Technology Neon Phone 02].
        /// </summary>
        public static string Technology___Mobile3_Tags {
            get {
                return ResourceManager.GetString("Technology___Mobile3_Tags", resourceCulture);
            }
        }
    }
}
