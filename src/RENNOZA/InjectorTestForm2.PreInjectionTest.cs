/*
 * Runs one injector's pre-injection flow test as a phase machine. Each call of TEST_PREINJECTION
 * handles only the phase chosen by FASE_TEST, offset by a constant, and returns; a phase moves on
 * by advancing FASE_TEST. Phase 0 sets the flow band and the remaining-time counter QUANTOMANCA,
 * and depending on the MACHINE flags either waits for an operator confirmation through Form1.fm's
 * panel or starts pressure regulation at once. Phase 1 waits for rail pressure to enter its band,
 * phase 2 rebuilds the shared Form1.ASKINJ drive command, and phase 3 records the measured flow,
 * writes a report row and, for coded injectors, applies a flow correction. Most inputs and outputs
 * are Form1 statics (datitest, datiiniettore, storagedata, ASKINJ, datatest) indexed by
 * INIETTORE_DA_TESTARE and TEST_DA_ESEGUIRE.
 */
namespace RENNOZA
{

    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class InjectorTestForm2 :  Form
    {
        /// <summary>
        /// No phase loops or waits: a phase that is not ready returns and leaves FASE_TEST
        /// unchanged. INIETTORE_DA_TESTARE and TEST_DA_ESEGUIRE index datitest, datiiniettore and
        /// several per-injector arrays throughout, so both must be in range before any call.
        /// </summary>
        public void TEST_PREINJECTION()
        {
            // The switch subtracts a constant from FASE_TEST, so case 0 is chosen when FASE_TEST
            // equals NumericConstants.GetInt(2). Any value outside the listed cases falls to
            // default and does nothing.
            switch (FASE_TEST - NumericConstants.GetInt(2))
            {
                case 0:
                    this.ConfigureInjectorTest();
                    // The DRV_OUT1 bits and the labels below are written on every phase 0 call,
                    // including calls that return while the confirmation is still pending.
                    Form1.DRV_OUT1.bit1 = NumericConstants.GetInt(2) != 0;
                    Form1.DRV_OUT1.bit2 = NumericConstants.GetInt(1) != 0;
                    // The half-width of the pass band scales with the nominal flow: range =
                    // FlowRange / divisor * NominalFlow. If FlowRange/divisor is 0.05 and
                    // NominalFlow is 40, range is 2, so sogliamin is 38 and sogliamax is 42.
                    this.range = Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].FlowRange / NumericConstants.GetFloat(10) * Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].NominalFlow;
                    this.sogliamin = Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].NominalFlow - this.range;
                    this.sogliamax = Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].NominalFlow + this.range;
                    // Convert.ToInt32 rounds the float quotient to the nearest integer, with
                    // halves going to the even neighbour, so 2.5 gives 2 and 3.5 gives 4. Neither
                    // step size is read again in this method.
                    this.delphi_STEP_HOLDTIME_MINUS = Convert.ToInt32(this.delphi_TEST2_MAX_CORREZIONE_NEGATIVO / NumericConstants.GetFloat(48));
                    this.delphi_STEP_HOLDTIME_PLUS = Convert.ToInt32(this.delphi_TEST2_MAX_CORREZIONE_POSITIVO / NumericConstants.GetFloat(48));
                    // Every flow value this method shows or stores uses the format string from
                    // lookup 55191, so labels, list cells and report fields share one number
                    // format.
                    this.label_nominal.Text = Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].NominalFlow.ToString(EmbeddedStringTable.LookupString(55191)) + EmbeddedStringTable.LookupString(55187);
                    this.label_range.Text = EmbeddedStringTable.LookupString(55179) + this.range.ToString(EmbeddedStringTable.LookupString(55191)) + EmbeddedStringTable.LookupString(55187);
                    this.label_nominal_coding.Text = EmbeddedStringTable.LookupString(55168);
                    this.label_range_coding.Text = EmbeddedStringTable.LookupString(55168);
                    // Marks the running test's row. Phase 3 recolours the same INDICE_TEST row
                    // when the measurement ends.
                    this.resultsView.Items[this.INDICE_TEST].BackColor = Color.LightGreen;
                    // QUANTOMANCA starts as measurement time plus adjusting time, and this method
                    // only compares it afterwards. With 30 and 20 it starts at 50; phase 2 holds
                    // until it is at most 30, and phase 3 ends the test once it is below a small
                    // constant.
                    Form1.QUANTOMANCA = Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].MeasurementTime + Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].AdjustingTime;
                    // The || short-circuits, so Substring is evaluated only when ParseFlagOn is
                    // false. It throws ArgumentOutOfRangeException if MACHINE is shorter than the
                    // start plus the length taken from NumericConstants.
                    if (PairCodec.ParseFlagOn(Form1.MACHINE) || (Form1.MACHINE.ToUpper().Substring(NumericConstants.GetInt(1), NumericConstants.GetInt(10)) == EmbeddedStringTable.LookupString(53372)))
                    {
                        this.chart1.Visible = NumericConstants.GetInt(1) != 0;
                        // The prompt embeds Form1.VELOCITA and is posted to Form1.fm before the
                        // dialog panel is shown.
                        string message = EmbeddedStringTable.LookupString(53371) + Form1.VELOCITA.ToString() + EmbeddedStringTable.LookupString(53341);
                        Form1.fm.SetMeggage(message);
                        // When VELOCITA1000RPM is set, dialogbox and Form1.fm.responso are both
                        // assigned here. The checks below then see these values rather than what
                        // the panel or an earlier call left.
                        if (this.VELOCITA1000RPM)
                        {
                            this.dialogbox = NumericConstants.GetInt(2) != 0;
                            Form1.fm.responso = NumericConstants.GetInt(2) != 0;
                        }
                        // dialogbox is assigned before the panel is moved. Once it holds, later
                        // calls in this phase skip the re-parenting and only poll responso.
                        if (!this.dialogbox)
                        {
                            this.dialogbox = NumericConstants.GetInt(2) != 0;
                            // Borrows Form1.fm's panel by re-parenting it into this form's panel1
                            // at a fixed position and size. The confirmation branch below hands it
                            // back to Form1.fm.
                            Form1.fm.panel1.Parent = this.panel1;
                            Form1.fm.panel1.Location = new Point(NumericConstants.GetInt(531), NumericConstants.GetInt(44));
                            Form1.fm.panel1.Size = new Size(NumericConstants.GetInt(545), NumericConstants.GetInt(355));
                            Form1.fm.panel1.BringToFront();
                        }
                        // responso is read on every phase 0 call, so the test stays in phase 0
                        // until it holds. The branch then resets it, returns the panel and clears
                        // the message, so a later test waits for a new confirmation.
                        if (Form1.fm.responso)
                        {
                            Form1.fm.responso = NumericConstants.GetInt(1) != 0;
                            Form1.fm.panel1.Parent = Form1.fm;
                            Form1.fm.SetMeggage("");
                            this.VELOCITA1000RPM = NumericConstants.GetInt(2) != 0;
                            this.StatusLabel.Text = EmbeddedStringTable.LookupString(53338);
                            this.StatusLabel.Visible = NumericConstants.GetInt(2) != 0;
                            // The target must be in PRESSIONEDAOTTENERE before
                            // ConfigurePumpRegulator runs and before phase 1 compares rail
                            // pressure with it.
                            Form1.PRESSIONEDAOTTENERE = Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].SettedPressure;
                            this.ConfigurePumpRegulator();
                            // STEP_ATTUALE counts adjustment steps. For an injector without coding
                            // it is forced to GetInt(2) each time, the value at which the
                            // correction is reset below and at which phase 3 records
                            // portata_iniziale.
                            this.STEP_ATTUALE += NumericConstants.GetInt(2);
                            if (!this.CODIFICA_INJ[this.INIETTORE_DA_TESTARE])
                            {
                                this.STEP_ATTUALE = NumericConstants.GetInt(2);
                            }
                            this.label_step.Text = this.STEP_ATTUALE.ToString();
                            // At this value CORREZIONE_ATTUALE restarts from its base constant.
                            // Otherwise the correction left by the previous step is kept, and
                            // phase 2 adds it to the hold time it sends.
                            if (this.STEP_ATTUALE == NumericConstants.GetInt(2))
                            {
                                this.CORREZIONE_ATTUALE = NumericConstants.GetInt(1);
                                this.StatusLabel.Text = EmbeddedStringTable.LookupString(53338);
                                this.StatusLabel.Visible = NumericConstants.GetInt(2) != 0;
                            }
                            else
                            {
                                this.StatusLabel.Text = EmbeddedStringTable.LookupString(53324);
                                this.StatusLabel.Visible = NumericConstants.GetInt(2) != 0;
                            }
                            // CORREZIONE_TEST2 keeps a copy of the correction in use for this
                            // step.
                            this.CORREZIONE_TEST2 = this.CORREZIONE_ATTUALE;
                            // These counters are bumped once each time the setup sequence runs.
                            Form1.TimeCounters.numero_tests += NumericConstants.GetInt(2);
                            Form1.TimeCounters.test_iniettori += NumericConstants.GetInt(2);
                            this.FASE_TEST += NumericConstants.GetInt(2);
                        }
                    }
                    // This check runs whatever the dialog block did. If ParseFlagOff is false the
                    // call ends here. If it is true, the lines below repeat the confirmed-branch
                    // setup without any dialog, in this same call.
                    if (!PairCodec.ParseFlagOff(Form1.MACHINE))
                    {
                        return;
                    }
                    // Same order as the confirmed branch: target pressure, regulator, step
                    // counter, correction reset, counters, then the phase advance.
                    Form1.PRESSIONEDAOTTENERE = Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].SettedPressure;
                    this.VELOCITA1000RPM = NumericConstants.GetInt(2) != 0;
                    this.StatusLabel.Text = EmbeddedStringTable.LookupString(53338);
                    this.StatusLabel.Visible = NumericConstants.GetInt(2) != 0;
                    this.ConfigurePumpRegulator();
                    this.STEP_ATTUALE += NumericConstants.GetInt(2);
                    if (!this.CODIFICA_INJ[this.INIETTORE_DA_TESTARE])
                    {
                        this.STEP_ATTUALE = NumericConstants.GetInt(2);
                    }
                    this.label_step.Text = this.STEP_ATTUALE.ToString();
                    if (this.STEP_ATTUALE == NumericConstants.GetInt(2))
                    {
                        this.CORREZIONE_ATTUALE = NumericConstants.GetInt(1);
                        this.StatusLabel.Text = EmbeddedStringTable.LookupString(53338);
                        this.StatusLabel.Visible = NumericConstants.GetInt(2) != 0;
                    }
                    else
                    {
                        this.StatusLabel.Text = EmbeddedStringTable.LookupString(53324);
                        this.StatusLabel.Visible = NumericConstants.GetInt(2) != 0;
                    }
                    this.CORREZIONE_TEST2 = this.CORREZIONE_ATTUALE;
                    Form1.TimeCounters.numero_tests += NumericConstants.GetInt(2);
                    Form1.TimeCounters.test_iniettori += NumericConstants.GetInt(2);
                    this.FASE_TEST += NumericConstants.GetInt(2);
                    return;

                case 1:
                    // The rail pressure band is PRESSIONEDAOTTENERE plus or minus a fixed
                    // tolerance, with both edges excluded. For a target of 1000 and a tolerance of
                    // 50, only readings strictly between 950 and 1050 advance at once.
                    if ((Form1.storagedata.presrail > (Form1.PRESSIONEDAOTTENERE - NumericConstants.GetDouble(16))) && (Form1.storagedata.presrail < (Form1.PRESSIONEDAOTTENERE + NumericConstants.GetDouble(16))))
                    {
                        this.FASE_TEST += NumericConstants.GetInt(2);
                        return;
                    }
                    // While QUANTOMANCA is at least progressBar1.Maximum minus AdjustingTime, an
                    // out-of-band reading just returns and is retried on the next call. Below that
                    // threshold the pressure is judged once more.
                    if (Form1.QUANTOMANCA < (this.progressBar1.Maximum - Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].AdjustingTime))
                    {
                        // Both comparisons are strict, so a reading exactly on a band edge fails
                        // the first test and also fails this one. Only that case reaches the else
                        // branch, which advances.
                        if ((Form1.storagedata.presrail < (Form1.PRESSIONEDAOTTENERE - NumericConstants.GetDouble(16))) || (Form1.storagedata.presrail > (Form1.PRESSIONEDAOTTENERE + NumericConstants.GetDouble(16))))
                        {
                            // On failure the state text is set and DISATTIVAZIONE_TEST runs, then
                            // a modal message box blocks this call until it is dismissed.
                            // FASE_TEST is not changed on this path.
                            this.stato_test[this.INDICE_TEST] = EmbeddedStringTable.LookupString(53319);
                            this.StatusLabel.Visible = NumericConstants.GetInt(1) != 0;
                            this.DISATTIVAZIONE_TEST();
                            MessageBox.Show(EmbeddedStringTable.LookupString(53302));
                        }
                        else
                        {
                            this.StatusLabel.Visible = NumericConstants.GetInt(1) != 0;
                            this.FASE_TEST += NumericConstants.GetInt(2);
                        }
                    }
                    return;

                case 2:
                    // Phase 2 rebuilds the command on every call while it waits. A change to
                    // CORREZIONE_ATTUALE or to the test data between calls therefore reaches
                    // ASKINJ before measurement starts.
                    Form1.PCINFO1.bit0 = NumericConstants.GetInt(2) != 0;
                    // For coded injectors, the opening-time label shows CORREZIONE_ATTUALE plus an
                    // offset, converted by Form1.DecimalToBase.
                    if (CODIFICA_INJ[INIETTORE_DA_TESTARE])
                    {
                        this.statusLabel3.Text = EmbeddedStringTable.LookupString(53492);
                        this.label_tempoapertura.Text = Form1.DecimalToBase((CORREZIONE_ATTUALE + NumericConstants.GetInt(330)), NumericConstants.GetInt(5));
                    }
                    else
                    {
                        this.statusLabel3.Text = EmbeddedStringTable.LookupString(53490);
                    }
                    // InjectorType is matched against one lookup string to choose between two
                    // command layouts. Both layouts share the mode slots, the HighVoltage slot and
                    // the injection-rate pair, but encode timing differently.
                    if (Form1.datiiniettore[INIETTORE_DA_TESTARE].InjectorType == EmbeddedStringTable.LookupString(53487))
                    {
                        Form1.ASKINJ[NumericConstants.GetInt(6)] = (byte) NumericConstants.GetInt(19);
                        // In the first layout, the slot at GetInt(7) also depends on Manufacturer.
                        if (Form1.datiiniettore[INIETTORE_DA_TESTARE].Manufacturer == EmbeddedStringTable.LookupString(53478))
                        {
                            Form1.ASKINJ[NumericConstants.GetInt(7)] = (byte) NumericConstants.GetInt(8);
                        }
                        else
                        {
                            Form1.ASKINJ[NumericConstants.GetInt(7)] = (byte) NumericConstants.GetInt(0);
                        }
                        Form1.ASKINJ[NumericConstants.GetInt(8)] = (byte) NumericConstants.GetInt(2);
                        // The float product is truncated toward zero by the byte cast. In an
                        // unchecked context, an out-of-range float-to-byte conversion gives an
                        // unspecified value rather than throwing.
                        Form1.ASKINJ[NumericConstants.GetInt(9)] = (byte) (Form1.datiiniettore[INIETTORE_DA_TESTARE].HighVoltage * NumericConstants.GetFloat(60));
                        // InjectionRate times a constant is split by one divisor into a quotient
                        // and a remainder. With product p and divisor d, slot GetInt(10) holds p /
                        // d and slot GetInt(5) holds p % d, so p = hi*d + lo.
                        Form1.ASKINJ[NumericConstants.GetInt(10)] = (byte) ((Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].InjectionRate * NumericConstants.GetInt(9)) / NumericConstants.GetInt(4));
                        Form1.ASKINJ[NumericConstants.GetInt(5)] = (byte) ((Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].InjectionRate * NumericConstants.GetInt(9)) % NumericConstants.GetInt(4));
                        // Times are first turned into ticks by dividing by Form1.BASETEMPI, then
                        // split by a float divisor. For t ticks and divisor d, the pair holds
                        // (byte)(t/d), truncated by the cast, and (byte)(t % d).
                        Form1.ASKINJ[NumericConstants.GetInt(0)] = (byte) ((Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].InRushTime / Form1.BASETEMPI) / NumericConstants.GetFloat(61));
                        Form1.ASKINJ[NumericConstants.GetInt(11)] = (byte) ((Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].InRushTime / Form1.BASETEMPI) % NumericConstants.GetFloat(61));
                        // The hold time sent is HoldTime plus CORREZIONE_ATTUALE, so each
                        // correction step shifts the energising time encoded in this pair.
                        Form1.ASKINJ[NumericConstants.GetInt(12)] = (byte) (((Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].HoldTime + CORREZIONE_ATTUALE) / Form1.BASETEMPI) / NumericConstants.GetFloat(61));
                        Form1.ASKINJ[NumericConstants.GetInt(13)] = (byte) (((Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].HoldTime + CORREZIONE_ATTUALE) / Form1.BASETEMPI) % NumericConstants.GetFloat(61));
                        // When MOSTRA_TEMPO_DI_APERTURA is set for this injector,
                        // Form1.common.CORREGGI_CICLIMACCHINA runs after the timing slots are
                        // filled and before the slope and level slots are written.
                        if (MOSTRA_TEMPO_DI_APERTURA[INIETTORE_DA_TESTARE])
                        {
                            Form1.common.CORREGGI_CICLIMACCHINA(INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE);
                        }
                        // Slopes are divided by a double constant and truncated. Levels are cast
                        // directly, so values above 255 do not fit their slot.
                        Form1.ASKINJ[NumericConstants.GetInt(14)] = (byte) (Form1.datiiniettore[INIETTORE_DA_TESTARE].SlopeUp / NumericConstants.GetDouble(25));
                        Form1.ASKINJ[NumericConstants.GetInt(15)] = (byte) (Form1.datiiniettore[INIETTORE_DA_TESTARE].SlopeDown / NumericConstants.GetDouble(25));
                        Form1.ASKINJ[NumericConstants.GetInt(16)] = (byte) Form1.datiiniettore[INIETTORE_DA_TESTARE].InRushLevel;
                        Form1.ASKINJ[NumericConstants.GetInt(17)] = (byte) Form1.datiiniettore[INIETTORE_DA_TESTARE].HoldLevel;
                    }
                    else
                    {
                        // In the second layout, the corrected hold time goes into the
                        // GetInt(0)/GetInt(11) pair, which the first layout uses for InRushTime.
                        // The GetInt(12)/GetInt(13) pair is reused for OnTime and OffTime.
                        Form1.ASKINJ[NumericConstants.GetInt(6)] = (byte) NumericConstants.GetInt(15);
                        Form1.ASKINJ[NumericConstants.GetInt(7)] = (byte) NumericConstants.GetInt(6);
                        Form1.ASKINJ[NumericConstants.GetInt(8)] = (byte) NumericConstants.GetInt(2);
                        Form1.ASKINJ[NumericConstants.GetInt(9)] = (byte) (Form1.datiiniettore[INIETTORE_DA_TESTARE].HighVoltage * NumericConstants.GetFloat(60));
                        Form1.ASKINJ[NumericConstants.GetInt(10)] = (byte) ((Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].InjectionRate * NumericConstants.GetInt(9)) / NumericConstants.GetInt(4));
                        Form1.ASKINJ[NumericConstants.GetInt(5)] = (byte) ((Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].InjectionRate * NumericConstants.GetInt(9)) % NumericConstants.GetInt(4));
                        Form1.ASKINJ[NumericConstants.GetInt(0)] = (byte) (((Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].HoldTime + CORREZIONE_ATTUALE) / Form1.BASETEMPI) / NumericConstants.GetFloat(61));
                        Form1.ASKINJ[NumericConstants.GetInt(11)] = (byte) (((Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].HoldTime + CORREZIONE_ATTUALE) / Form1.BASETEMPI) % NumericConstants.GetFloat(61));
                        if (MOSTRA_TEMPO_DI_APERTURA[INIETTORE_DA_TESTARE])
                        {
                            // PairCodec.SplitPair receives both hold-time bytes by reference, so
                            // it works on the slots in Form1.ASKINJ itself.
                            PairCodec.SplitPair(ref Form1.ASKINJ[NumericConstants.GetInt(0)], ref Form1.ASKINJ[NumericConstants.GetInt(11)]);
                        }
                        // OnTime and OffTime are stored as a constant minus the scaled value,
                        // counting down from that constant rather than up.
                        Form1.ASKINJ[NumericConstants.GetInt(12)] = (byte) (NumericConstants.GetFloat(61) - (Form1.datiiniettore[INIETTORE_DA_TESTARE].OnTime / Form1.BASETEMPI));
                        Form1.ASKINJ[NumericConstants.GetInt(13)] = (byte) (NumericConstants.GetDouble(12) - (Form1.datiiniettore[INIETTORE_DA_TESTARE].OffTime / NumericConstants.GetDouble(25)));
                    }
                    // The command is refilled until QUANTOMANCA has come down to MeasurementTime;
                    // only then is the tolerance chart set up and the phase advanced. With
                    // MeasurementTime 30, a QUANTOMANCA of 31 returns and 30 advances.
                    if (Form1.QUANTOMANCA > Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].MeasurementTime)
                    {
                        return;
                    }
                    this.SetupToleranceChart();
                    this.FASE_TEST += NumericConstants.GetInt(2);
                    return;

                case 3:
                    // Until QUANTOMANCA is below this constant, each call returns with nothing
                    // changed.
                    if (Form1.QUANTOMANCA < NumericConstants.GetInt(2))
                    {
                        this.stato_test[this.INDICE_TEST] = EmbeddedStringTable.LookupString(53469);
                        this.resultsView.Items[this.INDICE_TEST].BackColor = Color.LightSkyBlue;
                        this.StatusLabel.Visible = NumericConstants.GetInt(1) != 0;
                        // PCINFO1.bit0 was assigned at the start of phase 2 and is reassigned here
                        // when the measurement ends.
                        Form1.PCINFO1.bit0 = NumericConstants.GetInt(1) != 0;
                        // The last fluxinj reading becomes the test result. All later comparisons
                        // and report texts use RISULTATO_TEST, while the list cells below read
                        // fluxinj again.
                        this.RISULTATO_TEST[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE] = Form1.storagedata.fluxinj;
                        this.resultsView.Items[this.INDICE_TEST].SubItems[NumericConstants.GetInt(6)].Text = Form1.storagedata.fluxinj.ToString(EmbeddedStringTable.LookupString(55191));
                        // portata_iniziale is captured only on the step where phase 0 reset the
                        // correction. The second manufacturer branch later prints it beside the
                        // final result.
                        if (this.STEP_ATTUALE == NumericConstants.GetInt(2))
                        {
                            Form1.common.portata_iniziale = Form1.storagedata.fluxinj.ToString(EmbeddedStringTable.LookupString(55191));
                        }
                        // Each finished test adds one row to this injector's report. riga_report
                        // is advanced before the row is written, so it points at the row being
                        // filled. A value past datatest's second dimension throws
                        // IndexOutOfRangeException.
                        Form1.riga_report[this.INIETTORE_DA_TESTARE] += NumericConstants.GetInt(2);
                        Form1.datatest[this.INIETTORE_DA_TESTARE, Form1.riga_report[this.INIETTORE_DA_TESTARE]].nometest = EmbeddedStringTable.LookupString(53462);
                        // Uncoded injectors are judged against the phase 0 band, inclusive at both
                        // ends: with 38..42, a result of 42 passes and 42.01 fails.
                        if (!this.CODIFICA_INJ[this.INIETTORE_DA_TESTARE])
                        {
                            Form1.datatest[this.INIETTORE_DA_TESTARE, Form1.riga_report[this.INIETTORE_DA_TESTARE]].valori_nominali = this.sogliamin.ToString(EmbeddedStringTable.LookupString(55191)) + EmbeddedStringTable.LookupString(53451) + this.sogliamax.ToString(EmbeddedStringTable.LookupString(55191)) + EmbeddedStringTable.LookupString(55187);
                            Form1.datatest[this.INIETTORE_DA_TESTARE, Form1.riga_report[this.INIETTORE_DA_TESTARE]].valori_test = this.RISULTATO_TEST[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].ToString(EmbeddedStringTable.LookupString(55191)) + EmbeddedStringTable.LookupString(55187);
                            if ((this.RISULTATO_TEST[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE] >= this.sogliamin) && (this.RISULTATO_TEST[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE] <= this.sogliamax))
                            {
                                this.resultsView.Items[this.INDICE_TEST].SubItems[NumericConstants.GetInt(7)].Text = EmbeddedStringTable.LookupString(53447);
                                Form1.datatest[this.INIETTORE_DA_TESTARE, Form1.riga_report[this.INIETTORE_DA_TESTARE]].esito = EmbeddedStringTable.LookupString(53442);
                            }
                            else
                            {
                                this.resultsView.Items[this.INDICE_TEST].SubItems[NumericConstants.GetInt(7)].Text = EmbeddedStringTable.LookupString(53439);
                                Form1.datatest[this.INIETTORE_DA_TESTARE, Form1.riga_report[this.INIETTORE_DA_TESTARE]].esito = EmbeddedStringTable.LookupString(53428);
                            }
                        }
                        // IMA_DELTA2 is nominal minus measured, so a low reading gives a positive
                        // delta: nominal 40 and measured 38.5 give 1.5. It is computed for every
                        // injector but used further only for coded ones.
                        this.IMA_DELTA2 = Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].NominalFlow - this.RISULTATO_TEST[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE];
                        if (this.CODIFICA_INJ[this.INIETTORE_DA_TESTARE])
                        {
                            // codifica is first written unclamped here. The first manufacturer
                            // branch rewrites it, possibly with a suffix.
                            Form1.datatest[this.INIETTORE_DA_TESTARE, Form1.riga_report[this.INIETTORE_DA_TESTARE]].codifica = this.IMA_DELTA2.ToString(EmbeddedStringTable.LookupString(55191));
                            // The coding window is an absolute ±CodingFlowRange around nominal
                            // when CodingFlowRange exceeds a constant: nominal 40 and 1.5 give
                            // 38.5..41.5. Otherwise it uses the same proportional formula as the
                            // phase 0 band, so it equals sogliamin..sogliamax.
                            if (Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].CodingFlowRange > NumericConstants.GetFloat(19))
                            {
                                this.ottimalemin = Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].NominalFlow - Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].CodingFlowRange;
                                this.ottimalemax = Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].NominalFlow + Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].CodingFlowRange;
                            }
                            else
                            {
                                this.ottimalemin = Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].FlowRange / NumericConstants.GetFloat(10);
                                this.ottimalemin *= Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].NominalFlow;
                                this.ottimalemin = Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].NominalFlow - this.ottimalemin;
                                this.ottimalemax = Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].FlowRange / NumericConstants.GetFloat(10);
                                this.ottimalemax *= Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].NominalFlow;
                                this.ottimalemax = Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].NominalFlow + this.ottimalemax;
                            }
                            // Manufacturer is uppercased and matched against two lookup strings.
                            // If neither matches, this row gets only the codifica written above;
                            // valori_nominali, valori_test and esito are not written.
                            string str = Form1.datiiniettore[this.INIETTORE_DA_TESTARE].Manufacturer.ToUpper();
                            if (str == EmbeddedStringTable.LookupString(53427))
                            {
                                // This branch reports against the phase 0 band, while its outcome
                                // below is judged against the coding window.
                                Form1.datatest[this.INIETTORE_DA_TESTARE, Form1.riga_report[this.INIETTORE_DA_TESTARE]].valori_nominali = this.sogliamin.ToString(EmbeddedStringTable.LookupString(55191)) + EmbeddedStringTable.LookupString(53451) + this.sogliamax.ToString(EmbeddedStringTable.LookupString(55191)) + EmbeddedStringTable.LookupString(55187);
                                Form1.datatest[this.INIETTORE_DA_TESTARE, Form1.riga_report[this.INIETTORE_DA_TESTARE]].valori_test = this.RISULTATO_TEST[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].ToString(EmbeddedStringTable.LookupString(55191)) + EmbeddedStringTable.LookupString(55187);
                                // A delta beyond the coding range is written to the report
                                // unclamped, with a suffix. It is then clamped to ±CodingFlowRange
                                // before SetIxdalinFlowValue. With a range of 2 and a delta of 3.1,
                                // the report shows 3.1 and 2 is applied.
                                if ((Math.Abs(this.IMA_DELTA2) > Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].CodingFlowRange) && (Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].CodingFlowRange > NumericConstants.GetFloat(19)))
                                {
                                    Form1.datatest[this.INIETTORE_DA_TESTARE, Form1.riga_report[this.INIETTORE_DA_TESTARE]].codifica = this.IMA_DELTA2.ToString(EmbeddedStringTable.LookupString(55191)) + EmbeddedStringTable.LookupString(53408);
                                    // ComputeOptimalFlowRange is called before the clamp, and the
                                    // pass test below reads ottimalemin and ottimalemax after this
                                    // call.
                                    this.ComputeOptimalFlowRange();
                                    if (this.IMA_DELTA2 > NumericConstants.GetFloat(8))
                                    {
                                        this.IMA_DELTA2 = Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].CodingFlowRange;
                                    }
                                    else
                                    {
                                        this.IMA_DELTA2 = -Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].CodingFlowRange;
                                    }
                                }
                                else
                                {
                                    Form1.datatest[this.INIETTORE_DA_TESTARE, Form1.riga_report[this.INIETTORE_DA_TESTARE]].codifica = this.IMA_DELTA2.ToString(EmbeddedStringTable.LookupString(55191));
                                }
                                // The delta, clamped if it was out of range, is applied through
                                // SetIxdalinFlowValue whether or not the result then falls in the
                                // coding window.
                                this.SetIxdalinFlowValue(this.IMA_DELTA2);
                                // In-window results get one outcome text. Out-of-window results
                                // get another and set CODING_IMPOSSIBLE for this injector. Both
                                // set STEP_ATTUALE to GetInt(1), the value phase 0 adds to on the
                                // next run.
                                if ((this.RISULTATO_TEST[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE] >= this.ottimalemin) && (this.RISULTATO_TEST[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE] <= this.ottimalemax))
                                {
                                    this.stato_test[this.INDICE_TEST] = EmbeddedStringTable.LookupString(53469);
                                    this.resultsView.Items[this.INDICE_TEST].BackColor = Color.LightSkyBlue;
                                    this.resultsView.Items[this.INDICE_TEST].SubItems[NumericConstants.GetInt(6)].Text = Form1.storagedata.fluxinj.ToString(EmbeddedStringTable.LookupString(55191));
                                    this.STEP_ATTUALE = NumericConstants.GetInt(1);
                                    this.resultsView.Items[this.INDICE_TEST].SubItems[NumericConstants.GetInt(8)].Text = EmbeddedStringTable.LookupString(53404);
                                    Form1.datatest[this.INIETTORE_DA_TESTARE, Form1.riga_report[this.INIETTORE_DA_TESTARE]].esito = EmbeddedStringTable.LookupString(53404);
                                }
                                else
                                {
                                    this.stato_test[this.INDICE_TEST] = EmbeddedStringTable.LookupString(53469);
                                    this.resultsView.Items[this.INDICE_TEST].BackColor = Color.LightSkyBlue;
                                    this.CODING_IMPOSSIBLE[this.INIETTORE_DA_TESTARE] = NumericConstants.GetInt(2) != 0;
                                    this.resultsView.Items[this.INDICE_TEST].SubItems[NumericConstants.GetInt(6)].Text = Form1.storagedata.fluxinj.ToString(EmbeddedStringTable.LookupString(55191));
                                    this.STEP_ATTUALE = NumericConstants.GetInt(1);
                                    this.resultsView.Items[this.INDICE_TEST].SubItems[NumericConstants.GetInt(8)].Text = EmbeddedStringTable.LookupString(53401);
                                    Form1.datatest[this.INIETTORE_DA_TESTARE, Form1.riga_report[this.INIETTORE_DA_TESTARE]].esito = EmbeddedStringTable.LookupString(53401);
                                }
                            }
                            else if (str == EmbeddedStringTable.LookupString(53417))
                            {
                                // This branch reports against the coding window and shows the
                                // initial and final flows together in valori_test.
                                Form1.datatest[this.INIETTORE_DA_TESTARE, Form1.riga_report[this.INIETTORE_DA_TESTARE]].valori_nominali = this.ottimalemin.ToString(EmbeddedStringTable.LookupString(55191)) + EmbeddedStringTable.LookupString(53451) + this.ottimalemax.ToString(EmbeddedStringTable.LookupString(55191)) + EmbeddedStringTable.LookupString(55187);
                                Form1.datatest[this.INIETTORE_DA_TESTARE, Form1.riga_report[this.INIETTORE_DA_TESTARE]].valori_test = Form1.common.portata_iniziale + EmbeddedStringTable.LookupString(53392) + this.RISULTATO_TEST[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].ToString(EmbeddedStringTable.LookupString(55191)) + EmbeddedStringTable.LookupString(55187);
                                // Only in-window results are settled here. Otherwise
                                // EvaluateTestResult decides, and this method leaves STEP_ATTUALE
                                // as it is, so phase 0 adds to it instead of starting from
                                // GetInt(1).
                                if ((this.RISULTATO_TEST[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE] >= this.ottimalemin) && (this.RISULTATO_TEST[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE] <= this.ottimalemax))
                                {
                                    this.stato_test[this.INDICE_TEST] = EmbeddedStringTable.LookupString(53469);
                                    this.resultsView.Items[this.INDICE_TEST].BackColor = Color.LightSkyBlue;
                                    this.STEP_ATTUALE = NumericConstants.GetInt(1);
                                    this.resultsView.Items[this.INDICE_TEST].SubItems[NumericConstants.GetInt(6)].Text = Form1.storagedata.fluxinj.ToString(EmbeddedStringTable.LookupString(55191));
                                    this.resultsView.Items[this.INDICE_TEST].SubItems[NumericConstants.GetInt(8)].Text = EmbeddedStringTable.LookupString(53404);
                                    Form1.datatest[this.INIETTORE_DA_TESTARE, Form1.riga_report[this.INIETTORE_DA_TESTARE]].esito = EmbeddedStringTable.LookupString(53404);
                                }
                                else
                                {
                                    this.EvaluateTestResult();
                                }
                            }
                        }
                        // Uncoded injectors get their final state, colour, flow cell and step
                        // value here, after the pass/fail text above.
                        if (!this.CODIFICA_INJ[this.INIETTORE_DA_TESTARE])
                        {
                            this.stato_test[this.INDICE_TEST] = EmbeddedStringTable.LookupString(53469);
                            this.resultsView.Items[this.INDICE_TEST].BackColor = Color.LightSkyBlue;
                            this.resultsView.Items[this.INDICE_TEST].SubItems[NumericConstants.GetInt(6)].Text = Form1.storagedata.fluxinj.ToString(EmbeddedStringTable.LookupString(55191));
                            this.STEP_ATTUALE = NumericConstants.GetInt(1);
                        }
                        // FASE_TEST goes back to the constant the switch subtracts, so the next
                        // call starts again at phase 0.
                        this.FASE_TEST = NumericConstants.GetInt(2);
                    }
                    return;

                default:
                    return;
            }
        }
    }
}
