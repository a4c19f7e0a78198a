/*
 * Returns the stored value for a key, or default(TValue) (null or zero) when the key is absent,
 * instead of throwing.
 */
using System.Collections.Generic;

namespace Welrizo.Common.Extensions
{
    public static class DictionaryExtention
    {
        public static TValue GetValueOrDefault<TKey, TValue>(
            this IDictionary<TKey, TValue> dictionary,
            TKey key)
        {
            TValue ret;
            dictionary.TryGetValue(key, out ret);
            return ret;
        }
    }
}
