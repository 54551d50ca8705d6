/*
 * Runs one injector flow test as a state machine on FASE_TEST, and each call does the work of the
 * current phase. Phase 1 loads the timing, tolerance windows and pump settings. Phase 2 waits for
 * rail pressure to settle in its band. Phase 3 keeps rewriting the ASKINJ drive bytes until the
 * remaining time QUANTOMANCA falls to the measurement time. Phase 4 records the measured flow in
 * the list and report, then either grades it or hands it to a manufacturer-specific coding
 * correction. AdjustHoldTimeCorrection moves CORREZIONE_ATTUALE toward the tolerance window,
 * shrinking the step each time the direction reverses, and gives a final verdict once the step
 * budget is used up.
 */
namespace RENNOZA
{
    using System;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class InjectorTestForm : Form
    {
        /// <summary>
        /// The argument a is the test name. It is matched against TestForResponseTime and the
        /// literal "step 3", and it is written as the first field of the report row.
        /// </summary>
        private void ProcessTestStep(string a)
        {
            // Cleared on every call, so no earlier request to correct the response time carries
            // into this step.
            Form1.common.correggi_tempo_risposta = false;
            // Only the admin user sees the opening time, which is TotalPulseTime plus the current
            // correction, followed by the correction itself. For example, 1200 with a correction
            // of 30 shows "1230.0 + 30".
            if (Form1.USER == "admin")
            {
                label_tempoapertura.Text = (Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].TotalPulseTime + this.CORREZIONE_ATTUALE).ToString("0.0");
                label_tempoapertura.Text = label_tempoapertura.Text + " + " + this.CORREZIONE_ATTUALE.ToString();
            }

            // The first pass (step 0) and the later coding steps use different adjusting times.
            if (this.STEP_ATTUALE == 0)
                Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].AdjustingTime = NumericConstants.GetInt(24);
            else
                Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].AdjustingTime = NumericConstants.GetInt(56);

            // num4 is the full run length taken before the switch. In phase 2, num4 minus
            // AdjustingTime equals MeasurementTime, so that comparison asks whether the adjusting
            // window has already elapsed.
            int num4 = Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].AdjustingTime + Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].MeasurementTime;
            // Denso EC5 coding cannot go on without the coder. This check runs on every call, so a
            // coder lost in the middle of a test stops it at the next step.
            if (Form1.datiiniettore[this.INIETTORE_DA_TESTARE].Manufacturer.ToUpper() == "DENSO" && (this.CODIFICA_INJ[this.INIETTORE_DA_TESTARE] && (Form1.datiiniettore[this.INIETTORE_DA_TESTARE].CodeType == "EC5")))
            {
                if (!Form1.Conn_C3I.coder_inizializzato)
                {
                    // STEP_ATTUALE of -1 marks the run as aborted, and each row's status is
                    // cleared. The return skips the switch, so FASE_TEST keeps its value.
                    this.STEP_ATTUALE = -1;
                    for (int i = 0; i < this.ResultsList.Items.Count; ++i)
                        this.stato_test[i] = "";
                    this.DISATTIVAZIONE_TEST();
                    MessageBox.Show("CODER NON INIZIALIZZATO CORRETTAMENTE\r\nFare un nuovo avvio per inizializzarlo.");
                    return;
                }
                // Same abort path as above, taken when the coder was initialised but is no longer
                // connected.
                if (!Form1.Conn_C3I.coder_connesso)
                {
                    this.STEP_ATTUALE = -1;
                    for (int index = 0; index < this.ResultsList.Items.Count; ++index)
                        this.stato_test[index] = "";
                    this.DISATTIVAZIONE_TEST();
                    MessageBox.Show("CODER SCOLLEGATO");
                    return;
                }
            }
            // Any FASE_TEST value other than 1 to 4 falls through the switch and changes nothing.
            switch (this.FASE_TEST)
            {
                case 1:
                    // Repeats the adjusting-time choice so that phase 1 has it even if
                    // STEP_ATTUALE changed since the earlier assignment.
                    if (STEP_ATTUALE == 0)
                        Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].AdjustingTime = NumericConstants.GetInt(24);
                    else
                        Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].AdjustingTime = NumericConstants.GetInt(56);
                    // QUANTOMANCA is loaded with the total run time. Phases 2, 3 and 4 read it as
                    // the time still remaining.
                    Form1.QUANTOMANCA = Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].AdjustingTime + Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].MeasurementTime;
                    this.ApplyInjectorSettings();
                    // Sets the drive output bits for the start of the run before the list row
                    // turns green.
                    Form1.DRV_OUT1.bit1 = true;
                    Form1.DRV_OUT1.bit2 = false;
                    this.ResultsList.Items[this.INDICE_TEST].BackColor = Color.LightGreen;
                    this.label_nominal.Text = Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].NominalFlow.ToString("0.0") + "g/min.";
                    // The tolerance half-width is the nominal flow scaled by FlowRange over a
                    // constant divisor. sogliamin and sogliamax are nominal minus and plus this
                    // value.
                    this.range = Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].NominalFlow * Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].FlowRange / NumericConstants.GetFloat(10);
                    this.label_range.Text = "Tolerance ± " + this.range.ToString("0.0") + "g/min.";
                    this.sogliamin = Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].NominalFlow - this.range;
                    this.sogliamax = Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].NominalFlow + this.range;
                    // The coding window is nominal plus or minus CodingFlowRange. For example,
                    // nominal 50.0 with CodingFlowRange 1.5 gives 48.5 to 51.5. Phase 4 uses this
                    // window to decide whether an injector counts as coded.
                    this.ottimalemin = Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].NominalFlow - Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].CodingFlowRange;
                    this.ottimalemax = Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].NominalFlow + Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].CodingFlowRange;
                    // Spreads MaxCorrection evenly over the allowed Denso steps. For example, 60
                    // over 4 steps gives a correction of 15 per step.
                    this.denso_STEP_CORRECTION = Convert.ToInt32(Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].MaxCorrection / this.MAX_STEPS_CORREZIONE_DENSO);
                    Form1.PRESSIONEDAOTTENERE = Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].SettedPressure;
                    // Requests the low-speed setting, which the status label reports as the
                    // minimum RPM.
                    this.VELOCITA1000RPM = true;
                    this.statusLabel.Text = "MIN RPM 900+-150 ";
                    this.statusLabel.Visible = true;
                    this.ApplyPumpCurrent();
                    // Outside coding mode every run starts from step 0, so no correction left over
                    // from an earlier test is applied.
                    if (!CODIFICA_INJ[INIETTORE_DA_TESTARE])
                        this.STEP_ATTUALE = 0;
                    // A new step 0 resets all correction state. Later coding steps keep the
                    // accumulated CORREZIONE_ATTUALE so each retry builds on the last one.
                    if (this.STEP_ATTUALE == 0)
                    {
                        this.CORREZIONE_ATTUALE = 0;
                        Form1.common.CORREZIONE_OFFSET = 0;
                        this.CORREZIONE_PRECEDENTE = "";
                        InjectorTestForm.NUOVA_CORREZIONE = 0;
                        this.statusLabel.Text = "MIN RPM 900+-150 ";
                        this.statusLabel.Visible = true;
                    }
                    else
                    {
                        this.statusLabel.Text = "MAX RPM False ";
                        this.statusLabel.Visible = true;
                    }
                    // For the response-time test, the PWM values are sent to whichever coder
                    // device reports as connected.
                    if (a.ToUpper() == Form1.datiiniettore[this.INIETTORE_DA_TESTARE].TestForResponseTime)
                    {
                        if (Form1.Conn_C3I.coder_connesso || Form1.ANSWER_CONNESSO || Form1.QRCODER_CONNESSO)
                            Form1.common.INVIA_VALORI_PWM(this.INIETTORE_DA_TESTARE, Form1.datiiniettore[this.INIETTORE_DA_TESTARE].Manufacturer.ToUpper(), Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].SettedPressure);
                    }
                    // Usage counters go up once per run, here in phase 1, and not on every call.
                    ++Form1.TimeCounters.numero_tests;
                    ++Form1.TimeCounters.test_iniettori;
                    ++this.FASE_TEST;
                    break;
                case 2:
                    this.label_step.Text = this.STEP_ATTUALE.ToString();
                    // Pressure inside the band of PRESSIONEDAOTTENERE plus or minus a constant
                    // moves the run on to phase 3.
                    if (Form1.storagedata.presrail > (Form1.PRESSIONEDAOTTENERE - NumericConstants.GetDouble(16)) && Form1.storagedata.presrail < (Form1.PRESSIONEDAOTTENERE + NumericConstants.GetDouble(16)))
                    {
                        ++this.FASE_TEST;
                    }
                    else
                    {
                        // Pressure outside the band only counts as an error once the remaining
                        // time is below MeasurementTime. Until then the code waits in phase 2 for
                        // the pressure to settle.
                        if (Form1.QUANTOMANCA < num4 - Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].AdjustingTime && (Form1.storagedata.presrail < (Form1.PRESSIONEDAOTTENERE - NumericConstants.GetDouble(16)) || Form1.storagedata.presrail > (Form1.PRESSIONEDAOTTENERE + NumericConstants.GetDouble(16))))
                        {
                            // FASE_TEST is set back to 1 before deactivation, so the next start
                            // begins at setup.
                            this.stato_test[this.INDICE_TEST] = "Tolerance pressure error buy.";
                            this.FASE_TEST = 1;
                            this.DISATTIVAZIONE_TEST();
                            MessageBox.Show("constant pressure error");
                            break;
                        }
                    }
                    break;

                case 3:
                    // Sets the PC status bit before the drive bytes are assembled. This phase
                    // repeats, rewriting ASKINJ on every call until the exit test below passes.
                    Form1.PCINFO1.bit0 = true;
                    // The two injector types fill ASKINJ slots in different ways. Both write the
                    // same mode, voltage and injection-rate slots first.
                    if (Form1.datiiniettore[this.INIETTORE_DA_TESTARE].InjectorType == "PIEZO")
                    {
                        Form1.ASKINJ[NumericConstants.GetInt(6)] = (byte)NumericConstants.GetInt(19);
                        if (Form1.datiiniettore[this.INIETTORE_DA_TESTARE].Manufacturer == EmbeddedStringTable.LookupString(43155))
                            Form1.ASKINJ[NumericConstants.GetInt(7)] = (byte)NumericConstants.GetInt(8);
                        else
                            Form1.ASKINJ[NumericConstants.GetInt(7)] = (byte)NumericConstants.GetInt(0);
                        Form1.ASKINJ[NumericConstants.GetInt(8)] = (byte)NumericConstants.GetInt(2);
                        Form1.ASKINJ[NumericConstants.GetInt(9)] = (byte)(Form1.datiiniettore[this.INIETTORE_DA_TESTARE].HighVoltage * NumericConstants.GetFloat(60));
                        // The scaled injection rate is carried in two bytes as the quotient and
                        // the remainder of a constant divisor. A value v is stored as v / d and v
                        // % d.
                        Form1.ASKINJ[NumericConstants.GetInt(10)] = (byte)(Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].InjectionRate * NumericConstants.GetInt(9) / NumericConstants.GetInt(4));
                        Form1.ASKINJ[NumericConstants.GetInt(5)] = (byte)(Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].InjectionRate * NumericConstants.GetInt(9) % NumericConstants.GetInt(4));
                        // The corrected hold time, in BASETEMPI units, is compared with a
                        // threshold. At or above it, hold and in-rush are each sent as a quotient
                        // and remainder pair. For example, hold 800 plus correction 20 with
                        // BASETEMPI 2 gives 410 units, split into 410 / b and 410 % b.
                        if ((Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].HoldTime + this.CORREZIONE_ATTUALE) / Form1.BASETEMPI >= NumericConstants.GetFloat(8))
                        {
                            Form1.ASKINJ[NumericConstants.GetInt(12)] = (byte)((Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].HoldTime + this.CORREZIONE_ATTUALE) / Form1.BASETEMPI / NumericConstants.GetFloat(61));
                            Form1.ASKINJ[NumericConstants.GetInt(13)] = (byte)((Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].HoldTime + this.CORREZIONE_ATTUALE) / Form1.BASETEMPI % NumericConstants.GetFloat(61));
                            Form1.ASKINJ[NumericConstants.GetInt(0)] = (byte)(Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].InRushTime / Form1.BASETEMPI / NumericConstants.GetFloat(61));
                            Form1.ASKINJ[NumericConstants.GetInt(11)] = (byte)(Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].InRushTime / Form1.BASETEMPI % NumericConstants.GetFloat(61));
                        }
                        else
                        {
                            // Below the threshold the hold pair is fixed at 1 and 1, and the
                            // correction is moved onto the in-rush time instead.
                            Form1.ASKINJ[NumericConstants.GetInt(12)] = (byte)NumericConstants.GetInt(1);
                            Form1.ASKINJ[NumericConstants.GetInt(13)] = (byte)NumericConstants.GetInt(1);
                            if ((Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].InRushTime + this.CORREZIONE_ATTUALE) / Form1.BASETEMPI >= NumericConstants.GetFloat(8))
                            {
                                Form1.ASKINJ[NumericConstants.GetInt(0)] = (byte)((Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].InRushTime + this.CORREZIONE_ATTUALE) / Form1.BASETEMPI / NumericConstants.GetFloat(61));
                                Form1.ASKINJ[NumericConstants.GetInt(11)] = (byte)((Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].InRushTime + this.CORREZIONE_ATTUALE) / Form1.BASETEMPI % NumericConstants.GetFloat(61));
                            }
                            else
                            {
                                // If the corrected in-rush time is also below the threshold, both
                                // in-rush bytes fall back to 1.
                                Form1.ASKINJ[NumericConstants.GetInt(0)] = (byte)NumericConstants.GetInt(1);
                                Form1.ASKINJ[NumericConstants.GetInt(11)] = (byte)NumericConstants.GetInt(1);
                            }
                        }
                        // Runs after all the timing bytes are written, and only for injectors
                        // whose opening time is shown.
                        if (this.MOSTRA_TEMPO_DI_APERTURA[this.INIETTORE_DA_TESTARE])
                            Form1.common.CORREGGI_CICLIMACCHINA(this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE);
                        // The slopes are scaled down by a constant before the byte cast. The
                        // current levels are cast directly, so they must already fit in a byte.
                        Form1.ASKINJ[NumericConstants.GetInt(14)] = (byte)(Form1.datiiniettore[this.INIETTORE_DA_TESTARE].SlopeUp / NumericConstants.GetDouble(25));
                        Form1.ASKINJ[NumericConstants.GetInt(15)] = (byte)(Form1.datiiniettore[this.INIETTORE_DA_TESTARE].SlopeDown / NumericConstants.GetDouble(25));
                        Form1.ASKINJ[NumericConstants.GetInt(16)] = (byte)Form1.datiiniettore[this.INIETTORE_DA_TESTARE].InRushLevel;
                        Form1.ASKINJ[NumericConstants.GetInt(17)] = (byte)Form1.datiiniettore[this.INIETTORE_DA_TESTARE].HoldLevel;
                    }
                    else
                    {
                        Form1.ASKINJ[NumericConstants.GetInt(6)] = (byte)NumericConstants.GetInt(15);
                        Form1.ASKINJ[NumericConstants.GetInt(7)] = (byte)NumericConstants.GetInt(6);
                        Form1.ASKINJ[NumericConstants.GetInt(8)] = (byte)NumericConstants.GetInt(2);
                        Form1.ASKINJ[NumericConstants.GetInt(9)] = (byte)(Form1.datiiniettore[this.INIETTORE_DA_TESTARE].HighVoltage * NumericConstants.GetFloat(60));
                        Form1.ASKINJ[NumericConstants.GetInt(10)] = (byte)(Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].InjectionRate * NumericConstants.GetInt(9) / NumericConstants.GetInt(4));
                        Form1.ASKINJ[NumericConstants.GetInt(5)] = (byte)(Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].InjectionRate * NumericConstants.GetInt(9) % NumericConstants.GetInt(4));
                        // num1 is the smallest hold time allowed: the minimum total pulse minus
                        // the injector's on-time, with the on-time cut to an int.
                        int num1 = Form1.PIEZO_TOTALPULSETIME_MINIMO - (int)Form1.datiiniettore[this.INIETTORE_DA_TESTARE].OnTime;
                        // A corrected hold below num1 is clamped to num1, and the limit flag
                        // records that coding has hit the bottom. For example, minimum 300 and
                        // on-time 120 give 180. Hold 150 plus correction 10 gives 160, so 180 is
                        // sent instead.
                        if (Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].HoldTime + this.CORREZIONE_ATTUALE < num1)
                        {
                            Form1.ASKINJ[NumericConstants.GetInt(0)] = (byte)(num1 / Form1.BASETEMPI / NumericConstants.GetFloat(61));
                            Form1.ASKINJ[NumericConstants.GetInt(11)] = (byte)(num1 / Form1.BASETEMPI % NumericConstants.GetFloat(61));
                            Form1.RAGGIUNTO_LIMITE_CODIFICA_PIEZO = true;
                        }
                        else
                        {
                            Form1.ASKINJ[NumericConstants.GetInt(0)] = (byte)((Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].HoldTime + this.CORREZIONE_ATTUALE) / Form1.BASETEMPI / NumericConstants.GetFloat(61));
                            Form1.ASKINJ[NumericConstants.GetInt(11)] = (byte)((Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].HoldTime + this.CORREZIONE_ATTUALE) / Form1.BASETEMPI % NumericConstants.GetFloat(61));
                        }
                        // Applied to the hold pair in place, only after the clamp decision above.
                        if (this.MOSTRA_TEMPO_DI_APERTURA[this.INIETTORE_DA_TESTARE])
                            PairCodec.SplitPair(ref Form1.ASKINJ[NumericConstants.GetInt(0)], ref Form1.ASKINJ[NumericConstants.GetInt(11)]);
                        // These two slots are derived from the injector's on-time and off-time,
                        // not from the test's timing.
                        Form1.ASKINJ[NumericConstants.GetInt(12)] = (byte)(NumericConstants.GetFloat(61) - Form1.datiiniettore[this.INIETTORE_DA_TESTARE].OnTime / Form1.BASETEMPI);
                        Form1.ASKINJ[NumericConstants.GetInt(13)] = (byte)(NumericConstants.GetDouble(12) - Form1.datiiniettore[this.INIETTORE_DA_TESTARE].OffTime / NumericConstants.GetDouble(25));
                    }
                    // Once the remaining time is no more than MeasurementTime, the chart strips
                    // are built and the run moves to the measurement phase.
                    if (Form1.QUANTOMANCA <= Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].MeasurementTime)
                    {
                        this.BuildChartStrips();
                        ++this.FASE_TEST;
                        break;
                    }
                    break;
                case 4:
                    // For the response-time test, the response display is switched on. The coder
                    // phase is set only when no other coder phase is pending, so one already
                    // running is not overwritten.
                    if (a.ToUpper() == Form1.datiiniettore[this.INIETTORE_DA_TESTARE].TestForResponseTime)
                    {
                        if (Form1.Conn_C3I.coder_connesso || Form1.ANSWER_CONNESSO)
                        {
                            Form1.visualizza_tempo_risposta = true;
                            if (Form1.fase_coder == "")
                                Form1.fase_coder = "fase_response_time";
                        }
                        if (Form1.QRCODER_CONNESSO)
                            Form1.visualizza_tempo_risposta = true;
                    }
                    // A remaining time under 1 marks the end of measurement. Until then phase 4
                    // only refreshes the response-time flags.
                    if (Form1.QUANTOMANCA < 1)
                    {
                        this.RISULTATO_TEST[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE] = Form1.storagedata.fluxinj;
                        this.ResultsList.Items[this.INDICE_TEST].SubItems[NumericConstants.GetInt(6)].Text = Form1.storagedata.fluxinj.ToString("0.0");
                        // Step 0 stores the first flow both as the initial flow and as step entry
                        // 0. Later steps fill only their own entry.
                        if (this.STEP_ATTUALE == 0)
                        {
                            Form1.common.portata_iniziale = Form1.storagedata.fluxinj.ToString("0.0");
                            Form1.common.portata_step[this.STEP_ATTUALE] = Form1.storagedata.fluxinj.ToString("0.0");
                        }
                        else
                            Form1.common.portata_step[this.STEP_ATTUALE] = Form1.storagedata.fluxinj.ToString("0.0");
                        // The report row moves forward only at step 0, so all coding retries of
                        // one test write to the same row. AdjustHoldTimeCorrection steps it back
                        // between Delphi retries.
                        if (this.STEP_ATTUALE == 0)
                            Form1.riga_report[this.INIETTORE_DA_TESTARE] += 1;
                        // The report test name is "name<TAB>pressureBar", with an INFO field
                        // inserted when the test has info text.
                        if (Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].info == "")
                            Form1.datatest[this.INIETTORE_DA_TESTARE, Form1.riga_report[this.INIETTORE_DA_TESTARE]].nometest = a + "\t" + Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].SettedPressure.ToString() + "Bar";
                        else
                            Form1.datatest[this.INIETTORE_DA_TESTARE, Form1.riga_report[this.INIETTORE_DA_TESTARE]].nometest = a + "\t" + "INFO: " + Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].info + "\t" + "Pressure: " + Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].SettedPressure.ToString() + "Bar";
                        if (!this.CODIFICA_INJ[this.INIETTORE_DA_TESTARE])
                        {
                            Form1.datatest[this.INIETTORE_DA_TESTARE, Form1.riga_report[this.INIETTORE_DA_TESTARE]].valori_nominali = this.sogliamin.ToString("0.0") + "\t" + this.sogliamax.ToString("0.0");
                            Form1.datatest[this.INIETTORE_DA_TESTARE, Form1.riga_report[this.INIETTORE_DA_TESTARE]].valori_test = this.RISULTATO_TEST[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].ToString("0.0");
                            // Both bounds are inclusive. A flow exactly equal to sogliamin or
                            // sogliamax is graded OK.
                            if ((double)this.RISULTATO_TEST[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE] >= (double)this.sogliamin && (double)this.RISULTATO_TEST[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE] <= (double)this.sogliamax)
                            {
                                this.ResultsList.Items[this.INDICE_TEST].SubItems[NumericConstants.GetInt(7)].Text = "OK";
                                Form1.datatest[this.INIETTORE_DA_TESTARE, Form1.riga_report[this.INIETTORE_DA_TESTARE]].esito = "OK";
                            }
                            else
                            {
                                this.ResultsList.Items[this.INDICE_TEST].SubItems[NumericConstants.GetInt(7)].Text = "NG";
                                Form1.datatest[this.INIETTORE_DA_TESTARE, Form1.riga_report[this.INIETTORE_DA_TESTARE]].esito = "NG";
                            }
                        }
                        if (this.CODIFICA_INJ[this.INIETTORE_DA_TESTARE])
                        {
                            // On "step 3" the upper coding limit is widened to the full tolerance
                            // maximum. This accepts more results as coded on that step.
                            if (a == "step 3")
                                this.ottimalemax = this.sogliamax;
                            Form1.datatest[this.INIETTORE_DA_TESTARE, Form1.riga_report[this.INIETTORE_DA_TESTARE]].valori_nominali = this.sogliamin.ToString("0.0") + "\t" + this.sogliamax.ToString("0.0");
                            Form1.datatest[this.INIETTORE_DA_TESTARE, Form1.riga_report[this.INIETTORE_DA_TESTARE]].valori_test = Form1.common.portata_iniziale;
                            // Builds the measured values as the initial flow followed by steps 1
                            // through STEP_ATTUALE, separated by tabs. At step 2 this gives, for
                            // example, "50.2<TAB>49.8<TAB>50.1".
                            for (int id = 1; id < this.STEP_ATTUALE + 1; ++id)
                            {
                                ref string local = ref Form1.datatest[this.INIETTORE_DA_TESTARE, Form1.riga_report[this.INIETTORE_DA_TESTARE]].valori_test;
                                local = local + "\t" + Form1.common.portata_step[id];
                            }
                            // The code value is the deviation from nominal. For example, 51.2
                            // against 50.0 is stored as "1.2".
                            float num7 = this.RISULTATO_TEST[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE] - Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].NominalFlow;
                            Form1.datatest[this.INIETTORE_DA_TESTARE, Form1.riga_report[this.INIETTORE_DA_TESTARE]].codifica = num7.ToString("0.0");
                            // A flow inside the coding window finishes coding. The step count
                            // resets, the correction for this code is applied, the per-step flow
                            // buffers are cleared, and the piezo limit flag is dropped.
                            if ((double)this.RISULTATO_TEST[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE] >= (double)this.ottimalemin && (double)this.RISULTATO_TEST[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE] <= (double)this.ottimalemax)
                            {
                                this.stato_test[this.INDICE_TEST] = "AVVENUTA CODIFICA";
                                this.ResultsList.Items[this.INDICE_TEST].BackColor = Color.LightSkyBlue;
                                this.STEP_ATTUALE = 0;
                                this.ResultsList.Items[this.INDICE_TEST].SubItems[NumericConstants.GetInt(8)].Text = "CODIFICATO";
                                Form1.datatest[this.INIETTORE_DA_TESTARE, Form1.riga_report[this.INIETTORE_DA_TESTARE]].esito = "CODIFICATO";
                                this.ApplyCorrectionByCode(a);
                                Form1.common.portata_iniziale = "";
                                for (int index = 0; index < NumericConstants.GetInt(12); ++index)
                                    Form1.common.portata_step[index] = "";
                                Form1.RAGGIUNTO_LIMITE_CODIFICA_PIEZO = false;
                            }
                            else
                            {
                                // Outside the window, the manufacturer and code type choose the
                                // routine for the next step. Other manufacturers skip straight to
                                // ApplyCorrectionByCode, which runs in both branches.
                                if (Form1.datiiniettore[this.INIETTORE_DA_TESTARE].Manufacturer.ToUpper() == "IXDALIN")
                                    this.AdjustCodingStep(a);
                                if (Form1.datiiniettore[this.INIETTORE_DA_TESTARE].Manufacturer.ToUpper() == "DENSO")
                                {
                                    if (Form1.datiiniettore[this.INIETTORE_DA_TESTARE].CodeType == "EC5")
                                        this.ExecuteTestStep(a);
                                    else
                                        this.ProcessTestResult(a);
                                }
                                this.ApplyCorrectionByCode(a);
                            }
                        }
                        // Outside coding mode the run ends after a single measurement, with step 0
                        // restored.
                        if (!this.CODIFICA_INJ[this.INIETTORE_DA_TESTARE])
                        {
                            this.stato_test[this.INDICE_TEST] = "AVVENUTA CODIFICA";
                            this.ResultsList.Items[this.INDICE_TEST].BackColor = Color.LightSkyBlue;
                            this.STEP_ATTUALE = 0;
                            this.ResultsList.Items[this.INDICE_TEST].SubItems[NumericConstants.GetInt(6)].Text = Form1.storagedata.fluxinj.ToString("0.0");
                        }
                        // Back to setup. In coding mode, STEP_ATTUALE as left by the branch above
                        // decides whether phase 1 keeps the accumulated correction.
                        this.FASE_TEST = 1;
                    }
                    break;
            }
        }

        /// <summary>
        /// While steps remain, nudges the hold-time correction toward the tolerance window for the
        /// next retry. After the last step, it gives the final verdict instead.
        /// </summary>
        private void AdjustHoldTimeCorrection()
        {
            if (this.STEP_ATTUALE < this.MAX_STEPS_CORREZIONE_DELPHI)
            {
                // Undoes the row advance so the retry overwrites the same report row.
                Form1.riga_report[this.INIETTORE_DA_TESTARE] -= 1;
                this.stato_test[this.INDICE_TEST] = "INIETTORE NG";
                // Flow too low lengthens the time. After a shortening, the divisor is multiplied
                // by a constant, so each reversal takes a smaller step. For example, if the sign
                // flips twice, the step becomes PLUS divided by the constant squared.
                if ((double)this.RISULTATO_TEST[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE] < (double)this.sogliamin)
                {
                    if (this.CORREZIONE_PRECEDENTE != "Accorciamento")
                    {
                        Form1.common.DIVISORE_CORREZIONE = 1;
                        this.CORREZIONE_ATTUALE += this.delphi_STEP_HOLDTIME_PLUS;
                    }
                    else
                    {
                        Form1.common.DIVISORE_CORREZIONE = Form1.common.DIVISORE_CORREZIONE * NumericConstants.GetInt(6);
                        this.CORREZIONE_ATTUALE += this.delphi_STEP_HOLDTIME_PLUS / Form1.common.DIVISORE_CORREZIONE;
                    }
                    this.CORREZIONE_PRECEDENTE = "Allungamento";
                }
                // Flow too high shortens the time, with the same reduction when this reverses a
                // lengthening. A result inside the window changes neither the correction nor the
                // label, yet still returns from this branch.
                if ((double)this.RISULTATO_TEST[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE] > (double)this.sogliamax)
                {
                    if (this.CORREZIONE_PRECEDENTE != "Allungamento")
                    {
                        Form1.common.DIVISORE_CORREZIONE = 1;
                        this.CORREZIONE_ATTUALE += this.delphi_STEP_HOLDTIME_MINUS;
                    }
                    else
                    {
                        Form1.common.DIVISORE_CORREZIONE = Form1.common.DIVISORE_CORREZIONE * NumericConstants.GetInt(6);
                        this.CORREZIONE_ATTUALE += this.delphi_STEP_HOLDTIME_MINUS / Form1.common.DIVISORE_CORREZIONE;
                    }
                    this.CORREZIONE_PRECEDENTE = "Accorciamento";
                }
                return;
            }

            // With no steps left, the last result is graded against the tolerance window. Both
            // outcomes reset STEP_ATTUALE to 0.
            if ((double)this.RISULTATO_TEST[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE] >= (double)this.sogliamin && (double)this.RISULTATO_TEST[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE] <= (double)this.sogliamax)
            {
                this.stato_test[this.INDICE_TEST] = "INIETTORE OK";
                this.ResultsList.Items[this.INDICE_TEST].BackColor = Color.LightSkyBlue;
                this.ResultsList.Items[this.INDICE_TEST].SubItems[NumericConstants.GetInt(6)].Text = Form1.storagedata.fluxinj.ToString("INIETTORE OK");
                this.ResultsList.Items[this.INDICE_TEST].SubItems[NumericConstants.GetInt(7)].Text = "OK";
                this.ResultsList.Items[this.INDICE_TEST].SubItems[NumericConstants.GetInt(8)].Text = "OK";
                this.STEP_ATTUALE = 0;
            }
            else
            {
                this.stato_test[this.INDICE_TEST] = "INIETTORE OK";
                // Flags the injector as impossible to code, and the list shows NO CODIFICABILE in
                // both result columns.
                this.CODING_IMPOSSIBLE[this.INIETTORE_DA_TESTARE] = true;
                this.ResultsList.Items[this.INDICE_TEST].BackColor = Color.LightSkyBlue;
                this.ResultsList.Items[this.INDICE_TEST].SubItems[NumericConstants.GetInt(6)].Text = Form1.storagedata.fluxinj.ToString("INIETTORE OK");
                this.ResultsList.Items[this.INDICE_TEST].SubItems[NumericConstants.GetInt(7)].Text = "NO CODIFICABILE";
                this.ResultsList.Items[this.INDICE_TEST].SubItems[NumericConstants.GetInt(8)].Text = "NO CODIFICABILE";
                this.STEP_ATTUALE = 0;
            }
        }
    }
}
