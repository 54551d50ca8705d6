// Stand-in for Microsoft Report Viewer for Windows Forms (Microsoft.Reporting.WinForms), which can't be had.
// A plain control that keeps what it is given (report, data sources, parameters, view settings) and
// renders nothing.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Microsoft.Reporting.WinForms
{
    public enum DisplayMode { Normal, PrintLayout }
    public enum ZoomMode { FullPage, PageWidth, Percent }

    public class ReportViewer : Control
    {
        public LocalReport LocalReport { get; } = new LocalReport();
        public ServerReport ServerReport { get; } = new ServerReport();
        public DisplayMode DisplayMode { get; private set; }
        public ZoomMode ZoomMode { get; set; }
        public int ZoomPercent { get; set; }
        public bool ShowBackButton { get; set; }
        public bool ShowContextMenu { get; set; }
        public bool ShowCredentialPrompts { get; set; }
        public bool ShowDocumentMapButton { get; set; }
        public bool ShowFindControls { get; set; }
        public bool ShowPageNavigationControls { get; set; }
        public bool ShowParameterPrompts { get; set; }
        public bool ShowPromptAreaButton { get; set; }
        public bool ShowStopButton { get; set; }
        public event CancelEventHandler Print;

        public void SetDisplayMode(DisplayMode mode) { DisplayMode = mode; }
        public void RefreshReport() { }
        public void Clear() { }
    }

    public class LocalReport
    {
        public string ReportEmbeddedResource { get; set; }
        public string ReportPath { get; set; }
        public bool EnableExternalImages { get; set; }
        public bool EnableHyperlinks { get; set; }
        public List<ReportDataSource> DataSources { get; } = new List<ReportDataSource>();
        public List<ReportParameter> Parameters { get; } = new List<ReportParameter>();

        public void SetParameters(IEnumerable<ReportParameter> parameters)
        {
            foreach (ReportParameter parameter in parameters)
            {
                Parameters.RemoveAll(p => p.Name == parameter.Name);
                Parameters.Add(parameter);
            }
        }

        public void ExecuteReportInSandboxAppDomain() { }
    }

    public class ServerReport
    {
        public Uri ReportServerUrl { get; set; }
    }

    public class ReportDataSource
    {
        public string Name { get; set; }
        public object Value { get; set; }
    }

    public class ReportParameter
    {
        public string Name { get; }
        public string Value { get; }

        public ReportParameter(string name, string value)
        {
            Name = name;
            Value = value;
        }
    }
}
