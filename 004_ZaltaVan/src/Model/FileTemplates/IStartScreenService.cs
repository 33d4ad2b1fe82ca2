namespace ZaltaVan.Model.FileTemplates
{
    /// <summary>
    /// Decides what the start screen does when the application starts.
    /// </summary>
    public interface IStartScreenService
    {
        /// <summary>
        /// Applies startup policy
        /// </summary>
        void ApplyStartScreenPolicy();

        void OnDefaultThemeApplied();
    }
}
