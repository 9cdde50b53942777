// Stand-in for the Grid++Report printer (gregn6Lib), which is not available here.
// The report's parameters are filled as usual; Print writes them as text to print.txt
// in the program's folder instead of sending them to a printer.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace gregn6Lib
{
    public class IGRParameter
    {
        public string AsString { get; set; }

        public DateTime AsDateTime
        {
            get { return DateTime.Parse(AsString); }
            set { AsString = value.ToString("yyyy-MM-dd HH:mm:ss"); }
        }
    }

    public class GridppReportClass
    {
        private readonly List<KeyValuePair<string, IGRParameter>> parameters = new List<KeyValuePair<string, IGRParameter>>();

        public IGRParameter ParameterByName(string name)
        {
            foreach (KeyValuePair<string, IGRParameter> p in parameters)
            {
                if (p.Key == name)
                {
                    return p.Value;
                }
            }
            IGRParameter parameter = new IGRParameter();
            parameters.Add(new KeyValuePair<string, IGRParameter>(name, parameter));
            return parameter;
        }

        public void Print(bool showPrintDialog)
        {
            StringBuilder text = new StringBuilder();
            foreach (KeyValuePair<string, IGRParameter> p in parameters)
            {
                text.AppendLine(p.Key + ": " + p.Value.AsString);
            }
            File.AppendAllText(Path.Combine(Application.StartupPath, "print.txt"), text.ToString() + Environment.NewLine, Encoding.UTF8);
        }
    }
}
