namespace PuCommon.Model.CommonModel.Constants
{
    /// <summary>
    /// Fixed values about Office files shared by the add-ins.
    /// </summary>
    public static class PuOfficeConst
    {
        /// <summary>
        /// The start of the path Office reports for a file opened from the web (an address, not a
        /// folder); both "http" and "https" addresses begin with it.
        /// </summary>
        public const string PackageFileNameHtml = "http";
    }
}
