/*
 * Declares no members; EventsPpt exposes its single instance through this type.
 */
namespace SydaRel.Model.Interfaces
{
    #region Using directives


    #endregion
    
    public interface IEventsPpt
    {
        #region Methods and Events
        

        #endregion
    }
}
