/*
 * Names the kind of host application; None is zero and therefore the default.
 */
namespace ZaltaVan.Model.Applications {
    internal enum ApplicationType
    {
        None,
        PowerPoint,
        Excel,
        Word,
        ZaltaVanActivator
    }
}
