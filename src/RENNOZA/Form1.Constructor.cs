/*
 * Builds the application's main window and, in its constructor, runs the whole startup sequence.
 * It creates the child windows and shared tables, shows a splash on a separate thread, and reads
 * the release, calibration, threshold and plugin files. It then checks connectivity and network
 * time, checks the license, and sets up the PID regulator before applying language and bench
 * settings. Most of this state sits in static fields of Form1 that other windows read, so later
 * steps depend on values set by earlier ones, such as the PID_* statics and the license flags. The
 * helpers parse numbers with either decimal separator, get the time from daytime servers or from a
 * web Date header, rebuild the window title, and start and close the splash. When online, a usage
 * report is sent on a background worker at the end.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Timers;
using System.Windows.Forms;
using System.Xml.Serialization;
using Microsoft.Win32;

namespace RENNOZA
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Returns whatever InternetGetConnectedState reports when called with zero for both
        /// arguments; the constructor wraps the call in a try block and treats any exception as
        /// offline.
        /// </summary>
        public static bool IsConnectedToInternet()
        {
            int description = 0;
            return RENNOZA.Form1.InternetGetConnectedState(description, 0);
        }
        
        /// <summary>
        /// Each step stores its result in static fields that later steps read, so the order of the
        /// calls below matters. For example, RELEASE_PARAMETRI is read before ParametersDate is
        /// parsed, and the license flags are set before the ESCI and INCT decisions use them.
        /// </summary>
        public Form1()
        {
            this.led_avanti = true;
            this.risposta_seriale = "";
            this.buffer_tempo_risposta = new int[24];
            this.ftdi = new FTDI();
            this.message = new string[13];
            this.ultimatemp = new double[base10];
            // Taken from the current culture when the form is built, separately from the installed
            // UI culture used for NumberFormat further down.
            this.separatore = System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator;
            this.reportpompa = new ReportPompa();
            this.formpassword = new Formpassword();
            this.formdatiazienda = new Formdatiazienda();
            this.formconfig = new Formconfig();
            this.formdiagnostica = new Formdiagnostica();
            this.formmanutenzione = new Formmanutenzione();
            this.formlog = new FormLogCom();
            this.formnuovapassword = new FormNuovaPassword();
            // These shared helpers and windows are static, so building another Form1 would replace
            // the instances other code already holds.
            RENNOZA.Form1.common = new Common();
            RENNOZA.Form1.delphicoding = new cod_delphi();
            RENNOZA.Form1.densocoding = new cod_denso();
            RENNOZA.Form1.formlimit = new FormLimitInj();
            RENNOZA.Form1.formlicense = new FormLicense();
            RENNOZA.Form1.formct = new FormCT();
            RENNOZA.Form1.formsimulazione = new FormSimulazione();
            RENNOZA.Form1.fc = new FormCliente();
            RENNOZA.Form1.fm = new Form_movie_speed();
            RENNOZA.Form1.fip = new FormFotoInstallazionePompa();
            RENNOZA.Form1.formtestpompa = new Formpompa();
            RENNOZA.Form1.formtestdrv = new Formdrv();
            RENNOZA.Form1.formtestfree = new Formfree();
            RENNOZA.Form1.Injector100 = new InjectorTestForm();
            RENNOZA.Form1.Injector200 = new InjectorTestForm2();
            RENNOZA.Form1.forminj_tellevex = new forminj_tellevex();
            this.rdspressure = new double[3];
            // Injector slots 0 to 10 as datiiniettore; the test windows scan GetInt(54) tests a slot by name
            // (Common fills 0 to 53), report rows 1 to 24 (Common.cancella_report_singolo).
            RENNOZA.Form1.datitest = new DATITEST[11, NumericConstants.GetInt(54)];
            // Assigning Name straight into a freshly allocated array element only works if
            // DATITEST is a value type. Every slot starts with an empty name rather than null, so
            // name scans compare against "".
            for (int s = 0; s < 11; s++) for (int t = 0; t < NumericConstants.GetInt(54); t++) RENNOZA.Form1.datitest[s, t].Name = "";
            RENNOZA.Form1.datatest = new DATATEST[11, 25];
            RENNOZA.Form1.OLD_CODICE = new string[11];
            RENNOZA.Form1.NEW_CODICE = new string[11];
            RENNOZA.Form1.iID_TestTestata = new int[11];
            // The splash thread starts before the file, network and license work below, so the
            // splash is showing while that work runs.
            System.Threading.Thread thread = new System.Threading.Thread(new System.Threading.ThreadStart(this.StartSplash));
            thread.Start();
            bool flag = System.IO.File.Exists(System.Windows.Forms.Application.StartupPath + "\\RELEASE.TXT");
            bool flag2 = flag;
            bool flag3 = flag2;
            // A missing RELEASE.TXT leaves the placeholder "UNKNOWN0001". That placeholder cannot
            // be parsed as a date later, so ParametersDate then becomes DateTime.MinValue.
            if (flag3)
            {
                this.decodificafile_RELEASE_PARAMETRI(System.Windows.Forms.Application.StartupPath + "\\RELEASE.TXT");
            }
            else
            {
                RENNOZA.Form1.RELEASE_PARAMETRI = "UNKNOWN0001";
            }
            RENNOZA.Form1.INTERNET = false;
            try
            {
                RENNOZA.Form1.INTERNET = RENNOZA.Form1.IsConnectedToInternet();
            }
            catch (System.Exception)
            {
            }
            bool iNTERNET = RENNOZA.Form1.INTERNET;
            bool flag4 = iNTERNET;
            // The version check only runs when the connectivity probe succeeded.
            if (flag4)
            {
                this.GetLastVersion();
            }
            RENNOZA.Form1.CURRENT_X = System.Windows.Forms.SystemInformation.PrimaryMonitorSize.Width;
            RENNOZA.Form1.CURRENT_Y = System.Windows.Forms.SystemInformation.PrimaryMonitorSize.Height;
            bool flag5 = RENNOZA.Form1.INTERNET;
            if (flag5)
            {
                RENNOZA.Form1.Realdatetime = RENNOZA.Form1.GetFastestNISTDate();
                // GetFastestNISTDate returns its fixed fallback when no server answered. The year
                // test detects that fallback and replaces it with the local clock.
                bool flag6 = RENNOZA.Form1.Realdatetime.Year == 2017;
                if (flag6)
                {
                    RENNOZA.Form1.Realdatetime = System.DateTime.Now;
                }
            }
            else
            {
                RENNOZA.Form1.Realdatetime = System.DateTime.Now;
            }
            // ESCI is also called directly further down with a null sender and null args.
            this.Closing += new System.ComponentModel.CancelEventHandler(this.ESCI);
            this.Shown += new System.EventHandler(this.Form1_Shown);
            System.Globalization.CultureInfo installedUICulture = System.Globalization.CultureInfo.InstalledUICulture;
            // Clone gives a writable copy, so forcing the decimal separator does not touch the
            // shared culture object.
            RENNOZA.Form1.NumberFormat = (System.Globalization.NumberFormatInfo)installedUICulture.NumberFormat.Clone();
            // Keeps the culture's own separator, for example "," on an Italian system, before the
            // shared format is forced to "." for parsing.
            RENNOZA.Form1.SEPARATORE_DECIMALE = RENNOZA.Form1.NumberFormat.NumberDecimalSeparator;
            RENNOZA.Form1.NumberFormat.NumberDecimalSeparator = ".";
            this.KeyPreview = true;
            this.InitializeComponent();
            // Wraps serialPort_coder as it stands after InitializeComponent, so this line must
            // stay after that call.
            RENNOZA.Form1.Conn_C3I = new TorteviaCoder(this.serialPort_coder);
            this.leggePID();
            try
            {
                // Succeeds only if RELEASE.TXT held a date string. "UNKNOWN0001" throws, which
                // gives MinValue.
                RENNOZA.Form1.ParametersDate = System.Convert.ToDateTime(RENNOZA.Form1.RELEASE_PARAMETRI);
            }
            catch
            {
                RENNOZA.Form1.ParametersDate = System.DateTime.MinValue;
            }
            bool flag7 = System.IO.File.Exists(System.Windows.Forms.Application.StartupPath + "\\newtaratura.dll");
            bool flag8 = flag7;
            bool flag9 = flag8;
            if (flag9)
            {
                this.legge_new_taratura();
            }
            else
            {
                // Missing calibration data is fatal: the process exits with code 1 before any
                // license check.
                System.Windows.Forms.MessageBox.Show("File awbtaratura.exs not found", "Error message", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                System.Environment.Exit(1);
            }
            System.String value = "";
            LicenseChecker licenseChecker = new LicenseChecker();
            this.LICENZA_PAGAMENTO_SCADUTA = false;
            RENNOZA.Form1.ERRORE_DATA_SISTEMA = false;
            RENNOZA.Form1.LICENZA_NON_TROVATA = false;
            int num = licenseChecker.GetRemainingDays();
            // A one-element array; index 0 is what appears after "HW:" in the window title.
            RENNOZA.Form1.MAC_COMPUTER = new System.String[] { LicenseChecker.MachineId };
            // A day count of -1 is the not-found case. Any other count goes on to the activation
            // check.
            bool flag10 = num != -1;
            bool flag11 = flag10;
            bool flag12 = flag11;
            if (flag12)
            {
                bool flag13 = licenseChecker.IsActivated(true, LicenseChecker.LicenseCode);
                bool flag14 = flag13;
                bool flag15 = flag14;
                // A failed activation is treated as a system date error. That flag later makes the
                // constructor call ESCI instead of applying the bench and language settings.
                if (flag15)
                {
                    bool flag16 = num == 0;
                    bool flag17 = flag16;
                    bool flag18 = flag17;
                    // A count of 0 marks both licenses as expired and loads the injector list.
                    // Control still continues to UpdateLicenseData below, as in every activated
                    // case.
                    if (flag18)
                    {
                        RENNOZA.Form1.LICENZA_SCADUTA = true;
                        RENNOZA.Form1.LICENZAEXT_SCADUTA = true;
                        this.LEGGE_INCT();
                        System.Windows.Forms.MessageBox.Show("IDENTIFICATIVO NON TROVATO!", "INFORMAZIONE", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                        value = "0000";
                        RENNOZA.Form1.injectorList = licenseChecker.LoadInjectorList();
                    }
                    else if (num < 7)
                    {
                        // Warns only for 1 to 6 remaining days. For example, 3 days shows the demo
                        // notice with "3", while 7 or more shows nothing.
                        System.Windows.Forms.MessageBox.Show("L'APPARATO FUNZIONERÀ IN MODALITÀ DEMO PER " + num.ToString() + " GG.\nPER ULTERIORI INFORMAZIONI CONTATTARE IL NUMERO +39 0123 456789.", "INFORMAZIONE", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    }
					this.UpdateLicenseData();
                    value = "1111";
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("ERRORE DATA SISTEMA !!!", "Error message", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                    RENNOZA.Form1.ERRORE_DATA_SISTEMA = true;
                    value = "8765";
                }
            }
            else
            {
                RENNOZA.Form1.LICENZA_NON_TROVATA = true;
                value = "0003";
            }
            bool flag19 = System.IO.File.Exists(System.Windows.Forms.Application.StartupPath + "\\plcoder.exs");
            bool flag20 = flag19;
            bool flag21 = flag20;
            // legge_kappa_qrcoder runs only if plcoder.exs exists and LICENZA_QRCODER is non-empty
            // and neither of the two named values. Any exception it throws is swallowed.
            if (flag21)
            {
                bool flag22 = RENNOZA.Form1.LICENZA_QRCODER != "";
                bool flag23 = flag22;
                bool flag24 = flag23;
                if (flag24)
                {
                    bool flag25 = RENNOZA.Form1.LICENZA_QRCODER != "CODEX-COMPETITION";
                    bool flag26 = flag25;
                    bool flag27 = flag26;
                    if (flag27)
                    {
                        bool flag28 = RENNOZA.Form1.LICENZA_QRCODER != "VALVOZO-CODEX";

                        bool flag29 = flag28;
                        bool flag30 = flag29;
                        if (flag30)
                        {
                            try
                            {
                                this.legge_kappa_qrcoder();
                            }
                            catch
                            {
                            }
                        }
                    }
                }
            }
            this.legge_SOGLIOLE();
            bool flag31 = System.IO.File.Exists(System.Windows.Forms.Application.StartupPath + "\\plugins.exs");
            bool flag32 = flag31;
            bool flag33 = flag32;
            if (flag33)
            {
                this.leggePLUGINS();
            }
            // The PID is built from the PID_* statics as they stand at this point. The actuator
            // output spans 0 to 100; the set point is the rail pressure, up to the sensor's bar.
            RENNOZA.Form1.My_PID = new RENNOZA.PID(RegulatorType.PID, OutputType.Incremental, PreviousStepsNumber.Two);
            // PID_P, PID_I and PID_D are passed together with the sample time and the two slope
            // limits, in that order.
            RENNOZA.Form1.My_PID.Parameters.Set(RENNOZA.Form1.PID_P, RENNOZA.Form1.PID_I, RENNOZA.Form1.PID_D, RENNOZA.Form1.PID_T, RENNOZA.Form1.PID_SLOPEUP, RENNOZA.Form1.PID_SLOPEDOWN);
            RENNOZA.Form1.My_PID.Actuator.Set(0.0, 100.0);
            RENNOZA.Form1.My_PID.SetPoint.SetRange(0.0, RENNOZA.Form1.MAXBAR_SENSORERAIL);
            this.assegnabytes();
            this.Text = "TALDAVO 2 VER" + RENNOZA.Form1.VERSIONESOFTWARE;
            // The index is incremented before the write, so with 13 slots the last usable index is
            // 12.
            this.index_tot_message += 1;
            this.message[this.index_tot_message] = "RLS.Ixdalin:" + RENNOZA.Form1.RELEASE_IXDALIN;
            // Built from the title just set, which already carries the version, followed by the
            // machine id and serial.
            RENNOZA.Form1.INTESTAZIONE = 
                this.Text + 
                ",  HW:" + RENNOZA.Form1.MAC_COMPUTER[0] + 
                ", SN:" + RENNOZA.Form1.SERIAL;
            this.Text = RENNOZA.Form1.INTESTAZIONE;
            this.controllalingua();
            // ToUpper makes the match case-insensitive. Any other sensor name shows the
            // outdated-version notice in the selected language and calls ESCI.
            bool flag34 = RENNOZA.Form1.SENSORE_INSTALLATO.ToUpper() != "MILLION";
            if (flag34)
            {
                string lingua = RENNOZA.Form1.LINGUA;
                bool flag35 = lingua == "ITALIANO";
                bool flag36 = flag35;
                bool flag37 = flag36;
                if (flag37)
                {
                    System.Windows.Forms.MessageBox.Show("Versione Software non aggiornata !!!\nRivolgersi al servizio assistenza.");
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Software version not updated !!!\nPlease call the assistance service.");
                }
                this.ESCI(null, null);
            }
            bool eRRORE_DATA_SISTEMA = RENNOZA.Form1.ERRORE_DATA_SISTEMA;
            bool flag38 = eRRORE_DATA_SISTEMA;
            // Bench characteristics, language and the raised UI thread priority are applied only
            // when no system date error was flagged.
            if (flag38)
            {
                this.ESCI(null, null);
            }
            else
            {
                System.Threading.Thread.CurrentThread.Priority = System.Threading.ThreadPriority.AboveNormal;
                this.applica_caratteristiche_banco();
                this.applica_lingua();
            }
            // The coder expiry is counted from DateTime.Today, while the QR coder below uses
            // Realdatetime, which can come from the network.
            bool flag39 = RENNOZA.Form1.LICENZA_CODER != "VALVOZO-CODEX" && RENNOZA.Form1.LICENZA_CODER != "" && RENNOZA.Form1.LICENZA_CODER != "NESSUN CODER";
            bool flag40 = flag39;
            if (flag40)
            {
                System.TimeSpan ts = RENNOZA.Form1.LICENZA_C3I - System.DateTime.Today;
                int days = ts.Days;
                // ts.Days truncates toward zero. An expiry 5 days ahead warns with 5, while one
                // less than a day ahead gives 0 and no warning, and so does a date already past.
                bool flag41 = days >= 1 && days <= 7;
                bool flag42 = flag41;
                bool flag43 = flag42;
                if (flag43)
                {
                    System.Windows.Forms.MessageBox.Show("ATTENZIONE! Licenza Coder scaduta; mancano " + days.ToString() + " giorni alla scadenza del software. Si prega di rivolgersi al rivenditore!");
                }
            }
            bool flag44 = RENNOZA.Form1.LICENZA_QRCODER != "VALVOZO-CODEX" && RENNOZA.Form1.LICENZA_QRCODER != "" && RENNOZA.Form1.LICENZA_QRCODER != "NESSUN CODER" && RENNOZA.Form1.LICENZA_QRCODER != "CODEX-COMPETITION";
            bool flag45 = flag44;
            if (flag45)
            {
                // Realdatetime includes the time of day. An expiry 3.5 days ahead therefore yields
                // 3.
                System.TimeSpan ts = RENNOZA.Form1.LICENZA_QR - RENNOZA.Form1.Realdatetime;
                int days = ts.Days;
                bool flag46 = days >= 1 && days <= 7;
                bool flag47 = flag46;
                bool flag48 = flag47;
                if (flag48)
                {
                    System.Windows.Forms.MessageBox.Show("ATTENZIONE! Licenza QRCoder scaduta; mancano " + days.ToString() + " giorni alla scadenza del software. Si prega di rivolgersi al rivenditore!");
                }
            }
            this.desktop();
            bool lICENZAEXT_SCADUTA = RENNOZA.Form1.LICENZAEXT_SCADUTA;
            bool flag49 = !lICENZAEXT_SCADUTA;
            bool flag50 = flag49;
            bool flag51 = flag50;
            // The desktop INCT.txt is deleted only while the extended license is valid, and a
            // failed delete is ignored. Once the license has expired, LEGGE_INCT reads that file
            // instead.
            if (flag51)
            {
                string folderPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.DesktopDirectory);
                bool flag52 = System.IO.File.Exists(folderPath + "\\INCT.txt");
                bool flag53 = flag52;
                bool flag54 = flag53;
                if (flag54)
                {
                    try
                    {
                        System.IO.File.Delete(folderPath + "\\INCT.txt");
                    }
                    catch
                    {
                    }
                }
            }
            else
            {
                this.LEGGE_INCT();
            }
            bool flag55 = System.IO.File.Exists(System.Windows.Forms.Application.StartupPath + "\\contatori.txt");
            bool flag56 = flag55;
            bool flag57 = flag56;
            if (flag57)
            {
                this.legge_contatori();
            }
            // debug.txt is overwritten on every start (append is false), and the writer stays open
            // in log_coder.
            this.log_coder = new System.IO.StreamWriter(System.Windows.Forms.Application.StartupPath + "\\debug.txt", false);
            RENNOZA.Form1.DATA_START_SOFTWARE = System.DateTime.Now;
            this.VERIFICA_LICENZA();
            // Ends the launcher thread. The splash window itself runs on the background worker and
            // is closed by Form1_Shown.
            thread.Abort();
            bool flag58 = RENNOZA.Form1.NUOVA_VERSIONE || RENNOZA.Form1.NUOVA_VERSIONE_PARAMETRI;
            bool flag59 = flag58;
            bool flag60 = flag59;
            // Three outcomes: a new application alone ends with ".", both updates add the
            // default-parameters phrase, and parameters alone get their own line. All three show
            // one information box.
            if (flag60)
            {
                string text4 = "NUOVO SW RENNOZA RILASCIATO DA VALVOZO";
                bool nUOVA_VERSIONE = RENNOZA.Form1.NUOVA_VERSIONE;
                bool flag61 = nUOVA_VERSIONE;
                bool flag62 = flag61;
                if (flag62)
                {
                    text4 += "\n\nDisponibile nuovo SW dell'applicativo";
                    bool nUOVA_VERSIONE_PARAMETRI = RENNOZA.Form1.NUOVA_VERSIONE_PARAMETRI;
                    bool flag63 = nUOVA_VERSIONE_PARAMETRI;
                    bool flag64 = flag63;
                    if (flag64)
                    {
                        text4 += " e dei parametri default";
                    }
                    else
                    {
                        text4 += ".";
                    }
                    text4 += "\n\nContattare il rivenditore o scaricare l'aggiornamento da www.valvozo.example.";
                }
                else
                {
                    text4 += "\n\nDisponibile nuovo SW dei parametri default.";
                }
                System.Windows.Forms.MessageBox.Show(text4, "AGGIORNAMENTO SOFTWARE", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            }
            bool iNTERNET2 = RENNOZA.Form1.INTERNET;
            bool flag65 = iNTERNET2;
            bool flag66 = flag65;
            if (flag66)
            {
                Identity counters = new Identity();
                counters.serial = LicenseChecker.LicenseCode;
                counters.id_device = LicenseChecker.MachineId;
                counters.expLicDate = LicenseChecker.ExpiryDate;
                counters.currdatetime = System.DateTime.Now;
                counters.counters = RENNOZA.Form1.TimeCounters;
                // The record is built as a flat <Table> by string concatenation. The dates use
                // ToShortDateString, so their format follows the current culture. The counter
                // fields follow the license code, machine id and dates.
                this.xmldata_info = "<Table>";
                this.xmldata_info =
                    this.xmldata_info + 
                        "<Sns>" + 
                            LicenseChecker.LicenseCode;
                this.xmldata_info =this.xmldata_info +
                        "</Sns><Mac>" +
	                        LicenseChecker.MachineId;
                this.xmldata_info	 =this.xmldata_info +
                        "</Mac><Datcor>" +
	                        System.DateTime.Now.ToShortDateString();
                this.xmldata_info	 =this.xmldata_info +
                        "</Datcor><DatScaLic>" +
	                        LicenseChecker.ExpiryDate.ToShortDateString();
                this.xmldata_info	 =this.xmldata_info +
                        "</DatScaLic><Conbos>" +
	                        RENNOZA.Form1.TimeCounters.codifiche_ixdalin.ToString();
                this.xmldata_info	 =this.xmldata_info +
                        "</Conbos><Condel>" +
	                        RENNOZA.Form1.TimeCounters.codifiche_delphi.ToString();
                this.xmldata_info	 =this.xmldata_info +
                        "</Condel><Condns>" +
	                        RENNOZA.Form1.TimeCounters.codifiche_denso.ToString();
                this.xmldata_info	 =this.xmldata_info +
                        "</Condns><Conini>" +
	                        RENNOZA.Form1.TimeCounters.free_iniettori.ToString();
                this.xmldata_info	 =this.xmldata_info +
                        "</Conini>" +
	                        "<Conpom>" +
	                        RENNOZA.Form1.TimeCounters.free_pompa.ToString();
                this.xmldata_info	 =this.xmldata_info +
                        "</Conpom>" +
	                        "<Connco>" +
	                        RENNOZA.Form1.TimeCounters.numero_codifiche.ToString();
                this.xmldata_info	 =this.xmldata_info +
                        "</Connco>" +
	                        "<Connte>" +
	                        RENNOZA.Form1.TimeCounters.numero_tests.ToString();
                this.xmldata_info	 =this.xmldata_info +
                        "</Connte>" +
	                        "<Teini>" +
	                        RENNOZA.Form1.TimeCounters.test_iniettori.ToString();
                this.xmldata_info	 =this.xmldata_info +
                        "</Teini>" +
	                        "<Tepom>" +
	                        RENNOZA.Form1.TimeCounters.test_pompe.ToString();
                this.xmldata_info	 =this.xmldata_info +
                        "</Tepom>" +
	                        "<Tepomc>" +
	                        RENNOZA.Form1.TimeCounters.test_pompe_ixdalin.ToString();
                this.xmldata_info	 =this.xmldata_info +
                        "</Tepomc>" +
	                        "<Tepomd>" +
	                        RENNOZA.Form1.TimeCounters.test_pompe_delphi.ToString();
                this.xmldata_info	 =this.xmldata_info +
                        "</Tepomd>" +
	                        "<Tepomn>" +
	                        RENNOZA.Form1.TimeCounters.test_pompe_denso.ToString();
                this.xmldata_info	 =this.xmldata_info +
                        "</Tepomn>" +
	                        "<Tepoms>" +
	                        RENNOZA.Form1.TimeCounters.test_pompe_siemens.ToString();
                this.xmldata_info	 =this.xmldata_info +
                        "</Tepoms>" +
	                        "<TCoTe>" +
	                        RENNOZA.Form1.TimeCounters.time_codifiche.ToString();
                this.xmldata_info	 =this.xmldata_info +
                        "</TCoTe>" +
	                        "<TToTe>" +
	                        RENNOZA.Form1.TimeCounters.time_test.ToString() +
                        "</TToTe></Table>";
                // xmldata_info is complete before RunWorkerAsync, because worker_DoWork reads that
                // field on a pool thread.
                RENNOZA.Form1.backgroundWorker = new System.ComponentModel.BackgroundWorker();
                RENNOZA.Form1.backgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.worker_DoWork);
                RENNOZA.Form1.backgroundWorker.RunWorkerAsync();
            }
        }
        
        private void worker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
			// Sends the XML under the name SERIAL_VERSIONESOFTWARE, joined by "_". The returned
			// flag is not inspected, and any exception stays inside the worker.
			bool flag = ReportSender.SendReport(RENNOZA.Form1.SERIAL + "_"+ RENNOZA.Form1.VERSIONESOFTWARE, this.xmldata_info,null);
        }
        
        /// <summary>
        /// Rebuilds the title from table strings interleaved with the version, the upper-cased
        /// machine name, the machine id, the serial, the two license dates and the parameter
        /// release. It then stores the result in INTESTAZIONE so other code sees the same header.
        /// </summary>
        private void aggiorna_intestazione()
        {
            this.Text = EmbeddedStringTable.LookupString(3657) + RENNOZA.Form1.VERSIONESOFTWARE + EmbeddedStringTable.LookupString(3646) + RENNOZA.Form1.MACHINE.ToUpper() + EmbeddedStringTable.LookupString(3642);
            this.Text = this.Text + EmbeddedStringTable.LookupString(3639) + RENNOZA.Form1.MAC_COMPUTER[0];
            this.Text = this.Text + EmbeddedStringTable.LookupString(3630) + RENNOZA.Form1.SERIAL;
            this.Text = this.Text + EmbeddedStringTable.LookupString(3616) + RENNOZA.Form1.LICENZA_DATA.ToShortDateString();
            this.Text = this.Text + EmbeddedStringTable.LookupString(3610) + RENNOZA.Form1.LICENZA_C3I.ToShortDateString();
            this.Text = this.Text + EmbeddedStringTable.LookupString(3597) + RENNOZA.Form1.RELEASE_PARAMETRI;
            RENNOZA.Form1.INTESTAZIONE = this.Text;
        }
        
        public void OnKeyPress(object sender, System.Windows.Forms.KeyEventArgs e)
        {
        }
        
        /// <summary>
        /// Parses with "." first. If that throws, it retries with ",", and a second failure
        /// propagates to the caller. Because NumberFormat is shared, a fallback leaves its
        /// separator as "," until the next call resets it. "12.5" parses on the first attempt.
        /// </summary>
        public static float convertipunti(System.String numero)
        {
            float result;
            try
            {
                RENNOZA.Form1.NumberFormat.NumberDecimalSeparator = ".";
                result = System.Single.Parse(numero, RENNOZA.Form1.NumberFormat);
            }
            catch (System.Exception)
            {
				RENNOZA.Form1.NumberFormat.NumberDecimalSeparator = ",";
                result = System.Single.Parse(numero, RENNOZA.Form1.NumberFormat);
            }
            return result;
        }
        
        /// <summary>
        /// Repeats the constructor's RELEASE.TXT step. It only sets RELEASE_PARAMETRI and does not
        /// recompute ParametersDate.
        /// </summary>
        private void legge_release_parametri()
        {
            bool flag = System.IO.File.Exists(System.Windows.Forms.Application.StartupPath + "\\RELEASE.TXT");
            bool flag2 = flag;
            bool flag3 = flag2;
            if (flag3)
            {
                this.decodificafile_RELEASE_PARAMETRI(System.Windows.Forms.Application.StartupPath + "\\RELEASE.TXT");
            }
            else
            {
                RENNOZA.Form1.RELEASE_PARAMETRI = "UNKNOWN0001";
            }
        }
        
        /// <summary>
        /// Reads the Date header of an HTTP response and parses it as an RFC 1123 string. With
        /// AssumeUniversal alone, the parsed value is returned in local time. Any failure returns
        /// the fixed fallback built on the first line.
        /// </summary>
        public System.DateTime GetNistTime()
        {
            System.DateTime result = System.Convert.ToDateTime("01/01/2017 00:00:00");
            try
            {
                System.Net.HttpWebRequest httpWebRequest = (System.Net.HttpWebRequest)System.Net.WebRequest.Create("http://www.microsoft.com");
                System.Net.WebResponse response = httpWebRequest.GetResponse();
                System.String text = response.Headers["date"];
                result = System.DateTime.ParseExact(text, "ddd, dd MMM yyyy HH:mm:ss 'GMT'", System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat, System.Globalization.DateTimeStyles.AssumeUniversal);
            }
            catch
            {
            }
            return result;
        }
        
        public static System.DateTime GetFastestNISTDate()
        {
            // This fallback is also what the constructor checks by its year to decide whether to
            // fall back to the local clock.
            System.DateTime t = System.Convert.ToDateTime("01/01/2017 00:00:00");
            System.String[] source = new System.String[]
		{
			"time.nist.gov",
			"nist1-ny.ustiming.org",
			"nist1-nj.qsl.net",
			"nist.netservicesgroup.com",
			"nist1-pa.ustiming.org"
		};
            System.Random rnd = new System.Random();
            // Orders the five hosts by random keys, so each call tries all of them in a shuffled
            // order. Take(5) keeps every entry.
            System.Collections.Generic.IEnumerable<System.String> servers = Enumerable.Take<System.String>(Enumerable.OrderBy<System.String, System.Double>(source, (System.String s) => rnd.NextDouble()), 5);
            using (System.Collections.Generic.IEnumerator<System.String> enumerator = servers.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    System.String current = enumerator.Current;
                    try
                    {
                        System.String text = string.Empty;
                        // Port 13 is the daytime protocol: the server sends one text line and
                        // closes, so ReadToEnd returns once the reply is complete.
                        using (System.IO.StreamReader streamReader = new System.IO.StreamReader(new TcpClient(current, 13).GetStream()))
                        {
                            text = streamReader.ReadToEnd();
                        }
                        bool flag = !System.String.IsNullOrEmpty(text);
                        if (flag)
                        {
                            System.String text2 = text;
                            System.Char[] separator = new System.Char[]
						{
							' '
						};
                            System.String[] array = text2.Split(separator);
                            // The reply is split on single spaces and accepted only with at least
                            // 10 fields and field 5 exactly "UTC". Field 1 must be YY-MM-DD and
                            // field 2 HH:MM:SS.
                            bool flag2 = array.Length >= 10;
                            if (flag2)
                            {
                                System.String text3 = array[5];
                                bool flag3 = text3 == "UTC";
                                if (flag3)
                                {
                                    System.String text4 = array[1];
                                    System.Char[] separator2 = new System.Char[]
								    {
									    '-'
								    };
                                    System.String[] array2 = text4.Split(separator2);
                                    System.String text5 = array[2];
                                    System.Char[] separator3 = new System.Char[]
								    {
									    ':'
								    };
                                    System.String[] array3 = text5.Split(separator3);
                                    // The two-digit year is offset by 2000. Parse errors from
                                    // badly formed fields land in the catch and move on to the
                                    // next server.
                                    System.DateTime dateTime = new System.DateTime(System.Convert.ToInt32(array2[0]) + 2000, System.Convert.ToInt32(array2[1]), System.Convert.ToInt32(array2[2]), System.Convert.ToInt32(array3[0]), System.Convert.ToInt32(array3[1]), System.Convert.ToInt32(array3[2]));
                                    // The new DateTime has Unspecified kind, which ToLocalTime
                                    // treats as UTC. The first server that passes every check
                                    // decides the result.
                                    t = dateTime.ToLocalTime();
                                    System.DateTime result = t;
                                    return result;
                                }
                            }
                        }
                    }
                    catch
                    {
                    }
                }
            }
            return t;
        }
        
        /// <summary>
        /// Runs on the thread started in the constructor. It hands the splash to a
        /// BackgroundWorker, so the splash's message loop lives on a pool thread and this thread
        /// returns at once.
        /// </summary>
        private void StartSplash()
        {
            RENNOZA.Form1.backgroundWorker_splash = new System.ComponentModel.BackgroundWorker();
            RENNOZA.Form1.backgroundWorker_splash.DoWork += new System.ComponentModel.DoWorkEventHandler(this.worker_DoWork_splash);
            RENNOZA.Form1.backgroundWorker_splash.RunWorkerAsync();
        }
        
        private void Form1_Shown(System.Object sender, System.EventArgs e)
        {
            // The splash runs its own message loop on the worker thread, so it is closed there
            // once the main window is up.
            foreach (FormSplahScreen splash in System.Linq.Enumerable.ToList(System.Linq.Enumerable.OfType<FormSplahScreen>(System.Windows.Forms.Application.OpenForms)))
            {
                if (splash.FormCreated())
                {
                    // The open forms are copied with ToList first, because closing a form changes
                    // Application.OpenForms during the loop. Invoke runs Close on the splash's
                    // thread and waits; closing that form ends its Application.Run.
                    splash.Invoke(new System.Windows.Forms.MethodInvoker(splash.Close));
                }
            }
        }

        /// <summary>
        /// Application.Run blocks this pool thread until the splash form closes.
        /// </summary>
        private void worker_DoWork_splash(System.Object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            System.Windows.Forms.Application.Run(new FormSplahScreen());
        }
    }
}
