
namespace ZaltaVan.Model.UserSettings
{
    /// <summary>
    ///     String User setting.
    /// </summary>
    public class PuStringSetting : PuGeneric
    {
        #region <             CONSTRUCTORS             >

        /// <summary>
        ///     Construct a new user setting value.
        /// </summary>
        public PuStringSetting(string value)
        {
            // Sets the string Value declared here, not the object Value of PuGeneric.
            Value = value;
        }

        #endregion

        #region <             PROPERTIES             >

        /// <summary>
        ///     The value.
        /// </summary>
        public string Value { get; set; }

        #endregion

    }

}
