/*
 * Reads and writes string values in a config.ini file in the application base directory through
 * the Win32 private profile functions, with typed readers built on top. Every read goes through
 * IniReadValue. getInt and getString turn empty or unparsable text into the caller's default.
 * ReadDouble also keeps each result, defaults included, in a per-instance dictionary keyed by
 * section and key, so that instance reads each key from the file only once. INSTANCE exposes a
 * shared object, although the constructor is public as well.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.InteropServices;
using System.IO;

namespace garrorix
{
    public class IniUtil
    {
        private static IniUtil _iniUtil = new IniUtil();
        public IniUtil() { }

        public static IniUtil INSTANCE
        {
            get { return _iniUtil; }
        }

        /// <summary>
        /// The file name is appended straight onto ApplicationBase, so config.ini lands inside that
        /// directory only when the path ends with a separator.
        /// </summary>
        public string INI_PATH = AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "config.ini";
        #region 外部方法声明
        [DllImport("kernel32")]
        private static extern long WritePrivateProfileString(string section, string key, string val, string filePath);
        [DllImport("kernel32")]
        private static extern int GetPrivateProfileString(string section, string key, string def, StringBuilder retVal, int size, string filePath);

        /// <summary>
        /// 向INI文件中写入数据
        /// </summary>
        /// <param name="Section">section</param>
        /// <param name="Key">key</param>
        /// <param name="Value">value</param>
        public void IniWriteValue(string Section, string Key, string Value)
        {
            WritePrivateProfileString(Section, Key, Value, INI_PATH);
        }
        /// <summary>
        /// 从INI文件中读取数据
        /// </summary>
        /// <param name="Section">section</param>
        /// <param name="Key">key</param>
        /// <returns></returns>
        public string IniReadValue(string Section, string Key)
        {
            StringBuilder temp = new StringBuilder(500);
            // The empty default makes a missing section or key read as an empty string. A value
            // longer than the 500-character buffer comes back cut short to fit.
            GetPrivateProfileString(Section, Key, "", temp, 500, INI_PATH);
            return temp.ToString();
        }

        public bool ExistINIFile()
        {
            return File.Exists(INI_PATH);
        }
        #endregion

        private Dictionary<string, object> dic = new Dictionary<string, object>();

        public int getInt(string Section, string Key, int defaultValue)
        {
            string v = IniReadValue(Section, Key);
            int r;
            try
            {
                // Empty text, non-integers such as "3.5" and values beyond the Int32 range all
                // throw here and fall back to defaultValue. For example, "42" yields 42.
                r = Convert.ToInt32(v);
            }
            catch
            {
                r = defaultValue;
            }
            return r;
        }

        public int getInt(string Section, string Key)
        {
            return getInt(Section, Key, 0);
        }

        public string getString(string Section, string Key)
        {
            return IniReadValue(Section, Key);
        }

        public string getString(string Section, string Key, string defaultValue)
        {
            // Trimming first makes a whitespace-only entry count as missing. The two-argument
            // overload returns the text untrimmed.
            string r = IniReadValue(Section, Key).Trim();
            if (r.Length == 0)
            {
                return defaultValue;
            }
            return r;
        }

        private string MakeKey(string Section, string Key)
        {
            return Section + "_" + Key;
        }

        public double ReadDouble(string Section, string Key, double defaultValue = 0)
        {
            var mk = MakeKey(Section, Key);
            // A cached key returns at once, so this instance no longer sees later changes to that
            // key, whether made in the file or through IniWriteValue.
            if (dic.ContainsKey(mk))
            {
                return (double)dic[mk];
            }
            var s = getString(Section, Key);
            double d=0;
            if (s == null)
            {
                d = defaultValue;
            }
            else
            {
                try
                {
                    // Parsing follows the current culture's number format. Text that fails,
                    // including the empty string returned for a missing key, takes defaultValue.
                    d = Convert.ToDouble(s);
                }
                catch
                {
                    d = defaultValue;
                }
            }
            // Defaults are cached as well, so the defaultValue of the first call sticks even when
            // a later call passes a different one.
            dic.Add(mk, d);
            return d;
        }
    }

}
