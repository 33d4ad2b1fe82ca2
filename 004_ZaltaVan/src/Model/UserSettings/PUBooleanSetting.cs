
namespace ZaltaVan.Model.UserSettings
{
    /// <summary>
    /// Boolean setting; its Value hides the object-typed Value of PuGeneric, so both can hold
    /// different data.
    /// </summary>
    public class PuBooleanSetting : PuGeneric
    {
        #region <             CONSTRUCTORS             >

        /// <summary>
        ///     Construct a new user setting value.
        /// </summary>
        public PuBooleanSetting(bool value)
        {
            Value = value;
        }

        #endregion

        #region <             PROPERTIES             >

        /// <summary>
        ///     The value.
        /// </summary>
        public bool Value { get; set; }

        #endregion
    }

}
