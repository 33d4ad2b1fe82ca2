namespace PuCommon.Model.IO
{
    /// <summary>
    /// Keys named by the character they type rather than by their place on the keyboard, whose WPF
    /// key differs from one layout to another.
    /// </summary>
    public enum Keys
    {
        Plus,
        Hyphen
    }
}
