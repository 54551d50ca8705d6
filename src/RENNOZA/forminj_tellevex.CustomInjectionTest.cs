/*
 * Advances one injector flow test by one phase per call. FASE_TEST holds the current phase and
 * STEP_ATTUALE the coding step; both are form fields that keep their values between calls. A phase
 * waits by returning without incrementing FASE_TEST, so the caller must call again. Phase 1 sets
 * the flow limits and calls StartInjectorTest, phase 2 waits for rail pressure, phase 3 fills the
 * ASKINJ command bytes, phase 4 waits for the measurement window, and phase 5 records the flow. A
 * coded injector outside its optimal window goes to a maker-specific correction routine, and the
 * cycle restarts at phase 1 for the next step, with results kept in the static Form1 tables
 * datitest, datatest and riga_report.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace RENNOZA
{
    public partial class forminj_tellevex : Form
    {
        /// <summary>
        /// Runs exactly one switch case per call, chosen by FASE_TEST minus 1, so FASE_TEST values
        /// 1 to 5 map to cases 0 to 4. The scanner checks and the header lines above the switch run
        /// on every call, whatever the phase.
        /// </summary>
        private void AdvanceInjectionTest(string testName)
        {
            // RANGE is the half-width of the pass band in cc. It is copied into the range field
            // because this local is lost when the call returns.
            float RANGE = 0;
            string msg = "";
            int i, k;

            // e is the countdown threshold at which phase 5 takes its reading.
            float e;

            Common c = Form1.common;
            // Cleared on every call, in every phase.
            c.correggi_tempo_risposta = false;

            if (Form1.USER == "TECHNICIAN")
            {
                // Shows the pulse time the bench will use, which is the base TotalPulseTime plus
                // the current correction. For example, 500 and 12 display as "512.0  12".
                label_tempoapertura.Text = (Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].TotalPulseTime + CORREZIONE_ATTUALE).ToString("0.0");
                label_tempoapertura.Text += "  " + CORREZIONE_ATTUALE;
            }

            // The first coding step gets a shorter adjusting interval than later steps. The set-up
            // case writes the same values again, so both places must change together.
            if (STEP_ATTUALE == 0)
            {
                Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].AdjustingTime = 24;
            }
            else
            {
                Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].AdjustingTime = 56;
            }

            // Full countdown length for this step, recomputed on every call. Phase 2 relies on
            // QUANTOMANCAMAX minus AdjustingTime being exactly MeasurementTime.
            int QUANTOMANCAMAX = Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].AdjustingTime + Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].MeasurementTime;

            // Coded Ixdalin QR injectors need the code scanner to be both initialized and connected.
            // Either failure stops the test and clears every odd result status from index 1.
            if (Form1.datiiniettore[INIETTORE_DA_TESTARE].Manufacturer.ToUpper() == "IXDALIN" && CODIFICA_INJ[INIETTORE_DA_TESTARE] == true && Form1.datiiniettore[INIETTORE_DA_TESTARE].CodeType == "QR")
            {
                if (Form1.Conn_C3I.coder_inizializzato == false)
                {
                    STEP_ATTUALE = -1;
                    for (i = 1; i < ResultList.Items.Count; i += 2)
                    {
                        stato_test[i] = "";
                    }
                    // These checks run on every call, so losing the scanner also stops a test that
                    // is already past set-up.
                    DISATTIVAZIONE_TEST();
                    MessageBox.Show("CODE SCANNER NOT READY");
                    return;
                }

                if (Form1.Conn_C3I.coder_connesso == false)
                {
                    STEP_ATTUALE = -1;
                    for (i = 1; i < ResultList.Items.Count; i += 2)
                    {
                        stato_test[i] = "";
                    }
                    DISATTIVAZIONE_TEST();
                    MessageBox.Show("CODE SCANNER NOT CONNECTED");
                    return;
                }
            }
            // Each test starts at FASE_TEST 1 (StartTestClick, cooling, stop dialog): the set-up below.
            switch (FASE_TEST - 1)
            {
                // inizializzazione iniettore
                // inizializzazione
                // prima di inizio test
                case 0: //SETTAGGIO PARAMETRI
                    // The same AdjustingTime choice as above, now also used to load the countdown
                    // that the later phases compare against.
                    if (STEP_ATTUALE == 0)
                    {
                        Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].AdjustingTime = 24;
                    }
                    else
                    {
                        Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].AdjustingTime = 56;
                    }
                    Form1.QUANTOMANCA = Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].AdjustingTime + Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].MeasurementTime;
                    // On HDEP222, and on HEUI550 at step 0, this whole case runs again on each
                    // call until the operator answers, StartInjectorTest and the limit
                    // calculations included.
                    StartInjectorTest();

                    // KEC and KEP set DRV_OUT2 bit0 and bit1 in opposite ways. If both flags are
                    // on, the KEP writes come last and win.
                    Form1.DRV_OUT1.bit1 = true;
                    Form1.DRV_OUT1.bit2 = false;
                    if (ABILITA_KEC)
                    {
                        Form1.DRV_OUT2.bit1 = true;
                        Form1.DRV_OUT2.bit0 = false;
                    }
                    if (ABILITA_KEP)
                    {
                        Form1.DRV_OUT2.bit0 = true;
                        Form1.DRV_OUT2.bit1 = false;
                    }
                    ResultList.Items[INDICE_TEST].BackColor = Color.LightGreen;

                    label_nominal.Text = Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].NominalFlow.ToString("0.0") + " cc";
                    // The pass band is a percentage of nominal flow. For example, nominal 40.0 cc
                    // with FlowRange 5 gives 2.0, so PASS needs a flow between 38.0 and 42.0.
                    RANGE = (Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].NominalFlow * Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].FlowRange) / 100;
                    range = RANGE;
                    label_range.Text = "RANGE: +- " + RANGE.ToString("0.0") + " cc";

                    sogliamin = Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].NominalFlow - RANGE;
                    sogliamax = Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].NominalFlow + RANGE;

                    // The optimal window is nominal plus or minus CodingFlowRange in cc, not a
                    // percentage. CodingFlowRange 0.5 on 40.0 gives 39.5 to 40.5. Phase 5 uses
                    // this window for coded injectors only.
                    ottimalemin = Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].NominalFlow - Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].CodingFlowRange;
                    ottimalemax = Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].NominalFlow + Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].CodingFlowRange;

                    denso_STEP_CORRECTION = Convert.ToInt32(Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].MaxCorrection / 8);




                    // If Form1.MACHINE matches none of the three bench branches in this case,
                    // FASE_TEST stays at 1 and every call repeats the set-up.
                    if (Form1.MACHINE.ToUpper() == "TRIBORE" || Form1.MACHINE.ToUpper() == "TELLEVEX" || Form1.MACHINE.ToUpper() == "BAEP" || Form1.MACHINE.ToUpper() == "CPG48")
                    {
                        Form1.PRESSIONEDAOTTENERE = Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].SettedPressure;
                        VELOCITA1000RPM = true;
                        StatusLabel.Text = "CHANGE SPEED";
                        StatusLabel.Visible = true;
                        SetPumpCurrent();

                        // An injector that is not coded skips step 0. The correction state below
                        // is therefore reset only when a coding run begins at step 0.
                        if (CODIFICA_INJ[INIETTORE_DA_TESTARE] == false)
                        {
                            STEP_ATTUALE = 1;
                        }
                        if (STEP_ATTUALE == 0)
                        {
                            CORREZIONE_ATTUALE = 0;
                            CORREZIONE_PRECEDENTE = "";
                            NUOVA_CORREZIONE = 0;
                            Form1.common.CORREZIONE_OFFSET = 0;
                            StatusLabel.Text = "CHANGE SPEED";
                            StatusLabel.Visible = true;
                        }
                        else
                        {
                            StatusLabel.Text = "CHANGE PRESSURE";
                            StatusLabel.Visible = true;
                        }



                        // PWM values are sent only for the test named as the injector's
                        // response-time test, and only when a coder link reports connected. This
                        // branch does not check QRCODER_CONNESSO, unlike the two below.
                        if (testName.ToUpper() == Form1.datiiniettore[INIETTORE_DA_TESTARE].TestForResponseTime)
                        {
                            if (Form1.Conn_C3I.coder_connesso == true || Form1.ANSWER_CONNESSO == true)
                            {
                                Form1.common.INVIA_VALORI_PWM(INIETTORE_DA_TESTARE, Form1.datiiniettore[INIETTORE_DA_TESTARE].Manufacturer.ToUpper(), Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].SettedPressure);
                            }
                        }


                        // These benches need no operator confirmation and move on in the same call.
                        FASE_TEST++;
                    }

                    // HDEP222 borrows Form1.fm's message panel and places it over this form's
                    // panel1. fm.responso is read on this call and on each later one, so the
                    // set-up waits for the operator's answer.
                    if (Form1.MACHINE.ToUpper() == "HDEP222")
                    {
                        chart1.Visible = false;
                        msg = "ROTATION SPEED AT " + Form1.VELOCITA + " RPM";
                        Form1.fm.SetMeggage(msg);
                        Form1.fm.panel1.Parent = panel1;
                        Form1.fm.panel1.Location = new Point(2, 44);
                        Form1.fm.panel1.Size = new Size(545, 355);
                        Form1.fm.panel1.BringToFront();

                        if (Form1.fm.responso == true)
                        {
                            Form1.fm.responso = false;
                            // Hands the panel back to Form1.fm and clears its text, undoing the
                            // placement above before the test goes on.
                            Form1.fm.panel1.Parent = Form1.fm;
                            Form1.fm.SetMeggage("");
                            StatusLabel.Text = "CHANGE SPEED";
                            StatusLabel.Visible = true;
                            Form1.PRESSIONEDAOTTENERE = Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].SettedPressure;
                            SetPumpCurrent();

                            if (CODIFICA_INJ[INIETTORE_DA_TESTARE] == false)
                            {
                                STEP_ATTUALE = 1;
                            }

                            if (STEP_ATTUALE == 0)
                            {
                                CORREZIONE_ATTUALE = 0;
                                CORREZIONE_PRECEDENTE = "";
                                NUOVA_CORREZIONE = 0;
                                Form1.common.CORREZIONE_OFFSET = 0;
                                StatusLabel.Text = "CHANGE SPEED";
                                StatusLabel.Visible = true;
                            }
                            else
                            {
                                StatusLabel.Text = "CHANGE PRESSURE";
                                StatusLabel.Visible = true;
                            }

                            if (testName.ToUpper() == Form1.datiiniettore[INIETTORE_DA_TESTARE].TestForResponseTime)
                            {
                                if (Form1.Conn_C3I.coder_connesso == true || Form1.ANSWER_CONNESSO == true || Form1.QRCODER_CONNESSO == true)
                                {
                                    Form1.common.INVIA_VALORI_PWM(INIETTORE_DA_TESTARE, Form1.datiiniettore[INIETTORE_DA_TESTARE].Manufacturer.ToUpper(), Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].SettedPressure);
                                }
                            }


                            FASE_TEST++;
                        }
                    }
                    // HEUI550 asks for speed and pressure only at step 0. At later steps responso
                    // is forced true, so the set-up goes on in the same call.
                    if (Form1.MACHINE.ToUpper() == "HEUI550")
                    {
                        Form1.PRESSIONEDAOTTENERE = Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].SettedPressure;

                        if (STEP_ATTUALE == 0)
                        {
                            chart1.Visible = false;
                            // The message includes the target pressure, which is why
                            // PRESSIONEDAOTTENERE is set before the dialog here, unlike on
                            // HDEP222.
                            msg = "ROTATION SPEED AT " + Form1.VELOCITA + " RPM" + Environment.NewLine + "RAISE MACHINE PRESSURE TO " + Form1.PRESSIONEDAOTTENERE + " BAR" + Environment.NewLine + "MAX ACCEPT. ERROR (CLOSE INJ. -> START TEST) +-" + Form1.PRESSIONE_RAIL_TOLL + " BAR";
                            Form1.fm.SetMeggage(msg);
                            Form1.fm.panel1.Parent = panel1;
                            Form1.fm.panel1.Location = new Point(2, 44);
                            Form1.fm.panel1.Size = new Size(545, 355);
                            Form1.fm.panel1.BringToFront();
                        }
                        else
                        {
                            Form1.fm.responso = true;
                        }
                        if (Form1.fm.responso == true)
                        {
                            // responso is cleared here so that the next dialog waits for a fresh
                            // answer.
                            Form1.fm.responso = false;
                            Form1.fm.panel1.Parent = Form1.fm;
                            Form1.fm.SetMeggage("");
                            StatusLabel.Text = "CHANGE SPEED";
                            StatusLabel.Visible = true;
                            // Unlike the first bench branch, this path does not set
                            // VELOCITA1000RPM.
                            SetPumpCurrent();

                            if (testName.ToUpper() == Form1.datiiniettore[INIETTORE_DA_TESTARE].TestForResponseTime)
                            {
                                if (Form1.Conn_C3I.coder_connesso == true || Form1.ANSWER_CONNESSO == true || Form1.QRCODER_CONNESSO == true)
                                {
                                    Form1.common.INVIA_VALORI_PWM(INIETTORE_DA_TESTARE, Form1.datiiniettore[INIETTORE_DA_TESTARE].Manufacturer.ToUpper(), Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].SettedPressure);
                                }
                            }

                            // This check runs after the step 0 dialog test above. A non-coded
                            // injector at step 0 has therefore already been shown the dialog once.
                            if (CODIFICA_INJ[INIETTORE_DA_TESTARE] == false)
                            {
                                STEP_ATTUALE = 1;
                            }
                            if (STEP_ATTUALE == 0)
                            {
                                CORREZIONE_ATTUALE = 0;
                                CORREZIONE_PRECEDENTE = "";
                                NUOVA_CORREZIONE = 0;
                                Form1.common.CORREZIONE_OFFSET = 0;
                                StatusLabel.Text = "CHANGE SPEED";
                                StatusLabel.Visible = true;
                            }
                            else
                            {
                                StatusLabel.Text = "CHANGE PRESSURE";
                                StatusLabel.Visible = true;
                            }

                            FASE_TEST++;
                        }
                    }
                    break;

                // ciclo
                case 1:
                    // These counters go up on every call spent waiting in this phase, not once per
                    // test.
                    Form1.TimeCounters.numero_tests++;
                    Form1.TimeCounters.test_iniettori++;
                    label_step.Text = STEP_ATTUALE.ToString();

                    // Both ends of the window are open. With a target of 1000, a reading from
                    // 998.5 to 1001.5 advances, while exactly 998 or 1002 neither advances nor
                    // raises the error below.
                    if (Form1.storagedata.presrail > Form1.PRESSIONEDAOTTENERE - 2 && Form1.storagedata.presrail < Form1.PRESSIONEDAOTTENERE + 2)
                    {
                        FASE_TEST++;
                        break;
                    }

                    // QUANTOMANCAMAX minus AdjustingTime equals MeasurementTime, so the error
                    // fires once the adjusting interval is used up with the pressure still off
                    // target. For example, AdjustingTime 24 and MeasurementTime 30 give a maximum
                    // of 54, and the error fires when the countdown is below 30.
                    if (Form1.QUANTOMANCA < (QUANTOMANCAMAX - Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].AdjustingTime))
                    {
                        if (Form1.storagedata.presrail < Form1.PRESSIONEDAOTTENERE - 2 || Form1.storagedata.presrail > Form1.PRESSIONEDAOTTENERE + 2)
                        {
                            stato_test[INDICE_TEST] = "ERROR";
                            // FASE_TEST 0 maps to case -1, which matches no case, so later calls
                            // do nothing here until FASE_TEST is set again.
                            FASE_TEST = 0;
                            DISATTIVAZIONE_TEST();
                            MessageBox.Show("ADJ. INTERVAL EXCEEDED");
                        }
                    }
                    break;

                case 2:
                    Form1.PCINFO1.bit0 = true;

                    // INIEZIONI A PIEZO //
                    if (Form1.datiiniettore[INIETTORE_DA_TESTARE].InjectorType == "PIEZO")
                    {
                        Form1.ASKINJ[6] = 19; //19

                        if (Form1.datiiniettore[INIETTORE_DA_TESTARE].Manufacturer == "CUMMINS")
                        {
                            Form1.ASKINJ[7] = 8; //8
                        }
                        else
                        {
                            Form1.ASKINJ[7] = 0; //0
                        }

                        Form1.ASKINJ[8] = 2;
                        // InjectionRate times 9 is split into a high byte at index 10 and a low
                        // byte at index 5. For example, rate 100 gives 900, which is sent as 3 and
                        // 132.
                        Form1.ASKINJ[9] = (byte)(Form1.datiiniettore[INIETTORE_DA_TESTARE].HighVoltage * 5);
                        Form1.ASKINJ[10] = (byte)((Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].InjectionRate * 9) / 256);
                        Form1.ASKINJ[5] = (byte)((Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].InjectionRate * 9) % 256);

                        // Times are sent in BASETEMPI units written in base 52, quotient first and
                        // then remainder; 130 units give 2 and 26. Below 8 units of corrected hold
                        // time, the hold pair is fixed at 1 and 1 and the correction moves to the
                        // in-rush time. At 8 units or more, the in-rush pair is sent without the
                        // correction.
                        if ((Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].HoldTime + CORREZIONE_ATTUALE) / Form1.BASETEMPI >= 8)
                        {
                            Form1.ASKINJ[12] = (byte)((Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].HoldTime + CORREZIONE_ATTUALE) / Form1.BASETEMPI / 52);
                            Form1.ASKINJ[13] = (byte)((Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].HoldTime + CORREZIONE_ATTUALE) / Form1.BASETEMPI % 52);
                            Form1.ASKINJ[0] = (byte)((Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].InRushTime / Form1.BASETEMPI / 52));
                            Form1.ASKINJ[11] = (byte)((Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].InRushTime / Form1.BASETEMPI % 52));
                        }
                        else
                        {
                            Form1.ASKINJ[12] = 1;
                            Form1.ASKINJ[13] = 1;

                            if ((Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].InRushTime + CORREZIONE_ATTUALE) / Form1.BASETEMPI >= 8)
                            {
                                Form1.ASKINJ[0] = (byte)((Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].InRushTime + CORREZIONE_ATTUALE) / Form1.BASETEMPI / 52);
                                Form1.ASKINJ[11] = (byte)((Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].InRushTime + CORREZIONE_ATTUALE) / Form1.BASETEMPI % 52);
                            }
                            else
                            {
                                Form1.ASKINJ[0] = 1;
                                Form1.ASKINJ[11] = 1;
                            }
                        }

                        // CORREGGI_CICLIMACCHINA is called only when the opening time is shown,
                        // and only after the timing bytes above have been written.
                        if (MOSTRA_TEMPO_DI_APERTURA[INIETTORE_DA_TESTARE] == true)
                        {
                            Form1.common.CORREGGI_CICLIMACCHINA(INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE);
                        }

                        // Slopes are sent in steps of 667, so a slope below 667 is sent as 0. The
                        // levels are cast straight to byte.
                        Form1.ASKINJ[14] = (byte)(Form1.datiiniettore[INIETTORE_DA_TESTARE].SlopeUp / 667);    //UP SLOPE
                        Form1.ASKINJ[15] = (byte)(Form1.datiiniettore[INIETTORE_DA_TESTARE].SlopeDown / 667);    //DOWN SLOPE
                        Form1.ASKINJ[16] = (byte)Form1.datiiniettore[INIETTORE_DA_TESTARE].InRushLevel;    //INRUSH LEVEL
                        Form1.ASKINJ[17] = (byte)Form1.datiiniettore[INIETTORE_DA_TESTARE].HoldLevel; //HOLD LEVEL

                    }
                    // INIEZIONI MAGNETICHE //
                    else
                    {
                        // The magnetic layout picks its byte positions through
                        // NumericConstants.GetInt. The voltage and rate bytes are computed the
                        // same way as in the piezo branch.
                        Form1.ASKINJ[NumericConstants.GetInt(6)] = 15;

                        Form1.ASKINJ[NumericConstants.GetInt(7)] = 6;

                        Form1.ASKINJ[NumericConstants.GetInt(8)] = 2;
                        Form1.ASKINJ[NumericConstants.GetInt(9)] = (byte)(Form1.datiiniettore[INIETTORE_DA_TESTARE].HighVoltage * 5);
                        Form1.ASKINJ[NumericConstants.GetInt(10)] = (byte)((Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].InjectionRate * 9) / 256);
                        Form1.ASKINJ[NumericConstants.GetInt(5)] = (byte)((Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].InjectionRate * 9) % 256);

                        // Keeps the hold time from dropping below PIEZO_TOTALPULSETIME_MINIMO less
                        // the injector's OnTime. With a minimum of 300 and OnTime 100, a corrected
                        // hold of 150 is sent as 200 and the limit flag is raised. Only the
                        // OPTIMAL path of a coded test in phase 5 clears that flag.
                        int tempoMinimoHold = Form1.PIEZO_TOTALPULSETIME_MINIMO - (int)Form1.datiiniettore[INIETTORE_DA_TESTARE].OnTime;
                        if ((Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].HoldTime + CORREZIONE_ATTUALE) < tempoMinimoHold)
                        {
                            Form1.ASKINJ[NumericConstants.GetInt(0)] = (byte)((tempoMinimoHold / Form1.BASETEMPI) / 52);
                            Form1.ASKINJ[NumericConstants.GetInt(11)] = (byte)((tempoMinimoHold / Form1.BASETEMPI) % 52);
                            Form1.RAGGIUNTO_LIMITE_CODIFICA_PIEZO = true;
                        }
                        else
                        {
                            Form1.ASKINJ[NumericConstants.GetInt(0)] = (byte)((Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].HoldTime + CORREZIONE_ATTUALE) / Form1.BASETEMPI / 52);
                            Form1.ASKINJ[NumericConstants.GetInt(11)] = (byte)((Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].HoldTime + CORREZIONE_ATTUALE) / Form1.BASETEMPI % 52);
                        }

                        if (MOSTRA_TEMPO_DI_APERTURA[INIETTORE_DA_TESTARE] == true)
                        {
                            // SplitPair rewrites the two time bytes in place through ref, so it
                            // must follow their computation.
                            PairCodec.SplitPair(ref Form1.ASKINJ[NumericConstants.GetInt(0)], ref Form1.ASKINJ[NumericConstants.GetInt(11)]); //correzione tempi di apertura iniettori magnetici
                        }

                        // Both values are sent as complements: 52 less OnTime in BASETEMPI units,
                        // and 32 less OffTime in steps of 667.
                        Form1.ASKINJ[NumericConstants.GetInt(12)] = (byte)(52 - (Form1.datiiniettore[INIETTORE_DA_TESTARE].OnTime / Form1.BASETEMPI)); //12
                        Form1.ASKINJ[NumericConstants.GetInt(13)] = (byte)(32 - (Form1.datiiniettore[INIETTORE_DA_TESTARE].OffTime / 667));

                    }
                    // The command bytes are built once, and the next call starts waiting.
                    FASE_TEST++;
                    break;

                // aspetto la fine
                case 3:
                    // Measurement begins when the countdown reaches MeasurementTime, that is, when
                    // the adjusting interval has run out. The chart strip is set up only once, on
                    // that call.
                    if (Form1.QUANTOMANCA <= Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].MeasurementTime)
                    {
                        SetupChartStrip();
                        FASE_TEST++;
                    }
                    break;

                case 4:
                    // Response-time display is turned on during measurement. fase_coder is set
                    // only if it is empty, so a coder phase already in progress is kept.
                    if (testName.ToUpper() == Form1.datiiniettore[INIETTORE_DA_TESTARE].TestForResponseTime)
                    {
                        if (Form1.Conn_C3I.coder_connesso == true || Form1.ANSWER_CONNESSO == true)
                        {
                            Form1.visualizza_tempo_risposta = true;
                            if (Form1.fase_coder == "")
                                Form1.fase_coder = "ENABLED";
                        }
                        if (Form1.QRCODER_CONNESSO == true)
                        {
                            Form1.visualizza_tempo_risposta = true;
                        }
                    }

                    // The flow is taken once less than one unit of countdown remains. Until then,
                    // each call returns at the break below.
                    e = 1;
                    if (Form1.QUANTOMANCA < e)
                    {
                        RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE] = Form1.storagedata.fluxinj;
                        ResultList.Items[INDICE_TEST].SubItems[3].Text = Form1.storagedata.fluxinj.ToString("0.0");

                        // portata_iniziale keeps the step 0 flow for the report. Each step's flow
                        // also goes into portata_step at the index of its own step.
                        if (STEP_ATTUALE == 0)
                        {
                            Form1.common.portata_iniziale = Form1.storagedata.fluxinj.ToString("0.0");
                            Form1.common.portata_step[STEP_ATTUALE] = Form1.storagedata.fluxinj.ToString("0.0");
                        }
                        else
                        {
                            Form1.common.portata_step[STEP_ATTUALE] = Form1.storagedata.fluxinj.ToString("0.0");
                        }

                        if (STEP_ATTUALE == 0 || CODIFICA_INJ[INIETTORE_DA_TESTARE] == false)
                        {
                            // The report row advances at step 0, and on each test of an injector
                            // not coded (its set-up starts it at step 1). Every later correction
                            // step of the same coding run writes into that same row.
                            Form1.riga_report[INIETTORE_DA_TESTARE]++;
                        }
                        string variabiletemporanea = Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].info;
                        if (variabiletemporanea == "")
                        {
                            // Builds the report test name, for example "P0380 -> (1000 BAR)", or
                            // "P0380 (info) -> (1000 BAR)" when info is set.
                            Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].nometest = testName + " -> (" + Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].SettedPressure.ToString() + " BAR)";
                        }
                        else
                        {
                            Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].nometest = testName + " (" + variabiletemporanea + ") -> (" + Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].SettedPressure.ToString() + " BAR)";
                        }
                        if (CODIFICA_INJ[INIETTORE_DA_TESTARE] == false)
                        {
                            Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].valori_nominali = (sogliamin.ToString("0.0")) + " - " + (sogliamax.ToString("0.0"));
                            Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].valori_test = RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].ToString("0.0");

                            // Both bounds are inclusive. With limits 38.0 and 42.0, a flow of
                            // exactly 42.0 passes.
                            if (RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE] >= sogliamin & RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE] <= sogliamax)
                            {
                                ResultList.Items[INDICE_TEST].SubItems[4].Text = "PASS";
                                Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].esito = "PASS";
                            }
                            else
                            {
                                ResultList.Items[INDICE_TEST].SubItems[4].Text = "FAIL";
                                Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].esito = "FAIL";
                            }
                        }

                        if (CODIFICA_INJ[INIETTORE_DA_TESTARE] == true)
                        {
                            // For test P0380 the optimal upper bound widens to the pass limit
                            // sogliamax. ottimalemin still applies as the lower bound.
                            if (testName == "P0380")
                            {
                                ottimalemax = sogliamax;
                            }

                            Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].valori_nominali = (sogliamin.ToString("0.0")) + " - " + (sogliamax.ToString("0.0"));
                            Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].valori_test = Form1.common.portata_iniziale;

                            // Lists the flows of the odd steps up to the current one. At
                            // STEP_ATTUALE 3 the line reads like "40.8 - 40.3 - 40.1". Flows from
                            // even steps are stored in portata_step but are not listed here.
                            for (i = 1; i < (STEP_ATTUALE + 1); i += 2)
                            {
                                Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].valori_test += " - " + Form1.common.portata_step[i];
                            }

                            // codifica is the signed deviation from nominal. For example, 40.1 on
                            // a nominal of 40.0 is stored as "0.1".
                            float variabilefloat = (RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE] - Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].NominalFlow);
                            Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].codifica = variabilefloat.ToString("0.0");

                            if (RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE] >= ottimalemin & RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE] <= ottimalemax)
                            {
                                stato_test[INDICE_TEST] = "OPTIMAL";
                                ResultList.Items[INDICE_TEST].BackColor = Color.LightSkyBlue;
                                // Ends the coding run: the step goes back to 1, and the step list
                                // is cleared below, odd slots 1 to 9 only.
                                STEP_ATTUALE = 1;
                                // The outcome goes in the results view's last column (4), as PASS/FAIL does.
                                ResultList.Items[INDICE_TEST].SubItems[4].Text = "COMPLETED";
                                Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].esito = "COMPLETED";

                                // SetInjectorCorrection runs before the stored flows and the piezo
                                // limit flag are cleared.
                                SetInjectorCorrection(testName);

                                Form1.common.portata_iniziale = "";
                                for (k = 1; k < 11; k += 2)
                                {
                                    Form1.common.portata_step[k] = "";
                                }
                                Form1.RAGGIUNTO_LIMITE_CODIFICA_PIEZO = false;
                            }
                            else
                            {
                                // Only CUMMINS and IXDALIN injectors run a correction routine. For
                                // any other make only the correction is set.
                                if (Form1.datiiniettore[INIETTORE_DA_TESTARE].Manufacturer.ToUpper() == "CUMMINS")
                                {
                                    RunCorrectionSearch(testName);
                                }

                                if (Form1.datiiniettore[INIETTORE_DA_TESTARE].Manufacturer.ToUpper() == "IXDALIN")
                                {
                                    if (Form1.datiiniettore[INIETTORE_DA_TESTARE].CodeType == "QR")
                                    {
                                        RunCodingTest(testName);
                                    }
                                    else
                                    {
                                        AdjustCodingTest(testName);
                                    }

                                }

                                // The correction is set after the maker routine has run, and it is
                                // also set for makers that have no routine.
                                SetInjectorCorrection(testName);

                            }
                        }
                        else
                        {
                            // A non-coded injector's row is marked OPTIMAL and turns sky blue
                            // whatever column 4 says. The PASS or FAIL result stays in column 4
                            // and in the report's esito.
                            stato_test[INDICE_TEST] = "OPTIMAL";
                            ResultList.Items[INDICE_TEST].BackColor = Color.LightSkyBlue;
                            STEP_ATTUALE = 1;
                            ResultList.Items[INDICE_TEST].SubItems[3].Text = Form1.storagedata.fluxinj.ToString("0.0");
                            Form1.common.portata_iniziale = "";
                            for (k = 1; k < 11; k += 2)
                            {
                                Form1.common.portata_step[k] = "";
                            }
                        }

                        // Restarting at the set-up phase rereads STEP_ATTUALE, so the next call sets
                        // up the next step or test.
                        FASE_TEST = 1;
                    }
                    break;
            }
        }
    }
}
