/*
 * Appends text to Log.txt beside the executable, prefixed by the local time and a space;
 * File.AppendAllText creates the file when it is absent.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace ModelS.SQL
{
    /// <summary>
    /// 请求失败日志，写在程序目录下
    /// </summary>
    public class WriterTxt
    {
        public void Writer(string text)
        {
            File.AppendAllText(Path.Combine(Application.StartupPath, "Log.txt"), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + text);
        }
    }
}
