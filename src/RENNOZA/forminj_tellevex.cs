/*
 * Lets an operator pick an injector test definition from subfolders of the application's "test"
 * folder, load it into the shared Form1 data, and prepare slot 1 for coding. The constructor fills
 * the folder list and the da_cercare name table. LoadInjectorFileList fills the file list from the
 * chosen folder. LoadInjectorData clears and imports the chosen file into Form1.datiiniettore[0]
 * and shows a picture. PrepareInjectorTest then copies that import into slot 1 and builds the
 * checklist of test names, so it must run after LoadInjectorData. A timer rebuilds the result grid
 * from the checked names whenever Form1.TESTINCORSO is false.
 */
using System;
using System.Data.SqlClient;
using System.Runtime.InteropServices;
using System.IO;
using Dundas.Charting.WinControl;  // Reference Dundas.Chart.Winforms
using Dundas.Gauges.WinControl; // Gauge
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Timers;
using IxdalinCoding;
using Microsoft.Reporting.WinForms;
using System.Media;
using System.Security.Cryptography;
using System.Management;
using System.Threading;

namespace RENNOZA
{
   public partial class forminj_tellevex : System.Windows.Forms.Form
    {

        //creazione diverse istanze di classi
        public ClasseReportInj classeReportInj = new ClasseReportInj();
        public FormInputCode InputForm = new FormInputCode();
       public IxdalinCode codice_ixdalin;

 
        public bool TIMEOUT_PRESSIONE=false;
        public bool VELOCITA1000RPM = false;
        public bool dialogbox = false;
        public float corrente;
        public float corrente2;
        public float setpor;
        public float setpor2;
        public float sogliamin;
        public float sogliamax;
        public float ottimalemin;
        public float ottimalemax;
        public float range;

        //DELPHI
        public string CORREZIONE_PRECEDENTE = "";
       
        public bool foto_trovata = false;
        public bool auto_trovata = false;
        public bool oscillazione = false;

        //TELLEVEX FULL
        public int FASE_TEST_SPRAY = 0;
        public int FASE_COOLING = 1;
        public bool ESEGUI_TEST_SPRAY = false;
        public bool ABILITA_KEC = false;
        public bool ABILITA_KEP = false;
        public static int NUOVA_CORREZIONE = 0;
        public string TEST_AUTOMATICI_DENSO;
        public int FASE_TEST = 0;
        public bool ILLEGAL_RT = false;
        public float SIMULAZIONE_PORTATA_INJ = 0;
        public bool STATO_STANDBY = false;
        public int INIETTORE_DA_TESTARE = 0;
        public int INIETTORE_IN_QUESTIONE = 0;

        public int PUNTI_DENSO = 12;
        /// <summary>
        /// Per-slot arrays here have a first dimension of 7. This form only touches index 1 of
        /// INIETTORE_INSTALLATO, CODIFICA_INJ and MOSTRA_TEMPO_DI_APERTURA.
        /// </summary>
        public float[,] RISULTATO_TEST = new float[7, 105];
        public bool[] CODING_IMPOSSIBLE = new bool[7];
        public bool[] MOSTRA_TEMPO_DI_APERTURA = new bool[7];
        private int[] TestCounters = new int[7];
        public string nome_test_denso = "";
        public string nome_test_delphi = "";
        /// <summary>
        /// LoadInjectorFileList resets this to ".test" for its search pattern. LoadInjectorData
        /// then sets ".TEST" or ".test" from the case of the chosen file's extension, and
        /// PrepareInjectorTest branches on the result.
        /// </summary>
        public string estensione = ".test";
        /// <summary>
        /// The second dimension, 54, is the same bound as the datitest indices 1 to 53 that
        /// PrepareInjectorTest scans.
        /// </summary>
        public int[,] correzione = new int[7,54];
        public int[] punti_PL1 = new int[7];
        public int[] punti_PL2 = new int[7];
        public int[] punti_PL3 = new int[7];
        public int[] punti_PL4 = new int[7];
        public int[] punti_PL5 = new int[7];
        public int[] punti_PL6 = new int[7];
        public int[] punti_PL7 = new int[7];
        public int[] punti_PL8 = new int[7];
        public int[] punti_PL9 = new int[7];
        public string[,] PL1 = new string[7,11];
        public string[,] PL2 = new string[7, 11];
        public string[,] PL3 = new string[7, 11];
        public string[,] PL4 = new string[7, 11];
        public string[,] PL5 = new string[7, 11];
        public string[,] PL6 = new string[7, 11];
        public string[,] PL7 = new string[7, 11];
        public string[,] PL8 = new string[7, 11];
        public string[,] PL9 = new string[7, 11];
        public int TEST_DA_ESEGUIRE = -1;
        public int INDICE_TEST = -1;
        public bool[] INIETTORE_INSTALLATO = new bool[7];
        public int[] INJ_MaxInRushtime = new int[7];
        public int[] INJ_microsecondi_da_togliere = new int[7];

        //------

        public bool[] EFFETTUA_RICIRC2 = new bool[12];
        public bool[] EFFETTUA_PREINIEZ2 = new bool[12];

        public float IMA_DELTA1 = 0;
        public float IMA_DELTA2 = 0;
        public float IMA_DELTA3 = 0;
        public float IMA_DELTA4 = 0;
        public float IMA_DELTA5 = 0;
        /// <summary>
        /// Holds eight exact test names, filled in the constructor. PrepareInjectorTest searches
        /// datitest row j for da_cercare[j] with j from 0 to 4. It also excludes names equal to
        /// entries 1 to 7 when it scans row 0 for leak tests.
        /// </summary>
        public string[] da_cercare = new string[8];

        public float ixdalin_VL = 0;
        public float ixdalin_LL = 0;
        public float ixdalin_EM = 0;
        public float ixdalin_VE = 0;
        public float ixdalin_VE2 = 0;

        public string[] OLD_IMA = new string[7];
        public string[] NEW_IMA = new string[7];

        public int STEP_ATTUALE = 0;
        public int CORREZIONE_ATTUALE = 0;

        public float delphi_TEST1_MAX_CORREZIONE_NEGATIVO = 0.24f;
        public float delphi_TEST1_MAX_CORREZIONE_POSITIVO = 0.03f;
        public float delphi_TEST2_MAX_CORREZIONE_NEGATIVO = 0.56f;
        public float delphi_TEST2_MAX_CORREZIONE_POSITIVO = 0.05f;
        public float delphi_TEST3_MAX_CORREZIONE_NEGATIVO = 0.24f;
        public float delphi_TEST3_MAX_CORREZIONE_POSITIVO = 0.21f;
        public float delphi_TEST4_MAX_CORREZIONE_NEGATIVO = 0.24f;
        public float delphi_TEST4_MAX_CORREZIONE_POSITIVO = 0.07f;
        public int MAX_STEPS_CORREZIONE_DELPHI = 4; 
        public int delphi_STEP_HOLDTIME_PLUS=0;
        public int delphi_STEP_HOLDTIME_MINUS=0;
        public float coding_TEST1_FASCIA_OTTIMALE = 0.010f;
        public float coding_TEST2_FASCIA_OTTIMALE = 0.010f;
        public float coding_TEST3_FASCIA_OTTIMALE = 0.010f; 
        public float coding_TEST4_FASCIA_OTTIMALE = 0.010f;

        public int denso_STEP_HOLDTIME_PLUS = 18;
        public int denso_STEP_HOLDTIME_MINUS = 18;
        public int MAX_STEPS_CORREZIONE_DENSO = 4;
        public int denso_STEP_CORRECTION = 1;
        public bool[] CODIFICA_INJ = new bool[7];
        public int CORREZIONE_TEST1=0;
        public int CORREZIONE_TEST2=0;
        public int CORREZIONE_TEST3=0;
        public int CORREZIONE_TEST4=0;
        public int CORREZIONE_TEST5=0;
        public int CORREZIONE_TEST6=0;
        public int CORREZIONE_TEST7=0;
        public int CORREZIONE_TEST8=0;

        //stati inizializzazione test test automatici DENSO
        public string[] stato_test;

        private System.ComponentModel.IContainer Components;
        public System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TabControl MainTabs;
        public System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.ListView ResultList;
        public System.Windows.Forms.ProgressBar progressBar1;
        public System.Windows.Forms.Label label_time;
        private System.Windows.Forms.Label CodingStatusLabel;
        public System.Windows.Forms.Label label_tempoapertura;
        private System.Windows.Forms.PictureBox CodingIcon1;
        private System.Windows.Forms.PictureBox CodingIcon2;
        public System.Windows.Forms.Label label_range_coding;
        public System.Windows.Forms.Label label21;
        public System.Windows.Forms.Label label_nominal_coding;
        public System.Windows.Forms.Label label27;
        public System.Windows.Forms.Label label_range;
        public System.Windows.Forms.Label label18;
        public System.Windows.Forms.Label label_nominal;
        public System.Windows.Forms.Label label22;
        private System.Windows.Forms.Timer RefreshTimer;
        public Dundas.Charting.WinControl.Chart chart1;
        private System.Windows.Forms.BindingSource ReportBindingSource;
        public Microsoft.Reporting.WinForms.ReportViewer reportViewer1;
        public System.Windows.Forms.Label label_newcode;
        public System.Windows.Forms.Label label_oldcode;
        public System.Windows.Forms.Label label39;
        public System.Windows.Forms.Label label20;
        private System.Windows.Forms.PictureBox HeaderPicture;
        public System.Windows.Forms.Button button_clear;
        public System.Windows.Forms.Button button_customer;
        public System.Windows.Forms.Button button_refresh;
        public System.Windows.Forms.TabPage tabPage4;
        public System.Windows.Forms.Label label_step;
        private System.Windows.Forms.Label InfoLabel;
        public System.Windows.Forms.Button button_START_TEST;
        public System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.PictureBox CableIcon;
        public System.Windows.Forms.Label label4;
        public System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox InjectorIcon;
        private System.Windows.Forms.Label InjectorNameLabel;
        public System.Windows.Forms.PictureBox button_codifica1;
        private System.Windows.Forms.Button CodingButtonA;
        private System.Windows.Forms.Button CodingButtonB;
        private System.Windows.Forms.CheckedListBox CodedItemsList;
        public System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Button ReadButton;
        private System.Windows.Forms.Label CodeLabelA;
        private System.Windows.Forms.Label CodeLabelB;
        private System.Windows.Forms.Label CodeLabel;
        public System.Windows.Forms.Label label_inj1;
        private System.Windows.Forms.Button ActionButton;
        private System.Windows.Forms.Label PressureLabel;
        public System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label VoltageLabel;
        public System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label InjectorTypeLabel;
        public System.Windows.Forms.Label label3;
        private System.Windows.Forms.ListBox InjectorFileList;
        private System.Windows.Forms.ComboBox InjectorFolderBox;
        private System.Windows.Forms.PictureBox ArrowIcon1;
        private System.Windows.Forms.PictureBox ArrowIcon2;
        private System.Windows.Forms.PictureBox InjectorImage;
        public System.Windows.Forms.Label label5;
        public System.Windows.Forms.Label label_cavo;
        private System.Windows.Forms.Button ApplyButton;
        private System.Windows.Forms.TabPage CodingTab;
        public System.Windows.Forms.Label label_c1;
        public System.Windows.Forms.Label label_p1;
        public System.Windows.Forms.Label label6;
        public System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox CodeEntryBox;
        private System.Windows.Forms.ToolTip HelpToolTip;
        private System.Windows.Forms.TrackBar PressureTrackBar;
        private System.Windows.Forms.Button SaveButton;
        private System.Windows.Forms.Button CancelButton;
        private System.Windows.Forms.Button PrintButton;
        public System.Windows.Forms.Label label_write;
        private System.Windows.Forms.PictureBox MachineImage;
        private System.Windows.Forms.Label StatusLabel;
        private System.Windows.Forms.Label StatusTextLabel;

        public forminj_tellevex()
        {
            // Must run first, because the designer code creates ReportBindingSource and the other
            // controls used below.
            InitializeComponent();
            // The report's data source is the classeReportInj instance created with the form, so
            // the report reads whatever that object holds.
            ReportBindingSource.DataSource = classeReportInj;

            //legge le cartelle per i test exdcom
            string searchfolder = System.Windows.Forms.Application.StartupPath + "\\test";
            // The cut keeps the separator after the test folder, so for StartupPath +
            // "\test\IXDALIN" the list entry is "\IXDALIN".
            int startidx = searchfolder.Length;
            // Each entry is a full path under StartupPath\test, and the loop below keeps only the
            // part after that folder. If the folder does not exist, GetDirectories throws and the
            // form is not built.
            string[] Path_read = Directory.GetDirectories(searchfolder);
            string[] Files_read = Directory.GetFiles(searchfolder);
            foreach (string dir in Path_read)
            {
                InjectorFolderBox.Items.Add(dir.Substring(startidx));
            }
            // Needs at least one subfolder. With an empty list, setting index 0 throws
            // ArgumentOutOfRangeException.
            InjectorFolderBox.SelectedIndex = 0;

            // These strings are compared for exact equality with Form1.datitest[...].Name, so
            // their spelling and case must match the imported test files.
            da_cercare[0] = "CUSTOM1";
            da_cercare[1] = "O(i)_RETURN";
            da_cercare[2] = "SOL_ON";
            da_cercare[3] = "SOL_OFF";
            da_cercare[4] = "x(i)_PRE_INJ";
            da_cercare[5] = "O(i+m)_MAIN_INJ";
            da_cercare[6] = "O(i+m+n)_AFTER_INJ";
            da_cercare[7] = "HP-SENSOR";

        }
        
        /// <summary>
        /// Rebuilds InjectorFileList from the folder named in InjectorFolderBox, listing bare file
        /// names with their extension.
        /// </summary>
        private void LoadInjectorFileList(object sender, EventArgs e)
        {
            
            //cambio tipo di test
            string directory = InjectorFolderBox.Text ;
           
            string path;

            // The combo text already starts with the separator kept by the constructor, so the
            // path is StartupPath, "\test\", then that entry.
            path = System.Windows.Forms.Application.StartupPath + "\\test" + "\\" + directory;

            int len_path = path.Length;

            //cerca i file corrispondenti
            InjectorFileList.Items.Clear();

            // Resets the extension, so after a folder change the form treats the selection as
            // ".test" until LoadInjectorData reads a file.
            estensione = ".test";

            string[] Files_read; int i = 0;
            // Windows matches the pattern without regard to case, so files ending in ".TEST" are
            // listed too; LoadInjectorData tells them apart.
            Files_read = Directory.GetFiles(path, "*" + estensione);
            foreach (string file in Files_read)
            {
                // Skips the folder path plus the one separator before the file name. For example,
                // path + "\A.test" becomes "A.test".
                int lunghezza = file.Substring(len_path + 1).Length;
                InjectorFileList.Items.Add(file.Substring(len_path + 1, lunghezza));
            }

            // Sorting is switched on after the items are added, so the list shows in alphabetical
            // order whatever order GetFiles returned.
            InjectorFileList.Sorted = true;

        }
       
        /// <summary>
        /// Imports the chosen file into the shared Form1 structures, updates the type label and
        /// picture, and sets the required code length text. Nothing happens when no file is
        /// selected.
        /// </summary>
        private void LoadInjectorData(object sender, EventArgs e)
        {
            
            int lun1 = InjectorFileList.Text.Length;

            if (lun1 > 0)
            {
                // Both clearing calls come before ImportInjectorData, so the import does not start
                // from the previously loaded file's data.
                Form1.common.puliscistruttura();
                Form1.common.puliscidatitest();

                string dirdafile = "";

                #region
                dirdafile = System.Windows.Forms.Application.StartupPath + "\\test" + "\\" +
                            InjectorFolderBox.Text + "\\" + InjectorFileList.Text;

                // Takes the dot and first letter of a four-letter extension. For example, "A.TEST"
                // gives ".T", so estensione becomes ".TEST"; "A.test" gives ".t", so it stays
                // ".test".
                if (dirdafile.Substring(dirdafile.Length - 5, 2) == ".T")
                {
                    estensione = ".TEST";
                }
                else//parametro
                {
                    estensione = ".test";
                }

                Form1.common.ImportInjectorData(dirdafile);

                #endregion
                // The check runs after the import, so a rejected file still leaves its data in
                // datiiniettore[0]. PrepareInjectorTest repeats the same check.
                if (Form1.datiiniettore[0].HighVoltage==50)
                {
                    MessageBox.Show("Software not tested", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                InjectorTypeLabel.Text = Form1.datiiniettore[0].InjectorType;
                InjectorTypeLabel.Refresh();
                
                #region
                // These paths use only the file name, not the folder. Replace is case-sensitive:
                // "A.TEST" yields "A_1_.test", while "A.test" yields "A.test_1_.test".
                string path = System.Windows.Forms.Application.StartupPath + "\\test" + "\\" +
                                            InjectorFileList.Text + "_1_.test";
                string path2 = System.Windows.Forms.Application.StartupPath + "\\test" + "\\" +
                                 InjectorFileList.Text + "_2_.test";
                path = path.Replace(".TEST", "");
                path2 = path2.Replace(".TEST", "");


                #endregion

                #region
                //VISUALIZZA UNA FOTO
                try
                {
                    // Cleared first, so a manufacturer that matches none of the branches below
                    // shows no picture.
                    InjectorImage.BackgroundImage = null;

                    // Any exception in this block, such as a missing jpg or a null Manufacturer,
                    // is swallowed by the empty catch. The picture keeps whatever was assigned
                    // before the failure.
                    if (Form1.datiiniettore[0].Manufacturer.ToUpper() == "DENSO")
                    {
                        if (Form1.datiiniettore[0].CodeType == "6-CHAR")
                        {
                            InjectorImage.BackgroundImage = System.Drawing.Image.FromFile(System.Windows.Forms.Application.StartupPath + "\\DENSO_BLANK_CODE.jpg");

                        }
                        else
                        {


                            // "NONE" means no picture. Any other value is a jpg name without
                            // extension, looked up in the startup folder.
                            if (Form1.datiiniettore[0].ImageFileName == "NONE")
                                InjectorImage.BackgroundImage = null;
                            else
                                InjectorImage.BackgroundImage = System.Drawing.Image.FromFile(System.Windows.Forms.Application.StartupPath + "\\" + Form1.datiiniettore[0].ImageFileName + ".jpg");
                        }
                    }

                    if (Form1.datiiniettore[0].Manufacturer.ToUpper() == "IXDALIN")
                    {
                        if (Form1.datiiniettore[0].CodeType == "H")
                        {
                            InjectorImage.BackgroundImage = Properties.Resources.diw;
                        }
                        else
                        {
                            InjectorImage.BackgroundImage = Properties.Resources.div;
                        }
                    }

                    if (Form1.datiiniettore[0].Manufacturer.ToUpper() == "DELPHI")
                    {
                        switch (Form1.datiiniettore[0].CodeType)
                        {
                            case "8-CHAR":
                                InjectorImage.BackgroundImage = Properties.Resources.djd;
                                break;

                            case "H":
                                InjectorImage.BackgroundImage = Properties.Resources.dja;
                                break;

                            case "U":
                                InjectorImage.BackgroundImage = Properties.Resources.djc;
                                break;

                            case "B":

                                // Type "B" gets djb only when Calibration_Id is exactly two
                                // characters long and not "NONE"; otherwise it gets ehq.
                                if (Form1.datiiniettore[0].Calibration_Id != "NONE" && Form1.datiiniettore[0].Calibration_Id.Length == 2)
                                {
                                    InjectorImage.BackgroundImage = Properties.Resources.djb;
                                }
                                else
                                {
                                    InjectorImage.BackgroundImage = Properties.Resources.ehq;
                                }

                                break;
                            default:
                                InjectorImage.BackgroundImage = Properties.Resources.ehq;
                                break;
                        }
                    }



                    // Runs after the DELPHI switch, so for a ".parameter" file it replaces
                    // whatever image the switch chose.
                    if (Form1.datiiniettore[0].Manufacturer.ToUpper() == "DELPHI" && Form1.datiiniettore[0].estensione_parametro == ".parameter")
                    {
                        InjectorImage.BackgroundImage = System.Drawing.Image.FromFile(System.Windows.Forms.Application.StartupPath + "\\DENSO_BLANK_CODE.jpg");
                    }

                }
                catch { }
                 // Outside the try, so the control repaints even when loading the image failed.
                 InjectorImage.Refresh();
                #endregion

                // Counts above 5 are shown as they stand. For example, 6 gives "NEEDED 6
                // CHARACTERS", while 0 to 5 give "NEEDED 16 CHARACTERS".
                if (Form1.datiiniettore[0].NumberOfCodeChars > 5)
                {
                    label5.Text = "NEEDED "  + Form1.datiiniettore[0].NumberOfCodeChars.ToString() + " CHARACTERS";
                }
                else
                {
                    label5.Text = "NEEDED 16 CHARACTERS";
                }
            }


        }

        /// <summary>
        /// Only DENSO and IXDALIN are checked; every other manufacturer passes. The check fails only
        /// when the QR licence is "YES" and its expiry is earlier than Realdatetime.
        /// </summary>
        private bool CheckLicenseValid()
        {

            // Manufacturer is upper-cased, so "Denso" or "Ixdalin" in the file are checked as
            // well.
            if (Form1.datiiniettore[0].Manufacturer.ToUpper() == "DENSO" || Form1.datiiniettore[0].Manufacturer.ToUpper() == "IXDALIN")
            {
                ///PER TIPO DENSO O IXDALIN CON LICENZA QR ATTIVA
                if (Form1.LICENZA_QRCODER == "YES" && Form1.LICENZA_QR < Form1.Realdatetime)
                {
                    MessageBox.Show("Please contact TALLELOR S.r.l. to obtain a new Software License");
                    return false;
                }
            }
           
            return true;
        }

        /// <summary>
        /// Sets up slot 1 from the last import. It checks voltage, licence, demo list and pressure,
        /// sets the code range from estensione, copies the imported data to slot 1, and fills
        /// CodedItemsList with the tests that apply.
        /// </summary>
        private void PrepareInjectorTest(object sender, EventArgs e)
        {
            
            // While a test runs, this handler returns at once, so slot 1 data and the checklist
            // stay unchanged.
            if (Form1.TESTINCORSO == true)
            {
                return;
            }

            // The HighVoltage check reads datiiniettore[0] before the file selection is tested, so
            // it uses whatever the last LoadInjectorData imported.


            if (Form1.datiiniettore[0].HighVoltage == 50)
            {
                MessageBox.Show("Software not tested", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // With no file selected, only the reset at the end of the method runs.
            if (InjectorFileList.Text.Length > 0)
            {
                if (CheckLicenseValid() == false){ return; }
                #region
                // Under an expired extended licence, only injectors in Form1's list go on. Finding
                // one sets formlimit.procedi, which the condition below reads.
                if (Form1.LICENZAEXT_SCADUTA == true)
                {
                    if (Form1.IsInjectorInList(InjectorFileList.Text))
                    {
                        Form1.formlimit.procedi = true;
                    }
                    else
                    {
                        MessageBox.Show("DemoVersion INJECTOR NOT SUPPORTED    " + "\n" + "Please contact Tallelor S.r.l.", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        return;
                    }
                }

                // A required pressure above 300 stops the preparation before anything on the form
                // changes.
                if (Form1.datiiniettore[0].MaxRequiredPressure > 300)
                {
                    MessageBox.Show("PRESSURE NOT SUPPORTED");
                    return;
                }
               

                #endregion

                // Reached only when the licence is not expired, or when it is expired and procedi
                // is set.
                if (Form1.LICENZAEXT_SCADUTA == false || (Form1.LICENZAEXT_SCADUTA == true && Form1.formlimit.procedi == true))
                {
                    #region
                    label_inj1.Text = InjectorFolderBox.Text + ":" + InjectorFileList.Text;

                    textBox1.Text = "";
                    textBox1.BackColor = Color.White;

                    // ".test" files allow corrections of ±1 to 8 and show the opening time for
                    // slot 1. ".TEST" files allow ±1 to 30 and hide it.
                    if (estensione == ".test")
                    {
                        
                        CodeLabel.Text = "ADJUSTMENT [Code+/-X  X = 1 to 8]"; 

                        MOSTRA_TEMPO_DI_APERTURA[1] = true;
                        if (Form1.datiiniettore[0].Manufacturer.ToUpper() == "DENSO" || Form1.datiiniettore[0].Manufacturer.ToUpper() == "IXDALIN")
                        {
                            // textBox1 is enabled and turned white again near the end of this
                            // branch, so these settings last only until then.
                            textBox1.Enabled = true;
                            textBox1.BackColor = Color.Gray;
                            
                        }
                    }

                    if (estensione == ".TEST")
                    {
                        CodeLabel.Text = "ADJUSTMENT [Code+/-X   X = 1 to 30]";
                        MOSTRA_TEMPO_DI_APERTURA[1] = false;
                        textBox1.Enabled = false;   
                    }
                    // The new and old codes are emptied so nothing from a previous injector
                    // carries over into slot 1.
                    Form1.datiiniettore[0].CODICE = "";
                    Form1.datiiniettore[0].OLD_CODICE = "";

                    INIETTORE_INSTALLATO[1] = true;
                   
                    //1.7.0.2 -> la select dell'iniettore deve essere speculare a quella presente 
                    // nel ciclo
                    Form1.formtestfree.SEL_INJ1 = true;
                    Form1.formtestfree.picture_SEL_INJ1_Click(null, null);

                    button_codifica1.Enabled = true;
                    button_codifica1.BackgroundImage = null;

                    CODIFICA_INJ[1] = true;

                    // The copies go to slot 1 and must follow the import in LoadInjectorData. Slot
                    // 1 is the same index used by INIETTORE_INSTALLATO, CODIFICA_INJ and
                    // MOSTRA_TEMPO_DI_APERTURA here and by the code, report and Formfree handlers.
                    Form1.common.copiastruttura(1);
                    Form1.common.copiadatitest(1);

                    label_newcode.Text = "";
                    label_oldcode.Text = "";

                    #region
                    // Only the exact upper-cased type "120MA LOOP PIEZO" takes the first branch.
                    // Exactly one of ABILITA_KEP and ABILITA_KEC is true afterwards. The wiring
                    // picture changes only on a HYDRA machine.
                    string max_powerr = Form1.datiiniettore[0].InjectorType.ToUpper();
                    if (max_powerr == "120MA LOOP PIEZO")
                    {

                        if (Form1.MACHINE.ToUpper() == "HYDRA")
                        {
                            MachineImage.Image = System.Drawing.Image.FromFile(System.Windows.Forms.Application.StartupPath + "\\WIRING_HYDRA_M56.jpg");
                           
                            MachineImage.SizeMode = PictureBoxSizeMode.StretchImage;
                        }

                        ABILITA_KEP = true;
                        ABILITA_KEC = false;
                    }
                    else
                    {
                        if (Form1.MACHINE.ToUpper() == "HYDRA")
                        {
                            MachineImage.Image = System.Drawing.Image.FromFile(System.Windows.Forms.Application.StartupPath + "\\WIRING_HYDRA_M58.jpg");
                           
                            MachineImage.SizeMode = PictureBoxSizeMode.StretchImage;
                        }

                        ABILITA_KEP = false;
                        ABILITA_KEC = true;

                    }

                    #endregion
                    //indicazione della tipologia di iniettore(colore della scritta)
                    if (InjectorTypeLabel.Text == "PIEZO")
                    {
                        if (InjectorFolderBox.Text.ToUpper() == "IXDALIN")
                        {
                            StatusTextLabel.Text = "PIEZO ACTIVE BLEEDING MODE";
                        }
                        else
                        {
                            StatusTextLabel.Text = "PIEZO MODE";
                        }
                    }
                    else
                    {
                        StatusTextLabel.Text = "";
                    }

                    // Entry 0 is the "select all" line, always checked. PopulateResultsList starts
                    // at 1 so it gets no result row.
                    CodedItemsList.Items.Clear();
                    CodedItemsList.Items.Add("Select All Tests for this Injector");
                    CodedItemsList.SetItemChecked(0, true);

                    //In base al codecheck.Length vedo quali test necessito

                    int i; int j;


                    // Row j of datitest is searched only for da_cercare[j], over indices 1 to 53.
                    // Tests whose NominalFlow or DirectNominalFlow is 50 are left out. For
                    // example, "SOL_ON" is listed when found in row 2 but not when found in row 0.
                    // A name found at several indices is added once per index.
                    for (j = 0; j < 5; j++)
                    {
                        for (i = 1; i < 54; i++)
                        {
                            if (Form1.datitest[j, i].Name.Length > 0 && Form1.datitest[j, i].Name == da_cercare[j] && Form1.datitest[j, i].NominalFlow != 50 && Form1.datitest[j, i].DirectNominalFlow != 50)
                            {
                                CodedItemsList.Items.Add(Form1.datitest[j, i].Name);
                            }
                        }
                    }

                    // Scans row 0 only. It adds tests with a set pressure above 0 whose names
                    // start with "x(i)_PL" or "x(i)_DL" and equal none of da_cercare[1..7], and
                    // contatore counts them.
                    int contatore = -1;
                    for (i = 1; i < 54; i++)
                    {
                        if (Form1.datitest[0, i].Name.Length > 0 && Form1.datitest[0, i].Name != da_cercare[1] && Form1.datitest[0, i].Name != da_cercare[2] && Form1.datitest[0, i].Name != da_cercare[3] && Form1.datitest[0, i].Name != da_cercare[4] && Form1.datitest[0, i].Name != da_cercare[5] && Form1.datitest[0, i].Name != da_cercare[6] && Form1.datitest[0, i].Name != da_cercare[7] && Form1.datitest[0, i].SettedPressure > 0)
                        {



                            if (Form1.datitest[0, i].Name.StartsWith("x(i)_PL") || Form1.datitest[0, i].Name.StartsWith("x(i)_DL"))   //injector leak -> seconda riga
                            {
                                contatore = contatore + 1;
                                CodedItemsList.Items.Add(Form1.datitest[0, i].Name);

                            }
                        }

                    }

                    button_codifica1.BackgroundImage = null;

                    CODIFICA_INJ[1] = true;

                    // Clears slot 1's report after the checklist is built, so the report starts
                    // empty for the new injector.
                    Form1.common.cancella_report_singolo(1);






                    #endregion

                    if (Form1.datiiniettore[0].Manufacturer.ToUpper() == "IXDALIN")
                    {
                        button_codifica1.Enabled = true;
                    }

                    textBox1.Enabled = true;
                    textBox1.BackColor = Color.White;

                    if (Form1.datiiniettore[0].Manufacturer.ToUpper() == "DENSO")
                    {
                        button_codifica1.Enabled = true;
                    }

                }
            }

            // Also runs when no file is selected or the licence condition fails, but not after any
            // of the early returns above.
            Form1.common.TEMPO_RISPOSTA_ORIGINALE[1] = 0;

        }

        /// <summary>
        /// Checks every entry except one whose text is "Invert Selected Tests", which is unchecked.
        /// No entry that PrepareInjectorTest adds can have that text, so every item ends up
        /// checked.
        /// </summary>
        private void ToggleAllTestItems(object sender, EventArgs e)
        {
            int i;

            for (i = 0; i < CodedItemsList.Items.Count; i++)
            {
                if (CodedItemsList.Items[i].ToString() != "Invert Selected Tests")
                {
                    CodedItemsList.SetItemCheckState(i, CheckState.Checked);
                }
                else
                {
                    CodedItemsList.SetItemCheckState(i, CheckState.Unchecked);
                }
            }
        }

        /// <summary>
        /// Unchecks every entry, including the "select all" line. It also marks slot 1 for coding
        /// again and clears the coding button's picture.
        /// </summary>
        private void ResetCodingSelection(object sender, EventArgs e)
        {
            int i = 0;
            for (i = 0; i < CodedItemsList.Items.Count; i = i + 1)
            {
                  CodedItemsList.SetItemCheckState(i, CheckState.Unchecked);
            }
            CODIFICA_INJ[1] = true;
            button_codifica1.BackgroundImage = null; 
        }

        /// <summary>
        /// Runs on each timer tick. Because the list is rebuilt from the current check marks, an
        /// unchecked test's row disappears on the next tick.
        /// </summary>
        private void OnRefreshTick(object sender, EventArgs e)
        {
            if (Form1.TESTINCORSO == false)
            {
                 PopulateResultsList();
            }

        }
        

        
        /// <summary>
        /// Every call clears both columns and rows, then re-adds them. Each row starts with the
        /// slot number (1) and shows "NOT STARTED" in all three status columns, so earlier results
        /// shown here are lost.
        /// </summary>
        private void PopulateResultsList()
        {
            
            // Rows and columns are rebuilt from scratch, so setting the view and grid lines on
            // each call has the same effect every time.
            ListView lv = ResultList;
            lv.View = System.Windows.Forms.View.Details;
           
            lv.GridLines = true;
            {

                ResultList.Items.Clear();
                ResultList.Columns.Clear();
                // Five columns in all. Items.Add("1") fills the first column, "Tipologia", and the
                // four SubItems.Add calls fill the other four.
                ResultList.Columns.Add("Tipologia", 150, System.Windows.Forms.HorizontalAlignment.Center);
                ResultList.Columns.Add("Test Name", 300, System.Windows.Forms.HorizontalAlignment.Left);
                ResultList.Columns.Add("Status", 100, System.Windows.Forms.HorizontalAlignment.Center);
                ResultList.Columns.Add("Correction", 200, System.Windows.Forms.HorizontalAlignment.Center);
                ResultList.Columns.Add("Aim", 100, System.Windows.Forms.HorizontalAlignment.Center);

                ResultList.BackColor = System.Drawing.Color.White;
                // The loop starts at index 1, past the "Select All Tests for this Injector" entry
                // (no test the sequencer runs), with one row per checked test name in list order.
                for (int i = 1; i < CodedItemsList.Items.Count; i++)
                {
                    if (CodedItemsList.GetItemChecked(i))
                    {
                        // Every row's first column holds "1", the slot number this form uses. For
                        // example, two checked tests give two rows, each reading "1", the test
                        // name, and "NOT STARTED" three times.
                        ResultList.Items.Add("1");
                        ResultList.Items[ResultList.Items.Count - 1].SubItems.Add(CodedItemsList.Items[i].ToString());
                        ResultList.Items[ResultList.Items.Count - 1].SubItems.Add("NOT STARTED");
                        ResultList.Items[ResultList.Items.Count - 1].SubItems.Add("NOT STARTED");
                        ResultList.Items[ResultList.Items.Count - 1].SubItems.Add("NOT STARTED");
                    }

                }
                   
                  
            }
        }

        


    }
}
