/*
 * Pairs a string name with a value of any type.
 */
namespace Welvarix.EST.ApiTest
{
    internal class ExtraParam
    {
        public string name { get; set; }
        /// <summary>
        /// Typed as object, so any value or null fits.
        /// </summary>
        public object value { get; set; }
    }
}
