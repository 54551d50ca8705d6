/*
 * Handles several Form1 UI events and the step that stores a newly read C3I code.
 * MEMORIZZA_CODICE_C3I acts only while memorizza_codice_c3i is set: it stores
 * Conn_C3I.CODICE_TROVATO for slot iniettore_C3I, shows it on the injector screen that MACHINE
 * selects, sends an offline telemetry record, then clears the flag and fase_coder so the same code
 * is not stored twice. The plugin menu handlers rewrite PluginConfiguration.txt from two menu
 * check states. The simulator handlers change test values only while SIMULATORE is true.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Diagnostics;
using System.Security.Cryptography;
using System.Resources;
using System.Management;



namespace RENNOZA
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        private void button1_Click(object sender, System.EventArgs e)
        {
            // The workbook in the startup folder is opened with whatever program is associated
            // with it; if the file is absent the click does nothing.
            if (File.Exists(Application.StartupPath + "\\FormDashboard_V02.xlsm"))
            {
                Process.Start(Application.StartupPath + "\\FormDashboard_V02.xlsm");
            }
        }
        private void item_elsanex_sensor_CheckStateChanged(object sender, System.EventArgs e)
        {
            // RAIL_SENSOR must be updated before the rewrite, because aggiorna_file_plugins reads
            // it to choose the second line.
            RAIL_SENSOR = item_elsanex_sensor.Checked;
            aggiorna_file_plugins();
        }

        /// <summary>
        /// The file gets exactly two lines, the response time sensor entry and then the rail mode;
        /// for example, response time checked and rail unchecked gives "InjectorResponseTimeSensor"
        /// then "AUTO_SETTING".
        /// </summary>
        private void aggiorna_file_plugins()
        {
            // The menu state is read again here, so the file matches the UI even when this runs
            // from the rail handler.
            SENSORE_TEMPO_RISPOSTA_INSTALLATO = injectorResponseTimeSensorToolStripMenuItem.Checked;
            // The false argument overwrites the file instead of appending, so it never holds more
            // than the two current lines.
            StreamWriter sw = new StreamWriter(Application.StartupPath + "\\PluginConfiguration.txt", false);
            if (SENSORE_TEMPO_RISPOSTA_INSTALLATO)
            {
                sw.WriteLine("InjectorResponseTimeSensor");
            }
            else
            {
                sw.WriteLine("NONE");
            }
            if (RAIL_SENSOR)
            {
                sw.WriteLine("RAIL");
            }
            else
            {
                sw.WriteLine("AUTO_SETTING");
            }
            sw.Flush();
            // Closing releases the file so the next menu change can open it again.
            sw.Close();
        }

        private void MEMORIZZA_CODICE_C3I()
        {
            if (memorizza_codice_c3i == true)
            {
                NEW_CODICE[iniettore_C3I] = Conn_C3I.CODICE_TROVATO;

                // The match ignores case, so "Tellevex" and "TELLEVEX" both take this branch.
                if ((MACHINE.ToUpper() == "UNITECPLUS") ||  (MACHINE.ToUpper() == "TELLEVEX") || (MACHINE.ToUpper() == "UNITECCN"))
                {
                    forminj_tellevex.label_newcode.Text = Conn_C3I.CODICE_TROVATO;
                    forminj_tellevex.label_c1.Text = Conn_C3I.CODICE_TROVATO;

                    int iesitorisultato;
                    // The result value passed last to the telemetry call is 2 when opening time is
                    // not shown for this injector and 6 when it is.
                    if (forminj_tellevex.MOSTRA_TEMPO_DI_APERTURA[iniettore_C3I] == false)
                    {
                        iesitorisultato = 2;
                    }
                    else
                    {
                        iesitorisultato = 6;
                    }

                    // Any exception from the telemetry call is caught and discarded, so the code
                    // is still stored and the flag cleared below.
                    try
                    {
                        // The previous code comes from the screen's label_oldcode text, and the
                        // new code is the one just read.
                        Telemetria_Offline_Codifica(iID_TelemetriaInizio, iID_TestTestata[iniettore_C3I], forminj_tellevex.label_oldcode.Text, Conn_C3I.CODICE_TROVATO, DateTime.Now, CURRENT_VER, "PC", LICENZA_DATA, LICENZA_MAC, SERIAL, ParametersDate, datiiniettore[iniettore_C3I].Manufacturer, datiiniettore[iniettore_C3I].InjectorCode, 2, iniettore_C3I, "", iesitorisultato);
                    }
                    catch
                    {
                    }
                }
                else if ((MACHINE.ToUpper() == "UNITECSD") || (MACHINE.ToUpper() == "UNITECSD+"))
                {
                    // Labels on this screen are chosen by INIETTORE_DATESTARE, while the stored
                    // arrays and telemetry use iniettore_C3I.
                    Injector100.label_newcode.Text = Conn_C3I.CODICE_TROVATO;
                    // Slots 1 to 6 map to label_c1 to label_c6, taken from INIETTORE_DATESTARE
                    // minus 1. Any other value fills only label_newcode.
                    switch (INIETTORE_DATESTARE - 1)
                    {
                        case 0:
                            Injector100.label_c1.Text = Conn_C3I.CODICE_TROVATO;
                            break;
                        case 1:
                            Injector100.label_c2.Text = Conn_C3I.CODICE_TROVATO;
                            break;
                        case 2:
                            Injector100.label_c3.Text = Conn_C3I.CODICE_TROVATO;
                            break;
                        case 3:
                            Injector100.label_c4.Text = Conn_C3I.CODICE_TROVATO;
                            break;
                        case 4:
                            Injector100.label_c5.Text = Conn_C3I.CODICE_TROVATO;
                            break;
                        case 5:
                            Injector100.label_c6.Text = Conn_C3I.CODICE_TROVATO;
                            break;
                    }

                    int iesitorisultato;
                    if (Injector100.MOSTRA_TEMPO_DI_APERTURA[iniettore_C3I] == false)
                    {
                        iesitorisultato = 2;
                    }
                    else
                    {
                        iesitorisultato = 6;
                    }

                    try
                    {
                        Telemetria_Offline_Codifica(iID_TelemetriaInizio, iID_TestTestata[iniettore_C3I], Injector100.label_oldcode.Text, Conn_C3I.CODICE_TROVATO, DateTime.Now, CURRENT_VER, "PC", LICENZA_DATA, LICENZA_MAC, SERIAL, ParametersDate, datiiniettore[iniettore_C3I].Manufacturer, datiiniettore[iniettore_C3I].InjectorCode, 2, iniettore_C3I, "", iesitorisultato);
                    }
                    catch
                    {
                    }
                }
                else
                {
                    // Any MACHINE value not matched above, including an empty one, falls through
                    // to the Injector200 screen.
                    Injector200.label_newcode.Text = Conn_C3I.CODICE_TROVATO;
                    // This screen has five slot labels, so slots 1 to 5 map to label_c1 to
                    // label_c5. Any other value fills only label_newcode.
                    switch (INIETTORE_DATESTARE - 1)
                    {
                        case 0:
                            Injector200.label_c1.Text = Conn_C3I.CODICE_TROVATO;
                            break;
                        case 1:
                            Injector200.label_c2.Text = Conn_C3I.CODICE_TROVATO;
                            break;
                        case 2:
                            Injector200.label_c3.Text = Conn_C3I.CODICE_TROVATO;
                            break;
                        case 3:
                            Injector200.label_c4.Text = Conn_C3I.CODICE_TROVATO;
                            break;
                        case 4:
                            Injector200.label_c5.Text = Conn_C3I.CODICE_TROVATO;
                            break;
                    }

                    int iesitorisultato;
                    if (Injector200.MOSTRA_TEMPO_DI_APERTURA[iniettore_C3I] == false)
                    {
                        iesitorisultato = 2;
                    }
                    else
                    {
                        iesitorisultato = 6;
                    }

                    try
                    {
                        Telemetria_Offline_Codifica(iID_TelemetriaInizio, iID_TestTestata[iniettore_C3I], Injector200.label_oldcode.Text, Conn_C3I.CODICE_TROVATO, DateTime.Now, CURRENT_VER, "PC", LICENZA_DATA, LICENZA_MAC, SERIAL, ParametersDate, datiiniettore[iniettore_C3I].Manufacturer, datiiniettore[iniettore_C3I].InjectorCode, 2, iniettore_C3I, "", iesitorisultato);
                    }
                    catch
                    {
                    }
                }

                // This runs for all three screens, after the UI and telemetry steps, so
                // datiiniettore holds the new code from here on.
                datiiniettore[iniettore_C3I].CODICE = Conn_C3I.CODICE_TROVATO;
                memorizza_codice_c3i = false;
                // Resetting fase_coder and the flag together ends the coding step.
                fase_coder = "";
            }
        }
        
        private void serialPort_coder_ErrorReceived(object sender, System.IO.Ports.SerialErrorReceivedEventArgs e)
        {
            // A fixed message is shown; the error type carried in e is not reported.
            MessageBox.Show("Error Received!!!!");            
        }

        private void logga_su_coder()
        {
            // Each line is a dd-MM-yyyy HH:mm:ss.fff timestamp, a pipe, and the last serial reply;
            // log_coder must already be open.
            log_coder.WriteLine(DateTime.Now.ToString("dd-MM-yyyy HH:mm:ss.fff") + "|" + risposta_seriale_coder);
            // Flushing every line keeps the log current if the program stops abruptly.
            log_coder.Flush();
        }

        private void showCountersToolStripMenuItem_Click(object sender, System.EventArgs e)
        {

            // panel1 is moved between its own form and panelmain, so each click toggles where the
            // counters appear.
            if (formct.panel1.Parent == formct)
            {
                
                formct.panel1.Parent = panelmain;
                // When moved into panelmain the panel is brought to the front and refreshed so it
                // is not hidden behind other controls.
                formct.panel1.BringToFront();
                formct.refresh();

            }

            else
            {
                formct.panel1.Parent = formct;

            }

        }

        private void label_temp_inj_Click(object sender, System.EventArgs e)
        {
            // Each click flips simula_cooling between true and false.
            if (simula_cooling == false)
                simula_cooling = true;
            else
                simula_cooling = false;
        }

        private void label_responsetime_Click(object sender, System.EventArgs e)
        {
            if (SIMULATORE == true)
            {
                // In simulator mode this writes a fixed detected response time for slot
                // INIETTORE_DATESTARE, indexed directly rather than minus 1.
                common.TEMPO_RISPOSTA_RILEVATO[INIETTORE_DATESTARE] = 3125;
            }
        }

        private void label16_Click(object sender, System.EventArgs e)
        {
            if (SIMULATORE == true)
            {
                // The input box is revealed only in simulator mode and is never hidden again here.
                textBox_simportata.Visible = true;
            }
        }

        private void textBox_simportata_TextChanged(object sender, System.EventArgs e)
        {
            if (SIMULATORE == true)
            {
                try
                {
                    // Convert.ToSingle uses the current culture; text that does not parse, such as
                    // an empty box while typing, throws and is ignored, keeping the previous
                    // SIMULATOR_INJ.
                    SIMULATOR_INJ = Convert.ToSingle(textBox_simportata.Text);
                }
                catch
                {
                }
            }

        }

        private void backgroundWorkerNULL_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Owned components are disposed only on an explicit dispose, and the base Form is
                // always disposed afterwards.
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
