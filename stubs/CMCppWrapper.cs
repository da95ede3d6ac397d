// Stand-in for the host's C++/CLI wrapper (CppInteropWrapper): the host is not rebuilt here.
using System;
using System.Globalization;

namespace CppInteropWrapper
{
    /// <summary>
    /// Host settings read through C++/CLI
    /// </summary>
    public class CMCppWrapper
    {
        /// <summary>
        /// The host's locale id (LCID) as text; here the current UI culture's
        /// </summary>
        public string ReturnLocalIdString()
        {
            return CultureInfo.CurrentUICulture.LCID.ToString();
        }

        /// <summary>
        /// The host's custom resource file; here the environment variable RENVIVEL_CUSTOM_RES, empty when unset
        /// </summary>
        public string getCustomResFileName()
        {
            return Environment.GetEnvironmentVariable("RENVIVEL_CUSTOM_RES") ?? "";
        }
    }
}
