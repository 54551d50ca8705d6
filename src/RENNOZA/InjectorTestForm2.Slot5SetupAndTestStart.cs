/*
 * Sets up test slot 5 from the chosen injector, lets the user check or clear tests in five check
 * lists, lays the checked tests out as rows of resultsView, and starts a run from those rows.
 * Choosing an injector fills checkListC with the tests it can run. BuildResultsView turns every
 * checked entry into a row, and StartTest takes the first row's slot number and sizes its per-row
 * status array from the row count. State is shared through static Form1 fields such as
 * TESTINCORSO, datiiniettore and datitest, and through form fields such as CODIFICA_INJ. While
 * Form1.TESTINCORSO is set, both the slot 5 setup and the table rebuild return at once, so the
 * rows cannot change during a run.
 */
using System;
using System.Management;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using System.Data.SqlClient;
using System.Security.Cryptography;
using System.Timers;
using System.Drawing.Imaging;

namespace RENNOZA {
    public partial class InjectorTestForm2 : Form {
        /// <summary>
        /// Event handler that loads the selected injector into slot 5. It checks licences first,
        /// then resets the slot's UI and coding state, then rebuilds checkListC from the slot's
        /// test table.
        /// </summary>
        private void RefreshInjectorSetup ( object a, EventArgs e ) {
            // Changing slot 5 during a run would change the data the run is reading, so the
            // handler does nothing then.
            if ( Form1.TESTINCORSO ) { 
                return;
            }
            // A HighVoltage of exactly 0.0f skips everything, including the response-time reset at
            // the end.
            if ( Form1.datiiniettore[0].HighVoltage != 0.0f ) {
                // An empty or one-character injector name skips the setup, but the response-time
                // reset at the end still runs.
                if ( injectorList.Text.Length > 1 ) {
                    TEST_AUTOMATICI_DENSO = "OFF";
                    // An expired DENSO subscription only warns and sets the flag here; setup goes
                    // on, and StartTest later refuses to run while the flag is "SCADUTA".
                    if ( Form1.datiiniettore[0].Manufacturer.ToUpper ( ) =="DENSO" && Form1.datiiniettore[0].QR_SubscriptionNeeded == "YES" && Form1.LICENZA_QR < Form1.Realdatetime ) { 
                        TEST_AUTOMATICI_DENSO ="SCADUTA";
                        MessageBox.Show ( "Abilitare funzioni DENSO" );
                    }
                    // Under a restricted licence, only injectors accepted by
                    // Form1.IsInjectorInList may go on; any other injector returns before the UI
                    // is touched.
                    if ( Form1.LICENZAEXT_SCADUTA==true ) {
                        if ( Form1.IsInjectorInList(injectorList.Text) ) { 
                            Form1.formlimit.procedi=true;
                        } else { 
                            MessageBox.Show ( "Iniettore non compatibile con la licenza attuale" ,"Licenza Limitata",MessageBoxButtons.OK,MessageBoxIcon.Warning );
                            return;
                        }
                    }
                    // Injectors needing more than 3000 bar are rejected before any slot state
                    // changes; exactly 3000 is accepted.
                    if ( Form1.datiiniettore[0].MaxRequiredPressure > 3000 ) {
                        MessageBox.Show ( "Pressione di utilizzo superiore ai limiti Bench Tester ( 3000 bar) " );
                        return;
                    }
                    // With the licence not expired this always passes; otherwise it relies on
                    // formlimit.procedi, which the compatibility check above sets to true.
                    if ( Form1.LICENZAEXT_SCADUTA==false || Form1.formlimit.procedi==true) { 
                        label_inj5.Text = folderComboBox.Text + " - " + injectorList.Text;
                        injectorNameLabel.Text = label_inj5.Text;


                        textBox5.Text = "";
                        textBox5.BackColor = Color.White;
                        // The file extension picks the code mode. "FGB" hides the opening time
                        // and, for DENSO or VOLVO, locks the old-code box. "FGU" shows the opening
                        // time and unlocks the box. Any other extension leaves both as they were.
                        if ( estensione =="FGB"  ) {
                            statusLabel.Text = "Old Code";
                            MOSTRA_TEMPO_DI_APERTURA[5] = false;
                            if ( Form1.datiiniettore[0].Manufacturer.ToUpper ( )=="DENSO" || Form1.datiiniettore[0].Manufacturer.ToUpper ( )=="VOLVO" ) { 
                                textBox5.Enabled = false;
                                textBox5.BackColor = Color.Gray;
                            }
                        }

                        if ( estensione =="FGU"  ) {
                            statusLabel.Text = "Life";
                            MOSTRA_TEMPO_DI_APERTURA[5] = true;
                            textBox5.Enabled = true;
                        }

                        // Both code strings of datiiniettore[0] are emptied so no code from an
                        // earlier injector carries over.
                        Form1.datiiniettore[0].CODICE = "";
                        Form1.datiiniettore[0].OLD_CODICE = "";
                        INIETTORE_INSTALLATO[5] = true;
                        button_codifica5.Enabled = false;
                        button_codifica5.BackgroundImage = null;
                        // These run before the loops below that read Form1.datitest[5, ...].
                        Form1.common.copiastruttura ( 5 );
                        Form1.common.copiadatitest ( 5 );
                        label_newcode.Text = "";
                        label_oldcode.Text = "";
                        // checkListC always starts with "Broker" at index 0, checked; every test
                        // added after it starts unchecked.
                        checkListC.Items.Clear ( );
                        checkListC.Items.Add ( "Broker" );
                        checkListC.SetItemChecked ( 0, true );
                        // The outer loop runs once, so only da_cercare[0] is matched. A test is
                        // listed only if its name matches and both NominalFlow and
                        // DirectNominalFlow are non-zero.
                        for ( int i=0; i < 1; i += 1 ) {
                            // Rows 1 to 53 are scanned; row 0 of the slot's test table is never
                            // listed.
                            for ( int j=1; j < 54; j += 1 ) {
                                if ( (Form1.datitest[5, j].Name.Length > 0 ) && ( Form1.datitest[5, j].Name==da_cercare[i] ) && ( Form1.datitest[5, j].NominalFlow!= (0.0f) ) && (Form1.datitest[5, j].DirectNominalFlow!= (0.0f)) ) {
                                    checkListC.Items.Add ( Form1.datitest[5, j].Name );
                                }
                            }
                        }
                        int h = 0;
                        for ( int k = 1; k < 54; k += 1 ) {
                            // A second group of tests: names not equal to any of da_cercare[0] to
                            // [6], with SettedPressure above zero, and starting with "LEAK_" or
                            // "MF_T_". For example, "LEAK_1" at 1200 bar is listed, but "LEAK_1"
                            // at 0 bar is not.
                            if ( (Form1.datitest[5, k].Name.Length > 0 ) && (Form1.datitest[5, k].Name!=da_cercare[1] )&& ( Form1.datitest[5, k].Name!=da_cercare[2] )&& (Form1.datitest[5, k].Name!=da_cercare[3] ) && (Form1.datitest[5, k].Name!=da_cercare[4] )&& ( Form1.datitest[5, k].Name!=da_cercare[5] )&& ( Form1.datitest[5, k].Name!=da_cercare[6] )&& ( Form1.datitest[5, k].Name!=da_cercare[0] ) && Form1.datitest[5, k].SettedPressure > 0 ) {
                                if ( (Form1.datitest[5, k].Name.StartsWith ( "LEAK_" ))||(Form1.datitest[5, k].Name.StartsWith ( "MF_T_" ))  ) { 
                                    h += 1;
                                    checkListC.Items.Add ( Form1.datitest[5, k].Name );
                                }
                            }
                        }
                        // Coding is switched off and the slot's report is cleared, so a new
                        // injector always starts uncoded.
                        button_codifica5.BackgroundImage = null;
                        CODIFICA_INJ[5] = false;
                        Form1.common.cancella_report_singolo ( 5 );
                        // The coding button, disabled above, is enabled again only when
                        // datiiniettore[5] reports OTHERS or DENSO.
                        if ( Form1.datiiniettore[5].Manufacturer.ToUpper ( )=="OTHERS") { 
                            button_codifica5.Enabled = true;
                        }
                        if ( Form1.datiiniettore[5].Manufacturer.ToUpper ( )=="DENSO" ) { 
                            button_codifica5.Enabled = true;
                        }

                    }
                }
                // Runs for any non-zero HighVoltage unless an earlier check returned: a rejected
                // licence, an excess pressure, or a test in progress.
                Form1.common.TEMPO_RISPOSTA_ORIGINALE[5] = 0;
            }
        }
        /// <summary>
        /// Checks every entry of checkList1 except the one whose text is "ALL", which is unchecked.
        /// </summary>
        private void ToggleCheckStatesOne ( object a, EventArgs e ) {
            for ( int i=0; i < checkList1.Items.Count; i += 1 ) {
                if ( ( checkList1.Items [ i ].ToString ( ) ) !="ALL" ) { 
                    checkList1.SetItemCheckState ( i, CheckState.Checked );
                } else { 
                    checkList1.SetItemCheckState ( i, CheckState.Unchecked );
                }
            }
        }
        /// <summary>
        /// Same rule for checkList2: all entries checked except "ALL".
        /// </summary>
        private void ToggleCheckStatesTwo ( object a, EventArgs e ) {
            for ( int i=0; i < checkList2.Items.Count; i += 1 ) {
                if ( checkList2.Items[i].ToString ( ) !="ALL" ) { 
                    checkList2.SetItemCheckState ( i, CheckState.Checked );
                } else { 
                    checkList2.SetItemCheckState ( i, CheckState.Unchecked );
                }
            }
        }
        /// <summary>
        /// Same rule for checkList3: all entries checked except "ALL".
        /// </summary>
        private void ToggleCheckStatesThree ( object a, EventArgs e ) {
            for ( int i=0; i < checkList3.Items.Count; i += 1 ) {
                if ( checkList3.Items [ i ].ToString ( ) !="ALL" ) { 
                    checkList3.SetItemCheckState ( i, CheckState.Checked );
                } else { 
                    checkList3.SetItemCheckState ( i, CheckState.Unchecked );
                }
            }
        }
        /// <summary>
        /// Same rule for checkList4: all entries checked except "ALL".
        /// </summary>
        private void ToggleCheckStatesFour ( object a, EventArgs e ) {
            for ( int i=0; i < checkList4.Items.Count; i += 1 ) {
                if ( checkList4.Items [ i ].ToString ( ) !="ALL" ) { 
                    checkList4.SetItemCheckState ( i, CheckState.Checked );
                } else { 
                    checkList4.SetItemCheckState ( i, CheckState.Unchecked );
                }
            }
        }
        /// <summary>
        /// Same rule for checkListC. "Broker" is checked too, since only the text "ALL" is left
        /// out.
        /// </summary>
        private void ToggleCheckStatesFive ( object a, EventArgs e ) {
            for ( int i=0; i < checkListC.Items.Count; i += 1 ) {
                if ( checkListC.Items [ i ].ToString ( ) !="ALL" ) { 
                    checkListC.SetItemCheckState ( i, CheckState.Checked );
                } else { 
                    checkListC.SetItemCheckState ( i, CheckState.Unchecked );
                }
            }
        }
        /// <summary>
        /// Unchecks every entry of checkList1, "ALL" included, then clears slot 1's coding flag and
        /// button image.
        /// </summary>
        private void ApplyCodingOne ( object a, EventArgs e ) {
            for ( int i=0; i < checkList1.Items.Count; i += 1 ) {
                checkList1.SetItemCheckState ( i, CheckState.Unchecked );
            }
            CODIFICA_INJ[1] = false;
            button_codifica1.BackgroundImage = null;
        }
        /// <summary>
        /// Same clearing for checkList2 and slot 2.
        /// </summary>
        private void ApplyCodingTwo ( object a, EventArgs e ) {
            for ( int i=0; i < checkList2.Items.Count; i += 1 ) {
                checkList2.SetItemCheckState ( i, CheckState.Unchecked );
            }
            CODIFICA_INJ[2] = false ;
            button_codifica2.BackgroundImage = null;
        }
        /// <summary>
        /// Same clearing for checkList3 and slot 3.
        /// </summary>
        private void ApplyCodingThree ( object a, EventArgs e ) {
            for ( int i=0; i < checkList3.Items.Count; i += 1 ) {
                checkList3.SetItemCheckState ( i, CheckState.Unchecked );
            }
            CODIFICA_INJ[3] = false;
            button_codifica3.BackgroundImage = null;
        }
        /// <summary>
        /// Same clearing for checkList4 and slot 4.
        /// </summary>
        private void ApplyCodingFour ( object a, EventArgs e ) {
            for ( int i=0; i < checkList4.Items.Count; i += 1 ) {
                checkList4.SetItemCheckState ( i, CheckState.Unchecked );
            }
            CODIFICA_INJ[4] = false;
            button_codifica4.BackgroundImage = null;
        }
        /// <summary>
        /// Same clearing for checkListC and slot 5.
        /// </summary>
        private void ApplyCodingFive ( object a, EventArgs e ) {
            for ( int i=0; i < checkListC.Items.Count; i += 1 ) {
                checkListC.SetItemCheckState ( i, CheckState.Unchecked );
            }
            CODIFICA_INJ[5] = false;
            button_codifica5.BackgroundImage = null;
        }
        /// <summary>
        /// During a run, stato_test and RISULTATO_TEST are indexed by table row, so the table is
        /// not rebuilt then.
        /// </summary>
        private void OnResultsRefreshRequested ( object a, EventArgs e ) {
            if ( !Form1.TESTINCORSO ) {
                BuildResultsView ( );
            }
        }
        /// <summary>
        /// Adds one row per checked entry, in list order 1, 2, 3, 4, then C. Each row holds the slot
        /// number, the test name and three empty cells. Row order is the row index later used for
        /// stato_test and RISULTATO_TEST.
        /// </summary>
        private void BuildResultsView ( ) {
            resultsView.View = View.Details;
            resultsView.GridLines = true;
            // Columns and rows are cleared first, so every call builds the table from nothing and
            // calling it twice gives the same table.
            resultsView.Columns.Clear ( );
            resultsView.Items.Clear ( );
            // There are five columns, matching the five cells each row gets below; the last two
            // headers are both "Spec.".
            resultsView.Columns.Add ( "Inj. nÀ", 65, HorizontalAlignment.Center );
            resultsView.Columns.Add ( "Test", 180, HorizontalAlignment.Left );
            resultsView.Columns.Add ( "Qmin(85)", 60, HorizontalAlignment.Center );
            resultsView.Columns.Add ( "Spec.", 200, HorizontalAlignment.Center );
            resultsView.Columns.Add ( "Spec.", 200, HorizontalAlignment.Center );
            resultsView.BackColor = Color.White;
            // A list with nothing checked adds no rows. If no list has a checked entry, the table
            // stays empty and StartTest refuses to start.
            for ( int i=0; i < checkList1.Items.Count; i += 1 ) {
                if ( checkList1.GetItemChecked ( i ) ) {
                    resultsView.Items.Add ( "1" );
                    resultsView.Items [ (resultsView.Items.Count - 1) ].SubItems.Add ( checkList1.Items[i].ToString ( ) );
                    resultsView.Items [ (resultsView.Items.Count - 1) ].SubItems.Add ( "" );
                    resultsView.Items [ (resultsView.Items.Count - 1) ].SubItems.Add ( "" );
                    resultsView.Items [ (resultsView.Items.Count - 1) ].SubItems.Add ( "" );
                } 
            }
            for ( int i=0; i < checkList2.Items.Count; i += 1 ) {
                if ( checkList2.GetItemChecked ( i ) ) {
                    resultsView.Items.Add ( "2" );
                    resultsView.Items [ (resultsView.Items.Count - 1) ].SubItems.Add ( checkList2.Items[i].ToString ( ) );
                    resultsView.Items [ (resultsView.Items.Count - 1) ].SubItems.Add ( "" );
                    resultsView.Items [ (resultsView.Items.Count - 1) ].SubItems.Add ( "" );
                    resultsView.Items [ (resultsView.Items.Count - 1) ].SubItems.Add ( "" );
                } 
            }
            for ( int i=0; i < checkList3.Items.Count; i += 1 ) {
                if ( checkList3.GetItemChecked ( i ) ) {
                    resultsView.Items.Add ( "3" );
                    resultsView.Items [ (resultsView.Items.Count - 1) ].SubItems.Add ( checkList3.Items[i].ToString ( ) );
                    resultsView.Items [ (resultsView.Items.Count - 1) ].SubItems.Add ( "" );
                    resultsView.Items [ (resultsView.Items.Count - 1) ].SubItems.Add ( "" );
                    resultsView.Items [ (resultsView.Items.Count - 1) ].SubItems.Add ( "" );
                }
            }
            for ( int i=0; i < checkList4.Items.Count; i += 1 ) {
                if ( checkList4.GetItemChecked ( i ) ) {
                    resultsView.Items.Add ( "4" );
                    resultsView.Items [ (resultsView.Items.Count - 1) ].SubItems.Add ( checkList4.Items[i].ToString ( ) );
                    resultsView.Items [ (resultsView.Items.Count - 1) ].SubItems.Add ( "" );
                    resultsView.Items [ (resultsView.Items.Count - 1) ].SubItems.Add ( "" );
                    resultsView.Items [ (resultsView.Items.Count - 1) ].SubItems.Add ( "" );
                }
            }
            // checkListC rows are labelled "5", which StartTest reads back as the slot number.
            for ( int i=0; i < checkListC.Items.Count; i += 1 ) {
                if ( checkListC.GetItemChecked ( i ) ) {
                    resultsView.Items.Add ( "5" );
                    resultsView.Items [ (resultsView.Items.Count - 1) ].SubItems.Add ( checkListC.Items[i].ToString ( ) );
                    resultsView.Items [ (resultsView.Items.Count - 1) ].SubItems.Add ( "" );
                    resultsView.Items [ (resultsView.Items.Count - 1) ].SubItems.Add ( "" );
                    resultsView.Items [ (resultsView.Items.Count - 1) ].SubItems.Add ( "" );
                }
            }
        }
        /// <summary>
        /// The same button starts a run and, once a run is active, offers to abort it. The checks
        /// below run in order, and each failure shows a message and returns.
        /// </summary>
        private void StartTest ( object a, EventArgs e ) {
            // The run is blocked while Form1.TERMOREGOLAZIONE is false.
            if ( !Form1.TERMOREGOLAZIONE ) { 
                MessageBox.Show ( "Disabilitare il controllo temperatura" );
                return;
            }
            if ( !Form1.POMPASELEZIONATABOOL ) {
                MessageBox.Show ( "Scegliere il tipo di lubrificante" );
                return;
            }
            // Once a run has set this flag, a second press goes to ConfirmAbortTest instead of
            // starting again.
            if ( Form1.TESTINCORSO_INIETTORE ) { 
                ConfirmAbortTest ( );
                return;
            }
            if ( TEST_AUTOMATICI_DENSO == "SCADUTA" ) { 
                MessageBox.Show ( "Abilitare la licenza Denso" );
                return;
            }
            // No new run starts while another test is running or the form is in standby; the
            // button then does nothing.
            if ( !Form1.TESTINCORSO && STATO_STANDBY==false ) { 
                if ( resultsView.Items.Count == 0 ) {
                    MessageBox.Show ( "Nessun Test Selezionato" );
                    return;
                }
                label_newcode.Text = "";
                button_START_TEST.Text = "STOP TEST";
                Form1.TESTINCORSO_INIETTORE = true;
                string s;
                int i;
                // The first row's slot number picks the injector to test first. For example, if
                // only checkList2 and checkListC have checked entries, row 0 is "2", so injector 2
                // goes first.
                s = resultsView.Items [ 0 ].SubItems[0].Text;
                INIETTORE_DA_TESTARE = Convert.ToInt32 ( s );
                // The run starts at row 0 with test phase and cooling phase set to 1, cooling
                // marked as not running, and step 0.
                TEST_DA_ESEGUIRE = 0;
                FASE_TEST = 1;
                FASE_COOLING = 1;
                Form1.TESTCOOLING_INCORSO = false;
                STEP_ATTUALE = 0;
                // There is one status per table row, and each starts as "GO". RISULTATO_TEST must
                // have at least as many columns as the table has rows. Slots 0 to 4 are preset for
                // every row so nothing from the last run remains.
                stato_test = new string [ resultsView.Items.Count];
                for ( i=0; i < resultsView.Items.Count; i+=1 ) {
                    stato_test[i] = "GO";
                    // CODING_IMPOSSIBLE and NEW_CODICE are reset at indices 0 to 4 only; index 5
                    // keeps its value. This reset does not depend on the row, so it simply repeats
                    // for each row.
                    for ( int j=0; j < 5; j += 1 ) {
                        RISULTATO_TEST[j, i] = -50000.0f;
                        CODING_IMPOSSIBLE[j] = false;
                        Form1.NEW_CODICE[j] = "";
                    }
                }
                // Start time of the run, taken after the per-row state is reset.
                Form1.INIZIO_TEST = System.DateTime.Now;
                // Only slots 1 to 4 and indices 1 to 99 are cleared. Index 0 and slot 5 keep
                // their values.
                for ( int j=1; j < 5; j += 1 ) {
                    for ( int k=1; k < NumericConstants.GetInt(54); k += 1 ) {
                        correzione[j, k] = 0;
                    }
                }
                // Old reports are cleared before the old codes are captured and the run flags are
                // set.
                Form1.common.cancellazione_reports ( );
                // The old code of each slot is taken from its text box at start time, so later
                // edits to the boxes do not affect this run.
                Form1.OLD_CODICE [ 1 ] = textBox1.Text;
                Form1.OLD_CODICE [ 2 ] = textBox2.Text;
                Form1.OLD_CODICE [ 3 ] = textBox3.Text;
                Form1.OLD_CODICE [ 4 ] = textBox4.Text;
                Form1.OLD_CODICE [ 5 ] = textBox5.Text;
                // Only header ids 1 to 4 are zeroed; indices 0 and 5 keep their values.
                for ( int j=1; j < 5; j +=1 ) { 
                    Form1.iID_TestTestata[j]=0;
                }
                // The running flags are set last, after all run state is ready. The run name comes
                // from GestioneAllarmi.Utility.DataFile(); azzera_RT is raised and
                // interrompi_gestione_test is cleared.
                Form1.TESTINCORSO = true;
                Form1.TESTINCORSONome = "Test_" + GestioneAllarmi.Utility.DataFile();
                Form1.TESTINCORSO_INIETTORE = true ;
                Form1.azzera_RT = true;
                Form1.interrompi_gestione_test = false;
            }
        }
    }
}
