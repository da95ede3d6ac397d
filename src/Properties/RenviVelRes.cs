using System.Globalization;

namespace RenviVel.Properties
{
    /// <summary>
    /// RenviVel string resources
    /// </summary>
    internal class RenviVelRes
    {
        /// <summary>
        /// Culture of the resources; null until set
        /// </summary>
        internal static CultureInfo Culture { get; set; }
    }
}
