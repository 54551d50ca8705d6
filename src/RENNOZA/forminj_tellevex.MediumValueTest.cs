using System;
using System.Drawing;
using System.Windows.Forms;

namespace RENNOZA
{
    public partial class forminj_tellevex : Form
    {
        /// <summary>
        /// Runs one step of the phase machine per call, picked by FASE_TEST. Phases 2 and 5 both
        /// hand over to phase 4, phase 3 goes to 5, and phase 4 moves on by two once its machine
        /// branch is satisfied.
        /// </summary>
        public void TEST_MEDIUMVALUE()
        {

            switch (FASE_TEST)
            {

                case (0x02):

                    // Both counters grow by 2 on every call spent in this phase, including the
                    // call that advances.
                    Form1.TimeCounters.numero_tests += 2;
                    Form1.TimeCounters.test_iniettori += 2;
                    // The window is open at both ends. With a target of 1000 bar, readings from
                    // 985 to 1015 pass, but 984 and 1016 do not.
                    if ((Form1.storagedata.presrail > Form1.PRESSIONEDAOTTENERE - 16) && (Form1.storagedata.presrail < Form1.PRESSIONEDAOTTENERE + 16))
                    {
                        FASE_TEST += 2;
                    }
                    else
                    {

                        // An out-of-window reading counts as a failure only once QUANTOMANCA has
                        // dropped below Maximum minus AdjustingTime. Before that the call just
                        // returns and waits.
                        if (Form1.QUANTOMANCA < progressBar1.Maximum - Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].AdjustingTime)
                        {
                            // A reading exactly 16 from target fails both this test and the window
                            // above, so after the adjusting time it advances instead of stopping.
                            if ((Form1.storagedata.presrail < Form1.PRESSIONEDAOTTENERE - 16) || (Form1.storagedata.presrail > Form1.PRESSIONEDAOTTENERE + 16))
                            {
                                stato_test[INDICE_TEST] = "ERROR";
                                StatusLabel.Visible = true;
                                // The test is deactivated before the message box, because
                                // MessageBox.Show blocks until the operator closes it.
                                DISATTIVAZIONE_TEST();
                                MessageBox.Show("Problem with rail pressure control");
                                return;
                            }
                            StatusLabel.Visible = true;
                            FASE_TEST += 2;
                        }
                    }
                    return;

                // The drive frame is rebuilt on every call in this phase, so changes to
                // CORREZIONE_ATTUALE or to the test data reach it until the measurement window
                // starts.
                case (0x03):

                    Form1.PCINFO1.bit0 = true;
         
                    if (CODIFICA_INJ[INIETTORE_DA_TESTARE]) //se sono in coding task
                    {
                        CodingStatusLabel.Text = "CODING INJECTOR";
                        label_tempoapertura.Text = Form1.DecimalToBase(CORREZIONE_ATTUALE + 10, 2);
                    }
                    else
                    {
                        CodingStatusLabel.Text = "WRITING INJECTOR";
                    }


                    // This is an exact, case-sensitive match. Any other InjectorType, including
                    // null, takes the piezo branch.
                    if (Form1.datiiniettore[INIETTORE_DA_TESTARE].InjectorType == "SOLENOID") // TIPOLOGIA INIETTORE =  SOLENOIDE
                    {
                        Form1.ASKINJ[3] = (byte) 0x07; //comando di tipo 7
                        // Case-sensitive here, while the coding switch in phase 5 upper-cases
                        // Manufacturer first.
                        if (Form1.datiiniettore[INIETTORE_DA_TESTARE].Manufacturer == "CAV") // se l'iniettore è CAV
                        {
                            Form1.ASKINJ[4] = (byte) 0x04; // imposto il tempo di precharge = a 4mS
                        }
                        else //se non è CAV
                        {
                            Form1.ASKINJ[4] = (byte) 0x00; // imposto il tempo di precharge = a ZERO
                        }

                        Form1.ASKINJ[5] = (byte) 0x02; // calibration time

                        // Sent in tenths, so 12.5 gives 125. Only values up to 25.5 fit the byte.
                        Form1.ASKINJ[6] = (byte)(Form1.datiiniettore[INIETTORE_DA_TESTARE].HighVoltage*10); //tensione di batteria
                        // The injection count goes as a big-endian 16-bit pair: 1000 gives 3 and
                        // 232. The count must stay within 65535.
                        Form1.ASKINJ[7] = (byte)(Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].InjectionRate / 256); //numero di iniezioni
                        Form1.ASKINJ[8] = (byte)(Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].InjectionRate % 256);
                        // Each time goes as two bytes holding time/BASETEMPI as high*50 + low. A
                        // scaled value of 130 gives 2 and 30, and the low byte is always below 50.
                        Form1.ASKINJ[9] = (byte)(Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].InRushTime / Form1.BASETEMPI / 50); //tempo di apertura in us
                        Form1.ASKINJ[10] = (byte)(Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].InRushTime / Form1.BASETEMPI % 50);
                        // The correction is added before scaling, so CORREZIONE_ATTUALE is in the
                        // same unit as HoldTime.
                        Form1.ASKINJ[11] = (byte)((Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].HoldTime + CORREZIONE_ATTUALE) / Form1.BASETEMPI / 50);
                        Form1.ASKINJ[12] = (byte)((Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].HoldTime + CORREZIONE_ATTUALE) / Form1.BASETEMPI % 50);

                        if (MOSTRA_TEMPO_DI_APERTURA[INIETTORE_DA_TESTARE] == true) //se è settato a 1 ricalco tutti i tempi
                        {
                            Form1.common.CORREGGI_CICLIMACCHINA(INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE);
                        }

                        // Slopes go in steps of 25, so 200 gives 8 and any remainder is dropped.
                        Form1.ASKINJ[13] = (byte)(Form1.datiiniettore[INIETTORE_DA_TESTARE].SlopeUp / 25); // taglio di corrente 1 = Slope Up
                        Form1.ASKINJ[14] = (byte)(Form1.datiiniettore[INIETTORE_DA_TESTARE].SlopeDown / 25);  // taglio di corrente 2= Slope Down
                        // Levels go unscaled, so they must already lie within 0 to 255.
                        Form1.ASKINJ[15] = (byte)(Form1.datiiniettore[INIETTORE_DA_TESTARE].InRushLevel); // corrente di picco = InRush Level
                        Form1.ASKINJ[16] = (byte)(Form1.datiiniettore[INIETTORE_DA_TESTARE].HoldLevel);  // corrente di hold = Hold Level
                    }
                    else // TIPOLOGIA INIETTORE =  PIEZOELETTRICO
                    {
                        // Bytes 4 and 5 are fixed for this command.
                        Form1.ASKINJ[3] = (byte)0x06; //comando di tipo 6
                        Form1.ASKINJ[4] = 0x06; // dato fisso
                        Form1.ASKINJ[5] = 0x02; // dato fisso
                        Form1.ASKINJ[6] = (byte)(Form1.datiiniettore[INIETTORE_DA_TESTARE].HighVoltage * 10); //tensione di batteria
                        Form1.ASKINJ[7] = (byte)(Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].InjectionRate / 256); //numero di iniezioni
                        Form1.ASKINJ[8] = (byte)(Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].InjectionRate % 256);

                        Form1.ASKINJ[9] = (byte)((Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].HoldTime + CORREZIONE_ATTUALE) / Form1.BASETEMPI / 50); //tempo di apertura in us
                        Form1.ASKINJ[10] = (byte)((Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].HoldTime + CORREZIONE_ATTUALE) / Form1.BASETEMPI % 50);

                        if (MOSTRA_TEMPO_DI_APERTURA[INIETTORE_DA_TESTARE] == true) //se è settato a 1 ricalco tutti i tempi
                        {
                            PairCodec.SplitPair(ref Form1.ASKINJ[9], ref Form1.ASKINJ[10]);
                        }
                        // Sent as the complement to 50: a scaled OnTime of 20 gives 30.
                        // OnTime/BASETEMPI must not exceed 50.
                        Form1.ASKINJ[11] = (byte)(50 - Form1.datiiniettore[INIETTORE_DA_TESTARE].OnTime / Form1.BASETEMPI);
                        // Sent as the complement to 60 in steps of 25: OffTime 500 gives 40.
                        // OffTime must stay within 1500.
                        Form1.ASKINJ[12] = (byte)(60 - Form1.datiiniettore[INIETTORE_DA_TESTARE].OffTime / 25);
                    }

                    // The chart strip is set up once, on the call that moves to phase 5.
                    if (Form1.QUANTOMANCA <= Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].MeasurementTime)
                    {
                        SetupChartStrip();
                        FASE_TEST += 2; //VADO IN FASE 5 AVANZO DI DUE
                    }
                    break;

                case (0x05):
                    // The flow is taken once, when QUANTOMANCA falls below 4. Until then each call
                    // only waits.
                    if (Form1.QUANTOMANCA < 4)
                    {
                        stato_test[INDICE_TEST] = "ERROR";
                        ResultList.Items[INDICE_TEST].BackColor = Color.LightSkyBlue;
                        StatusLabel.Visible = true;
                        // Set early, and every path below leaves FASE_TEST at 4 as well.
                        FASE_TEST = 4;

                        Form1.PCINFO1.bit0 = true;
                        RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE] = Form1.storagedata.fluxinj; //salvo in memoria portata iniettore migliore
                        ResultList.Items[INDICE_TEST].SubItems[10].Text = Form1.storagedata.fluxinj.ToString("F2"); //VISUALIZZO LA PORTATA SUL WIDGET
                        // Only the first pass keeps the starting flow. The SIEMENS-DENSO report
                        // shows it as "start>final".
                        if (STEP_ATTUALE == 0)
                        {
                            Form1.common.portata_iniziale = Form1.storagedata.fluxinj.ToString("F2");
                        }
                        // Moves to a fresh row before writing, so each pass adds a row and earlier
                        // rows are kept.
                        Form1.riga_report[INIETTORE_DA_TESTARE] = Form1.riga_report[INIETTORE_DA_TESTARE]+1; //avanzo riga report

                        Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].nometest = "3.STABILIZED FLOW";
                        if (CODIFICA_INJ[INIETTORE_DA_TESTARE] == false) //se non è una operazione di coding BIP registro tutto nel report
                        {
                            // sogliamin and sogliamax are set in phase 4, and both limits are
                            // inclusive.
                            Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].valori_nominali = sogliamin.ToString("F2") + " < " + sogliamax.ToString("F2") + " mm3";
                            Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].valori_test = RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].ToString("F2") + " mm3";

                            if (RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE] >= sogliamin && RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE] <= sogliamax)
                            {
                                ResultList.Items[INDICE_TEST].SubItems[12].Text = "V";
                                Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].esito = "SUCCESSFUL";
                            }
                            else
                            {
                                ResultList.Items[INDICE_TEST].SubItems[12].Text = "X";
                                Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].esito = "FAILED";
                            }
                        }

                        // Positive when the injector delivers less than nominal: nominal 50 and
                        // measured 47.5 give 2.5.
                        IMA_DELTA3 = (Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].NominalFlow) - RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE]; //calcolo la portata in funzione del punto nominale meno ottenuto

                        if (CODIFICA_INJ[INIETTORE_DA_TESTARE] == true) //se è una operazione di codifica calcolo ottimale
                        {
                            Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].codifica = IMA_DELTA3.ToString("F2"); //scrivo in report quanto manca a nominale

                            // When CodingFlowRange is set, the window is nominal plus or minus
                            // that value, so 40 and 1.5 give 38.5 to 41.5. Otherwise FlowRange is
                            // applied as a percentage of nominal, as for the test limits in phase
                            // 4.
                            if (Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].CodingFlowRange > 0) //se = secondo parametro test vuol dire che ha dato codifica errata
                            {
                                ottimalemin = Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].NominalFlow - Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].CodingFlowRange;
                                ottimalemax = Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].NominalFlow + Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].CodingFlowRange;
                            }
                            else
                            {
                                ottimalemin = Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].FlowRange / 100 * Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].NominalFlow; // applico calcolo del range su nominale
                                ottimalemin = Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].NominalFlow - ottimalemin; //sottraggo quanto trovato dal nominale
                                ottimalemax = Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].FlowRange / 100 * Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].NominalFlow; // applico calcolo del range su nominale
                                ottimalemax = Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].NominalFlow + ottimalemax; //aggiungo quanto trovato dal nominale
                            }

                            // Manufacturer must not be null here, or ToUpper throws. Only CAV and
                            // SIEMENS-DENSO are handled; for other makers the row keeps just the
                            // name and the delta, and the test status is left as it was.
                            switch (Form1.datiiniettore[INIETTORE_DA_TESTARE].Manufacturer.ToUpper())
                            {
                                //TELLEVEX--------------------------
                                case "CAV": //INIETTORE TELLEVEX
                                    // CAV rows report the test limits, not the coding window.
                                    Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].valori_nominali = sogliamin.ToString("F2")+ " < " + sogliamax.ToString("F2") + " mm3";
                                    Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].valori_test = RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].ToString("F2") + " mm3";


                                    // A delta beyond CodingFlowRange is clamped to it with its
                                    // sign kept: a range of 2 and a delta of -3.1 pass on -2. No
                                    // clamp applies when CodingFlowRange is zero or less.
                                    if (Math.Abs(IMA_DELTA3) > Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].CodingFlowRange && Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].CodingFlowRange > 0) //se scarto massimo oltre limite
                                    {
                                        Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].codifica = IMA_DELTA3.ToString("F2") + " Anomalous data";
                                        ComputeOptimalRange();
                                        if (IMA_DELTA3 > 0)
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
                                        Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].codifica = IMA_DELTA3.ToString("F2"); //scrivo in report quanto manca a nominale
                                    }

                                    // Receives the clamped delta, while the report keeps the raw
                                    // one.
                                    SetIxdalinValue(IMA_DELTA3);

                                // Both outcomes close the coding. Inside the window the row is
                                // INVALID; outside it is FAIL and CODING_IMPOSSIBLE is set.
                                if (RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE] >= ottimalemin && RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE] <= ottimalemax) //DENTRO
                                    {
                                        stato_test[INDICE_TEST] = "ERROR";
                                        ResultList.Items[INDICE_TEST].BackColor = Color.LightSkyBlue;
                                        ResultList.Items[INDICE_TEST].SubItems[10].Text = Form1.storagedata.fluxinj.ToString("F2");
                                        STEP_ATTUALE = 4;
                                        ResultList.Items[INDICE_TEST].SubItems[14].Text = "INVALID"; //segno inserito dentro range ma non codificato
                                        Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].esito = "INVALID";
                                    }
                                    else//------------------------------------------------FUORI
                                    {
                                        stato_test[INDICE_TEST] = "ERROR";
                                        ResultList.Items[INDICE_TEST].BackColor = Color.LightSkyBlue;
                                        CODING_IMPOSSIBLE[INIETTORE_DA_TESTARE] = true;
                                        ResultList.Items[INDICE_TEST].SubItems[10].Text = Form1.storagedata.fluxinj.ToString("F2");
                                        STEP_ATTUALE = 4;
                                        ResultList.Items[INDICE_TEST].SubItems[14].Text = "FAIL"; //segno scartato limite di correzione
                                        Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].esito = "FAIL";
                                    }
                                    break;
                                //SIEMENS-DENSO------------------------
                                case "SIEMENS-DENSO"://INIETTORE SIEMENS-DENSO
                                    // Reports the coding window rather than the test limits, with
                                    // the starting flow before the final one.
                                    Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].valori_nominali = ottimalemin.ToString("F2") + " < " + ottimalemax.ToString("F2") + " mm3";
                                    Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].valori_test = Form1.common.portata_iniziale + ">" + RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].ToString("F2") + " mm3";

                                    // Only an in-window result closes the coding here. Otherwise
                                    // AdjustCorrectionStep runs and STEP_ATTUALE and stato_test
                                    // stay as they are, so the next pass through phase 4 counts a
                                    // further step.
                                    if (RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE] >= ottimalemin && RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE] <= ottimalemax)
                                    {
                                        stato_test[INDICE_TEST] = "ERROR";
                                        ResultList.Items[INDICE_TEST].BackColor = Color.LightSkyBlue;
                                        STEP_ATTUALE = 4;
                                        ResultList.Items[INDICE_TEST].SubItems[10].Text = Form1.storagedata.fluxinj.ToString("F2");
                                        ResultList.Items[INDICE_TEST].SubItems[14].Text = "INVALID"; //segno inserito dentro range ma non codificato
                                        Form1.datatest[INIETTORE_DA_TESTARE, Form1.riga_report[INIETTORE_DA_TESTARE]].esito = "INVALID";
                                    }
                                    else
                                    {
                                        AdjustCorrectionStep(); // calcolo su quanto correggere
                                    }
                                    break;
                            }
                        }
                        // Runs without coding always end after one pass.
                        if (CODIFICA_INJ[INIETTORE_DA_TESTARE] == false) //passaggio per non codifica
                        {
                            stato_test[INDICE_TEST] = "ERROR";
                            ResultList.Items[INDICE_TEST].BackColor = Color.LightSkyBlue;
                            STEP_ATTUALE = 4;
                            ResultList.Items[INDICE_TEST].SubItems[10].Text = Form1.storagedata.fluxinj.ToString("F2");
                        }
                        FASE_TEST = 4;
                    }
                    break;

                case (0x04):      //ULTIMO STEP PER CONCLUDERE
                    StartInjectorTest();
                    Form1.DRV_OUT1.bit1 = false;
                    Form1.DRV_OUT1.bit2 = false;
                    // If both ABILITA_KEC and ABILITA_KEP are set, the second block wins and
                    // DRV_OUT2 ends with bit0 false and bit1 true.
                    if (ABILITA_KEC == true)
                    {
                        Form1.DRV_OUT2.bit1 = false;
                        Form1.DRV_OUT2.bit0 = true;
                    }
                    if (ABILITA_KEP == true)
                    {
                        Form1.DRV_OUT2.bit0 = false;
                        Form1.DRV_OUT2.bit1 = true;
                    }


                   // These are the test limits used for scoring in phase 5. The range is FlowRange
                   // percent of nominal.
                   range = Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].FlowRange / 100 * Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].NominalFlow; // applico calcolo del range su nominale

                    sogliamin = Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].NominalFlow - range; //sottraggo nominale + range
                    sogliamax = Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].NominalFlow + range; //aggiungo nominale + range

                    // Each step is one twentieth of the maximum correction in its direction, so
                    // 300 gives 15.
                    delphi_STEP_HOLDTIME_MINUS = Convert.ToInt32(delphi_TEST3_MAX_CORREZIONE_NEGATIVO / 20); // step tempo di correzione decremento
                    delphi_STEP_HOLDTIME_PLUS = Convert.ToInt32(delphi_TEST3_MAX_CORREZIONE_POSITIVO / 20); // step tempo di correzione incremento


                    label_nominal.Text = (Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].NominalFlow).ToString("F2") + " mm3"; //scrivo nominale
                    label_range.Text = "+-" + range.ToString("F2") + " mm3"; //scrivo range

                    label_nominal_coding.Text = "0"; // scrivo nominale per codifica
                    label_range_coding.Text = "0"; //scrivo range per codfica

                    ResultList.Items[INDICE_TEST].BackColor = Color.LightGreen;

                    // The three machine checks are separate ifs, not chained. A MACHINE value that
                    // matches none of them leaves FASE_TEST unchanged, so the test does not
                    // advance.
                    if (Form1.MACHINE.ToUpper() == "YT-5202") //DOPPIO YT5202
                    {
                        Form1.PRESSIONEDAOTTENERE = Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].SettedPressure;
                        VELOCITA1000RPM = false;
                        StatusLabel.Text = "MANUAL MODE"; // dico avviso per il cliente per lo step1
                        StatusLabel.Visible = true;

                        SetPumpCurrent();

                        // In coding mode the step counts 1, 2, 3 and so on, one per pass. Without
                        // coding it is always 1, which also clears CORREZIONE_ATTUALE.
                        STEP_ATTUALE += 1; //incremento lo step
                        if (CODIFICA_INJ[INIETTORE_DA_TESTARE] == false) STEP_ATTUALE = 1; //caso di non sn codifica ma solo scrittura messo = 1 fissio per indicare già che non eff test in codifica
                        label_step.Text = STEP_ATTUALE.ToString(); // aggiorno il numero di step

                        // Step 1 starts from no correction, while later steps keep the correction
                        // left by the previous pass.
                        if (STEP_ATTUALE == 1) //no sn in step di correzione
                        {
                            CORREZIONE_ATTUALE = 0;
                            StatusLabel.Text = "MANUAL MODE"; // dico avviso per il cliente per lo step1
                            StatusLabel.Visible = true;
                        }
                        else //sn dentro step corrczione
                        {
                            StatusLabel.Text = "CORRECTION MODE";
                            StatusLabel.Visible = true;
                        }
                        CORREZIONE_TEST3 = CORREZIONE_ATTUALE; // default a zero step

                        FASE_TEST += 2; //SECONDO TEST FATTO
                    }

                    // Waits for the operator: on every call until send is pressed, the prompt
                    // panel is moved into this form again.
                    if (Form1.MACHINE.ToUpper() == "GTS-1000") //LAVATRICE
                    {
                        chart1.Visible = true; //visualizzo grafici
                       string messaggio = "The test has been successfully completed. Send the bowl to machining position " + Form1.VELOCITA + "  RPM and inlet the injectors connectors. Press the send toggle on the HMI panel for continuing.";
                        Form1.fm.SetMeggage(messaggio); //visualizzo form di attesa uomo con form

                        // The panel is borrowed from fm and handed back to fm once send is
                        // pressed.
                        Form1.fm.panel1.Parent = panel1; //sposto in avanti
                        Form1.fm.panel1.Location = new Point(531, 44);
                        Form1.fm.panel1.Size = new Size(545, 355);
                        Form1.fm.panel1.BringToFront();

                        if (Form1.fm.responso == true) //è stato premuto send
                        {
                            Form1.fm.responso = false;
                            Form1.fm.panel1.Parent = Form1.fm; //riporto indietro
                            Form1.fm.SetMeggage("");
                            StatusLabel.Text = "MANUAL MODE";
                            StatusLabel.Visible = true;
                            Form1.PRESSIONEDAOTTENERE = Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].SettedPressure;

                            SetPumpCurrent();

                            STEP_ATTUALE += 1; //incremento lo step
                            if (CODIFICA_INJ[INIETTORE_DA_TESTARE] == false) STEP_ATTUALE = 1; //caso di non sn codifica ma solo scrittura messo = 1 fissio per indicare già che non eff test in codifica

                            label_step.Text = STEP_ATTUALE.ToString(); // aggiorno il numero di step

                            if (STEP_ATTUALE == 1) //no sn in step di correzione
                            {
                                CORREZIONE_ATTUALE = 0;
                                StatusLabel.Text = "MANUAL MODE"; // dico avviso per il cliente per lo step1
                                StatusLabel.Visible = true;
                            }
                            else //sn dentro step corrczione
                            {
                                StatusLabel.Text = "CORRECTION MODE";
                                StatusLabel.Visible = true;
                            }
                            CORREZIONE_TEST3 = CORREZIONE_ATTUALE; // default a zero step

                            FASE_TEST += 2; //SECONDO TEST FATTO
                        }
                    }

                    if (Form1.MACHINE.ToUpper() == "AVL")
                    {
                        Form1.PRESSIONEDAOTTENERE = Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].SettedPressure;
                        // The prompt is shown only before the first step.
                        if (STEP_ATTUALE == 0)//dico primo messaggio solo la prima volta
                        {
                            chart1.Visible = true; //visualizzo grafici m12
                            string messaggio = "The test has been successfully completed. Set pressure " + Form1.PRESSIONEDAOTTENERE.ToString("0") + " Bar and velocity " + Form1.VELOCITA + "  RPM. Wait pressure stabilization and then press the send toggle on the HMI panel for continuing.";
                            Form1.fm.SetMeggage(messaggio); //visualizzo form di attesa uomo

                            Form1.fm.panel1.Parent = panel1; //sposto in avanti
                            Form1.fm.panel1.Location = new Point(531, 44);
                            Form1.fm.panel1.Size = new Size(545, 355);
                            Form1.fm.panel1.BringToFront();
                        }
                        else
                        {
                            Form1.fm.responso = true;
                        }
                         // Everything down to the phase advance sits inside this check, so it runs
                         // only on a call where send has been pressed.
                         if (Form1.fm.responso == true) //è stato premuto send
                        {
                            Form1.fm.responso = false;

                            Form1.fm.panel1.Parent = Form1.fm;  //riporto indietro
                            Form1.fm.SetMeggage("");
                            StatusLabel.Text = "MANUAL MODE";
                            StatusLabel.Visible = true;


                        SetPumpCurrent();

                        STEP_ATTUALE += 1; //incremento lo step
                        if (CODIFICA_INJ[INIETTORE_DA_TESTARE] == false) STEP_ATTUALE = 1; //caso di non sn codifica ma solo scrittura messo = 1 fissio per indicare già che non eff test in codifica

                        label_step.Text = STEP_ATTUALE.ToString(); // aggiorno il numero di step

                        if (STEP_ATTUALE == 1) //no sn in step di correzione
                        {
                            CORREZIONE_ATTUALE = 0;
                            StatusLabel.Text = "MANUAL MODE"; // dico avviso per il cliente per lo step1
                            StatusLabel.Visible = true;
                        }
                        else //sn dentro step corrczione
                        {
                            StatusLabel.Text = "CORRECTION MODE";
                            StatusLabel.Visible = true;
                        }
                        CORREZIONE_TEST3 = CORREZIONE_ATTUALE; // default a zero step

                        FASE_TEST += 2; //SECONDO TEST FATTO
                    }
                    }
                    break;
            }
        }
    }
}
