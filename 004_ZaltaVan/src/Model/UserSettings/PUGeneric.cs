namespace ZaltaVan.Model.UserSettings
{
    /// <summary>
    ///     Generic User setting.
    /// </summary>
    public abstract class PuGeneric
    {
        #region <             CONSTRUCTORS             >

        /// <summary>
        /// Base of all setting value types; derived classes add a typed Value hiding this one.
        /// </summary>
        protected PuGeneric()
        {
        }

        #endregion

        #region <             PROPERTIES             >

        /// <summary>
        ///     Gets or sets the value.
        /// </summary>
        public object Value { get; set; }

        #endregion
    }

}
