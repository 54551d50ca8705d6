/*
 * Runs one phase of an injector flow test on each call, choosing the phase from FASE_TEST and
 * moving it on by writing FASE_TEST back. The phases are: set up the test and ask the operator to
 * confirm the speed, wait for rail pressure, pack drive timings into Form1.ASKINJ, and record the
 * measured flow once Form1.QUANTOMANCA runs low. State is shared through Form1's static tables
 * (datitest, datiiniettore, datatest, storagedata) and fields of this form such as STEP_ATTUALE,
 * CORREZIONE_ATTUALE and the sogliamin/sogliamax and ottimalemin/ottimalemax limits. Setup fills
 * those limits and case 3 reads them. For coded injectors, case 3 hands a failed measurement to a
 * per-manufacturer correction routine.
 */
using System;
using System.Timers;
using System.Drawing;
using System.Windows.Forms;
using Dundas.Charting.WinControl;

namespace RENNOZA
{
    public partial class InjectorTestForm2 : Form
    {
        /// <summary>
        /// The parameter a is the test name. It is compared upper-cased with the injector's
        /// TestForResponseTime, prefixed to the report test name, and checked for "INIZIO" when the
        /// flow limit is widened.
        /// </summary>
        private void RunTestStep(string a)
        {
            Common common = Form1.common;
            int ms = 100;
            // ms is fixed at 100, so correggi_tempo_risposta is always set to true here.
            common.correggi_tempo_risposta = ms != 0;

            // Only for the SERVICEPC user, the label shows the total pulse time plus the current
            // correction, followed by "[" and the correction on its own.
            if (Form1.USER == "SERVICEPC")
            {
                label_tempoapertura.Text = (Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].TotalPulseTime + CORREZIONE_ATTUALE).ToString("0.0");
                label_tempoapertura.Text += "[" + CORREZIONE_ATTUALE.ToString();
            }

            // Step 0 gets an AdjustingTime of 24 and every later step gets 56. tempo_prova is read
            // after this, so it always includes the value just chosen.
            if (STEP_ATTUALE == 0)
            {
                Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].AdjustingTime = 8 * 3;
                // la regolazione è di 0,4 ms (400 us)
            }
            else
            {
                Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].AdjustingTime = 8 * 7;
                // la regolazione è di 0,7 ms (700 us)
            }
            // With AdjustingTime 24 and MeasurementTime 100, tempo_prova is 124. Case 1 uses it to
            // find the moment the adjusting window has run out.
            int tempo_prova = Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].AdjustingTime + Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].MeasurementTime;

            // The coder is required only for a coded DENSO injector that has coding enabled. Both
            // checks run on their own, so a coder that is neither initialised nor connected is
            // deactivated and reported twice.
            if (Form1.datiiniettore[INIETTORE_DA_TESTARE].Manufacturer.ToUpper() == "DENSO" && CODIFICA_INJ[INIETTORE_DA_TESTARE] && Form1.datiiniettore[INIETTORE_DA_TESTARE].CodeType == "Coded")
            {
                if (Form1.Conn_C3I.coder_inizializzato == false)
                {
                    // STEP_ATTUALE is set to -1 and every even-indexed row status is blanked
                    // before the test is stopped. Neither check returns, so the switch below still
                    // runs.
                    STEP_ATTUALE = -1;
                    for (int indice = 0; indice < resultsView.Items.Count; indice += 2)
                    {
                        stato_test[indice] = "";
                    }
                    DISATTIVAZIONE_TEST();
                    MessageBox.Show("Coder not initialised");
                }
                if (Form1.Conn_C3I.coder_connesso == false)
                {
                    STEP_ATTUALE = -1;
                    for (int indice = 0; indice < resultsView.Items.Count; indice += 2)
                    {
                        stato_test[indice] = "";
                    }
                    DISATTIVAZIONE_TEST();
                    MessageBox.Show("Coder not connected");
                }
            }

            // FASE_TEST 2, 3, 4 and 5 map to cases 0 to 3. Each case advances by adding 2, so case
            // 0 leads to case 2, and case 3 puts FASE_TEST back to 2.
            switch (FASE_TEST - 2)
            {
                // AdjustingTime is set again by step here, so QUANTOMANCA starts from the full
                // AdjustingTime plus MeasurementTime. Later cases compare against that starting
                // value.
                case 0:
                    if (STEP_ATTUALE == 0)
                    {
                        Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].AdjustingTime = 8 * 3;
                    }
                    else
                    {
                        Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].AdjustingTime = 8 * 7;
                    }
                    Form1.QUANTOMANCA = Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].AdjustingTime + Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].MeasurementTime;

                    ConfigureInjectorTest();

                    Form1.DRV_OUT1.bit1 = 2 != 0;
                    Form1.DRV_OUT1.bit2 = 1 != 0;

                    // A light green row marks the test in progress. Case 3 turns it light sky blue
                    // when the row is finished.
                    resultsView.Items[INDICE_TEST].BackColor = System.Drawing.Color.LightGreen;

                    label_nominal.Text = Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].NominalFlow.ToString("0.0") + " g/s";

                    // The flow tolerance is FlowRange tenths of the nominal flow. For NominalFlow
                    // 20.0 and FlowRange 1.5 the range is 3.0, giving limits of 17.0 and 23.0.
                    range = Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].NominalFlow * Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].FlowRange / 10;

                    label_range.Text = "+/-" + range.ToString("0.0") + " g/s";

                    sogliamin = Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].NominalFlow - range;
                    sogliamax = Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].NominalFlow + range;

                    // The coding window uses CodingFlowRange as an absolute offset around nominal,
                    // not a scaled one. Case 3 uses it to decide whether a coded injector needs no
                    // more correction.
                    ottimalemin = Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].NominalFlow - Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].CodingFlowRange;
                    ottimalemax = Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].NominalFlow + Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].CodingFlowRange;

                    // The maximum correction is split over MAX_STEPS_CORREZIONE_DENSO steps to
                    // give the per-step correction used by the DENSO tuning routine.
                    denso_STEP_CORRECTION = System.Convert.ToInt32(Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].MaxCorrection / MAX_STEPS_CORREZIONE_DENSO);

                    // The Substring is evaluated only when ParseFlagOn returns false, and it needs
                    // MACHINE to hold at least seven characters.
                    if (PairCodec.ParseFlagOn(Form1.MACHINE) || Form1.MACHINE.ToUpper().Substring(0, 7) == "ZCF0913")
                    {
                        chart1.Visible = 1 != 0;
                        string sostituito = "Would you inject the injector at " + Form1.VELOCITA.ToString() + " RPM?";
                        Form1.fm.SetMeggage(sostituito);
                        // Once the speed has been confirmed, VELOCITA1000RPM stays true, so later
                        // tests skip the prompt by forcing the response to true.
                        if (VELOCITA1000RPM)
                        {
                            dialogbox = 2 != 0;
                            Form1.fm.responso = 2 != 0;
                        }
                        // dialogbox makes sure the shared prompt panel is moved into this form
                        // only once. Calls made while waiting for an answer do not reparent it
                        // again.
                        if (dialogbox == false)
                        {
                            dialogbox = 2 != 0;
                            Form1.fm.panel1.Parent = panel1;
                            Form1.fm.panel1.Location = new System.Drawing.Point(531, 44);
                            Form1.fm.panel1.Size = new System.Drawing.Size(545, 355);
                            Form1.fm.panel1.BringToFront();
                        }
                        // Until the operator answers, FASE_TEST is not advanced, so each later
                        // call re-enters case 0 and checks again.
                        if (Form1.fm.responso)
                        {
                            Form1.fm.responso = 1 != 0;

                            // The prompt panel goes back to its own form and its message is
                            // cleared before the pressure regulator is set up for the test's
                            // target pressure.
                            Form1.fm.panel1.Parent = Form1.fm;
                            Form1.fm.SetMeggage("");
                            VELOCITA1000RPM = 2 != 0;

                            StatusLabel.Text = "ADJUST 0.4 ms";
                            StatusLabel.Visible = 2 != 0;
                            Form1.PRESSIONEDAOTTENERE = Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].SettedPressure;
                            ConfigurePumpRegulator();

                            if (CODIFICA_INJ[INIETTORE_DA_TESTARE])
                            {
                                // The correction state is reset only at step 0. Later steps keep
                                // the CORREZIONE_ATTUALE built up by the earlier coding steps.
                                if (STEP_ATTUALE == 0)
                                {
                                    CORREZIONE_ATTUALE = 0;
                                    CORREZIONE_PRECEDENTE = "";
                                    Form1.common.CORREZIONE_OFFSET = 0;
                                    NUOVA_CORREZIONE = 0;
                                    StatusLabel.Text = "ADJUST 0.4 ms";
                                    StatusLabel.Visible = 2 != 0;
                                }
                                else
                                {
                                    StatusLabel.Text = "ADJUST 0.7 ms";
                                    StatusLabel.Visible = 2 != 0;
                                }
                            }

                            // PWM values are sent only for the response-time test, and only when
                            // at least one coder link reports connected.
                            if (a.ToUpper() == Form1.datiiniettore[INIETTORE_DA_TESTARE].TestForResponseTime)
                            {
                                if (Form1.Conn_C3I.coder_connesso || Form1.ANSWER_CONNESSO || Form1.QRCODER_CONNESSO)
                                {
                                    Form1.common.INVIA_VALORI_PWM(INIETTORE_DA_TESTARE, Form1.datiiniettore[INIETTORE_DA_TESTARE].Manufacturer.ToUpper(), Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].SettedPressure);
                                }
                            }
                            // Both usage counters go up by 2 for each test started, and FASE_TEST
                            // moves to case 2.
                            Form1.TimeCounters.numero_tests = Form1.TimeCounters.numero_tests + 2;
                            Form1.TimeCounters.test_iniettori = Form1.TimeCounters.test_iniettori + 2;
                            FASE_TEST = FASE_TEST + 2;
                        }
                    }
                    // This branch does the same setup as the confirmed-prompt path but without the
                    // operator prompt or chart.
                    if (PairCodec.ParseFlagOff(Form1.MACHINE))
                    {
                        Form1.PRESSIONEDAOTTENERE = Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].SettedPressure;
                        VELOCITA1000RPM = 2 != 0;

                        StatusLabel.Text = "ADJUST 0.4 ms";
                        StatusLabel.Visible = 2 != 0;
                        ConfigurePumpRegulator();

                        if (STEP_ATTUALE == 0)
                        {
                            CORREZIONE_ATTUALE = 0;
                            CORREZIONE_PRECEDENTE = "";
                            Form1.common.CORREZIONE_OFFSET = 0;

                            StatusLabel.Text = "ADJUST 0.4 ms";
                            StatusLabel.Visible = 2 != 0;
                        }
                        else
                        {
                            StatusLabel.Text = "ADJUST 0.7 ms";
                            StatusLabel.Visible = 2 != 0;
                        }

                        if (a.ToUpper() == Form1.datiiniettore[INIETTORE_DA_TESTARE].TestForResponseTime)
                        {
                            if (Form1.Conn_C3I.coder_connesso || Form1.ANSWER_CONNESSO || Form1.QRCODER_CONNESSO)
                            {
                                Form1.common.INVIA_VALORI_PWM(INIETTORE_DA_TESTARE, Form1.datiiniettore[INIETTORE_DA_TESTARE].Manufacturer.ToUpper(), Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].SettedPressure);
                            }
                        }
                        Form1.TimeCounters.numero_tests = Form1.TimeCounters.numero_tests + 2;
                        Form1.TimeCounters.test_iniettori = Form1.TimeCounters.test_iniettori + 2;
                        FASE_TEST = FASE_TEST + 2;
                    }
                    break;
                case 1:
                    label_step.Text = STEP_ATTUALE.ToString();

                    // The rail pressure must be strictly within 16 of the target. For a target of
                    // 1000, a reading of 985 to 1015 moves on to the next phase.
                    if (Form1.storagedata.presrail > Form1.PRESSIONEDAOTTENERE - 16)
                    {
                        if (Form1.storagedata.presrail < Form1.PRESSIONEDAOTTENERE + 16)
                        {
                            FASE_TEST = FASE_TEST + 2;
                            break;
                        }
                    }

                    // Once QUANTOMANCA drops below MeasurementTime, the adjusting window is over.
                    // Pressure still outside the band then fails the row, sends FASE_TEST back to
                    // 2 and stops the test.
                    if (Form1.QUANTOMANCA < tempo_prova - Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].AdjustingTime)
                    {
                        if (Form1.storagedata.presrail < Form1.PRESSIONEDAOTTENERE - 16 || Form1.storagedata.presrail > Form1.PRESSIONEDAOTTENERE + 16)
                        {
                            stato_test[INDICE_TEST] = "FAILED";
                            FASE_TEST = 2;
                            DISATTIVAZIONE_TEST();
                            MessageBox.Show("Rail pressure out of range!");
                        }
                    }
                    break;
                case 2:
                    Form1.PCINFO1.bit0 = 2 != 0;

                    // Only the exact injector type string "Piezo (7.5090Ohm)" takes this branch.
                    // Every other type uses the on/off-time layout below.
                    if (Form1.datiiniettore[INIETTORE_DA_TESTARE].InjectorType == "Piezo (7.5090Ohm)")
                    {
                        Form1.ASKINJ[6] = (byte)19;

                        if (Form1.datiiniettore[INIETTORE_DA_TESTARE].Manufacturer == "DENSO")
                        {
                            Form1.ASKINJ[7] = (byte)8;
                        }
                        else
                        {
                            Form1.ASKINJ[7] = (byte)0;
                        }
                        Form1.ASKINJ[8] = (byte)2;
                        Form1.ASKINJ[9] = (byte)(Form1.datiiniettore[INIETTORE_DA_TESTARE].HighVoltage * 60);
                        // InjectionRate times 9 is split into a quotient by 4 and a remainder. For
                        // an InjectionRate of 10, 90 gives 22 in byte 10 and 2 in byte 5.
                        Form1.ASKINJ[10] = (byte)(Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].InjectionRate * 9 / 4);
                        Form1.ASKINJ[5] = (byte)(Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].InjectionRate * 9 % 4);

                        // Times are sent as BASETEMPI ticks in high/low byte pairs. A hold of 6000
                        // with BASETEMPI 10 gives 600 ticks, sent as 2 and 88.
                        if ((Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].HoldTime + CORREZIONE_ATTUALE) / Form1.BASETEMPI >= 256)
                        {
                            // When the hold is long enough, the correction is applied to the hold
                            // time. InRushTime is then sent without correction in bytes 0 and 11.
                            Form1.ASKINJ[12] = (byte)((Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].HoldTime + CORREZIONE_ATTUALE) / Form1.BASETEMPI / 256);
                            Form1.ASKINJ[13] = (byte)((Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].HoldTime + CORREZIONE_ATTUALE) / Form1.BASETEMPI % 256);
                            Form1.ASKINJ[0] = (byte)(Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].InRushTime / Form1.BASETEMPI / 256);
                            Form1.ASKINJ[11] = (byte)(Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].InRushTime / Form1.BASETEMPI % 256);
                        }
                        else
                        {
                            // When the corrected hold is under 256 ticks, the hold pair is zeroed
                            // and the correction is applied to InRushTime instead. If that is also
                            // under 256 ticks, the in-rush pair is zeroed too.
                            Form1.ASKINJ[12] = (byte)0;
                            Form1.ASKINJ[13] = (byte)0;
                            if ((Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].InRushTime + CORREZIONE_ATTUALE) / Form1.BASETEMPI >= 256)
                            {
                                Form1.ASKINJ[0] = (byte)((Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].InRushTime + CORREZIONE_ATTUALE) / Form1.BASETEMPI / 256);
                                Form1.ASKINJ[11] = (byte)((Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].InRushTime + CORREZIONE_ATTUALE) / Form1.BASETEMPI % 256);
                            }
                            else
                            {
                                Form1.ASKINJ[0] = (byte)0;
                                Form1.ASKINJ[11] = (byte)0;
                            }
                        }

                        if (MOSTRA_TEMPO_DI_APERTURA[INIETTORE_DA_TESTARE])
                        {
                            // CORREGGI_CICLIMACCHINA runs after the time bytes are written, so it
                            // sees this step's values.
                            Form1.common.CORREGGI_CICLIMACCHINA(INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE);
                        }

                        // Only the high bytes of SlopeUp and SlopeDown are sent.
                        Form1.ASKINJ[14] = (byte)(Form1.datiiniettore[INIETTORE_DA_TESTARE].SlopeUp / 256);
                        Form1.ASKINJ[15] = (byte)(Form1.datiiniettore[INIETTORE_DA_TESTARE].SlopeDown / 256);

                        Form1.ASKINJ[16] = (byte)Form1.datiiniettore[INIETTORE_DA_TESTARE].InRushLevel;
                        Form1.ASKINJ[17] = (byte)Form1.datiiniettore[INIETTORE_DA_TESTARE].HoldLevel;
                    }
                    else
                    {
                        Form1.ASKINJ[6] = (byte)15;
                        Form1.ASKINJ[7] = (byte)6;
                        Form1.ASKINJ[8] = (byte)2;

                        Form1.ASKINJ[9] = (byte)(Form1.datiiniettore[INIETTORE_DA_TESTARE].HighVoltage * 60);
                        Form1.ASKINJ[10] = (byte)(Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].InjectionRate * 9 / 4);
                        Form1.ASKINJ[5] = (byte)(Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].InjectionRate * 9 % 4);

                        // The corrected hold time may not go below PIEZO_TOTALPULSETIME_MINIMO
                        // minus OnTime. When it is clamped, RAGGIUNTO_LIMITE_CODIFICA_PIEZO is
                        // raised, and case 3 clears it on a coding pass.
                        int Holdinj_Minimum = Form1.PIEZO_TOTALPULSETIME_MINIMO - (int)Form1.datiiniettore[INIETTORE_DA_TESTARE].OnTime;
                        if (Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].HoldTime + CORREZIONE_ATTUALE < Holdinj_Minimum)
                        {
                            Form1.ASKINJ[0] = (byte)(Holdinj_Minimum / Form1.BASETEMPI / 256);
                            Form1.ASKINJ[11] = (byte)(Holdinj_Minimum / Form1.BASETEMPI % 256);
                            Form1.RAGGIUNTO_LIMITE_CODIFICA_PIEZO = 1 != 0;
                        }
                        else
                        {
                            Form1.ASKINJ[0] = (byte)((Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].HoldTime + CORREZIONE_ATTUALE) / Form1.BASETEMPI / 256);
                            Form1.ASKINJ[11] = (byte)((Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].HoldTime + CORREZIONE_ATTUALE) / Form1.BASETEMPI % 256);
                        }
                        if (MOSTRA_TEMPO_DI_APERTURA[INIETTORE_DA_TESTARE])
                        {
                            // The two hold bytes are passed by reference so SplitPair can rewrite
                            // them in place after they are packed.
                            PairCodec.SplitPair(ref Form1.ASKINJ[0], ref Form1.ASKINJ[11]);
                        }

                        Form1.ASKINJ[12] = (byte)(256 - Form1.datiiniettore[INIETTORE_DA_TESTARE].OnTime / Form1.BASETEMPI);
                        Form1.ASKINJ[13] = (byte)(39 - Form1.datiiniettore[INIETTORE_DA_TESTARE].OffTime / 256);
                    }

                    // The bytes are rebuilt on every call until QUANTOMANCA reaches
                    // MeasurementTime. The tolerance chart is then drawn and the flow is recorded
                    // next.
                    if (Form1.QUANTOMANCA <= Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].MeasurementTime)
                    {
                        SetupToleranceChart();
                        FASE_TEST = FASE_TEST + 2;
                    }
                    break;
                case 3:
                    if (a.ToUpper() == Form1.datiiniettore[INIETTORE_DA_TESTARE].TestForResponseTime)
                    {
                        // fase_coder is set only when empty, so a phase already set elsewhere is
                        // not overwritten.
                        if (Form1.Conn_C3I.coder_connesso || Form1.ANSWER_CONNESSO)
                        {
                            Form1.visualizza_tempo_risposta = 2 != 0;
                            if (Form1.fase_coder == "")
                            {
                                Form1.fase_coder = "RESPONSE TIME";
                            }
                        }
                        if (Form1.QRCODER_CONNESSO)
                        {
                            Form1.visualizza_tempo_risposta = 2 != 0;
                        }
                    }

                    // The result is taken only when fewer than 2 units remain on QUANTOMANCA, so
                    // this phase repeats until then.
                    if (Form1.QUANTOMANCA < 2)
                    {
                        RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE] = Form1.storagedata.fluxinj;
                        resultsView.Items[INDICE_TEST].SubItems[6].Text = Form1.storagedata.fluxinj.ToString("0.0");
                        // The step-0 flow is also kept as portata_iniziale, which the coded report
                        // line starts with.
                        if (STEP_ATTUALE == 0)
                        {
                            Form1.common.portata_iniziale = Form1.storagedata.fluxinj.ToString("0.0");
                            Form1.common.portata_step[STEP_ATTUALE] = Form1.storagedata.fluxinj.ToString("0.0");
                        }
                        else
                        {
                            Form1.common.portata_step[STEP_ATTUALE] = Form1.storagedata.fluxinj.ToString("0.0");
                        }

                        // The report row advances by 2 only at step 0, so every coding step of one
                        // test rewrites the same datatest row.
                        if (STEP_ATTUALE == 0)
                        {
                            Form1.riga_report[INIETTORE_DA_TESTARE] = Form1.riga_report[INIETTORE_DA_TESTARE] + 2;
                        }

                        string info_nome_test = Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].info;

                        if (info_nome_test == "")
                        {
                            Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].nometest = a + " TEST AT " + Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].SettedPressure.ToString() + " bar";
                        }
                        else
                        {
                            Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].nometest = a + " TEST " + info_nome_test + " AT " + Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].SettedPressure.ToString() + " bar";
                        }

                        // Uncoded injectors are judged only against the flow tolerance limits. The
                        // verdict goes to column 7 and the report's esito.
                        if (CODIFICA_INJ[INIETTORE_DA_TESTARE] == false)
                        {
                            Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].valori_nominali = sogliamin.ToString("0.0") + " " + sogliamax.ToString("0.0");
                            Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].valori_test = RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].ToString("0.0");

                            if (RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE] >= sogliamin && RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE] <= sogliamax)
                            {
                                resultsView.Items[INDICE_TEST].SubItems[7].Text = "PASS";
                                Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].esito = "PASS";
                            }
                            else
                            {
                                resultsView.Items[INDICE_TEST].SubItems[7].Text = "FAILED";
                                Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].esito = "FAILED";
                            }
                        }

                        if (CODIFICA_INJ[INIETTORE_DA_TESTARE])
                        {
                            // For the INIZIO test, the upper coding limit is widened to the
                            // tolerance maximum, so any flow from ottimalemin to sogliamax counts
                            // as coded.
                            if (a == "INIZIO")
                            {
                                ottimalemax = sogliamax;
                            }
                            Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].valori_nominali = sogliamin.ToString("0.0") + " " + sogliamax.ToString("0.0");
                            Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].valori_test = Form1.common.portata_iniziale;

                            // The report values list the initial flow and then the flows stored at
                            // even step indices from 2 up to STEP_ATTUALE. A STEP_ATTUALE of 4
                            // adds entries 2 and 4.
                            for (int step_id = 2; step_id < STEP_ATTUALE + 2; step_id += 2)
                            {
                                Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].valori_test += " " + Form1.common.portata_step[step_id];
                            }

                            // The code written to the report is the measured flow minus nominal.
                            // 20.6 against 20.0 is stored as "0.6".
                            Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].codifica = (RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE] - Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].NominalFlow).ToString("0.0");

                            // A flow inside the coding window ends the coding loop. The row is
                            // marked passed, STEP_ATTUALE goes to 1, odd step slots 1 to 11 are
                            // blanked and the piezo limit flag is cleared.
                            if (RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE] >= ottimalemin && RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE] <= ottimalemax)
                            {
                                stato_test[INDICE_TEST] = "PASSED";
                                resultsView.Items[INDICE_TEST].BackColor = System.Drawing.Color.LightSkyBlue;
                                STEP_ATTUALE = 1;
                                resultsView.Items[INDICE_TEST].SubItems[8].Text = "PASS";
                                Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].esito = "PASS";
                                StoreCorrectionForCode(a);
                                Form1.common.portata_iniziale = "";
                                for (int i = 1; i < 8 + 4; i += 2)
                                {
                                    Form1.common.portata_step[i] = "";
                                }
                                Form1.RAGGIUNTO_LIMITE_CODIFICA_PIEZO = 1 == 0;
                            }
                            else
                            {
                                // Outside the coding window, the correction logic depends on
                                // manufacturer. CDE uses EvaluateCodingStep, coded DENSO uses
                                // TuneCodingOffset and other DENSO uses ApplyTestOutcome. Any
                                // other manufacturer only has its correction stored.
                                if (Form1.datiiniettore[INIETTORE_DA_TESTARE].Manufacturer.ToUpper() == "CDE")
                                {
                                    EvaluateCodingStep(a);
                                }
                                if (Form1.datiiniettore[INIETTORE_DA_TESTARE].Manufacturer.ToUpper() == "DENSO")
                                {
                                    if (Form1.datiiniettore[INIETTORE_DA_TESTARE].CodeType == "Coded")
                                    {
                                        TuneCodingOffset(a);
                                    }
                                    else
                                    {
                                        ApplyTestOutcome(a);
                                    }
                                }
                                StoreCorrectionForCode(a);
                            }
                        }

                        // For uncoded injectors, the row status is set to PASSED and STEP_ATTUALE
                        // to 1 whatever column 7 shows. The verdict stays in column 7 and esito.
                        if (CODIFICA_INJ[INIETTORE_DA_TESTARE] == false)
                        {
                            stato_test[INDICE_TEST] = "PASSED";
                            resultsView.Items[INDICE_TEST].BackColor = System.Drawing.Color.LightSkyBlue;
                            STEP_ATTUALE = 1;
                            resultsView.Items[INDICE_TEST].SubItems[6].Text = Form1.storagedata.fluxinj.ToString("0.0");
                            Form1.common.portata_iniziale = "";
                            for (int i = 1; i < 8 + 4; i += 2)
                            {
                                Form1.common.portata_step[i] = "";
                            }
                        }

                        // Going back to FASE_TEST 2 makes the next call restart setup in case 0
                        // with whatever step and correction were left above.
                        FASE_TEST = 2;
                    }
                    break;
            }
        }
    }
}
