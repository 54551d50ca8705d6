/*
 * Handles the per-injector controls of the test form. Six confirm handlers look up an injector
 * record in Form1.datiiniettore by slot number and, depending on its code type or parameter
 * extension, pass the current bar value to ComputeC3iCode or EncodeC2i, or show a localized
 * message. The Min, Mid and Max preset handlers write a fixed value into a bar and then call the
 * matching confirm handler directly. The serial dialogs and code toggles use the same slot numbers
 * as the confirm handlers, so each on-screen injector stays tied to one record. Other helpers fill
 * the file list from a brand folder, select a list item by prefix, and derive the acceptable flow
 * band.
 */
using System;
using System.Windows.Forms;
using RENNOZA;

namespace RENNOZA
{
    public partial class InjectorTestForm : Form
    {
        /// <summary>
        /// Writes into CODIFICA_INJ at the slot that ConfirmInjector5Click also uses, storing
        /// whether NumericConstants.GetInt(1) is non-zero, and then removes the button's background
        /// image.
        /// </summary>
        private void ToggleCode5(object sender, EventArgs e)
        {
            CODIFICA_INJ[NumericConstants.GetInt(9)] = NumericConstants.GetInt(1) != 0;
            this.button_codifica5.BackgroundImage = null;
        }

        /// <summary>
        /// Same as ToggleCode5, but for the slot and button that belong to injector 6.
        /// </summary>
        private void ToggleCode6(object sender, EventArgs e)
        {
            CODIFICA_INJ[NumericConstants.GetInt(10)] = NumericConstants.GetInt(1) != 0;

            this.button_codifica6.BackgroundImage = null;

        }

        /// <summary>
        /// Opens the serial-input dialog for the slot used by ConfirmInjector1Click. ShowDialog is
        /// modal, so this handler does not return until the dialog closes. iniettore must be set
        /// before ShowDialog so the dialog knows which slot it is editing.
        /// </summary>
        private void ShowSerialForSlot2(object sender, EventArgs e)
        {
            FormInputSerial formInputSerial_code = new FormInputSerial();
            formInputSerial_code.iniettore = NumericConstants.GetInt(2);
            formInputSerial_code.ShowDialog();
        }

        /// <summary>
        /// Serial dialog for the slot used by ConfirmInjector2Click. It works the same way as
        /// ShowSerialForSlot2.
        /// </summary>
        private void ShowSerialForSlot6(object sender, EventArgs e)
        {
            FormInputSerial formInputSerial_code = new FormInputSerial();
            formInputSerial_code.iniettore = NumericConstants.GetInt(6);
            formInputSerial_code.ShowDialog();
        }

        /// <summary>
        /// Serial dialog for the slot used by ConfirmInjector3Click.
        /// </summary>
        private void ShowSerialForSlot7(object sender, EventArgs e)
        {
            FormInputSerial formInputSerial_code = new FormInputSerial();
            formInputSerial_code.iniettore = NumericConstants.GetInt(7);
            formInputSerial_code.ShowDialog();
        }

        /// <summary>
        /// Serial dialog for the slot used by ConfirmInjector4Click.
        /// </summary>
        private void ShowSerialForSlot8(object sender, EventArgs e)
        {
            FormInputSerial formInputSerial_code = new FormInputSerial();
            formInputSerial_code.iniettore = NumericConstants.GetInt(8);
            formInputSerial_code.ShowDialog();
        }

        /// <summary>
        /// Serial dialog for the slot used by ConfirmInjector5Click.
        /// </summary>
        private void ShowSerialForSlot9(object sender, EventArgs e)
        {
            FormInputSerial formInputSerial_code = new FormInputSerial();
            formInputSerial_code.iniettore = NumericConstants.GetInt(9);
            formInputSerial_code.ShowDialog();
        }

        /// <summary>
        /// Serial dialog for the slot used by ConfirmInjector6Click.
        /// </summary>
        private void ShowSerialForSlot10(object sender, EventArgs e)
        {
            FormInputSerial formInputSerial_code = new FormInputSerial();
            formInputSerial_code.iniettore = NumericConstants.GetInt(10);
            formInputSerial_code.ShowDialog();
        }

        /// <summary>
        /// Sets ottimalemin and ottimalemax as a band around NominalFlow for the current injector
        /// and test. The half-width is FlowRange divided by NumericConstants.GetFloat(10), then
        /// multiplied by NominalFlow. INIETTORE_DA_TESTARE and TEST_DA_ESEGUIRE must already select
        /// a filled entry of Form1.datitest.
        /// </summary>
        private void ComputeOptimalFlow()
        {
            // Example: with NominalFlow 20 and the scaled range working out to 0.05, u is 1.
            float u = (Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].FlowRange / NumericConstants.GetFloat(10)) * Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].NominalFlow;

            // Continuing the example: 20 - 1 gives a lower bound of 19.
            ottimalemin = Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].NominalFlow - u;
            // Recomputes the same product as u rather than reusing it, so the band stays symmetric
            // only while both expressions match.
            ottimalemax = (Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].FlowRange / NumericConstants.GetFloat(10)) * Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].NominalFlow;
            // Continuing the example: 20 + 1 gives an upper bound of 21.
            ottimalemax = Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].NominalFlow + ottimalemax;

        }


        /// <summary>
        /// The body is empty, so e.Cancel is left unchanged and the close goes ahead.
        /// </summary>
        private void HandleFormClosing(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        /// <summary>
        /// Rebuilds InjectorList from the "*.prp1" files in a subfolder named after the selected
        /// brand, under the application's startup folder. Directory.GetFiles throws if that folder
        /// does not exist, for example when BrandCombo is blank or holds a name with no folder.
        /// </summary>
        private void LoadInjectorFiles(object sender, EventArgs e)
        {
            string pattern = this.BrandCombo.Text;
            string path = Application.StartupPath + "\\init_params_rennoza_cod\\" + pattern;
            // The list is cleared first so that switching brand replaces the entries instead of
            // adding to them.
            this.InjectorList.Items.Clear();
            // Stored in a field, so the extension stays visible to the rest of the form after this
            // call.
            this.estensione = "*.prp1";
            int num = 0;
            string[] files = System.IO.Directory.GetFiles(path, this.estensione);
            // The start index and the step both come from NumericConstants, so which files get
            // listed depends on those values.
            for (int i = NumericConstants.GetInt(1); i < files.Length; i += NumericConstants.GetInt(2))
            {
                string str = files[i];
                // Cuts off the folder prefix plus a fixed offset. num is the length of everything
                // that remains.
                num = str.Substring(path.Length + NumericConstants.GetInt(2)).Length;
                // Because num is exactly the length of the remainder, this Substring returns the
                // whole tail after the cut, which is what gets shown in the list.
                this.InjectorList.Items.Add(str.Substring(path.Length + NumericConstants.GetInt(2), num));
            }
            // Setting Sorted re-orders the items already added, so display order is independent of
            // the order GetFiles returned.
            this.InjectorList.Sorted = NumericConstants.GetInt(2) != 0;
        }

        /// <summary>
        /// Selects the first InjectorList item that starts with the search text. FindString with -1
        /// searches from the top and ignores case.
        /// </summary>
        private void SelectMatchingFile(object sender, EventArgs e)
        {
            string s = this.searchTextBox.Text;
            int index = this.InjectorList.FindString(s, -1);
            // No matching item: the current selection is left as it is.
            if (index == -1)
                return;
            this.InjectorList.SetSelected(index, NumericConstants.GetInt(2) != 0);
        }

        /// <summary>
        /// Acts only when label_c1 holds more text than the GetInt(1) threshold. It then checks the
        /// manufacturer of slot GetInt(2) against a fixed upper-case name. ToUpper makes the match
        /// case-insensitive on the record's side. Records with any other manufacturer are ignored
        /// silently.
        /// </summary>
        private void ConfirmInjector1Click(object sender, MouseEventArgs e)
        {
            if (this.label_c1.Text.Length > NumericConstants.GetInt(1))
            {
                if (Form1.datiiniettore[NumericConstants.GetInt(2)].Manufacturer.ToUpper() == "HEWLETT-PACKARD")
                {
                    // For this code type, the shared correggi_tempo_risposta flag in Form1.common
                    // is set before ComputeC3iCode runs, so that routine sees the flag. Otherwise
                    // a "PRP1" extension sends the raw Injector1Bar value to EncodeC2i, and
                    // anything else shows message 1000.
                    if (Form1.datiiniettore[NumericConstants.GetInt(2)].CodeType == "SPPQ_CODE_CODE")
                    {
                        Form1.common.correggi_tempo_risposta = NumericConstants.GetInt(2) != 0;
                        this.ComputeC3iCode(NumericConstants.GetInt(2));
                    }
                    else if (Form1.datiiniettore[NumericConstants.GetInt(2)].estensione_parametro == "PRP1")
                        this.EncodeC2i(NumericConstants.GetInt(2), this.Injector1Bar.Value);
                    else
                        MessageBox.Show(Form1.loadlangmsg(1000));
                }
            }
        }

        /// <summary>
        /// Same flow as ConfirmInjector1Click, for label_c2, slot GetInt(6) and Injector2Bar. Its
        /// fallback message id is 992.
        /// </summary>
        private void ConfirmInjector2Click(object sender, MouseEventArgs e)
        {
            if (this.label_c2.Text.Length > NumericConstants.GetInt(1))
            {
                if (Form1.datiiniettore[NumericConstants.GetInt(6)].Manufacturer.ToUpper() == "HEWLETT-PACKARD")
                {
                    if (Form1.datiiniettore[NumericConstants.GetInt(6)].CodeType == "SPPQ_CODE_CODE")
                    {
                        Form1.common.correggi_tempo_risposta = NumericConstants.GetInt(2) != 0;
                        this.ComputeC3iCode(NumericConstants.GetInt(6));
                    }
                    else if (Form1.datiiniettore[NumericConstants.GetInt(6)].estensione_parametro == "PRP1")
                        this.EncodeC2i(NumericConstants.GetInt(6), this.Injector2Bar.Value);
                    else
                        MessageBox.Show(Form1.loadlangmsg(992));
                }
            }
        }

        /// <summary>
        /// Same flow for label_c3, slot GetInt(7) and Injector3Bar, with message 990.
        /// </summary>
        private void ConfirmInjector3Click(object sender, MouseEventArgs e)
        {
            if (this.label_c3.Text.Length > NumericConstants.GetInt(1))
            {
                if (Form1.datiiniettore[NumericConstants.GetInt(7)].Manufacturer.ToUpper() == "HEWLETT-PACKARD")
                {
                    if (Form1.datiiniettore[NumericConstants.GetInt(7)].CodeType == "SPPQ_CODE_CODE")
                    {
                        Form1.common.correggi_tempo_risposta = NumericConstants.GetInt(2) != 0;
                        this.ComputeC3iCode(NumericConstants.GetInt(7));
                    }
                    else if (Form1.datiiniettore[NumericConstants.GetInt(7)].estensione_parametro == "PRP1")
                        this.EncodeC2i(NumericConstants.GetInt(7), this.Injector3Bar.Value);
                    else
                        MessageBox.Show(Form1.loadlangmsg(990));
                }
            }
        }
        /// <summary>
        /// Same flow for label_c4, slot GetInt(8) and Injector4Bar, with message 997.
        /// </summary>
        private void ConfirmInjector4Click(object sender, MouseEventArgs e)
        {
            if (this.label_c4.Text.Length > NumericConstants.GetInt(1))
            {
                if (Form1.datiiniettore[NumericConstants.GetInt(8)].Manufacturer.ToUpper() == "HEWLETT-PACKARD")
                {
                    if (Form1.datiiniettore[NumericConstants.GetInt(8)].CodeType == "SPPQ_CODE_CODE")
                    {
                        Form1.common.correggi_tempo_risposta = NumericConstants.GetInt(2) != 0;
                        this.ComputeC3iCode(NumericConstants.GetInt(8));
                    }
                    else if (Form1.datiiniettore[NumericConstants.GetInt(8)].estensione_parametro == "PRP1")
                        this.EncodeC2i(NumericConstants.GetInt(8), this.Injector4Bar.Value);
                    else
                        MessageBox.Show(Form1.loadlangmsg(997));
                }
            }
        }

        /// <summary>
        /// Same flow for label_c5, slot GetInt(9) and Injector5Bar, with message 998.
        /// </summary>
        private void ConfirmInjector5Click(object sender, MouseEventArgs e)
        {
            if (this.label_c5.Text.Length > NumericConstants.GetInt(1))
            {
                if (Form1.datiiniettore[NumericConstants.GetInt(9)].Manufacturer.ToUpper() == "HEWLETT-PACKARD")
                {
                    if (Form1.datiiniettore[NumericConstants.GetInt(9)].CodeType == "SPPQ_CODE_CODE")
                    {
                        Form1.common.correggi_tempo_risposta = NumericConstants.GetInt(2) != 0;
                        this.ComputeC3iCode(NumericConstants.GetInt(9));
                    }
                    else if (Form1.datiiniettore[NumericConstants.GetInt(9)].estensione_parametro == "PRP1")
                        this.EncodeC2i(NumericConstants.GetInt(9), this.Injector5Bar.Value);
                    else
                        MessageBox.Show(Form1.loadlangmsg(998));
                }
            }
        }

        /// <summary>
        /// Same flow for label_c6, slot GetInt(10) and Injector6Bar, with message 1004.
        /// </summary>
        private void ConfirmInjector6Click(object sender, MouseEventArgs e)
        {
            if (this.label_c6.Text.Length > NumericConstants.GetInt(1))
            {
                if (Form1.datiiniettore[NumericConstants.GetInt(10)].Manufacturer.ToUpper() == "HEWLETT-PACKARD")
                {
                    if (Form1.datiiniettore[NumericConstants.GetInt(10)].CodeType == "SPPQ_CODE_CODE")
                    {
                        Form1.common.correggi_tempo_risposta = NumericConstants.GetInt(2) != 0;
                        this.ComputeC3iCode(NumericConstants.GetInt(10));
                    }
                    else if (Form1.datiiniettore[NumericConstants.GetInt(10)].estensione_parametro == "PRP1")
                        this.EncodeC2i(NumericConstants.GetInt(10), this.Injector6Bar.Value);
                    else
                        MessageBox.Show(Form1.loadlangmsg(1004));
                }
            }
        }

        /// <summary>
        /// Minimum preset. The bar value is written first, because the confirm handler reads it.
        /// Passing null for sender and e works only because the confirm handlers never read those
        /// arguments.
        /// </summary>
        private void SetBar1Minimum(object sender, EventArgs e)
        {
            this.Injector1Bar.Value = NumericConstants.GetInt(1);
            this.ConfirmInjector1Click(null, null);
        }
        /// <summary>
        /// Minimum preset for injector 2, ordered the same way as SetBar1Minimum.
        /// </summary>
        private void SetBar2Minimum(object sender, EventArgs e)
        {
            this.Injector2Bar.Value = NumericConstants.GetInt(1);
            this.ConfirmInjector2Click(null, null);
        }

        /// <summary>
        /// Minimum preset for injector 3.
        /// </summary>
        private void SetBar3Minimum(object sender, EventArgs e)
        {
            this.Injector3Bar.Value = NumericConstants.GetInt(1);
            this.ConfirmInjector3Click(null, null);
        }

        /// <summary>
        /// Minimum preset for injector 4.
        /// </summary>
        private void SetBar4Minimum(object sender, EventArgs e)
        {
            this.Injector4Bar.Value = NumericConstants.GetInt(1);
            this.ConfirmInjector4Click(null, null);
        }

        /// <summary>
        /// Minimum preset for injector 5.
        /// </summary>
        private void SetBar5Minimum(object sender, EventArgs e)
        {
            this.Injector5Bar.Value = NumericConstants.GetInt(1);
            this.ConfirmInjector5Click(null, null);
        }

        /// <summary>
        /// Minimum preset for injector 6.
        /// </summary>
        private void SetBar6Minimum(object sender, EventArgs e)
        {
            this.Injector6Bar.Value = NumericConstants.GetInt(1);
            this.ConfirmInjector6Click(null, null);
        }

        /// <summary>
        /// Maximum preset. It writes the GetInt(333) value and re-runs the confirm handler, so the
        /// code is sent again right away.
        /// </summary>
        private void SetBar1Maximum(object sender, EventArgs e)
        {
            this.Injector1Bar.Value = NumericConstants.GetInt(333);
            this.ConfirmInjector1Click(null, null);
        }

        /// <summary>
        /// Maximum preset for injector 2.
        /// </summary>
        private void SetBar2Maximum(object sender, EventArgs e)
        {
            this.Injector2Bar.Value = NumericConstants.GetInt(333);
            this.ConfirmInjector2Click(null, null);
        }

        /// <summary>
        /// Maximum preset for injector 3.
        /// </summary>
        private void SetBar3Maximum(object sender, EventArgs e)
        {
            this.Injector3Bar.Value = NumericConstants.GetInt(333);
            this.ConfirmInjector3Click(null, null);
        }

        /// <summary>
        /// Maximum preset for injector 4.
        /// </summary>
        private void SetBar4Maximum(object sender, EventArgs e)
        {
            this.Injector4Bar.Value = NumericConstants.GetInt(333);
            this.ConfirmInjector4Click(null, null);
        }

        /// <summary>
        /// Maximum preset for injector 5.
        /// </summary>
        private void SetBar5Maximum(object sender, EventArgs e)
        {
            this.Injector5Bar.Value = NumericConstants.GetInt(333);
            this.ConfirmInjector5Click(null, null);
        }

        /// <summary>
        /// Maximum preset for injector 6.
        /// </summary>
        private void SetBar6Maximum(object sender, EventArgs e)
        {
            this.Injector6Bar.Value = NumericConstants.GetInt(333);
            this.ConfirmInjector6Click(null, null);
        }

        /// <summary>
        /// Middle preset. It writes the GetInt(109) value and then confirms, like the other
        /// presets.
        /// </summary>
        private void SetBar1Mid(object sender, EventArgs e)
        {
            this.Injector1Bar.Value = NumericConstants.GetInt(109);
            this.ConfirmInjector1Click(null, null);
        }

        /// <summary>
        /// Middle preset for injector 2.
        /// </summary>
        private void SetBar2Mid(object sender, EventArgs e)
        {
            this.Injector2Bar.Value = NumericConstants.GetInt(109);
            this.ConfirmInjector2Click(null, null);
        }

        /// <summary>
        /// Middle preset for injector 3.
        /// </summary>
        private void SetBar3Mid(object sender, EventArgs e)
        {
            this.Injector3Bar.Value = NumericConstants.GetInt(109);
            this.ConfirmInjector3Click(null, null);
        }

        /// <summary>
        /// Middle preset for injector 4.
        /// </summary>
        private void SetBar4Mid(object sender, EventArgs e)
        {
            this.Injector4Bar.Value = NumericConstants.GetInt(109);
            this.ConfirmInjector4Click(null, null);
        }

        /// <summary>
        /// Middle preset for injector 5.
        /// </summary>
        private void SetBar5Mid(object sender, EventArgs e)
        {
            this.Injector5Bar.Value = NumericConstants.GetInt(109);
            this.ConfirmInjector5Click(null, null);
        }

        /// <summary>
        /// Middle preset for injector 6.
        /// </summary>
        private void SetBar6Mid(object sender, EventArgs e)
        {
            this.Injector6Bar.Value = NumericConstants.GetInt(109);
            this.ConfirmInjector6Click(null, null);
        }

        /// <summary>
        /// Pulire tutte le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose call, not from a finalizer, and
            // only if it was ever created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call must still run in both cases, so the Form releases its own window
            // handle and controls.
            base.Dispose(disposing);
        }

    }
}
