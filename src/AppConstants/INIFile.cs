/*
 * Reads and writes key values in an INI-format file through the Windows kernel32 profile-string
 * functions. Each instance is tied to one file path, set at construction either from the
 * executable's directory or from the caller, and every read and write goes to that path.
 */
using System.Text;
using System.IO;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace AppConstants
{
    public class IniFile
    {
       

        /// <summary>
        /// Public and mutable; each call passes the current value, so changing it redirects later
        /// reads and writes.
        /// </summary>
        public string filePath;
        //定义API读写INI函数声明.文件写入
        [DllImport("kernel32", EntryPoint = "WritePrivateProfileString")]
        private static extern int WritePrivateProfileString(string section, string key, string value, string path);
        //声明API函数读文件
        [DllImport("kernel32", EntryPoint = "GetPrivateProfileString")]
        private static extern int GetPrivateProfileString(string section, string key, string defaultValue, StringBuilder result, int size, string path);
        public IniFile()
        {
            // The directory is joined to a string-table entry by plain concatenation with no
            // separator added, so the entry must begin with one.
            filePath = Path.GetDirectoryName(Application.ExecutablePath) + App.Text.StringTable.StringAt444();
        }


        public IniFile(string path)
        {
            filePath = path;
        }

        /// <summary>
        /// 写INI文件
        /// </summary>
        /// <param name="section">INI文件中的段落（Section）</param>
        /// <param name="key">INI文件中的键（Key）</param>
        /// <param name="value">INI文件中指定的段落
        ///  （Section）的欲设置的键（Key）值</param>
        public bool WriteValue(string section, string key, string value)
        {
            // The API returns zero on failure, so any nonzero result becomes true.
            return WritePrivateProfileString(section, key, value, filePath) != 0;
        }
        public bool TryWriteValue(string section, string key, string value)
        {
            return WritePrivateProfileString(section, key, value, filePath) != 0;
        }

        /// <summary>
        /// 读取INI文件中的键 （Key）的值
        /// </summary>
        /// <param name="section">INI文件中的段落（Section）,可以理解为分组</param>
        /// <param name="key">INI文件中的键（Key）</param>
        /// <returns>INI文件中的指定段落（Section）中所指定键（Key）的值</returns>
        public string ReadValue(string section, string key)
        {
            StringBuilder result = new StringBuilder(255);
            // A null default makes a missing key return an empty string, and the 255-character
            // buffer keeps at most 254 characters of the value. The API's return value is ignored,
            // so a missing key and an empty value look the same.
            GetPrivateProfileString(section, key, null, result, 255, filePath);
            return result.ToString();
        }
        public string ReadString(string section, string key)
        {
            StringBuilder result = new StringBuilder(255);
            // Same behaviour as ReadValue, including the empty result for missing keys and the
            // 254-character limit.
            GetPrivateProfileString(section, key, null, result, 255, filePath);
            return result.ToString();
        }
    }
}
