/*
 * Holds the main form's shared state as fields, with no methods: settings, licence and version
 * data, serial-link buffers and counters, test-step arrays, calibration values, alarm flags,
 * references to the other windows, and the form's own controls. Most fields are public static, so
 * every form and class reads and writes a single copy through Form1. The fields carry no
 * synchronisation apart from the volatile stop flag. Fixed-size arrays are allocated where they
 * are declared (11 test steps, 24 readings, 5 by 700 graph samples), while arrays and objects
 * declared without an initializer stay null until assigned. Two native functions are declared for
 * calls out of the process: an export of reporting.DLL and WinINet's connection query.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.IO;
using System.Diagnostics;
using System.Globalization;
using System.IO.Ports;
using System.Threading;
using Dundas.Gauges.WinControl;
using Dundas.Charting.WinControl;
using System.Management;
using System.ComponentModel;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.IO.Compression;
using Microsoft.Reporting.WinForms;
using System.Data.SqlClient;
using Microsoft.Win32;
using System.Data.Sql;

namespace RENNOZA
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Binds to a stdcall export of reporting.DLL by its decorated name exactly as written.
        /// ExactSpelling stops the runtime from also trying names with an A or W suffix, and
        /// CharSet.Ansi passes each of the three strings as a null-terminated ANSI copy. With
        /// SetLastError set, Marshal.GetLastWin32Error can read the native error code right after a
        /// call. The method is public, so any class can call Form1.CheckCode.
        /// </summary>
        [DllImport("reporting.DLL", EntryPoint = "_C3IDDAC3ICheck@12", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true, CallingConvention = CallingConvention.StdCall)]
        public static extern int CheckCode(string code, string parameter2, string parameter3);

        /// <summary>
        /// Private, so only Form1 code can call this WinINet query. A true result means WinINet
        /// sees a network connection, not that any given server answers, so a later download can
        /// still fail.
        /// </summary>
        [DllImport("wininet.dll")]
        private static extern bool InternetGetConnectedState(int Description, int ReservedValue);

        #region singole variabili

       public static string VERSIONESOFTWARE;
       /// <summary>
       /// Same short type as INTERNET_VER and ULTIMA_VERSIONE, so the three compare without casts;
       /// a short holds at most 32767.
       /// </summary>
       public static short CURRENT_VER;
        public static string MATRICOLA_SCHEDA;
        public static string VERSIONE_FIRMWARE_SERIALE;

        #endregion

        #region VARIABILI GLOBALI , VARIABILI CALIBERATORE ,GENERICHE 
        #region variabili globali

        public static string INTESTAZIONE;
       public static bool aggiornamento_intestazione;

        public static bool BLOCCA_COMUNICAZIONI;
       /// <summary>
       /// Until assigned it holds default(DateTime), the smallest DateTime value, so a time span
       /// measured from it before it is set comes out enormous.
       /// </summary>
       public static DateTime DATA_START_SOFTWARE;

        public static int PIEZO_TOTALPULSETIME_MINIMO;
        public static bool RAGGIUNTO_LIMITE_CODIFICA_PIEZO;

        //variabili per creare finestre carica e scarica e simulazione
       public int led_attivo;
       /// <summary>
       /// Unlike the static fields around it, this field and led_attivo belong to one Form1 object,
       /// so a second Form1 instance would keep its own copies.
       /// </summary>
       public bool led_avanti;
        public static int tick5sec;

       public static bool rimuove_ACK;

       public static bool ANSWER_CONNESSO;

       public static bool QRCODER_CONNESSO;
       public static bool porta_coder_exist;
       public static float KDIV;
       public static int COMANDO_CICLICO_CODER;
       public static int numero_richieste_make_c3i;
       public static bool interrompi_gestione_test;
        #endregion

        #region variabili CALIBERATORE
        public static string INFOVACUUM;
       public static bool aggiorna_pompa_selezionata;
        #endregion

        #region variabili generiche

        /// <summary>
        /// A static form reference outlives its window. A modeless form closed with Close is
        /// disposed, and calling Show on the same object then throws ObjectDisposedException, so a
        /// fresh instance has to be stored here. The same holds for the other static form fields
        /// below.
        /// </summary>
        public static FormSimulazione formsimulazione;

       public static string OPERAZIONE_CORRENTE;

      public static  string OLD_OPERAZIONE_CORRENTE;

        public static bool codifica_in_corso;

       public static bool azzera_RT;

        /// <summary>
        /// One connection object for the whole process: every user of Form1.conn shares its open or
        /// closed state, so closing it for one job closes it for all of them.
        /// </summary>
        public static SqlConnection conn;
        /// <summary>
        /// Keeps the IAsyncResult of an asynchronous Begin call, so later code can poll IsCompleted
        /// or pass it to the matching End call; it is null before the first such call.
        /// </summary>
        public static IAsyncResult result_aggiornamento_operazione;
        #endregion

        #region database
        /// <summary>
        /// Static like conn. An SqlCommand executes only against a Connection that is open at the
        /// moment it runs.
        /// </summary>
        public static SqlCommand comando_db;
 
        #endregion

        #region variabili per verifica chiusura

       public static bool verifica_chiusura;

        #endregion

        public static string frase;
        public static bool statusF1;
        public static bool statusF2;
       public static bool statusF3;
        public static bool statusF4;
        public static bool statusF5;
        public static bool statusF6;
        public static bool statusF7;
        public static bool statusF8;

        #region variabili CODER

        public static string CODICE_PROGRAMMA_TEST;

        public static DateTime INIZIO_TEST;

        /// <summary>
        /// Private, so only Form1 writes through it. StreamWriter buffers text, so lines reach the
        /// file only after Flush, Dispose or a full buffer, unless AutoFlush is set.
        /// </summary>
        private StreamWriter log_coder;

        /// <summary>
        /// Sized as 8 * 512 + 4096 + 30000, that is 4096 + 4096 + 30000 = 38192 bytes with indices
        /// 0 to 38191; writing bytes past that end throws.
        /// </summary>
        public byte[] buffer_coder = new byte[8 * 512 + 4096 + 30000];
        /// <summary>
        /// This field and risposta_seriale below both start null, so reading a member such as
        /// Length on either one before a reply is stored throws NullReferenceException.
        /// </summary>
        public string risposta_seriale_coder = null;

        /// <summary>
        /// Private instance field that starts at 0x1 rather than the default 0, so the first value
        /// read is 1 before anything assigns it.
        /// </summary>
        private int comando_seriale_da_inviare = 0x1;

        public string risposta_seriale = null;

        /// <summary>
        /// Static, so one coder connection object serves the whole process; it is null until
        /// assigned.
        /// </summary>
        public static TorteviaCoder Conn_C3I;
        public int tick_coder;
        public static bool chiedi_magic;
        public static bool invia_risposta_magic;
        public static bool invia_attivazione_coder;
        public static bool blocca_invio_release;
        public static bool memorizza_codice_c3i;
        public static int iniettore_C3I;
        /// <summary>
        /// 1500 ints with indices 0 to 1499, all zero at start; an index of 1500 or more throws
        /// IndexOutOfRangeException.
        /// </summary>
        public int[] buffer_tempo_risposta = new int[1500];

       public static bool vialibera_coder;
        public static bool invia_comando_coder;
        public static bool intercetta_risposta;

        public static bool CODER_LICENZA_ERRATA;
       public static string fase_coder;
       public static string bytes_letti_dll;

       public static int TRIGGER_DA_INVIARE;
       public static int TRIGGER2_DA_INVIARE;

       public static bool visualizza_tempo_risposta;
       public static int bytes_attesi;
       public static bool SENSORE_TEMPO_RISPOSTA_INSTALLATO;
       public static bool ABILITA_HPP_SHARP;

       public static float TEMPERATURA_RICIRCOLO;
        public static int SOGLIA_RAFFREDDAMENTO_HI;
        public static int SOGLIA_RAFFREDDAMENTO_LO;
        public static int COOLING_PRESSURE;
        public static int COOLING_PULSETIME;

        public static bool simula_cooling;
       public static bool TESTCOOLING_INCORSO;
       public static bool CODITEC_SENSOR;

        /// <summary>
        /// These two response-time values are static floats, while SAMPLE_TEMPO_RISPOSTA below is
        /// an instance float held by each Form1 object.
        /// </summary>
        public static float TEMPO_RISPOSTA;
        public static float TEMPO_RISPOSTA_CODICE_ORIGINALE;
        public float SAMPLE_TEMPO_RISPOSTA;

        public FTDI ftdi;

        public static FormLimitInj formlimit;

        #endregion

        #region VARIABILI GLOBALI SQL

        /// <summary>
        /// Declared without a size, so these arrays stay null until allocated; indexing one or
        /// reading its Length before that throws NullReferenceException.
        /// </summary>
        public static INCT[] inct;
        public static SOGLIOLE[] sogliola;
        public static COUNTERS TimeCounters;

        /// <summary>
        /// Builds the connection string one key at a time; its ConnectionString property gives the
        /// text that a SqlConnection takes.
        /// </summary>
        public static SqlConnectionStringBuilder StrBuilder;

        public static string INDIRIZZO_IP;

       public static bool INVERT_MINOIL;
       public static bool INVERTER_KEB;

        public static int iID_TelemetriaInizio;
        /// <summary>
        /// This int array and the six alarm arrays below are declared without allocation and start
        /// null.
        /// </summary>
        public static int[] iID_TestTestata;
        public static int iID_TestTestataPompa;
        public static int iID_TelemCom2 ;

        public static bool ABILITA_HP0;
        public static bool ABILITA_HP2;

        public static int[] iID_TestTestata_Allarmi_TERMOSTATO;
        public static int[] iID_TestTestata_Allarmi_PRESSOSTATO;
        public static int[] iID_TestTestata_Allarmi_INVERTER1;
        public static int[] iID_TestTestata_Allarmi_INVERTER2;
        public static int[] iID_TestTestata_Allarmi_MINOIL;
        public static int[] iID_TestTestata_Allarmi_SPORTELLO;

        public static DateTime ParametersDate;

        public static int iId_TipoTest;

        public static int riga;
        #endregion

        #region variabili legate ai controlli su internet per aggiornamenti

        public static short INTERNET_VER;
        public static string INTERNET_VERSION = "";
        public static DateTime INTERNET_PAR;
        public static string NUOVA_VERSIONE_PARAMETRI_SUL_SITO;

        #endregion

        public static bool NUOVA_VERSIONE;
        public static bool NUOVA_VERSIONE_PARAMETRI;
        public static bool accelera_timer;

        /// <summary>
        /// message starts null, while index_tot_message and index_message start at 0, so indexing
        /// message before it is assigned throws NullReferenceException.
        /// </summary>
        public string[] message;
        public int index_tot_message = 0;
        public int index_message = 0;

        /// <summary>
        /// Protected, so a form derived from Form1 can reach these. Each PerformanceCounter holds
        /// an OS resource, so a counter that gets replaced should be disposed first.
        /// </summary>
        protected PerformanceCounter cpuCounter;
        protected PerformanceCounter cpuCounter_p2;

       public  int counter_maxcpu = 0;

       public static bool aggiorna_verso_pompa;

       public Thread workerThread;

       public static int VELOCITADEFAULT;
       public static string bw_index;

        /// <summary>
        /// volatile makes every read fetch the current value, so a loop running on another thread
        /// sees a write made from the UI thread instead of a stale cached copy. Private, so only
        /// Form1 can set it.
        /// </summary>
        private volatile bool _shouldStop;
        /// <summary>
        /// Both arrays are declared without allocation and stay null until assigned, so indexing
        /// either one first throws NullReferenceException.
        /// </summary>
        public static string[] OLD_CODICE;
        public static string[] NEW_CODICE;

        public static bool AGGIORNA_GRAFICO_POMPA;
        public static int PRESSIONE_SETTATA;
        public static int VELOCITA_SETTATA;

       public static int BARDEFAULT;

        public static float TEMPERATURA_DI_LAVORO;
        public static int FILTERMAX;

        public static bool RAIL_SENSOR;

        public static int SLEEP1;

        #region COSTANTI BASE O E COSTANTI DELPHI O CODIFICHE
        /// <summary>
        /// A const, so the value 10 is copied into each compiled use; code built in another
        /// assembly keeps the old value until it is rebuilt.
        /// </summary>
        public const int base10 = 10;

       /// <summary>
       /// Maps a value from 0 to 15 to its uppercase hex digit by index; for example, cHexa[11] is
       /// 'B'. The array is static and not readonly, so any class can overwrite an element and
       /// change every later conversion.
       /// </summary>
       public static char[] cHexa = new char[]
    {
            '0', '1', '2', '3', '4', '5', '6', '7',
            '8', '9', 'A', 'B', 'C', 'D', 'E', 'F'
    };

      /// <summary>
      /// Each element equals its own index, so iHexaNumeric[7] is 7. In the next array,
      /// iHexaIndices[i] is 10 + i, the value of hex letter 'A' + i, so iHexaIndices[2] is 12 for
      /// 'C'.
      /// </summary>
      public static int[] iHexaNumeric = new int[] { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9 };
       public static int[] iHexaIndices = new int[] { 10, 11, 12, 13, 14, 15 };

        //Valore di cui sottrarre il codice ASCII per ottenere il codice decimale corrispondente
       public const int asciiDiff = 48;
        #endregion
        #region BATTERIE INIETTORI E POMPE

        /// <summary>
        /// Null until allocated. Each element then starts with all five strings null.
        /// </summary>
        public static DATATEST[,] datatest;
        #endregion

        #region variabili TEST PID

        /// <summary>
        /// Instance fields, so each Form1 object keeps its own three values.
        /// </summary>
        public int OLD_FREE_RPM;
        public int OLD_FREE_BAR;
        public int OLD_FREE_PILOT;

        #endregion
        #region TEMPERATURE

        public static string iniettore_corrente;

        public bool TEMPERATURA_IN_SALITA = false;
        public bool TEMPERATURA_IN_DISCESA = false;

        /// <summary>
        /// 24 readings with indices 0 to 23, all 0.0 at start. The same 24-slot size is used by
        /// ultimapressione, ultimoflux, ultimofluxpompa and ultimotempolio.
        /// </summary>
        public double[] ultimatemp = new double[24];

        #endregion
        #region VARIABILI LICENZE

        public static bool policies_verificate;

        public static POLICIES policies;
        #endregion
        #region variabili DEL REPORT
        /// <summary>
        /// Ten counters with indices 0 to 9, all zero at start.
        /// </summary>
        public static int[] riga_report=new int[10];
        #endregion
        #region VARIABILI GLOBALI X TEST

        /// <summary>
        /// Two-dimensional and null until allocated; its dimensions come from that allocation, not
        /// from this declaration.
        /// </summary>
        public static DATITEST[,] datitest;
        // Test slots per injector in datitest, as Common.copiadatitest copies them (0 to 53); NUM_TESTS is the last one.
        public const int NMAXSOLUZIONIXFORMA = 54;
        /// <summary>
        /// A loop that must visit every slot runs i from 0 through NUM_TESTS inclusive (i &lt;=
        /// 53); writing i &lt; NUM_TESTS instead would skip slot 53.
        /// </summary>
        public const int NUM_TESTS = NMAXSOLUZIONIXFORMA - 1;
        // Injector-test options read by InjectorTestForm2.BackflowTest2.cs:58 and InjectorTestForm.TestSequencing.cs:627.
        public static bool APPLICA_RPM1000_FRA_UN_TEST;
        /// <summary>
        /// Static but not readonly, so any class can replace its starting text at run time.
        /// </summary>
        public static string DensoManualeSecondaFase = "DENSO";
        #endregion

        #region VARIABILI LOGIN E CIFRATURA
        public static string LICENZA;

        public static string[] MAC_COMPUTER;
        #endregion
        #region variabili per le migliorie routine scarica
        public static CultureInfo culture;

        public static int CURRENT_X;
        public static int CURRENT_Y;
        #endregion

        #region CONNESSIONE
        public static bool INTERNET;
        #endregion
        #region variabili per le migliorie routine carica

        public static bool PRIMA_INSTALLAZIONE;

        public static bool ERRORE2732;

        public static string SENSORE_INSTALLATO;
        public static float BASETEMPI_NORMAL;
        public static float BASETEMPI_SPECIAL;
        /// <summary>
        /// Same float type as BASETEMPI_NORMAL and BASETEMPI_SPECIAL, so either one can be assigned
        /// to it without a cast.
        /// </summary>
        public static float BASETEMPI;
        // Divisor of slopes and off time in the injector frame of InjectorTestForm2.CodingPhaseAndBackflowTest.cs; forminj_tellevex.InjectorCoding.cs:72-99 writes 25.
        public const int BASETENSIONI = 25;
        #endregion

        #region variabili per routine di pulizia serbatoio

        public static bool svuotafiltro_inj;

        #endregion

        #region RELEASE
        public static string RELEASE_PARAMETRI;
        public static string RELEASE_IXDALIN;
        public static string RELEASE_DELPHI;
        public static string RELEASE_DENSO;
        public static string RELEASE_CATERPILLAR;
        public static string RELEASE_SIEMENS;
        #endregion

        public static bool scritta_aggiornata;

        #endregion

        #region VARIABILI DA SPOSTARE
        #region variabili LICENZA

        public static string tipolicenza;
        public static string LICENZA_MAC = "";
        public static string LICENZA_CODICE_BANCO;
        public static string LICENZA_TIPOSOFTWARE;
        public static int VERSIONE_LICENZA;
        /// <summary>
        /// Each licence DateTime here starts as default(DateTime), the earliest possible value, so
        /// any real date compares as later than it until the field is set.
        /// </summary>
        public static DateTime SCADENZA_LICENZA;
        public static DateTime LICENZA_QR;
        public static short ULTIMA_VERSIONE;
        public static bool ERRORE_ULTIMA_VERSIONE;
        public static DateTime LICENZA_C3I;
        public static string LICENZA_CODER;
       public static string LICENZA_QRCODER;

        #endregion

        #region ERRORI A VIDEO

        public static bool LICENZA_SCADUTA;
       public static bool LICENZAEXT_SCADUTA;
       public static bool ERRORE_DATA_SISTEMA;
       public static bool CODICEBANCO_ERRATO;
       public static bool LICENZA_NON_TROVATA;
       public static bool STANDBY;
       public static bool PROCEDI_COL_TEST;
        public static DateTime Realdatetime;

        #endregion

        #region PARAMETRI PER LICENZA NUOVA CON PAROLE
       /// <summary>
       /// Instance field, unlike most of the licence fields near it, so each Form1 object keeps its
       /// own value.
       /// </summary>
       public bool EDITOR_PARAMETRI;
        /// <summary>
        /// Private Win32 menu flags. MF_BYPOSITION makes a menu call take an item position instead
        /// of a command ID, and MF_DISABLED disables the item without greying it. Combined with OR
        /// they give 0x400 | 0x2 = 0x402.
        /// </summary>
        const int MF_BYPOSITION = 0x400;
        const int MF_DISABLED = 0x00000002;
        #endregion

        #region LICENZA
       /// <summary>
       /// Instance string set to a hyphen when the object is built; the other licence fields are
       /// static.
       /// </summary>
       public string separatore = "-";
        #endregion

        #region variabili FILTRO PARACULO

        public static bool FILTRO_PARACULO;
       public static int[] ultimapressione = new int[24];

        public static double[] ultimoflux = new double[24];
       public static double[] ultimofluxpompa = new double[24];
       public static double[] ultimotempolio = new double[24];
        #endregion
        #endregion

        public ReportPompa reportpompa;

        #region TEST SINGOLI E VARIABILI ACCESSORIE

        #region variabili TEST POMPE

        public static Formpompa formtestpompa;
       public static Formdrv formtestdrv;
       public static Formfree formtestfree;

       /// <summary>
       /// Instance field, unlike the static form references around it, so only code that holds this
       /// Form1 object can reach it.
       /// </summary>
       public Formpassword formpassword;

        public static Form_movie_speed fm;
        public static FormFotoInstallazionePompa fip;

        #endregion

        #region variabili TEST INIETTORI

        #region variabili generiche TEST INIETTORI

        public static InjectorTestForm2 Injector200;
        public static InjectorTestForm Injector100;

        /// <summary>
        /// Field and type share the name forminj_tellevex. C# resolves forminj_tellevex.Member to
        /// either the type's static member or this field's instance member, whichever fits, so both
        /// kinds of access compile.
        /// </summary>
        public static forminj_tellevex forminj_tellevex;

        public static FormCT formct;

        #endregion

        #endregion

        /// <summary>
        /// Static and null until assigned; every caller shares the one Common object.
        /// </summary>
        public static Common common;

        public static FormCliente fc;
        public Formdatiazienda formdatiazienda;
        public Formconfig formconfig;
        public Formdiagnostica formdiagnostica;
        public Formmanutenzione formmanutenzione;

        #region RADIO BUTTON opzioni installazione TEST PID

        public static bool crono;
        public static int crono_sec;
        #endregion
        #endregion

        #region variabili per i LOG

        public FormLogCom formlog;
        #endregion

        #region VARIABILI PER REPORT

        #region variabili per generazione report HTML INIETTORI
        public bool init_report;
        #endregion
        #region variabili AGGIUNTE PER ROUTINE INIETTORI 1.7.0.0

        /// <summary>
        /// Instance field, while LICENZA_DATA, LICENZA_DATAPAGAMENTO and BLOCCA_CODIFICA next to it
        /// are static.
        /// </summary>
        public bool LICENZA_PAGAMENTO_SCADUTA;
        public static DateTime LICENZA_DATA;
        public static DateTime LICENZA_DATAPAGAMENTO;
        public static bool BLOCCA_CODIFICA;
        #endregion
        #endregion

        public static InjectorList injectorList;
        public static byte info_cr;
        /// <summary>
        /// Private static workers. A BackgroundWorker runs DoWork on a thread-pool thread, where
        /// controls must not be touched. ProgressChanged and RunWorkerCompleted are raised on the
        /// UI thread when RunWorkerAsync was called from it.
        /// </summary>
        private static BackgroundWorker backgroundWorker;
        private static BackgroundWorker backgroundWorker_splash;
        private string xmldata_info;

        #region variabili per codifica aggiornata delphi

        public FormNuovaPassword formnuovapassword;

        public static FormLicense formlicense;

        public static cod_delphi delphicoding;
       public static cod_denso densocoding;
        #endregion
        #region creazione array di dati, parametri di test pompa e varibili temporanee per controlli sul funzionamento degli iniettori

        #region struttura dati pompa

        public static DATIPOMPA datipompa;

        #endregion
        #region struttura dati testata pompa

       /// <summary>
       /// Each of these test arrays has 11 elements, indices 0 to 10. A step index of 11 or more
       /// throws IndexOutOfRangeException, so the STEPS_TEST_* counts can serve as indices only
       /// while they stay at 10 or below.
       /// </summary>
       public static TEST_AIRCLEANING[] test_aircleaning = new TEST_AIRCLEANING[11];
       public static TEST_LOWSPEED[] test_lowspeed = new TEST_LOWSPEED[11];
       public static TEST_PRESSURELOST[] test_pressurelost = new TEST_PRESSURELOST[11];
       public static TEST_EFFICIENCY[] test_efficiency = new TEST_EFFICIENCY[11];
       public static TEST_REGULATOR[] test_regulator = new TEST_REGULATOR[11];
       public static TEST_DENSOEXT[] test_densoext = new TEST_DENSOEXT[11];
       /// <summary>
       /// Declared without a size and null until allocated, unlike the six 11-element test arrays
       /// above it.
       /// </summary>
       public static CalibrationCoefficients[] c2i_inj;

        #region routine per calibratura automatica pompa + valori di letture
        /// <summary>
        /// Twelve pressures with indices 0 to 11. They rise from 30 to a peak of 120 at index 6,
        /// then fall back to 30. This is an instance array and not readonly, so its values can be
        /// changed on each form.
        /// </summary>
        public double[] rdspressure = { 30, 40, 50, 80, 100,
                  110, 120, 110, 100, 75, 35, 30};

        /// <summary>
        /// Starts at 0, the first entry of rdspressure; as an index into it, the value must stay
        /// below 12.
        /// </summary>
        public int indicerds = 0;
        #endregion

        #endregion
        #region max costanti x array test pompa

       public static int STEPS_TEST_AIRCLEANING;
       public static int STEPS_TEST_LOWSPEED;
       public static int STEPS_TEST_PRESSURELOST;
       public static int STEPS_TEST_EFFICIENCY;
       public static int STEPS_TEST_REGULATOR;
       public static int STEPS_TEST_DENSOEXT;
        #endregion
        #region variabili globali da aggiornare i valori per test pompa

       public static int CURRENT_TEST_LOWSPEED;
       public static int CURRENT_TEST_PRESSURELOST;
       public static int CURRENT_TEST_EFFICIENCY;
       public static int CURRENT_TEST_REGULATOR;
       public static int CURRENT_TEST_DENSOEXT;
       public static int CURRENT_TEST_AIRCLEANING;
       public static int CURRENT_TEST_CONTINUITY;
       public static int CURRENT_TEST_FUNCTIONALITYUP;
       public static int CURRENT_TEST_FUNCTIONALITYDOWN;
        #endregion
        #region struttura dati DRV
        public static DATIDRV datidrv;

        #endregion
        #region variabili globali da aggiornare i valori per TEST DRV

        public static int STEPS_TESTDRV_CONTINUITY;
       public static int STEPS_TESTDRV_FUNCTIONALITYUP;
       public static int STEPS_TESTDRV_FUNCTIONALITYDOWN;

       // Steps of the DRV file, from index 1 (Formpompa.DrvFileLoading.cs LoadDrvFile); nothing else allocates them.
       public static TESTDRV_CONTINUITY[] testdrv_continuity = new TESTDRV_CONTINUITY[11];
       /// <summary>
       /// Like the continuity array, this has 11 elements; starting at index 1 leaves slots 1 to
       /// 10, room for ten steps.
       /// </summary>
       public static TESTDRV_FUNCTIONALITYUP[] testdrv_functionalityup = new TESTDRV_FUNCTIONALITYUP[11];
       public static TESTDRV_FUNCTIONALITYDOWN[] testdrv_functionalitydown = new TESTDRV_FUNCTIONALITYDOWN[11];
        #endregion

        public static string currentTESTSTEPNAME;
        public static string inj_test1name;
        public static string inj_test2name;
        public static string inj_test3name;
        public static string inj_test4name;
        public static string inj_test5name;
        public static string inj_test6name;
        public static string inj_test7name;

        #region struttura dati DENSO
        /// <summary>
        /// 11 elements with indices 0 to 10, allocated when the type is initialised.
        /// </summary>
        public static DATIINIETTORE[] datiiniettore = new DATIINIETTORE[11];

        #endregion

        #endregion

        #region struttura dati unitaria per report completo
       public static STORAGE storagedata;
        #endregion
        #region REGISTRI PER COMUNICAZIONE E DIAGNOSTICA
       public static FRASE frasedadire;

        #region registri inietutture
       public static REGISTRO DRV_OUT1;
       public static REGISTRO DRV_OUT2;
       public static REGISTRO FLAGCP2;
       public static REGISTRO PCINFO1;
       public static REGISTRO PCINFO2;
       public static REGISTRO DIAGNO1;
       public static REGISTRO DIAGNO2;
       public static REGISTRO DIAGNO3;
       public static REGISTRO DATASTAT;
        #endregion
        #endregion
        #region VARIABILI SOLENOIDI OBSOLETE
        public static bool VISUALIZZAWEBCAM;
       public static bool LUCEINJ;
       public static bool LUCEDRV;
       public static bool LUCERELE;
       public static bool LUCEDENSO;

       #endregion

        #region variabili per le seriali per la gestione diretta con le MACRO

        public static bool flagONCE = false;
        public static bool cmdONCE = false;
        public static int portacmdONCE;

        public static int bytesRX = 0;
       public static int bytesRX_DENSO = 0;
       public static int indice = 0;

       /// <summary>
       /// These three receive buffers start null, so reading Length or an element before a buffer
       /// is assigned throws NullReferenceException.
       /// </summary>
       public static  byte[] RXBYTES = null;
       public static byte[] RXBYTES_DENSO = null;
        public static byte[] RXBYTES_DRV = null;

       public static  bool SECONDO1_PASSATI = false;
       public static  bool SECONDO2_PASSATI = false;
       public static int volteuscito1secondo = 0;
       public static bool SECONDO4_PASSATI = false;

       public static byte[] cmdTX;
       public static string rispostaCOM2;
       public static string rispostaCOM3;

        public static int bytesattesi = 0;
       public static int bytesattesi_DENSO = 0;
       public static int bytesricevuti = 0;
       /// <summary>
       /// INJ, DRV, DENSO and RELE each have a count, an OLD count and a timeout count, all 0 at
       /// start. These ints are unchecked by default, so after 2147483647 increments a count wraps
       /// to -2147483648.
       /// </summary>
       public static int INJcoms = 0;
       public static int OLDINJcoms = 0;
       public static int INJtimeouts = 0;

       public static int DRVcoms = 0;
       public static int DENSOcoms = 0;
       public static int OLDDENSOcoms = 0;
       public static int OLDDRVcoms = 0;
       public static int DRVtimeouts = 0;
       public static int RELEcoms = 0;
       public static int OLDRELEcoms = 0;
       public static int RELEtimeouts = 0;
       public static int DENSOtimeouts = 0;

       public static  bool ricevuto = false;
       public static bool ricevutoDENSO = false;

       public static bool ERRORECOM=false;
       public static int comandoinviato = 0;
       public static int countRTSTRUE = 0;
       public static int countRTS3TRUE = 0;

        /// <summary>
        /// ASKINJ, ASKRELE, ASKDRV and ASKDENSO hold 27 bytes each. They are public static and not
        /// readonly, and array elements can be written in any case, so changing a byte changes the
        /// request for every later sender.
        /// </summary>
        public static byte[] ASKINJ = {0x30, 0x42,0x30, 0x30, 0x30, 0x43, 0x30,
                        0x30, 0x46, 0x30, 0x30, 0x36, 0x35, 0x30,
                        0x30, 0x30, 0x30, 0x30, 0x30, 0x30, 0x33,
                        0x30, 0x30, 0x30, 0x30, 0x30, 0x33};
        public static byte[] ASKRELE = {0x30, 0x42, 0x30, 0x30, 0x30, 0x44, 0x30,
                        0x30, 0x46, 0x30, 0x30, 0x36, 0x35, 0x30,
                        0x30, 0x30, 0x30, 0x30, 0x30, 0x30, 0x33,
                        0x30, 0x30, 0x30, 0x30, 0x30, 0x33};
        public static byte[] ASKDRV  = {0x30, 0x42, 0x30, 0x30, 0x30, 0x45, 0x30,
                        0x30, 0x46, 0x30, 0x30, 0x36, 0x35, 0x30,
                        0x30, 0x30, 0x30, 0x30, 0x30, 0x30, 0x33,
                        0x30, 0x30, 0x30, 0x30, 0x30, 0x33};

        public static byte[] ASKDENSO = {
                        0x30, 0x42, 0x30, 0x30, 0x30, 0x46, 0x30,
                        0x30, 0x46, 0x30, 0x30, 0x36, 0x35, 0x30,
                        0x30, 0x30, 0x30, 0x30, 0x30, 0x30, 0x33,
                        0x30, 0x30, 0x30, 0x30, 0x30, 0x35};

       public static int counter_allarme_schedarele=0;
       public static int counter_allarme_schedainj=0;
       public static int counter_allarme_schedadrv=0;
       public static int counter_allarme_schedadenso=0;
        #endregion

        #region variabili per testi nei grafici
        public static int offset_axisx = 0;

        #region testi per reports

        public static string reportinj_descrizione1;
        public static string reportinj_descrizione2;
        public static string reportinj_descrizione3;
        public static string reportinj_TestLowSpeed;
        public static string reportinj_TestEfficiency;
        public static string reportinj_TestRegulator;

        /// <summary>
        /// These seven report strings start as empty strings rather than null, so Length and other
        /// members can be read before any assignment.
        /// </summary>
        public static string reportFree_SubTest = "";
        public static string reportFree_NormalValues = "";
        public static string reportFree_TestValues = "";
        public static string reportFree_MotorSpeed = "";
        public static string reportFree_RailBar = "";
        public static string reportFree_Opening = "";
        public static string reportFree_Pressure = "";

        #endregion

       /// <summary>
       /// Starts non-null. The decimal separator a culture actually uses is given by its
       /// NumberFormatInfo.NumberDecimalSeparator.
       /// </summary>
       public static string SEPARATORE_DECIMALE="";
       public static int intControlloPressione;
       public static int intPressioneMassima;

        #endregion

        #region VARIABILI LICENZE E VERSIONI PER BENCH

       public static int VER_C;

        #endregion

        #region variabili per lingua start stop
        public static string linguaStart;
       public static string linguaStop;
       public static string linguaNewCode;
       public static string linguaOldCode;
        #endregion

        #region classi di dati per PID
        /// <summary>
        /// Created once by the Form1 constructor and shared by every user in the process.
        /// Replacing it drops any state the old instance held.
        /// </summary>
        public static PID My_PID;
        #endregion

        #region CALIBERATORE 24BIT NEW

        public static int CURRENT_DUTYCYCLE;
        public static int KAPPA_Z;
        public static double PERIOD;
        public static int cntDENSO;
        public static float ACCU;
        public static float KRDS;
        public static float KAPPA;
        public static int ZRDS;
        /// <summary>
        /// ACCU and ACCU_TEMP each have a bool companion, ACCU_DAINIZIALIZZARE and
        /// ACCU_TEMP_DAINIZIALIZZARE; both bools start false.
        /// </summary>
        public static bool ACCU_DAINIZIALIZZARE;
        public static float KSPEED;
        public static int VELOCITA;
        public static double KTEMP;
        public static float ZTEMP;
        /// <summary>
        /// ACCU_TEMP and KTEMP are double, while ZTEMP and ACCU are float. Storing a double in a
        /// float field needs an explicit cast and loses precision beyond about seven significant
        /// digits.
        /// </summary>
        public static double ACCU_TEMP;
        public static int ACCU_TEMP_K;
        public static bool ACCU_TEMP_DAINIZIALIZZARE;
        public static float KF_POMPA;
        public static float KMACNAUGHT;
        public static float KKOBOLD;
        public static int ST_30;
        public static int ST_31;
        public static int ST_UTILIZZATO;
        public static int KF_UTILIZZATO;
        public static bool ST_30_ATTIVO;
        public static bool ST_31_ATTIVO;
        public static float Kc;
        public static int G;
        public static int R0;
        public static int Z_flow;
        public static float K_flow;
        public static float KDRVATTRIB;
        public static int ZDRVATTRIB;
        public static int KADCDRV;
        public static int TOLLERANZAPRESSIONE;
        public static int PRESSIONE_RAIL_TOLL;
        public static double PID_P;
        public static double PID_I;
        public static double PID_D;
        public static double PID_T;
        public static double PID_SLOPEUP;
        public static double PID_SLOPEDOWN;
        public static int PRESSIONELETTA;
        public static int PRESSIONE_EFFETTIVA;
        public static int PRESSIONE_VISUALIZZATA;

        public static int SECONDIPASSATI;

        public static int xxx;

        /// <summary>
        /// A double, while PRESSIONELETTA, PRESSIONE_EFFETTIVA and PRESSIONE_VISUALIZZATA are int.
        /// Casting it to int truncates toward zero, so 99.9 becomes 99 and -0.5 becomes 0.
        /// </summary>
        public static double PRESSIONEDAOTTENERE;

        public static int FASESPURGO;
        public static int FASERICIRCOLO;
        public static int FASERICIRCOLO2;
        public static int FASEPREINIEZIONE;
        public static int FASEPREINIEZIONE2;
        public static int FASEAVVIAMENTO;
        public static int FASEAVVIAMENTO2;
        public static int FASEVMEDIO;
        public static int FASEVMASSIMO;
        public static int FASEPERDITE;
        public static int FASE_TESTFREE;
        public static int FASE_TESTFREEPOMPA;
        public static bool ALLARME;
        public static bool ALLARMEBLOCCANTE;
        public static bool ALLARMIBLOCCANTI;
        public static bool AGGIORNAGRAFICOPID;
        public static bool VISUALIZZAMONITORPID;
        public static bool LOGGACOMUNICAZIONI;
        public static bool pictureingranaggi_ricircolo;
        public static bool pictureingranaggi_preiniezione;
        public static bool pictureingranaggi_preiniezione2;
        public static bool pictureingranaggi_avviamento;
        public static bool pictureingranaggi_ricircolo2;
        public static bool pictureingranaggi_vmedio;
        public static bool pictureingranaggi_vmassimo;
        public static int FASE_PRESSURELOST;
        public static int FASE_LOWSPEED;
        public static int FASE_EFFICIENCY;
        public static int FASE_REGULATOR;
        public static int FASE_DENSOEXT;
        public static int FASE_CONTINUITY;
        public static int FASE_FUNCTIONALITYUP;
        public static int FASE_FUNCTIONALITYDOWN;
        public static int CONTATORE_CIRCUITOAPERTO;
        public static int CONTATORE_CORTOCIRCUITO;
        public static int CONTATORE_CONTINUITAOK;
        public static bool RICHIEDIDATIDRV;
        public static bool RICEVUTICAMPIONIDRV;

        #endregion

        /// <summary>
        /// Being a short, this is capped at 32767.
        /// </summary>
        public static short MAXBAR_SENSORERAIL;

       public static bool DENSOEXT;

        #region CODIFICHE DI TEST

        /// <summary>
        /// These maxima are shorts. Arithmetic on short operands yields int, so a computed result
        /// needs an explicit cast to be stored back, and an unchecked cast of a value above 32767
        /// wraps to a negative number.
        /// </summary>
        public static short MAX_HOLDTIME_BACKFLOW;
       public static short MAX_HOLDTIME_PREINJECTION;
       public static short MAX_HOLDTIME_LOWSPEED;
        public static short MAX_HOLDTIME_MEDIUMVALUE;
        public static short MAX_HOLDTIME_MAXVALUE;

        #endregion

        public static int INJECTIONRATE_ATTUALE;

       #region VARIABILI GLOBALI DA CARICARE AD OGNI AVVIO
       /// <summary>
       /// Float division by a zero divisor does not throw: x / 0f gives Infinity for nonzero x and
       /// NaN when x is 0. A zero here therefore passes silently into the results.
       /// </summary>
       public static float TEST_FLOWDIVISOR;

       public static int TIME_SPURGO;
       public static int QUANTOMANCA;
       public static int INIETTORI;
       public static double DELTAT;
       public static bool SIMULATORE;
       public static bool VISUALIZZAGRAFICO;
       public static bool VISUALIZZAGRAFICO_C2I;
       public static bool VISUALIZZAGRAFICO_FREE;
        public static bool VISUALIZZAGRAFICO_POMPA ;

        public static bool NONCOMUNICARE;
       /// <summary>
       /// Starts with the text "Not Available" rather than null, while POMPASELEZIONATAMODELLO next
       /// to it starts null.
       /// </summary>
       public static string POMPASELEZIONATAMARCA = "Not Available";
       public static string POMPASELEZIONATAMODELLO;
        public static string TESTATTUALE;
        public static string LINGUA;
        #endregion

        #region VARIABILI GLOBALI CARICAMENTO ED UTILIZZO IN VARI PUNTI PROGRAMMA

        public static bool POMPASELEZIONATABOOL;
       public static string INIETTORESELEZIONATOMARCA;
       public static string INIETTORESELEZIONATOMODELLO;
        public static string INIETTOREATTIVO;
        #endregion

        #region VARIABILI GLOBALI TEMPORANEE

        public static string MACHINE;

        public static string USER;
        public static string PASS_SUPERVISOR;
        public static string PASS_TORTEVIA;
        public static string SERIAL;

        public static string PORTACOM1;
        public static string PORTACOM2;
        public static string passdigitata;

        #region Variabili per test iniettore

        public static int PROSSIMOINIETTORE;
        #endregion

        #region Dati azienda

        public static string AZIENDA;
        public static string INDIRIZZO;
        public static string CITTA;
        public static string PROV;
        public static string STATO;
        public static string TELEFONO;
        public static string FAX;
        public static string EMAIL;
        public static string WWW;

        public static string CLIENTENAME;
        public static string CLIENTEADDRESS;
        public static string CLIENTETEL;

        /// <summary>
        /// Each of BENCHON, ENGINEON and TESTSON is split into four ints (_DAYS, _HH, _MM, _SEC).
        /// Nothing in the fields limits their ranges, so carrying from one field to the next is
        /// left to the code that updates them.
        /// </summary>
        public static int BENCHON_DAYS;
        public static int BENCHON_HH;
        public static int BENCHON_MM;
        public static int BENCHON_SEC;

        public static int ENGINEON_DAYS;
        public static int ENGINEON_HH;
        public static int ENGINEON_MM;
        public static int ENGINEON_SEC;

        public static int TESTSON_DAYS;
        public static int TESTSON_HH;
        public static int TESTSON_MM;
        public static int TESTSON_SEC;

        public static int NEXTBENCH_MAN1;
        public static int NEXTBENCH_MAN2;
        public static int NEXTBENCH_MAN3;

        #region frasi da richiamare per un cambio lingua più veloce
        public static string dblang_not_found;
        public static string test_inprogress;
        public static string pump_notselected;

        public static string file_invalid;

        public static string operation_failed;

        public static string overwrite_file;

        // Language texts looked up by key (InjectorTestForm2.BackflowTest2.cs) or by number (loadlangmsg).
        public static System.Resources.ResourceManager strManager = Properties.Resources.ResourceManager;
        #endregion

        #endregion

       /// <summary>
       /// Declared without allocation, so it is null until assigned.
       /// </summary>
       public static int[] BUFFERDRV;
       public static bool TERMOREGOLAZIONE;
        #endregion

        #region VARIABILI PER TEST

        public static bool SPURGO;
       public static bool CHECKPERDITE;

       public static bool TESTINCORSO;

       public static bool TESTINCORSO_POMPA;
       public static bool TESTINCORSO_INIETTORE;
       public static string TESTINCORSONome;
       public static bool TESTINCORSOWarning;

       public static bool STARTTESTINIETTORI;
       public static bool STARTTESTBASSOREGIME;
       public static bool STARTTESTTENUTA;
       public static bool STARTTESTEFFICIENZA;
       public static bool STARTTESTCONTINUITA;
       public static bool STARTTESTFUNZIONALITAUP;
       public static bool STARTTESTFUNZIONALITADOWN;
       public static bool STARTTESTREGOLATORE;
       public static bool STARTTESTDENSOEXT;
       public static bool STARTTESTFREE;
       public static bool STARTTESTPERDITE;
       public static bool CODIFICAC2I;

       public static bool TESTFREEPOMPA;
       public static bool TESTFREEUTENTE;
       public static short APERTURA_INIETTORE;
       public static short FREETEST_PARAMETER;

       public static bool ERROR_PREINJECTION;
       public static bool ERROR_LOWSPEED;

       public static bool STAPARLANDO;

        public static bool TTS;

        #endregion

        #region VARIABILI ALLARMI

       public static bool ALLARME_EMERGENZA;
        public static bool ALLARME_MINOIL;
        public static bool ALLARME_MAXOIL;
        /// <summary>
        /// No access modifier, so it is private to Form1. Unlike the public alarm flags around it,
        /// other classes cannot read or reset it, and its explicit false matches the default.
        /// </summary>
        static bool ALLARME_MAXOIL_Gia_Scritto = false;
       public static bool ALLARME_INVERTER1;
       public static bool ALLARME_INVERTER2;
       public static bool ALLARME_PRESSOSTATO;
       public static bool ALLARME_TERMOSTATO;
       public static bool ALLARME_SPORTELLO;
       public static bool ALLARME_COMUNICAZIONE2;
       public static bool ALLARME_COMUNICAZIONE3;
       public static bool ALLARME_CPU;
        #endregion

        #region VARIABILI RISCONTRI TEST INIETTORI

        /// <summary>
        /// Seven flags with indices 0 to 6, all false at start, declared next to the six
        /// TEST_INx_COMPLETATI flags.
        /// </summary>
        public static bool[] INJ_PRESENTE= new bool[7];

       public static bool TEST_IN1_COMPLETATI;
       public static bool TEST_IN2_COMPLETATI;
       public static bool TEST_IN3_COMPLETATI;
       public static bool TEST_IN4_COMPLETATI;
       public static bool TEST_IN5_COMPLETATI;
       public static bool TEST_IN6_COMPLETATI;
        #endregion

        #region VARIABILI X TEST INIETTORI

       public static int OLD_INIETTORE_DATESTARE;
       public static int INIETTORE_DATESTARE;
       public static string TESTINIETTORE_DAESEGUIRE;
        #endregion

        #region array di 1500 (se 10bar per sec x 150sec -batteria completa-) bar e 1500 (se 100rpm per sec x 150sec -batteria completa) rpm per injector for  3 different areas

        #region GRAFICO INIETTORI backflow, preinjection , lowspeed, efficiency, regulator
        /// <summary>
        /// Each graph buffer is 5 rows by 700 columns of double, 5 * 700 * 8 = 28000 bytes. Column
        /// indices run from 0 to 699, so a column index of 700 taken from a _SAMPLES count throws
        /// IndexOutOfRangeException.
        /// </summary>
        public static double[,] GRAFICO_INIETTORI_BACKFLOW = new double[5, 700];    // 5 aree, rpm, bar
      public static  int GRAFICO_INIETTORI_BACKFLOW_SAMPLES;

       public static double[,] GRAFICO_INIETTORI_PREINJECTION = new double[5, 700];    // 5 aree, rpm, bar
       public static int GRAFICO_INIETTORI_PREINJECTION_SAMPLES;

       public static double[,] GRAFICO_INIETTORI_LOWSPEED = new double[5, 700];    // 5 aree, rpm, bar
        public static int GRAFICO_INIETTORI_LOWSPEED_SAMPLES;

        public static  double[,] GRAFICO_INIETTORI_MEDIUMVALUE = new double[5, 700];    // 5 aree, rpm, bar
        public static  int GRAFICO_INIETTORI_MEDIUMVALUE_SAMPLES;

        public static  double[,] GRAFICO_INIETTORI_MAXVALUE = new double[5, 700];    // 5 aree, rpm, bar
        public static  int GRAFICO_INIETTORI_MAXVALUE_SAMPLES;
        #endregion

        #endregion

        #region variabili per gestire lista test GRAFICI programmati disprogrammati
        #region per test iniettori

        /// <summary>
        /// 7 by 9 flags, all false at start: the first index runs 0 to 6 and the second 0 to 8, so
        /// TestProgrammato[i, 9] throws.
        /// </summary>
        public static bool[,] TestProgrammato=new bool[7,9];
        // Last second index of TestProgrammato the injector windows clear (InjectorTestForm2.TestSequencing.cs:320 runs it to 7).
        public const int NUMERO_INIETTORI_LINEA = 7;
        #endregion
        #endregion

        #region VARIABILI IMA

        /// <summary>
        /// Six numbered slots, each with a current IMA string, an OLD_IMA string and a FIND_IMA
        /// flag; the strings start null and the flags start false.
        /// </summary>
        public static string IMA1;
        public static string IMA2;
        public static string IMA3;
        public static string IMA4;
        public static string IMA5;
        public static string IMA6;

        public static string OLD_IMA1;
        public static string OLD_IMA2;
        public static string OLD_IMA3;
        public static string OLD_IMA4;
        public static string OLD_IMA5;
        public static string OLD_IMA6;

        public static bool FIND_IMA1;
        public static bool FIND_IMA2;
        public static bool FIND_IMA3;
        public static bool FIND_IMA4;
        public static bool FIND_IMA5;
        public static bool FIND_IMA6;

        #endregion

        #region VARIABILI DA SPOSTARE
        #region variabili TEST PILOT PRESSURE ROUTINE

       /// <summary>
       /// A new NumberFormatInfo is culture-independent, so its decimal separator is '.' whatever
       /// the PC's regional settings, and formatting or parsing with it gives the same text on
       /// every machine. It is also writable, so a change made by any class affects all users.
       /// </summary>
       public static System.Globalization.NumberFormatInfo NumberFormat = new System.Globalization.NumberFormatInfo();
        #endregion

        #region VARIABILI SIMULAZIONE

       public static float SIMULATOR_INJ;
       public static float SIMULATOR_PUMP;
        #endregion
        #endregion

        #region controlli

        /// <summary>
        /// The controls below are null until the form creates them, so code that touches them must
        /// run after that point.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// serialCOM2 is public while serialCOM3 and serialPort_coder are private, so of the three
        /// port objects only COM2's can be used from other classes.
        /// </summary>
        public SerialPort serialCOM2;
        private Label labelF2;
        private Label labelF3;
        private Label labelF4;
        private Label labelF5;
        private Label labelF6;
        private Label labelF7;
        private Label labelF8;
        public Panel panelmain;
        /// <summary>
        /// Written as System.Windows.Forms.Timer because System.Threading, imported above, also has
        /// a Timer. This kind raises Tick on the UI thread, so handlers can update controls
        /// directly but block the UI while they run.
        /// </summary>
        private System.Windows.Forms.Timer timer1sec;
        private SerialPort serialCOM3;
        private Label label5;
        public Label labelpidout;
        public Label label4;
        public Label label11;
        private Label labelTITAN;
        private Label labelMAC;
        public ImageList imageList1;
        public Label label12;
        private Label labelBAR;
        private System.Windows.Forms.Timer timer1;
        private Label labelTEMP;
        public Label label14;
        private PictureBox buttonF1;
        private PictureBox buttonF2;
        private PictureBox buttonF3;
        private PictureBox buttonF4;
        private PictureBox buttonF6;
        private PictureBox buttonF7;
        private Label label10;
        private Label label9;
        private Label label8;
        private Label label7;
        public Label labelbasetempi;
        public Label label2;
        public Label labelF1;
        private PictureBox pictureBox1;
        private PictureBox pictureBox2;
        private PictureBox pictureBox5;
        private Label label1;
        private Label label3;
        private Label label18;
        private Label label19;
        private Label label23;
        private Label label26;
        private Label label27;
        private Label label28;
        private Label label29;
        private ToolStripMenuItem Voce1Menu;
        private ToolStripMenuItem VoceMenu1_1;
        private ToolStripMenuItem VoceMenu1_2;
        private ToolStripMenuItem VoceMenu1_3;
        private ToolStripMenuItem VoceMenu1_4;
        private ToolStripMenuItem VoceMenu1_5;
        public ToolStripMenuItem VoceMenu1_6;
        private ToolStripMenuItem Voce2Menu;
        private ToolStripMenuItem VoceMenu2_1;
        private ToolStripMenuItem VoceMenu2_2;
        private ToolStripMenuItem VoceMenu2_3;
        private ToolStripMenuItem VoceMenu2_4;
        private ToolStripMenuItem Voce3Menu;
        private ToolStripMenuItem VoceMenu3_3;
        private ToolStripMenuItem VoceMenu3_5;
        private ToolStripMenuItem VoceMenu3_6;
        private ToolStripMenuItem VoceMenu3_7;
        private ToolStripMenuItem Voce4Menu;
        private ToolStripMenuItem VoceMenu4_1;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem VoceMenu4_2;
        private MenuStrip menuStrip1;
        /// <summary>
        /// gaugerpm and gaugerds are public, so other classes can drive them; the other
        /// GaugeContainer fields are private.
        /// </summary>
        public GaugeContainer gaugerpm;
        private Label label16;
        private PictureBox pictureBox8;
        /// <summary>
        /// buttonF1 to buttonF7 are PictureBoxes, while buttonF8 is a Button.
        /// </summary>
        private PictureBox buttonF5;
        private Panel panel1;
        private PictureBox pictureBox7;
        private PictureBox pictureBox6;
        public Label label13;
        public Label label6;
        public Label label15;
        private PictureBox pictureBox11;
        private Panel panel2;
        private PictureBox pictureBox9;
        private GaugeContainer gaugealarms;
        private PictureBox pictureBox3;
        private GaugeContainer gaugeledschede;
        private PictureBox pictureBox12;
        private Panel panel3;
        public Label labelpompaselezionata;
        public Label label20;
        public GaugeContainer gaugerds;
        private GaugeContainer gaugeportata;
        private PictureBox pictureBox4;
        private PictureBox picture_tortevia;
        private PictureBox pictureBox_versopompa;
        public Label label21;
        public Label label_current_injector;
        public Label label24;
        private PictureBox pictureBox13;
        private ToolStripMenuItem VoceMenu4_3;
        private ToolStripMenuItem item_coditec_sensor;
        private PictureBox pictureBox10;
        private PictureBox pictureBox19;
        private PictureBox pictureBox18;
        private PictureBox pictureBox17;
        private PictureBox pictureBox16;
        private PictureBox pictureBox15;
        private PictureBox pictureBox14;
        private PictureBox pictureBox23;
        private PictureBox pictureBox30;
        private PictureBox pictureBox29;
        private PictureBox pictureBox28;
        private PictureBox pictureBox27;
        private PictureBox pictureBox26;
        private PictureBox pictureBox25;
        private PictureBox pictureBox24;
        private GaugeContainer gaugeTempOLIO;
        private PictureBox pictureBox31;
        public Label label25;
        public Label label22;
        private GaugeContainer gaugeTempIN;
        public Label label30;
        private GaugeContainer gaugeDELTAT;
        private GaugeContainer gaugeTempOUT;
        private ToolStripMenuItem VoceMenu1_7;
        private ToolStripMenuItem VoceMenu1_8;
        private Label label_led_coder;
        /// <summary>
        /// SerialPort raises DataReceived on a secondary thread. A handler must therefore go
        /// through Invoke or BeginInvoke before it updates controls such as progressBar_coder or
        /// label_codertx.
        /// </summary>
        private SerialPort serialPort_coder;
        private ProgressBar progressBar_coder;
        private Label label_codertx;
        private PictureBox pictureBox20;
        private ToolStripMenuItem injectorResponseTimeSensorToolStripMenuItem;
        public Label label32;
        private Label label33;
        private ToolStripMenuItem licenseDataToolStripMenuItem;
        private Label label_responsetime;
        private Button buttonF8;
        private ToolStripMenuItem showCountersToolStripMenuItem;
        public Label label_temp_inj;
        private Label label31;
        private TextBox textBox_simportata;
        private Label label_msgflash1;
        private Label label_msgflash3;
        private Label label_init;

        #endregion
    }
}
