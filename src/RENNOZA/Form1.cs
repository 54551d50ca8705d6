using System.IO.Ports;
using System.Windows.Forms;
using System.Drawing.Printing;
using DundasWinGauge;
using Microsoft.Reporting.WinForms;

namespace RENNOZA
{
}
