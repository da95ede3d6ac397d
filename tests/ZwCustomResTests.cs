/*
 * Tests how the activation dialogs find their text: the culture from a host locale id, the
 * resource path from a custom file variable or else a culture folder, and an id's value in a text
 * file. These tests share the static culture and an environment variable.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using RenviVel.Properties;
using Xunit;

namespace RenviVel.Tests
{
    /// <summary>
    /// The culture and the OEM strings that the activation dialogs read
    /// </summary>
    public class ZwCustomResTests
    {
        [Fact]
        public void SetCultureTakesTheHostLocaleIdAndThrowsOnABadOne()
        {
            Ini.SetCulture("2052");
            Assert.Equal("zh-CN", RenviVelRes.Culture.Name);
            // int.Parse rejects non-numeric text, so no culture is built from it.
            Assert.ThrowsAny<Exception>(() => Ini.SetCulture("chinese"));
        }

        [Fact]
        public void SetPathTakesTheHostFileElseTheCultureFolder()
        {
            string folder = Path.GetDirectoryName(Process.GetCurrentProcess().MainModule.FileName);
            ZwCustomRes zwCustomRes = new ZwCustomRes();
            // Unset, so the path comes from the culture folder.
            Environment.SetEnvironmentVariable("RENVIVEL_CUSTOM_RES", null);

            Ini.SetCulture("1033");
            zwCustomRes.setPath();
            Assert.Equal(folder + @"\en-US\ZwCustomRes.dll", zwCustomRes.getPath());

            RenviVelRes.Culture = null;
            zwCustomRes.setPath();
            Assert.Equal(folder + "\\" + CultureInfo.CurrentCulture.Name + @"\ZwCustomRes.dll", zwCustomRes.getPath());

            Environment.SetEnvironmentVariable("RENVIVEL_CUSTOM_RES", "custom.res");
            zwCustomRes.setPath();
            // Cleared before asserting, so a failed assertion does not leave the variable set.
            Environment.SetEnvironmentVariable("RENVIVEL_CUSTOM_RES", null);
            Assert.Equal("custom.res", zwCustomRes.getPath());
        }

        [Fact]
        public void GetOEMStringReadsTheValueOfTheId()
        {
            string file = Path.GetTempFileName();
            File.WriteAllText(file, "4020=关于\n4024=版本 1.0\n");
            ZwCustomRes zwCustomRes = new ZwCustomRes();
            zwCustomRes.setPath(file);
            Assert.Equal("版本 1.0", zwCustomRes.GetOEMString(((int)ZwCustomRes.ZwOemRes.IDS_ZWCAD_OEM_ABOUT_DIALOG_VERNUM).ToString()));
            // 4001 is not in the file, so the stub returns only its '\0' terminator, which the
            // test expects to be dropped.
            Assert.Equal("", zwCustomRes.GetOEMString("4001"));
            File.Delete(file);
        }
    }
}
