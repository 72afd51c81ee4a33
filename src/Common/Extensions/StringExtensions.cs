namespace Daldefen.Common.Extensions
{
    /// <summary>
    /// Conversions of setting values.
    /// </summary>
    public static class StringExtensions
    {
        /// <summary>
        /// Parses the value as an int; a null or non-numeric value throws.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns></returns>
        public static int AsInt(this string value)
        {
            return int.Parse(value);
        }
    }
}
