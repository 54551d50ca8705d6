/*
 * Event handlers for the injector test window, covering five injector positions. They work through
 * shared static state on Form1 (datiiniettore, common, the test, licence and simulator flags) and
 * through this form's per-position arrays and controls. Code entry opens the shared InputCodeForm
 * dialog for a position, checks its valido result and the licence flag, then writes the code into
 * both CODICE and OLD_CODICE of that injector. Stanadyne calibration starts from a click, or from
 * a preset handler that first moves a response trackbar and then calls the matching
 * ApplyParameter, so the bar value is set before it is read. Other handlers reset a position,
 * drive the report viewer, open helper dialogs and compute the acceptable flow window for the
 * current test.
 */
using Microsoft.Reporting.WinForms;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace RENNOZA
{
    public partial class InjectorTestForm2 : Form
    {
        /// <summary>
        /// Searches the injector list by the text typed in extraTextBox and selects the first
        /// match.
        /// </summary>
        private void SearchListBox(object zg, EventArgs e)  //cerca serial number
        {
            // ListBox.FindString does a case-insensitive prefix match and returns the index of the
            // first matching item, or -1 when nothing matches.
            int zm = injectorList.FindString(extraTextBox.Text);
            // On -1 the current selection is left as it is. In a single-selection list,
            // SetSelected(zm, true) replaces the previous selection.
            if (zm != -1)
            {
                injectorList.SetSelected(zm, true);
            }
        }

        /// <summary>
        /// Acts only when label_c1 shows some text and injector record 2 has a manufacturer equal
        /// to STANADYNE after upper-casing, so "stanadyne" also matches; otherwise the click does
        /// nothing and shows no message. Sender and event args are never read, which is why the
        /// preset handlers can call it with null, null.
        /// </summary>
        private void ApplyParameter1(object zg, MouseEventArgs e)  //invia codifica iniettore
        {
            int zn = label_c1.Text.Length;
            if (zn > 0 && Form1.datiiniettore[2].Manufacturer.ToUpper() == "STANADYNE")
            {
                // An LBC code type raises correggi_tempo_risposta on the shared Form1.common
                // object before ComputeInjectorCode runs for record 2. The LBC test comes first,
                // so a record that is both LBC and FLOW takes this path.
                if (Form1.datiiniettore[2].CodeType == "LBC")
                {
                    Form1.common.correggi_tempo_risposta = true;
                    ComputeInjectorCode(2);
                }
                else if (Form1.datiiniettore[2].estensione_parametro == "FLOW")
                {
                    // For a FLOW extension, the current responseBar1 position is passed unchanged
                    // as the correction value for record 2.
                    ApplyResponseTimeCorrection(2, responseBar1.Value);
                }
                else
                {
                    // Reached only for a Stanadyne record whose code type is not LBC and whose
                    // extension is not FLOW.
                    MessageBox.Show("Error impossible to calibrate EEPROM!!");
                }
            }
        }
        /// <summary>
        /// Same rules as ApplyParameter1, but reads label_c2, responseBar2 and injector record 6.
        /// </summary>
        private void ApplyParameter2(object zg, MouseEventArgs e)  //invia codifica iniettore
        {
            int zn = label_c2.Text.Length;
            if (zn > 0 && Form1.datiiniettore[6].Manufacturer.ToUpper() == "STANADYNE")
            {
                if (Form1.datiiniettore[6].CodeType == "LBC")
                {
                    Form1.common.correggi_tempo_risposta = true;
                    ComputeInjectorCode(6);
                }
                else if (Form1.datiiniettore[6].estensione_parametro == "FLOW")
                {
                    ApplyResponseTimeCorrection(6, responseBar2.Value);
                }
                else
                {
                    MessageBox.Show("Error impossible to calibrate EEPROM!!");
                }
            }
        }

        /// <summary>
        /// Same rules as ApplyParameter1, but reads label_c3, responseBar3 and injector record 7.
        /// </summary>
        private void ApplyParameter3(object zg, MouseEventArgs e)  //invia codifica iniettore
        {
            int zn = label_c3.Text.Length;
            if (zn > 0 && Form1.datiiniettore[7].Manufacturer.ToUpper() == "STANADYNE")
            {
                if (Form1.datiiniettore[7].CodeType == "LBC")
                {
                    Form1.common.correggi_tempo_risposta = true;
                    ComputeInjectorCode(7);
                }
                else if (Form1.datiiniettore[7].estensione_parametro == "FLOW")
                {
                    ApplyResponseTimeCorrection(7, responseBar3.Value);
                }
                else
                {
                    MessageBox.Show("Error impossible to calibrate EEPROM!!");
                }
            }
        }
        /// <summary>
        /// Same rules as ApplyParameter1, but reads label_c4, responseBar4 and injector record 8.
        /// </summary>
        private void ApplyParameter4(object zg, MouseEventArgs e)  //invia codifica iniettore
        {
            int zn = label_c4.Text.Length;
            if (zn > 0 && Form1.datiiniettore[8].Manufacturer.ToUpper() == "STANADYNE")
            {
                if (Form1.datiiniettore[8].CodeType == "LBC")
                {
                    Form1.common.correggi_tempo_risposta = true;
                    ComputeInjectorCode(8);
                }
                else if (Form1.datiiniettore[8].estensione_parametro == "FLOW")
                {
                    ApplyResponseTimeCorrection(8, responseBar4.Value);
                }
                else
                {
                    MessageBox.Show("Error impossible to calibrate EEPROM!!");
                }
            }
        }
        /// <summary>
        /// Same rules as ApplyParameter1, but reads label_c5, responseBar5 and injector record 9.
        /// </summary>
        private void ApplyParameter5(object zg, MouseEventArgs e)  //invia codifica iniettore
        {
            int zn = label_c5.Text.Length;
            if (zn > 0 && Form1.datiiniettore[9].Manufacturer.ToUpper() == "STANADYNE")
            {
                if (Form1.datiiniettore[9].CodeType == "LBC")
                {
                    Form1.common.correggi_tempo_risposta = true;
                    ComputeInjectorCode(9);
                }
                else if (Form1.datiiniettore[9].estensione_parametro == "FLOW")
                {
                    ApplyResponseTimeCorrection(9, responseBar5.Value);
                }
                else
                {
                    MessageBox.Show("Error impossible to calibrate EEPROM!!");
                }
            }
        }

        /// <summary>
        /// Each Low, High or Default handler writes a fixed value (0, 333 or 109) into its response
        /// bar, then re-runs the matching ApplyParameter, so for a FLOW record the new bar value is
        /// sent at once. Setting TrackBar.Value outside Minimum..Maximum throws
        /// ArgumentOutOfRangeException, so every bar's range must include all three values.
        /// </summary>
        private void SetTrack1Low(object zg, EventArgs e)
        {
            // The value is set first because ApplyParameter1 reads responseBar1.Value when it
            // runs.
            responseBar1.Value = 0;
            ApplyParameter1(null, null);
        }

        private void SetTrack2Low(object zg, EventArgs e)
        {
            responseBar2.Value = 0;
            ApplyParameter2(null, null);
        }
        private void SetTrack3Low(object zg, EventArgs e)
        {
            responseBar3.Value = 0;
            ApplyParameter3(null, null);
        }
        private void SetTrack4Low(object zg, EventArgs e)
        {
            responseBar4.Value = 0;
            ApplyParameter4(null, null);
        }

        private void SetTrack5Low(object zg, EventArgs e)
        {
            responseBar5.Value = 0;
            ApplyParameter5(null, null);
        }

        /// <summary>
        /// High preset for position 1: same sequence as SetTrack1Low, using 333.
        /// </summary>
        private void SetTrack1High(object zg, EventArgs e)
        {
            responseBar1.Value = 333;
            ApplyParameter1(null, null);
        }
        private void SetTrack2High(object zg, EventArgs e)
        {
            responseBar2.Value = 333;
            ApplyParameter2(null, null);
        }
        private void SetTrack3High(object zg, EventArgs e)
        {
            responseBar3.Value = 333;
            ApplyParameter3(null, null);
        }
        private void SetTrack4High(object zg, EventArgs e)
        {
            responseBar4.Value = 333;
            ApplyParameter4(null, null);
        }

        private void SetTrack5High(object zg, EventArgs e)
        {
            responseBar5.Value = 333;
            ApplyParameter5(null, null);
        }
        /// <summary>
        /// Default preset for position 1: same sequence as SetTrack1Low, using 109.
        /// </summary>
        private void SetTrack1Default(object zg, EventArgs e)
        {
            responseBar1.Value = 109;
            ApplyParameter1(null, null);
        }
        private void SetTrack2Default(object zg, EventArgs e)
        {
            responseBar2.Value = 109;

            ApplyParameter2(null, null);
        }
        private void SetTrack3Default(object zg, EventArgs e)
        {
            responseBar3.Value = 109;
            ApplyParameter3(null, null);
        }
        private void SetTrack4Default(object zg, EventArgs e)
        {
            responseBar4.Value = 109;
            ApplyParameter4(null, null);
        }

        private void SetTrack5Default(object zg, EventArgs e)
        {
            responseBar5.Value = 109;
            ApplyParameter5(null, null);
        }

        /// <summary>
        /// Reset for position 5, injector index 5.
        /// </summary>
        private void ResetInjector5Display(object zg, EventArgs e)  //fermo test iniettore reset codifiche e dati
        {
            // The display and installed flag are cleared only while no test runs. The report entry
            // for index 5 is removed below in both cases.
            if (Form1.TESTINCORSO == false)
            {
                //iniettore5
                label_inj5.Text = "";
                textBox5.Text = "";
                statusLabel.Text = "";
                // Marks position 5 as empty, so EnterCode5 ignores clicks until the flag is set
                // again.
                INIETTORE_INSTALLATO[5] = false;
                // Empties the whole checkListC list, not only the entries tied to position 5.
                checkListC.Items.Clear();
                button_codifica5.BackgroundImage = null;
            }
            Form1.common.cancella_report_singolo(5);
        }
        /// <summary>
        /// Each call creates a new FormCliente and shows it modeless, so the handler returns at
        /// once and repeated clicks open separate windows.
        /// </summary>
        private void OpenCustomerForm(object zg, EventArgs e)  //apre maschera clienti
        {
            FormCliente fmcliente = new FormCliente();
            fmcliente.Show();
        }
        private void RefreshReport(object zg, EventArgs e)  //aggiorna report
        {
            // RefreshReport reprocesses and re-renders the report in the viewer; Refresh then
            // invalidates and repaints the control itself.
            reportViewer1.RefreshReport();
            reportViewer1.Refresh();
        }
        private void ClearReport(object zg, EventArgs e)  //resetta report
        {
            // Clear empties the report view, and Refresh repaints the control in its cleared
            // state.
            reportViewer1.Clear();
            reportViewer1.Refresh();
        }
        private void ToggleTimerAcceleration(object zg, EventArgs e)
        {
            // Has effect only in simulator mode. Each call flips the shared accelera_timer flag,
            // so two calls restore the previous state.
            if (Form1.SIMULATORE)
            {
                Form1.accelera_timer = !Form1.accelera_timer;
            }
        }

        /// <summary>
        /// Code entry for position 1, injector index 1. Ignored while no injector is installed
        /// there.
        /// </summary>
        private void EnterCode1(object zg, EventArgs e)  //tendina codice iniettore 1
        {
            if (INIETTORE_INSTALLATO[1])
            {
                // InputCodeForm is one shared dialog instance, so the target index must be set
                // before ShowDialog. Its valido flag and textBox1 are read only after the modal
                // dialog closes.
                InputCodeForm.iniettore = 1;
                InputCodeForm.ShowDialog();
                // A IXDALIN injector without opening-time display is rejected even when the dialog
                // accepted the code.
                if (!MOSTRA_TEMPO_DI_APERTURA[1] &&
                    Form1.datiiniettore[1].Manufacturer.ToUpper() == "IXDALIN" && !MOSTRA_TEMPO_DI_APERTURA[1])
                {
                    InputCodeForm.valido = false;
                }
                // Acceptance also needs the extended licence to be unexpired, so a code the dialog
                // marked valid is still rejected while LICENZAEXT_SCADUTA is true.
                if (InputCodeForm.valido && Form1.LICENZAEXT_SCADUTA==false)
                {
                    // The dialog text goes into the form's box, then into both CODICE and
                    // OLD_CODICE, so the two fields hold the same value right after entry.
                    textBox1.Text = InputCodeForm.textBox1.Text;
                    Form1.datiiniettore[1].CODICE = textBox1.Text;
                    Form1.datiiniettore[1].OLD_CODICE = textBox1.Text;
                    button_codifica1.Enabled = true;
                    button_codifica1.BackgroundImage = null;
                }
                else
                {
                    // On rejection, both stored codes are set to an empty string and the coding
                    // button is disabled, so no earlier code for this injector survives a failed
                    // entry.
                    MessageBox.Show("Code not acceptable!!");
                    textBox1.Text = "";
                    Form1.datiiniettore[1].CODICE = textBox1.Text;
                    Form1.datiiniettore[1].OLD_CODICE = textBox1.Text;
                    button_codifica1.Enabled = false;
                }
                
                // Runs on both paths, so the coding button image is cleared whatever the outcome.
                button_codifica1.BackgroundImage = null;
            }
        }

        /// <summary>
        /// Same as EnterCode1 for position 2, with index 2, textBox2 and button_codifica2.
        /// </summary>
        private void EnterCode2(object zg, EventArgs e)  //tendina codice iniettore 2
        {
            if (INIETTORE_INSTALLATO[2])
            {
                InputCodeForm.iniettore = 2;
                InputCodeForm.ShowDialog();
                if (!MOSTRA_TEMPO_DI_APERTURA[2] &&
                    Form1.datiiniettore[2].Manufacturer.ToUpper() == "IXDALIN" && !MOSTRA_TEMPO_DI_APERTURA[2])
                {
                    InputCodeForm.valido = false;
                }
                // Same licence check as in EnterCode1; the order matters, because valido may
                // already have been forced to false by the IXDALIN test above.
                if (InputCodeForm.valido && Form1.LICENZAEXT_SCADUTA==false)
                {
                    textBox2.Text = InputCodeForm.textBox1.Text;
                    Form1.datiiniettore[2].CODICE = textBox2.Text;
                    Form1.datiiniettore[2].OLD_CODICE = textBox2.Text;
                    button_codifica2.Enabled = true;
                    button_codifica2.BackgroundImage = null;
                }
                else
                {
                    MessageBox.Show("Code not acceptable!!");
                    textBox2.Text = "";
                    Form1.datiiniettore[2].CODICE = textBox2.Text;
                    Form1.datiiniettore[2].OLD_CODICE = textBox2.Text;
                    button_codifica2.Enabled = false;
                }
                
                button_codifica2.BackgroundImage = null;
            }
        }

        /// <summary>
        /// Same as EnterCode1 for position 3, with index 3, textBox3 and button_codifica3.
        /// </summary>
        private void EnterCode3(object zg, EventArgs e)  //tendina codice iniettore 3
        {
            if (INIETTORE_INSTALLATO[3])
            {
                InputCodeForm.iniettore = 3;
                InputCodeForm.ShowDialog();
                if (!MOSTRA_TEMPO_DI_APERTURA[3] &&
                    Form1.datiiniettore[3].Manufacturer.ToUpper() == "IXDALIN" && !MOSTRA_TEMPO_DI_APERTURA[3])
                {
                    InputCodeForm.valido = false;
                }
                if (InputCodeForm.valido && Form1.LICENZAEXT_SCADUTA==false)
                {
                    textBox3.Text = InputCodeForm.textBox1.Text;
                    Form1.datiiniettore[3].CODICE = textBox3.Text;
                    Form1.datiiniettore[3].OLD_CODICE = textBox3.Text;
                    button_codifica3.Enabled = true;
                    button_codifica3.BackgroundImage = null;
                }
                else
                {
                    MessageBox.Show("Code not acceptable!!");
                    textBox3.Text = "";
                    Form1.datiiniettore[3].CODICE = textBox3.Text;
                    Form1.datiiniettore[3].OLD_CODICE = textBox3.Text;
                    button_codifica3.Enabled = false;
                }
                
                button_codifica3.BackgroundImage = null;
            }
        }

        /// <summary>
        /// Same as EnterCode1 for position 4, with index 4, textBox4 and button_codifica4.
        /// </summary>
        private void EnterCode4(object zg, EventArgs e)  //tendina codice iniettore4
        {
            if (INIETTORE_INSTALLATO[4])
            {
                InputCodeForm.iniettore = 4;
                InputCodeForm.ShowDialog();
                if (!MOSTRA_TEMPO_DI_APERTURA[4] &&
                    Form1.datiiniettore[4].Manufacturer.ToUpper() == "IXDALIN" && !MOSTRA_TEMPO_DI_APERTURA[4])
                {
                    InputCodeForm.valido = false;
                }
                if (InputCodeForm.valido && Form1.LICENZAEXT_SCADUTA == false)
                {
                    textBox4.Text = InputCodeForm.textBox1.Text;
                    Form1.datiiniettore[4].CODICE = textBox4.Text;
                    Form1.datiiniettore[4].OLD_CODICE = textBox4.Text;
                    button_codifica4.Enabled = true;
                    button_codifica4.BackgroundImage = null;
                }
                else
                {
                    MessageBox.Show("Code not acceptable!!");
                    textBox4.Text = "";
                    Form1.datiiniettore[4].CODICE = textBox4.Text;
                    Form1.datiiniettore[4].OLD_CODICE = textBox4.Text;
                    button_codifica4.Enabled = false;
                }
                
                button_codifica4.BackgroundImage = null;
            }
        }

        /// <summary>
        /// Same as EnterCode1 for position 5, with index 5, textBox5 and button_codifica5.
        /// </summary>
        private void EnterCode5(object zg, EventArgs e)  //tendina codice iniettore5
        {
            if (INIETTORE_INSTALLATO[5])
            {
                InputCodeForm.iniettore = 5;
                InputCodeForm.ShowDialog();
                if (!MOSTRA_TEMPO_DI_APERTURA[5] &&
                    Form1.datiiniettore[5].Manufacturer.ToUpper() == "IXDALIN" && !MOSTRA_TEMPO_DI_APERTURA[5])
                {
                    InputCodeForm.valido = false;
                }
                if (InputCodeForm.valido && Form1.LICENZAEXT_SCADUTA == false)
                {
                    textBox5.Text = InputCodeForm.textBox1.Text;
                    Form1.datiiniettore[5].CODICE = textBox5.Text;
                    Form1.datiiniettore[5].OLD_CODICE = textBox5.Text;
                    button_codifica5.Enabled = true;
                    button_codifica5.BackgroundImage = null;
                }
                else
                {
                    MessageBox.Show("Code not acceptable!!");
                    textBox5.Text = "";
                    Form1.datiiniettore[5].CODICE = textBox5.Text;
                    Form1.datiiniettore[5].OLD_CODICE = textBox5.Text;
                    button_codifica5.Enabled = false;
                }
                
                button_codifica5.BackgroundImage = null;
            }
        }

        /// <summary>
        /// Clears the coding flag and button image for index 1. SetCoding2 to SetCoding5 do the
        /// same for 2, 3, 4 and 5.
        /// </summary>
        private void SetCoding1(object zg, EventArgs e)
        {
            // Only the flag and the image change. The stored code and the button's Enabled state
            // are left as they are.
            CODIFICA_INJ[1] = false;
            button_codifica1.BackgroundImage = null;
        }
        private void SetCoding2(object zg, EventArgs e)
        {
            CODIFICA_INJ[2] = false;
            button_codifica2.BackgroundImage = null;
        }
        private void SetCoding3(object zg, EventArgs e)
        {
            CODIFICA_INJ[3] = false;
            button_codifica3.BackgroundImage = null;
        }
        private void SetCoding4(object zg, EventArgs e)
        {
            CODIFICA_INJ[4] = false;
            button_codifica4.BackgroundImage = null;
        }
        private void SetCoding5(object zg, EventArgs e)
        {
            CODIFICA_INJ[5] = false;
            button_codifica5.BackgroundImage = null;
        }

        /// <summary>
        /// Serial entry for index 1. Each call opens a new modal dialog, with the index set before
        /// ShowDialog. OpenSerial2 to OpenSerial5 cover 2, 3, 4 and 5.
        /// </summary>
        private void OpenSerial1(object zg, EventArgs e)
        {
            FormInputSerial fss = new FormInputSerial();
            // The index is set before ShowDialog, which blocks until the dialog closes. Nothing is
            // read back from the dialog afterwards, so this handler uses no result of it.
            fss.iniettore = 1;
            fss.ShowDialog();
        }

        private void OpenSerial2(object zg, EventArgs e)
        {
            FormInputSerial fss = new FormInputSerial();
            fss.iniettore = 2;
            fss.ShowDialog();
        }

        private void OpenSerial3(object zg, EventArgs e)
        {
            FormInputSerial fss = new FormInputSerial();
            fss.iniettore = 3;
            fss.ShowDialog();
        }

        private void OpenSerial4(object zg, EventArgs e)
        {
            FormInputSerial fss = new FormInputSerial();
            fss.iniettore = 4;
            fss.ShowDialog();
        }

        private void OpenSerial5(object zg, EventArgs e)
        {
            FormInputSerial fss = new FormInputSerial();
            fss.iniettore = 5;
            fss.ShowDialog();
        }

        /// <summary>
        /// Builds a symmetric window around the nominal flow of the datitest entry chosen by
        /// INIETTORE_DA_TESTARE and TEST_DA_ESEGUIRE. FlowRange divided by 10 is the fraction: for
        /// NominalFlow 50 and FlowRange 2 the fraction is 0.2, so ottimalemin is 50 - 10 = 40 and
        /// ottimalemax is 10 + 50 = 60. Both indices must be set before the call.
        /// </summary>
        private void ComputeOptimalFlowRange()
        {
            // The 10f divisor keeps the division in floating point, so a FlowRange of 1 gives 0.1
            // rather than 0 even if FlowRange is an integer. With FlowRange 0, min and max both
            // equal NominalFlow.
            ottimalemin = Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].NominalFlow - (Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].FlowRange / 10f) * Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].NominalFlow;
            ottimalemax = (Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].FlowRange / 10f) * Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].NominalFlow + Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].NominalFlow;
        }

        private void HandleClosing(object zg, CancelEventArgs e)
        {
        }

        /// <summary>
        /// Standard Form disposal. The components container is disposed only on an explicit Dispose
        /// (disposing true) and only when it exists, while base.Dispose runs in every case to
        /// release the form's own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
