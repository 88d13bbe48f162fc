/*
 * Looks up one value in an INI-style language file by section and key, rereading the whole file on
 * every call.
 */
using System;
using System.IO;

namespace BR180
{
    /// <summary>
    /// 读取语言文件 (INI 格式: [section] key=value)
    /// </summary>
    public static class IniHelper
    {
        public static string FilePath = "";

        /// <summary>
        /// 读取 section 下 key 的值, 找不到时返回空串
        /// </summary>
        public static string GetIniKeyValue(string section, string key)
        {
            // Backslashes become the platform separator. If that path does not exist, a file with
            // the same name in the application's base directory is tried, and if neither exists an
            // empty string is returned.
            string path = FilePath.Replace('\\', Path.DirectorySeparatorChar);
            if (!File.Exists(path))
                path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Path.GetFileName(path));
            if (!File.Exists(path))
                return "";
            bool inSection = false;
            foreach (string sline in File.ReadAllLines(path))
            {
                string line = sline.Trim();
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    inSection = string.Equals(line.Substring(1, line.Length - 2).Trim(), section, StringComparison.OrdinalIgnoreCase);
                    continue;
                }
                int pos = line.IndexOf('=');
                // Section and key names match case-insensitively after trimming. The first
                // matching key wins, and lines with no '=' or starting with '=' are skipped.
                if (inSection && pos > 0 && string.Equals(line.Substring(0, pos).Trim(), key, StringComparison.OrdinalIgnoreCase))
                    return line.Substring(pos + 1).Trim();
            }
            return "";
        }
    }
}
