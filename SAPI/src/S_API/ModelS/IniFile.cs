/*
 * Reads and writes key=value settings under [section] headers in one text file. Each read rereads
 * the whole file and each write rewrites all of it, so nothing is cached between calls.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace ModelS
{
    /// <summary>
    /// 配置文件(ini)读写，UTF-8 编码
    /// </summary>
    public class IniFile
    {
        private string path;

        public IniFile(string path)
        {
            // Backslashes become the platform separator, so "conf\app.ini" also works on Linux; a
            // null path throws here.
            this.path = path.Replace('\\', Path.DirectorySeparatorChar);
        }

        /// <summary>
        /// 读取
        /// </summary>
        public string ReadString(string section, string key, string def)
        {
            string[] lines = Lines().ToArray();
            int i = Find(lines, section, key);
            // Everything after the first '=' is the value, so "a = x=y" yields "x=y"; a missing
            // file, section or key yields def.
            return i < 0 ? def : lines[i].Substring(lines[i].IndexOf('=') + 1).Trim();
        }

        /// <summary>
        /// 写入
        /// </summary>
        public void WriteString(string section, string key, string value)
        {
            List<string> lines = Lines();
            int i = Find(lines.ToArray(), section, key);
            if (i >= 0)
            {
                // The whole line is rewritten, dropping the original spacing around '='.
                lines[i] = key + "=" + value;
            }
            else
            {
                int s = lines.FindIndex(l => l.Trim() == "[" + section + "]");
                if (s < 0)
                {
                    lines.Add("[" + section + "]");
                    s = lines.Count - 1;
                }
                // A new key goes right below the first matching header, so it lands above the
                // section's older keys.
                lines.Insert(s + 1, key + "=" + value);
            }
            // Saved as UTF-8 without a byte-order mark; a missing folder makes this throw.
            File.WriteAllLines(path, lines.ToArray(), new UTF8Encoding(false));
        }

        private List<string> Lines()
        {
            return File.Exists(path) ? new List<string>(File.ReadAllLines(path, Encoding.UTF8)) : new List<string>();
        }

        /// <summary>
        /// 键所在行，没有时为 -1
        /// </summary>
        private static int Find(string[] lines, string section, string key)
        {
            bool inSection = false;
            for (int i = 0; i < lines.Length; i++)
            {
                string line = lines[i].Trim();
                if (line.StartsWith("["))
                {
                    // Any header line switches the section, so keys above the first header never
                    // match.
                    inSection = line == "[" + section + "]";
                }
                else if (inSection && line.Contains("=") && line.Substring(0, line.IndexOf('=')).Trim() == key)
                {
                    return i;
                }
            }
            return -1;
        }
    }
}
