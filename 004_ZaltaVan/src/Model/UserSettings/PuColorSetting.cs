
namespace ZaltaVan.Model.UserSettings
{
    /// <summary>
    /// A string setting whose value is treated as a color.
    /// </summary>
    public class PuColorSetting : PuStringSetting
    {
        #region <             CONSTRUCTORS             >

        /// <summary>
        ///     Construct a new user setting value.
        /// </summary>
        public PuColorSetting(string value) : base(value)
        {
        }

        #endregion

        #region <             PROPERTIES             >


        #endregion

    }

}
