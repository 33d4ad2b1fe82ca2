/*
 * Lists three identifier kinds as named values: Id, IdMso and IdQ.
 */
namespace ZaltaVan.Model.CustomUI.Enums
{
    public enum IdType
    {
        Id,
        IdMso,
        IdQ
    }
}
