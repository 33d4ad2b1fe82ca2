namespace SydaRel.Model.Clean
{
    /// <summary>
    /// Issue holder for central footers to remove.
    /// </summary>
    class PuRemoveCentralFooters : PuCleaner
    {
    }
}
