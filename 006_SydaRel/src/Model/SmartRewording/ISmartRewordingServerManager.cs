/*
 * Generic async contract in which the caller picks the result type T for a list of inputs.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace SydaRel.Model.SmartRewording
{
    internal interface ISmartRewordingServerManager
    {
        Task<T> GetSmartRewordingResult<T>(IReadOnlyList<SmartRewordingInput> smartRewordingInputs);
    }
}
