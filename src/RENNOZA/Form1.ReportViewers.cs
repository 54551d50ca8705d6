/*
 * Prepares the form's report viewer controls for the configured machine model, and loads
 * manufacturer and model pairs from an encrypted file. inizializza_reportviewers picks a branch
 * from the upper-cased MACHINE value. Most models set up one injector viewer plus formtestdrv,
 * whose report resource depends on LINGUA; the GL models set up only forminj_tellevex. LEGGE_INCT
 * decrypts the file into memory through PayloadCodec and fills the shared inct array in file
 * order. Neither method returns a value: their results are left in the viewers, init_report and
 * inct.
 */
using System;
using System.Windows.Forms;
using RENNOZA.Properties;

using System.Timers;
using CryptoLib;
using System.IO;

namespace RENNOZA
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Sets display options on the viewers that belong to the current MACHINE and refreshes
        /// them. An unrecognised model matches no case, so no viewer is touched, although
        /// init_report is still set.
        /// </summary>
        private void inizializza_reportviewers()
        {
            // Raised before the switch, so it is true even when no case below matches.
            init_report = true;
            // Only MACHINE is upper-cased, which makes the model match case-insensitive, for
            // example "xne 1 a3" reaches the "XNE 1 A3" case. LINGUA below is compared exactly. A
            // null MACHINE throws here.
            switch (MACHINE.ToUpper())
            {
                // Both XNE 1 labels share this body by falling through to it.
                case ("XNE 1"):
                case ("XNE 1 A3"):
                    // All the options are set before RefreshReport, so the render that call starts
                    // uses them.
                    Injector200.reportViewer1.LocalReport.EnableExternalImages = true;
                    Injector200.reportViewer1.SetDisplayMode(Microsoft.Reporting.WinForms.DisplayMode.PrintLayout);
                    Injector200.reportViewer1.ZoomMode = Microsoft.Reporting.WinForms.ZoomMode.PageWidth;
                    Injector200.reportViewer1.ZoomPercent = 50;
                    Injector200.reportViewer1.RefreshReport();

                    // Only the exact string "ENG" selects the English sample report. Any other
                    // value, including "eng" or null, takes the default resource.
                    switch (LINGUA)
                    {
                        case ("ENG"):
                            formtestdrv.reportViewer1.LocalReport.ReportEmbeddedResource = null;
                            formtestdrv.reportViewer1.LocalReport.ReportEmbeddedResource = "RENNOZA.CAMPIONI_report2ingl.rdlc";
                            break;

                        // This branch does not clear the resource to null first, unlike the ENG
                        // branch.
                        default:
                            formtestdrv.reportViewer1.LocalReport.ReportEmbeddedResource ="RENNOZA.CAMPIONI_report.rdlc";
                            break;
                    }
                    // formtestdrv gets the same viewer settings as the injector viewer, once its
                    // resource has been chosen.
                    formtestdrv.reportViewer1.LocalReport.EnableExternalImages = true;
                    formtestdrv.reportViewer1.SetDisplayMode(Microsoft.Reporting.WinForms.DisplayMode.PrintLayout);
                    formtestdrv.reportViewer1.ZoomMode = Microsoft.Reporting.WinForms.ZoomMode.PageWidth;
                    formtestdrv.reportViewer1.ZoomPercent = 50;
                    formtestdrv.reportViewer1.RefreshReport();

                    break;

                // Same steps as the XNE 1 cases, with the same two viewers.
                case "XNE 1 A3+":
                    Injector200.reportViewer1.LocalReport.EnableExternalImages = true;
                    Injector200.reportViewer1.SetDisplayMode(Microsoft.Reporting.WinForms.DisplayMode.PrintLayout);
                    Injector200.reportViewer1.ZoomMode = Microsoft.Reporting.WinForms.ZoomMode.PageWidth;
                    Injector200.reportViewer1.ZoomPercent = 50;
                    Injector200.reportViewer1.RefreshReport();

                    switch (LINGUA)
                    {
                        case ("ENG"):
                            formtestdrv.reportViewer1.LocalReport.ReportEmbeddedResource = null;
                            formtestdrv.reportViewer1.LocalReport.ReportEmbeddedResource = "RENNOZA.CAMPIONI_report2ingl.rdlc";
                            break;

                        default:
                            formtestdrv.reportViewer1.LocalReport.ReportEmbeddedResource = "RENNOZA.CAMPIONI_report.rdlc";
                            break;
                    }
                    formtestdrv.reportViewer1.LocalReport.EnableExternalImages = true;
                    formtestdrv.reportViewer1.SetDisplayMode(Microsoft.Reporting.WinForms.DisplayMode.PrintLayout);
                    formtestdrv.reportViewer1.ZoomMode = Microsoft.Reporting.WinForms.ZoomMode.PageWidth;
                    formtestdrv.reportViewer1.ZoomPercent = 50;
                    formtestdrv.reportViewer1.RefreshReport();
                    break;

                // Same steps as the XNE cases, using Injector200 and formtestdrv.
                case "SCI 2000":
                    Injector200.reportViewer1.LocalReport.EnableExternalImages = true;
                    Injector200.reportViewer1.SetDisplayMode(Microsoft.Reporting.WinForms.DisplayMode.PrintLayout);
                    Injector200.reportViewer1.ZoomMode = Microsoft.Reporting.WinForms.ZoomMode.PageWidth;
                    Injector200.reportViewer1.ZoomPercent = 50;
                    Injector200.reportViewer1.RefreshReport();

                    switch (LINGUA)
                    {
                        case ("ENG"):
                            formtestdrv.reportViewer1.LocalReport.ReportEmbeddedResource = null;
                            formtestdrv.reportViewer1.LocalReport.ReportEmbeddedResource = "RENNOZA.CAMPIONI_report2ingl.rdlc";
                            break;

                        default:
                            formtestdrv.reportViewer1.LocalReport.ReportEmbeddedResource = "RENNOZA.CAMPIONI_report.rdlc";
                            break;
                    }
                    formtestdrv.reportViewer1.LocalReport.EnableExternalImages = true;
                    formtestdrv.reportViewer1.SetDisplayMode(Microsoft.Reporting.WinForms.DisplayMode.PrintLayout);
                    formtestdrv.reportViewer1.ZoomMode = Microsoft.Reporting.WinForms.ZoomMode.PageWidth;
                    formtestdrv.reportViewer1.ZoomPercent = 50;
                    formtestdrv.reportViewer1.RefreshReport();
                    break;

                // Same Injector200 and formtestdrv setup as the cases above.
                case "TECNO 1 MICRO":
                    Injector200.reportViewer1.LocalReport.EnableExternalImages = true;
                    Injector200.reportViewer1.SetDisplayMode(Microsoft.Reporting.WinForms.DisplayMode.PrintLayout);
                    Injector200.reportViewer1.ZoomMode = Microsoft.Reporting.WinForms.ZoomMode.PageWidth;
                    Injector200.reportViewer1.ZoomPercent = 50;
                    Injector200.reportViewer1.RefreshReport();

                    switch (LINGUA)
                    {
                        case ("ENG"):
                            formtestdrv.reportViewer1.LocalReport.ReportEmbeddedResource = null;
                            formtestdrv.reportViewer1.LocalReport.ReportEmbeddedResource = "RENNOZA.CAMPIONI_report2ingl.rdlc";
                            break;

                        default:
                            formtestdrv.reportViewer1.LocalReport.ReportEmbeddedResource = "RENNOZA.CAMPIONI_report.rdlc";
                            break;
                    }
                    formtestdrv.reportViewer1.LocalReport.EnableExternalImages = true;
                    formtestdrv.reportViewer1.SetDisplayMode(Microsoft.Reporting.WinForms.DisplayMode.PrintLayout);
                    formtestdrv.reportViewer1.ZoomMode = Microsoft.Reporting.WinForms.ZoomMode.PageWidth;
                    formtestdrv.reportViewer1.ZoomPercent = 50;
                    formtestdrv.reportViewer1.RefreshReport();
                    break;

                // Same Injector200 and formtestdrv setup as the cases above.
                case "TECNO 1 SPRAY":
                    Injector200.reportViewer1.LocalReport.EnableExternalImages = true;
                    Injector200.reportViewer1.SetDisplayMode(Microsoft.Reporting.WinForms.DisplayMode.PrintLayout);
                    Injector200.reportViewer1.ZoomMode = Microsoft.Reporting.WinForms.ZoomMode.PageWidth;
                    Injector200.reportViewer1.ZoomPercent = 50;
                    Injector200.reportViewer1.RefreshReport();

                    switch (LINGUA)
                    {
                        case ("ENG"):
                            formtestdrv.reportViewer1.LocalReport.ReportEmbeddedResource = null;
                            formtestdrv.reportViewer1.LocalReport.ReportEmbeddedResource = "RENNOZA.CAMPIONI_report2ingl.rdlc";
                            break;

                        default:
                            formtestdrv.reportViewer1.LocalReport.ReportEmbeddedResource = "RENNOZA.CAMPIONI_report.rdlc";
                            break;
                    }
                    formtestdrv.reportViewer1.LocalReport.EnableExternalImages = true;
                    formtestdrv.reportViewer1.SetDisplayMode(Microsoft.Reporting.WinForms.DisplayMode.PrintLayout);
                    formtestdrv.reportViewer1.ZoomMode = Microsoft.Reporting.WinForms.ZoomMode.PageWidth;
                    formtestdrv.reportViewer1.ZoomPercent = 50;
                    formtestdrv.reportViewer1.RefreshReport();
                    break;

                // Uses Injector100 in place of Injector200. It is also the only branch that
                // switches formtestdrv's local report into sandboxed execution.
                case "TELLEVEX1/SW":
                    Injector100.reportViewer1.LocalReport.EnableExternalImages = true;
                    Injector100.reportViewer1.SetDisplayMode(Microsoft.Reporting.WinForms.DisplayMode.PrintLayout);
                    Injector100.reportViewer1.ZoomMode = Microsoft.Reporting.WinForms.ZoomMode.PageWidth;
                    Injector100.reportViewer1.ZoomPercent = 50;
                    Injector100.reportViewer1.RefreshReport();

                    switch (LINGUA)
                    {
                        case ("ENG"):
                            formtestdrv.reportViewer1.LocalReport.ReportEmbeddedResource = null;
                            formtestdrv.reportViewer1.LocalReport.ReportEmbeddedResource = "RENNOZA.CAMPIONI_report2ingl.rdlc";
                            break;

                        default:
                            formtestdrv.reportViewer1.LocalReport.ReportEmbeddedResource = "RENNOZA.CAMPIONI_report.rdlc";
                            break;
                    }
                    formtestdrv.reportViewer1.LocalReport.EnableExternalImages = true;
                    formtestdrv.reportViewer1.SetDisplayMode(Microsoft.Reporting.WinForms.DisplayMode.PrintLayout);
                    formtestdrv.reportViewer1.ZoomMode = Microsoft.Reporting.WinForms.ZoomMode.PageWidth;
                    formtestdrv.reportViewer1.ZoomPercent = 50;
                    // Runs before RefreshReport, so the refresh is already processed in the
                    // sandbox domain.
                    formtestdrv.reportViewer1.LocalReport.ExecuteReportInSandboxAppDomain();
                    formtestdrv.reportViewer1.RefreshReport();
                    break;

                // The GL models touch only forminj_tellevex and assign no embedded resource, so that
                // viewer keeps the report it already has and formtestdrv is left alone.
                case "TELLEVEX1/GL1":
                    forminj_tellevex.reportViewer1.LocalReport.EnableExternalImages = true;
                    forminj_tellevex.reportViewer1.SetDisplayMode(Microsoft.Reporting.WinForms.DisplayMode.PrintLayout);
                    forminj_tellevex.reportViewer1.ZoomMode = Microsoft.Reporting.WinForms.ZoomMode.PageWidth;
                    forminj_tellevex.reportViewer1.ZoomPercent = 50;
                    forminj_tellevex.reportViewer1.RefreshReport();
                    break;

                // Configured exactly like TELLEVEX1/GL1; only the model label differs.
                case "TELLEVEX2/GL3.2":
                    forminj_tellevex.reportViewer1.LocalReport.EnableExternalImages = true;
                    forminj_tellevex.reportViewer1.SetDisplayMode(Microsoft.Reporting.WinForms.DisplayMode.PrintLayout);
                    forminj_tellevex.reportViewer1.ZoomMode = Microsoft.Reporting.WinForms.ZoomMode.PageWidth;
                    forminj_tellevex.reportViewer1.ZoomPercent = 50;
                    forminj_tellevex.reportViewer1.RefreshReport();
                    break;
            }
        }

        /// <summary>
        /// Does nothing when the file is absent. On any failure while reading, it shows one message
        /// box and stops, and inct keeps whatever entries were written before the failure.
        /// </summary>
        private void LEGGE_INCT()
        {
            String path;
            PayloadCodec myCrypto = new PayloadCodec();
            // The file sits under the machine-wide common application data folder, not under a
            // per-user profile.
            path = System.Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
            if (File.Exists(path + "\\PROTECSTANDALONEUPDATE\\PROTECSW.sie") == true)
            {
                try
                {
                    // Opened read-only with FileShare.ReadWrite, so it can be opened even while
                    // another process has the file open for writing.
                    FileStream inFile1 = new FileStream(path + "\\PROTECSTANDALONEUPDATE\\PROTECSW.sie", FileMode.Open,
                                                                    FileAccess.Read, FileShare.ReadWrite);
                    MemoryStream mout = new MemoryStream();
                    // Decrypts the whole file into mout. The plaintext lines are read back from
                    // that memory stream.
                    myCrypto.DecryptWithKeyThree(inFile1, mout);
                    StreamReader reader = new StreamReader(mout);
                    char A;
                    // Fields in each decrypted line are separated by the character with code 14,
                    // not by a printable delimiter.
                    A = ((char)(14));
                    string str1 = "";
                    // Index of the current inct entry. It starts at -1 so that the first
                    // manufacturer line moves it to 0.
                    int j = -1;
                    // The loop ends when ReadLine returns null at the end of the stream. Lines
                    // that match neither label are skipped.
                    while (str1 != null)
                    {
                        str1 = reader.ReadLine();
                        if (str1 != null)
                        {
                            // hours[0] holds the label and hours[1] its value. A labelled line
                            // without a separator has no hours[1], and the exception ends in the
                            // catch.
                            string[] hours = str1.Split(A);
                            string cc0;
                            cc0 = hours[0].Trim();
                            // A manufacturer line opens a new entry. With three manufacturer lines
                            // the entries fill inct[0], inct[1] and inct[2]. More entries than
                            // inct can hold throw and reach the catch.
                            if (cc0 == "INCTManufacturer:")
                            {
                                j = j + 1;
                                inct[j].Manufacturer = hours[1].Trim();
                                continue;
                            }
                            // A model line is stored in the latest entry opened by a manufacturer
                            // line. A model line that comes before any manufacturer line finds j
                            // still at -1, so the indexing throws and the catch reports it.
                            if (cc0 == "INCTModel:")
                            {
                                inct[j].Model = hours[1].Trim();
                                continue;
                            }
                        }
                    }
                    // Reached only after a full read without exceptions. The error path returns
                    // without running these closes.
                    reader.Close(); reader.Dispose();
                    mout.Close(); mout.Dispose();

                    inFile1.Close();
                    inFile1.Dispose();

                }
                catch (Exception)
                {
                    // Every exception in the block ends up here, whether from decryption, a bad
                    // line or an index outside inct, so all of them show the same message.
                    MessageBox.Show("Key error !");
                    return;
                }
            }
        }
    }
}
