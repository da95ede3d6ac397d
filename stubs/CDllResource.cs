// Stand-in for the host's resource helper (ZwDialogHelpTools): the host's reads a resource DLL,
// this one reads text files of one ID=value a line. The host is not rebuilt here.
using System.Collections.Generic;
using System.Drawing;
using System.IO;

namespace ZwDialogHelpTools
{
    /// <summary>
    /// Resource types
    /// </summary>
    public enum EnumResourceType
    {
        RT_String,
        RT_Icon,
        RT_Image,
    }

    /// <summary>
    /// Resources read from the files added
    /// </summary>
    public class CDllResource
    {
        private readonly List<string> m_Files = new List<string>();

        /// <summary>
        /// Add a resource file
        /// </summary>
        public void AddResourceFile(string path)
        {
            m_Files.Add(path);
        }

        /// <summary>
        /// The value of strID in the first file that has it, ended by '\0' as the native buffer is; "\0" when none has it
        /// </summary>
        public object GetResource(string strID, EnumResourceType type, Size size)
        {
            foreach (string file in m_Files)
            {
                if (!File.Exists(file))
                {
                    continue;
                }
                foreach (string line in File.ReadLines(file))
                {
                    if (line.StartsWith(strID + "="))
                    {
                        return line.Substring(strID.Length + 1) + "\0";
                    }
                }
            }
            return "\0";
        }
    }
}
