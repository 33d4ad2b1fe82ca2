
/*
 * Adds no members to PuStringSetting; only its type sets it apart, and its constructor passes the
 * value straight to the base.
 */
namespace ZaltaVan.Model.UserSettings
{
    public class PuDirectorySetting : PuStringSetting
    {
        #region <             CONSTRUCTORS             >

        /// <summary>
        ///     Construct a new user setting value.
        /// </summary>
        public PuDirectorySetting(string value) : base(value)
        {
        }

        #endregion

        #region <             PROPERTIES             >


        #endregion

    }

}
