// Stand-in for ExcelDna.Integration.ExcelDnaUtil: Application answers the Excel application
// object. Excel hands it in; here the host (OfficeHost or a test) sets it.
namespace ExcelDna.Integration
{
    public static class ExcelDnaUtil
    {
        public static object Application { get; set; }
    }
}
