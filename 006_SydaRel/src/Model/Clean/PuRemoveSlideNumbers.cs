namespace SydaRel.Model.Clean
{
    /// <summary>
    /// Issue holder for slide numbers to remove.
    /// </summary>
    class PuRemoveSlideNumbers : PuCleaner
    {
    }
}
