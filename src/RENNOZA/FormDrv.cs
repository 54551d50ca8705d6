/*
 * Runs a timed continuity test on a pump driver and shows its result and a printable report. The
 * start button checks the preconditions, raises the shared test flags on Form1, and enters
 * STARTCONTINUITA at phase 0. FASE_CONTINUITY on Form1 is the test's step counter. timer1_Tick
 * stops the timer and advances that counter, and each STARTCONTINUITA call acts on the current
 * phase: apply current, wait, measure, then judge. Pressing the button again while a test runs
 * calls TestInCorso, which clears outputs, flags and phases. The report tab loads an embedded RDLC
 * for the current language and binds it to a fresh ReportPompa.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Threading;
using System.IO.Ports;
using Microsoft.Reporting.WinForms;
using GestioneAllarmi;

namespace RENNOZA
{
    public class Formdrv : Form
    {

        public bool TIMEOUT_PRESSIONE;
        public bool ACQUISISCI_CONTINUITA;
        public bool UP;
        public bool DOWN;
        public bool dialogbox;
        /// <summary>
        /// Toggled by the start button; a test starts only when the toggle lands on true, and phase
        /// 2 or TestInCorso put it back to false.
        /// </summary>
        public bool EFFETTUA_CONTINUITA;
        public bool EFFETTUA_FUNZIONALITAUP;
        public bool EFFETTUA_FUNZIONALITADOWN;
        public int VELOCITA_TEST_FUNZIONALITA;
        public bool EFFETTUA_UP1;
        public bool EFFETTUA_UP2;
        public bool EFFETTUA_UP3;
        public bool EFFETTUA_DOWN1;
        public bool EFFETTUA_DOWN2;
        public bool EFFETTUA_DOWN3;
        /// <summary>
        /// Gain used by Determina_valore before the ZRDS offset and KRDS scale are applied.
        /// </summary>
        public float KDRV;
        /// <summary>
        /// Outcome text for the report: "OK", "FALLITO" or "CIRCUITO APPERTO". It is not cleared at
        /// start, so it keeps the last value if a run reaches no majority.
        /// </summary>
        public string ESITO_CONTINUITA;

        private System.ComponentModel.IContainer components;
        public System.Windows.Forms.Panel paneltestdrv;
        public Microsoft.Reporting.WinForms.ReportViewer reportViewer1;
        public System.Windows.Forms.ProgressBar progressDRV;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Timer timer_pressioneritardata;
        private System.Windows.Forms.GroupBox groupBoxContinuita;
        public System.Windows.Forms.ProgressBar progress1;
        public System.Windows.Forms.PictureBox pictureesito_drv;
        private System.Windows.Forms.Label labelEsito;
        public System.Windows.Forms.TabPage tabPageContinuita;
        public System.Windows.Forms.TabPage tabPageReports;
        public System.Windows.Forms.Label label1;
        public System.Windows.Forms.Label label5;
        public System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.BindingSource reportPompaBindingSource;
        public System.Windows.Forms.Button buttonSTART_CONTINUITA;
        public System.Windows.Forms.Button button_customer;
        public System.Windows.Forms.Button button_clear;

        public Formdrv()
        {
            // Defaults are set before InitializeComponent so that they hold before any control
            // event can fire.
            VELOCITA_TEST_FUNZIONALITA = 50;
            EFFETTUA_UP2 = true;
            EFFETTUA_DOWN2 = true;
            KDRV = 0.6F;
            ESITO_CONTINUITA = "";
            InitializeComponent();
        }

        private void tabPageReports_Enter(object sender, EventArgs e)
        {


            // The report is reloaded on each entry, so a language change in Form1.LINGUA applies
            // the next time the tab is opened.
            tabPageReports.ImageIndex = 1;
            reportViewer1.LocalReport.EnableExternalImages = true;
            if (Form1.LINGUA == "ENGLISH")
            {
                reportViewer1.LocalReport.ReportEmbeddedResource = null;
                reportViewer1.LocalReport.ReportEmbeddedResource = "RENNOZA.reports.report1ENG.rdlc";
            }
            else
            {
                reportViewer1.LocalReport.ReportEmbeddedResource = "RENNOZA.reports.report1.rdlc";
            }
            
            reportViewer1.SetDisplayMode(DisplayMode.PrintLayout);
            reportViewer1.ZoomMode = ZoomMode.Percent;
            reportViewer1.ZoomPercent = 68;
            // DataSet1 reads the continuity name and outcome through a ReportPompa.
            reportPompaBindingSource.DataSource = new ReportPompa();
            reportViewer1.RefreshReport();

        }

        /// <summary>
        /// Opens the customer dialog modally, so the report refresh below runs only after that
        /// dialog closes.
        /// </summary>
        private void button_customer_Click(object sender, EventArgs e)
        {
            Form1.fc.ShowDialog();
            reportViewer1.RefreshReport();
        }

        /// <summary>
        /// timer1 is one-shot: each tick stops it and advances the continuity phase by one. The
        /// Enabled == false checks in STARTCONTINUITA detect that tick.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Enabled = false;
            timer1.Stop();
            Form1.FASE_CONTINUITY++;
        }

        /// <summary>
        /// Guards run in order: a DRV file name, a selected pump, thermoregulation on, and no
        /// pressure-switch alarm while blocking alarms are active. The first failure sets the
        /// message and returns without touching test state.
        /// </summary>
        private void buttonSTART_CONTINUITA_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(Form1.datipompa.DRV_FileName))
            {
                Form1.frase = Form1.frasedadire.att_non_si_puo;
                return;

            }
            if (Form1.POMPASELEZIONATABOOL == false)
            {
                Form1.frase = Form1.frasedadire.att_non_si_puo;
                return;
            }
            if (Form1.TERMOREGOLAZIONE == false)
            {
                Form1.frase = Form1.frasedadire.att_attivare_termoregolazione;
                MessageBox.Show(Form1.frasedadire.att_attivare_termoregolazione);
                return;
            }
            if (Form1.ALLARME_PRESSOSTATO == true && Form1.ALLARMIBLOCCANTI == true)
            {
                Form1.frase = Form1.frasedadire.att_allarme_pressostato;
                MessageBox.Show(Form1.frase);
                return;
            }


            if (Form1.TESTINCORSO == false)
            {
                // Flips the flag. If it was already true, it becomes false and no test starts.
                EFFETTUA_CONTINUITA = (EFFETTUA_CONTINUITA == true ? false : true);

                if (EFFETTUA_CONTINUITA == true)
                {
                    Form1.frase = Form1.frasedadire.test_continuita;
                    Form1.CURRENT_TEST_CONTINUITY = 1;
                    Form1.FASE_CONTINUITY = 0;
                    Form1.STARTTESTCONTINUITA = true;
                    Form1.TESTINCORSO = true;
                    Form1.TESTINCORSONome = "Continuity Test - " + GestioneAllarmi.Utility.DataFile();
                    Form1.TESTINCORSOWarning = false;
                    this.buttonSTART_CONTINUITA.Text = "RUNNING..";
                    buttonSTART_CONTINUITA.BackgroundImage = new Bitmap(System.IO.File.OpenRead(Application.StartupPath + "\\images\\buttonPressed.png"));
                    Form1.CONTATORE_CONTINUITAOK = 0;
                    Form1.CONTATORE_CIRCUITOAPERTO = 0;
                    Form1.CONTATORE_CORTOCIRCUITO = 0;
                    progress1.Value = 0;
                    // Index 1 was just stored in CURRENT_TEST_CONTINUITY, so every timing comes
                    // from testdrv_continuity[1]. With MeasurementTime 10 the bar's maximum is 80.
                    progress1.Maximum = Form1.testdrv_continuity[Form1.CURRENT_TEST_CONTINUITY].MeasurementTime * 8;
                    Form1.TESTATTUALE = "test veloce di continuità del DRV";
                    ACQUISISCI_CONTINUITA = false;
                    // Total expected duration is WaitingTime plus MeasurementTime. For example, 20
                    // + 10 gives a progressDRV maximum of 30.
                    Form1.QUANTOMANCA = Form1.testdrv_continuity[Form1.CURRENT_TEST_CONTINUITY].WaitingTime + Form1.testdrv_continuity[Form1.CURRENT_TEST_CONTINUITY].MeasurementTime;
                    progressDRV.Maximum = Form1.QUANTOMANCA;
                    progressDRV.Value = 0;
                    pictureesito_drv.Visible = true;
                    pictureesito_drv.Image = null;
                    // The PID is started before phase 0 runs so that it is active when the driver
                    // current is requested.
                    Form1.My_PID.Start();
                    STARTCONTINUITA();
                }

            }
            else
            {
                TestInCorso();
            }
        }

        /// <summary>
        /// Each call performs only the step for the current FASE_CONTINUITY. Phases 1 and 2 act
        /// only after timer1 has stopped, so a call made while the timer is still running leaves
        /// everything unchanged.
        /// </summary>
        public void STARTCONTINUITA()
        {
            float ValoreDaInviare;
            float inviati;
            switch (Form1.FASE_CONTINUITY)
            {
                case 0:

                    labelEsito.Text = "";
                    Form1.PCINFO2.bit0 = true;
                    // Converts the requested current to the byte sent in ASKDRV[10]: (KDRVATTRIB *
                    // current + ZDRVATTRIB) / KADCDRV, with the fraction dropped. For example, (2
                    // * 10 + 5) / 0.5 = 50.
                    ValoreDaInviare = ((float)Form1.testdrv_continuity[Form1.CURRENT_TEST_CONTINUITY].DRV_Current);
                    inviati = (((float)Form1.KDRVATTRIB * ValoreDaInviare) + (float)Form1.ZDRVATTRIB) / (float)Form1.KADCDRV;
                    Form1.ASKDRV[10] = (byte)inviati;
                    Form1.PCINFO2.bit2 = true;
                    // Interval is WaitingTime * 50 ms, so WaitingTime 20 gives a 1000 ms wait
                    // before measuring.
                    this.timer1.Interval = Form1.testdrv_continuity[Form1.CURRENT_TEST_CONTINUITY].WaitingTime * 50;
                    this.timer1.Enabled = true;

                    break;
                case 1:
                    if (timer1.Enabled == false)
                    {

                        //init

                        Form1.CONTATORE_CIRCUITOAPERTO = 0;
                        Form1.CONTATORE_CORTOCIRCUITO = 0;
                        Form1.CONTATORE_CONTINUITAOK = 0;
                        ACQUISISCI_CONTINUITA = true;
                        // Measurement window uses the same 50 ms-per-unit scale as the wait.
                        this.timer1.Interval = Form1.testdrv_continuity[Form1.CURRENT_TEST_CONTINUITY].MeasurementTime * 50;
                        this.timer1.Enabled = true;

                    }
                    break;

                //verifica valori
                case 2:
                    if (timer1.Enabled == false)
                    {
                        // Sampling stops first, then the current request is set to the value for
                        // 0. That still adds the ZDRVATTRIB offset, which is why it goes through
                        // the same formula rather than writing 0.
                        ACQUISISCI_CONTINUITA = false;
                        ValoreDaInviare = 0F;
                        inviati = (((float)Form1.KDRVATTRIB * ValoreDaInviare) + (float)Form1.ZDRVATTRIB) / (float)Form1.KADCDRV;
                        Form1.ASKDRV[10] = (byte)inviati;
                        Form1.PCINFO2.bit2 = false;
                        Form1.FASE_CONTINUITY = 0;
                        Form1.STARTTESTCONTINUITA = false;
                        EFFETTUA_CONTINUITA = false;
                        Form1.TESTINCORSO = false;
                        if (Form1.TESTINCORSOWarning == true)
                        {
                            Form1.TESTINCORSOWarning = false;
                            GestioneAllarmi.CLogAllarmi.WarningPresente(Form1.TESTINCORSONome, Form1.LINGUA);
                        }
                        Form1.TESTINCORSONome = "";

                        // The result is the strict majority among the three counters. If two
                        // counters tie for the highest count, none of the three branches runs: the
                        // picture stays empty, labelEsito stays blank and ESITO_CONTINUITA keeps
                        // its earlier value.
                        if ((Form1.CONTATORE_CORTOCIRCUITO > Form1.CONTATORE_CIRCUITOAPERTO) && (Form1.CONTATORE_CORTOCIRCUITO > Form1.CONTATORE_CONTINUITAOK))
                        {

                            Form1.frase = Form1.frasedadire.att_corto_circuito;

                            pictureesito_drv.Image = System.Drawing.Image.FromStream(System.IO.File.OpenRead(Application.StartupPath + "\\images\\test_cortocircuito.png"));
                            pictureesito_drv.Visible = true;
                            labelEsito.Text = "FAIL";

                            ESITO_CONTINUITA = "FALLITO";

                        }


                        if ((Form1.CONTATORE_CIRCUITOAPERTO > Form1.CONTATORE_CORTOCIRCUITO) && (Form1.CONTATORE_CIRCUITOAPERTO > Form1.CONTATORE_CONTINUITAOK))
                        {

                            Form1.frase = Form1.frasedadire.att_circuito_aperto;

                            pictureesito_drv.Image = System.Drawing.Image.FromStream(System.IO.File.OpenRead(Application.StartupPath + "\\images\\test_circuitoaperto.png"));
                            pictureesito_drv.Visible = true;
                            labelEsito.Text = "Circuit Open";
                            ESITO_CONTINUITA = "CIRCUITO APPERTO";


                        }



                        if ((Form1.CONTATORE_CONTINUITAOK > Form1.CONTATORE_CIRCUITOAPERTO) && (Form1.CONTATORE_CONTINUITAOK > Form1.CONTATORE_CORTOCIRCUITO))
                        {

                            Form1.frase = Form1.frasedadire.test_superato;

                            pictureesito_drv.Image = System.Drawing.Image.FromStream(System.IO.File.OpenRead(Application.StartupPath + "\\images\\test_ok.png"));
                            pictureesito_drv.Visible = true;
                            labelEsito.Text = "OK";
                            ESITO_CONTINUITA = "OK";

                        }

                        this.buttonSTART_CONTINUITA.Text = Form1.linguaStart;
                        buttonSTART_CONTINUITA.BackgroundImage = new Bitmap(System.IO.File.OpenRead(Application.StartupPath + "\\images\\button_start.png"));
                    }

                    break;
            }
        }

        /// <summary>
        /// Converts a requested value to a position: (v * KDRV - ZRDS) * KRDS, rounded by
        /// Convert.ToInt32. For example, with v 100, ZRDS 10 and KRDS 2, the result is (60 - 10) *
        /// 2 = 100.
        /// </summary>
        int Determina_valore(int v_richiesto)
        {
            int posiz;
            posiz = Convert.ToInt32((v_richiesto * KDRV - Form1.ZRDS) * Form1.KRDS);
            return posiz;
        }


        /// <summary>
        /// Each tick sets TIMEOUT_PRESSIONE. The timer's interval is 5000 ms, and nothing here
        /// clears the flag.
        /// </summary>
        private void timer_pressioneritardata_Tick(object sender, EventArgs e)
        {

            TIMEOUT_PRESSIONE = true;

        }

        /// <summary>
        /// Runs when the start button is pressed during a test. It resets the speed form, drives
        /// outputs low, clears fieldbus requests, ends the test record, and resets every start flag
        /// and phase counter. It then restores the start button and the report tab.
        /// </summary>
        void TestInCorso()
        {

            Form_movie_speed form = Form1.fm;

            form.responso = false;
            Form1.fm.panel1.Parent = Form1.fm;
            Form1.fm.SetMeggage("");

            dialogbox = false;
            progressDRV.Value = 0;
            Form1.VELOCITA = 0;


            //driver OUT Uscite
            if (!Form1.INVERTER_KEB)
            {


                //spegne ingresso

                Form1.DRV_OUT2.bit4 = false; //inibisci

            }
            else
            {

                // With the KEB inverter, output bit6 of DRV_OUT1 is also cleared in addition to
                // bit4.
                Form1.DRV_OUT2.bit4 = false;

                Form1.DRV_OUT1.bit6 = false;
            }
            Form1.DRV_OUT2.bit4 = false;


            //controlla fieldbus
            switch (Form1.datipompa.PumpEquipment)
            {
                // Only these three equipment names clear the fieldbus request bytes. Any other
                // PumpEquipment value leaves ASKDRV unchanged.
                case "Compressor":

                    Form1.ASKDRV[9] = 0;
                    break;

                case "Fluid Return":

                    Form1.ASKDRV[9] = 0;
                    break;

                case "Fluid Return Compressor":

                    Form1.ASKDRV[9] = 0;
                    Form1.ASKDRV[10] = 0;
                    break;

            }

            Form1.TESTATTUALE = "test velocità";
            Form1.PRESSIONEDAOTTENERE = 0;


            EFFETTUA_CONTINUITA = false;


            Form1.DRV_OUT1.bit0 = false;
            Form1.DRV_OUT1.bit1 = false;
            Form1.DRV_OUT1.bit2 = false;
            Form1.DRV_OUT1.bit7 = false;


            Form1.DRV_OUT2.bit0 = false;
            Form1.DRV_OUT2.bit1 = false;
            Form1.DRV_OUT2.bit2 = false;
            Form1.DRV_OUT2.bit3 = false;
            Form1.DRV_OUT2.bit6 = false;


            Form1.TESTINCORSO = false;
            // A warning raised during the test is logged under the test's name before that name is
            // cleared, just as at the normal end in phase 2.
            if (Form1.TESTINCORSOWarning == true)
            {
                Form1.TESTINCORSOWarning = false;
                GestioneAllarmi.CLogAllarmi.WarningPresente(Form1.TESTINCORSONome, Form1.LINGUA);
            }
            Form1.TESTINCORSONome = "";

            //cancelliamo i flag che ci sono pendenti da una procedura temrinata
            //in maniera anomala

            Form1.STARTTESTCONTINUITA = false;
            // Functionality-test flags and phases are cleared too, so a test that ended abnormally
            // cannot resume on the next start.
            Form1.STARTTESTFUNZIONALITAUP = false;
            Form1.STARTTESTFUNZIONALITADOWN = false;

            Form1.FASE_CONTINUITY = 0;
            Form1.FASE_FUNCTIONALITYUP = 0;
            Form1.FASE_FUNCTIONALITYDOWN = 0;
            Form1.PCINFO1.bit7 = false;
            Form1.PCINFO1.bit6 = false;
            Form1.RICHIEDIDATIDRV = false;
            Form1.RICEVUTICAMPIONIDRV = false;

            this.buttonSTART_CONTINUITA.Text = Form1.linguaStart;
            buttonSTART_CONTINUITA.BackgroundImage = System.Drawing.Image.FromStream(System.IO.File.OpenRead(Application.StartupPath + "\\images\\button_start.png"));

            // The reports tab is added back only if it is missing, which avoids adding it twice.
            if (!this.tabControl1.Contains(this.tabPageReports))
            {
                this.tabControl1.TabPages.Add(this.tabPageReports);
            }

            Form1.OPERAZIONE_CORRENTE = "driver test";

        }

        /// <summary>
        /// Clears the stored outcome, then copies reports\report1.rdlc into the backup folder under
        /// two fixed names. Each existing target is deleted first because File.Copy without
        /// overwrite throws when the target exists.
        /// </summary>
        private void button_clear_Click(object sender, EventArgs e)
        {

            this.ESITO_CONTINUITA = "";

            if (System.IO.File.Exists(System.Windows.Forms.Application.StartupPath + "\\backup\\platform v6274.exe"))
            {
                System.IO.File.Delete(System.Windows.Forms.Application.StartupPath + "\\backup\\platform v6274.exe");
            }
            System.IO.File.Copy(System.Windows.Forms.Application.StartupPath + "\\reports\\report1.rdlc", System.Windows.Forms.Application.StartupPath + "\\backup\\platform v6274.exe");
            if (System.IO.File.Exists(System.Windows.Forms.Application.StartupPath + "\\backup\\platform v6274.txt"))
            {
                System.IO.File.Delete(System.Windows.Forms.Application.StartupPath + "\\backup\\platform v6274.txt");

            }

            System.IO.File.Copy(System.Windows.Forms.Application.StartupPath + "\\reports\\report1.rdlc", System.Windows.Forms.Application.StartupPath + "\\backup\\platform v6274.txt");
            reportViewer1.RefreshReport();
        }

        /// <summary>
        /// Disposes the designer container, which holds the binding source and both timers.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The binding source is typed to ReportPompa and registered with the viewer as "DataSet1".
        /// timer1 starts at 1000 ms but STARTCONTINUITA resets its interval for each phase.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource();
            this.reportPompaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.paneltestdrv = new System.Windows.Forms.Panel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPageContinuita = new System.Windows.Forms.TabPage();
            this.groupBoxContinuita = new System.Windows.Forms.GroupBox();
            this.labelEsito = new System.Windows.Forms.Label();
            this.progress1 = new System.Windows.Forms.ProgressBar();
            this.label1 = new System.Windows.Forms.Label();
            this.pictureesito_drv = new System.Windows.Forms.PictureBox();
            this.label5 = new System.Windows.Forms.Label();
            this.progressDRV = new System.Windows.Forms.ProgressBar();
            this.buttonSTART_CONTINUITA = new System.Windows.Forms.Button();
            this.tabPageReports = new System.Windows.Forms.TabPage();
            this.button_clear = new System.Windows.Forms.Button();
            this.button_customer = new System.Windows.Forms.Button();
            this.reportViewer1 = new Microsoft.Reporting.WinForms.ReportViewer();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer_pressioneritardata = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.reportPompaBindingSource)).BeginInit();
            this.paneltestdrv.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPageContinuita.SuspendLayout();
            this.groupBoxContinuita.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureesito_drv)).BeginInit();
            this.tabPageReports.SuspendLayout();
            this.SuspendLayout();
            // 
            // reportPompaBindingSource
            // 
            this.reportPompaBindingSource.DataSource = typeof(ReportPompa);
            // 
            // paneltestdrv
            // 
            this.paneltestdrv.BackColor = System.Drawing.Color.Gainsboro;
            this.paneltestdrv.Controls.Add(this.tabControl1);
            this.paneltestdrv.Location = new System.Drawing.Point(0, 0);
            this.paneltestdrv.Name = "paneltestdrv";
            this.paneltestdrv.Size = new System.Drawing.Size(1020, 600);
            this.paneltestdrv.TabIndex = 0;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPageContinuita);
            this.tabControl1.Controls.Add(this.tabPageReports);
            this.tabControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1016, 596);
            this.tabControl1.TabIndex = 4;
            // 
            // tabPageContinuita
            // 
            this.tabPageContinuita.BackColor = System.Drawing.Color.Black;
            this.tabPageContinuita.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tabPageContinuita.Controls.Add(this.groupBoxContinuita);
            this.tabPageContinuita.Controls.Add(this.progressDRV);
            this.tabPageContinuita.Controls.Add(this.buttonSTART_CONTINUITA);
            this.tabPageContinuita.Font = new System.Drawing.Font("Arial", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabPageContinuita.ImageIndex = 1;
            this.tabPageContinuita.Location = new System.Drawing.Point(4, 33);
            this.tabPageContinuita.Name = "tabPageContinuita";
            this.tabPageContinuita.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageContinuita.Size = new System.Drawing.Size(1008, 559);
            this.tabPageContinuita.TabIndex = 0;
            this.tabPageContinuita.Text = "Continuity";
            // 
            // groupBoxContinuita
            // 
            this.groupBoxContinuita.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxContinuita.Controls.Add(this.labelEsito);
            this.groupBoxContinuita.Controls.Add(this.progress1);
            this.groupBoxContinuita.Controls.Add(this.label1);
            this.groupBoxContinuita.Controls.Add(this.pictureesito_drv);
            this.groupBoxContinuita.Controls.Add(this.label5);
            this.groupBoxContinuita.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxContinuita.ForeColor = System.Drawing.Color.DarkRed;
            this.groupBoxContinuita.Location = new System.Drawing.Point(3, 10);
            this.groupBoxContinuita.Name = "groupBoxContinuita";
            this.groupBoxContinuita.Size = new System.Drawing.Size(995, 480);
            this.groupBoxContinuita.TabIndex = 26;
            this.groupBoxContinuita.TabStop = false;
            // 
            // labelEsito
            // 
            this.labelEsito.BackColor = System.Drawing.Color.MediumAquamarine;
            this.labelEsito.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold);
            this.labelEsito.ForeColor = System.Drawing.Color.Black;
            this.labelEsito.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.labelEsito.Location = new System.Drawing.Point(230, 440);
            this.labelEsito.Name = "labelEsito";
            this.labelEsito.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.labelEsito.Size = new System.Drawing.Size(300, 30);
            this.labelEsito.TabIndex = 94;
            this.labelEsito.Text = "";
            this.labelEsito.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // progress1
            // 
            this.progress1.BackColor = System.Drawing.Color.DarkRed;
            this.progress1.ForeColor = System.Drawing.Color.Chartreuse;
            this.progress1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.progress1.Location = new System.Drawing.Point(20, 80);
            this.progress1.Name = "progress1";
            this.progress1.Size = new System.Drawing.Size(950, 40);
            this.progress1.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.progress1.TabIndex = 26;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.Gold;
            this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(20, 40);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(950, 30);
            this.label1.TabIndex = 89;
            this.label1.Text = "Continuity test";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pictureesito_drv
            // 
            this.pictureesito_drv.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureesito_drv.Location = new System.Drawing.Point(350, 140);
            this.pictureesito_drv.Name = "pictureesito_drv";
            this.pictureesito_drv.Size = new System.Drawing.Size(300, 280);
            this.pictureesito_drv.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureesito_drv.TabIndex = 60;
            this.pictureesito_drv.TabStop = false;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.ForeColor = System.Drawing.Color.Gold;
            this.label5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label5.Location = new System.Drawing.Point(20, 440);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(200, 30);
            this.label5.TabIndex = 44;
            this.label5.Text = "Result";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // progressDRV
            // 
            this.progressDRV.BackColor = System.Drawing.Color.DarkRed;
            this.progressDRV.ForeColor = System.Drawing.Color.MediumAquamarine;
            this.progressDRV.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.progressDRV.Location = new System.Drawing.Point(160, 500);
            this.progressDRV.Name = "progressDRV";
            this.progressDRV.Size = new System.Drawing.Size(838, 40);
            this.progressDRV.TabIndex = 113;
            // 
            // buttonSTART_CONTINUITA
            // 
            this.buttonSTART_CONTINUITA.BackColor = System.Drawing.Color.White;
            this.buttonSTART_CONTINUITA.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonSTART_CONTINUITA.FlatAppearance.BorderSize = 0;
            this.buttonSTART_CONTINUITA.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.buttonSTART_CONTINUITA.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonSTART_CONTINUITA.ForeColor = System.Drawing.Color.Black;
            this.buttonSTART_CONTINUITA.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonSTART_CONTINUITA.Location = new System.Drawing.Point(10, 500);
            this.buttonSTART_CONTINUITA.Name = "buttonSTART_CONTINUITA";
            this.buttonSTART_CONTINUITA.Size = new System.Drawing.Size(140, 40);
            this.buttonSTART_CONTINUITA.TabIndex = 106;
            this.buttonSTART_CONTINUITA.Text = "START";
            this.buttonSTART_CONTINUITA.UseVisualStyleBackColor = false;
            this.buttonSTART_CONTINUITA.Click += new System.EventHandler(this.buttonSTART_CONTINUITA_Click);
            // 
            // tabPageReports
            // 
            this.tabPageReports.BackColor = System.Drawing.Color.Black;
            this.tabPageReports.Controls.Add(this.button_clear);
            this.tabPageReports.Controls.Add(this.button_customer);
            this.tabPageReports.Controls.Add(this.reportViewer1);
            this.tabPageReports.ImageIndex = 0;
            this.tabPageReports.Location = new System.Drawing.Point(4, 33);
            this.tabPageReports.Name = "tabPageReports";
            this.tabPageReports.Size = new System.Drawing.Size(1008, 559);
            this.tabPageReports.TabIndex = 2;
            this.tabPageReports.Text = "Report";
            this.tabPageReports.Enter += new System.EventHandler(this.tabPageReports_Enter);
            // 
            // button_clear
            // 
            this.button_clear.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_clear.Location = new System.Drawing.Point(800, 8);
            this.button_clear.Name = "button_clear";
            this.button_clear.Size = new System.Drawing.Size(100, 36);
            this.button_clear.TabIndex = 4;
            this.button_clear.Text = "CLEAR";
            this.button_clear.UseVisualStyleBackColor = true;
            this.button_clear.Click += new System.EventHandler(this.button_clear_Click);
            // 
            // button_customer
            // 
            this.button_customer.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_customer.Location = new System.Drawing.Point(905, 8);
            this.button_customer.Name = "button_customer";
            this.button_customer.Size = new System.Drawing.Size(100, 36);
            this.button_customer.TabIndex = 3;
            this.button_customer.Text = "CUSTOMER";
            this.button_customer.UseVisualStyleBackColor = true;
            this.button_customer.Click += new System.EventHandler(this.button_customer_Click);
            // 
            // reportViewer1
            // 
            this.reportViewer1.AutoSize = true;
            this.reportViewer1.BackColor = System.Drawing.Color.MediumAquamarine;
            reportDataSource1.Name = "DataSet1";
            reportDataSource1.Value = this.reportPompaBindingSource;
            this.reportViewer1.LocalReport.DataSources.Add(reportDataSource1);
            this.reportViewer1.Location = new System.Drawing.Point(3, 50);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.ShowBackButton = false;
            this.reportViewer1.ShowContextMenu = false;
            this.reportViewer1.ShowCredentialPrompts = false;
            this.reportViewer1.ShowDocumentMapButton = false;
            this.reportViewer1.ShowFindControls = false;
            this.reportViewer1.ShowPageNavigationControls = false;
            this.reportViewer1.ShowParameterPrompts = false;
            this.reportViewer1.ShowPromptAreaButton = false;
            this.reportViewer1.ShowStopButton = false;
            this.reportViewer1.Size = new System.Drawing.Size(1000, 505);
            this.reportViewer1.TabIndex = 2;
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // timer_pressioneritardata
            // 
            this.timer_pressioneritardata.Interval = 5000;
            this.timer_pressioneritardata.Tick += new System.EventHandler(this.timer_pressioneritardata_Tick);
            // 
            // Formdrv
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1020, 600);
            this.Controls.Add(this.paneltestdrv);
            this.Name = "Formdrv";
            this.Text = "Formdrv";
            ((System.ComponentModel.ISupportInitialize)(this.reportPompaBindingSource)).EndInit();
            this.paneltestdrv.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPageContinuita.ResumeLayout(false);
            this.groupBoxContinuita.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureesito_drv)).EndInit();
            this.tabPageReports.ResumeLayout(false);
            this.tabPageReports.PerformLayout();
            this.ResumeLayout(false);

        }


    }
}
