namespace ZaltaVan.Model.ClientContext {
    /// <summary>
    /// No member is 0, so default(PuClientContextType) matches neither User nor ZaltaVanActivator.
    /// </summary>
    public enum PuClientContextType
    {
        User = 1,
        ZaltaVanActivator = 3
    }
}
