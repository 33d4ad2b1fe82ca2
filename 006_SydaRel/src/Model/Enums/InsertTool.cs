/*
 * Public choice between two insert tools; Stamps is 0, the default.
 */
namespace SydaRel.Model.Enums
{
    public enum InsertTool { Stamps, ProgressTool }
}
