/*
 * Reads and writes Windows ini files through the kernel32 profile-string functions. The path is
 * built from the startup folder and the assembly name, and the folder is created on every access.
 * The int type picks one of three file names, and ReadIniFile and WriteIniFile are shorthands for
 * type 0.
 */
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace RalvoRio
{
    public enum ENUM_INI_TYPE
    {
        Config = 0,
        Homing = 1,
        Basic = 2
    }

    // ini files under Config\<assembly name>\: type 0 the program's settings, 1 homing, 2 basic parameters
    class CIni
    {
        [DllImport("kernel32", CharSet = CharSet.Unicode)]
        private static extern long WritePrivateProfileString(string section, string key, string val, string filePath);
        [DllImport("kernel32", CharSet = CharSet.Unicode)]
        private static extern int GetPrivateProfileString(string section, string key, string def, StringBuilder retVal, int size, string filePath);

        /// <summary>
        /// Computed for each new CIni(). With assembly RalvoRio the files live in &lt;startup
        /// folder&gt;\Config\RalvoRio\.
        /// </summary>
        private string strPathIni = Application.StartupPath + @"\Config\" + Assembly.GetExecutingAssembly().GetName().Name + @"\";
        private string[] strIniFiles = { "RalvoRio.ini", "Homing.ini", "BasicParameter.ini" };

        private string GetIniFilePath(int type)
        {
            // CreateDirectory does nothing when the folder already exists, so repeating it on
            // every access is harmless, and a first write finds its folder.
            Directory.CreateDirectory(strPathIni);
            // type must be 0, 1 or 2. Any other value throws IndexOutOfRangeException.
            return strPathIni + strIniFiles[type];
        }

        public string ReadIniFile(string section, string key)
        {
            return ReadUserIniFile((int)ENUM_INI_TYPE.Config, section, key);
        }

        public void WriteIniFile(string section, string key, string value)
        {
            WriteUserIniFile((int)ENUM_INI_TYPE.Config, section, key, value);
        }

        public string ReadUserIniFile(int type, string section, string key)
        {
            StringBuilder stringBuilder = new StringBuilder(1024);
            // A missing key or file yields the "" default, so callers receive an empty string. A
            // value longer than 1023 characters is cut to fit the 1024-character buffer.
            GetPrivateProfileString(section, key, "", stringBuilder, stringBuilder.Capacity, GetIniFilePath(type));
            return stringBuilder.ToString();
        }

        public void WriteUserIniFile(int type, string section, string key, string value)
        {
            WritePrivateProfileString(section, key, value, GetIniFilePath(type));
        }
    }
}
