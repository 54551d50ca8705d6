/*
 * Loads and saves the text files that hold Form1's settings and counters, and maps keyboard
 * shortcuts to form actions. Each reader goes through a file line by line, splits each line on one
 * separator character (tab, ';' or '+') and assigns the value to a Form1 field or a TimeCounters
 * member chosen by the key. The parameter file is first decoded through PayloadCodec into memory,
 * with a second decoding path tried if anything in the first fails. On exit the counters are
 * written back to a plain text file before the process kills itself. These readers and the
 * handlers share state only through those fields.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Management;
using System.Windows.Forms;
using System.Globalization;

namespace RENNOZA
{    
    public partial class Form1 : Form
    {        
        #region funzioni private
        /// <summary>
        /// Reads RELEASE_PARAMETRI, VER_C and info_cr from the encoded parameter file. Any
        /// exception in the first attempt sends control to the catch block, including a failure to
        /// open or unpack the file, a non-empty line with no tab (arr[1] is out of range) or a
        /// value that does not parse. Fields assigned before the failure keep their values. The
        /// catch block then rereads the file from the start with another decoder.
        /// </summary>
        void decodificafile_RELEASE_PARAMETRI( string filename )
        {
            try
            {
                FileStream myfile1a = new FileStream(filename, FileMode.Open, FileAccess.Read);
                MemoryStream streammmm1 = new System.IO.MemoryStream();
                // The first attempt uses a codec built with fixed arguments. UnpackFile writes the
                // decoded text into the memory stream, which StreamReader then reads.
                PayloadCodec xor_comp = new PayloadCodec(0x76942169, 0);
                xor_comp.UnpackFile(myfile1a, streammmm1);
                //
                string line = "";
                StreamReader leggeparametri = new StreamReader(streammmm1);
                char TXxx = Convert.ToChar(9);

                while ((line = leggeparametri.ReadLine()) != null)
                {
                    string[] arr = line.Split(TXxx);
                    string var = null;
                    string value = null;
                    // An empty line leaves var null, so the switch below matches no case and the
                    // line is skipped.
                    if (line.Length > 0)
                    {
                        var = arr[0].Trim();
                        value = arr[1];
                    }
                    switch (var)
                    {
                        case ("RELEASE_PARAMETRI"):
                            RELEASE_PARAMETRI = value;
                            break;
                        case ("VER_C"):
                            // In this path VER_C is parsed as decimal. For example, "VER_C\t12"
                            // gives 12 here but 0x12 = 18 in the fallback path below.
                            VER_C = Convert.ToInt32(value, 10);
                            break;
                        case ("info_cr"):
                            info_cr = Convert.ToByte(value);
                            break;
                    }                    
                }
                leggeparametri.Close();
                xor_comp = new PayloadCodec(VER_C,info_cr);
            }
            catch 
            {
                // The fallback decodes with a default-constructed codec and DecryptWithKeyOne. It
                // does not read info_cr, so that field keeps whatever the first attempt left in
                // it.
                try{
                FileStream myfile1a = new FileStream(filename, FileMode.Open, FileAccess.Read);
                MemoryStream streammmm1 = new MemoryStream();
                PayloadCodec xor_comp = new PayloadCodec();
                xor_comp.DecryptWithKeyOne(myfile1a, streammmm1);
                //
                string line = "";
                StreamReader leggeparametri = new StreamReader(streammmm1);
                char TXxx = Convert.ToChar(9);
                while ((line = leggeparametri.ReadLine()) != null)
                {
                    string[] arr = line.Split(TXxx);
                    string var = null;
                    string value = null;
                    if (line.Length > 0)
                    {
                        var = arr[0].Trim();
                        value = arr[1];
                    }
                    switch (var)
                    {
                        case ("RELEASE_PARAMETRI"):
                            RELEASE_PARAMETRI = value;
                            break;

                        case ("VER_C"):
                            // Base 16 here, unlike the decimal parse in the first path.
                            VER_C = Convert.ToInt32(value, 16);
                            break;
                    }
                }
                leggeparametri.Close();
                 }
                catch (Exception esp)
                {
                    // The full exception text becomes the caption of the message box, and
                    // execution continues after the dialog with whatever values were set.
                    MessageBox.Show("***Error: the PARAMETRI.INI file may be damaged. If the application does not start, please reinstall." , esp.ToString(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }//
        }

        /// <summary>
        /// Loads the usage counters from DATI/numeri.txt.encrypted, reading it as plain text with
        /// ';' (char 59) between key and value. Keys are trimmed and upper-cased, so "time_test; …"
        /// matches TIME_TEST. Any exception silently stops reading, for example a missing file, a
        /// line without ';' or a value that is not an integer. Counters read before that point keep
        /// their new values.
        /// </summary>
        private void legge_contatori()
        {
            char meridiano = (char)59;
            
            try
            {
                string path_contatori = System.Windows.Forms.Application.StartupPath + "/DATI/numeri.txt.encrypted";
                StreamReader leggecontatori = new StreamReader(path_contatori);
                //
                char TDTDTD = Convert.ToChar(meridiano);
                string newline = "";
                while ((newline = leggecontatori.ReadLine()) != null)
                {
                    string[] dest = newline.Split(TDTDTD);
                    string stringdest = dest[0].ToUpper().Trim();
                    switch (stringdest)
                    {
                        case ("TIME_TEST"):
                            // If parsing fails, TryParse sets the counter to TimeSpan.Zero. It
                            // does not keep the previous value.
                            TimeSpan.TryParse(dest[1], out TimeCounters.time_test);
                            break;
                        case ("TIME_CODIFICHE"):
                            TimeSpan.TryParse(dest[1], out TimeCounters.time_codifiche);
                            break;
                        case ("NUMERO_CODIFICHE"):
                            TimeCounters.numero_codifiche = Convert.ToInt32(dest[1]);
                            break;
                        case ("NUMERO_TESTS"):
                            TimeCounters.numero_tests = Convert.ToInt32(dest[1]);
                            break;
                        case ("POMPE_IXDALIN"):
                            TimeCounters.codifiche_ixdalin = Convert.ToInt32(dest[1]);
                            break;
                        case ("POMPE_DELPHI"):
                            TimeCounters.codifiche_delphi = Convert.ToInt32(dest[1]);
                            break;
                        case ("POMPE_DENSO"):
                            TimeCounters.codifiche_denso = Convert.ToInt32(dest[1]);
                            break;
                        case ("TEST_POMPE"):
                            TimeCounters.test_pompe = Convert.ToInt32(dest[1]);
                            break;
                        case ("TEST_INIETTORI"):
                            TimeCounters.test_iniettori = Convert.ToInt32(dest[1]);
                            break;
                        case ("TEST_POMPE_IXDALIN"):
                            TimeCounters.test_pompe_ixdalin = Convert.ToInt32(dest[1]);
                            break;
                        case ("TEST_POMPE_DELPHI"):
                            TimeCounters.test_pompe_delphi = Convert.ToInt32(dest[1]);
                            break;
                        case ("TEST_POMPE_DENSO"):
                            TimeCounters.test_pompe_denso = Convert.ToInt32(dest[1]);
                            break;
                        case ("TEST_POMPE_SIEMENS"):
                            TimeCounters.test_pompe_siemens = Convert.ToInt32(dest[1]);
                            break;
                        case ("FREE_POMPA"):
                            TimeCounters.free_pompa = Convert.ToInt32(dest[1]);
                            break;
                        case ("FREE_INIETTORI"):
                            TimeCounters.free_iniettori = Convert.ToInt32(dest[1]);
                            break;
                    }
                }
            }
            catch
            {
                return;
            }
        }

        /// <summary>
        /// Handler with CancelEventArgs, run when the application is leaving. It records the last
        /// execution through LicenseChecker, rewrites Counters.txt and then kills the current
        /// process. Because of the kill, e.Cancel is never looked at and nothing queued after this
        /// handler runs.
        /// </summary>
        void ESCI(object sender, CancelEventArgs e)
        {
            try
            {
                LicenseChecker licenseChecker = new LicenseChecker();
                bool bg2 = licenseChecker.UpdateLastExecution();

                // The false argument truncates any existing Counters.txt, so the file holds only
                // this snapshot. Lines are "KEY value" separated by a space, not the ';' that
                // legge_contatori splits on.
                StreamWriter controcassero = new StreamWriter(Application.StartupPath + "/Counters.txt", false);

                // The whole hours, days included, are written with the Minutes and Seconds components. A total of
                // 26:03:04 is therefore written as "26,3,4".
                controcassero.WriteLine("TIME_TEST " + ((int)TimeCounters.time_test.TotalHours).ToString() + "," + TimeCounters.time_test.Minutes.ToString() + "," + TimeCounters.time_test.Seconds.ToString());
                controcassero.WriteLine("TIME_CODIFICHE " + ((int)TimeCounters.time_codifiche.TotalHours).ToString() + "," + TimeCounters.time_codifiche.Minutes.ToString() + "," + TimeCounters.time_codifiche.Seconds.ToString());
                // Written under the key CODIFICATE_FLY with the value of numero_tests.
                controcassero.WriteLine("CODIFICATE_FLY " + TimeCounters.numero_tests.ToString());
                controcassero.WriteLine("NUMERO_CODIFICHE " + TimeCounters.numero_codifiche.ToString());
                controcassero.WriteLine("TEST_POMPE " + TimeCounters.test_pompe.ToString());
                controcassero.WriteLine("TEST_INIETTORI " + TimeCounters.test_iniettori.ToString());
                controcassero.WriteLine("TEST_POMPE_IXDALIN " + TimeCounters.test_pompe_ixdalin.ToString());
                controcassero.WriteLine("TEST_POMPE_DELPHI " + TimeCounters.test_pompe_delphi.ToString());
                controcassero.WriteLine("TEST_POMPE_DENSO " + TimeCounters.test_pompe_denso.ToString());
                controcassero.WriteLine("TEST_POMPE_SIEMENS " + TimeCounters.test_pompe_siemens.ToString());
                controcassero.WriteLine("CODIFICHE_IXDALIN " + TimeCounters.codifiche_ixdalin.ToString());
                controcassero.WriteLine("CODIFICHE_DELPHI " + TimeCounters.codifiche_delphi.ToString());
                controcassero.WriteLine("CODIFICHE_DENSO " + TimeCounters.codifiche_denso.ToString());
                controcassero.WriteLine("FREE_POMPA " + TimeCounters.free_pompa.ToString());
                controcassero.WriteLine("FREE_INIETTORI " + TimeCounters.free_iniettori.ToString());

                // Close flushes the writer. If an exception is thrown earlier, the empty catch
                // skips this, and buffered lines may never reach the file.
                controcassero.Close();
            }
            catch { }
			//
            Process proc = Process.GetCurrentProcess();
            // Kill runs whether or not saving succeeded, because it sits outside the try.
            proc.Kill();
        }
        /// <summary>
        /// Fills the ASKINJ, ASKRELE, ASKDRV and ASKDENSO buffers in place with fixed byte
        /// sequences. The arrays must already exist with at least 17, 6, 14 and 15 elements, or the
        /// writes throw IndexOutOfRangeException.
        /// </summary>
        private void assegnabytes()
        {
            ASKINJ[0] = 0x09;
            ASKINJ[1] = 0x00;
            ASKINJ[2] = 0x16;
            ASKINJ[3] = 0x08;
            ASKINJ[4] = 0x00;
            ASKINJ[5] = 0x00;
            ASKINJ[6] = 0x00;
            ASKINJ[7] = 0x00;
            ASKINJ[8] = 0x00;
            ASKINJ[9] = 0x00;
            ASKINJ[0xa] = 0x00;
            ASKINJ[0xb] = 0x00;
            ASKINJ[0xc] = 0x00;
            ASKINJ[0xd] = 0x00;
            ASKINJ[0xe] = 0x00;
            ASKINJ[0xf] = 0x00;
            ASKINJ[0x10] = 0xd8;
            ASKRELE[0] = 0x09;
            ASKRELE[1] = 0x00;
            ASKRELE[2] = 0x06;
            ASKRELE[3] = 0x02;
            ASKRELE[4] = 0x00;
            ASKRELE[5] = 0xc0;
            ASKDRV[0] = 0x09;
            ASKDRV[1] = 0x00;
            ASKDRV[2] = 0x0e;
            ASKDRV[3] = 0x00;
            ASKDRV[4] = 0x00;
            ASKDRV[5] = 0x46;
            ASKDRV[6] = 0x46;
            ASKDRV[7] = 0x46;
            ASKDRV[8] = 0x00;
            ASKDRV[9] = 0x00;
            ASKDRV[0xa] = 0x00;
            ASKDRV[0xb] = 0x00;
            ASKDRV[0xc] = 0x00;
            ASKDRV[0xd] = 0x17;
//DENSO:
            ASKDENSO[0] = 0x10;
            ASKDENSO[1] = 0x00;
            ASKDENSO[2] = 0xda;
            ASKDENSO[3] = 0x0b;
            ASKDENSO[4] = 0x00;
            ASKDENSO[5] = 0x0f;
            ASKDENSO[6] = 0x00;
            ASKDENSO[7] = 0x00;
            ASKDENSO[8] = 0x00;
            ASKDENSO[9] = 0x00;
            ASKDENSO[0xa] = 0x00;
            ASKDENSO[0xb] = 0x00;
            ASKDENSO[0xc] = 0x00;
            ASKDENSO[0xd] = 0x00;
            ASKDENSO[0xe] = 0x00;
		
        }
      
        /// <summary>
        /// Sets PRIMA_INSTALLAZIONE to true and deletes win_installati.txt if that file exists,
        /// otherwise sets it to false. The return inside the while means the loop body runs at most
        /// once, so it acts as an if. Because the file is deleted, only the first call after the
        /// file appears reports true.
        /// </summary>
        private void VERIFICA_WININST()
        {
        while( System.IO.File.Exists( System.Windows.Forms.Application.StartupPath + @"/win_installati.txt" ) )
        {
             PRIMA_INSTALLAZIONE = true;
            System.IO.File.Delete(Application.StartupPath + "/win_installati.txt");

            return;
        }
            PRIMA_INSTALLAZIONE = false;
        }
        /// <summary>
        /// Sets KDIV to the value on the line whose numeric key equals LICENZA_QRCODER. Each line
        /// is "key+value", because char 0x2b is '+'. Keys are compared as integers, so "012"
        /// matches a licence value of "12". If several lines match, the last one wins. An empty
        /// line ends reading. A missing file, a line without '+' or a non-numeric key throws out of
        /// this method.
        /// </summary>
        void legge_kappa_qrcoder()
        {
            StreamReader leggergergergregreergergerggeergekappa = new StreamReader(Application.StartupPath + "/kappaqrcoder.txt");
            int PEZZZZZZZZZZZZZZZZZZ = 0x2b;
            char TDTDTD = Convert.ToChar(PEZZZZZZZZZZZZZZZZZZ);
            string newline = "";
            while ((newline = leggergergergregreergergerggeergekappa.ReadLine()) != null)
            {
                try
                {
                    if (@newline == null || (@newline.ToString() == "")) break;
                }
                catch (Exception)
                {
                    break;
                }
                string[] dest = newline.Split(TDTDTD);
                dest[0] = dest[0].Trim();
                dest[1] = dest[1].Trim();
                
                // Both '.' and ',' are replaced with separatore before Convert.ToSingle, which
                // parses with the current culture. For example, "1.5" and "1,5" become the same
                // string.
                dest[1] = dest[1].Replace(".", separatore);
                dest[1] = dest[1].Replace(",", separatore);
                
                // A line with an empty value is skipped before any numeric conversion is done.
                if (dest[1] == "")continue;
                if (Convert.ToInt32(dest[0].ToUpper()) == Convert.ToInt32(LICENZA_QRCODER.ToUpper()))
                KDIV = Convert.ToSingle( dest[1] );
            }

        }
        #endregion

        private void desktop()
        {

            CultureInfo ci = new CultureInfo("en-IE");

        }

         #region keydowns
        /// <summary>
        /// Keyboard shortcuts for the main form. Nothing happens while CODICEBANCO_ERRATO or
        /// ERRORE_DATA_SISTEMA is true.
        /// </summary>
        private void Main_KeyDown(object sender, KeyEventArgs e)
        {
            bool peni = CODICEBANCO_ERRATO;
            if (!peni)
            {

                bool anch_io_sci_no = ERRORE_DATA_SISTEMA;
                if (!anch_io_sci_no)
                switch (e.KeyCode)
                {
                    case Keys.S:
                        {
                            // Only in simulator mode: copies the stored injector and pump flows
                            // into the simulation form, both as values and as labels with two
                            // decimals, then shows that form.
                            if (SIMULATORE)
                            {
                                formsimulazione.flow_inj = storagedata.fluxinj;
                                formsimulazione.flow_pump = storagedata.fluxpompa;
                                formsimulazione.label_inj.Text = storagedata.fluxinj.ToString("0.00");
                                formsimulazione.label_pump.Text = storagedata.fluxpompa.ToString("0.00");
                                formsimulazione.Show();
                            }
                            else { break; }
                            break; }
                    case Keys.F1:
                        {
                            // F1 to F7 call the matching button's click handler with null sender
                            // and args, but only when that button is enabled. A disabled button
                            // therefore cannot be reached from the keyboard. Those handlers must
                            // accept null arguments.
                            if (buttonF1.Enabled) { buttonF1_Click(null, null); } break;
                        }
                    case Keys.F2:
                        {
                            if (buttonF2.Enabled) buttonF2_Click(null, null); break;
                        }
                    case Keys.F3:
                        {
                            if (buttonF3.Enabled) buttonF3_Click(null, null); break;
                        }
                    case Keys.F4:
                        {
                            if (buttonF4.Enabled) buttonF4_Click(null, null); break;
                        }
                    case Keys.F5:
                        {
                            if (buttonF5.Enabled) buttonF5_Click(null, null); break;
                        }
                    case Keys.F6:
                        {
                            if (buttonF6.Enabled) buttonF6_Click(null, null); break;
                        }
                    case Keys.F7:
                        {
                            if (buttonF7.Enabled) buttonF7_Click(null, null); break;
                        }
                    case Keys.Right:
                        {
                            // In simulator mode, Right lowers QUANTOMANCA by 2 and Left raises it
                            // by 2. No bound is applied.
                            if (SIMULATORE) QUANTOMANCA -= 2; else break;
                            break;
                        }
                    case Keys.Left:
                        {
                            if (SIMULATORE) QUANTOMANCA += 2; else break;
                            break;
                        }
                    case Keys.PageUp:
                        {
                            if (SIMULATORE)
                            {
                                // PageUp raises both simulated values by 6.1 with no upper limit.
                                SIMULATOR_PUMP += 6.1f;
                                SIMULATOR_INJ += 6.1f;
                            }
                            else break;
                            break;
                        }
                    case Keys.PageDown:
                        {
                            if (SIMULATORE)
                            {
                                SIMULATOR_PUMP -= 6.1f;
                                SIMULATOR_INJ -= 6.1f;
                                // PageDown clamps each value at 5. For example, 8.0 − 6.1 = 1.9
                                // becomes 5, and 15 − 6.1 = 8.9 stays 8.9.
                                if (SIMULATOR_INJ < 5) SIMULATOR_INJ = 5;
                                if (SIMULATOR_PUMP < 5) SIMULATOR_PUMP = 5;
                            }
                            else break;
                            break;
                        }
                }
            }
        }
        #endregion

       

        #region helper

        /// <summary>
        /// Fills the sogliola table from DATI/SOGLIOLE.TXT, which has tab-separated fields: name,
        /// pressure, trigger, second trigger and offset. Nothing happens if the file is missing.
        /// Bad numbers or too few fields throw out of this method.
        /// </summary>
        private void legge_SOGLIOLE()
        {
            if (System.IO.File.Exists(Application.StartupPath + "/DATI/SOGLIOLE.TXT"))
            {
                StreamReader sr = new StreamReader(Application.StartupPath + "/DATI/SOGLIOLE.TXT");
                string line = "";
                char _lf = (char)9;
                int i = 0;
                while (!sr.EndOfStream)
                {
                    line = sr.ReadLine();
                    // i is incremented before the slot is used and also for empty lines. The first
                    // line goes to sogliola[1], and each slot index equals the line's number in
                    // the file, so sogliola must be longer than the file's line count.
                    i += 1;
                    if (line.Length > 0)
                    {
                        string[] datafields = line.Split(_lf);
                        string testname2 = datafields[0].Substring(0, 1);
                        if (testname2 != @"PRE-TEST")
                        {
                            string testname = datafields[0].Trim();
                            // Convert.ToInt16 limits each numeric field to −32768..32767. Larger
                            // values throw OverflowException even though the target is int.
                            int pressione = Convert.ToInt16(datafields[1]);
                            int trigger = Convert.ToInt16(datafields[2]);
                            int triggeR2 = Convert.ToInt16(datafields[3]);
                            int offset = Convert.ToInt16(datafields[4]);
                            sogliola[i].test = testname;
                            sogliola[i].pressione = pressione;
                            sogliola[i].trigger = trigger;
                            sogliola[i].trigger2 = triggeR2;
                            sogliola[i].offset = offset;
                        }
                    }
                    else
                    {
                        continue;
                    }
                    //
                }
            }
        }
        


        /// <summary>
        /// Reads Plug-ins.txt, which holds tab-separated "NAME value" pairs, and sets two static
        /// sensor flags. The menu check marks are then synced to those flags. An empty line ends
        /// reading. A line without a tab throws, and so does a missing file, because nothing here
        /// catches it.
        /// </summary>
        void leggePLUGINS()
        {

            {
                StreamReader sr = new StreamReader(Application.StartupPath + "/Plug-ins.txt");
                char _lf = (char)9;
                string line = "";
                while ((line = sr.ReadLine()) != null)
                
                {
                try
                {
                    if (@line == null || (@line.ToString() == "")) break;
                }
                catch (Exception)
                {
                    break;
                }
                {
                    string[] arr2 = line.Split(_lf);
                    arr2[0] = arr2[0].Trim();
                    arr2[1] = arr2[1].Trim();
                    arr2[1] = arr2[1].Replace(",", ".");
                    switch (arr2[0])
                    {
                        case "APPLICAZIONE":
                            {
                                // For both keys, "OFF" sets the flag to true and "ON" sets it to
                                // false. Any other value leaves the flag unchanged.
                                if (arr2[1] == "OFF") Form1.SENSORE_TEMPO_RISPOSTA_INSTALLATO = true;
                            if (arr2[1] == "ON")Form1.SENSORE_TEMPO_RISPOSTA_INSTALLATO = false;
                                break;
                            }
                        case "SZR":
                            {
                                if (arr2[1] == "OFF")Form1.RAIL_SENSOR = true;
                                if (arr2[1] == "ON")Form1.RAIL_SENSOR = false;
                                break;
                            }
                    }
                }
                }
                sr.Close();
            }
            // Runs after the file is closed, so the check marks show the final flag values,
            // including defaults for keys absent from the file.
            injectorResponseTimeSensorToolStripMenuItem.Checked = SENSORE_TEMPO_RISPOSTA_INSTALLATO;
            item_elsanex_sensor.Checked = RAIL_SENSOR;
        }

        #endregion
    }
}
