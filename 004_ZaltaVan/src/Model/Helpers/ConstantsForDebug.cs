using System;

namespace ZaltaVan.Model.Helpers
{
    //This is used to simulate different connection to web server to update Zaltavan
    public class ConstantsForDebug
    {
        #region Singleton
        private static readonly object Lock = new object();
        /// <summary>
        /// volatile for the same reason as in Constants: Instance reads it without the lock.
        /// </summary>
        private static volatile ConstantsForDebug _instance;

        /// <summary>
        /// Development counterparts of the service addresses in Constants. They are returned only
        /// while FOR_DEBUG_IS_IN_DEV is true.
        /// </summary>
        internal const string FOR_DEBUG_CHECK_UPDATES_URL = @"https://api.slidetools.example/Dev/checkUpdates.php";
        internal const string FOR_DEBUG_FULL_LICENSE_VALIDATION_URL = @"https://api.slidetools.example/Dev/ActivateFullLicense.php";
        internal const string FOR_DEBUG_TRIAL_LICENSE_VALIDATION_URL = @"https://api.slidetools.example/Dev/ActivateTrialLicense.php";
        internal const string FOR_DEBUG_UPDATE_USER = @"https://api.slidetools.example/Dev/Model/WebServices/UpdateUser.php";

        /// <summary>
        /// Canned server reply used with FOR_DEBUG_USE_MOCK_RESPONSE. Quotes are doubled because
        /// this is a verbatim string, and the text must stay valid JSON after edits.
        /// </summary>
        internal const string FOR_DEBUG_MOCK_SERVER_RESPONSE = @"{""Affiliates"":[{""Image"":""https://api.slidetools.example/Affiliates/SlideModel/"",""Name"":""1. SlideModel"",""Url"":""http://www.shareasale.com/r.cfm?b=786139&u=AFFILIATE_ID&m=62128&urllink=&afftrack="",""Type"":""0""},{""Image"":""https://api.slidetools.example/Affiliates/PresentationMagazine/"",""Name"":""2. Presentation Magazine"",""Url"":""http://www.shareasale.com/r.cfm?B=417324&U=AFFILIATE_ID&M=43706&urllink="",""Type"":""0""},{""Image"":""https://api.slidetools.example/Affiliates/EnvatoElements/"",""Name"":""3. Envato Elements"",""Url"":""http://1.envato.market/c/AFFILIATE_ID/298927/4662"",""Type"":""0""},{""Image"":""https://api.slidetools.example/Affiliates/PresenterMedia/"",""Name"":""4. Presenter Media"",""Url"":""http://www.shareasale.com/r.cfm?B=417324&U=AFFILIATE_ID&M=43706&urllink="",""Type"":""0""},{""Image"":""https://api.slidetools.example/Affiliates/TemplateMonster/"",""Name"":""5. TemplateMonster"",""Url"":""https://www.templatemonster.com/powerpoint-templates/business-infographic-presentation-powerpoint-template-66340.html?aff=AFFILIATE_ID"",""Type"":""0""},{""Image"":""https://api.slidetools.example/Affiliates/PuIconsDownloadCenter/"",""Name"":""1. Zaltavan"",""Url"":""https://www.slidetools.example/download-center"",""Type"":""1""},{""Image"":""https://api.slidetools.example/Affiliates/TemplateMonster/"",""Name"":""2. An Icon affiliate"",""Url"":""https://www.templatemonster.com/powerpoint-templates/business-infographic-presentation-powerpoint-template-66340.html?aff=AFFILIATE_ID"",""Type"":""1""}],""SharedLibraries"":[{""Pictures"":[],""Shapes"":[],""Slides"":[{""ModificationDate"":""2017-11-11 20:57:17"",""Name"":""Company templates"",""Path"":""https://onedrive.live.com/download?cid=ONEDRIVE_CID&amp;resid=ONEDRIVE_RESID&amp;authkey=ONEDRIVE_AUTHKEY&amp;em=2""},{""ModificationDate"":""2017-11-24 13:26:51"",""Name"":""Project templates"",""Path"":""https://intranet.client.example/sites/Sample-Project/Project pack/Onboarding pack/Team organisation.pptx""}],""TeamName"":""Zaltavan""}],""User"":{""Company"":{""Name"":""Zaltavan""},""Email"":""user@slidetools.example"",""IsBeta"":""1"",""License"":""LICENSE_KEY""}}";


        //Property bool IS_IN_DEBUG is only with this Debug mode activated
        public bool IS_IN_DEBUG { get; } = LicenseManager.Instance.IsInDebug() && !ConstantsUnitTests.UNIT_TESTING;

        /// <summary>
        /// Private so that Instance is the only way to get an object. IS_IN_DEBUG is computed once
        /// here, so setting UNIT_TESTING later does not change it.
        /// </summary>
        private ConstantsForDebug() { }


        /// <summary>
        ///     The singleton to used throughout Zaltavan
        /// </summary>
        public static ConstantsForDebug Instance
        {
            get
            {
                // Double-checked lock. The outer check avoids locking after creation, and the
                // inner one prevents two threads from both constructing.
                if (_instance == null)
                {
                    lock (Lock)
                    {
                        if (_instance == null)
                        {
                            _instance = new ConstantsForDebug();
                        }
                    }
                }

                return _instance;
            }
        }

        #endregion










        #region Update
        //Change existing properties for server url in Constant class

        /// <summary>
        /// Mostly for debug in ZaltaVan solution, lets you define whether you want to test CheckUpdate url or do not want any updates
        /// </summary>
        public bool FOR_DEBUG_IS_IN_DEV => ConstantsUnitTests.UNIT_TESTING;


        /// <summary>
        /// To force displaying an update's notification
        /// </summary>
        public bool FOR_DEBUG_ALWAYS_GET_SERVER_NOTIF => false;


        /// <summary>
        /// To force displaying a new window to update Zaltavan
        /// </summary>
        public bool FOR_DEBUG_ALWAYS_GET_UPDATE_VIEW => false;

        #endregion


        #region License
        //Change existing properties for server url in Constant class

        /// <summary>
        /// To force in the view the last pop up to tell the user that trial has ended
        /// </summary>
        public bool FOR_DEBUG_ALWAYS_GET_TRIAL_LICENSE_POPUP => false;

        /// <summary>
        /// To force check each time of the trial license validity is Trial
        /// </summary>
        public bool FOR_DEBUG_ALWAYS_CHECK_IS_TRIAL_LICENSE => false;

        /// <summary>
        /// To simulate a limited license, this will hide some tabs (like advanced ones) and disable some tools
        /// </summary>
        public bool FOR_DEBUG_IS_LIMITED => false;

        /// <summary>
        /// To use the Ribbon Xml editor 2013
        /// </summary>
        public bool FOR_DEBUG_WORK_ON_CUSTOM_UI => false;

        /// <summary>
        /// To disable retrieving online user information (used when there is no internet)
        /// </summary>
        public bool FOR_DEBUG_DO_NOT_CHECK_CONNECTION => false;

        /// <summary>
        /// To tell uinttests to execute all the functions of Zaltavan
        /// </summary>
        public bool FOR_DEBUG_INSERT_ALL_ICONS => false;

        /// <summary>
        /// To tell the Http connexion to respond a given server response like updates or shared pptx
        /// </summary>
        public bool FOR_DEBUG_USE_MOCK_RESPONSE => false;

        /// <summary>
        /// To simulate the free version even with a valid license
        /// </summary>
        public static bool ForDebugIsFreeVersion => false;

        /// <summary>Debug switches of the extension download: off.</summary>
        public static bool ExtensionDebugFolder => false;
        public static bool DoNotDownloadExtension => false;
        #endregion
    }
}
