/*
 * Shared helpers. They read and write keys in Config.ini next to the executable through IniFile,
 * and rebuild a ListView from header names and comma-separated rows. ReadS is an instance wrapper
 * over the static Reads, and every read or write builds a new IniFile for the same path.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using ModelS;

namespace PelraDor
{
    /// <summary>
    /// 通用：配置文件 Config.ini 读写、列表显示
    /// </summary>
    public class GMManage
    {
        /// <summary>
        /// 读取配置
        /// </summary>
        public string ReadS(string section, string key, string def)
        {
            return Reads(section, key, def);
        }

        /// <summary>
        /// 写入配置
        /// </summary>
        public void WriteS(string section, string key, string value)
        {
            new IniFile(Application.StartupPath + "\\Config.ini").WriteString(section, key, value);
        }

        /// <summary>
        /// 读取配置
        /// </summary>
        public static string Reads(string section, string key, string def)
        {
            return new IniFile(Application.StartupPath + "\\Config.ini").ReadString(section, key, def);
        }

        /// <summary>
        /// 显示列表：列头与逗号分隔的行
        /// </summary>
        public static void Fill(ListView view, string[] heads, List<string> rows)
        {
            // Columns and items are both cleared first, so a repeated Fill replaces the previous
            // contents instead of adding to them.
            view.Columns.Clear();
            view.Items.Clear();
            foreach (string head in heads)
            {
                view.Columns.Add(head, 120);
            }
            foreach (string row in rows)
            {
                // Each row is split on every comma, giving one field per column, so a field that
                // itself holds a comma is split in two.
                view.Items.Add(new ListViewItem(row.Split(',')));
            }
        }
    }
}
