/*
 * Runs the injector test sequence one step per call. GESTIONE_TESTS_INIETTORE takes the first
 * ResultsList row whose stato_test entry is "R" and finishes the coding of the previous injector
 * when the injector number rises. It then hands the row's test code to the matching test routine.
 * When no row is pending, it calls DISATTIVAZIONE_TEST and applies the closing coding for the last
 * injector. ConfirmStopTest asks the operator before stopping a running test, and both of its
 * answers set STATO_STANDBY, which makes the sequencer return at once. ApplyPumpCurrent and
 * ApplyInjectorSettings load the pump set points, relay frame, drive bits and progress range for
 * the chosen injector and test.
 */
using RENNOZA.Properties;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Management;

namespace RENNOZA
{
    public partial class InjectorTestForm : Form
    {
        /// <summary>
        /// Advances the sequence by at most one test per call. It reads stato_test, the list rows,
        /// CODIFICA_INJ and Form1.datitest. It leaves INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE and
        /// the field INDICE_TEST describing the chosen row, for the test routines it then calls.
        /// </summary>
        public void GESTIONE_TESTS_INIETTORE()
        {
            // Gestione stand by
            if (STATO_STANDBY == true)
                return;

            // X1 holds the pending test code. It stays empty when no row is in state "R", and that
            // empty value is what triggers the closing block at the end of the method.
            string X1 = "";
            // This local shadows the field of the same name. The field is written only when a
            // pending row is found. When none is found, the local ends equal to the row count.
            int INDICE_TEST;
            // The loop stops at the first row whose state is "R", so tests run in list order, one
            // per call.
            for (INDICE_TEST = 0; INDICE_TEST < this.ResultsList.Items.Count; INDICE_TEST += 1)
            {
                if (stato_test[INDICE_TEST] == "R")
                {
                    // Leggo codice test da eseguire
                    X1 = this.ResultsList.Items[INDICE_TEST].SubItems[1].Text;	// nome test
                    string X4 = this.ResultsList.Items[INDICE_TEST].SubItems[0].Text;	// nome iniettore (numero)
                    // Convert.ToInt32 throws a FormatException if the first column is not an
                    // integer. The resulting number is used directly as an index into
                    // CODIFICA_INJ, datiiniettore and datitest.
                    INIETTORE_DA_TESTARE = Convert.ToInt32(X4);                 // numero iniettore (numero)

                    // Verifico se procedo con cambio/selezione iniettori
                    if (INDICE_TEST == 0) OLD_INIETTORE_DA_TESTARE = INIETTORE_DA_TESTARE;
                    // On row 0 the old number is aligned with the current one, so no changeover
                    // happens. Later, moving to a higher injector, for example from 2 to 3,
                    // finishes the coding of injector 2 before the tests of 3 begin. A lower
                    // number neither finishes coding nor updates the old number.
                    if (OLD_INIETTORE_DA_TESTARE < INIETTORE_DA_TESTARE)    // Controllo se sono passato ad un nuovo iniettore da testare
                    {
                        // The finishing step applies only when coding is enabled for the previous
                        // injector. The old number is advanced either way.
                        if (CODIFICA_INJ[OLD_INIETTORE_DA_TESTARE] == true)
                        {
                            Form1.DATIINIETTORE iniettore = Form1.datiiniettore[OLD_INIETTORE_DA_TESTARE];
                            // The manufacturer is upper-cased, so the match ignores case. A
                            // manufacturer other than the three listed gets no finishing step.
                            switch (iniettore.Manufacturer.ToUpper())
                            {
                                // DENSO: richiedo solo l'ACK o NACK del cambio velocizzando il passaggio a quello successivo
                                case "DENSO":
                                    // Disabilito l'ultima codifica prima che spenga il target tester e quindi inverta il motore
                                    EncodeDenso(OLD_INIETTORE_DA_TESTARE);
                                    break;

                                // DELPHI: resetto il tempo di apertura
                                case "DELPHI":
                                    // Valido solo per iniettori attuatori (G3, G4, G5...) il tempo di apertura
                                    if (MOSTRA_TEMPO_DI_APERTURA[OLD_INIETTORE_DA_TESTARE])
                                    {
                                        // An INTERNAL code type recomputes the code with
                                        // ComputeC3iCode. Any other type re-encodes C2i using the
                                        // response time stored as original for that injector.
                                        if (iniettore.CodeType == "INTERNAL")
                                            ComputeC3iCode(OLD_INIETTORE_DA_TESTARE);
                                        else
                                        {
                                            int tr = Form1.common.TEMPO_RISPOSTA_ORIGINALE[OLD_INIETTORE_DA_TESTARE];
                                            EncodeC2i(OLD_INIETTORE_DA_TESTARE, tr);     // L'Output sarà 0
                                        }
                                    }
                                    else
                                        EncodeDelphiCorrection(OLD_INIETTORE_DA_TESTARE); // Mostra solo il ciclo di lavoro
                                    break;

                                // SIEMENS: disabilito la codifica dell'iniettore
                                case "SIEMENS":
                                    // Disabilito l'ultima codifica prima che spenga il target tester e quindi inverta il motore
                                    EncodeInjector(OLD_INIETTORE_DA_TESTARE);
                                    break;
                            }
                        }
                        OLD_INIETTORE_DA_TESTARE = INIETTORE_DA_TESTARE;
                    }

                    // Looks up the pending test name in the slots 0 to 99 of this injector's
                    // table. There is no break, so with a duplicate name the last match wins. With
                    // no match, TEST_DA_ESEGUIRE keeps its value from the previous call.
                    for (int Y = 0; Y < NumericConstants.GetInt(54); Y += 1)
                    {
                        if (Form1.datitest[INIETTORE_DA_TESTARE, Y].Name == X1)
                        {
                            this.TEST_DA_ESEGUIRE = Y;
                        }
                    }
                    // Copies the chosen row index to the field. The break then ends the scan, so
                    // only this one row is handled per call.
                    this.INDICE_TEST = INDICE_TEST;
                    break;
                }
            }

            // Both names are cleared on every call, so only a test dispatched below that assigns
            // one leaves a name set.
            this.nome_test_delphi = "";
            this.nome_test_denso = "";

            // Scopo delle istruzioni è mostrare sulla label la codifica di dove sono arrivato, per farmi capire l'errore di codifica
            if (CODIFICA_INJ[INIETTORE_DA_TESTARE] == true)
            {
                // Only injectors 1 to 6 have a code box. For any other number the label keeps its
                // previous text.
                switch (INIETTORE_DA_TESTARE)
                {
                    case 1: this.label_oldcode.Text = textBox1.Text; break;
                    case 2: this.label_oldcode.Text = textBox2.Text; break;
                    case 3: this.label_oldcode.Text = textBox3.Text; break;
                    case 4: this.label_oldcode.Text = textBox4.Text; break;
                    case 5: this.label_oldcode.Text = textBox5.Text; break;
                    case 6: this.label_oldcode.Text = textBox6.Text; break;
                }
            }
            else
                this.label_oldcode.Text = "--------";

            // Only a code of two or more characters is dispatched. A code of exactly one character
            // runs neither this block nor the closing block below.
            if (X1.Length > 1)
            {
                // Reads the nominal flow of the test found by the lookup. If no name matched,
                // TEST_DA_ESEGUIRE still points at the previous call's slot.
                this.SIMULAZIONE_PORTATA_INJ = ( Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].NominalFlow );

                // A Denso injector is diverted to the cooling test when the recirculation
                // temperature has reached the high cooling threshold, the QR coder is connected
                // and FASE_TEST is below 6. The diversion replaces only the dispatched code; the
                // flow read above still comes from the pending row's test.
                if (Form1.datiiniettore[INIETTORE_DA_TESTARE].Manufacturer.ToUpper() == "DENSO" &&
                    Form1.TEMPERATURA_RICIRCOLO >= Form1.SOGLIA_RAFFREDDAMENTO_HI &&
                    Form1.QRCODER_CONNESSO && FASE_TEST < 6)
                { X1 = "COO"; }

                // Se l'utente attiva manuale test di raffreddamento lo accetto
                if (Form1.TESTCOOLING_INCORSO)
                    X1 = "COO";
                                    
                // The label prefix depends on whether coding is enabled for the injector. The code
                // is shown upper-cased, but the switch below matches it case-sensitively, so a
                // lower-case name is displayed yet runs no case.
                if (CODIFICA_INJ[INIETTORE_DA_TESTARE] == true)
                    Form1.OPERAZIONE_CORRENTE = "Inj." + INIETTORE_DA_TESTARE.ToString() + " - Test: " + X1.ToUpper();
                else
                    Form1.OPERAZIONE_CORRENTE = "Coil " + INIETTORE_DA_TESTARE.ToString() + " - Test: " + X1.ToUpper();

                // Each non-Denso case sets Form1.iId_TipoTest to its test type number before
                // running. The Denso cases set no type and leave the previous value in place. A
                // code with no case does nothing on this call.
                switch (X1)
                {
                    case "COO": // Test di raffreddamento
                        // While this flag stays true, the manual-cooling check above diverts every
                        // later call to the cooling test again.
                        Form1.TESTCOOLING_INCORSO = true;
                        this.RunCoolingPhase();
                        break;
                    case "SIG": // Codifica iniettore
                        Form1.iId_TipoTest = 6;

                        if (stato_test[INDICE_TEST] == "R")
                            this.RunInjectorCodingTest();
                        break;
                    case "RIC": // Test backflow
                        Form1.iId_TipoTest = 7;

                        if (stato_test[INDICE_TEST] == "R")
                            this.TEST_BACKFLOW();
                        break;
                    case "RI2": // Test backflow 2
                        Form1.iId_TipoTest = 8;

                        if (stato_test[INDICE_TEST] == "R")
                            this.TEST_BACKFLOW2();
                        break;
                    case "PRE": // Test preiniezione
                        Form1.iId_TipoTest = 0;

                        if (stato_test[INDICE_TEST] == "R")
                        {
                            // Only the preinjection, low, medium and maximum speed tests set a
                            // Delphi name, and each sets it before calling its routine.
                            this.nome_test_delphi = "PREINIEZIONE";
                            this.TEST_PREINJECTION();
                        }
                        break;
                    case "P2I": // Test preiniezione 2
                        Form1.iId_TipoTest = 11;

                        if (stato_test[INDICE_TEST] == "R")
                            this.TEST_PREINJECTION2();
                        break;
                    case "BAS": // Test bassa velocità
                        Form1.iId_TipoTest = 5;

                        if (stato_test[INDICE_TEST] == "R")
                        {
                            this.nome_test_delphi = "VMINIMO";
                            this.TEST_LOWSPEED();
                        }
                        break;
                    case "VME": // Test velocità media
                        Form1.iId_TipoTest = 10;

                        if (stato_test[INDICE_TEST] == "R")
                        {
                            this.nome_test_delphi = "VMEDIO";
                            this.TEST_MEDIUMVALUE();
                        }
                        break;
                    case "VMA": // Test velocità massima
                        Form1.iId_TipoTest = 9;

                        if (stato_test[INDICE_TEST] == "R")
                        {
                            this.nome_test_delphi = "VMASSIMO";
                            this.TEST_MAXIMUMVALUE();
                        }
                        break;
                    case "SRQ": // denso - test srq
                        if (stato_test[INDICE_TEST] == "R")
                        {
                            this.nome_test_denso = "SRQ";
                            // Every Denso code shares ProcessTestStep, which receives the code
                            // itself. nome_test_denso is set to the same text just before the
                            // call.
                            this.ProcessTestStep(X1);
                        }
                        break;
                    case "ZBR":  // denso - test zbr 8uL rv
                        if (stato_test[INDICE_TEST] == "R")
                        {
                            this.nome_test_denso = "ZBR";
                            this.ProcessTestStep(X1);
                        }
                        break;
                    case "N84": // denso - test n84 rv
                        if (stato_test[INDICE_TEST] == "R")
                        {
                            this.nome_test_denso = "N84";
                            this.ProcessTestStep(X1);
                        }
                        break;
                    case "N84G": // denso - test n84g rv
                        if (stato_test[INDICE_TEST] == "R")
                        {
                            this.nome_test_denso = "N84G";
                            this.ProcessTestStep(X1);
                        }
                        break;
                    case "N84B":  // denso - test n84b rv
                        if (stato_test[INDICE_TEST] == "R")
                        {
                            this.nome_test_denso = "N84B";
                            this.ProcessTestStep(X1);
                        }
                        break;
                    case "N84RP":  // denso - test n84 rp
                        if (stato_test[INDICE_TEST] == "R")
                        {
                            this.nome_test_denso = "N84RP";
                            this.ProcessTestStep(X1);
                        }
                        break;
                    case "N84GR":  // denso - test n84g rp
                        if (stato_test[INDICE_TEST] == "R")
                        {
                            this.nome_test_denso = "N84GR";
                            this.ProcessTestStep(X1);
                        }
                        break;
                    case "N84BR":  // denso - test n84b rp
                        if (stato_test[INDICE_TEST] == "R")
                        {
                            this.nome_test_denso = "N84BR";
                            this.ProcessTestStep(X1);
                        }
                        break;
                    case "N83":  // denso - test n83 rv
                        if (stato_test[INDICE_TEST] == "R")
                        {
                            this.nome_test_denso = "N83";
                            this.ProcessTestStep(X1);
                        }
                        break;
                    case "N83G":  // denso - test n83g rv
                        if (stato_test[INDICE_TEST] == "R")
                        {
                            this.nome_test_denso = "N83G";
                            this.ProcessTestStep(X1);
                        }
                        break;
                    case "N83B":  // denso - test n83b rv
                        if (stato_test[INDICE_TEST] == "R")
                        {
                            this.nome_test_denso = "N83B";
                            this.ProcessTestStep(X1);
                        }
                        break;
                    case "Z9E":  // denso - test z9e rv
                        if (stato_test[INDICE_TEST] == "R")
                        {
                            this.nome_test_denso = "Z9E";
                            this.ProcessTestStep(X1);
                        }
                        break;
                    case "N83RP":  // denso - test n83 rp
                        if (stato_test[INDICE_TEST] == "R")
                        {
                            this.nome_test_denso = "N83RP";
                            this.ProcessTestStep(X1);
                        }
                        break;
                    case "N83GRP":  // denso - test n83g rp
                        if (stato_test[INDICE_TEST] == "R")
                        {
                            this.nome_test_denso = "N83GRP";
                            this.ProcessTestStep(X1);
                        }
                        break;
                    case "N83BRP":  // denso - test n83b rp
                        if (stato_test[INDICE_TEST] == "R")
                        {
                            this.nome_test_denso = "N83BRP";
                            this.ProcessTestStep(X1);
                        }
                        break;
                    case "ZX1RP":  // denso - test zx1 rp
                        if (stato_test[INDICE_TEST] == "R")
                        {
                            this.nome_test_denso = "ZX1RP";
                            this.ProcessTestStep(X1);
                        }
                        break;
                }
            }

            // Reached when no row was pending. INIETTORE_DA_TESTARE still holds the injector
            // chosen on an earlier call, and its closing coding follows the same manufacturer
            // rules as the changeover switch above.
            if (X1 == "")
            {
                // The reset runs before the closing coding, so the drive outputs and test flags
                // are already cleared when the encoders are called.
                DISATTIVAZIONE_TEST();

                // Ripristino bottone di start
                this.button_START_TEST.Text = "Start Test";

                // Operazioni di chiusura test
                if (CODIFICA_INJ[INIETTORE_DA_TESTARE] == true &&
                    Form1.datiiniettore[INIETTORE_DA_TESTARE].Manufacturer.ToUpper() == "DENSO")
                {
                    EncodeDenso(INIETTORE_DA_TESTARE);
                }

                if (CODIFICA_INJ[INIETTORE_DA_TESTARE] == true &&
                    Form1.datiiniettore[INIETTORE_DA_TESTARE].Manufacturer.ToUpper() == "DELPHI")
                {
                    if (MOSTRA_TEMPO_DI_APERTURA[INIETTORE_DA_TESTARE] == true)
                    {
                        if (Form1.datiiniettore[INIETTORE_DA_TESTARE].CodeType == "INTERNAL")
                            ComputeC3iCode(INIETTORE_DA_TESTARE);
                        else
                        {
                            int tr = Form1.common.TEMPO_RISPOSTA_ORIGINALE[INIETTORE_DA_TESTARE];
                            EncodeC2i(INIETTORE_DA_TESTARE, tr);     // L'Output sarà 0
                        }
                    }
                    else
                        EncodeDelphiCorrection(INIETTORE_DA_TESTARE);
                }

                // Se selezionato il tasto CODIFICA fa le codifiche automaticamente
                if (CODIFICA_INJ[INIETTORE_DA_TESTARE])
                {
                    // Siemens coding is re-encoded here, after the Denso and Delphi steps, only
                    // when coding is enabled for the injector.
                    if (Form1.datiiniettore[INIETTORE_DA_TESTARE].Manufacturer.ToUpper() == "SIEMENS")
                        EncodeInjector(INIETTORE_DA_TESTARE);
                }
            }
        }

        // Questa procedura termina la gestione e visualizza un allarme che riguarda eventuali iniettori non più codificati
        private void ConfirmStopTest()
        {
            // Without a running test it only performs the reset. With a running test it asks the
            // operator first and shows the status label.
            if (Form1.TESTINCORSO == true)
            {
                this.statusLabel.Visible = true;

                System.Windows.Forms.DialogResult dialogResult;
                dialogResult = System.Windows.Forms.MessageBox.Show(Resources.TESTINCORSO, Resources.ATTENZIONE, MessageBoxButtons.YesNo);
                // No ends the test. After the full reset it sets FASE_TEST to 2 and sets
                // TESTINCORSO_INIETTORE and TESTINCORSO back to true, values the reset had just
                // cleared.
                if (dialogResult == DialogResult.No)
                {
                    this.STATO_STANDBY = true;
                    DISATTIVAZIONE_TEST();

                    // Ripristino bottone di start
                    this.button_START_TEST.Text = "Start Test";

                    // Ripristino situazione di START nel Pannello
                    this.FASE_TEST = 2;
                    Form1.TESTINCORSO_INIETTORE = true;
                    Form1.TESTINCORSO = true;
                }
                else
                {
                    // Yes pauses the test. The start button gets the resume text and row states
                    // are overwritten, while the rest of the running state is left as it is.
                    this.button_START_TEST.Text = Resources.Riprendi;

                    // X starts at 1 and steps by 2, so only odd rows get the new state. With 6
                    // rows, indices 1, 3 and 5 are written and even rows keep theirs.
                    for (int X = 1; X < this.ResultsList.Items.Count; X += 2)  // ciclo di lettura tabella di definizione
                    {
                        this.stato_test[X] = Resources.mancanoinformazioni;    // Resetta gli stati di prova di tutti gli iniettori
                    }

                    // Standby is set in both branches, so GESTIONE_TESTS_INIETTORE returns
                    // immediately until STATO_STANDBY is cleared.
                    this.STATO_STANDBY = true;
                }
            }
            else
            {
                DISATTIVAZIONE_TEST();
            }
        }

        // Procedura di Reset generale del Test di Centralina
        public void DISATTIVAZIONE_TEST()
        {
            // Clears the shared test state in Form1 and in this form: run flags, speed, pressure
            // target, phase counters, drive output bits, command frames and displays. It runs
            // whether or not a test is active.
            Form1.TESTINCORSO = false;
            Form1.TESTINCORSO_INIETTORE = false;
            Form1.QUANTOMANCA = 0;
            Form1.VISUALIZZAGRAFICO = false;
            Form1.PRESSIONEDAOTTENERE = TaldavoLib.common.NIENTE_POMPE; // 2
            Form1.VELOCITA = 0;
            this.dialogbox = false;
            // Puts panel1 back under the main form as its parent and clears the main form's
            // message.
            Form1.fm.panel1.Parent = Form1.fm;             //analogdigitalpanelettronica
            Form1.fm.SetMeggage("");
            this.VELOCITA1000RPM = false;
            this.FASE_TEST = 0;

            // Imposto label a blu se era diverso, solo se ho le iniezioni
            if (ResultsList.Items.Count > 0)
                for (int X = 0; X < ResultsList.Items.Count; X += 1)
                    ResultsList.Items[X].BackColor = Color.LightSkyBlue;

            Form1.fm.panel1.Parent = Form1.fm;             //analogdigitalpanelettronica
            Form1.fm.SetMeggage("");

            //resetto i test programmati
            for (int I1 = 2; I1 < 5; I1 += 2)
                for (int C1 = 1; C1 < 9; C1 += 2)
                    Form1.TestProgrammato[I1, C1] = false;

            // The nested loop just above clears TestProgrammato only at rows 2 and 4 and columns
            // 1, 3, 5 and 7, eight entries in all. Every other entry keeps its value.
            Form1.ASKINJ[NumericConstants.GetInt(6)] = (byte)NumericConstants.GetInt(19);
            Form1.ASKINJ[NumericConstants.GetInt(7)] = (byte)NumericConstants.GetInt(0);

            // ApplyInjectorSettings puts the injector number in byte 4 of the relay frame. The
            // reset writes 0 there.
            Form1.ASKRELE[NumericConstants.GetInt(7)] = (byte)NumericConstants.GetInt(8);
            Form1.ASKRELE[NumericConstants.GetInt(8)] = (byte)NumericConstants.GetInt(1);

            Form1.VELOCITA = 0;
            Form1.DRV_OUT1.bit0 = false;
            Form1.DRV_OUT1.bit1 = false;
            Form1.DRV_OUT1.bit2 = false;
            Form1.DRV_OUT1.bit7 = false;
            Form1.DRV_OUT2.bit0 = false;
            Form1.DRV_OUT2.bit1 = false;
            Form1.DRV_OUT2.bit2 = false;
            Form1.DRV_OUT2.bit3 = false;
            Form1.DRV_OUT2.bit6 = false;
            Form1.PRESSIONEDAOTTENERE = TaldavoLib.common.NIENTE_POMPE;
            // With a KEB inverter, both direction outputs that ApplyInjectorSettings can set,
            // DRV_OUT2 bit 4 and DRV_OUT1 bit 6, are cleared. Otherwise only bit 4 is cleared.
            if (Form1.INVERTER_KEB == false)
                Form1.DRV_OUT2.bit4 = false;
            else
            {
                Form1.DRV_OUT2.bit4 = false;
                Form1.DRV_OUT1.bit6 = false;
            }
            Form1.VISUALIZZAGRAFICO = false;
            Form1.VISUALIZZAGRAFICO_C2I = false;
            Form1.STARTTESTINIETTORI = false;
            Form1.STARTTESTPERDITE = false;
            Form1.TESTINCORSO = false;
            
            // The warning is logged once, with the test name and language, before the name is
            // blanked. TESTINCORSONome must therefore still hold the name at this point.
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
            Form1.QUANTOMANCA = 0;
            Form1.intControlloPressione = 0;
            Form1.TESTATTUALE = EmbeddedStringTable.LookupString(37350);
            this.progressBar1.Value = 0;
            Form1.QUANTOMANCA = 0;
            this.chart1.Visible = true;
            Form1.OPERAZIONE_CORRENTE = EmbeddedStringTable.LookupString(37341);
            // fase_coder is cleared only when it holds that one table string. Any other value is
            // kept.
            if (Form1.fase_coder == EmbeddedStringTable.LookupString(37333))
                Form1.fase_coder = "";
        }

        /// <summary>
        /// Turns the pump's regulator current for injector tests into drive set points, chosen by
        /// the pump equipment string, and sets PCINFO2 bit 0 in every case. Equipment that matches
        /// none of the three table entries leaves ASKDRV untouched.
        /// </summary>
        private void ApplyPumpCurrent()
        {
            Form1.PCINFO2.bit0 = true;

            string X1 = Form1.datipompa.PumpEquipment;
            if (X1 == EmbeddedStringTable.LookupString(37317))
            {
                corrente = Form1.datipompa.I_RegulatorCurrentForInjTests;
                // The current goes through the linear mapping (a * I + b) / c, with a, b and c
                // taken from NumericConstants. The byte cast drops the fractional part, so a
                // result of 87.9 is stored as 87.
                setpor = (NumericConstants.GetFloat(57) * corrente + NumericConstants.GetFloat(58)) / NumericConstants.GetFloat(59);
                Form1.ASKDRV[9] = (byte)setpor;
            }
            else if (X1 == EmbeddedStringTable.LookupString(37298))
            {
                corrente = Form1.datipompa.I_RegulatorCurrentForInjTests;
                setpor = (NumericConstants.GetFloat(57) * corrente + NumericConstants.GetFloat(58)) / NumericConstants.GetFloat(59);
                Form1.ASKDRV[9] = (byte)setpor;
            }
            else if (X1 == EmbeddedStringTable.LookupString(37280))
            {
                corrente = Form1.datipompa.I_RegulatorCurrentForInjTests;
                setpor = (NumericConstants.GetFloat(57) * corrente + NumericConstants.GetFloat(58)) / NumericConstants.GetFloat(59);
                Form1.ASKDRV[9] = (byte)setpor;

                // This equipment also has a second regulator, mapped the same way into ASKDRV[10].
                // Because setpor is reused, it ends holding the second regulator's value.
                corrente2 = Form1.datipompa.II_RegulatorCurrentForInjTests;
                setpor = (NumericConstants.GetFloat(57) * corrente2 + NumericConstants.GetFloat(58)) / NumericConstants.GetFloat(59);
                Form1.ASKDRV[10] = (byte)setpor;
            }
        }

        /// <summary>
        /// Prepares the rig for the test selected by INIETTORE_DA_TESTARE and TEST_DA_ESEGUIRE, so
        /// both must already be set. It loads the relay frame, pump direction bits, PID, flow
        /// divisor, injection rate, motor speed and progress range.
        /// </summary>
        private void ApplyInjectorSettings()
        {
            Form1.svuotafiltro_inj = true;
            Form1.VISUALIZZAGRAFICO = false;

            //devo dare la possibilita di accensione delle potenze
            //informazioni di base per test iniettori

            Form1.PCINFO1.bit0 = true;

            // The relay mode byte depends on whether the injector type matches a table string. The
            // next byte receives the injector number, which DISATTIVAZIONE_TEST later resets.
            if (Form1.datiiniettore[INIETTORE_DA_TESTARE].InjectorType == EmbeddedStringTable.LookupString(37271))
                Form1.ASKRELE[NumericConstants.GetInt(7)] = (byte)NumericConstants.GetInt(8);
            else
                Form1.ASKRELE[NumericConstants.GetInt(7)] = (byte)NumericConstants.GetInt(6);
            Form1.ASKRELE[NumericConstants.GetInt(8)] = (byte)INIETTORE_DA_TESTARE;

            // Without a KEB inverter, DRV_OUT2 bit 4 is always set. With one, the pump direction
            // turns on exactly one of DRV_OUT1 bit 6 and DRV_OUT2 bit 4 and clears the other.
            if (Form1.INVERTER_KEB == false)
                Form1.DRV_OUT2.bit4 = true;
            else if (Form1.datipompa.PumpDirection == EmbeddedStringTable.LookupString(37262))
            {
                Form1.DRV_OUT1.bit6 = true;
                Form1.DRV_OUT2.bit4 = false;
            }
            else
            {
                Form1.DRV_OUT1.bit6 = false;
                Form1.DRV_OUT2.bit4 = true;
            }

            // The PID is started only when it is stopped, so a running PID is left alone on
            // repeated calls.
            if (Form1.My_PID.Stopped)
                Form1.My_PID.Start();

            // Aggiornamento del parametro di FLOWDIVISOR da un valore di Default (pari a -1) ad un valore impostato dal DB (gestione GETTEST)
            if (Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].FlowDivisor == -1)
                Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].FlowDivisor = (short)TaldavoLib.COSTANTI.FlowDivisor;
            // A FlowDivisor of -1 is replaced by the library default and written back into
            // datitest. Later runs of the same test then read the default directly.
            Form1.TEST_FLOWDIVISOR = Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].FlowDivisor;

            // Aggiornamento del parametro INJECTIONRATE
            if (Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].InjectionRate == 0)
                Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].InjectionRate = (Int16)TaldavoLib.common.FrequencyInjectionRate;
            // An InjectionRate of 0 is handled the same way: it is replaced by the library
            // frequency and stored before being published.
            Form1.INJECTIONRATE_ATTUALE = Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].InjectionRate;

            Form1.VELOCITA = Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].MotorSpeed;

            Form1.DRV_OUT1.bit0 = false; // l'ho tolto perchè faceva andare a zero le pompe e l'inverter si incazzavano
            Form1.DRV_OUT1.bit1 = true;
            Form1.DRV_OUT1.bit2 = false;
            // Forzo la entrata in test dell'iniettore y da esso bit 0 stato operativita pompe
            Form1.common.ATTIVA_EVRICIRCOLO(this.INIETTORE_DA_TESTARE);

            this.chart1.Visible = false;

            // The opening-time label shows "--" when hidden. When shown, it is filled only for an
            // uncoded injector whose manufacturer is not "JS", padded to five digits, so 850
            // appears as "00850". In every other case it keeps its previous text.
            if (MOSTRA_TEMPO_DI_APERTURA[INIETTORE_DA_TESTARE] == false)
                this.label_tempoapertura.Text = "--";
            else
            if (CODIFICA_INJ[INIETTORE_DA_TESTARE] == false && Form1.datiiniettore[INIETTORE_DA_TESTARE].Manufacturer.ToUpper() != "JS")
                this.label_tempoapertura.Text = Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].TotalPulseTime.ToString("00000");

            // The progress range is TestTime for a test named RAFFREDDAMENTO in any case;
            // otherwise it is adjusting plus measurement time, so 30 + 60 gives 90. A manufacturer
            // equal to DensoManualeSecondaFase overrides the range with 300.
            this.progressBar1.Value = 0;

            // Feature ticket 604: modifica del progressbar per visualizzazione "Test di raffreddamento"
            if (Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].Name.ToUpper() == "RAFFREDDAMENTO")
                this.progressBar1.Maximum = Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].TestTime;
            else
                this.progressBar1.Maximum = Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].AdjustingTime + Form1.datitest[this.INIETTORE_DA_TESTARE, this.TEST_DA_ESEGUIRE].MeasurementTime;

            if (Form1.datiiniettore[this.INIETTORE_DA_TESTARE].Manufacturer.ToUpper() == Form1.DensoManualeSecondaFase.ToUpper() )
                this.progressBar1.Maximum = 300;

            // QUANTOMANCA starts from the same maximum as the progress bar.
            Form1.QUANTOMANCA = this.progressBar1.Maximum;
        }
    }
}
