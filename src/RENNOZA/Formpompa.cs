/*
 * Provides a Windows Forms screen for choosing a pump and preparing its test results and printed
 * report. The constructor lists the subfolders of the reportpompa folder under the startup path in
 * listBox1. The LoadPumpModels event handler lists the .txt files inside the chosen subfolder in
 * listBox2. ConfirmPumpSelection stores the chosen pair in Form1's static fields, writes them to a
 * dump file and rebuilds the two result grids through FillTestStepsGrid. setta_parametri turns
 * datireport rows into report parameters for the embedded viewer, and the public fields hold test
 * state that other code reads and writes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;
using System.Security;
using System.Security.Cryptography;
using System.IO;
using System.IO.Ports;
using System.Data.Sql;
using System.Data.SqlClient;
using Microsoft.Reporting.WinForms;
using Dundas.Charting.WinControl;


namespace RENNOZA
{
    public partial class Formpompa : Form
    {
        /// <summary>Indice del report corrente (0-5)</summary>
        public int INDICE_REPORT = 0;
        /// <summary>
        /// Rebuilt from scratch on each setta_parametri call and then handed to the local report in
        /// one batch.
        /// </summary>
        public List<ReportParameter> parameters = new List<ReportParameter>();
        /// <summary>Indice della fase corrente del test in esecuzione (inizio 0 : fase di attesa)</summary>
        public int fase = 0;
        /// <summary>Indice che definisce quale test eseguire (0 : Low speed - 1 : Pressure lost - 2 : Efficiency)</summary>
        public int TESTPOMPA_DAESEGUIRE = 0;
        /// <summary>Definisce un sottotitolo per l'informazione relativa all'esito di timeout il del pulsante "REPEAT TEST"</summary>
        public string NOME_TEST_DAESEGUIRE = "";
        /// <summary>Es. : SubTEST1_1 - SubTEST1_2 - SubTEST2_1 - SubTEST3_1 - SubTEST3_2</summary>
        public int FASE_TEST = 0;
        public int SUBTEST = 0;
        /// <summary>Array che contiene la lista dei test di low speed - pressure lost - efficiency</summary>
		public string[] stato_test;
        public bool ESEGUI_PRESSURELOST = false;
        public bool esegui_test_denso = false;
        /// <summary>Tipo di risultato del test in esecuzione (LOW SPEED - EFFICIENCY:LEAKAGE:PRESSURE LOST:LEAKAGE)</summary>
        public string tipo_di_risultato = "-";
        /// <summary>Indica il timeout del test pompa in atto</summary>
        public bool TIMEOUT_PRESSIONE = false;
        /// <summary>Risultato del test corrente</summary>
        public float RISULTATOTEST = 0;
        public bool errore_efficiency = false;
        public bool errore_regulator = false;
        public bool errore_lowspeed = false;
        public bool errore_pressurelost = false;
        public bool errore_densoext = false;
        public bool dialogbox = false;
        /// <summary>
        /// Created once with the form and kept for its lifetime.
        /// </summary>
        public ReportPompa reportpompa = new ReportPompa();
        //MAPPATURA KIT PER REPORT
        public string codicekit1 = ""; 
        public string codicekit2 = "";
        public string codicekit3 = "";
        public string codicekit4 = "";
        public string codicekit5 = "";
        public string codicekit6 = "";
        public string codicekit7 = "";
        public string codicekit8 = "";
        public string codicekit9 = "";
        public string codicekit10 = "";
        public string KitPart1 = "";
        public string KitPart2 = "";
        public string KitPart3 = "";
        public string KitPart4 = "";
        public string KitPart5 = "";
        public string KitPart6 = "";
        public string KitPart7 = "";
        public string KitPart8 = "";
        public string KitPart9 = "";
        public string KitPart10 = "";
        public string desckit1 = "";
        public string desckit2 = "";
        public string desckit3 = "";
        public string desckit4 = "";
        public string desckit5 = "";
        public string desckit6 = "";
        public string desckit7 = "";
        public string desckit8 = "";
        public string desckit9 = "";
        public string desckit10 = "";
        public string notekit1 = "";
        public string notekit2 = "";
        public string notekit3 = "";
        public string notekit4 = "";
        public string notekit5 = "";
        public string notekit6 = "";
        public string notekit7 = "";
        public string notekit8 = "";
        public string notekit9 = "";
        public string notekit10 = "";
        public string fileanimazione = "";
        //MAPPATURA STEP DI TEST FASE 0
        public int CURRENTSTEP_LOWSPEED=0;
        public int CURRENTSTEP_PRESSURELOST = 0;
        public int CURRENTSTEP_EFFICIENCY = 0;
        public int CURRENTSTEP_REGULATOR = 0;
        public int CURRENTSTEP_DENSO = 0;
        //MAPPATURA RISULTATI TEST FASE 0
        public DATITEST datitest = new DATITEST();
        //MAPPATURA RISULTATI TEST FASE 2 - REPORT STAMPA PDF
        /// <summary>
        /// This has 69 slots, but setta_parametri reads only the first 25.
        /// </summary>
        public risultati_test[] datireport = new risultati_test[69];
        /// <summary>
        /// Starts as the enum's default value until code assigns a real dialog result.
        /// </summary>
        public DialogResult responso = new DialogResult();

        private System.ComponentModel.IContainer components;
        public System.Windows.Forms.Panel paneltestpompa;
        private System.Windows.Forms.GroupBox groupBoxSelection;
        private System.Windows.Forms.GroupBox groupBoxTestPanel;
        private System.Windows.Forms.Label labelPumpName;
        private System.Windows.Forms.PictureBox LampA;
        private System.Windows.Forms.PictureBox LampB;
        private System.Windows.Forms.Label labelStatusA;
        private System.Windows.Forms.PictureBox LampC;
        private System.Windows.Forms.PictureBox LampD;
        private System.Windows.Forms.Label labelStatusB;
        private System.Windows.Forms.PictureBox LampE;
        private System.Windows.Forms.PictureBox LampF;
        private System.Windows.Forms.GroupBox groupBoxNotes;
        private System.Windows.Forms.TextBox DataTextBox;
        public System.Windows.Forms.Button buttonSaveNotes;
        private System.Windows.Forms.Panel containerPanel;
        private System.Windows.Forms.Timer pressureLossTimer;
        public System.Windows.Forms.Button buttonSELEZIONAPOMPA;
        private System.Windows.Forms.Timer testTimer;
        public System.Windows.Forms.Label bassoregime_timeleft;
        public System.Windows.Forms.ListBox listBox1;
        private System.Windows.Forms.ImageList imageListIcons;
        public System.Windows.Forms.ProgressBar progressBar1;
        public System.Windows.Forms.TabControl tabControl1;
        public System.Windows.Forms.TabPage tabPageSelezionePompa;
        public System.Windows.Forms.TabPage tabPageTest;
        public System.Windows.Forms.ListBox listBox2;
        public System.Windows.Forms.Button button_STARTTESTPOMPA;
        private System.Windows.Forms.Label ReleaseLabel;
        private System.Windows.Forms.PictureBox LampG;
        private System.Windows.Forms.PictureBox LampH;
        private System.Windows.Forms.Label labelModel;
        private System.Windows.Forms.Label PumpTypeLabel;
        private System.Windows.Forms.BindingSource bindingSourceTests;
        public System.Windows.Forms.Label labelrelease;
        public System.Windows.Forms.Label labeltipo;
        private System.Windows.Forms.ListView ResultsList;
        public System.Windows.Forms.Label label_nominal;
        public System.Windows.Forms.Label labelnominal;
        public System.Windows.Forms.Label label1;
        public System.Windows.Forms.Label label_time;
        public Chart chart1;
        public ReportViewer reportViewer1;
        private System.Windows.Forms.Panel OverlayHost;
        public System.Windows.Forms.TabPage tabReports;
        public System.Windows.Forms.Button button_customer;
        public System.Windows.Forms.Button button_refresh;
        public System.Windows.Forms.Button button_clear;
        private System.Windows.Forms.PictureBox StatusImage;
        public System.Windows.Forms.Button button1;
        public System.Windows.Forms.Label label_range;
        public System.Windows.Forms.Label labelrange;
        private System.Windows.Forms.PictureBox pictureBoxSearch;
        private System.Windows.Forms.TextBox searchTextBox;
        private System.Windows.Forms.ToolTip toolTipHelp;
        public System.Windows.Forms.Label label3;
        private System.Windows.Forms.ListView denseListView;
        private System.Windows.Forms.Button buttonEditKit;
        private System.Windows.Forms.Button buttonDeleteKit;
        private System.Windows.Forms.Button buttonMoveUp;
        private System.Windows.Forms.Button buttonMoveDown;
        public System.Windows.Forms.Button button_lastpump;
        private System.Windows.Forms.Label labelFooter;

        public Formpompa()
        {
            // Must run first, because the following lines use reportViewer1 and listBox1.
            InitializeComponent();
            // Stops the local report from loading images from outside the report.
            reportViewer1.LocalReport.EnableExternalImages = false;
            this.reportViewer1.SetDisplayMode(DisplayMode.PrintLayout);
            this.reportViewer1.ZoomMode = ZoomMode.Percent;
            // Print layout at 28 percent zoom shows a whole page in a small viewer area.
            this.reportViewer1.ZoomPercent = 28;
            this.reportViewer1.Refresh();
            // Throws if the reportpompa folder does not exist, since GetDirectories is called on
            // it directly.
            string path = System.Windows.Forms.Application.StartupPath + "\\reportpompa";
            // Prefix length used to cut the base path off each subfolder, leaving only the part
            // after it for the list.
            int len=path.Length;
            //istruzioni sotto utilizzate per controllare la presenza di cartelle DOE 
            string[] dirs = System.IO.Directory.GetDirectories(path);
            string[] files = System.IO.Directory.GetFiles(path);

            foreach (string s in dirs)
            {
                // The item text keeps whatever follows the base path, and LoadPumpModels appends
                // it back onto the same base path.
                listBox1.Items.Add(s.Substring(len));
            }
        }
        /// <summary>
        /// Builds 104 parameters: four fixed ones, then four per row for rows 0 to 24, named with
        /// the row index, such as nome0 to nome24. Every one of those 25 datireport entries is
        /// read, so each must be filled before this runs.
        /// </summary>
        public void setta_parametri()
        {
            // Clearing first keeps repeated calls from adding the same parameter names twice.
            parameters.Clear();
            parameters.Add(new ReportParameter("host","http://localhost"));
            parameters.Add(new ReportParameter("port","8080"));
            parameters.Add(new ReportParameter("themepath", "themepath_path"));
            parameters.Add(new ReportParameter("images", "images_path"));
            for (int i=0;i<25;i++)
            {
                parameters.Add(new ReportParameter("nome" + i.ToString(), datireport[i].nome));
                parameters.Add(new ReportParameter("nominale" + i.ToString(), datireport[i].nominale));
                parameters.Add(new ReportParameter("valore" + i.ToString(), datireport[i].valore));
                parameters.Add(new ReportParameter("esito" + i.ToString(), datireport[i].esito));
            }      
            // All parameters are sent in one call, after the list is complete.
            this.reportViewer1.LocalReport.SetParameters(parameters);      
        }

        /// <summary>
        /// Called with the manufacturer selected in listBox1, it fills listBox2 with that folder's
        /// .txt files and clears the notes box first.
        /// </summary>
        private void LoadPumpModels(object sender, EventArgs e)
        {
            DataTextBox.Clear();
            listBox2.Items.Clear();
            // An empty listBox1.Text gives the reportpompa folder itself.
            string path=Application.StartupPath+"\\reportpompa\\"+listBox1.Text;
            //istruzioni sotto utilizzate per controllare la presenza di files con estensione txt nella cartella principale
            string[] files = System.IO.Directory.GetFiles(path,"*.txt");
            foreach (string s in files)
            {
                //se c'è un file .txt nella cartella delle pompe la  aggiunge alla lista
                int len = s.Substring(path.Length + 1).Length;
                // Only names longer than eight characters are kept, so the nine-character suffix
                // test below has room to run.
                if (len > 8)
                {
                   string pomp=s.Substring(path.Length + 1).Trim();
                   // With the HPP_SHARP flag off, models whose name ends in PVHO-MCLX are hidden.
                   // With it on, the next test adds every name. The two conditions exclude each
                   // other, so a name is added at most once.
                   if (Form1.ABILITA_HPP_SHARP == false && pomp.Substring(pomp.Length - 9, 9) != "PVHO-MCLX")
                   listBox2.Items.Add(pomp);
                   if (Form1.ABILITA_HPP_SHARP)
                   listBox2.Items.Add(pomp);
                }
            }
        }
        /// <summary>
        /// Fills both list views with placeholder rows, each with two 0.000 subitems for the Value
        /// and Notes columns that ConfirmPumpSelection sets up before calling this.
        /// </summary>
        private void FillTestStepsGrid()
        {
            //LISTVIEW
            ResultsList.Items.Clear();
            denseListView.Items.Clear();
            // Gives STEPS_TEST_AIRCLEANING plus one rows. For example, with 3 the rows are Step 1
            // to Step 4.
            for (int num = 1; num < Form1.STEPS_TEST_AIRCLEANING + 2; num++)
            {
                ListViewItem item = ResultsList.Items.Add("Step " + num);
                ResultsList.Items[ResultsList.Items.Count - 1].SubItems.Add("0.000");
                ResultsList.Items[ResultsList.Items.Count - 1].SubItems.Add("0.000");
            }
            // Steps by two, so labels are even numbers. For example, with STEPS_TEST_LOWSPEED
            // equal to 6 the rows are Phase 1 Step 2, 4 and 6, which is three rows.
            for (int num = 2; num < Form1.STEPS_TEST_LOWSPEED + 2; num += 2)
            {
                ResultsList.Items.Add("Phase 1 Step " + num.ToString());
                ResultsList.Items[ResultsList.Items.Count - 1].SubItems.Add("0.000");
                ResultsList.Items[ResultsList.Items.Count - 1].SubItems.Add("0.000");
            }
            // Same even-number labelling as phase 1, driven by STEPS_TEST_EFFICIENCY.
            for (int num = 2; num < Form1.STEPS_TEST_EFFICIENCY + 2; num += 2)
            {
                ResultsList.Items.Add("Phase 2 Step " + num.ToString());
                ResultsList.Items[ResultsList.Items.Count - 1].SubItems.Add("0.000");
                ResultsList.Items[ResultsList.Items.Count - 1].SubItems.Add("0.000");
            }
            // Same even-number labelling, driven by STEPS_TEST_REGULATOR.
            for (int num = 2; num < Form1.STEPS_TEST_REGULATOR + 2; num += 2)
            {
                ResultsList.Items.Add("Phase 3 Step " + num.ToString());
                ResultsList.Items[ResultsList.Items.Count - 1].SubItems.Add("0.000");
                ResultsList.Items[ResultsList.Items.Count - 1].SubItems.Add("0.000");
            }
            // Reads the first STEPS_TEST_DENSOEXT entries of Form1.test_densoext, so that array
            // must be at least that long.
            for (int i = 0; i < Form1.STEPS_TEST_DENSOEXT; i++)
            {
                // The row label is taken from the entry's Test text rather than from a step
                // number.
                denseListView.Items.Add(Form1.test_densoext[i].Test);
                denseListView.Items[denseListView.Items.Count - 1].SubItems.Add("0.000");
                denseListView.Items[denseListView.Items.Count - 1].SubItems.Add("0.000");
            }
        }

        /// <summary>
        /// Commits the model chosen in listBox2 together with the manufacturer in listBox1, then
        /// refreshes the pump-selected flag.
        /// </summary>
        private void ConfirmPumpSelection(object sender, EventArgs e)
        {
            int SELEZIONE_OLD=listBox2.SelectedIndex;
            int SELEZIONE=-1;
            // SelectedIndex is -1 when nothing is chosen, so this block runs only when a model is
            // selected.
            if (SELEZIONE_OLD > SELEZIONE)
            {
                // On BT2 machines, the installation photo form is shown modally with its OK flag
                // cleared first, so only that dialog can set it back to true. Other machines skip
                // the dialog and approve at once.
                if (Form1.MACHINE.ToUpper()== "BT2")
                {
                FormFotoInstallazionePompa obj1 = Form1.fip;
                obj1.OK_to_install=false;
                obj1.ShowDialog();
                }
                else
                {
                Form1.fip.OK_to_install=true;
                }
                if (Form1.fip.OK_to_install==true)
                {
                    Form1.POMPASELEZIONATABOOL = true;
                    Form1.POMPASELEZIONATAMARCA = listBox1.Text;
                    Form1.POMPASELEZIONATAMODELLO = listBox2.Text;
                    Form1.formtestfree.ESEGUITESTPOMPA = true;
                    Form1.formtestfree.ESEGUITESTINIETTORE = false;
                    Form1.aggiorna_pompa_selezionata = true;
                    // When a test is already running, the selection is still recorded, but the
                    // panel, grids and dump file are left alone.
                    if (Form1.TESTINCORSO==false)
                    {
                    Form1.formtestfree.SETTAPANNELLO();
                    ResultsList.View = View.Details;
                    ResultsList.GridLines = true;
                    // Columns are cleared and re-added on each confirmation, so repeated
                    // selections do not pile up extra columns.
                    ResultsList.Columns.Clear();
                    ResultsList.Items.Clear();
                    ResultsList.Columns.Add("Phase step", 126, HorizontalAlignment.Left);
                    ResultsList.Columns.Add("Value", 81, HorizontalAlignment.Left);
                    ResultsList.Columns.Add("Notes", 84, HorizontalAlignment.Left);
                    denseListView.View = View.Details;
                    denseListView.GridLines = true;
                    denseListView.Columns.Clear();
                    denseListView.Items.Clear();
                    denseListView.Columns.Add("Phase step", 126, HorizontalAlignment.Left);
                    denseListView.Columns.Add("Value", 81, HorizontalAlignment.Left);
                    denseListView.Columns.Add("Notes", 84  , HorizontalAlignment.Left);
                    //SCRITTURA SERIE_MARCA_MODELLO DELLA POMPA NEL FILE DEL TEST IN CORSO//
                    StreamWriter sw1 = new StreamWriter(Application.StartupPath + "\\DUMP\\PUMP_IN_TEST.txt", false);
                    // The manufacturer written here comes from Form1.datipompa, not from listBox1.
                    sw1.WriteLine("Manufacturer:" + Form1.datipompa.Manufacturer);
                    sw1.WriteLine("Model:" + listBox2.Text);
                    sw1.Flush();
                    sw1.Close();
                    // Runs after the columns exist, so its subitems land under Value and Notes.
                    FillTestStepsGrid();//riscivisone per quanto riguarda il setting degli steps del test fase 1
                    }
                }
            }
            // Runs whether or not a model was confirmed above, so the flag follows whatever
            // manufacturer is stored. If that is Not Available, the flag is cleared even after a
            // failed or skipped selection.
            if (Form1.POMPASELEZIONATAMARCA!="Not Available")
            {
                Form1.POMPASELEZIONATABOOL=true;
                // Set only when a manufacturer is stored, and never reset in this method.
                Form1.aggiorna_verso_pompa = true;
            }
            else
            {
                Form1.POMPASELEZIONATABOOL=false;
            }
        }
    }
}
