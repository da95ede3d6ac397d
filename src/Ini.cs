using System.Globalization;
using RenviVel.Properties;

namespace RenviVel
{
    /// <summary>
    /// Initialization of the library
    /// </summary>
    internal static class Ini
    {
        /// <summary>
        /// Set the culture of the resources from the host's locale id
        /// </summary>
        /// <param name="localeId">Locale id (LCID) as text, such as 2052</param>
        public static void SetCulture(string localeId)
        {
            RenviVelRes.Culture = new CultureInfo(int.Parse(localeId));
        }
    }
}
