/*
 * Declares a generic lookup that returns a service instance of reference type T.
 */
namespace SydaRel.Model.Interfaces.Services
{
    #pragma warning disable 1591
    public interface IServiceProviderPpt
    {
        T GetService<T>() where T : class;
    }
}
