using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Dundas.Charting.WinControl;
using Microsoft.Reporting.WinForms;

namespace RENNOZA
{
	public partial class Formpompa : Form
	{
        /// <summary>
        /// Lamps come in overlapping pairs; the second of each starts hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Formpompa));
            Dundas.Charting.WinControl.ChartArea chartArea1 = new Dundas.Charting.WinControl.ChartArea();
            Dundas.Charting.WinControl.Legend legend1 = new Dundas.Charting.WinControl.Legend();
            Dundas.Charting.WinControl.Series series1 = new Dundas.Charting.WinControl.Series();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource();
            this.paneltestpompa = new System.Windows.Forms.Panel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPageSelezionePompa = new System.Windows.Forms.TabPage();
            this.groupBoxTestPanel = new System.Windows.Forms.GroupBox();
            this.LampG = new System.Windows.Forms.PictureBox();
            this.LampH = new System.Windows.Forms.PictureBox();
            this.labelModel = new System.Windows.Forms.Label();
            this.LampE = new System.Windows.Forms.PictureBox();
            this.LampF = new System.Windows.Forms.PictureBox();
            this.labelStatusA = new System.Windows.Forms.Label();
            this.LampC = new System.Windows.Forms.PictureBox();
            this.LampD = new System.Windows.Forms.PictureBox();
            this.labelStatusB = new System.Windows.Forms.Label();
            this.LampB = new System.Windows.Forms.PictureBox();
            this.LampA = new System.Windows.Forms.PictureBox();
            this.labelPumpName = new System.Windows.Forms.Label();
            this.containerPanel = new System.Windows.Forms.Panel();
            this.groupBoxNotes = new System.Windows.Forms.GroupBox();
            this.buttonSaveNotes = new System.Windows.Forms.Button();
            this.DataTextBox = new System.Windows.Forms.TextBox();
            this.groupBoxSelection = new System.Windows.Forms.GroupBox();
            this.button_lastpump = new System.Windows.Forms.Button();
            this.searchTextBox = new System.Windows.Forms.TextBox();
            this.PumpTypeLabel = new System.Windows.Forms.Label();
            this.ReleaseLabel = new System.Windows.Forms.Label();
            this.labeltipo = new System.Windows.Forms.Label();
            this.labelrelease = new System.Windows.Forms.Label();
            this.buttonSELEZIONAPOMPA = new System.Windows.Forms.Button();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.listBox2 = new System.Windows.Forms.ListBox();
            this.tabPageTest = new System.Windows.Forms.TabPage();
            this.buttonDeleteKit = new System.Windows.Forms.Button();
            this.buttonMoveUp = new System.Windows.Forms.Button();
            this.buttonMoveDown = new System.Windows.Forms.Button();
            this.buttonEditKit = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.denseListView = new System.Windows.Forms.ListView();
            this.pictureBoxSearch = new System.Windows.Forms.PictureBox();
            this.OverlayHost = new System.Windows.Forms.Panel();
            this.chart1 = new Dundas.Charting.WinControl.Chart();
            this.StatusImage = new System.Windows.Forms.PictureBox();
            this.label_time = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label_range = new System.Windows.Forms.Label();
            this.labelrange = new System.Windows.Forms.Label();
            this.label_nominal = new System.Windows.Forms.Label();
            this.labelnominal = new System.Windows.Forms.Label();
            this.ResultsList = new System.Windows.Forms.ListView();
            this.button_STARTTESTPOMPA = new System.Windows.Forms.Button();
            this.bassoregime_timeleft = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.tabReports = new System.Windows.Forms.TabPage();
            this.button1 = new System.Windows.Forms.Button();
            this.button_clear = new System.Windows.Forms.Button();
            this.button_refresh = new System.Windows.Forms.Button();
            this.button_customer = new System.Windows.Forms.Button();
            this.reportViewer1 = new Microsoft.Reporting.WinForms.ReportViewer();
            this.imageListIcons = new System.Windows.Forms.ImageList(this.components);
            this.pressureLossTimer = new System.Windows.Forms.Timer(this.components);
            this.testTimer = new System.Windows.Forms.Timer(this.components);
            this.toolTipHelp = new System.Windows.Forms.ToolTip(this.components);
            this.bindingSourceTests = new System.Windows.Forms.BindingSource(this.components);
            this.labelFooter = new System.Windows.Forms.Label();
            this.paneltestpompa.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPageSelezionePompa.SuspendLayout();
            this.groupBoxTestPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LampG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LampH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LampE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LampF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LampC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LampD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LampB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LampA)).BeginInit();
            this.containerPanel.SuspendLayout();
            this.groupBoxNotes.SuspendLayout();
            this.groupBoxSelection.SuspendLayout();
            this.tabPageTest.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSearch)).BeginInit();
            this.OverlayHost.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StatusImage)).BeginInit();
            this.tabReports.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceTests)).BeginInit();
            this.SuspendLayout();
            // 
            // paneltestpompa
            // 
            this.paneltestpompa.BackColor = System.Drawing.Color.Gainsboro;
            this.paneltestpompa.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.paneltestpompa.Controls.Add(this.tabControl1);
            this.paneltestpompa.Location = new System.Drawing.Point(1, 1);
            this.paneltestpompa.Name = "paneltestpompa";
            this.paneltestpompa.Size = new System.Drawing.Size(NumericConstants.GetInt(699), NumericConstants.GetInt(601));
            this.paneltestpompa.TabIndex = 1;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPageSelezionePompa);
            this.tabControl1.Controls.Add(this.tabPageTest);
            this.tabControl1.Controls.Add(this.tabReports);
            this.tabControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular);
            this.tabControl1.HotTrack = true;
            this.tabControl1.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.tabControl1.Location = new System.Drawing.Point(7, 9);
            this.tabControl1.Multiline = true;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 1;
            this.tabControl1.Size = new System.Drawing.Size(NumericConstants.GetInt(334), NumericConstants.GetInt(362));
            this.tabControl1.TabIndex = 7;
            // 
            // tabPageSelezionePompa
            // 
            this.tabPageSelezionePompa.BackColor = System.Drawing.Color.Black;
            this.tabPageSelezionePompa.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.tabPageSelezionePompa.AutoScroll = true;
            this.tabPageSelezionePompa.Controls.Add(this.groupBoxTestPanel);
            this.tabPageSelezionePompa.Controls.Add(this.containerPanel);
            this.tabPageSelezionePompa.Controls.Add(this.groupBoxSelection);
            this.tabPageSelezionePompa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabPageSelezionePompa.ImageIndex = 2;
            this.tabPageSelezionePompa.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.tabPageSelezionePompa.Location = new System.Drawing.Point(8, 33);
            this.tabPageSelezionePompa.Name = "tabPageSelezionePompa";
            this.tabPageSelezionePompa.Padding = new System.Windows.Forms.Padding(7);
            this.tabPageSelezionePompa.Size = new System.Drawing.Size(507, 567);
            this.tabPageSelezionePompa.TabIndex = 1;
            this.tabPageSelezionePompa.Text = "SelezioneINDUSTRIAL PUMP";
            // 
            // groupBoxTestPanel
            // 
            this.groupBoxTestPanel.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxTestPanel.Controls.Add(this.LampG);
            this.groupBoxTestPanel.Controls.Add(this.LampH);
            this.groupBoxTestPanel.Controls.Add(this.labelModel);
            this.groupBoxTestPanel.Controls.Add(this.LampE);
            this.groupBoxTestPanel.Controls.Add(this.LampF);
            this.groupBoxTestPanel.Controls.Add(this.labelStatusA);
            this.groupBoxTestPanel.Controls.Add(this.LampC);
            this.groupBoxTestPanel.Controls.Add(this.LampD);
            this.groupBoxTestPanel.Controls.Add(this.labelStatusB);
            this.groupBoxTestPanel.Controls.Add(this.LampB);
            this.groupBoxTestPanel.Controls.Add(this.LampA);
            this.groupBoxTestPanel.Controls.Add(this.labelPumpName);
            this.groupBoxTestPanel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxTestPanel.ForeColor = System.Drawing.Color.DarkRed;
            this.groupBoxTestPanel.Location = new System.Drawing.Point(989, 8);
            this.groupBoxTestPanel.Name = "groupBox7";
            this.groupBoxTestPanel.Size = new System.Drawing.Size(465, 704);
            this.groupBoxTestPanel.TabIndex = 7;
            this.groupBoxTestPanel.TabStop = false;
            // 
            // LampG
            // 
            this.LampG.BackColor = System.Drawing.Color.Transparent;
            this.LampG.ErrorImage = null;
            this.LampG.Image = ((System.Drawing.Image)(resources.GetObject("pi_finecicli_light.Image")));
            this.LampG.Location = new System.Drawing.Point(157, 66);
            this.LampG.Name = "pi_finecicli_light";
            this.LampG.Size = new System.Drawing.Size(94, 98);
            this.LampG.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.LampG.TabIndex = 16;
            this.LampG.TabStop = false;
            // 
            // LampH
            // 
            this.LampH.ErrorImage = null;
            this.LampH.Image = ((System.Drawing.Image)(resources.GetObject("pi_finecicli_dark.Image")));
            this.LampH.Location = new System.Drawing.Point(157, 63);
            this.LampH.Name = "pi_finecicli_dark";
            this.LampH.Size = new System.Drawing.Size(94, 98);
            this.LampH.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.LampH.TabIndex = 15;
            this.LampH.TabStop = false;
            this.LampH.Visible = false;
            // 
            // labelModel
            // 
            this.labelModel.BackColor = System.Drawing.Color.Transparent;
            this.labelModel.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelModel.ForeColor = System.Drawing.Color.Gold;
            this.labelModel.Location = new System.Drawing.Point(157, 21);
            this.labelModel.Name = "pi_carica_or";
            this.labelModel.Size = new System.Drawing.Size(94, 25);
            this.labelModel.TabIndex = 14;
            this.labelModel.Text = "FINE CYCLES";
            this.labelModel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // LampE
            // 
            this.LampE.BackColor = System.Drawing.Color.Transparent;
            this.LampE.ErrorImage = null;
            this.LampE.Image = ((System.Drawing.Image)(resources.GetObject("pi_carica_verd.Image")));
            this.LampE.Location = new System.Drawing.Point(142, 65);
            this.LampE.Name = "pi_carica_verd";
            this.LampE.Size = new System.Drawing.Size(94, 98);
            this.LampE.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.LampE.TabIndex = 13;
            this.LampE.TabStop = false;
            // 
            // LampF
            // 
            this.LampF.ErrorImage = null;
            this.LampF.Image = ((System.Drawing.Image)(resources.GetObject("pi_carica_giall.Image")));
            this.LampF.Location = new System.Drawing.Point(142, 63);
            this.LampF.Name = "pi_carica_giall";
            this.LampF.Size = new System.Drawing.Size(94, 98);
            this.LampF.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.LampF.TabIndex = 12;
            this.LampF.TabStop = false;
            this.LampF.Visible = false;
            // 
            // labelStatusA
            // 
            this.labelStatusA.BackColor = System.Drawing.Color.Transparent;
            this.labelStatusA.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelStatusA.ForeColor = System.Drawing.Color.Gold;
            this.labelStatusA.Location = new System.Drawing.Point(142, 21);
            this.labelStatusA.Name = "pi_carica_or_comp";
            this.labelStatusA.Size = new System.Drawing.Size(94, 25);
            this.labelStatusA.TabIndex = 11;
            this.labelStatusA.Text = "CHARGE PHASE";
            this.labelStatusA.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // LampC
            // 
            this.LampC.BackColor = System.Drawing.Color.Transparent;
            this.LampC.ErrorImage = null;
            this.LampC.Image = ((System.Drawing.Image)(resources.GetObject("pi_carica_or_comp_giall.Image")));
            this.LampC.Location = new System.Drawing.Point(122, 66);
            this.LampC.Name = "pi_carica_or_comp_giall";
            this.LampC.Size = new System.Drawing.Size(94, 98);
            this.LampC.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.LampC.TabIndex = 0;
            this.LampC.TabStop = false;
            // 
            // LampD
            // 
            this.LampD.ErrorImage = null;
            this.LampD.Image = ((System.Drawing.Image)(resources.GetObject("pi_carica_or_comp_verd.Image")));
            this.LampD.Location = new System.Drawing.Point(122, 63);
            this.LampD.Name = "pi_carica_or_comp_verd";
            this.LampD.Size = new System.Drawing.Size(94, 98);
            this.LampD.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.LampD.TabIndex = 5;
            this.LampD.TabStop = false;
            this.LampD.Visible = false;
            // 
            // labelStatusB
            // 
            this.labelStatusB.BackColor = System.Drawing.Color.Transparent;
            this.labelStatusB.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelStatusB.ForeColor = System.Drawing.Color.Gold;
            this.labelStatusB.Location = new System.Drawing.Point(122, 21);
            this.labelStatusB.Name = "pi_prova_or_comp";
            this.labelStatusB.Size = new System.Drawing.Size(94, 25);
            this.labelStatusB.TabIndex = 10;
            this.labelStatusB.Text = "TEST PHASE";
            this.labelStatusB.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // LampB
            // 
            this.LampB.BackColor = System.Drawing.Color.Transparent;
            this.LampB.ErrorImage = null;
            this.LampB.Image = ((System.Drawing.Image)(resources.GetObject("pi_prova_or_comp_giall.Image")));
            this.LampB.Location = new System.Drawing.Point(25, 65);
            this.LampB.Name = "pi_prova_or_comp_giall";
            this.LampB.Size = new System.Drawing.Size(94, 98);
            this.LampB.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.LampB.TabIndex = 9;
            this.LampB.TabStop = false;
            // 
            // LampA
            // 
            this.LampA.ErrorImage = null;
            this.LampA.Image = ((System.Drawing.Image)(resources.GetObject("pi_prova_or_comp_verd.Image")));
            this.LampA.Location = new System.Drawing.Point(25, 63);
            this.LampA.Name = "pi_prova_or_comp_verd";
            this.LampA.Size = new System.Drawing.Size(94, 98);
            this.LampA.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.LampA.TabIndex = 6;
            this.LampA.TabStop = false;
            this.LampA.Visible = false;
            // 
            // labelPumpName
            // 
            this.labelPumpName.BackColor = System.Drawing.Color.Transparent;
            this.labelPumpName.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPumpName.ForeColor = System.Drawing.Color.Gold;
            this.labelPumpName.Location = new System.Drawing.Point(25, 21);
            this.labelPumpName.Name = "label2";
            this.labelPumpName.Size = new System.Drawing.Size(94, 25);
            this.labelPumpName.TabIndex = 2;
            this.labelPumpName.Text = "IN STDBY";
            this.labelPumpName.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // containerPanel
            // 
            this.containerPanel.BackColor = System.Drawing.Color.Transparent;
            this.containerPanel.AutoScroll = true;
            this.containerPanel.Controls.Add(this.groupBoxNotes);
            this.containerPanel.Location = new System.Drawing.Point(621, 10);
            this.containerPanel.Name = "panelpompa_type";
            this.containerPanel.Size = new System.Drawing.Size(990, 241);
            this.containerPanel.TabIndex = 7;
            // 
            // groupBoxNotes
            // 
            this.groupBoxNotes.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxNotes.AutoSize = true;
            this.groupBoxNotes.Controls.Add(this.buttonSaveNotes);
            this.groupBoxNotes.Controls.Add(this.DataTextBox);
            this.groupBoxNotes.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxNotes.ForeColor = System.Drawing.Color.DarkRed;
            this.groupBoxNotes.Location = new System.Drawing.Point(10, 123);
            this.groupBoxNotes.Name = "groupBoxNotesTypepompa";
            this.groupBoxNotes.Size = new System.Drawing.Size(465, 412);
            this.groupBoxNotes.TabIndex = 8;
            this.groupBoxNotes.TabStop = false;
            // 
            // buttonSaveNotes
            // 
            this.buttonSaveNotes.FlatAppearance.BorderSize = 0;
            this.buttonSaveNotes.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.buttonSaveNotes.ForeColor = System.Drawing.Color.Black;
            this.buttonSaveNotes.Location = new System.Drawing.Point(840, 392);
            this.buttonSaveNotes.Name = "buttonSaveNotes";
            this.buttonSaveNotes.Size = new System.Drawing.Size(243, 32);
            this.buttonSaveNotes.TabIndex = 9;
            this.buttonSaveNotes.Text = "SAVE NOTE";
            this.buttonSaveNotes.UseVisualStyleBackColor = true;
            this.buttonSaveNotes.Click += new System.EventHandler(this.SaveProcedureFile);
            // 
            // DataTextBox
            // 
            this.DataTextBox.BackColor = System.Drawing.Color.White;
            this.DataTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.DataTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.DataTextBox.ForeColor = System.Drawing.Color.Black;
            this.DataTextBox.Location = new System.Drawing.Point(19, 19);
            this.DataTextBox.Multiline = true;
            this.DataTextBox.Name = "textBoxNotesTypePompa";
            this.DataTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.DataTextBox.Size = new System.Drawing.Size(544, 278);
            this.DataTextBox.TabIndex = 1;
            // 
            // groupBoxSelection
            // 
            this.groupBoxSelection.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxSelection.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.groupBoxSelection.Controls.Add(this.button_lastpump);
            this.groupBoxSelection.Controls.Add(this.buttonSELEZIONAPOMPA);
            this.groupBoxSelection.Controls.Add(this.searchTextBox);
            this.groupBoxSelection.Controls.Add(this.PumpTypeLabel);
            this.groupBoxSelection.Controls.Add(this.ReleaseLabel);
            this.groupBoxSelection.Controls.Add(this.labeltipo);
            this.groupBoxSelection.Controls.Add(this.labelrelease);
            this.groupBoxSelection.Controls.Add(this.listBox1);
            this.groupBoxSelection.Controls.Add(this.listBox2);
            this.groupBoxSelection.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxSelection.ForeColor = System.Drawing.Color.Black;
            this.groupBoxSelection.Location = new System.Drawing.Point(9, 8);
            this.groupBoxSelection.Name = "groupBoxPompalist";
            this.groupBoxSelection.Size = new System.Drawing.Size(991, 684);
            this.groupBoxSelection.TabIndex = 6;
            this.groupBoxSelection.TabStop = false;
            // 
            // button_lastpump
            // 
            this.button_lastpump.BackColor = System.Drawing.Color.YellowGreen;
            this.button_lastpump.FlatAppearance.BorderSize = 0;
            this.button_lastpump.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_lastpump.Location = new System.Drawing.Point(11, 596);
            this.button_lastpump.Name = "button_lastpump";
            this.button_lastpump.Size = new System.Drawing.Size(82, NumericConstants.GetInt(3));
            this.button_lastpump.TabIndex = 20;
            this.button_lastpump.Text = "LAST PUMP";
            this.button_lastpump.UseVisualStyleBackColor = false;
            this.button_lastpump.Click += new System.EventHandler(this.LoadSettings);
            // 
            // searchTextBox
            // 
            this.searchTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.searchTextBox.Location = new System.Drawing.Point(368, 596);
            this.searchTextBox.Name = "textBoxsn";
            this.searchTextBox.Size = new System.Drawing.Size(453, 42);
            this.searchTextBox.TabIndex = 19;
            this.toolTipHelp.SetToolTip(this.searchTextBox, "FUNZIONE ATTUALMENTE BLOCCATA");
            this.searchTextBox.TextChanged += new System.EventHandler(this.OnSearchTextChanged);
            // 
            // PumpTypeLabel
            // 
            this.PumpTypeLabel.BackColor = System.Drawing.Color.LightBlue;
            this.PumpTypeLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PumpTypeLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PumpTypeLabel.ForeColor = System.Drawing.Color.Black;
            this.PumpTypeLabel.Location = new System.Drawing.Point(11, 592);
            this.PumpTypeLabel.Name = "labelsn";
            this.PumpTypeLabel.Size = new System.Drawing.Size(563, 42);
            this.PumpTypeLabel.TabIndex = 18;
            this.PumpTypeLabel.Text = "SERIAL NUMBER";
            this.PumpTypeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ReleaseLabel
            // 
            this.ReleaseLabel.BackColor = System.Drawing.Color.LightBlue;
            this.ReleaseLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ReleaseLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ReleaseLabel.ForeColor = System.Drawing.Color.Black;
            this.ReleaseLabel.Location = new System.Drawing.Point(11, 655);
            this.ReleaseLabel.Name = "labelepompa";
            this.ReleaseLabel.Size = new System.Drawing.Size(563, 40);
            this.ReleaseLabel.TabIndex = 5;
            this.ReleaseLabel.Text = "PUMP SELECTED";
            this.ReleaseLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labeltipo
            // 
            this.labeltipo.BackColor = System.Drawing.Color.Transparent;
            this.labeltipo.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labeltipo.ForeColor = System.Drawing.Color.Gold;
            this.labeltipo.Location = new System.Drawing.Point(10, 351);
            this.labeltipo.Name = "etichetta_tipo_pompa";
            this.labeltipo.Size = new System.Drawing.Size(412, 25);
            this.labeltipo.TabIndex = 17;
            this.labeltipo.Text = "TYPE";
            this.labeltipo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelrelease
            // 
            this.labelrelease.BackColor = System.Drawing.Color.Transparent;
            this.labelrelease.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelrelease.ForeColor = System.Drawing.Color.Gold;
            this.labelrelease.Location = new System.Drawing.Point(10, 363);
            this.labelrelease.Name = "etichetta_release_number";
            this.labelrelease.Size = new System.Drawing.Size(412, 21);
            this.labelrelease.TabIndex = 10;
            this.labelrelease.Text = "RELEASE";
            this.labelrelease.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // buttonSELEZIONAPOMPA
            // 
            this.buttonSELEZIONAPOMPA.FlatAppearance.BorderSize = 0;
            this.buttonSELEZIONAPOMPA.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonSELEZIONAPOMPA.Location = new System.Drawing.Point(247, 596);
            this.buttonSELEZIONAPOMPA.Name = "buttonSELEZIONAPOMPA";
            this.buttonSELEZIONAPOMPA.Size = new System.Drawing.Size(82, NumericConstants.GetInt(3));
            this.buttonSELEZIONAPOMPA.TabIndex = 7;
            this.buttonSELEZIONAPOMPA.Text = "SELECT PUMP";
            this.buttonSELEZIONAPOMPA.UseVisualStyleBackColor = true;
            this.buttonSELEZIONAPOMPA.Click += new System.EventHandler(this.ConfirmPumpSelection);
            // 
            // listBox1
            // 
            this.listBox1.BackColor = System.Drawing.Color.White;
            this.listBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listBox1.FormattingEnabled = true;
            this.listBox1.ItemHeight = 23;
            this.listBox1.Location = new System.Drawing.Point(10, 31);
            this.listBox1.Name = "listBoxFamiglia";
            this.listBox1.Size = new System.Drawing.Size(381, 463);
            this.listBox1.TabIndex = 1;
            this.listBox1.SelectedIndexChanged += new System.EventHandler(this.LoadPumpModels);
            // 
            // listBox2
            // 
            this.listBox2.BackColor = System.Drawing.Color.LightBlue;
            this.listBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listBox2.FormattingEnabled = true;
            this.listBox2.ItemHeight = 23;
            this.listBox2.Location = new System.Drawing.Point(368, 31);
            this.listBox2.Name = "listBoxPompe";
            this.listBox2.Size = new System.Drawing.Size(453, 918);
            this.listBox2.TabIndex = 2;
            this.listBox2.SelectedIndexChanged += new System.EventHandler(this.listBox2_SelectedIndexChanged);
            // 
            // tabPageTest
            // 
            this.tabPageTest.BackColor = System.Drawing.Color.Black;
            this.tabPageTest.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.tabPageTest.AutoScroll = true;
            this.tabPageTest.Controls.Add(this.labelFooter);
            this.tabPageTest.Controls.Add(this.buttonDeleteKit);
            this.tabPageTest.Controls.Add(this.buttonMoveUp);
            this.tabPageTest.Controls.Add(this.buttonMoveDown);
            this.tabPageTest.Controls.Add(this.buttonEditKit);
            this.tabPageTest.Controls.Add(this.label3);
            this.tabPageTest.Controls.Add(this.denseListView);
            this.tabPageTest.Controls.Add(this.pictureBoxSearch);
            this.tabPageTest.Controls.Add(this.OverlayHost);
            this.tabPageTest.Controls.Add(this.label_time);
            this.tabPageTest.Controls.Add(this.label1);
            this.tabPageTest.Controls.Add(this.label_range);
            this.tabPageTest.Controls.Add(this.labelrange);
            this.tabPageTest.Controls.Add(this.label_nominal);
            this.tabPageTest.Controls.Add(this.labelnominal);
            this.tabPageTest.Controls.Add(this.ResultsList);
            this.tabPageTest.Controls.Add(this.button_STARTTESTPOMPA);
            this.tabPageTest.Controls.Add(this.bassoregime_timeleft);
            this.tabPageTest.Controls.Add(this.progressBar1);
            this.tabPageTest.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabPageTest.ImageIndex = 1;
            this.tabPageTest.Location = new System.Drawing.Point(8, 33);
            this.tabPageTest.Name = "tabPageTest";
            this.tabPageTest.Padding = new System.Windows.Forms.Padding(7);
            this.tabPageTest.Size = new System.Drawing.Size(507, 567);
            this.tabPageTest.TabIndex = 2;
            this.tabPageTest.Text = "Fasi di test";
            this.tabPageTest.Enter += new System.EventHandler(this.UpdateVacuumLabel);
            this.tabPageTest.Leave += new System.EventHandler(this.OnEmptyClick);
            // 
            // buttonDeleteKit
            // 
            this.buttonDeleteKit.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonDeleteKit.Location = new System.Drawing.Point(428, 398);
            this.buttonDeleteKit.Name = "buttonup_range";
            this.buttonDeleteKit.Size = new System.Drawing.Size(58, 25);
            this.buttonDeleteKit.TabIndex = 868;
            this.buttonDeleteKit.Text = "up";
            this.buttonDeleteKit.UseVisualStyleBackColor = true;
            this.buttonDeleteKit.Click += new System.EventHandler(this.OnUncheckDensoTests);
            // 
            // buttonMoveUp
            // 
            this.buttonMoveUp.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonMoveUp.Location = new System.Drawing.Point(428, 9);
            this.buttonMoveUp.Name = "buttondown_range";
            this.buttonMoveUp.Size = new System.Drawing.Size(58, 25);
            this.buttonMoveUp.TabIndex = 153;
            this.buttonMoveUp.Text = "up";
            this.buttonMoveUp.UseVisualStyleBackColor = true;
            this.buttonMoveUp.Click += new System.EventHandler(this.OnUncheckStandardTests);
            // 
            // buttonMoveDown
            // 
            this.buttonMoveDown.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonMoveDown.Location = new System.Drawing.Point(0, 398);
            this.buttonMoveDown.Name = "buttonup_nominal";
            this.buttonMoveDown.Size = new System.Drawing.Size(58, 25);
            this.buttonMoveDown.TabIndex = 695;
            this.buttonMoveDown.Text = "up";
            this.buttonMoveDown.UseVisualStyleBackColor = true;
            this.buttonMoveDown.Click += new System.EventHandler(this.OnSelectDensoDeselectStandard);
            // 
            // buttonEditKit
            // 
            this.buttonEditKit.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonEditKit.Location = new System.Drawing.Point(0, 9);
            this.buttonEditKit.Name = "buttondown_nominal";
            this.buttonEditKit.Size = new System.Drawing.Size(58, 25);
            this.buttonEditKit.TabIndex = 655;
            this.buttonEditKit.Text = "up";
            this.buttonEditKit.UseVisualStyleBackColor = true;
            this.buttonEditKit.Click += new System.EventHandler(this.OnSelectStandardDeselectDenso);
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(24, 463);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(252, 21);
            this.label3.TabIndex = 341;
            this.label3.Text = "Lista perdite regime";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // denseListView
            // 
            this.denseListView.BackColor = System.Drawing.Color.White;
            this.denseListView.CheckBoxes = true;
            this.denseListView.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.denseListView.HideSelection = false;
            this.denseListView.Location = new System.Drawing.Point(5, 395);
            this.denseListView.MultiSelect = false;
            this.denseListView.Name = "listViewregime";
            this.denseListView.Size = new System.Drawing.Size(908, 126);
            this.denseListView.TabIndex = 152;
            this.denseListView.UseCompatibleStateImageBehavior = false;
            this.denseListView.View = System.Windows.Forms.View.Details;
            this.denseListView.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.OnTestItemCheck);
            // 
            // pictureBoxSearch
            // 
            this.pictureBoxSearch.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox9.Image")));
            this.pictureBoxSearch.Location = new System.Drawing.Point(241, 1);
            this.pictureBoxSearch.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.pictureBoxSearch.Name = "pictureBox9";
            this.pictureBoxSearch.Size = new System.Drawing.Size(10, 531);
            this.pictureBoxSearch.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBoxSearch.TabIndex = 880;
            this.pictureBoxSearch.TabStop = false;
            // 
            // OverlayHost
            // 
            this.OverlayHost.BackColor = System.Drawing.Color.Transparent;
            this.OverlayHost.Controls.Add(this.chart1);
            this.OverlayHost.Controls.Add(this.StatusImage);
            this.OverlayHost.Location = new System.Drawing.Point(534, 66);
            this.OverlayHost.Name = "panelgrafico";
            this.OverlayHost.Size = new System.Drawing.Size(846, 655);
            this.OverlayHost.TabIndex = 147;
            // 
            // chart1
            // 
            this.chart1.AlwaysRecreateHotregions = true;
            this.chart1.BackGradientEndColor = System.Drawing.Color.LightSteelBlue;
            this.chart1.BackGradientType = Dundas.Charting.WinControl.GradientType.TopBottom;
            this.chart1.BorderLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(43)))), ((int)(((byte)(72)))));
            this.chart1.BorderLineStyle = Dundas.Charting.WinControl.ChartDashStyle.Solid;
            this.chart1.BorderLineWidth = 6;
            chartArea1.Area3DStyle.Clustered = true;
            chartArea1.Area3DStyle.Light = Dundas.Charting.WinControl.LightStyle.Realistic;
            chartArea1.Area3DStyle.WallWidth = 1;
            chartArea1.Area3DStyle.XAngle = 17;
            chartArea1.Area3DStyle.YAngle = 12;
            chartArea1.AxisX.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Number;
            chartArea1.AxisX.LabelStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Bold);
            chartArea1.AxisX.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(87)))), ((int)(((byte)(87)))), ((int)(((byte)(87)))));
            chartArea1.AxisX.MajorGrid.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(87)))), ((int)(((byte)(87)))), ((int)(((byte)(87)))));
            chartArea1.AxisY.LabelStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Bold);
            chartArea1.AxisY.LabelStyle.Format = "{0} L/min";
            chartArea1.AxisY.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(87)))), ((int)(((byte)(87)))), ((int)(((byte)(87)))));
            chartArea1.AxisY.MajorGrid.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(87)))), ((int)(((byte)(87)))), ((int)(((byte)(87)))));
            chartArea1.AxisY.Title = "L/min";
            chartArea1.AxisY.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 17F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chartArea1.BackColor = System.Drawing.Color.Transparent;
            chartArea1.BackGradientEndColor = System.Drawing.Color.Transparent;
            chartArea1.BackGradientType = Dundas.Charting.WinControl.GradientType.TopBottom;
            chartArea1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(87)))), ((int)(((byte)(87)))), ((int)(((byte)(87)))));
            chartArea1.Name = "cartainteressata";
            chartArea1.ShadowColor = System.Drawing.Color.Transparent;
            this.chart1.ChartAreas.Add(chartArea1);
            legend1.AutoFitText = false;
            legend1.BackColor = System.Drawing.Color.Transparent;
            legend1.Enabled = false;
            legend1.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold);
            legend1.Name = "Default";
            this.chart1.Legends.Add(legend1);
            this.chart1.Location = new System.Drawing.Point(1, 7);
            this.chart1.Name = "chart1";
            this.chart1.Palette = Dundas.Charting.WinControl.ChartColorPalette.None;
            series1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(143)))), ((int)(((byte)(35)))), ((int)(((byte)(43)))), ((int)(((byte)(72)))));
            series1.ChartType = "Spline";
            series1.LabelFormat = "{0} L/min";
            series1.Name = "Default";
            series1.PaletteCustomColors = new System.Drawing.Color[0];
            series1.XValueType = Dundas.Charting.WinControl.ChartValueTypes.NoSpecifiedType;
            series1.YValueType = Dundas.Charting.WinControl.ChartValueTypes.Double;
            this.chart1.Series.Add(series1);
            this.chart1.Size = new System.Drawing.Size(545, 152);
            this.chart1.TabIndex = 377;
            // 
            // StatusImage
            // 
            this.StatusImage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.StatusImage.InitialImage = null;
            this.StatusImage.Location = new System.Drawing.Point(992, 7);
            this.StatusImage.Name = "pictureBoxcurva";
            this.StatusImage.Size = new System.Drawing.Size(691, 152);
            this.StatusImage.TabIndex = 462;
            this.StatusImage.TabStop = false;
            // 
            // label_time
            // 
            this.label_time.BackColor = System.Drawing.Color.Transparent;
            this.label_time.Font = new System.Drawing.Font("Microsoft Sans Serif", 16.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_time.ForeColor = System.Drawing.Color.LightSkyBlue;
            this.label_time.Location = new System.Drawing.Point(993, 429);
            this.label_time.Name = "label_time";
            this.label_time.Size = new System.Drawing.Size(43, 27);
            this.label_time.TabIndex = 235;
            this.label_time.Text = "s";
            this.label_time.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(24, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(252, 21);
            this.label1.TabIndex = 145;
            this.label1.Text = "Lista fasi test";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_range
            // 
            this.label_range.BackColor = System.Drawing.Color.Transparent;
            this.label_range.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_range.ForeColor = System.Drawing.Color.White;
            this.label_range.Location = new System.Drawing.Point(413, 14);
            this.label_range.Name = "label_range";
            this.label_range.Size = new System.Drawing.Size(587, 38);
            this.label_range.TabIndex = 262;
            this.label_range.Text = "RANGE";
            this.label_range.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // labelrange
            // 
            this.labelrange.BackColor = System.Drawing.Color.Transparent;
            this.labelrange.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelrange.ForeColor = System.Drawing.Color.Gold;
            this.labelrange.Location = new System.Drawing.Point(994, 14);
            this.labelrange.Name = "labelrange";
            this.labelrange.Size = new System.Drawing.Size(79, 38);
            this.labelrange.TabIndex = 265;
            this.labelrange.Text = "......";
            this.labelrange.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // label_nominal
            // 
            this.label_nominal.BackColor = System.Drawing.Color.Transparent;
            this.label_nominal.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_nominal.ForeColor = System.Drawing.Color.White;
            this.label_nominal.Location = new System.Drawing.Point(995, 14);
            this.label_nominal.Name = "label_nominal";
            this.label_nominal.Size = new System.Drawing.Size(4, 38);
            this.label_nominal.TabIndex = 266;
            this.label_nominal.Text = "RANGE";
            this.label_nominal.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // labelnominal
            // 
            this.labelnominal.BackColor = System.Drawing.Color.Transparent;
            this.labelnominal.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelnominal.ForeColor = System.Drawing.Color.Gold;
            this.labelnominal.Location = new System.Drawing.Point(533, 14);
            this.labelnominal.Name = "labelnominal";
            this.labelnominal.Size = new System.Drawing.Size(366, 38);
            this.labelnominal.TabIndex = 267;
            this.labelnominal.Text = "0.1231 L/min";
            this.labelnominal.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            // 
            // ResultsList
            // 
            this.ResultsList.BackColor = System.Drawing.Color.White;
            this.ResultsList.CheckBoxes = true;
            this.ResultsList.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ResultsList.HideSelection = false;
            this.ResultsList.Location = new System.Drawing.Point(5, 37);
            this.ResultsList.MultiSelect = false;
            this.ResultsList.Name = "livegrid";
            this.ResultsList.Size = new System.Drawing.Size(908, 128);
            this.ResultsList.TabIndex = 463;
            this.ResultsList.UseCompatibleStateImageBehavior = false;
            this.ResultsList.View = System.Windows.Forms.View.Details;
            this.ResultsList.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.OnDensoItemCheck);
            // 
            // button_STARTTESTPOMPA
            // 
            this.button_STARTTESTPOMPA.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.button_STARTTESTPOMPA.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.button_STARTTESTPOMPA.FlatAppearance.BorderSize = 0;
            this.button_STARTTESTPOMPA.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_STARTTESTPOMPA.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_STARTTESTPOMPA.Location = new System.Drawing.Point(996, 158);
            this.button_STARTTESTPOMPA.Name = "button_STARTTESTPOMPA";
            this.button_STARTTESTPOMPA.Size = new System.Drawing.Size(123, 46);
            this.button_STARTTESTPOMPA.TabIndex = 75;
            this.button_STARTTESTPOMPA.Text = "START TEST";
            this.button_STARTTESTPOMPA.UseVisualStyleBackColor = true;
            this.button_STARTTESTPOMPA.Click += new System.EventHandler(this.OnStartTestClick);
            // 
            // bassoregime_timeleft
            // 
            this.bassoregime_timeleft.BackColor = System.Drawing.Color.Transparent;
            this.bassoregime_timeleft.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bassoregime_timeleft.ForeColor = System.Drawing.Color.White;
            this.bassoregime_timeleft.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.bassoregime_timeleft.Location = new System.Drawing.Point(355, 250);
            this.bassoregime_timeleft.Name = "bassoregime_timeleft";
            this.bassoregime_timeleft.Size = new System.Drawing.Size(97, 38);
            this.bassoregime_timeleft.TabIndex = 111;
            this.bassoregime_timeleft.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // progressBar1
            // 
            this.progressBar1.BackColor = System.Drawing.Color.DarkRed;
            this.progressBar1.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.progressBar1.Location = new System.Drawing.Point(533, 253);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(895, 32);
            this.progressBar1.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.progressBar1.TabIndex = 64;
            // 
            // tabReports
            // 
            this.tabReports.BackColor = System.Drawing.Color.Black;
            this.tabReports.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.tabReports.AutoScroll = true;
            this.tabReports.Controls.Add(this.button1);
            this.tabReports.Controls.Add(this.button_clear);
            this.tabReports.Controls.Add(this.button_refresh);
            this.tabReports.Controls.Add(this.button_customer);
            this.tabReports.Controls.Add(this.reportViewer1);
            this.tabReports.Location = new System.Drawing.Point(8, 33);
            this.tabReports.Name = "tabReports";
            this.tabReports.Padding = new System.Windows.Forms.Padding(7);
            this.tabReports.Size = new System.Drawing.Size(507, 567);
            this.tabReports.TabIndex = 6;
            this.tabReports.Text = "TEST REPORT";
            this.tabReports.UseVisualStyleBackColor = true;
            this.tabReports.Enter += new System.EventHandler(this.OnReportViewerLoad);
            // 
            // button1
            // 
            this.button1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.button1.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.button1.Location = new System.Drawing.Point(478, 15);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(36, 29);
            this.button1.TabIndex = 12;
            this.button1.Text = "???";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.OnOpenReportClick);
            // 
            // button_clear
            // 
            this.button_clear.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.button_clear.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.button_clear.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.button_clear.Location = new System.Drawing.Point(862, 15);
            this.button_clear.Name = "button_clear";
            this.button_clear.Size = new System.Drawing.Size(113, 29);
            this.button_clear.TabIndex = 11;
            this.button_clear.Text = "CANCELLA";
            this.button_clear.UseVisualStyleBackColor = true;
            this.button_clear.Click += new System.EventHandler(this.OnClearReportClick);
            // 
            // button_refresh
            // 
            this.button_refresh.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.button_refresh.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.button_refresh.Location = new System.Drawing.Point(997, 15);
            this.button_refresh.Name = "button_refresh";
            this.button_refresh.Size = new System.Drawing.Size(113, 29);
            this.button_refresh.TabIndex = 0;
            this.button_refresh.Text = "Aggiorna";
            this.button_refresh.UseVisualStyleBackColor = true;
            this.button_refresh.Click += new System.EventHandler(this.OnRefreshReportClick);
            // 
            // button_customer
            // 
            this.button_customer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.button_customer.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.button_customer.Location = new System.Drawing.Point(998, 15);
            this.button_customer.Name = "button_customer";
            this.button_customer.Size = new System.Drawing.Size(113, 29);
            this.button_customer.TabIndex = 5;
            this.button_customer.Text = "CLIENTE";
            this.button_customer.UseVisualStyleBackColor = true;
            this.button_customer.Click += new System.EventHandler(this.OnOpenFormClick);
            // 
            // reportViewer1
            // 
            this.reportViewer1.AutoSize = true;
            this.reportViewer1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(214)))), ((int)(((byte)(215)))));
            reportDataSource1.Name = "DataSetPompa";
            reportDataSource1.Value = this.bindingSourceTests;
            this.reportViewer1.LocalReport.DataSources.Add(reportDataSource1);
            this.reportViewer1.LocalReport.EnableExternalImages = true;
            this.reportViewer1.LocalReport.ReportEmbeddedResource = "RENNOZA.ReportPompa.rdlc";
            this.reportViewer1.LocalReport.ReportPath = "";
            this.reportViewer1.Location = new System.Drawing.Point(5, 13);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.ServerReport.ReportServerUrl = new System.Uri("", System.UriKind.Relative);
            this.reportViewer1.ShowBackButton = false;
            this.reportViewer1.ShowContextMenu = false;
            this.reportViewer1.ShowCredentialPrompts = false;
            this.reportViewer1.ShowDocumentMapButton = false;
            this.reportViewer1.ShowFindControls = false;
            this.reportViewer1.ShowPageNavigationControls = false;
            this.reportViewer1.ShowStopButton = false;
            this.reportViewer1.Size = new System.Drawing.Size(907, 675);
            this.reportViewer1.TabIndex = 6;
            this.reportViewer1.Print += new System.ComponentModel.CancelEventHandler(this.OnFormClosing);
            // 
            // imageListIcons
            // 
            this.imageListIcons.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageListIcons.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListIcons.Images.SetKeyName(0, "");
            this.imageListIcons.Images.SetKeyName(1, "");
            this.imageListIcons.Images.SetKeyName(2, "PHRELOADERSB.GIF");
            // 
            // pressureLossTimer
            // 
            this.pressureLossTimer.Interval = 1000;
            this.pressureLossTimer.Tick += new System.EventHandler(this.OnPressureLossTick);
            // 
            // testTimer
            // 
            this.testTimer.Interval = 331;
            this.testTimer.Tick += new System.EventHandler(this.OnTestTimerTick);
            // 
            // bindingSourceTests
            // 
            this.bindingSourceTests.DataSource = typeof(RENNOZA.ReportPompa);
            // 
            // labelFooter
            // 
            this.labelFooter.AutoSize = true;
            this.labelFooter.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelFooter.ForeColor = System.Drawing.Color.LightBlue;
            this.labelFooter.Location = new System.Drawing.Point(10, 923);
            this.labelFooter.Name = "label26";
            this.labelFooter.Size = new System.Drawing.Size(1, 49);
            this.labelFooter.TabIndex = 404;
            // 
            // Formpompa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(NumericConstants.GetFloat(46), NumericConstants.GetFloat(54));
            this.AutoScaleMode = (System.Windows.Forms.AutoScaleMode)NumericConstants.GetInt(2);
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(NumericConstants.GetInt(1000), NumericConstants.GetInt(1001));
            this.Controls.Add(this.paneltestpompa);
            this.Name = "Formpompa";
            this.Text = "Test pompa 1.5.7";
            this.paneltestpompa.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPageSelezionePompa.ResumeLayout(false);
            this.groupBoxTestPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.LampG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LampH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LampE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LampF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LampC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LampD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LampB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LampA)).EndInit();
            this.containerPanel.ResumeLayout(false);
            this.groupBoxNotes.ResumeLayout(false);
            this.groupBoxNotes.PerformLayout();
            this.groupBoxSelection.ResumeLayout(false);
            this.groupBoxSelection.PerformLayout();
            this.tabPageTest.ResumeLayout(false);
            this.tabPageTest.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSearch)).EndInit();
            this.OverlayHost.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StatusImage)).EndInit();
            this.tabReports.ResumeLayout(false);
            this.tabReports.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceTests)).EndInit();
            this.ResumeLayout(false);

        }
	}
}
