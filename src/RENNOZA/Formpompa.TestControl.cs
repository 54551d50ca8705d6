#region Using directives
using System;
using System.IO;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;
using System.ComponentModel;
using Microsoft.Reporting.WinForms;
#endregion Using directives

namespace RENNOZA
{
    #region Class Formpompa
    public partial class Formpompa : Form
    {
        #region Methods

        private void ResetTestData()
        {
            datitest.bassoregime1_nominalvalues = null;
            datitest.bassoregime1_testname = null;
            datitest.bassoregime1_testvalues = null;
            datitest.bassoregime1_esito = null;
            datitest.bassoregime2_esito = null;
            datitest.bassoregime2_nominalvalues = null;
            datitest.bassoregime2_testname = null;
            datitest.bassoregime2_testvalues = null;
            datitest.efficienza1_esito = null;
            datitest.efficienza1_nominalvalues = null;
            datitest.efficienza1_testname = null;
            datitest.efficienza1_testvalues = null;
            datitest.efficienza2_esito = null;
            datitest.efficienza2_nominalvalues = null;
            datitest.efficienza2_testname = null;
            datitest.efficienza2_testvalues = null;
            datitest.efficienza3_esito = null;
            datitest.efficienza3_nominalvalues = null;
            datitest.efficienza3_testname = null;
            datitest.efficienza3_testvalues = null;
            datitest.efficienza4_esito = null;
            datitest.efficienza4_nominalvalues = null;
            datitest.efficienza4_testname = null;
            datitest.efficienza4_testvalues = null;
            datitest.regolatore1_esito = null;
            datitest.regolatore1_nominalvalues = null;
            datitest.regolatore1_testname = null;
            datitest.regolatore1_testvalues = null;
            datitest.regolatore2_esito = null;
            datitest.regolatore2_nominalvalues = null;
            datitest.regolatore2_testname = null;
            datitest.regolatore2_testvalues = null;
            datitest.regolatore3_esito = null;
            datitest.regolatore3_nominalvalues = null;
            datitest.regolatore3_testname = null;
            datitest.regolatore3_testvalues = null;
            datitest.regolatore4_esito = null;
            datitest.regolatore4_nominalvalues = null;
            datitest.regolatore4_testname = null;
            datitest.regolatore4_testvalues = null;
            datitest.regolatore5_esito = null;
            datitest.regolatore5_nominalvalues = null;
            datitest.regolatore5_testname = null;
            datitest.regolatore5_testvalues = null;
            datitest.tenuta1_esito = null;
            datitest.tenuta1_nominalvalues = null;
            datitest.tenuta1_testname = null;
            datitest.tenuta1_testvalues = null;
            datitest.denso1_esito = null;
            datitest.denso1_nominalvalues = null;
            datitest.denso1_testname = null;
            datitest.denso1_testvalues = null;
            datitest.denso2_esito = null;
            datitest.denso2_nominalvalues = null;
            datitest.denso2_testname = null;
            datitest.denso2_testvalues = null;
            datitest.denso3_esito = null;
            datitest.denso3_nominalvalues = null;
            datitest.denso3_testname = null;
            datitest.denso3_testvalues = null;
            datitest.denso4_esito = null;
            datitest.denso4_nominalvalues = null;
            datitest.denso4_testname = null;
            datitest.denso4_testvalues = null;
            if (System.IO.File.Exists(Application.StartupPath + EmbeddedStringTable.LookupString(21343)))
            { System.IO.File.Delete(Application.StartupPath + EmbeddedStringTable.LookupString(21343)); }
            System.IO.File.Copy(Application.StartupPath + EmbeddedStringTable.LookupString(21324), Application.StartupPath + EmbeddedStringTable.LookupString(21343));
        }

        private byte ScaleToByte(float val)
        {
            float f = ((NumericConstants.GetFloat(57) * val) + NumericConstants.GetFloat(58)) / NumericConstants.GetFloat(59);
            byte res = (byte)f;
            return res;
        }

        private void OnStartTestClick(object sender, EventArgs e)
        {
            if (Form1.LICENZAEXT_SCADUTA)
            {
                MessageBox.Show(EmbeddedStringTable.LookupString(21310));
                return;
            }
            if (Form1.MACHINE.ToUpper() == EmbeddedStringTable.LookupString(21262))
            {
                if (!Form1.TERMOREGOLAZIONE)
                {
                    MessageBox.Show(EmbeddedStringTable.LookupString(21496));
                    return;
                }
            }
            //STOP
            if (Form1.TESTINCORSO == true)
            {
                button_STARTTESTPOMPA.Text = EmbeddedStringTable.LookupString(21479);
                TESTPOMPA_DAESEGUIRE = 0;
                NOME_TEST_DAESEGUIRE = "";
                FASE_TEST = 0;
                ResetTestState();
                esegui_test_denso = false;
                return;
            }

            // GO_AND_STOP
            if (Form1.TESTINCORSO == false)
            {
                if (esegui_test_denso == false && ResultsList.Items.Count > 0)
                {
                    button_STARTTESTPOMPA.Text = EmbeddedStringTable.LookupString(21469);
                    Form1.TESTINCORSO = true;
                    Form1.TESTINCORSONome = "Test_" + GestioneAllarmi.Utility.DataFile();
                    Form1.TESTINCORSO_POMPA = true;
                    TESTPOMPA_DAESEGUIRE = 0;
                    FASE_TEST = 0;
                    label_nominal.Text = EmbeddedStringTable.LookupString(21466);
                    label_time.Text = EmbeddedStringTable.LookupString(21462);
                    progressBar1.Value = 0;
                    INDICE_REPORT = 1;
                    Form1.INIZIO_TEST = DateTime.Now;
                    int jj = 0;

                    /// clear result
                    for (jj = 0; jj < ResultsList.Items.Count; jj = jj + 1)
                    {
                        ResultsList.Items[jj].SubItems[1].Text = EmbeddedStringTable.LookupString(21466);
                        ResultsList.Items[jj].SubItems[2].Text = EmbeddedStringTable.LookupString(21466);
                    }

                    for (jj = 0; jj < denseListView.Items.Count; jj = jj + 1)
                    {
                        denseListView.Items[jj].SubItems[1].Text = EmbeddedStringTable.LookupString(21466);
                        denseListView.Items[jj].SubItems[2].Text = EmbeddedStringTable.LookupString(21466);
                    }

                    stato_test = new string[ResultsList.Items.Count];

                    for (jj = 0; jj < ResultsList.Items.Count; jj = jj + 1)
                    {
                        if (ResultsList.Items[jj].Checked == true)
                            stato_test[jj] = EmbeddedStringTable.LookupString(21457);
                        else
                            stato_test[jj] = EmbeddedStringTable.LookupString(21445);
                    }
                }

                if (esegui_test_denso == true && denseListView.Items.Count > 0)
                {
                    button_STARTTESTPOMPA.Text = EmbeddedStringTable.LookupString(21469);
                    Form1.TESTINCORSO = true;
                    Form1.TESTINCORSONome = "Test_" + GestioneAllarmi.Utility.DataFile();
                    Form1.TESTINCORSO_POMPA = true;
                    TESTPOMPA_DAESEGUIRE = 0;
                    FASE_TEST = 0;
                    label_nominal.Text = EmbeddedStringTable.LookupString(21466);
                    label_time.Text = EmbeddedStringTable.LookupString(21462);
                    progressBar1.Value = 0;
                    INDICE_REPORT = 1;
                    esegui_test_denso = true;
                    int jj = 0;
                    for (jj = 0; jj < denseListView.Items.Count; jj = jj + 1)
                    {
                        denseListView.Items[jj].SubItems[1].Text = EmbeddedStringTable.LookupString(21466);
                        denseListView.Items[jj].SubItems[2].Text = EmbeddedStringTable.LookupString(21466);
                    }

                    stato_test = new string[denseListView.Items.Count];

                    for (int jjj = 0; jjj < denseListView.Items.Count; jjj = jjj + 1)
                    {
                        if (denseListView.Items[jjj].Checked == true)
                            stato_test[jjj] = EmbeddedStringTable.LookupString(21457);
                        else
                            stato_test[jjj] = EmbeddedStringTable.LookupString(21445);
                    }
                }
            }
        }

        private void ResetTestState()
        {
            Form1.TESTINCORSO = false;
            Form1.TESTINCORSO_POMPA = false;
            button_STARTTESTPOMPA.Text = EmbeddedStringTable.LookupString(21434);
            DISATTIVATEST();
        }

        public void GESTIONE_TESTS_POMPA()
        {
            label_time.Text = Form1.QUANTOMANCA.ToString();
            NOME_TEST_DAESEGUIRE = "";

            if (!esegui_test_denso)
            {
                for (int jj = 0; jj < ResultsList.Items.Count; jj = jj + 1)
                {
                    if (stato_test[jj] == EmbeddedStringTable.LookupString(21424))
                    {
                        NOME_TEST_DAESEGUIRE = ResultsList.Items[jj].SubItems[0].Text.ToUpper();
                        TESTPOMPA_DAESEGUIRE = jj;
                        break;
                    }
                }
            }

            if (esegui_test_denso)
            {
                for (int jj = 0; jj < denseListView.Items.Count; jj = jj + 1)
                {
                    if (stato_test[jj] == EmbeddedStringTable.LookupString(21424))
                    {
                        NOME_TEST_DAESEGUIRE = denseListView.Items[jj].SubItems[0].Text.ToUpper();
                        TESTPOMPA_DAESEGUIRE = jj;
                        break;
                    }
                }
            }

            if (ESEGUI_PRESSURELOST)
            {
                NOME_TEST_DAESEGUIRE = EmbeddedStringTable.LookupString(21412);
            }

            string NOME_TESTINBREVE = "";
            string[] testsplit = new string[20];

            if (NOME_TEST_DAESEGUIRE != "")
            {
                NOME_TESTINBREVE = NOME_TEST_DAESEGUIRE.Substring(0, 3).ToUpper();

                char at = (char)9;
                testsplit = NOME_TEST_DAESEGUIRE.Split(at);

                Form1.OPERAZIONE_CORRENTE = EmbeddedStringTable.LookupString(21401) + NOME_TEST_DAESEGUIRE;
            }

            if (NOME_TESTINBREVE == EmbeddedStringTable.LookupString(21393))
            {
                SUBTEST = Convert.ToInt16(testsplit[1]);
                TEST_AIRCLEANING();
            }
            else if (NOME_TESTINBREVE == EmbeddedStringTable.LookupString(21386))
            {
                SUBTEST = Convert.ToInt16(testsplit[1]);
                TEST_LOWSPEED();
            }
            else if (NOME_TESTINBREVE == EmbeddedStringTable.LookupString(21379))
            {
                SUBTEST = Convert.ToInt16(testsplit[1]);
                TEST_EFFICIENCY();
            }
            else if (NOME_TESTINBREVE == EmbeddedStringTable.LookupString(27764))
            {
                SUBTEST = Convert.ToInt16(testsplit[1]);
                TEST_REGULATOR();
            }
            else if (NOME_TESTINBREVE == EmbeddedStringTable.LookupString(27757))
            {
                for (int jj = 1; jj < 11; jj = jj + 1)
                {
                    if (Form1.test_densoext[jj].Test == EmbeddedStringTable.LookupString(27757))
                        SUBTEST = jj;
                }

                TEST_DENSOEXT();
            }
            else if (NOME_TESTINBREVE == EmbeddedStringTable.LookupString(27750))
            {
                for (int jj = 1; jj < 11; jj = jj + 1)
                {
                    if (Form1.test_densoext[jj].Test == EmbeddedStringTable.LookupString(27750))
                        SUBTEST = jj;
                }

                TEST_DENSOEXT();
            }
            else if (NOME_TESTINBREVE == EmbeddedStringTable.LookupString(27743))
            {
                for (int jj = 1; jj < 11; jj = jj + 1)
                {
                    if (Form1.test_densoext[jj].Test == EmbeddedStringTable.LookupString(27721))
                        SUBTEST = jj;
                }

                TEST_DENSOEXT();
            }
            else if (NOME_TESTINBREVE == EmbeddedStringTable.LookupString(27728))
            {
                if (NOME_TEST_DAESEGUIRE.ToUpper() == EmbeddedStringTable.LookupString(27715))
                {
                    for (int jj = 1; jj < 11; jj = jj + 1)
                    {
                        if (Form1.test_densoext[jj].Test == EmbeddedStringTable.LookupString(27715))
                            SUBTEST = jj;
                    }

                    TEST_DENSOEXT();
                }

                if (NOME_TEST_DAESEGUIRE.ToUpper() == EmbeddedStringTable.LookupString(27701))
                {
                    for (int jj = 1; jj < 11; jj = jj + 1)
                    {
                        if (Form1.test_densoext[jj].Test == EmbeddedStringTable.LookupString(27701))
                            SUBTEST = jj;
                    }

                    TEST_DENSOEXT();
                }
            }
            else
            {
                ResetTestState();
            }
        }

        private void OnReportViewerLoad(object sender, EventArgs e)
        {

            reportViewer1.LocalReport.EnableExternalImages = true;
            bindingSourceTests.DataSource = reportpompa;
            setta_parametri();
            this.reportViewer1.RefreshReport();
            this.reportViewer1.Refresh();
        }

        private void OnOpenFormClick(object sender, EventArgs e)
        {
            Form1.fc.Show();
        }

        private void OnRefreshReportClick(object sender, EventArgs e)
        {
            this.reportViewer1.RefreshReport();
            this.reportViewer1.Refresh();
        }

        private void OnClearReportClick(object sender, EventArgs e)
        {
            this.reportViewer1.Clear();
            this.reportViewer1.Refresh();
        }

        private void OnFormClosing(object sender, CancelEventArgs e)
        {
        }

        private void UpdateVacuumLabel(object sender, EventArgs e)
        {
            if (Form1.MACHINE.ToUpper() == EmbeddedStringTable.LookupString(27695))
            {
                labelFooter.Visible = true;
                if (Form1.test_lowspeed[SUBTEST].Vacuum == EmbeddedStringTable.LookupString(27673))
                { labelFooter.Text = EmbeddedStringTable.LookupString(27668); }
                else if (Form1.test_efficiency[SUBTEST].Vacuum == EmbeddedStringTable.LookupString(27673))
                { labelFooter.Text = EmbeddedStringTable.LookupString(27668); }
                else
                { labelFooter.Text = EmbeddedStringTable.LookupString(27659); }
            }
            else { labelFooter.Visible = false; }
        }

        private void OnEmptyClick(object sender, EventArgs e)
        {
        }

        private void OnOpenReportClick(object sender, EventArgs e)
        {
            Process p = new Process();
            p.StartInfo.FileName = EmbeddedStringTable.LookupString(27897);
            p.StartInfo.Arguments = EmbeddedStringTable.LookupString(27885);
            p.Start();
        }

        private void OnCheckAllTests(object sender, EventArgs e)
        {
            if (Form1.TESTINCORSO == false)
            {
                for (int jj = 0; jj < ResultsList.Items.Count; jj = jj + 1)
                {
                    ResultsList.Items[jj].Checked = true;
                }
            }
        }

        private void OnUncheckAllTests(object sender, EventArgs e)
        {
            if (Form1.TESTINCORSO == false)
            {
                for (int jj = 0; jj < ResultsList.Items.Count; jj = jj + 1)
                {
                    ResultsList.Items[jj].Checked = false;
                }
            }
        }

        private void OnSearchTextChanged(object sender, EventArgs e)
        {
            string vm = searchTextBox.Text;
            string searchString = vm;
            int found = listBox2.FindString(searchString);
            if (found != -1)
            {
                // Select the item found in the ListBox.
                listBox2.SetSelected(found, true);
            }
        }

        private void OnDensoItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (!Form1.TESTINCORSO)
            {
                for (int i = 0; i < denseListView.Items.Count; ++i)
                {
                    denseListView.Items[i].Checked = false;
                }
                esegui_test_denso = false;
            }
        }

        private void OnTestItemCheck(object sender, ItemCheckEventArgs e)
        {
            if (!Form1.TESTINCORSO)
            {
                for (int i = 0; i < ResultsList.Items.Count; ++i)
                {
                    ResultsList.Items[i].Checked = false;
                }
                esegui_test_denso = true;
            }
        }

        private void OnSelectStandardDeselectDenso(object sender, EventArgs e)
        {
            if (Form1.TESTINCORSO == false)
            {
                for (int jj = 0; jj < ResultsList.Items.Count; jj = jj + 1)
                {
                    ResultsList.Items[jj].Checked = true;
                }
                for (int jj = 0; jj < denseListView.Items.Count; jj = jj + 1)
                {
                    denseListView.Items[jj].Checked = false;
                }
            }
        }

        private void OnSelectDensoDeselectStandard(object sender, EventArgs e)
        {
            if (Form1.TESTINCORSO == false)
            {
                for (int jj = 0; jj < ResultsList.Items.Count; jj = jj + 1)
                {
                    ResultsList.Items[jj].Checked = false;
                }
                for (int jj = 0; jj < denseListView.Items.Count; jj = jj + 1)
                {
                    denseListView.Items[jj].Checked = true;
                }
            }
        }

        private void OnUncheckDensoTests(object sender, EventArgs e)
        {
            for (int jj = 0; jj < denseListView.Items.Count; jj = jj + 1)
            {
                denseListView.Items[jj].Checked = false;
            }
        }

        private void OnUncheckStandardTests(object sender, EventArgs e)
        {
            for (int jj = 0; jj < ResultsList.Items.Count; jj = jj + 1)
            {
                ResultsList.Items[jj].Checked = false;
            }
        }

        private void UpdateTestCounters()
        {
            Form1.TimeCounters.numero_tests = Form1.TimeCounters.numero_tests + 1;

            Form1.TimeCounters.test_pompe = Form1.TimeCounters.test_pompe + 1;

            if (Form1.datipompa.Manufacturer.ToUpper() == EmbeddedStringTable.LookupString(27868))
            { Form1.TimeCounters.test_pompe_ixdalin = Form1.TimeCounters.test_pompe_ixdalin + 1; }
            else if (Form1.datipompa.Manufacturer.ToUpper() == EmbeddedStringTable.LookupString(27866))
            { Form1.TimeCounters.test_pompe_delphi = Form1.TimeCounters.test_pompe_delphi + 1; }
            else if (Form1.datipompa.Manufacturer.ToUpper() == EmbeddedStringTable.LookupString(27857))
            { Form1.TimeCounters.test_pompe_denso = Form1.TimeCounters.test_pompe_denso + 1; }
            else if (Form1.datipompa.Manufacturer.ToUpper() == EmbeddedStringTable.LookupString(27855))
            { Form1.TimeCounters.test_pompe_siemens = Form1.TimeCounters.test_pompe_siemens + 1; }
        }

        private void LoadSettings(object sender, EventArgs e)
        {

            if (File.Exists(Application.StartupPath + EmbeddedStringTable.LookupString(27847)))
            {
                int unCiclo;

                StreamReader objReader = new StreamReader(Application.StartupPath + EmbeddedStringTable.LookupString(27847));

                char at = (char)169;

                string sLine = EmbeddedStringTable.LookupString(27830);

                while (sLine != null)
                {
                    try
                    {
                        sLine = objReader.ReadLine();
                        if (sLine == null || sLine == "")
                        {
                            objReader.Close();
                            break;
                        }
                    }
                    catch (Exception)
                    {
                        break;
                    }

                    string[] wordsc = sLine.Split(at);

                    if (wordsc[0].Trim() == EmbeddedStringTable.LookupString(27826))
                    {
                        string ord = wordsc[1].Trim();

                        for (unCiclo = 0; unCiclo < listBox1.Items.Count; unCiclo = unCiclo + 1)
                        {
                            if (listBox1.Items[unCiclo].ToString() == ord)
                                listBox1.Text = ord;
                        }
                    }

                    if (wordsc[0].Trim() == EmbeddedStringTable.LookupString(27816))
                    {
                        string ord = wordsc[1].Trim();
                        {
                            for (unCiclo = 0; unCiclo < listBox2.Items.Count; unCiclo = unCiclo + 1)
                            {
                                if (listBox2.Items[unCiclo].ToString() == ord)
                                    listBox2.Text = ord;
                            }
                        }
                    }
                }
            }
            else
            { MessageBox.Show(EmbeddedStringTable.LookupString(27810)); }

            ConfirmPumpSelection(null, null);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Methods
    }
    #endregion Class Formpompa
}
