using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Text;
using Newtonsoft.Json;

namespace Daldefen.Common.Extensions
{
    /// <summary>
    /// Extensions on sequences.
    /// </summary>
    public static class EnumerableExtensions
    {
        /// <summary>
        /// Gives the SHA-256 of the items' JSON as hex, so the same items give the same key and a
        /// changed value a different one.
        /// </summary>
        /// <param name="items">The items.</param>
        /// <returns></returns>
        public static string Hash<T>(this IEnumerable<T> items)
        {
            var json = JsonConvert.SerializeObject(items);
            return Convert.ToHexString(SHA256.HashData(Encoding.UTF8.GetBytes(json)));
        }
    }
}
