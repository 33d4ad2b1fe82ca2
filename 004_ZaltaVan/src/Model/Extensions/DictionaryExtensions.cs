/*
 * Returns the entry for the key when it is present, otherwise the given default, and never adds to
 * the dictionary.
 */
using System.Collections.Generic;

namespace ZaltaVan.Model.Extensions
{
    public static class DictionaryExtensions
    {
        public static TValue GetValue<TKey, TValue>(this IDictionary<TKey, TValue> dictionary, TKey key, TValue defaultValue)
        {
            return dictionary.TryGetValue(key, out TValue value) ? value : defaultValue;
        }
    }
}
