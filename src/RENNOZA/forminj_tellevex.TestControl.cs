/*
 * Runs an injector test sequence on the tellevex form, from the start button through to shutdown.
 * StartTestClick checks the machine, pump and sequence list. It then marks every ResultList row as
 * in progress and resets per-run results and shared Form1 flags. Each call to
 * GESTIONE_TESTS_INIETTORE takes the first row still in progress, finds its test by name and calls
 * the matching test routine; once no row remains, it stops the bench and runs the coding step for
 * the manufacturer. DISATTIVAZIONE_TEST is the common shutdown, and ConfirmStopTest uses it before
 * cancelling or resuming. SetPumpCurrent and StartInjectorTest set the regulator current and the
 * relay, motor and progress settings for one test.
 */
namespace RENNOZA
{
    using GestioneAllarmi;
    using System;
    using System.Windows.Forms;

    public partial class forminj_tellevex : Form
    {
        /// <summary>
        /// The checks run in order, and each one ends the click, either with a message or silently.
        /// A click while TESTINCORSO_INIETTORE is set goes to the cancel/resume dialog instead of
        /// starting a run.
        /// </summary>
        private void StartTestClick(object a, EventArgs e)
        {
            // For the two machine names built by these concatenations (compared with MACHINE in
            // upper case), thermoregulation is forced on, so the check below always passes for
            // them.
            if ((Form1.MACHINE.ToUpper() == ("TELLEVEX 5" + 2)) || (Form1.MACHINE.ToUpper() == ("IXDALIN " + ' ')))
            {
                Form1.TERMOREGOLAZIONE = true;
            }
            if (!Form1.TERMOREGOLAZIONE)
            {
                MessageBox.Show(EmbeddedStringTable.LookupString(46827));
                return;
            }
            if (!Form1.POMPASELEZIONATABOOL)
            {
                MessageBox.Show("SELECT A PUMP");
                return;
            }
            // Once a run is going, the start button acts as the interrupt button, so this branch
            // opens the cancel/resume dialog.
            if (Form1.TESTINCORSO_INIETTORE)
            {
                this.ConfirmStopTest();
                return;
            }
            if (this.TEST_AUTOMATICI_DENSO == "TEST IN CORSO...")
            {
                MessageBox.Show("TEST ALREADY RUNNING");
                return;
            }
            // If a general test is already running or the form is in standby, the click does
            // nothing and shows no message.
            if (Form1.TESTINCORSO || this.STATO_STANDBY)
            {
                return;
            }
            if (this.ResultList.Items.Count == 0)
            {
                MessageBox.Show("CREATE A TEST SEQUENCE");
                return;
            }
            this.label_newcode.Text = "";
            // The button now reads as an interrupt, so a second click lands on the
            // TESTINCORSO_INIETTORE branch above.
            this.button_START_TEST.Text = "INTERRUPT\r\nTEST";
            Form1.TESTINCORSO_INIETTORE = true;
            // Column 0 of the first row holds the injector number. Convert.ToInt32 throws a
            // FormatException if that text is not a whole number, and it does so before any of the
            // state below is reset.
            string text = this.ResultList.Items[0].SubItems[0].Text;
            this.INIETTORE_DA_TESTARE = Convert.ToInt32(text);
            this.TEST_DA_ESEGUIRE = 0;
            // FASE_TEST and FASE_COOLING start at 1 and TESTCOOLING_INCORSO is cleared, so the
            // first pass of GESTIONE_TESTS_INIETTORE is not diverted to cooling by an earlier run.
            this.FASE_TEST = 1;
            this.FASE_COOLING = 1;
            Form1.TESTCOOLING_INCORSO = false;
            this.STEP_ATTUALE = 0;
            // There is one state slot per row as the list stands now. GESTIONE_TESTS_INIETTORE and
            // ConfirmStopTest index it by row position.
            this.stato_test = new string[this.ResultList.Items.Count];
            for (int i = 0; i < this.ResultList.Items.Count; i++)
            {
                // GESTIONE_TESTS_INIETTORE only acts on a row whose state is "TEST IN CORSO...".
                // Once no row has that state, a pass finds no test and takes the end-of-sequence
                // path.
                this.stato_test[i] = "TEST IN CORSO...";
                for (int j = 0; j < 6; j++)
                {
                    // RISULTATO_TEST is indexed [result slot 0-5, row], so all six result slots of
                    // every row start at zero.
                    this.RISULTATO_TEST[j, i] = 0f;
                    this.CODING_IMPOSSIBLE[j] = false;
                    Form1.NEW_CODICE[j] = "";
                }
            }
            Form1.INIZIO_TEST = DateTime.Now;
            for (int k = 1; k < 6; k++)
            {
                // Columns 1 to 53 (the array's width) of rows 1 to 5 are cleared. Index 0 on either
                // axis is left as it was.
                for (int m = 1; m < 54; m++)
                {
                    this.correzione[k, m] = 0;
                }
            }
            Form1.common.cancellazione_reports();
            // Only slot 1 of OLD_CODICE is set, taken from the code currently in textBox1.
            Form1.OLD_CODICE[1] = this.textBox1.Text;
            // Slots 1 to 5 of iID_TestTestata are zeroed, and slot 0 is not touched.
            for (int n = 1; n < 6; n++)
            {
                Form1.iID_TestTestata[n] = 0;
            }
            Form1.TESTINCORSO = true;
            // The run name is "Test_" joined with Utility.DataFile(). DISATTIVAZIONE_TEST passes
            // this name to the warning log when TESTINCORSOWarning is set, then clears it.
            Form1.TESTINCORSONome = "Test_" + GestioneAllarmi.Utility.DataFile();
            Form1.TESTINCORSO_INIETTORE = true;
            Form1.azzera_RT = true;
            Form1.interrompi_gestione_test = false;
        }

        /// <summary>
        /// A standby state makes the call return at once. Otherwise one call finds the current row,
        /// calls the routine for that row's test once, and returns.
        /// </summary>
        public void GESTIONE_TESTS_INIETTORE()
        {
            if (this.STATO_STANDBY)
            {
                return;
            }
            string str = "";
            // Rows are scanned from the top and the first one still in progress is taken, so tests
            // run in list order. If none is in progress, str stays empty and INIETTORE_DA_TESTARE
            // keeps its earlier value.
            for (int num2 = 0; num2 < this.ResultList.Items.Count; num2++)
            {
                if (this.stato_test[num2] == "TEST IN CORSO...")
                {
                    str = this.ResultList.Items[num2].SubItems[1].Text;
                    string s = this.ResultList.Items[num2].SubItems[0].Text;
                    this.INIETTORE_DA_TESTARE = Convert.ToInt32(s);
                    // Indexes 0 to NUM_TESTS inclusive are compared with no break, so when two
                    // tests share a name the last index wins. For example, matches at 2 and 5 give
                    // TEST_DA_ESEGUIRE 5. With no match, TEST_DA_ESEGUIRE keeps its previous
                    // value.
                    for (int i = 0; i < (Form1.NUM_TESTS + 1); i++)
                    {
                        if (Form1.datitest[this.INIETTORE_DA_TESTARE, i].Name == str)
                        {
                            this.TEST_DA_ESEGUIRE = i;
                        }
                    }
                    this.INDICE_TEST = num2;
                    break;
                }
            }
            // Both name fields are cleared on every call. Only some of the cases below set one of
            // them again.
            this.nome_test_delphi = "";
            this.nome_test_denso = "";
            // With coding on, label_oldcode is updated only for injector 1 (from textBox1), and
            // other injectors leave the label unchanged. With coding off, it shows the not-read
            // text.
            if (this.CODIFICA_INJ[this.INIETTORE_DA_TESTARE])
            {
                if (this.INIETTORE_DA_TESTARE == 1)
                {
                    this.label_oldcode.Text = this.textBox1.Text;
                }
            }
            else
            {
                this.label_oldcode.Text = "Older code not read";
            }
            if (str.Length > 0)
            {
                // In simulator mode, the current test's nominal flow is fed to the simulator while
                // FASE_TEST is 0 or 1.
                if (Form1.SIMULATORE && (this.FASE_TEST <= 1))
                {
                    Form1.SIMULATOR_INJ = Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].NominalFlow;
                }
                // A IXDALIN injector before phase 6 is diverted to the cooling step when
                // recirculation is at or above the high threshold and the QR coder is connected.
                if (((Form1.datiiniettore[this.INIETTORE_DA_TESTARE].Manufacturer.ToUpper() == "IXDALIN") && ((Form1.TEMPERATURA_RICIRCOLO >= Form1.SOGLIA_RAFFREDDAMENTO_HI) && Form1.QRCODER_CONNESSO)) && (this.FASE_TEST < 6))
                {
                    str = "READ COD";
                }
                // Once a cooling step has begun, this flag keeps every later call on READ COD,
                // whatever the row names, until the flag is cleared; StartTestClick clears it at
                // each start.
                if (Form1.TESTCOOLING_INCORSO)
                {
                    str = "READ COD";
                }
                // The operation text shows the injector number and the test name, which is READ
                // COD when cooling was chosen above. Its prefix depends on whether coding is on
                // for that injector.
                if (this.CODIFICA_INJ[this.INIETTORE_DA_TESTARE])
                {
                    Form1.OPERAZIONE_CORRENTE = EmbeddedStringTable.LookupString(46885) + this.INIETTORE_DA_TESTARE.ToString() + " / " + str.ToUpper();
                }
                else
                {
                    Form1.OPERAZIONE_CORRENTE = "INJ " + this.INIETTORE_DA_TESTARE.ToString() + " / " + str.ToUpper();
                }
                // The row's test name is matched exactly and case-sensitively. Each test case
                // checks again that the row taken above is still in progress before calling its
                // routine, and some cases set nome_test_delphi or nome_test_denso before the call.
                switch (str)
                {
                    // The cooling flag is set before ApplyCoolingPhase, so later calls return to
                    // this case as well.
                    case "READ COD":
                        Form1.TESTCOOLING_INCORSO = true;
                        this.ApplyCoolingPhase();
                        break;
                    case "COMPRESSION TEST":
                        if (this.stato_test[this.INDICE_TEST] == "TEST IN CORSO...")
                        {
                            this.RunTestStateMachine();
                        }
                        break;
                    case "BACKFLOW":
                        if (this.stato_test[this.INDICE_TEST] == "TEST IN CORSO...")
                        {
                            this.TEST_BACKFLOW();
                        }
                        break;
                    case "BACKFLOW 2":
                        if (this.stato_test[this.INDICE_TEST] == "TEST IN CORSO...")
                        {
                            this.TEST_BACKFLOW2();
                        }
                        break;
                    case "PREINJECTION":
                        if (this.stato_test[this.INDICE_TEST] == "TEST IN CORSO...")
                        {
                            this.nome_test_delphi = "PRE-INJECTION1";
                            this.TEST_PREINJECTION();
                        }
                        break;
                    case "PREINJECTION 2":
                        if (this.stato_test[this.INDICE_TEST] == "TEST IN CORSO...")
                        {
                            this.TEST_PREINJECTION2();
                        }
                        break;
                    case "LOW SPEED TEST":
                        if (this.stato_test[this.INDICE_TEST] == "TEST IN CORSO...")
                        {
                            this.nome_test_delphi = "LOW SPEED SCAN TEST";
                            this.TEST_LOWSPEED();
                        }
                        break;
                    case "MEDIUM VALUE":
                        if (this.stato_test[this.INDICE_TEST] == "TEST IN CORSO...")
                        {
                            this.nome_test_delphi = "VARIABLE FREQUENCY";
                            this.TEST_MEDIUMVALUE();
                        }
                        break;
                    case "MAXIMUM VALUE":
                        if (this.stato_test[this.INDICE_TEST] == "TEST IN CORSO...")
                        {
                            this.nome_test_delphi = "RATED SPEED SCAN TEST";
                            this.TEST_MAXIMUMVALUE();
                        }
                        break;
                    // CUSTOM1 to CUSTOM10 all call AdvanceInjectionTest with the row's name, and
                    // the same name is stored in nome_test_denso.
                    case "CUSTOM1":
                        if (this.stato_test[this.INDICE_TEST] == "TEST IN CORSO...")
                        {
                            this.nome_test_denso = "CUSTOM1";
                            this.AdvanceInjectionTest(str);
                        }
                        break;
                    case "CUSTOM2":
                        if (this.stato_test[this.INDICE_TEST] == "TEST IN CORSO...")
                        {
                            this.nome_test_denso = "CUSTOM2";
                            this.AdvanceInjectionTest(str);
                        }
                        break;
                    case "CUSTOM3":
                        if (this.stato_test[this.INDICE_TEST] == "TEST IN CORSO...")
                        {
                            this.nome_test_denso = "CUSTOM3";
                            this.AdvanceInjectionTest(str);
                        }
                        break;
                    case "CUSTOM4":
                        if (this.stato_test[this.INDICE_TEST] == "TEST IN CORSO...")
                        {
                            this.nome_test_denso = "CUSTOM4";
                            this.AdvanceInjectionTest(str);
                        }
                        break;
                    case "CUSTOM5":
                        if (this.stato_test[this.INDICE_TEST] == "TEST IN CORSO...")
                        {
                            this.nome_test_denso = "CUSTOM5";
                            this.AdvanceInjectionTest(str);
                        }
                        break;
                    case "CUSTOM6":
                        if (this.stato_test[this.INDICE_TEST] == "TEST IN CORSO...")
                        {
                            this.nome_test_denso = "CUSTOM6";
                            this.AdvanceInjectionTest(str);
                        }
                        break;
                    case "CUSTOM7":
                        if (this.stato_test[this.INDICE_TEST] == "TEST IN CORSO...")
                        {
                            this.nome_test_denso = "CUSTOM7";
                            this.AdvanceInjectionTest(str);
                        }
                        break;
                    case "CUSTOM8":
                        if (this.stato_test[this.INDICE_TEST] == "TEST IN CORSO...")
                        {
                            this.nome_test_denso = "CUSTOM8";
                            this.AdvanceInjectionTest(str);
                        }
                        break;
                    case "CUSTOM9":
                        if (this.stato_test[this.INDICE_TEST] == "TEST IN CORSO...")
                        {
                            this.nome_test_denso = "CUSTOM9";
                            this.AdvanceInjectionTest(str);
                        }
                        break;
                    case "CUSTOM10":
                        if (this.stato_test[this.INDICE_TEST] == "TEST IN CORSO...")
                        {
                            this.nome_test_denso = "CUSTOM10";
                            this.AdvanceInjectionTest(str);
                        }
                        break;
                    // Six more names are fetched from EmbeddedStringTable on each call, and a
                    // match is handled like the CUSTOM cases. Any other name does nothing on this
                    // call, so the same row is taken again next time.
                    default:
                        if ((str == EmbeddedStringTable.LookupString(46985)) || (str == EmbeddedStringTable.LookupString(46981)) || (str == EmbeddedStringTable.LookupString(46977))
                            || (str == EmbeddedStringTable.LookupString(45181)) || (str == EmbeddedStringTable.LookupString(45177)) || (str == EmbeddedStringTable.LookupString(45173)))
                        {
                            if (this.stato_test[this.INDICE_TEST] == "TEST IN CORSO...")
                            {
                                this.nome_test_denso = str;
                                this.AdvanceInjectionTest(str);
                            }
                        }
                        break;
                }
            }
            // An empty str means no row is in progress, either because the list is done or because
            // every row was set to READ. The bench is shut down, the button offers to continue,
            // and coding for the last tested injector runs by its manufacturer.
            if (str == "")
            {
                this.DISATTIVAZIONE_TEST();
                this.button_START_TEST.Text = "CONTINUE\r\nTEST";
                // IXDALIN coding calls ComputeDensoCoding on the last tested injector.
                if (this.CODIFICA_INJ[this.INIETTORE_DA_TESTARE] && (Form1.datiiniettore[this.INIETTORE_DA_TESTARE].Manufacturer.ToUpper() == "IXDALIN"))
                {
                    this.ComputeDensoCoding(this.INIETTORE_DA_TESTARE);
                }
                // This branch checks the manufacturer of the last tested injector but then works
                // on injector 1. With opening time shown, alphanumeric codes are recalculated and
                // other code types save the original response time from common; otherwise
                // ApplyTestCorrection runs.
                if (this.CODIFICA_INJ[this.INIETTORE_DA_TESTARE] && (Form1.datiiniettore[this.INIETTORE_DA_TESTARE].Manufacturer.ToUpper() == "DENSO"))
                {
                    if (this.MOSTRA_TEMPO_DI_APERTURA[1])
                    {
                        if (Form1.datiiniettore[1].CodeType == "ALPHANUMERICA")
                        {
                            this.RecalculateInjectorCode(1);
                        }
                        else
                        {
                            int index = Form1.common.TEMPO_RISPOSTA_ORIGINALE[1];
                            this.SaveResponseTime(1, index);
                        }
                    }
                    else
                    {
                        this.ApplyTestCorrection(1);
                    }
                }
                if (this.CODIFICA_INJ[this.INIETTORE_DA_TESTARE] && (Form1.datiiniettore[this.INIETTORE_DA_TESTARE].Manufacturer.ToUpper() == "DELPHI"))
                {
                    this.ApplyInjectorCoding(this.INIETTORE_DA_TESTARE);
                }
                this.button_codifica1.BackgroundImage = null;
                // Clearing the coding flag keeps the coding above from running again on a later
                // call that also finds no row.
                this.CODIFICA_INJ[this.INIETTORE_DA_TESTARE] = false;
            }
        }

        private void ConfirmStopTest()
        {
            // The bench is shut down before the dialog appears, so nothing runs while the operator
            // decides.
            this.DISATTIVAZIONE_TEST();
            Label label = this.StatusLabel;
            label.Visible = false;
            DialogResult result = MessageBox.Show("TEST IN PROGRESS: DO YOU WANT TO CANCEL ALL TESTS?", "WARNING !", MessageBoxButtons.YesNo);
            // Yes marks every row READ, so GESTIONE_TESTS_INIETTORE finds no row in progress and
            // takes its end path. The button goes back to START.
            if (result == DialogResult.Yes)
            {
                this.button_START_TEST.Text = "START\r\nTEST";
                for (int index = 0; index < this.ResultList.Items.Count; index++)
                {
                    this.stato_test[index] = "READ";
                }
                this.STATO_STANDBY = false;
                return;
            }
            // No shuts down again, then sets FASE_TEST to 1 and raises both run flags. This must
            // happen after the shutdown, which sets FASE_TEST to 0. Row states are unchanged, so
            // the same row is taken again.
            this.STATO_STANDBY = false;
            this.DISATTIVAZIONE_TEST();
            this.FASE_TEST = 1;
            Form1.TESTINCORSO_INIETTORE = true;
            Form1.TESTINCORSO = true;
        }

        public void DISATTIVAZIONE_TEST()
        {
            Form1.TESTINCORSO = false;
            Form1.TESTINCORSO_INIETTORE = false;
            Form1.QUANTOMANCA = 0;
            Form1.VISUALIZZAGRAFICO = false;
            Form1.PRESSIONEDAOTTENERE = 0f;
            Form1.VELOCITA = 0;
            this.dialogbox = false;
            Form1.fm.panel1.Parent = Form1.fm;
            Form1.fm.SetMeggage("");
            this.VELOCITA1000RPM = false;
            this.FASE_TEST = 0;
            // Every row's background is reset to LightSkyBlue.
            if (this.ResultList.Items.Count > 0)
            {
                int index = 0;
                while (index < this.ResultList.Items.Count)
                {
                    this.ResultList.Items[index].BackColor = System.Drawing.Color.LightSkyBlue;
                    index++;
                }
            }
            Form1.fm.panel1.Parent = Form1.fm;
            // TestProgrammato is cleared for rows 1 to 5 and columns 0 to NUMERO_INIETTORI_LINEA
            // inclusive; row 0 is left as it was.
            for (int i = 1; i < 6; i++)
            {
                for (int j = 0; j < (Form1.NUMERO_INIETTORI_LINEA + 1); j++)
                {
                    Form1.TestProgrammato[i, j] = false;
                }
            }
            // These request slots are set to fixed values rather than zero: ASKINJ[4] to 1 and
            // ASKRELE[3] to 4. StartInjectorTest later overwrites ASKRELE[3] and ASKRELE[4] for
            // the next test.
            Form1.ASKINJ[4] = 1;
            Form1.ASKINJ[3] = 0;
            Form1.ASKRELE[3] = 4;
            Form1.ASKRELE[4] = 0;
            Form1.VELOCITA = 0;
            Form1.DRV_OUT1.bit0 = false;
            Form1.DRV_OUT1.bit1 = false;
            Form1.DRV_OUT1.bit2 = false;
            // DRV_OUT2 bits 0 and 1 are cleared only on TELLEVEX 3, 8 and 4.
            if ((Form1.MACHINE.ToUpper() == "TELLEVEX 3") || (Form1.MACHINE.ToUpper() == "TELLEVEX 8"))
            {
                Form1.DRV_OUT2.bit0 = false;
                Form1.DRV_OUT2.bit1 = false;
            }
            Form1.DRV_OUT2.bit2 = false;
            Form1.DRV_OUT2.bit3 = false;
            Form1.DRV_OUT2.bit6 = false;
            Form1.PRESSIONEDAOTTENERE = 0f;
            if (Form1.MACHINE.ToUpper() == "TELLEVEX 4")
            {
                Form1.DRV_OUT2.bit0 = false;
                Form1.DRV_OUT2.bit1 = false;
            }
            Form1.VISUALIZZAGRAFICO = false;
            Form1.VISUALIZZAGRAFICO_C2I = false;
            Form1.STARTTESTINIETTORI = false;
            Form1.STARTTESTPERDITE = false;
            Form1.TESTINCORSO = false;
            // The warning is logged under TESTINCORSONome before the name is cleared below. The
            // flag is reset first, so a second shutdown in a row does not log it again.
            if (Form1.TESTINCORSOWarning)
            {
                Form1.TESTINCORSOWarning = false;
                GestioneAllarmi.CLogAllarmi.WarningPresente(Form1.TESTINCORSONome, Form1.LINGUA);
            }
            Form1.TESTINCORSONome = "";
            Form1.FASERICIRCOLO = 0;
            Form1.FASERICIRCOLO2 = 0;
            Form1.FASEPREINIEZIONE = 0;
            Form1.FASEAVVIAMENTO = 0;
            Form1.FASEVMEDIO = 0;
            Form1.FASEVMASSIMO = 0;
            Form1.FASESPURGO = 0;
            Form1.FASEPERDITE = 0;
            Form1.intControlloPressione = 0;
            Form1.TESTATTUALE = "Aborting";
            this.progressBar1.Value = 0;
            Form1.QUANTOMANCA = 0;
            // This must come after VELOCITA and the outputs are cleared above. On TELLEVEX 4 with
            // thermoregulation, the motor goes back to its default speed and DRV_OUT2.bit4 is
            // switched on again.
            if ((Form1.MACHINE.ToUpper() == "TELLEVEX 4") && Form1.TERMOREGOLAZIONE)
            {
                Form1.VELOCITA = Form1.VELOCITADEFAULT;
                Form1.DRV_OUT2.bit4 = true;
            }
            this.chart1.Visible = true;
            Form1.OPERAZIONE_CORRENTE = "Finished test";
            // A coder phase of RESET is cleared, and any other coder phase is left as it is.
            if (Form1.fase_coder == "RESET")
            {
                Form1.fase_coder = "";
            }
            Form1.interrompi_gestione_test = false;
        }

        /// <summary>
        /// Only the three listed equipment types write ASKDRV[5] (and "4 WIRES" ASKDRV[6]). Any
        /// other type still sets PCINFO2.bit0 but leaves those slots and corrente as they were.
        /// </summary>
        private void SetPumpCurrent()
        {
            Form1.PCINFO2.bit0 = true;
            string pumpEquipment = Form1.datipompa.PumpEquipment;
            // The "2 WIRES + TIMER" and "2 WIRES" branches do the same thing, and both write only
            // ASKDRV[5].
            if (pumpEquipment == "2 WIRES + TIMER")
            {
                this.corrente = Form1.datipompa.I_RegulatorCurrentForInjTests;
                // Worked example: a current of 1500 gives (132000 + 670) / 1000 = 132.67, and the
                // byte cast drops the fraction, so 132 is written to ASKDRV[5].
                this.setpor = ((88 * this.corrente) + 670f) / 1000f;
                Form1.ASKDRV[5] = (byte) this.setpor;
            }
            else if (pumpEquipment == "2 WIRES")
            {
                this.corrente = Form1.datipompa.I_RegulatorCurrentForInjTests;
                this.setpor = ((88 * this.corrente) + 670f) / 1000f;
                Form1.ASKDRV[5] = (byte) this.setpor;
            }
            else if (pumpEquipment == "4 WIRES")
            {
                this.corrente = Form1.datipompa.I_RegulatorCurrentForInjTests;
                this.setpor = ((88 * this.corrente) + 670f) / 1000f;
                Form1.ASKDRV[5] = (byte) this.setpor;
                this.corrente2 = Form1.datipompa.II_RegulatorCurrentForInjTests;
                // setpor is reused, so after this branch it holds the second regulator's value,
                // not the first's.
                this.setpor = ((88 * this.corrente2) + 670f) / 1000f;
                // The second regulator has the slot after the first one's.
                Form1.ASKDRV[6] = (byte) this.setpor;
            }
        }

        /// <summary>
        /// Sets up the bench for one test of INIETTORE_DA_TESTARE using its TEST_DA_ESEGUIRE entry
        /// in datitest. Both indexes must already be set, as GESTIONE_TESTS_INIETTORE sets them.
        /// </summary>
        private void StartInjectorTest()
        {
            Form1.svuotafiltro_inj = true;
            Form1.VISUALIZZAGRAFICO = false;
            Form1.PCINFO1.bit0 = false;
            // ASKRELE[3] is 4 for IEP injectors and 1 for all others. ASKRELE[4] then takes the
            // injector number as a byte.
            if (Form1.datiiniettore[this.INIETTORE_DA_TESTARE].InjectorType == "IEP")
            {
                Form1.ASKRELE[3] = 4;
            }
            else
            {
                Form1.ASKRELE[3] = 1;
            }
            Form1.ASKRELE[4] = (byte) this.INIETTORE_DA_TESTARE;
            if (Form1.datipompa.PumpDirection == "REVERSE ROTATION")
            {
                Form1.DRV_OUT1.bit6 = true;
            }
            else
            {
                Form1.DRV_OUT1.bit6 = false;
            }
            Form1.DRV_OUT2.bit4 = true;
            // The PID is started only when Stopped reports true.
            if (Form1.My_PID.Stopped)
            {
                Form1.My_PID.Start();
            }
            // A zero FlowDivisor or InjectionRate is replaced by a fixed default and written back
            // into datitest. The stored test keeps the default afterwards, and the shared
            // TEST_FLOWDIVISOR and INJECTIONRATE_ATTUALE never receive zero.
            if (Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].FlowDivisor == 0f)
            {
                Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].FlowDivisor = 0x2710;
            }
            Form1.TEST_FLOWDIVISOR = Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].FlowDivisor;
            if (Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].InjectionRate == 0)
            {
                Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].InjectionRate = 0x78;
            }
            Form1.INJECTIONRATE_ATTUALE = Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].InjectionRate;
            Form1.VELOCITA = Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].MotorSpeed;
            Form1.DRV_OUT1.bit0 = false;
            Form1.common.ATTIVA_EVRICIRCOLO(this.INIETTORE_DA_TESTARE);
            // The chart is hidden during the test, and DISATTIVAZIONE_TEST makes it visible again.
            this.chart1.Visible = false;
            // With opening time hidden, the label shows dashes. With it shown, TotalPulseTime
            // appears only when coding is off and the maker is not DENSO (1.5 shows as 001.500);
            // otherwise the label keeps its earlier text.
            if (!this.MOSTRA_TEMPO_DI_APERTURA[this.INIETTORE_DA_TESTARE])
            {
                this.label_tempoapertura.Text = "----";
            }
            else if (!this.CODIFICA_INJ[this.INIETTORE_DA_TESTARE] && (Form1.datiiniettore[this.INIETTORE_DA_TESTARE].Manufacturer.ToUpper() != "DENSO"))
            {
                this.label_tempoapertura.Text = Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].TotalPulseTime.ToString("000.000");
            }
            this.progressBar1.Value = 0;
            // PRELOAD TEST (compared in upper case) lasts TestTime. Other tests last adjusting
            // plus measuring time, so 30 + 60 gives 90. An MZ injector overrides either value with
            // 120.
            if (Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].Name.ToUpper() == "PRELOAD TEST")
            {
                this.progressBar1.Maximum = Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].TestTime;
            }
            else
            {
                this.progressBar1.Maximum = Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].AdjustingTime + Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].MeasurementTime;
            }
            if (Form1.datiiniettore[this.INIETTORE_DA_TESTARE].Manufacturer.ToUpper() == "MZ")
            {
                this.progressBar1.Maximum = 120;
            }
            // QUANTOMANCA starts at the full length, and DISATTIVAZIONE_TEST sets it back to 0.
            Form1.QUANTOMANCA = this.progressBar1.Maximum;
        }
    }
}
