using BRARERIX.RENVETO.BLL;
using EC.Ini;

namespace ZenriFen
{
    /// <summary>
    /// 说明:INI帮助类, with integer reads and writes on top of ClsIniFiles
    /// </summary>
    public class IniFiles : ClsIniFiles
    {
        public IniFiles(string fileName) : base(fileName)
        {
        }

        /// <summary>
        /// A missing key or text that is not a number gives def.
        /// </summary>
        public int ReadInteger(string section, string key, int def)
        {
            return StrToAny.Str2Int(ReadString(section, key, def.ToString()), def);
        }

        public void WriteInteger(string section, string key, int value)
        {
            WriteString(section, key, value.ToString());
        }
    }
}
