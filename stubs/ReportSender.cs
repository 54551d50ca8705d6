// Stands in for ReportSender, the maker's service that uploads the bench's usage report (Form1.Constructor.cs,
// worker_DoWork). Its address is not in the program, so the report is kept beside the program instead.
using System.IO;
using System.Windows.Forms;

namespace RENNOZA
{
    static class ReportSender
    {
        public static bool SendReport(string nome, string xml, string allegato)
        {
            File.WriteAllText(Path.Combine(Application.StartupPath, nome + ".xml"), xml);
            return true;
        }
    }
}
