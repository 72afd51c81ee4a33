using System.Linq;

namespace Daldefen.Common.Utility
{
    /// <summary>
    /// Helpers for formatting text.
    /// </summary>
    public static class FormattingUtils
    {
        /// <summary>
        /// Joins the parts of a URL with exactly one '/' between two parts.
        /// </summary>
        /// <param name="parts">The parts.</param>
        /// <returns></returns>
        public static string UrlCombine(params string[] parts)
        {
            return parts.Aggregate((left, right) => left.TrimEnd('/') + "/" + right.TrimStart('/'));
        }
    }
}
