/*
 * Runs two injector tests, a coding pass and a backflow measurement, as step-by-step state
 * machines. Each call runs only the branch picked by FASE_TEST, so the caller must call these
 * methods again and again to move a test forward. Phase 0 sets up the screen and, on some
 * machines, waits for the operator to confirm engine speed. Phase 1 waits for rail pressure, phase
 * 2 fills the shared Form1.ASKINJ request bytes and raises Form1.PCINFO1.bit0, and phase 3 closes
 * the test once Form1.QUANTOMANCA drops below 1. Both methods share the target pressure and the
 * time counters held in Form1.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
namespace RENNOZA
{
    public partial class InjectorTestForm2 : Form
    {
        #region sequenza di test inezione
        /// <summary>
        /// Each call runs one branch chosen by FASE_TEST; any value outside 0 to 3 returns at once
        /// and changes nothing.
        /// </summary>
        private void RunCodingPhase()
        {
            // The coding flag for the current injector is copied to Form1.codifica_in_corso on
            // every call, before the switch, so the copy is refreshed even when FASE_TEST is out
            // of range.
            bool w = this.CODIFICA_INJ[this.INIETTORE_DA_TESTARE];
            Form1.codifica_in_corso = w;
            switch (this.FASE_TEST)
            {
                default:
                    return;
                case 0:
                    {
                        // Phase 0 fills the labels with placeholders, because this test has no
                        // nominal flow or tolerance to show.
                        this.STEP_ATTUALE = 1;
                        this.label_step.Text = "INIT.";
                        this.ConfigureInjectorTest();
                        Form1.DRV_OUT1.bit1 = false;
                        Form1.DRV_OUT1.bit2 = false;
                        this.label_nominal.Text = "INIT.";
                        this.label_range.Text = "INIT.";
                        this.label_nominal_coding.Text = "INIT.";
                        this.label_range_coding.Text = "INIT.";
                        // LightGreen marks the row as running; phase 3 turns it LightSkyBlue if
                        // the test times out.
                        this.resultsView.Items[this.INDICE_TEST].BackColor = Color.LightGreen;
                        // The old code label is filled only when coding is requested for this
                        // injector. Only indexes 0 to 4 map to a textbox, so any other index
                        // leaves the label as it was.
                        if (this.CODIFICA_INJ[this.INIETTORE_DA_TESTARE])
                        {
                            this.label_newcode.Text = "";
                            switch (this.INIETTORE_DA_TESTARE)
                            {
                                case 0:
                                    this.label_oldcode.Text = this.textBox1.Text;
                                    break;
                                case 1:
                                    this.label_oldcode.Text = this.textBox2.Text;
                                    break;
                                case 2:
                                    this.label_oldcode.Text = this.textBox3.Text;
                                    break;
                                case 3:
                                    this.label_oldcode.Text = this.textBox4.Text;
                                    break;
                                case 4:
                                    this.label_oldcode.Text = this.textBox5.Text;
                                    break;
                            }
                        }
                        this.progressBar1.Value = 1;
                        // The Substring test runs only when ParseFlagOn is false, and it needs
                        // MACHINE to hold at least six characters.
                        if ((PairCodec.ParseFlagOn(Form1.MACHINE)) || (Form1.MACHINE.ToUpper().Substring(1, 5) == "PROT2"))
                        {
                            this.chart1.Visible = true;
                            string meggage = "Please, run the vehicle engine up to " + Form1.VELOCITA + " rpm. Please check the rpm on monitor.";
                            Form1.fm.SetMeggage(meggage);
                            // Once the engine speed has been confirmed in an earlier test, the
                            // dialog is skipped and responso is forced true, so the block below
                            // moves on in this same call.
                            if (this.VELOCITA1000RPM)
                            {
                                this.dialogbox = true;
                                Form1.fm.responso = true;
                            }
                            // dialogbox makes sure the shared panel of Form1.fm is moved into this
                            // form only once, not on every repeated call while phase 0 waits.
                            if (!this.dialogbox)
                            {
                                this.dialogbox = true;
                                Form1.fm.panel1.Parent = this.panel1;
                                Form1.fm.panel1.Location = new Point(531, 44);
                                Form1.fm.panel1.Size = new Size(545, 355);
                                Form1.fm.panel1.BringToFront();
                            }
                            // Until the operator answers, FASE_TEST stays at 0 and this block runs
                            // again on the next call. After the answer, the panel goes back to
                            // Form1.fm and the target pressure is loaded.
                            if (Form1.fm.responso)
                            {
                                Form1.fm.responso = false;
                                Form1.fm.panel1.Parent = Form1.fm;
                                Form1.fm.SetMeggage("");
                                this.VELOCITA1000RPM = true;
                                this.StatusLabel.Text = "STEP - ";
                                this.StatusLabel.Visible = true;
                                // The target is stored before ConfigurePumpRegulator runs, and
                                // phase 1 reads it to judge the rail pressure.
                                Form1.PRESSIONEDAOTTENERE = Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].SettedPressure;
                                this.ConfigurePumpRegulator();
                                Form1.TimeCounters.numero_tests += 1;
                                Form1.TimeCounters.test_iniettori++;
                                this.FASE_TEST++;
                            }
                        }
                        // When ParseFlagOff holds, the same setup runs at once with no dialog. In
                        // every other case phase 0 moves on only through the dialog path above.
                        if (!PairCodec.ParseFlagOff(Form1.MACHINE)) break;
                        Form1.PRESSIONEDAOTTENERE = Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].SettedPressure;
                        this.VELOCITA1000RPM = true;
                        this.StatusLabel.Text = "STEP - ";
                        this.StatusLabel.Visible = true;
                        this.ConfigurePumpRegulator();
                        Form1.TimeCounters.numero_tests += 1;
                        Form1.TimeCounters.test_iniettori++;
                        this.FASE_TEST++;
                        break;
                    }
                case 1:
                    // Phase 1 moves on as soon as presrail lies strictly inside target ±10; with a
                    // target of 1000, any reading above 990 and below 1010 passes.
                    if ((Form1.storagedata.presrail > (Form1.PRESSIONEDAOTTENERE - 10)) && (Form1.storagedata.presrail < (Form1.PRESSIONEDAOTTENERE + 10)))
                    {
                        this.FASE_TEST++;
                    }
                    else
                    {
                        // Outside that window, nothing happens until QUANTOMANCA drops below
                        // progressBar1.Maximum minus AdjustingTime; with a Maximum of 100 and an
                        // AdjustingTime of 20, the check starts once QUANTOMANCA is below 80.
                        if (Form1.QUANTOMANCA < this.progressBar1.Maximum - Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].AdjustingTime)
                        {
                            // The check here is strict, so a reading of exactly target-10 or
                            // target+10 skips the error and moves to phase 2.
                            if ((Form1.storagedata.presrail < (Form1.PRESSIONEDAOTTENERE - 10)) || (Form1.storagedata.presrail > (Form1.PRESSIONEDAOTTENERE + 10)))
                            {
                                // The error text is the same whether the pressure is low or high.
                                // DISATTIVAZIONE_TEST is called, then the early return skips the
                                // break.
                                this.stato_test[this.INDICE_TEST] = "PRESSURE ERROR (too high)";
                                this.DISATTIVAZIONE_TEST();
                                MessageBox.Show("ERRORE --> pressione fuori specifica");
                                return;
                            }
                            this.StatusLabel.Visible = true;
                            this.FASE_TEST++;
                        }
                    }
                    break;
                case 2:
                    // bit0 stays set while phase 2 refills the request, and phase 3 clears it on
                    // timeout.
                    Form1.PCINFO1.bit0 = true;
                    // InjectorType "0" picks one byte layout for ASKINJ; every other type uses the
                    // layout in the else branch.
                    if (Form1.datiiniettore[this.INIETTORE_DA_TESTARE].InjectorType == "0")
                    {
                        Form1.ASKINJ[6] = 15;
                        // Byte 7 is 1 only for manufacturer code "00000001" and 0 for all others.
                        if (Form1.datiiniettore[this.INIETTORE_DA_TESTARE].Manufacturer == "00000001")
                        {
                            Form1.ASKINJ[7] = 1;
                        }
                        else
                        {
                            Form1.ASKINJ[7] = 0;
                        }
                        Form1.ASKINJ[8] = 1;
                        // HighVoltage is stored in tenths, so 4.8 becomes 48; it must stay at or
                        // below 25.5 to fit in one byte.
                        Form1.ASKINJ[9] = (byte)(Form1.datiiniettore[this.INIETTORE_DA_TESTARE].HighVoltage * 10F);
                        // InjectionRate*83 is split in base 256, so the value is high*256 + low.
                        // For example, rate 10 gives 830, which becomes byte 10 = 3 and byte 5 =
                        // 62.
                        Form1.ASKINJ[10] = (byte)((Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].InjectionRate * 83) / 256);
                        Form1.ASKINJ[5] = (byte)((Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].InjectionRate * 83) % 256);
                        // The time is first converted to BASETEMPI steps and then split in base
                        // 256. For example, 600 / 2 = 300 steps, which gives byte 0 = 1 and byte
                        // 11 = 44.
                        Form1.ASKINJ[0] = (byte)(Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].InRushTime / Form1.BASETEMPI / 256F);
                        Form1.ASKINJ[11] = (byte)(Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].InRushTime / Form1.BASETEMPI % 256F);
                        // HoldTime is split into bytes 12 and 13 the same way as InRushTime, as a
                        // high and a low byte of BASETEMPI steps.
                        Form1.ASKINJ[12] = (byte)(Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].HoldTime / Form1.BASETEMPI / 256F);
                        Form1.ASKINJ[13] = (byte)(Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].HoldTime / Form1.BASETEMPI % 256F);
                        // CORREGGI_CICLIMACCHINA runs after bytes 0 and 11 to 13 are written and
                        // before bytes 14 to 17, so those later bytes are always set by the lines
                        // below.
                        if (this.MOSTRA_TEMPO_DI_APERTURA[this.INIETTORE_DA_TESTARE])
                        {
                            Form1.common.CORREGGI_CICLIMACCHINA(this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE);
                        }
                        // The slopes are divided by BASETENSIONI and cut down to whole bytes; for
                        // example, a SlopeUp of 30 with BASETENSIONI 2 gives 15.
                        Form1.ASKINJ[14] = (byte)(Form1.datiiniettore[this.INIETTORE_DA_TESTARE].SlopeUp / Form1.BASETENSIONI);
                        Form1.ASKINJ[15] = (byte)(Form1.datiiniettore[this.INIETTORE_DA_TESTARE].SlopeDown / Form1.BASETENSIONI);
                        // The current levels are cast straight to bytes with no scaling.
                        Form1.ASKINJ[0x10] = (byte)Form1.datiiniettore[this.INIETTORE_DA_TESTARE].InRushLevel;
                        Form1.ASKINJ[0x11] = (byte)Form1.datiiniettore[this.INIETTORE_DA_TESTARE].HoldLevel;
                    }
                    else
                    {
                        // This layout fixes bytes 6 to 8, takes the timing from HoldTime alone in
                        // bytes 0 and 11, and leaves bytes 12 and 13 as they were.
                        Form1.ASKINJ[6] = 0x13;
                        Form1.ASKINJ[7] = 6;
                        Form1.ASKINJ[8] = 1;
                        Form1.ASKINJ[9] = (byte)(Form1.datiiniettore[this.INIETTORE_DA_TESTARE].HighVoltage * 10F);
                        Form1.ASKINJ[10] = (byte)((Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].InjectionRate * 83) / 256);
                        Form1.ASKINJ[5] = (byte)((Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].InjectionRate * 83) % 256);
                        Form1.ASKINJ[0] = (byte)(Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].HoldTime / Form1.BASETEMPI / 256F);
                        Form1.ASKINJ[11] = (byte)(Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].HoldTime / Form1.BASETEMPI % 256F);
                        if (this.MOSTRA_TEMPO_DI_APERTURA[this.INIETTORE_DA_TESTARE])
                        {
                            // SplitPair works on bytes 0 and 11 in place, and only when the
                            // opening time is to be shown for this injector.
                            PairCodec.SplitPair(ref Form1.ASKINJ[0], ref Form1.ASKINJ[11]);
                        }
                        // Sent as the complement to 256. For example, OnTime 100 with BASETEMPI 1
                        // gives 156.
                        Form1.ASKINJ[0x0C] = (byte)(256F - (float)(Form1.datiiniettore[this.INIETTORE_DA_TESTARE].OnTime / Form1.BASETEMPI));
                        // OffTime is scaled by BASETENSIONI, not BASETEMPI, and taken from 10; an
                        // OffTime of 4 with BASETENSIONI 1 gives 6.
                        Form1.ASKINJ[0x0D] = (byte)(10F - (float)(Form1.datiiniettore[this.INIETTORE_DA_TESTARE].OffTime / Form1.BASETENSIONI));
                    }
                    // Phase 2 rewrites every request byte on each call, until QUANTOMANCA reaches
                    // 15 or less.
                    if (Form1.QUANTOMANCA <= 15)
                    {
                        this.FASE_TEST++;
                    }
                    break;
                case 3:
                    // Phase 3 acts only when QUANTOMANCA drops below 1. It then marks the test as
                    // failed with no ECU response and sets FASE_TEST back to 0; this method never
                    // marks a test as passed.
                    if (Form1.QUANTOMANCA < 1)
                    {
                        this.stato_test[this.INDICE_TEST] = "FAILED - no response from ECU";
                        this.resultsView.Items[this.INDICE_TEST].BackColor = Color.LightSkyBlue;
                        this.StatusLabel.Visible = false;
                        this.FASE_TEST = 0;
                        Form1.PCINFO1.bit0 = false;
                        this.label_newcode.Text = "";
                    }
                    break;
            }
        }

        /// <summary>
        /// Uses the same four phases as RunCodingPhase, but phase 0 also works out a flow tolerance
        /// and sets the timer, and phase 3 records fluxinj, judges it against that tolerance and
        /// adds a report row.
        /// </summary>
        public void TEST_BACKFLOW()
        {
            switch (this.FASE_TEST)
            {
                default:
                    return;
                case 0:
                    {
                        this.ConfigureInjectorTest();
                        this.label_step.Text = "INIT.";
                        Form1.DRV_OUT1.bit1 = false;
                        Form1.DRV_OUT1.bit2 = false;
                        // The range is FlowRange percent of NominalFlow; a nominal flow of 20 with
                        // a FlowRange of 10 gives a range of 2, so the window is 18 to 22.
                        this.range = (Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].FlowRange / 100F) * Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].NominalFlow;
                        this.sogliamin = Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].NominalFlow - this.range;
                        this.sogliamax = Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].NominalFlow + this.range;
                        this.label_nominal.Text = Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].NominalFlow.ToString("0.0") + " mm3";
                        this.label_range.Text = "+/- " + this.range.ToString("0.0") + " mm3";
                        this.label_nominal_coding.Text = "INIT.";
                        this.label_range_coding.Text = "INIT.";
                        this.resultsView.Items[this.INDICE_TEST].BackColor = Color.LightGreen;
                        // QUANTOMANCA starts at MeasurementTime plus AdjustingTime; for example,
                        // 30 + 20 gives 50, which phases 1 and 2 then compare against.
                        Form1.QUANTOMANCA = Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].MeasurementTime + Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].AdjustingTime;
                        // The Substring test needs MACHINE to hold at least six characters, and it
                        // runs only when ParseFlagOn is false.
                        if ((PairCodec.ParseFlagOn(Form1.MACHINE)) || (Form1.MACHINE.ToUpper().Substring(1, 5) == "PROT2"))
                        {
                            this.chart1.Visible = true;
                            string meggage = "Please, run the vehicle engine up to " + Form1.VELOCITA + " rpm. Please check the rpm on monitor.";
                            Form1.fm.SetMeggage(meggage);
                            if (this.VELOCITA1000RPM)
                            {
                                this.dialogbox = true;
                                Form1.fm.responso = true;
                            }
                            // The shared panel is moved into this form only on the first waiting
                            // call; dialogbox stops the later calls from moving it again.
                            if (!this.dialogbox)
                            {
                                this.dialogbox = true;
                                Form1.fm.panel1.Parent = this.panel1;
                                Form1.fm.panel1.Location = new Point(531, 44);
                                Form1.fm.panel1.Size = new Size(545, 355);
                                Form1.fm.panel1.BringToFront();
                            }
                            if (Form1.fm.responso)
                            {
                                Form1.fm.responso = false;
                                Form1.fm.panel1.Parent = Form1.fm;
                                Form1.fm.SetMeggage("");
                                this.VELOCITA1000RPM = true;
                                this.StatusLabel.Text = "STEP - ";
                                this.StatusLabel.Visible = true;
                                Form1.PRESSIONEDAOTTENERE = Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].SettedPressure;
                                this.ConfigurePumpRegulator();
                                Form1.TimeCounters.numero_tests += 1;
                                Form1.TimeCounters.test_iniettori++;
                                this.FASE_TEST++;
                            }
                        }
                        // When ParseFlagOff holds, the pressure and the regulator are set up and
                        // the phase moves on without asking the operator.
                        if (!PairCodec.ParseFlagOff(Form1.MACHINE)) break;
                        Form1.PRESSIONEDAOTTENERE = Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].SettedPressure;
                        this.VELOCITA1000RPM = true;
                        this.StatusLabel.Text = "STEP - ";
                        this.StatusLabel.Visible = true;
                        this.ConfigurePumpRegulator();
                        Form1.TimeCounters.numero_tests += 1;
                        Form1.TimeCounters.test_iniettori++;
                        this.FASE_TEST++;
                        break;
                    }
                case 1:
                    // The pressure must lie strictly inside target ±10 to move on at once.
                    if ((Form1.storagedata.presrail > (Form1.PRESSIONEDAOTTENERE - 10)) && (Form1.storagedata.presrail < (Form1.PRESSIONEDAOTTENERE + 10)))
                    {
                        this.FASE_TEST++;
                    }
                    else
                    {
                        // As in the coding pass, the deadline is progressBar1.Maximum minus
                        // AdjustingTime; a reading of exactly target±10 goes past the strict inner
                        // check and moves the phase on.
                        if (Form1.QUANTOMANCA < this.progressBar1.Maximum - Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].AdjustingTime)
                        {
                            if ((Form1.storagedata.presrail < (Form1.PRESSIONEDAOTTENERE - 10)) || (Form1.storagedata.presrail > (Form1.PRESSIONEDAOTTENERE + 10)))
                            {
                                this.stato_test[this.INDICE_TEST] = "PRESSURE ERROR (too high)";
                                // Unlike the coding pass, the status label is hidden here before
                                // the test is stopped.
                                this.StatusLabel.Visible = false;
                                this.DISATTIVAZIONE_TEST();
                                MessageBox.Show("ERROR --> out of range pressure");
                                return;
                            }
                            this.StatusLabel.Visible = true;
                            this.FASE_TEST++;
                        }
                    }
                    break;
                case 2:
                    // bit0 is raised for as long as the request bytes are being filled, and phase
                    // 3 clears it.
                    Form1.PCINFO1.bit0 = true;
                    if (Form1.datiiniettore[this.INIETTORE_DA_TESTARE].InjectorType == "0")
                    {
                        Form1.ASKINJ[6] = 15;
                        // Here byte 7 is 1 only for manufacturer code "00000002".
                        if (Form1.datiiniettore[this.INIETTORE_DA_TESTARE].Manufacturer == "00000002")
                        {
                            Form1.ASKINJ[7] = 1;
                        }
                        else
                        {
                            Form1.ASKINJ[7] = 0;
                        }
                        Form1.ASKINJ[8] = 1;
                        Form1.ASKINJ[9] = (byte)(Form1.datiiniettore[this.INIETTORE_DA_TESTARE].HighVoltage * 10F);
                        Form1.ASKINJ[10] = (byte)((Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].InjectionRate * 83) / 256);
                        Form1.ASKINJ[5] = (byte)((Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].InjectionRate * 83) % 256);
                        Form1.ASKINJ[0] = (byte)(Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].InRushTime / Form1.BASETEMPI / 256F);
                        Form1.ASKINJ[11] = (byte)(Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].InRushTime / Form1.BASETEMPI % 256F);
                        Form1.ASKINJ[12] = (byte)(Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].HoldTime / Form1.BASETEMPI / 256F);
                        Form1.ASKINJ[13] = (byte)(Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].HoldTime / Form1.BASETEMPI % 256F);
                        // The correction runs between the timing bytes and bytes 14 to 17, as in
                        // the coding pass.
                        if (this.MOSTRA_TEMPO_DI_APERTURA[this.INIETTORE_DA_TESTARE])
                        {
                            Form1.common.CORREGGI_CICLIMACCHINA(this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE);
                        }
                        Form1.ASKINJ[14] = (byte)(Form1.datiiniettore[this.INIETTORE_DA_TESTARE].SlopeUp / Form1.BASETENSIONI);
                        Form1.ASKINJ[15] = (byte)(Form1.datiiniettore[this.INIETTORE_DA_TESTARE].SlopeDown / Form1.BASETENSIONI);
                        Form1.ASKINJ[0x10] = (byte)Form1.datiiniettore[this.INIETTORE_DA_TESTARE].InRushLevel;
                        Form1.ASKINJ[0x11] = (byte)Form1.datiiniettore[this.INIETTORE_DA_TESTARE].HoldLevel;
                    }
                    else
                    {
                        // Non-zero injector types use the same short layout as in the coding pass,
                        // with the timing taken only from HoldTime.
                        Form1.ASKINJ[6] = 0x13;
                        Form1.ASKINJ[7] = 6;
                        Form1.ASKINJ[8] = 1;
                        Form1.ASKINJ[9] = (byte)(Form1.datiiniettore[this.INIETTORE_DA_TESTARE].HighVoltage * 10F);
                        Form1.ASKINJ[10] = (byte)((Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].InjectionRate * 83) / 256);
                        Form1.ASKINJ[5] = (byte)((Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].InjectionRate * 83) % 256);
                        Form1.ASKINJ[0] = (byte)(Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].HoldTime / Form1.BASETEMPI / 256F);
                        Form1.ASKINJ[11] = (byte)(Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].HoldTime / Form1.BASETEMPI % 256F);
                        if (this.MOSTRA_TEMPO_DI_APERTURA[this.INIETTORE_DA_TESTARE])
                        {
                            PairCodec.SplitPair(ref Form1.ASKINJ[0], ref Form1.ASKINJ[11]);
                        }
                        // OnTime is sent as 256 minus its count of BASETEMPI steps.
                        Form1.ASKINJ[0x0C] = (byte)(256F - (float)(Form1.datiiniettore[this.INIETTORE_DA_TESTARE].OnTime / Form1.BASETEMPI));
                        Form1.ASKINJ[0x0D] = (byte)(10F - (float)(Form1.datiiniettore[this.INIETTORE_DA_TESTARE].OffTime / Form1.BASETENSIONI));
                    }
                    // With the example start of 50 and a MeasurementTime of 30, phase 2 ends once
                    // QUANTOMANCA reaches 30 or less; the tolerance chart is set up just before
                    // the measuring phase begins.
                    if (Form1.QUANTOMANCA <= Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].MeasurementTime)
                    {
                        this.SetupToleranceChart();
                        this.FASE_TEST++;
                    }
                    break;
                case 3:
                    // When QUANTOMANCA drops below 1, the status is set to the no-response text
                    // and the row turns LightSkyBlue, and then the measured flow is still stored
                    // and judged.
                    if (Form1.QUANTOMANCA < 1)
                    {
                        Form1.PCINFO1.bit0 = false;
                        this.StatusLabel.Visible = false;
                        this.stato_test[this.INDICE_TEST] = "FAILED - no response from ECU";
                        this.resultsView.Items[this.INDICE_TEST].BackColor = Color.LightSkyBlue;
                        // The flow is read once from storagedata.fluxinj, stored as a float, and
                        // shown in column 10 with one decimal.
                        this.RISULTATO_TEST[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE] = (float)Form1.storagedata.fluxinj;
                        this.resultsView.Items[this.INDICE_TEST].SubItems[10].Text = ((float)Form1.storagedata.fluxinj).ToString("0.0");
                        // The row index is raised before any writes, so each finished backflow
                        // test fills a fresh report row one past the last one used.
                        Form1.riga_report[this.INIETTORE_DA_TESTARE]++;
                        Form1.datatest[this.INIETTORE_DA_TESTARE, Form1.riga_report[this.INIETTORE_DA_TESTARE]].nometest = "Backflow";
                        // With the example window this gives "18.0 ~  22.0 mm3"; the two spaces
                        // after the tilde are part of the text.
                        Form1.datatest[this.INIETTORE_DA_TESTARE, Form1.riga_report[this.INIETTORE_DA_TESTARE]].valori_nominali = this.sogliamin.ToString("0.0") + " ~  " + this.sogliamax.ToString("0.0") + " mm3";
                        Form1.datatest[this.INIETTORE_DA_TESTARE, Form1.riga_report[this.INIETTORE_DA_TESTARE]].valori_test = RISULTATO_TEST[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].ToString("0.0") + " mm3";
                        // Both limits count as passing, so 22.0 passes and 22.1 fails; the verdict
                        // goes to column 15 and to the report row.
                        if ((this.RISULTATO_TEST[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE] >= this.sogliamin) && (this.RISULTATO_TEST[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE] <= this.sogliamax))
                        {
                            this.resultsView.Items[this.INDICE_TEST].SubItems[0x0F].Text = "PASSED";
                            Form1.datatest[this.INIETTORE_DA_TESTARE, Form1.riga_report[this.INIETTORE_DA_TESTARE]].esito = "PASSED";
                        }
                        else
                        {
                            this.resultsView.Items[this.INDICE_TEST].SubItems[0x0F].Text = "FAILED - Out of range";
                            Form1.datatest[this.INIETTORE_DA_TESTARE, Form1.riga_report[this.INIETTORE_DA_TESTARE]].esito = "FAILED";
                            // The manufacturer name is compared in upper case, so any spelling of
                            // Denso matches. Only then, and only when coding was requested, is
                            // coding marked impossible for this injector.
                            if (Form1.datiiniettore[this.INIETTORE_DA_TESTARE].Manufacturer.ToUpper() == "DENSO")
                            {
                                if (this.CODIFICA_INJ[this.INIETTORE_DA_TESTARE])
                                {
                                    this.CODING_IMPOSSIBLE[this.INIETTORE_DA_TESTARE] = true;
                                }
                            }
                        }
                        // FASE_TEST goes back to 0 once the result is recorded, so the next call
                        // would start the sequence again from setup.
                        this.FASE_TEST = 0;
                    }
                    break;
            }
        }
        #endregion
    }
}
