/*
 * Per-slot controls of the injector test form for slots 1 to 6: code entry through a shared modal
 * dialog, toggling and clearing each slot's coding flag and button image, clearing a slot's
 * inputs, choosing which injector the report viewer shows, and drawing a tolerance band on the
 * flow chart. Slot state is kept in arrays indexed by slot number (INIETTORE_INSTALLATO,
 * CODIFICA_INJ, Form1.datiiniettore), and index 0 is not used here. A coding toggle acts only once
 * its slot is installed and CanCode agrees, while EnterInjectorCodeN enables or disables the
 * slot's coding button. StoreFlowDeviation and BuildChartStrips both read the test row selected by
 * INIETTORE_DA_TESTARE and TEST_DA_ESEGUIRE.
 */
namespace RENNOZA
{
    using Dundas.Charting.WinControl;
    using RENNOZA.Properties;
    using System;
    using System.Drawing;
    using System.IO.Ports;
    using System.Management;
    using System.Resources;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public partial class InjectorTestForm : Form
    {
        /// <summary>
        /// Stores how far the current injector's measured result fell from the nominal flow, in the
        /// ixdalin_* field matched by the test's code. The value is NominalFlow minus
        /// RISULTATO_TEST, so a positive number means the result came out below nominal. The int
        /// cast drops any fraction toward zero: 40.7 − 38.2 = 2.5 stores 2, and 38.2 − 40.7 stores
        /// −2. A null code, or any code other than the five listed, stores nothing and leaves every
        /// field unchanged.
        /// </summary>
        private void StoreFlowDeviation()
        {
            string nome_test = Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].CodeField;
            // The comparisons below are exact and case-sensitive, so a code that differs only in
            // letter case falls through every branch.
            if (nome_test != null)
            {
                // Code to field mapping: EM goes to ixdalin_EM, NV to ixdalin_VE, SV to
                // ixdalin_VE2, LL to ixdalin_LL, VL to ixdalin_VL.
                if (!(nome_test == "IXDALIN_VOLO_EM"))
                {
                    if (!(nome_test == "IXDALIN_VOLO_NV"))
                    {
                        if (!(nome_test == "IXDALIN_VOLO_SV"))
                        {
                            if (!(nome_test == "IXDALIN_VOLO_LL"))
                            {
                                if (nome_test == "IXDALIN_VOLO_VL")
                                {
                                    this.ixdalin_VL = (int) (Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].NominalFlow - RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE]);
                                }
                            }
                            else
                            {
                                this.ixdalin_LL = (int) (Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].NominalFlow - RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE]);
                            }
                        }
                        else
                        {
                            this.ixdalin_VE2 = (int) (Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].NominalFlow - RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE]);
                        }
                    }
                    else
                    {
                        this.ixdalin_VE = (int) (Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].NominalFlow - RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE]);
                    }
                }
                else
                {
                    this.ixdalin_EM = (int) (Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].NominalFlow - RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE]);
                }
            }
        }

        /// <summary>
        /// Click handler for slot 1's coding button. It flips CODIFICA_INJ[1] only when the slot is
        /// installed and CanCode(1) returns true; otherwise the click does nothing. Turning coding
        /// on shows the Resources.dis image and calls ToggleCodingList1 with null sender and args,
        /// so that handler must not rely on them. Turning it off only clears the image and leaves
        /// the list as it is.
        /// </summary>
        private void RefreshCoding1(object sender, EventArgs e)
        {
            if (INIETTORE_INSTALLATO[1] && this.CanCode(1))
            {
                // Same as negating the flag; the new value picks the branch below.
                CODIFICA_INJ[1] = CODIFICA_INJ[1] ? false : true;
                if (CODIFICA_INJ[1])
                {
                    this.button_codifica1.BackgroundImage = Resources.dis;
                    this.ToggleCodingList1(null, null);
                }
                else
                {
                    this.button_codifica1.BackgroundImage = null;
                }
            }
        }

        /// <summary>
        /// Slot 2 version of RefreshCoding1, with the same guard, toggle and a ToggleCodingList2
        /// call.
        /// </summary>
        private void RefreshCoding2(object sender, EventArgs e)
        {
            if (INIETTORE_INSTALLATO[2] && this.CanCode(2))
            {
                CODIFICA_INJ[2] = CODIFICA_INJ[2] ? false : true;
                if (CODIFICA_INJ[2])
                {
                    this.button_codifica2.BackgroundImage = Resources.dis;
                    this.ToggleCodingList2(null, null);
                }
                else
                {
                    this.button_codifica2.BackgroundImage = null;
                }
            }
        }

        /// <summary>
        /// Slot 3 version of RefreshCoding1, calling ToggleCodingList3 when coding turns on.
        /// </summary>
        private void RefreshCoding3(object sender, EventArgs e)
        {
            if (INIETTORE_INSTALLATO[3] && this.CanCode(3))
            {
                CODIFICA_INJ[3] = CODIFICA_INJ[3] ? false : true;
                if (CODIFICA_INJ[3])
                {
                    this.button_codifica3.BackgroundImage = Resources.dis;
                    this.ToggleCodingList3(null, null);
                }
                else
                {
                    this.button_codifica3.BackgroundImage = null;
                }
            }
        }

        /// <summary>
        /// Slot 4 version of RefreshCoding1, calling ToggleCodingList4 when coding turns on.
        /// </summary>
        private void RefreshCoding4(object sender, EventArgs e)
        {
            if (INIETTORE_INSTALLATO[4] && this.CanCode(4))
            {
                CODIFICA_INJ[4] = CODIFICA_INJ[4] ? false : true;
                if (CODIFICA_INJ[4])
                {
                    this.button_codifica4.BackgroundImage = Resources.dis;
                    this.ToggleCodingList4(null, null);
                }
                else
                {
                    this.button_codifica4.BackgroundImage = null;
                }
            }
        }

        /// <summary>
        /// Slot 5 version of RefreshCoding1, calling ToggleCodingList5 when coding turns on.
        /// </summary>
        private void RefreshCoding5(object sender, EventArgs e)
        {
            if (INIETTORE_INSTALLATO[5] && this.CanCode(5))
            {
                CODIFICA_INJ[5] = CODIFICA_INJ[5] ? false : true;
                if (CODIFICA_INJ[5])
                {
                    this.button_codifica5.BackgroundImage = Resources.dis;
                    this.ToggleCodingList5(null, null);
                }
                else
                {
                    this.button_codifica5.BackgroundImage = null;
                }
            }
        }

        /// <summary>
        /// Replaces every chart series with a single series named stripline and adds a light green
        /// band on the Y axis centred on the current test's nominal flow. The band starts at
        /// NominalFlow − range and is range * 2 wide, so it spans nominal ± range: nominal 50 with
        /// range 5 shades 45 to 55. The strip is added through ChartAreas[0] but set up through the
        /// area named ChartArea1, so the first chart area must carry that name. Settings go to
        /// StripLines[0], the first strip on the axis.
        /// </summary>
        private void BuildChartStrips()
        {
            // The status label is hidden here and the chart is shown at the end, so both are never
            // visible together once this method has run.
            this.statusLabel.Visible = false;
            this.chart1.Series.Clear();
            this.chart1.Series.Add("stripline");
            this.chart1.Series["stripline"].ChartType = "StripLine";
            this.chart1.ChartAreas[0].AxisY.StripLines.Add(new StripLine());
            this.chart1.ChartAreas["ChartArea1"].AxisY.StripLines[0].IntervalOffset = Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].NominalFlow - this.range;
            this.chart1.ChartAreas["ChartArea1"].AxisY.StripLines[0].StripWidth = this.range * 2f;
            this.chart1.ChartAreas["ChartArea1"].AxisY.StripLines[0].BackColor = Color.LightGreen;
            this.chart1.Visible = true;
            // Set only after the chart has been made visible.
            Form1.VISUALIZZAGRAFICO = true;
        }

        /// <summary>
        /// RefreshReport reprocesses the report and Refresh then repaints the viewer control.
        /// ReloadReport does the same.
        /// </summary>
        private void RefreshReportViewer(object sender, EventArgs e)
        {
            this.reportViewer1.RefreshReport();
            this.reportViewer1.Refresh();
        }

        /// <summary>
        /// Writes slot 1 into ClasseReportInj.InjectorIndex before refreshing, so the report is
        /// reprocessed with that slot selected. The six RefreshReportForInjector handlers differ
        /// only in this number, and the index stays set until another one runs.
        /// </summary>
        private void RefreshReportForInjector1(object sender, EventArgs e)
        {
            int id_iniettore = 1;
            ClasseReportInj.InjectorIndex = id_iniettore;
            this.reportViewer1.RefreshReport();
            this.reportViewer1.Refresh();
        }

        /// <summary>
        /// Same as RefreshReportForInjector1 with slot 2.
        /// </summary>
        private void RefreshReportForInjector2(object sender, EventArgs e)
        {
            int id_iniettore = 2;
            ClasseReportInj.InjectorIndex = id_iniettore;
            this.reportViewer1.RefreshReport();
            this.reportViewer1.Refresh();
        }

        /// <summary>
        /// Same as RefreshReportForInjector1 with slot 3.
        /// </summary>
        private void RefreshReportForInjector3(object sender, EventArgs e)
        {
            int id_iniettore = 3;
            ClasseReportInj.InjectorIndex = id_iniettore;
            this.reportViewer1.RefreshReport();
            this.reportViewer1.Refresh();
        }

        /// <summary>
        /// Same as RefreshReportForInjector1 with slot 4.
        /// </summary>
        private void RefreshReportForInjector4(object sender, EventArgs e)
        {
            int id_iniettore = 4;
            ClasseReportInj.InjectorIndex = id_iniettore;
            this.reportViewer1.RefreshReport();
            this.reportViewer1.Refresh();
        }

        /// <summary>
        /// Same as RefreshReportForInjector1 with slot 5.
        /// </summary>
        private void RefreshReportForInjector5(object sender, EventArgs e)
        {
            int id_iniettore = 5;
            ClasseReportInj.InjectorIndex = id_iniettore;
            this.reportViewer1.RefreshReport();
            this.reportViewer1.Refresh();
        }

        /// <summary>
        /// Same as RefreshReportForInjector1 with slot 6.
        /// </summary>
        private void RefreshReportForInjector6(object sender, EventArgs e)
        {
            int id_iniettore = 6;
            ClasseReportInj.InjectorIndex = id_iniettore;
            this.reportViewer1.RefreshReport();
            this.reportViewer1.Refresh();
        }

        /// <summary>
        /// Clears slot 1's code box, labels, code check list and coding image, and marks the slot
        /// as not installed, but only while Form1.TESTINCORSO is false. CODIFICA_INJ[1] is left as
        /// it is. The cancella_report_singolo(1) call is outside the guard, so the slot's single
        /// report is cleared even while a test is running.
        /// </summary>
        private void ClearInjectorInput1(object sender, EventArgs e)
        {
            if (!Form1.TESTINCORSO)
            {
                this.label_inj1.Text = "";
                this.textBox1.Text = "";
                this.OldCodeLabel1.Text = "";
                INIETTORE_INSTALLATO[1] = false;
                this.button_codifica1.BackgroundImage = null;
                this.CodeCheckList1.Items.Clear();
            }
            Form1.common.cancella_report_singolo(1);
        }

        /// <summary>
        /// Slot 2 version of ClearInjectorInput1.
        /// </summary>
        private void ClearInjectorInput2(object sender, EventArgs e)
        {
            if (!Form1.TESTINCORSO)
            {
                this.label_inj2.Text = "";
                this.textBox2.Text = "";
                this.OldCodeLabel2.Text = "";
                INIETTORE_INSTALLATO[2] = false;
                this.button_codifica2.BackgroundImage = null;
                this.CodeCheckList2.Items.Clear();
            }
            Form1.common.cancella_report_singolo(2);
        }

        /// <summary>
        /// Slot 3 version of ClearInjectorInput1.
        /// </summary>
        private void ClearInjectorInput3(object sender, EventArgs e)
        {
            if (!Form1.TESTINCORSO)
            {
                this.label_inj3.Text = "";
                this.textBox3.Text = "";
                this.OldCodeLabel3.Text = "";
                INIETTORE_INSTALLATO[3] = false;
                this.button_codifica3.BackgroundImage = null;
                this.CodeCheckList3.Items.Clear();
            }
            Form1.common.cancella_report_singolo(3);
        }

        /// <summary>
        /// Slot 4 version of ClearInjectorInput1.
        /// </summary>
        private void ClearInjectorInput4(object sender, EventArgs e)
        {
            if (!Form1.TESTINCORSO)
            {
                this.label_inj4.Text = "";
                this.textBox4.Text = "";
                this.OldCodeLabel4.Text = "";
                INIETTORE_INSTALLATO[4] = false;
                this.button_codifica4.BackgroundImage = null;
                this.CodeCheckList4.Items.Clear();
            }
            Form1.common.cancella_report_singolo(4);
        }

        /// <summary>
        /// Slot 5 version of ClearInjectorInput1. It empties CodingList5 rather than a
        /// CodeCheckList control.
        /// </summary>
        private void ClearInjectorInput5(object sender, EventArgs e)
        {
            if (!Form1.TESTINCORSO)
            {
                this.label_inj5.Text = "";
                this.textBox5.Text = "";
                this.OldCodeLabel5.Text = "";
                INIETTORE_INSTALLATO[5] = false;
                this.button_codifica5.BackgroundImage = null;
                this.CodingList5.Items.Clear();
            }
            Form1.common.cancella_report_singolo(5);
        }

        /// <summary>
        /// Slot 6 version of ClearInjectorInput1. It blanks label_tipo6 instead of an old-code
        /// label and empties CodingList6.
        /// </summary>
        private void ClearInjectorInput6(object sender, EventArgs e)
        {
            if (!Form1.TESTINCORSO)
            {
                this.label_inj6.Text = "";
                this.textBox6.Text = "";
                this.label_tipo6.Text = "";
                INIETTORE_INSTALLATO[6] = false;
                this.CodingList6.Items.Clear();
                this.button_codifica6.BackgroundImage = null;
            }
            Form1.common.cancella_report_singolo(6);
        }

        /// <summary>
        /// Each call creates and shows a new non-modal customer form, so repeated clicks open
        /// several windows.
        /// </summary>
        private void OpenCustomerForm(object sender, EventArgs e)
        {
            FormCliente fc = new FormCliente();
            fc.Show();
        }

        private void ReloadReport(object sender, EventArgs e)
        {
            this.reportViewer1.RefreshReport();
            this.reportViewer1.Refresh();
        }

        /// <summary>
        /// Clear empties the report viewer, and Refresh then repaints it.
        /// </summary>
        private void ClearReportViewer(object sender, EventArgs e)
        {
            this.reportViewer1.Clear();
            this.reportViewer1.Refresh();
        }

        /// <summary>
        /// Flips Form1.accelera_timer, but only in simulator mode; outside it the click has no
        /// effect.
        /// </summary>
        private void ToggleAcceleratedTimer(object sender, EventArgs e)
        {
            if (!Form1.SIMULATORE)
            {
                return;
            }
            Form1.accelera_timer = Form1.accelera_timer ? false : true;
        }

        /// <summary>
        /// Checks every entry in slot 6's CodingList6 except items whose text is exactly STATICO,
        /// which are unchecked, so a STATICO entry that was checked earlier gets cleared. For slot
        /// 6 it does the job that ToggleCodingListN does for the other slots.
        /// </summary>
        private void CheckAllInjectorItems(object sender, EventArgs e)
        {
            for (int i = 0; i < this.CodingList6.Items.Count; i++)
            {
                if (this.CodingList6.Items[i].ToString() != "STATICO")
                {
                    this.CodingList6.SetItemCheckState(i, CheckState.Checked);
                }
                else
                {
                    this.CodingList6.SetItemCheckState(i, CheckState.Unchecked);
                }
            }
        }

        /// <summary>
        /// Unchecks every entry in CodingList6, then turns slot 6 coding off and clears its button
        /// image, undoing the on state set by RefreshCoding6.
        /// </summary>
        private void ResetInjectorChecks(object sender, EventArgs e)
        {
            for (int i = 0; i < this.CodingList6.Items.Count; i++)
            {
                CheckState chk = CheckState.Unchecked;
                this.CodingList6.SetItemCheckState(i, chk);
            }
            CODIFICA_INJ[6] = false;
            this.button_codifica6.BackgroundImage = null;
        }

        /// <summary>
        /// Slot 6 coding toggle, with the same guard and flip as RefreshCoding1. Turning coding on
        /// checks the list through CheckAllInjectorItems.
        /// </summary>
        private void RefreshCoding6(object sender, EventArgs e)
        {
            if (INIETTORE_INSTALLATO[6] && this.CanCode(6))
            {
                CODIFICA_INJ[6] = CODIFICA_INJ[6] ? false : true;
                if (CODIFICA_INJ[6])
                {
                    this.button_codifica6.BackgroundImage = Resources.dis;
                    this.CheckAllInjectorItems(null, null);
                }
                else
                {
                    this.button_codifica6.BackgroundImage = null;
                }
            }
        }

        /// <summary>
        /// Lets the operator enter slot 1's injector code, and does nothing unless the slot is
        /// installed. An accepted code is stored in both CODICE and OLD_CODICE and enables the
        /// coding button. A rejected one shows a message, empties the box and both fields, and
        /// disables the button. The coding image is cleared in both cases, while CODIFICA_INJ[1] is
        /// not touched.
        /// </summary>
        private void EnterInjectorCode1(object sender, EventArgs e)
        {
            if (INIETTORE_INSTALLATO[1])
            {
                // All six slots reuse this dialog instance, so iniettore must be set before
                // ShowDialog. ShowDialog blocks until the dialog closes, and only then are valido
                // and textBox1 read.
                this.InputCodeForm.iniettore = 1;
                this.InputCodeForm.ShowDialog();
                // Forces rejection when the slot's MOSTRA_TEMPO_DI_APERTURA flag is off and the
                // upper-cased manufacturer equals MANUFACTURER. Manufacturer must not be null, or
                // ToUpper throws.
                if (!MOSTRA_TEMPO_DI_APERTURA[1] && Form1.datiiniettore[1].Manufacturer.ToUpper() == "MANUFACTURER")
                {
                    this.InputCodeForm.valido = false;
                }
                // A valid code is still refused while Form1.LICENZAEXT_SCADUTA is true.
                if (this.InputCodeForm.valido && !Form1.LICENZAEXT_SCADUTA)
                {
                    this.textBox1.Text = this.InputCodeForm.textBox1.Text;
                    Form1.datiiniettore[1].CODICE = this.textBox1.Text;
                    Form1.datiiniettore[1].OLD_CODICE = this.textBox1.Text;
                    this.button_codifica1.Enabled = true;
                    this.button_codifica1.BackgroundImage = null;
                }
                else
                {
                    // The empty string goes into the box first and is then copied into both code
                    // fields, so all three end up empty.
                    MessageBox.Show("MESSAGE");
                    this.textBox1.Text = "";
                    Form1.datiiniettore[1].CODICE = this.textBox1.Text;
                    Form1.datiiniettore[1].OLD_CODICE = this.textBox1.Text;
                    this.button_codifica1.Enabled = false;
                    this.button_codifica1.BackgroundImage = null;
                }
            }
        }

        /// <summary>
        /// Slot 2 version of EnterInjectorCode1.
        /// </summary>
        private void EnterInjectorCode2(object sender, EventArgs e)
        {
            if (INIETTORE_INSTALLATO[2])
            {
                this.InputCodeForm.iniettore = 2;
                this.InputCodeForm.ShowDialog();
                if (!MOSTRA_TEMPO_DI_APERTURA[2] && Form1.datiiniettore[2].Manufacturer.ToUpper() == "MANUFACTURER")
                {
                    this.InputCodeForm.valido = false;
                }
                if (this.InputCodeForm.valido && !Form1.LICENZAEXT_SCADUTA)
                {
                    this.textBox2.Text = this.InputCodeForm.textBox1.Text;
                    Form1.datiiniettore[2].CODICE = this.textBox2.Text;
                    Form1.datiiniettore[2].OLD_CODICE = this.textBox2.Text;
                    this.button_codifica2.Enabled = true;
                    this.button_codifica2.BackgroundImage = null;
                }
                else
                {
                    MessageBox.Show("MESSAGE");
                    this.textBox2.Text = "";
                    Form1.datiiniettore[2].CODICE = this.textBox2.Text;
                    Form1.datiiniettore[2].OLD_CODICE = this.textBox2.Text;
                    this.button_codifica2.Enabled = false;
                    this.button_codifica2.BackgroundImage = null;
                }
            }
        }

        /// <summary>
        /// Slot 3 version of EnterInjectorCode1.
        /// </summary>
        private void EnterInjectorCode3(object sender, EventArgs e)
        {
            if (INIETTORE_INSTALLATO[3])
            {
                this.InputCodeForm.iniettore = 3;
                this.InputCodeForm.ShowDialog();
                if (!MOSTRA_TEMPO_DI_APERTURA[3] && Form1.datiiniettore[3].Manufacturer.ToUpper() == "MANUFACTURER")
                {
                    this.InputCodeForm.valido = false;
                }
                if (this.InputCodeForm.valido && !Form1.LICENZAEXT_SCADUTA)
                {
                    this.textBox3.Text = this.InputCodeForm.textBox1.Text;
                    Form1.datiiniettore[3].CODICE = this.textBox3.Text;
                    Form1.datiiniettore[3].OLD_CODICE = this.textBox3.Text;
                    this.button_codifica3.Enabled = true;
                    this.button_codifica3.BackgroundImage = null;
                }
                else
                {
                    MessageBox.Show("MESSAGE");
                    this.textBox3.Text = "";
                    Form1.datiiniettore[3].CODICE = this.textBox3.Text;
                    Form1.datiiniettore[3].OLD_CODICE = this.textBox3.Text;
                    this.button_codifica3.Enabled = false;
                    this.button_codifica3.BackgroundImage = null;
                }
            }
        }

        /// <summary>
        /// Slot 4 version of EnterInjectorCode1.
        /// </summary>
        private void EnterInjectorCode4(object sender, EventArgs e)
        {
            if (INIETTORE_INSTALLATO[4])
            {
                this.InputCodeForm.iniettore = 4;
                this.InputCodeForm.ShowDialog();
                if (!MOSTRA_TEMPO_DI_APERTURA[4] && Form1.datiiniettore[4].Manufacturer.ToUpper() == "MANUFACTURER")
                {
                    this.InputCodeForm.valido = false;
                }
                if (this.InputCodeForm.valido && !Form1.LICENZAEXT_SCADUTA)
                {
                    this.textBox4.Text = this.InputCodeForm.textBox1.Text;
                    Form1.datiiniettore[4].CODICE = this.textBox4.Text;
                    Form1.datiiniettore[4].OLD_CODICE = this.textBox4.Text;
                    this.button_codifica4.Enabled = true;
                    this.button_codifica4.BackgroundImage = null;
                }
                else
                {
                    MessageBox.Show("MESSAGE");
                    this.textBox4.Text = "";
                    Form1.datiiniettore[4].CODICE = this.textBox4.Text;
                    Form1.datiiniettore[4].OLD_CODICE = this.textBox4.Text;
                    this.button_codifica4.Enabled = false;
                    this.button_codifica4.BackgroundImage = null;
                }
            }
        }

        /// <summary>
        /// Slot 5 version of EnterInjectorCode1.
        /// </summary>
        private void EnterInjectorCode5(object sender, EventArgs e)
        {
            if (INIETTORE_INSTALLATO[5])
            {
                this.InputCodeForm.iniettore = 5;
                this.InputCodeForm.ShowDialog();
                if (!MOSTRA_TEMPO_DI_APERTURA[5] && Form1.datiiniettore[5].Manufacturer.ToUpper() == "MANUFACTURER")
                {
                    this.InputCodeForm.valido = false;
                }
                if (this.InputCodeForm.valido && !Form1.LICENZAEXT_SCADUTA)
                {
                    this.textBox5.Text = this.InputCodeForm.textBox1.Text;
                    Form1.datiiniettore[5].CODICE = this.textBox5.Text;
                    Form1.datiiniettore[5].OLD_CODICE = this.textBox5.Text;
                    this.button_codifica5.Enabled = true;
                    this.button_codifica5.BackgroundImage = null;
                }
                else
                {
                    MessageBox.Show("MESSAGE");
                    this.textBox5.Text = "";
                    Form1.datiiniettore[5].CODICE = this.textBox5.Text;
                    Form1.datiiniettore[5].OLD_CODICE = this.textBox5.Text;
                    this.button_codifica5.Enabled = false;
                    this.button_codifica5.BackgroundImage = null;
                }
            }
        }

        /// <summary>
        /// Slot 6 version of EnterInjectorCode1.
        /// </summary>
        private void EnterInjectorCode6(object sender, EventArgs e)
        {
            if (INIETTORE_INSTALLATO[6])
            {
                this.InputCodeForm.iniettore = 6;
                this.InputCodeForm.ShowDialog();
                if (!MOSTRA_TEMPO_DI_APERTURA[6] && Form1.datiiniettore[6].Manufacturer.ToUpper() == "MANUFACTURER")
                {
                    this.InputCodeForm.valido = false;
                }
                if (this.InputCodeForm.valido && !Form1.LICENZAEXT_SCADUTA)
                {
                    this.textBox6.Text = this.InputCodeForm.textBox1.Text;
                    Form1.datiiniettore[6].CODICE = this.textBox6.Text;
                    Form1.datiiniettore[6].OLD_CODICE = this.textBox6.Text;
                    this.button_codifica6.Enabled = true;
                    this.button_codifica6.BackgroundImage = null;
                }
                else
                {
                    MessageBox.Show("MESSAGE");
                    this.textBox6.Text = "";
                    Form1.datiiniettore[6].CODICE = this.textBox6.Text;
                    Form1.datiiniettore[6].OLD_CODICE = this.textBox6.Text;
                    this.button_codifica6.Enabled = false;
                    this.button_codifica6.BackgroundImage = null;
                }
            }
        }

        /// <summary>
        /// Turns slot 1 coding off and clears its button image without changing the check list or
        /// the entered code.
        /// </summary>
        private void ClearCoding1(object sender, EventArgs e)
        {
            CODIFICA_INJ[1] = false;
            this.button_codifica1.BackgroundImage = null;
        }

        /// <summary>
        /// Same as ClearCoding1 for slot 2.
        /// </summary>
        private void ClearCoding2(object sender, EventArgs e)
        {
            CODIFICA_INJ[2] = false;
            this.button_codifica2.BackgroundImage = null;
        }

        /// <summary>
        /// Same as ClearCoding1 for slot 3.
        /// </summary>
        private void ClearCoding3(object sender, EventArgs e)
        {
            CODIFICA_INJ[3] = false;
            this.button_codifica3.BackgroundImage = null;
        }

        /// <summary>
        /// Same as ClearCoding1 for slot 4.
        /// </summary>
        private void ClearCoding4(object sender, EventArgs e)
        {
            CODIFICA_INJ[4] = false;
            this.button_codifica4.BackgroundImage = null;
        }
    }
}
