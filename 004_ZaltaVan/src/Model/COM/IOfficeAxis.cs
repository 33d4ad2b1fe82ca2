using ZaltaVan.Model.Charts.Enums;

namespace ZaltaVan.Model.COM
{
    /// <summary>
    /// One chart axis behind the members all axis wrappers share.
    /// </summary>
    public interface IOfficeAxis
    {
        double MinimumScale { get; set; }
        double MaximumScale { get; set; }
        CategoryType CategoryType { get; set; }
        string TickLabelsNumberFormat { get; set; }
    }
}
