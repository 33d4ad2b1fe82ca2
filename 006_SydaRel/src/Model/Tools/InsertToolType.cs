/*
 * Public enum with two insert tools. Stamps is zero, so it is the default.
 */
namespace SydaRel.Model.Tools
{
    public enum InsertToolType
    {
        Stamps,
        ProgressTool
    }
}
