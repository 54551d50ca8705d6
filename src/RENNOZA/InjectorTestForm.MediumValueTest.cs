/*
 * Runs the medium-value flow test for one injector as a phase machine: each call runs one branch
 * of the switch, chosen by FASE_TEST minus a constant, and returns. Case 0 loads the selected
 * Form1.datitest entry, computes the pass window, primes QUANTOMANCA and the labels and applies
 * the pump current. Case 1 waits for rail pressure to settle or aborts on timeout. Case 2 rewrites
 * the Form1.ASKINJ drive command until only the measurement time remains. Case 3 records
 * Form1.storagedata.fluxinj, fills a report row and, for coding injectors, computes the coding
 * offset and either finishes or calls AdjustHoldTimeCorrection for another pass. Shared fields
 * such as STEP_ATTUALE, CORREZIONE_ATTUALE and sogliamin/sogliamax carry state between cases, so
 * case 0 must run before the others.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace RENNOZA
{
    public partial class InjectorTestForm : Form
    {
        #region Methods

        /// <summary>
        /// Progress depends on being called again: no branch loops, and waiting phases just return
        /// until FASE_TEST, QUANTOMANCA or the rail pressure have changed.
        /// </summary>
        public void TEST_MEDIUMVALUE()
        {
            // Setting FASE_TEST equal to NumericConstants.GetInt(2) makes this expression zero and
            // selects case 0; case 3 uses exactly that to restart the cycle.
            switch (FASE_TEST - NumericConstants.GetInt(2))
            {
                case 0:
                    {
                        ApplyInjectorSettings();
                        Form1.DRV_OUT1.bit1 = NumericConstants.GetInt(2) != 0;
                        Form1.DRV_OUT1.bit2 = NumericConstants.GetInt(1) != 0;
                        // range is the tolerance in flow units: FlowRange divided by a constant,
                        // then multiplied by NominalFlow. With that divisor written as d,
                        // FlowRange 5 and NominalFlow 40 give range 200/d.
                        range = Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].FlowRange / NumericConstants.GetFloat(10) * Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].
                                                                                         NominalFlow;
                        // Example: NominalFlow 40 with range 2 gives a window of 38 to 42; case 3
                        // treats both bounds as inclusive for injectors without coding.
                        sogliamin = Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].NominalFlow - range;
                        sogliamax = Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].NominalFlow + range;
                        // Convert.ToInt32 on a float rounds to the nearest integer, with halves
                        // going to the even neighbour, rather than truncating: 2.5 becomes 2 and
                        // 3.5 becomes 4. These step sizes are set here but not read in this
                        // method.
                        delphi_STEP_HOLDTIME_MINUS = Convert.ToInt32(delphi_TEST3_MAX_CORREZIONE_NEGATIVO / NumericConstants.GetFloat(48));
                        delphi_STEP_HOLDTIME_PLUS = Convert.ToInt32(delphi_TEST3_MAX_CORREZIONE_POSITIVO / NumericConstants.GetFloat(48));
                        label_nominal.Text = Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].NominalFlow.ToString(EmbeddedStringTable.LookupString(44585)) + EmbeddedStringTable.LookupString(44581);
                        label_range.Text = EmbeddedStringTable.LookupString(44573) + range.ToString(EmbeddedStringTable.LookupString(44585)) + EmbeddedStringTable.LookupString(44581);
                        label_nominal_coding.Text = EmbeddedStringTable.LookupString(44570);
                        label_range_coding.Text = EmbeddedStringTable.LookupString(44570);
                        // Marks this test's row as running; case 3 recolours it LightSkyBlue when
                        // the measurement ends.
                        ResultsList.Items[INDICE_TEST].BackColor = Color.LightGreen;
                        // QUANTOMANCA starts as adjusting plus measuring time. Case 1 compares it
                        // against progressBar1.Maximum minus AdjustingTime as a timeout, and case
                        // 2 waits until it is no more than MeasurementTime, so the adjusting share
                        // is consumed first.
                        Form1.QUANTOMANCA = Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].MeasurementTime + Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].
                                            AdjustingTime;
                        // Target rail pressure that case 1 checks Form1.storagedata.presrail
                        // against.
                        Form1.PRESSIONEDAOTTENERE = Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].SettedPressure;
                        VELOCITA1000RPM = NumericConstants.GetInt(2) != 0;
                        statusLabel.Text = EmbeddedStringTable.LookupString(44566);
                        statusLabel.Visible = NumericConstants.GetInt(2) != 0;
                        ApplyPumpCurrent();
                        // STEP_ATTUALE counts passes through case 0 within one coding sequence.
                        // Injectors not flagged in CODIFICA_INJ are forced back to the constant,
                        // so every run of theirs takes the first-step branch below.
                        STEP_ATTUALE += NumericConstants.GetInt(2);
                        if (CODIFICA_INJ[INIETTORE_DA_TESTARE] == false)
                        {
                            STEP_ATTUALE = NumericConstants.GetInt(2);
                        }
                        label_step.Text = STEP_ATTUALE.ToString();
                        // On a first step the hold-time correction is reset. Later steps keep
                        // CORREZIONE_ATTUALE as the previous pass left it, so a retry drives the
                        // injector with that correction added to HoldTime in case 2.
                        if (STEP_ATTUALE == NumericConstants.GetInt(2))
                        {
                            CORREZIONE_ATTUALE = NumericConstants.GetInt(1);
                            statusLabel.Text = EmbeddedStringTable.LookupString(44566);
                            statusLabel.Visible = NumericConstants.GetInt(2) != 0;
                        }
                        else
                        {
                            statusLabel.Text = EmbeddedStringTable.LookupString(44552);
                            statusLabel.Visible = NumericConstants.GetInt(2) != 0;
                        }
                        // Keeps a copy of the correction in effect for this pass.
                        CORREZIONE_TEST3 = CORREZIONE_ATTUALE;
                        // Counters rise once per pass through case 0, so every coding retry counts
                        // as another test.
                        Form1.TimeCounters.numero_tests += NumericConstants.GetInt(2);
                        Form1.TimeCounters.test_iniettori += NumericConstants.GetInt(2);
                        FASE_TEST += NumericConstants.GetInt(2);
                        break;
                    }
                case 1:
                    {
                        // Both bounds are strict: the reading must lie strictly inside target ±
                        // the constant margin. With target T and margin m, a reading of exactly
                        // T+m does not advance here.
                        if ((Form1.storagedata.presrail > Form1.PRESSIONEDAOTTENERE - NumericConstants.GetDouble(16)) & (Form1.storagedata.presrail < Form1.PRESSIONEDAOTTENERE + NumericConstants.GetDouble(16)))
                        {
                            FASE_TEST += NumericConstants.GetInt(2);
                        }
                        else
                        {
                            // Out-of-band readings are tolerated while QUANTOMANCA is at or above
                            // progressBar1.Maximum minus AdjustingTime. Example: Maximum 100 and
                            // AdjustingTime 20 allow waiting until QUANTOMANCA falls below 80.
                            // Until then the method returns and checks again on the next call.
                            if (Form1.QUANTOMANCA < progressBar1.Maximum - Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].AdjustingTime)
                            {
                                if ((Form1.storagedata.presrail < Form1.PRESSIONEDAOTTENERE - NumericConstants.GetDouble(16)) | (Form1.storagedata.presrail > Form1.PRESSIONEDAOTTENERE + NumericConstants.GetDouble(16)))
                                {
                                    // On timeout the test gets the failure status,
                                    // DISATTIVAZIONE_TEST stops the run, and a modal message box
                                    // blocks the calling thread until it is closed. FASE_TEST is
                                    // left unchanged here.
                                    stato_test[INDICE_TEST] = EmbeddedStringTable.LookupString(44547);
                                    statusLabel.Visible = NumericConstants.GetInt(1) != 0;
                                    DISATTIVAZIONE_TEST();
                                    MessageBox.Show(EmbeddedStringTable.LookupString(44786));
                                }
                                else
                                {
                                    statusLabel.Visible = NumericConstants.GetInt(1) != 0;
                                    FASE_TEST += NumericConstants.GetInt(2);
                                }
                            }
                        }
                        break;
                    }
                case 2:
                    {
                        // bit0 is written on every call of case 2, and written again from a
                        // different constant in case 3 when the measurement ends.
                        Form1.PCINFO1.bit0 = NumericConstants.GetInt(2) != 0;
                        // Coding injectors also show the opening-time label, computed as
                        // CORREZIONE_ATTUALE plus a constant offset and passed to
                        // Form1.DecimalToBase with a constant second argument.
                        if (CODIFICA_INJ[INIETTORE_DA_TESTARE])
                        {
                            codingStatusLabel.Text = EmbeddedStringTable.LookupString(44720);
                            label_tempoapertura.Text = Form1.DecimalToBase(CORREZIONE_ATTUALE + NumericConstants.GetInt(330), NumericConstants.GetInt(5));
                        }
                        else
                        {
                            codingStatusLabel.Text = EmbeddedStringTable.LookupString(44718);
                        }
                        // The command layout depends on injector type. The matching type sends
                        // in-rush time in the GetInt(0)/GetInt(11) slots, hold time in
                        // GetInt(12)/GetInt(13), then slopes and current levels. The other branch
                        // sends hold time in GetInt(0)/GetInt(11) and on/off times in
                        // GetInt(12)/GetInt(13).
                        if (Form1.datiiniettore[INIETTORE_DA_TESTARE].InjectorType == EmbeddedStringTable.LookupString(44715))
                        {
                            Form1.ASKINJ[NumericConstants.GetInt(6)] = (byte)NumericConstants.GetInt(19);
                            if (Form1.datiiniettore[INIETTORE_DA_TESTARE].Manufacturer == EmbeddedStringTable.LookupString(44706))
                            {
                                Form1.ASKINJ[NumericConstants.GetInt(7)] = (byte)NumericConstants.GetInt(8);
                            }
                            else
                            {
                                Form1.ASKINJ[NumericConstants.GetInt(7)] = (byte)NumericConstants.GetInt(0);
                            }
                            Form1.ASKINJ[NumericConstants.GetInt(8)] = (byte)NumericConstants.GetInt(2);
                            Form1.ASKINJ[NumericConstants.GetInt(9)] = (byte)(Form1.datiiniettore[INIETTORE_DA_TESTARE].HighVoltage * NumericConstants.GetFloat(60));
                            // The scaled injection rate is sent as a quotient and remainder over
                            // the same divisor, so the receiver can rebuild it: with divisor q, a
                            // product of 3q+5 gives 3 and 5.
                            Form1.ASKINJ[NumericConstants.GetInt(10)] = (byte)(Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].InjectionRate * NumericConstants.GetInt(9) / NumericConstants.GetInt(4));
                            Form1.ASKINJ[NumericConstants.GetInt(5)] = (byte)(Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].InjectionRate * NumericConstants.GetInt(9) % NumericConstants.GetInt(4));
                            // Times become ticks by dividing by Form1.BASETEMPI, then split into a
                            // high part (the quotient, truncated by the byte cast) and a low part
                            // (the remainder) over a constant k. Example: 3k+5 ticks give 3 and 5.
                            Form1.ASKINJ[NumericConstants.GetInt(0)] = (byte)(Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].InRushTime / Form1.BASETEMPI / NumericConstants.GetFloat(61));
                            Form1.ASKINJ[NumericConstants.GetInt(11)] = (byte)(Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].InRushTime / Form1.BASETEMPI % NumericConstants.GetFloat(61));
                            // The hold time sent includes CORREZIONE_ATTUALE; this is how the
                            // correction carried between steps reaches the injector and changes
                            // the measured flow.
                            Form1.ASKINJ[NumericConstants.GetInt(12)] = (byte)((Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].HoldTime + CORREZIONE_ATTUALE) / Form1.BASETEMPI / NumericConstants.GetFloat(61));
                            Form1.ASKINJ[NumericConstants.GetInt(13)] = (byte)((Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].HoldTime + CORREZIONE_ATTUALE) / Form1.BASETEMPI % NumericConstants.GetFloat(61));
                            // For injectors flagged in MOSTRA_TEMPO_DI_APERTURA,
                            // Form1.common.CORREGGI_CICLIMACCHINA runs after the time slots are
                            // filled and before the slope and level slots are written.
                            if (MOSTRA_TEMPO_DI_APERTURA[INIETTORE_DA_TESTARE])
                            {
                                Form1.common.CORREGGI_CICLIMACCHINA(INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE);
                            }
                            // Slopes are scaled down by a constant divisor; the current levels are
                            // cast to byte directly.
                            Form1.ASKINJ[NumericConstants.GetInt(14)] = (byte)(Form1.datiiniettore[INIETTORE_DA_TESTARE].SlopeUp / NumericConstants.GetDouble(25));
                            Form1.ASKINJ[NumericConstants.GetInt(15)] = (byte)(Form1.datiiniettore[INIETTORE_DA_TESTARE].SlopeDown / NumericConstants.GetDouble(25));
                            Form1.ASKINJ[NumericConstants.GetInt(16)] = (byte)Form1.datiiniettore[INIETTORE_DA_TESTARE].InRushLevel;
                            Form1.ASKINJ[NumericConstants.GetInt(17)] = (byte)Form1.datiiniettore[INIETTORE_DA_TESTARE].HoldLevel;
                        }
                        else
                        {
                            Form1.ASKINJ[NumericConstants.GetInt(6)] = (byte)NumericConstants.GetInt(15);
                            Form1.ASKINJ[NumericConstants.GetInt(7)] = (byte)NumericConstants.GetInt(6);
                            Form1.ASKINJ[NumericConstants.GetInt(8)] = (byte)NumericConstants.GetInt(2);
                            Form1.ASKINJ[NumericConstants.GetInt(9)] = (byte)(Form1.datiiniettore[INIETTORE_DA_TESTARE].HighVoltage * NumericConstants.GetFloat(60));
                            Form1.ASKINJ[NumericConstants.GetInt(10)] = (byte)(Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].InjectionRate * NumericConstants.GetInt(9) / NumericConstants.GetInt(4));
                            Form1.ASKINJ[NumericConstants.GetInt(5)] = (byte)(Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].InjectionRate * NumericConstants.GetInt(9) % NumericConstants.GetInt(4));
                            // This branch carries the corrected hold time in the slots that the
                            // other branch uses for in-rush time.
                            Form1.ASKINJ[NumericConstants.GetInt(0)] = (byte)((Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].HoldTime + CORREZIONE_ATTUALE) / Form1.BASETEMPI / NumericConstants.GetFloat(61));
                            Form1.ASKINJ[NumericConstants.GetInt(11)] = (byte)((Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].HoldTime + CORREZIONE_ATTUALE) / Form1.BASETEMPI % NumericConstants.GetFloat(61));
                            if (MOSTRA_TEMPO_DI_APERTURA[INIETTORE_DA_TESTARE])
                            {
                                // SplitPair takes both hold-time bytes by reference, so it can
                                // rewrite them in place before they are sent.
                                PairCodec.SplitPair(ref Form1.ASKINJ[NumericConstants.GetInt(0)], ref Form1.ASKINJ[NumericConstants.GetInt(11)]);
                            }
                            // On and off times are sent as a constant minus the scaled time: with
                            // constant C and OnTime/BASETEMPI of 40, the byte holds C minus 40.
                            Form1.ASKINJ[NumericConstants.GetInt(12)] = (byte)(NumericConstants.GetFloat(61) - Form1.datiiniettore[INIETTORE_DA_TESTARE].OnTime / Form1.BASETEMPI);
                            Form1.ASKINJ[NumericConstants.GetInt(13)] = (byte)(NumericConstants.GetDouble(12) - Form1.datiiniettore[INIETTORE_DA_TESTARE].OffTime / NumericConstants.GetDouble(25));
                        }
                        // Case 2 rebuilds ASKINJ on every call and leaves only once QUANTOMANCA is
                        // at or below MeasurementTime. BuildChartStrips runs once, at that
                        // hand-over.
                        if (Form1.QUANTOMANCA <= Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].MeasurementTime)
                        {
                            BuildChartStrips();
                            FASE_TEST += NumericConstants.GetInt(2);
                        }
                        break;
                    }
                case 3:
                    {
                        // The result is taken from Form1.storagedata.fluxinj as it stands at the
                        // moment QUANTOMANCA first drops below the constant.
                        if (Form1.QUANTOMANCA < NumericConstants.GetInt(2))
                        {
                            stato_test[INDICE_TEST] = EmbeddedStringTable.LookupString(44697);
                            ResultsList.Items[INDICE_TEST].BackColor = Color.LightSkyBlue;
                            statusLabel.Visible = NumericConstants.GetInt(1) != 0;
                            // Puts FASE_TEST back to the value that selects case 0; the end of
                            // this block sets it to the same value again after the coding logic
                            // has run.
                            FASE_TEST = NumericConstants.GetInt(2);
                            Form1.PCINFO1.bit0 = NumericConstants.GetInt(1) != 0;
                            RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE] = Form1.storagedata.fluxinj;
                            ResultsList.Items[INDICE_TEST].SubItems[NumericConstants.GetInt(6)].Text = Form1.storagedata.fluxinj.ToString(EmbeddedStringTable.LookupString(44585));
                            // portata_iniziale keeps the first step's flow, so the second
                            // manufacturer branch can report initial and final flow side by side
                            // after retries.
                            if (STEP_ATTUALE == NumericConstants.GetInt(2))
                            {
                                Form1.common.portata_iniziale = Form1.storagedata.fluxinj.ToString(EmbeddedStringTable.LookupString(44585));
                            }
                            // riga_report is incremented before any field is written, so each
                            // finished pass fills a fresh report row and a coding retry adds rows
                            // rather than overwriting one.
                            Form1.riga_report[INIETTORE_DA_TESTARE] += NumericConstants.GetInt(2);
                            Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].nometest = EmbeddedStringTable.LookupString(44690);
                            // Without coding, the window is sogliamin..sogliamax from case 0,
                            // inclusive at both ends: with 38..42, a flow of 42.0 passes and 42.01
                            // fails.
                            if (!CODIFICA_INJ[INIETTORE_DA_TESTARE])
                            {
                                Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].valori_nominali = sogliamin.ToString(EmbeddedStringTable.LookupString(44585)) + EmbeddedStringTable.LookupString(44679) + sogliamax.ToString(EmbeddedStringTable.LookupString(44585)) + EmbeddedStringTable.LookupString(44581);
                                Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].valori_test = RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].ToString(EmbeddedStringTable.LookupString(44585)) +
                                                                                                                         EmbeddedStringTable.LookupString(44581);
                                if ((RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE] >= sogliamin) & (RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE] <=
                                                                                                         sogliamax))
                                {
                                    ResultsList.Items[INDICE_TEST].SubItems[NumericConstants.GetInt(7)].Text = EmbeddedStringTable.LookupString(44675);
                                    Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].esito = EmbeddedStringTable.LookupString(44926);
                                }
                                else
                                {
                                    ResultsList.Items[INDICE_TEST].SubItems[NumericConstants.GetInt(7)].Text = EmbeddedStringTable.LookupString(44923);
                                    Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].esito = EmbeddedStringTable.LookupString(44912);
                                }
                            }
                            // IMA_DELTA3 is nominal minus measured, so an injector flowing 41.5
                            // against a nominal 40 gives -1.5; a positive value means the injector
                            // flows less than nominal.
                            IMA_DELTA3 = Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].NominalFlow - RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE];
                            if (CODIFICA_INJ[INIETTORE_DA_TESTARE])
                            {
                                Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].codifica = IMA_DELTA3.ToString(EmbeddedStringTable.LookupString(44585));
                                // CodingFlowRange is used as an absolute ± band only when it
                                // exceeds a constant threshold. Otherwise the window repeats the
                                // relative band of case 0, so ottimalemin and ottimalemax equal
                                // sogliamin and sogliamax.
                                if (Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].CodingFlowRange > NumericConstants.GetFloat(19))
                                {
                                    ottimalemin = Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].NominalFlow - Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].CodingFlowRange;
                                    ottimalemax = Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].NominalFlow + Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].CodingFlowRange;
                                }
                                else
                                {
                                    ottimalemin = Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].FlowRange / NumericConstants.GetFloat(10) * Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].NominalFlow;
                                    ottimalemin = Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].NominalFlow - ottimalemin;
                                    ottimalemax = Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].FlowRange / NumericConstants.GetFloat(10) * Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].
                                                                                                                           NominalFlow;
                                    ottimalemax = Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].NominalFlow + ottimalemax;
                                }
                                // Matching is done on the upper-cased name against two looked-up
                                // strings. A coding injector whose manufacturer matches neither
                                // gets only the codifica field in its report row; FASE_TEST is
                                // still reset below.
                                string manufacturer = Form1.datiiniettore[INIETTORE_DA_TESTARE].Manufacturer.ToUpper();
                                if (manufacturer == EmbeddedStringTable.LookupString(44911))
                                {
                                    Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].valori_nominali = sogliamin.ToString(EmbeddedStringTable.LookupString(44585)) + EmbeddedStringTable.LookupString(44679) + sogliamax.ToString(EmbeddedStringTable.LookupString(44585)) + EmbeddedStringTable.LookupString(44581);
                                    Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].valori_test = 
                                        RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].ToString(EmbeddedStringTable.LookupString(44585)) + EmbeddedStringTable.LookupString(44581);
                                    // When the deviation exceeds CodingFlowRange and that range is
                                    // above the threshold, the report keeps the raw delta plus a
                                    // suffix, ComputeOptimalFlow runs, and IMA_DELTA3 is clamped.
                                    // Example: range 2 and delta 3.5 become 2 if 3.5 exceeds the
                                    // comparison constant, otherwise -2.
                                    if ((Math.Abs(IMA_DELTA3) > Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].CodingFlowRange) & (Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].CodingFlowRange > NumericConstants.GetFloat(19)))
                                    {
                                        Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].codifica = IMA_DELTA3.ToString(EmbeddedStringTable.LookupString(44585)) + EmbeddedStringTable.LookupString(44892);
                                        ComputeOptimalFlow();
                                        if (IMA_DELTA3 > NumericConstants.GetFloat(8))
                                        {
                                            IMA_DELTA3 = Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].CodingFlowRange;
                                        }
                                        else
                                        {
                                            IMA_DELTA3 = -Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].CodingFlowRange;
                                        }
                                    }
                                    else
                                    {
                                        Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].codifica = IMA_DELTA3.ToString(EmbeddedStringTable.LookupString(44585));
                                    }
                                    // SetIxdalinValue receives the possibly clamped delta, not the
                                    // raw value written to codifica.
                                    SetIxdalinValue(IMA_DELTA3);
                                    // Pass or fail here uses the coding window
                                    // ottimalemin..ottimalemax, although the report row shows
                                    // sogliamin..sogliamax.
                                    if ((RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE] >= ottimalemin) & (RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE] <=
                                                                                                                   ottimalemax))
                                    {
                                        stato_test[INDICE_TEST] = EmbeddedStringTable.LookupString(44697);
                                        ResultsList.Items[INDICE_TEST].BackColor = Color.LightSkyBlue;
                                        ResultsList.Items[INDICE_TEST].SubItems[NumericConstants.GetInt(6)].Text = Form1.storagedata.fluxinj.ToString(EmbeddedStringTable.LookupString(44585));
                                        STEP_ATTUALE = NumericConstants.GetInt(1);
                                        ResultsList.Items[INDICE_TEST].SubItems[NumericConstants.GetInt(8)].Text = EmbeddedStringTable.LookupString(44888);
                                        Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].esito = EmbeddedStringTable.LookupString(44888);
                                    }
                                    else
                                    {
                                        // Out of window, the injector is flagged in
                                        // CODING_IMPOSSIBLE and no retry is started for this
                                        // manufacturer. Both outcomes reset STEP_ATTUALE to the
                                        // same constant.
                                        stato_test[INDICE_TEST] = EmbeddedStringTable.LookupString(44697);
                                        ResultsList.Items[INDICE_TEST].BackColor = Color.LightSkyBlue;
                                        CODING_IMPOSSIBLE[INIETTORE_DA_TESTARE] = NumericConstants.GetInt(2) != 0;
                                        ResultsList.Items[INDICE_TEST].SubItems[NumericConstants.GetInt(6)].Text = Form1.storagedata.fluxinj.ToString(EmbeddedStringTable.LookupString(44585));
                                        STEP_ATTUALE = NumericConstants.GetInt(1);
                                        ResultsList.Items[INDICE_TEST].SubItems[NumericConstants.GetInt(8)].Text = EmbeddedStringTable.LookupString(44885);
                                        Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].esito = EmbeddedStringTable.LookupString(44885);
                                    }
                                }
                                else if (manufacturer == EmbeddedStringTable.LookupString(44901))
                                {
                                    // This manufacturer reports the coding window, plus the first
                                    // step's flow and the current flow joined by a looked-up
                                    // separator.
                                    Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].valori_nominali = ottimalemin.ToString(EmbeddedStringTable.LookupString(44585)) + EmbeddedStringTable.LookupString(44679) + ottimalemax.ToString(EmbeddedStringTable.LookupString(44585)) + EmbeddedStringTable.LookupString(44581);
                                    Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].valori_test = Form1.common.portata_iniziale + EmbeddedStringTable.LookupString(44876) +
                                                                                                               RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].ToString(EmbeddedStringTable.LookupString(44585)) + EmbeddedStringTable.LookupString(44581);
                                    if ((RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE] >= ottimalemin) & (RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE] <=
                                                                                                                   ottimalemax))
                                    {
                                        stato_test[INDICE_TEST] = EmbeddedStringTable.LookupString(44697);
                                        ResultsList.Items[INDICE_TEST].BackColor = Color.LightSkyBlue;
                                        STEP_ATTUALE = NumericConstants.GetInt(1);
                                        ResultsList.Items[INDICE_TEST].SubItems[NumericConstants.GetInt(6)].Text = Form1.storagedata.fluxinj.ToString(EmbeddedStringTable.LookupString(44585));
                                        ResultsList.Items[INDICE_TEST].SubItems[NumericConstants.GetInt(8)].Text = EmbeddedStringTable.LookupString(44888);
                                        Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].esito = EmbeddedStringTable.LookupString(44888);
                                    }
                                    else
                                    {
                                        // STEP_ATTUALE is left untouched on this path. With
                                        // FASE_TEST reset below, the next call goes through case 0
                                        // again and increments STEP_ATTUALE. When that no longer
                                        // equals the constant, the correction reset is skipped,
                                        // and the next measurement runs with CORREZIONE_ATTUALE as
                                        // it then stands.
                                        AdjustHoldTimeCorrection();
                                    }
                                }
                            }
                            // Injectors without coding always finish after a single measurement,
                            // with the step counter reset.
                            if (!CODIFICA_INJ[INIETTORE_DA_TESTARE])
                            {
                                stato_test[INDICE_TEST] = EmbeddedStringTable.LookupString(44697);
                                ResultsList.Items[INDICE_TEST].BackColor = Color.LightSkyBlue;
                                STEP_ATTUALE = NumericConstants.GetInt(1);
                                ResultsList.Items[INDICE_TEST].SubItems[NumericConstants.GetInt(6)].Text = Form1.storagedata.fluxinj.ToString(EmbeddedStringTable.LookupString(44585));
                            }
                            FASE_TEST = NumericConstants.GetInt(2);
                        }
                        break;
                    }
                // A phase value outside 0 to 3 does nothing, so the method stays idle until
                // FASE_TEST is set back.
                default:
                    {
                        break;
                    }
            }
        }

        #endregion Methods
    }
}
