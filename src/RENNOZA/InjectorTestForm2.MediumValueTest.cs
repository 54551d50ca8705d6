/*
 * Runs one step of a phased injector flow test on each call, with FASE_TEST choosing the step and
 * each step advancing it once its condition holds. Phase 4 sets the flow limits and loads the
 * QUANTOMANCA countdown. On some machines it first waits for the operator, then applies the test
 * pressure. Phase 1 waits for rail pressure, phase 2 rebuilds the Form1.ASKINJ drive bytes until
 * the measurement window opens, and phase 3 reads Form1.storagedata.fluxinj, grades it and fills a
 * report row. Phase 3 sends control back to phase 4, so STEP_ATTUALE and CORREZIONE_ATTUALE carry
 * over between passes, and all state lives in shared Form1 and form fields.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Media;


namespace RENNOZA
{
    public partial class InjectorTestForm2 : Form
    {
        /// <summary>
        /// Only the case for the current FASE_TEST value runs on each call, so progress depends on
        /// the method being called again and again. Phase 0 and any value outside 0–6 do nothing.
        /// </summary>
        public void TEST_MEDIUMVALUE()
        {
            switch (FASE_TEST)
            {
                default:
                    break;

                // Phase 0 is the idle state that phase 6 returns to. Nothing happens here until
                // FASE_TEST is set elsewhere.
                case 0:
                    break;

                case 1:
                    {
                        // The pressure window is strict: with a target of 1000, readings from 985
                        // to 1015 pass and advance straight away.
                        if ((Form1.storagedata.presrail > (Form1.PRESSIONEDAOTTENERE - 16)) && (Form1.storagedata.presrail < (Form1.PRESSIONEDAOTTENERE + 16)))
                        {
                            FASE_TEST = FASE_TEST + 1;
                        }
                        else
                        {
                            // Outside the window the test waits. Failure is only considered once
                            // QUANTOMANCA drops below progressBar1.Maximum minus the test's
                            // AdjustingTime, which gives the pressure that long to settle.
                            if (Form1.QUANTOMANCA < ((uint)progressBar1.Maximum - Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].AdjustingTime))
                            {
                                // The window check above is strict, so a reading exactly 16 off
                                // fails both tests here and advances through the else branch
                                // instead of failing. For example, 984 with a target of 1000 does
                                // this.
                                if ((Form1.storagedata.presrail < (Form1.PRESSIONEDAOTTENERE - 16)) || (Form1.storagedata.presrail > (Form1.PRESSIONEDAOTTENERE + 16)))
                                {
                                    // Failure marks the result, calls DISATTIVAZIONE_TEST and
                                    // shows a modal box. FASE_TEST is left unchanged here.
                                    stato_test[INDICE_TEST] = "FALLITO";
                                    StatusLabel.Visible = false;
                                    DISATTIVAZIONE_TEST();
                                    MessageBox.Show("PRESSIONE FUORI TOLLERANZA");
                                }
                                else
                                {
                                    StatusLabel.Visible = false;
                                    FASE_TEST = FASE_TEST + 1;
                                }
                            }
                        }
                        break;
                    }

                case 2:
                    // Phase 2 runs on every call until the measurement window and rebuilds the
                    // drive bytes each time. A changed CORREZIONE_ATTUALE or changed test data
                    // therefore reaches ASKINJ on the next call.
                    Form1.PCINFO1.bit0 = false;
                    if (CODIFICA_INJ[INIETTORE_DA_TESTARE])
                    {
                        statusLabel3.Text = "Correzione";
                        // In coding mode the label shows the current correction plus 350.
                        label_tempoapertura.Text = Form1.DecimalToBase((CORREZIONE_ATTUALE + 350), 10);
                    }
                    else
                    {
                        statusLabel3.Text = "Tempo Iniezione";
                    }

                    // "P" type injectors get a layout with separate in-rush and hold times plus
                    // slopes and levels. Every other type gets a single hold time in bytes 4 and
                    // 15 and on/off times in bytes 16 and 17.
                    if (Form1.datiiniettore[INIETTORE_DA_TESTARE].InjectorType == "P")
                    {
                        Form1.ASKINJ[10] = (byte)(85);
                        if (Form1.datiiniettore[INIETTORE_DA_TESTARE].Manufacturer == "CAV")
                        {
                            Form1.ASKINJ[11] = (byte)(10);
                        }
                        else
                        {
                            Form1.ASKINJ[11] = (byte)(1);
                        }
                        Form1.ASKINJ[12] = (byte)(3);
                        Form1.ASKINJ[13] = (byte)(Form1.datiiniettore[INIETTORE_DA_TESTARE].HighVoltage * 60);
                        // Bytes 14 and 9 hold the high and low byte of InjectionRate*5. A rate of
                        // 100 gives 500, so byte 14 is 1 and byte 9 is 244.
                        Form1.ASKINJ[14] = (byte)(Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].InjectionRate * 5 / 256);

                        Form1.ASKINJ[9] = (byte)((Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].InjectionRate * 5) % 256);
                        // Times are converted to BASETEMPI units and split into a count of 29s and
                        // a remainder. If InRushTime / BASETEMPI is 100, byte 4 is 3 and byte 15
                        // is 13 (3*29+13).
                        Form1.ASKINJ[4] = (byte)(Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].InRushTime / Form1.BASETEMPI / 29);
                        Form1.ASKINJ[15] = (byte)((Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].InRushTime / Form1.BASETEMPI) % 29);
                        // The hold time includes CORREZIONE_ATTUALE, so the correction changes
                        // bytes 16 and 17 through the same 29-based split.
                        Form1.ASKINJ[16] = (byte)((Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].HoldTime + CORREZIONE_ATTUALE) / Form1.BASETEMPI / 29);
                        Form1.ASKINJ[17] = (byte)(((Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].HoldTime) + CORREZIONE_ATTUALE) / Form1.BASETEMPI % 29);
                        // When MOSTRA_TEMPO_DI_APERTURA is set for this injector,
                        // Form1.common.CORREGGI_CICLIMACCHINA is called with the injector and test
                        // indices, after the hold bytes are written.
                        if (MOSTRA_TEMPO_DI_APERTURA[INIETTORE_DA_TESTARE])
                        {
                            Form1.common.CORREGGI_CICLIMACCHINA(INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE);
                        }
                        // Slopes are divided by 25 before storing. Levels are stored as they are.
                        Form1.ASKINJ[18] = (byte)(Form1.datiiniettore[INIETTORE_DA_TESTARE].SlopeUp / 25);
                        Form1.ASKINJ[19] = (byte)(Form1.datiiniettore[INIETTORE_DA_TESTARE].SlopeDown / 25);
                        Form1.ASKINJ[20] = (byte)(Form1.datiiniettore[INIETTORE_DA_TESTARE].InRushLevel);
                        Form1.ASKINJ[21] = (byte)(Form1.datiiniettore[INIETTORE_DA_TESTARE].HoldLevel);

                    }
                    else
                    {
                        // The non-"P" header values 80, 4 and 3 replace the 85, 10-or-1 and 3 used
                        // above. Byte 11 does not depend on the manufacturer here.
                        Form1.ASKINJ[10] = (byte)(80);
                        Form1.ASKINJ[11] = (byte)(4);
                        Form1.ASKINJ[12] = (byte)(3);
                        Form1.ASKINJ[13] = (byte)(Form1.datiiniettore[INIETTORE_DA_TESTARE].HighVoltage * 60);
                        Form1.ASKINJ[14] = (byte)(Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].InjectionRate * 5 / 256);
                        Form1.ASKINJ[9] = (byte)((Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].InjectionRate * 5) % 256);
                        // In this layout bytes 4 and 15 carry the corrected hold time rather than
                        // the in-rush time.
                        Form1.ASKINJ[4] = (byte)((Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].HoldTime + CORREZIONE_ATTUALE) / Form1.BASETEMPI / 29);
                        Form1.ASKINJ[15] = (byte)(((Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].HoldTime) + CORREZIONE_ATTUALE) / Form1.BASETEMPI % 29);
                        if (MOSTRA_TEMPO_DI_APERTURA[INIETTORE_DA_TESTARE])
                        {
                            // SplitPair receives both bytes by reference, so it can rewrite the
                            // pair in place after the split above.
                            PairCodec.SplitPair(ref Form1.ASKINJ[4], ref Form1.ASKINJ[15]);
                        }
                        // Byte 16 stores 29 minus OnTime in BASETEMPI units, and byte 17 stores 46
                        // minus OffTime in steps of 25. For example, an OffTime of 250 gives 36.
                        Form1.ASKINJ[16] = (byte)(29 - ((Form1.datiiniettore[INIETTORE_DA_TESTARE].OnTime) / Form1.BASETEMPI));
                        Form1.ASKINJ[17] = (byte)(46 - ((Form1.datiiniettore[INIETTORE_DA_TESTARE].OffTime) / 25));
                    }

                    // The move to measurement happens once QUANTOMANCA falls to MeasurementTime or
                    // below. SetupToleranceChart runs only on that transition.
                    if (Form1.QUANTOMANCA <= Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].MeasurementTime)
                    {
                        SetupToleranceChart();
                        FASE_TEST++;
                    }
                    break;

                case 3:
                    {
                        // The reading is taken when QUANTOMANCA is below 2, at the end of the
                        // window that phase 4 loaded.
                        if (Form1.QUANTOMANCA < 2)
                        {
                            stato_test[INDICE_TEST] = "ATTESA LETTURA...";
                            resultsView.Items[INDICE_TEST].BackColor = System.Drawing.Color.LightSkyBlue;
                            StatusLabel.Visible = false;
                            // FASE_TEST is set to 4 before grading, so the next call goes back to
                            // setup, which increments STEP_ATTUALE for another pass.
                            FASE_TEST = 4;
                            Form1.PCINFO1.bit0 = false;
                            RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE] = Form1.storagedata.fluxinj;
                            resultsView.Items[INDICE_TEST].SubItems[4].Text = Form1.storagedata.fluxinj.ToString("#.##");

                            // On step 2 the flow is kept as text in portata_iniziale. The non-CAV
                            // coding report later prints it as "initial --> final".
                            if (STEP_ATTUALE == 2)
                                Form1.common.portata_iniziale = Form1.storagedata.fluxinj.ToString("#.##");
                            // The report row index is incremented first, so every field below goes
                            // into a fresh row named FINECICLO.
                            Form1.riga_report[INIETTORE_DA_TESTARE]++;
                            Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].nometest = "FINECICLO";

                            // Without coding, a pass means the result lies within
                            // sogliamin..sogliamax from phase 4, bounds included.
                            if (CODIFICA_INJ[INIETTORE_DA_TESTARE] == false)
                            {
                                Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].valori_nominali = (sogliamin.ToString("#.##")) + " " + (sogliamax.ToString("#.##")) + " " + " cc";
                                Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].valori_test = RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].ToString("#.##") + " cc";

                                if (RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE] >= sogliamin && RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE] <= sogliamax)
                                {
                                    resultsView.Items[INDICE_TEST].SubItems[5].Text = "SUPERATO";
                                    Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].esito = "SUPERATO";
                                }
                                else
                                {
                                    resultsView.Items[INDICE_TEST].SubItems[5].Text = "FALLITO";
                                    Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].esito = "FALLITO";
                                }
                            }
                            // A positive delta means the injector flows less than nominal: a
                            // nominal of 40 and a measured 38.5 give 1.5.
                            IMA_DELTA3 = Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].NominalFlow - RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE];

                            if (CODIFICA_INJ[INIETTORE_DA_TESTARE])
                            {
                                Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].codifica = IMA_DELTA3.ToString("#.##");

                                // A CodingFlowRange above 2 is an absolute ±cc band; otherwise the
                                // band is FlowRange percent of nominal. With a nominal of 40, a
                                // CodingFlowRange of 3 gives 37..43, while a CodingFlowRange of 2
                                // with a FlowRange of 5 gives 38..42.
                                if (Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].CodingFlowRange > 2)
                                {
                                    ottimalemin = Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].NominalFlow - Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].CodingFlowRange;
                                    ottimalemax = Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].NominalFlow + Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].CodingFlowRange;
                                }
                                else
                                {
                                    ottimalemin = ((Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].FlowRange) / 100) * Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].NominalFlow;
                                    ottimalemin = Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].NominalFlow - ottimalemin;
                                    ottimalemax = ((Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].FlowRange) / 100) * Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].NominalFlow;
                                    ottimalemax = Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].NominalFlow + ottimalemax;
                                }

                                // The manufacturer is compared in upper case. Only CAV has its own
                                // branch; "S.E.4", "DENSO" and any other name all share the
                                // default.
                                switch (Form1.datiiniettore[INIETTORE_DA_TESTARE].Manufacturer.ToUpper())
                                {
                                    case "CAV":
                                        Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].valori_nominali = (sogliamin.ToString("#.##")) + " " + (sogliamax.ToString("#.##")) + " " + " cc";
                                        Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].valori_test = RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].ToString("#.##") + " cc";
                                        // For CAV, a delta beyond an absolute coding band is
                                        // clamped to ±CodingFlowRange after
                                        // ComputeOptimalFlowRange runs. With a range of 3, a delta
                                        // of -4.2 becomes -3 and the report notes MAX CORREZIONE!.
                                        if (Math.Abs(IMA_DELTA3) > Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].CodingFlowRange && Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].CodingFlowRange > 2)
                                        {
                                            Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].codifica = IMA_DELTA3.ToString("#.##") + "  MAX CORREZIONE!";
                                            ComputeOptimalFlowRange();
                                            if (IMA_DELTA3 > 0)
                                            {
                                                IMA_DELTA3 = Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].CodingFlowRange;
                                            }
                                            else
                                            {
                                                IMA_DELTA3 = 0 - Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].CodingFlowRange;

                                            }
                                        }
                                        else
                                            Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].codifica = IMA_DELTA3.ToString("#.##");
                                        // SetIxdalinFlowValue gets the possibly clamped delta,
                                        // whether or not the result is in range.
                                        SetIxdalinFlowValue(IMA_DELTA3);
                                        // Both outcomes set stato_test to SUPERATO and reset
                                        // STEP_ATTUALE to 1. They differ only in column 7, the
                                        // report outcome, and the CODING_IMPOSSIBLE flag, which is
                                        // raised when the flow lies outside
                                        // ottimalemin..ottimalemax.
                                        if (RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE] >= ottimalemin && RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE] <= ottimalemax)
                                        {
                                            stato_test[INDICE_TEST] = "SUPERATO";
                                            resultsView.Items[INDICE_TEST].BackColor = System.Drawing.Color.LightSkyBlue;
                                            resultsView.Items[INDICE_TEST].SubItems[4].Text = Form1.storagedata.fluxinj.ToString("#.##");
                                            STEP_ATTUALE = 1;
                                            resultsView.Items[INDICE_TEST].SubItems[7].Text = "SUPERATO";
                                            Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].esito = "SUPERATO";
                                        }
                                        else
                                        {
                                            stato_test[INDICE_TEST] = "SUPERATO";
                                            resultsView.Items[INDICE_TEST].BackColor = System.Drawing.Color.LightSkyBlue;
                                            CODING_IMPOSSIBLE[INIETTORE_DA_TESTARE] = true;
                                            resultsView.Items[INDICE_TEST].SubItems[4].Text = Form1.storagedata.fluxinj.ToString("#.##");
                                            STEP_ATTUALE = 1;
                                            resultsView.Items[INDICE_TEST].SubItems[7].Text = "CODIFICA IMPOSSIBILE!";
                                            Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].esito = "CODIFICA IMPOSSIBILE!";
                                        }
                                        break;

                                    case "S.E.4":
                                    case "DENSO":
                                    default:
                                        // The default branch reports the optimal band and the
                                        // initial-to-final flow. A result outside the band goes to
                                        // EvaluateTestResult instead of being marked here.
                                        Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].valori_nominali = (ottimalemin.ToString("#.##")) + " " + (ottimalemax.ToString("#.##")) + " " + " cc";
                                        Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].valori_test = Form1.common.portata_iniziale + " --> " + RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].ToString("#.##") + " cc";

                                        if (RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE] >= ottimalemin && RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE] <= ottimalemax)
                                        {
                                            stato_test[INDICE_TEST] = "SUPERATO";
                                            resultsView.Items[INDICE_TEST].BackColor = System.Drawing.Color.LightSkyBlue;
                                            STEP_ATTUALE = 1;
                                            resultsView.Items[INDICE_TEST].SubItems[4].Text = Form1.storagedata.fluxinj.ToString("#.##");
                                            resultsView.Items[INDICE_TEST].SubItems[7].Text = "SUPERATO";
                                            Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].esito = "SUPERATO";
                                        }
                                        else
                                        {
                                            EvaluateTestResult();
                                        }
                                        break;

                                }
                            }

                            // A non-coding test is always marked SUPERATO in stato_test. Its pass
                            // or fail shows only in column 5 and the report outcome.
                            if (!CODIFICA_INJ[INIETTORE_DA_TESTARE])
                            {
                                stato_test[INDICE_TEST] = "SUPERATO";
                                resultsView.Items[INDICE_TEST].BackColor = System.Drawing.Color.LightSkyBlue;
                            }
                        }
                    }
                    break;

                case 4:
                    Form1.DRV_OUT1.bit2 = false;
                    // A FlowRange of 5 and a nominal of 40 give a range of 2, so sogliamin is 38
                    // and sogliamax is 42, the limits phase 3 uses.
                    range = ((Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].FlowRange / 100) * Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].NominalFlow);
                    sogliamin = Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].NominalFlow - range;
                    sogliamax = Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].NominalFlow + range;

                    // The maximum negative and positive corrections are turned into counts of
                    // 25-unit steps.
                    delphi_STEP_HOLDTIME_MINUS = Convert.ToInt32(delphi_TEST3_MAX_CORREZIONE_NEGATIVO / 25);
                    delphi_STEP_HOLDTIME_PLUS = Convert.ToInt32(delphi_TEST3_MAX_CORREZIONE_POSITIVO / 25);
                    label_nominal.Text = (Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].NominalFlow.ToString("#.##")) + " cc";
                    label_range.Text = "±" + (range.ToString("#.##")) + " cc";
                    label_nominal_coding.Text = ("-");
                    label_range_coding.Text = ("-");

                    resultsView.Items[INDICE_TEST].BackColor = System.Drawing.Color.LightGreen;

                    // The countdown is loaded with measurement plus adjusting time. Phases 1 and 2
                    // compare against parts of this total.
                    Form1.QUANTOMANCA = Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].MeasurementTime + Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].AdjustingTime;

                    // These machines wait for the operator to answer the speed message shown
                    // through Form1.fm. Meanwhile the prompt panel of Form1.fm is hosted inside
                    // this form's panel1.
                    if ((Form1.MACHINE == "TANDEM-COMMON-V10" || Form1.MACHINE.ToUpper().Substring(0, 3) == "WWW"))
                    {
                        chart1.Visible = false;
                        String message = "APRIRE LA CANALINA DELL'OLIO IN MODO DA RAGGIUNGERE LA VELOCITA' DI " + Form1.VELOCITA.ToString() + " RPM";
                        Form1.fm.SetMeggage(message);

                        // When VELOCITA1000RPM is set, the old responso is cleared, so an earlier
                        // answer cannot start this test.
                        if (VELOCITA1000RPM == true)
                        {
                            dialogbox = false;
                            Form1.fm.responso = false;
                            VELOCITA1000RPM = false;
                        }

                        // dialogbox stays false in this method, so the panel is re-parented and
                        // brought to the front on every call until an answer arrives.
                        if (!dialogbox)
                        {
                            dialogbox = false;
                            Form1.fm.panel1.Parent = panel1;
                            Form1.fm.panel1.Location = new System.Drawing.Point(619 - 88, 52 - 8);
                            Form1.fm.panel1.Size = new System.Drawing.Size(545, 394 - 39);
                            Form1.fm.panel1.BringToFront();
                        }



                        // On an answer, the panel goes back to Form1.fm, the pressure target is
                        // set and the pump regulator is configured, all before the step counter
                        // changes.
                        if (Form1.fm.responso == true)
                        {
                            Form1.fm.responso = false;
                            Form1.fm.panel1.Parent = Form1.fm;
                            Form1.fm.SetMeggage("");
                            VELOCITA1000RPM = false;
                            StatusLabel.Text = "ATTENDERE...";
                            StatusLabel.Visible = false;
                            Form1.PRESSIONEDAOTTENERE = Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].SettedPressure;
                            ConfigurePumpRegulator();
                            STEP_ATTUALE++;

                            // A non-coding injector always runs as step 1.
                            if (CODIFICA_INJ[INIETTORE_DA_TESTARE] == false)
                                STEP_ATTUALE = 1;

                            label_step.Text = STEP_ATTUALE.ToString();
                            // Step 1 starts from a correction of 50, while later steps keep the
                            // correction left by earlier passes. CORREZIONE_TEST3 copies whichever
                            // value applies.
                            if (STEP_ATTUALE == 1)
                            {
                                CORREZIONE_ATTUALE = 50;
                                StatusLabel.Text = "ATTENDERE...";
                                StatusLabel.Visible = false;
                            }
                            else
                            {
                                StatusLabel.Text = "CONDIZIONI STABILE";
                                StatusLabel.Visible = false;
                            };
                            CORREZIONE_TEST3 = CORREZIONE_ATTUALE;
                            Form1.TimeCounters.numero_tests++;
                            Form1.TimeCounters.test_iniettori++;
                            FASE_TEST++;

                        }
                    }

                    // These machines skip the operator prompt and start at once. A machine name
                    // matching neither list leaves phase 4 repeating without advancing.
                    if (Form1.MACHINE == "TANDEM-DIESEL-COMMON" || Form1.MACHINE == "COMMON-DIESEL-TANDEM")
                    {
                        Form1.PRESSIONEDAOTTENERE = Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].SettedPressure;
                        VELOCITA1000RPM = false;
                        StatusLabel.Text = "ATTENDERE...";
                        StatusLabel.Visible = false;
                        ConfigurePumpRegulator();
                        STEP_ATTUALE++;

                        if (CODIFICA_INJ[INIETTORE_DA_TESTARE] == false)
                            STEP_ATTUALE = 1;

                        label_step.Text = STEP_ATTUALE.ToString();
                        if (STEP_ATTUALE == 1)
                        {
                            CORREZIONE_ATTUALE = 50;
                            StatusLabel.Text = "ATTENDERE...";
                            StatusLabel.Visible = false;
                        }
                        else
                        {
                            // Unlike the prompted branch, both step cases here show the same
                            // status text.
                            StatusLabel.Text = "ATTENDERE...";
                            StatusLabel.Visible = false;
                        };
                        CORREZIONE_TEST3 = CORREZIONE_ATTUALE;
                        Form1.TimeCounters.numero_tests++;
                        Form1.TimeCounters.test_iniettori++;
                        FASE_TEST++;
                    }
                    break;

                case 5:
                    // Phase 5 hands everything to ConfigureInjectorTest and does not change
                    // FASE_TEST itself.
                    ConfigureInjectorTest();
                    break;

                case 6:
                    // Phase 6 writes the current flow and "DA VERIFICARE" to the view and to the
                    // current report row, then returns to idle phase 0.
                    resultsView.Items[INDICE_TEST].SubItems[4].Text = Form1.storagedata.fluxinj.ToString("#.##");
                    resultsView.Items[INDICE_TEST].SubItems[7].Text = "DA VERIFICARE";

                    Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].esito = "DA VERIFICARE";

                    FASE_TEST = 0;
                    break;
            }
        }

    }


}
