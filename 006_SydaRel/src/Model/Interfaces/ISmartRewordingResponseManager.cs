/*
 * Sends text to be reworded and returns the response as a string.
 */
namespace SydaRel.Model.Interfaces
{
    internal interface ISmartRewordingResponseManager
    {
        string GetSmartRewordingResponse(string textToReword);
    }
}
