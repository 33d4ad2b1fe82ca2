/*
 * Immutable value holding a defined name, its index and the reference text it points to, all set
 * once by the constructor.
 */
namespace ZaltaVan.Model.Excel;

public class ExcelName
{
    public ExcelName(string name, int index, string refersTo)
    {
        Name = name;
        Index = index;
        RefersTo = refersTo;
    }

    public string Name { get; }
    public int Index { get; }
    public string RefersTo { get; }
}
