using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO.Ports;
using System.Management;
using System.Threading;
using System.Windows.Forms;
using CryptoLib;
using System.Security.Cryptography;
#pragma warning disable 1591
namespace RENNOZA
{
    partial class forminj_tellevex
    {
        #region Codice generato da Progettazione Windows Form

        /// <summary>
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            this.Components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(forminj_tellevex));
            Dundas.Charting.WinControl.ChartArea chartArea1 = new Dundas.Charting.WinControl.ChartArea();
            Dundas.Charting.WinControl.Legend legend1 = new Dundas.Charting.WinControl.Legend();
            Dundas.Charting.WinControl.Series series1 = new Dundas.Charting.WinControl.Series();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource();
            this.ReportBindingSource = new System.Windows.Forms.BindingSource(this.Components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.MainTabs = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.MachineImage = new System.Windows.Forms.PictureBox();
            this.label_write = new System.Windows.Forms.Label();
            this.CodeEntryBox = new System.Windows.Forms.TextBox();
            this.ApplyButton = new System.Windows.Forms.Button();
            this.label_cavo = new System.Windows.Forms.Label();
            this.InjectorIcon = new System.Windows.Forms.PictureBox();
            this.InjectorImage = new System.Windows.Forms.PictureBox();
            this.label5 = new System.Windows.Forms.Label();
            this.CableIcon = new System.Windows.Forms.PictureBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.InjectorNameLabel = new System.Windows.Forms.Label();
            this.button_codifica1 = new System.Windows.Forms.PictureBox();
            this.CodingButtonA = new System.Windows.Forms.Button();
            this.CodingButtonB = new System.Windows.Forms.Button();
            this.CodedItemsList = new System.Windows.Forms.CheckedListBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.ReadButton = new System.Windows.Forms.Button();
            this.CodeLabelA = new System.Windows.Forms.Label();
            this.CodeLabelB = new System.Windows.Forms.Label();
            this.CodeLabel = new System.Windows.Forms.Label();
            this.label_inj1 = new System.Windows.Forms.Label();
            this.ActionButton = new System.Windows.Forms.Button();
            this.PressureLabel = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.VoltageLabel = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.InjectorTypeLabel = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.InjectorFileList = new System.Windows.Forms.ListBox();
            this.InjectorFolderBox = new System.Windows.Forms.ComboBox();
            this.ArrowIcon1 = new System.Windows.Forms.PictureBox();
            this.ArrowIcon2 = new System.Windows.Forms.PictureBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.label_tempoapertura = new System.Windows.Forms.Label();
            this.label_step = new System.Windows.Forms.Label();
            this.InfoLabel = new System.Windows.Forms.Label();
            this.CodingIcon2 = new System.Windows.Forms.PictureBox();
            this.HeaderPicture = new System.Windows.Forms.PictureBox();
            this.CodingIcon1 = new System.Windows.Forms.PictureBox();
            this.label_newcode = new System.Windows.Forms.Label();
            this.label_oldcode = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label_range = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label_nominal = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label_range_coding = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label_nominal_coding = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.ResultList = new System.Windows.Forms.ListView();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.button_START_TEST = new System.Windows.Forms.Button();
            this.label_time = new System.Windows.Forms.Label();
            this.CodingStatusLabel = new System.Windows.Forms.Label();
            this.chart1 = new Dundas.Charting.WinControl.Chart();
            this.CodingTab = new System.Windows.Forms.TabPage();
            this.SaveButton = new System.Windows.Forms.Button();
            this.CancelButton = new System.Windows.Forms.Button();
            this.PrintButton = new System.Windows.Forms.Button();
            this.PressureTrackBar = new System.Windows.Forms.TrackBar();
            this.label_p1 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label_c1 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.reportViewer1 = new Microsoft.Reporting.WinForms.ReportViewer();
            this.button_refresh = new System.Windows.Forms.Button();
            this.button_clear = new System.Windows.Forms.Button();
            this.button_customer = new System.Windows.Forms.Button();
            this.RefreshTimer = new System.Windows.Forms.Timer(this.Components);
            this.HelpToolTip = new System.Windows.Forms.ToolTip(this.Components);
            this.StatusLabel = new System.Windows.Forms.Label();
            this.StatusTextLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.ReportBindingSource)).BeginInit();
            this.panel1.SuspendLayout();
            this.MainTabs.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MachineImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.InjectorIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.InjectorImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CableIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.button_codifica1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ArrowIcon1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ArrowIcon2)).BeginInit();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CodingIcon2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HeaderPicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CodingIcon1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).BeginInit();
            this.CodingTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PressureTrackBar)).BeginInit();
            this.tabPage4.SuspendLayout();
            this.SuspendLayout();
            // 
            // ReportBindingSource
            // 
            this.ReportBindingSource.DataSource = typeof(RENNOZA.ClasseReportInj);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Gainsboro;
            this.panel1.Controls.Add(this.MainTabs);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(NumericConstants.GetInt(334), NumericConstants.GetInt(335));
            this.panel1.TabIndex = 0;
            // 
            // MainTabs
            // 
            this.MainTabs.Controls.Add(this.tabPage1);
            this.MainTabs.Controls.Add(this.tabPage3);
            this.MainTabs.Controls.Add(this.CodingTab);
            this.MainTabs.Controls.Add(this.tabPage4);
            this.MainTabs.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.875F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(1)));
            this.MainTabs.Location = new System.Drawing.Point(9, 8);
            this.MainTabs.Name = "tabControl1";
            this.MainTabs.SelectedIndex = 0;
            this.MainTabs.Size = new System.Drawing.Size(NumericConstants.GetInt(336), NumericConstants.GetInt(337));
            this.MainTabs.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.Black;
            this.tabPage1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tabPage1.Controls.Add(this.StatusTextLabel);
            this.tabPage1.Controls.Add(this.MachineImage);
            this.tabPage1.Controls.Add(this.label_write);
            this.tabPage1.Controls.Add(this.CodeEntryBox);
            this.tabPage1.Controls.Add(this.ApplyButton);
            this.tabPage1.Controls.Add(this.label_cavo);
            this.tabPage1.Controls.Add(this.InjectorIcon);
            this.tabPage1.Controls.Add(this.InjectorImage);
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.CableIcon);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.InjectorNameLabel);
            this.tabPage1.Controls.Add(this.button_codifica1);
            this.tabPage1.Controls.Add(this.CodingButtonA);
            this.tabPage1.Controls.Add(this.CodingButtonB);
            this.tabPage1.Controls.Add(this.CodedItemsList);
            this.tabPage1.Controls.Add(this.textBox1);
            this.tabPage1.Controls.Add(this.ReadButton);
            this.tabPage1.Controls.Add(this.CodeLabelA);
            this.tabPage1.Controls.Add(this.CodeLabelB);
            this.tabPage1.Controls.Add(this.CodeLabel);
            this.tabPage1.Controls.Add(this.label_inj1);
            this.tabPage1.Controls.Add(this.ActionButton);
            this.tabPage1.Controls.Add(this.PressureLabel);
            this.tabPage1.Controls.Add(this.label10);
            this.tabPage1.Controls.Add(this.VoltageLabel);
            this.tabPage1.Controls.Add(this.label8);
            this.tabPage1.Controls.Add(this.InjectorTypeLabel);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.InjectorFileList);
            this.tabPage1.Controls.Add(this.InjectorFolderBox);
            this.tabPage1.Controls.Add(this.ArrowIcon1);
            this.tabPage1.Controls.Add(this.ArrowIcon2);
            this.tabPage1.Location = new System.Drawing.Point(8, 33);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(NumericConstants.GetInt(338), NumericConstants.GetInt(339));
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Custom";
            // 
            // MachineImage
            // 
            this.MachineImage.Location = new System.Drawing.Point(546, 86);
            this.MachineImage.Name = "MachineImage";
            this.MachineImage.Size = new System.Drawing.Size(NumericConstants.GetInt(547), NumericConstants.GetInt(548));
            this.MachineImage.TabIndex = 454;
            this.MachineImage.TabStop = false;
            // 
            // label_write
            // 
            this.label_write.BackColor = System.Drawing.Color.Transparent;
            this.label_write.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(1)));
            this.label_write.ForeColor = System.Drawing.Color.Aqua;
            this.label_write.Location = new System.Drawing.Point(262, 549);
            this.label_write.Name = "label_write";
            this.label_write.Size = new System.Drawing.Size(272, 21);
            this.label_write.TabIndex = 370;
            this.label_write.Text = "SEARCHING...";
            this.label_write.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // CodeEntryBox
            // 
            this.CodeEntryBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(243))))); 
            this.CodeEntryBox.Location = new System.Drawing.Point(10, 551);
            this.CodeEntryBox.Name = "textBox_luogl";
            this.CodeEntryBox.Size = new System.Drawing.Size(280, 27);
            this.CodeEntryBox.TabIndex = 100;
            this.HelpToolTip.SetToolTip(this.CodeEntryBox, "Inserisci dati...");
            this.CodeEntryBox.TextChanged += new System.EventHandler(this.SearchListItems);
            // 
            // ApplyButton
            // 
            this.ApplyButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ApplyButton.Location = new System.Drawing.Point(553, 41);
            this.ApplyButton.Name = "Button_print";
            this.ApplyButton.Size = new System.Drawing.Size(61, 55);
            this.ApplyButton.TabIndex = 349;
            this.ApplyButton.Text = "Print";
            this.ApplyButton.UseVisualStyleBackColor = true;
            this.ApplyButton.Click += new System.EventHandler(this.OpenSerialInput);
            // 
            // label_cavo
            // 
            this.label_cavo.BackColor = System.Drawing.Color.Transparent;
            this.label_cavo.ForeColor = System.Drawing.Color.Gold;
            this.label_cavo.Location = new System.Drawing.Point(554, 402);
            this.label_cavo.Name = "label_cavo";
            this.label_cavo.Size = new System.Drawing.Size(77, 20);
            this.label_cavo.TabIndex = 355;
            this.label_cavo.Text = "BOX COD";
            this.label_cavo.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // InjectorIcon
            // 
            this.InjectorIcon.Image = global::RENNOZA.Properties.Resources.diy;
            this.InjectorIcon.Location = new System.Drawing.Point(10, 260);
            this.InjectorIcon.Name = "pictureBox11";
            this.InjectorIcon.Size = new System.Drawing.Size(555, 9);
            this.InjectorIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.InjectorIcon.TabIndex = 235;
            this.InjectorIcon.TabStop = false;
            // 
            // InjectorImage
            // 
            this.InjectorImage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.InjectorImage.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.InjectorImage.Location = new System.Drawing.Point(262, 107);
            this.InjectorImage.Name = "listBox_mezzo_riparazione";
            this.InjectorImage.Size = new System.Drawing.Size(272, 406);
            this.InjectorImage.TabIndex = 363;
            this.InjectorImage.TabStop = false;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(1)));
            this.label5.ForeColor = System.Drawing.Color.Gold;
            this.label5.Location = new System.Drawing.Point(358, 24);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(275, 19);
            this.label5.TabIndex = 358;
            this.label5.Text = "Orario ultimo ticket";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // CableIcon
            // 
            this.CableIcon.Image = global::RENNOZA.Properties.Resources.diy;
            this.CableIcon.Location = new System.Drawing.Point(10, 14);
            this.CableIcon.Name = "pictureBox24";
            this.CableIcon.Size = new System.Drawing.Size(555, 9);
            this.CableIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.CableIcon.TabIndex = 465;
            this.CableIcon.TabStop = false;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(1)));
            this.label4.ForeColor = System.Drawing.Color.Gold;
            this.label4.Location = new System.Drawing.Point(10, 8);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(370, 31);
            this.label4.TabIndex = 355;
            this.label4.Text = "Orario prossima manutenzione";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(1)));
            this.label1.ForeColor = System.Drawing.Color.Gold;
            this.label1.Location = new System.Drawing.Point(264, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(370, 31);
            this.label1.TabIndex = 345;
            this.label1.Text = "Opzioni";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // InjectorNameLabel
            // 
            this.InjectorNameLabel.BackColor = System.Drawing.Color.Transparent;
            this.InjectorNameLabel.ForeColor = System.Drawing.Color.Gold;
            this.InjectorNameLabel.Location = new System.Drawing.Point(559, 551);
            this.InjectorNameLabel.Name = "label_user_codifica";
            this.InjectorNameLabel.Size = new System.Drawing.Size(69, 29);
            this.InjectorNameLabel.TabIndex = 342;
            this.InjectorNameLabel.Text = "csv";
            this.InjectorNameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // button_codifica1
            // 
            this.button_codifica1.BackColor = System.Drawing.Color.White;
            this.button_codifica1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button_codifica1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.button_codifica1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button_codifica1.Location = new System.Drawing.Point(560, 551);
            this.button_codifica1.Name = "button_codifica1";
            this.button_codifica1.Size = new System.Drawing.Size(37, 29);
            this.button_codifica1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.button_codifica1.TabIndex = 25;
            this.button_codifica1.TabStop = false;
            this.button_codifica1.Click += new System.EventHandler(this.UpdateCodingButton);
            // 
            // CodingButtonA
            // 
            this.CodingButtonA.ForeColor = System.Drawing.Color.DarkRed;
            this.CodingButtonA.Location = new System.Drawing.Point(415, 551);
            this.CodingButtonA.Name = "button_banca";
            this.CodingButtonA.Size = new System.Drawing.Size(42, 31);
            this.CodingButtonA.TabIndex = 353;
            this.CodingButtonA.Text = "DB";
            this.CodingButtonA.UseVisualStyleBackColor = true;
            this.CodingButtonA.Click += new System.EventHandler(this.ResetCodingSelection);
            // 
            // CodingButtonB
            // 
            this.CodingButtonB.ForeColor = System.Drawing.Color.ForestGreen;
            this.CodingButtonB.Location = new System.Drawing.Point(410, 551);
            this.CodingButtonB.Name = "button_start_coding";
            this.CodingButtonB.Size = new System.Drawing.Size(42, 31);
            this.CodingButtonB.TabIndex = 368;
            this.CodingButtonB.Text = "OK";
            this.CodingButtonB.UseVisualStyleBackColor = true;
            this.CodingButtonB.Click += new System.EventHandler(this.ToggleAllTestItems);
            // 
            // CodedItemsList
            // 
            this.CodedItemsList.BackColor = System.Drawing.Color.White;
            this.CodedItemsList.CheckOnClick = true;
            this.CodedItemsList.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.875F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(1)));
            this.CodedItemsList.FormattingEnabled = true;
            this.CodedItemsList.Location = new System.Drawing.Point(410, 48);
            this.CodedItemsList.Name = "checkedListBox2";
            this.CodedItemsList.Size = new System.Drawing.Size(411, 381);
            this.CodedItemsList.TabIndex = 369;
            this.CodedItemsList.Click += new System.EventHandler(this.ClearCoding);
            // 
            // textBox1
            // 
            this.textBox1.BackColor = System.Drawing.Color.Gray;
            this.textBox1.Enabled = false;
            this.textBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.875F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(1)));
            this.textBox1.ForeColor = System.Drawing.Color.DarkRed;
            this.textBox1.Location = new System.Drawing.Point(290, 103);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(429, 21);
            this.textBox1.TabIndex = 364;
            this.textBox1.Click += new System.EventHandler(this.EnterInjectorCode);
            // 
            // ReadButton
            // 
            this.ReadButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ReadButton.Location = new System.Drawing.Point(10, 103);
            this.ReadButton.Name = "button_address";
            this.ReadButton.Size = new System.Drawing.Size(280, 31);
            this.ReadButton.TabIndex = 350;
            this.ReadButton.Text = "Clear";
            this.ReadButton.UseVisualStyleBackColor = true;
            this.ReadButton.Click += new System.EventHandler(this.ResetInjector);
            // 
            // CodeLabelA
            // 
            this.CodeLabelA.BackColor = System.Drawing.Color.Transparent;
            this.CodeLabelA.ForeColor = System.Drawing.Color.Gold;
            this.CodeLabelA.Location = new System.Drawing.Point(521, 74);
            this.CodeLabelA.Name = "label_coding";
            this.CodeLabelA.Size = new System.Drawing.Size(61, 21);
            this.CodeLabelA.TabIndex = 351;
            this.CodeLabelA.Text = "Coding";
            this.CodeLabelA.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // CodeLabelB
            // 
            this.CodeLabelB.BackColor = System.Drawing.Color.Transparent;
            this.CodeLabelB.ForeColor = System.Drawing.Color.Gold;
            this.CodeLabelB.Location = new System.Drawing.Point(561, 73);
            this.CodeLabelB.Name = "CodeLabelB";
            this.CodeLabelB.Size = new System.Drawing.Size(71, 21);
            this.CodeLabelB.TabIndex = 267;
            this.CodeLabelB.Text = "xxx";
            this.CodeLabelB.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // CodeLabel
            // 
            this.CodeLabel.BackColor = System.Drawing.Color.Transparent;
            this.CodeLabel.ForeColor = System.Drawing.Color.White;
            this.CodeLabel.Location = new System.Drawing.Point(561, 74);
            this.CodeLabel.Name = "label_address";
            this.CodeLabel.Size = new System.Drawing.Size(68, 21);
            this.CodeLabel.TabIndex = 364;
            this.CodeLabel.Text = "DLL";
            this.CodeLabel.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label_inj1
            // 
            this.label_inj1.BackColor = System.Drawing.Color.Transparent;
            this.label_inj1.ForeColor = System.Drawing.Color.White;
            this.label_inj1.Location = new System.Drawing.Point(234, 73);
            this.label_inj1.Name = "label_searching_codifa";
            this.label_inj1.Size = new System.Drawing.Size(462, 21);
            this.label_inj1.TabIndex = 356;
            this.label_inj1.Text = "SEARCHING... SEARCHING... ";
            this.label_inj1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // ActionButton
            // 
            this.ActionButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ActionButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(1)));
            this.ActionButton.Location = new System.Drawing.Point(10, 563);
            this.ActionButton.Name = "button_test";
            this.ActionButton.Size = new System.Drawing.Size(280, 31);
            this.ActionButton.TabIndex = 354;
            this.ActionButton.Text = "START TEST";
            this.ActionButton.UseVisualStyleBackColor = true;
            this.ActionButton.Click += new System.EventHandler(this.PrepareInjectorTest);
            // 
            // PressureLabel
            // 
            this.PressureLabel.BackColor = System.Drawing.Color.Transparent;
            this.PressureLabel.ForeColor = System.Drawing.Color.White;
            this.PressureLabel.Location = new System.Drawing.Point(564, 400);
            this.PressureLabel.Name = "PressureLabel";
            this.PressureLabel.Size = new System.Drawing.Size(456, 21);
            this.PressureLabel.TabIndex = 243;
            this.PressureLabel.Text = "label1";
            this.PressureLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.ForeColor = System.Drawing.Color.Gold;
            this.label10.Location = new System.Drawing.Point(443, 400);
            this.label10.Name = "label45";
            this.label10.Size = new System.Drawing.Size(106, 20);
            this.label10.TabIndex = 349;
            this.label10.Text = "BOX ITL";
            this.label10.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // VoltageLabel
            // 
            this.VoltageLabel.BackColor = System.Drawing.Color.Transparent;
            this.VoltageLabel.ForeColor = System.Drawing.Color.White;
            this.VoltageLabel.Location = new System.Drawing.Point(132, 400);
            this.VoltageLabel.Name = "label_user_audit";
            this.VoltageLabel.Size = new System.Drawing.Size(110, 21);
            this.VoltageLabel.TabIndex = 347;
            this.VoltageLabel.Text = "label1";
            this.VoltageLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.ForeColor = System.Drawing.Color.Gold;
            this.label8.Location = new System.Drawing.Point(144, 400);
            this.label8.Name = "label29";
            this.label8.Size = new System.Drawing.Size(68, 20);
            this.label8.TabIndex = 346;
            this.label8.Text = "AUDIT";
            this.label8.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // InjectorTypeLabel
            // 
            this.InjectorTypeLabel.BackColor = System.Drawing.Color.Transparent;
            this.InjectorTypeLabel.ForeColor = System.Drawing.Color.White;
            this.InjectorTypeLabel.Location = new System.Drawing.Point(109, 400);
            this.InjectorTypeLabel.Name = "label_codifica";
            this.InjectorTypeLabel.Size = new System.Drawing.Size(86, 21);
            this.InjectorTypeLabel.TabIndex = 348;
            this.InjectorTypeLabel.Text = "label1";
            this.InjectorTypeLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.ForeColor = System.Drawing.Color.Gold;
            this.label3.Location = new System.Drawing.Point(10, 400);
            this.label3.Name = "label31";
            this.label3.Size = new System.Drawing.Size(114, 19);
            this.label3.TabIndex = 352;
            this.label3.Text = "CODIFICATO INCIELO";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // InjectorFileList
            // 
            this.InjectorFileList.BackColor = System.Drawing.Color.White;
            this.InjectorFileList.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.InjectorFileList.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.875F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(1)));
            this.InjectorFileList.FormattingEnabled = true;
            this.InjectorFileList.ItemHeight = 18;
            this.InjectorFileList.Location = new System.Drawing.Point(10, 24);
            this.InjectorFileList.Name = "listBox_user";
            this.InjectorFileList.Size = new System.Drawing.Size(280, 565);
            this.InjectorFileList.TabIndex = 3;
            this.InjectorFileList.SelectedIndexChanged += new System.EventHandler(this.LoadInjectorData);
            // 
            // InjectorFolderBox
            // 
            this.InjectorFolderBox.BackColor = System.Drawing.Color.White;
            this.InjectorFolderBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.InjectorFolderBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(1)));
            this.InjectorFolderBox.FormattingEnabled = true;
            this.InjectorFolderBox.Location = new System.Drawing.Point(10, 29);
            this.InjectorFolderBox.Name = "comboBox_user";
            this.InjectorFolderBox.Size = new System.Drawing.Size(566, 35);
            this.InjectorFolderBox.TabIndex = 2;
            this.InjectorFolderBox.SelectedIndexChanged += new System.EventHandler(this.LoadInjectorFileList);
            // 
            // ArrowIcon1
            // 
            this.ArrowIcon1.Image = global::RENNOZA.Properties.Resources.diz;
            this.ArrowIcon1.Location = new System.Drawing.Point(567, 19);
            this.ArrowIcon1.Name = "pictureBox25";
            this.ArrowIcon1.Size = new System.Drawing.Size(5, 160);
            this.ArrowIcon1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.ArrowIcon1.TabIndex = 146;
            this.ArrowIcon1.TabStop = false;
            // 
            // ArrowIcon2
            // 
            this.ArrowIcon2.Image = global::RENNOZA.Properties.Resources.diz;
            this.ArrowIcon2.Location = new System.Drawing.Point(568, 19);
            this.ArrowIcon2.Name = "pictureBox26";
            this.ArrowIcon2.Size = new System.Drawing.Size(5, 409);
            this.ArrowIcon2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.ArrowIcon2.TabIndex = 148;
            this.ArrowIcon2.TabStop = false;
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.Color.Black;
            this.tabPage3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tabPage3.Controls.Add(this.StatusLabel);
            this.tabPage3.Controls.Add(this.label_tempoapertura);
            this.tabPage3.Controls.Add(this.label_step);
            this.tabPage3.Controls.Add(this.InfoLabel);
            this.tabPage3.Controls.Add(this.CodingIcon2);
            this.tabPage3.Controls.Add(this.HeaderPicture);
            this.tabPage3.Controls.Add(this.CodingIcon1);
            this.tabPage3.Controls.Add(this.label_newcode);
            this.tabPage3.Controls.Add(this.label_oldcode);
            this.tabPage3.Controls.Add(this.label39);
            this.tabPage3.Controls.Add(this.label20);
            this.tabPage3.Controls.Add(this.label_range);
            this.tabPage3.Controls.Add(this.label18);
            this.tabPage3.Controls.Add(this.label_nominal);
            this.tabPage3.Controls.Add(this.label22);
            this.tabPage3.Controls.Add(this.label_range_coding);
            this.tabPage3.Controls.Add(this.label21);
            this.tabPage3.Controls.Add(this.label_nominal_coding);
            this.tabPage3.Controls.Add(this.label27);
            this.tabPage3.Controls.Add(this.ResultList);
            this.tabPage3.Controls.Add(this.progressBar1);
            this.tabPage3.Controls.Add(this.button_START_TEST);
            this.tabPage3.Controls.Add(this.label_time);
            this.tabPage3.Controls.Add(this.CodingStatusLabel);
            this.tabPage3.Controls.Add(this.chart1);
            this.tabPage3.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(1)));
            this.tabPage3.Location = new System.Drawing.Point(8, 33);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(NumericConstants.GetInt(338), NumericConstants.GetInt(339));
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "TEST";
            this.tabPage3.Enter += new System.EventHandler(this.OnRefreshTick);
            // 
            // label_tempoapertura
            // 
            this.label_tempoapertura.BackColor = System.Drawing.Color.Transparent;
            this.label_tempoapertura.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(1)));
            this.label_tempoapertura.ForeColor = System.Drawing.Color.White;
            this.label_tempoapertura.Location = new System.Drawing.Point(349, 244);
            this.label_tempoapertura.Name = "label_tempoapertura";
            this.label_tempoapertura.Size = new System.Drawing.Size(44, 29);
            this.label_tempoapertura.TabIndex = 394;
            this.label_tempoapertura.Text = "TEST";
            this.label_tempoapertura.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label_step
            // 
            this.label_step.BackColor = System.Drawing.Color.Transparent;
            this.label_step.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(1)));
            this.label_step.ForeColor = System.Drawing.Color.White;
            this.label_step.Location = new System.Drawing.Point(52, 246);
            this.label_step.Name = "label_step";
            this.label_step.Size = new System.Drawing.Size(62, 29);
            this.label_step.TabIndex = 384;
            this.label_step.Text = "TEST";
            this.label_step.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // InfoLabel
            // 
            this.InfoLabel.BackColor = System.Drawing.Color.Transparent;
            this.InfoLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(1)));
            this.InfoLabel.ForeColor = System.Drawing.Color.Gold;
            this.InfoLabel.Location = new System.Drawing.Point(7, 246);
            this.InfoLabel.Name = "label17";
            this.InfoLabel.Size = new System.Drawing.Size(55, 29);
            this.InfoLabel.TabIndex = 330;
            this.InfoLabel.Text = "STEP :";
            this.InfoLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // CodingIcon2
            // 
            this.CodingIcon2.Image = global::RENNOZA.Properties.Resources.diy;
            this.CodingIcon2.Location = new System.Drawing.Point(1, 424);
            this.CodingIcon2.Name = "pictureBox14";
            this.CodingIcon2.Size = new System.Drawing.Size(338, 5);
            this.CodingIcon2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.CodingIcon2.TabIndex = 273;
            this.CodingIcon2.TabStop = false;
            // 
            // HeaderPicture
            // 
            this.HeaderPicture.Image = global::RENNOZA.Properties.Resources.diy;
            this.HeaderPicture.Location = new System.Drawing.Point(1, 70);
            this.HeaderPicture.Name = "pictureBox16";
            this.HeaderPicture.Size = new System.Drawing.Size(338, 5);
            this.HeaderPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.HeaderPicture.TabIndex = 392;
            this.HeaderPicture.TabStop = false;
            // 
            // CodingIcon1
            // 
            this.CodingIcon1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox17.Image")));
            this.CodingIcon1.Location = new System.Drawing.Point(241, 41);
            this.CodingIcon1.Name = "pictureBox17";
            this.CodingIcon1.Size = new System.Drawing.Size(5, 453);
            this.CodingIcon1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.CodingIcon1.TabIndex = 275;
            this.CodingIcon1.TabStop = false;
            // 
            // label_newcode
            // 
            this.label_newcode.BackColor = System.Drawing.Color.Transparent;
            this.label_newcode.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(1)));
            this.label_newcode.ForeColor = System.Drawing.Color.White;
            this.label_newcode.Location = new System.Drawing.Point(126, 37);
            this.label_newcode.Name = "label_newcode";
            this.label_newcode.Size = new System.Drawing.Size(510, 35);
            this.label_newcode.TabIndex = 135;
            this.label_newcode.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label_oldcode
            // 
            this.label_oldcode.BackColor = System.Drawing.Color.Transparent;
            this.label_oldcode.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(1)));
            this.label_oldcode.ForeColor = System.Drawing.Color.White;
            this.label_oldcode.Location = new System.Drawing.Point(126, 2);
            this.label_oldcode.Name = "label_oldcode";
            this.label_oldcode.Size = new System.Drawing.Size(510, 35);
            this.label_oldcode.TabIndex = 338;
            this.label_oldcode.Text = "TEST";
            this.label_oldcode.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label39
            // 
            this.label39.BackColor = System.Drawing.Color.Transparent;
            this.label39.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(1)));
            this.label39.ForeColor = System.Drawing.Color.Gold;
            this.label39.Location = new System.Drawing.Point(7, 37);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(45, 35);
            this.label39.TabIndex = 349;
            this.label39.Text = "NEW :";
            this.label39.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label20
            // 
            this.label20.BackColor = System.Drawing.Color.Transparent;
            this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(1)));
            this.label20.ForeColor = System.Drawing.Color.Gold;
            this.label20.Location = new System.Drawing.Point(7, 2);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(45, 35);
            this.label20.TabIndex = 283;
            this.label20.Text = "OLD :";
            this.label20.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label_range
            // 
            this.label_range.BackColor = System.Drawing.Color.Transparent;
            this.label_range.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(1)));
            this.label_range.ForeColor = System.Drawing.Color.White;
            this.label_range.Location = new System.Drawing.Point(413, 9);
            this.label_range.Name = "label_range";
            this.label_range.Size = new System.Drawing.Size(126, 20);
            this.label_range.TabIndex = 262;
            this.label_range.Text = "TEST";
            this.label_range.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label18
            // 
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(1)));
            this.label18.ForeColor = System.Drawing.Color.Gold;
            this.label18.Location = new System.Drawing.Point(569, 9);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(107, 20);
            this.label18.TabIndex = 285;
            this.label18.Text = "RANGE :";
            this.label18.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label_nominal
            // 
            this.label_nominal.BackColor = System.Drawing.Color.Transparent;
            this.label_nominal.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(1)));
            this.label_nominal.ForeColor = System.Drawing.Color.White;
            this.label_nominal.Location = new System.Drawing.Point(570, 9);
            this.label_nominal.Name = "label_nominal";
            this.label_nominal.Size = new System.Drawing.Size(433, 20);
            this.label_nominal.TabIndex = 292;
            this.label_nominal.Text = "TEST";
            this.label_nominal.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label22
            // 
            this.label22.BackColor = System.Drawing.Color.Transparent;
            this.label22.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(1)));
            this.label22.ForeColor = System.Drawing.Color.Gold;
            this.label22.Location = new System.Drawing.Point(571, 9);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(460, 20);
            this.label22.TabIndex = 274;
            this.label22.Text = "NOMINALE :";
            this.label22.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label_range_coding
            // 
            this.label_range_coding.BackColor = System.Drawing.Color.Transparent;
            this.label_range_coding.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(1)));
            this.label_range_coding.ForeColor = System.Drawing.Color.White;
            this.label_range_coding.Location = new System.Drawing.Point(572, 35);
            this.label_range_coding.Name = "label_range_coding";
            this.label_range_coding.Size = new System.Drawing.Size(123, 38);
            this.label_range_coding.TabIndex = 264;
            this.label_range_coding.Text = "TEST";
            this.label_range_coding.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label21
            // 
            this.label21.BackColor = System.Drawing.Color.Transparent;
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(1)));
            this.label21.ForeColor = System.Drawing.Color.Gold;
            this.label21.Location = new System.Drawing.Point(569, 33);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(107, 38);
            this.label21.TabIndex = 269;
            this.label21.Text = "RANGE :";
            this.label21.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label_nominal_coding
            // 
            this.label_nominal_coding.BackColor = System.Drawing.Color.Transparent;
            this.label_nominal_coding.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(1)));
            this.label_nominal_coding.ForeColor = System.Drawing.Color.White;
            this.label_nominal_coding.Location = new System.Drawing.Point(570, 35);
            this.label_nominal_coding.Name = "label_nominal_coding";
            this.label_nominal_coding.Size = new System.Drawing.Size(433, 38);
            this.label_nominal_coding.TabIndex = 266;
            this.label_nominal_coding.Text = "TEST";
            this.label_nominal_coding.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label27
            // 
            this.label27.BackColor = System.Drawing.Color.Transparent;
            this.label27.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(1)));
            this.label27.ForeColor = System.Drawing.Color.Gold;
            this.label27.Location = new System.Drawing.Point(571, 35);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(460, 38);
            this.label27.TabIndex = 275;
            this.label27.Text = "NOMINALE :";
            this.label27.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // ResultList
            // 
            this.ResultList.BackColor = System.Drawing.Color.White;
            this.ResultList.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.875F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(1)));
            this.ResultList.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.ResultList.HideSelection = false;
            this.ResultList.Location = new System.Drawing.Point(1, 79);
            this.ResultList.MultiSelect = false;
            this.ResultList.Name = "list_inj_test";
            this.ResultList.Size = new System.Drawing.Size(NumericConstants.GetInt(461), NumericConstants.GetInt(462));
            this.ResultList.TabIndex = 463;
            this.ResultList.UseCompatibleStateImageBehavior = false;
            this.ResultList.View = System.Windows.Forms.View.Details;
            // 
            // progressBar1
            // 
            this.progressBar1.ForeColor = System.Drawing.Color.MediumAquamarine;
            this.progressBar1.Location = new System.Drawing.Point(464, 246);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(465, 33);
            this.progressBar1.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.progressBar1.TabIndex = 398;
            // 
            // button_START_TEST
            // 
            this.button_START_TEST.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.button_START_TEST.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(1)));
            this.button_START_TEST.ForeColor = System.Drawing.Color.Black;
            this.button_START_TEST.Location = new System.Drawing.Point(415, 246);
            this.button_START_TEST.Name = "button_START_TEST";
            this.button_START_TEST.Size = new System.Drawing.Size(96, 33);
            this.button_START_TEST.TabIndex = 273;
            this.button_START_TEST.Text = "START";
            this.button_START_TEST.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.button_START_TEST.UseVisualStyleBackColor = true;
            this.button_START_TEST.Click += new System.EventHandler(this.StartTestClick);
            // 
            // label_time
            // 
            this.label_time.BackColor = System.Drawing.Color.Transparent;
            this.label_time.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.875F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(1)));
            this.label_time.ForeColor = System.Drawing.Color.White;
            this.label_time.Location = new System.Drawing.Point(374, 429);
            this.label_time.Name = "label_time";
            this.label_time.Size = new System.Drawing.Size(43, 27);
            this.label_time.TabIndex = 395;
            this.label_time.Text = "xxx";
            this.label_time.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_time.Click += new System.EventHandler(this.ToggleSimulatorTimer);
            // 
            // CodingStatusLabel
            // 
            this.CodingStatusLabel.BackColor = System.Drawing.Color.Transparent;
            this.CodingStatusLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(1)));
            this.CodingStatusLabel.ForeColor = System.Drawing.Color.Gold;
            this.CodingStatusLabel.Location = new System.Drawing.Point(573, 246);
            this.CodingStatusLabel.Name = "label46";
            this.CodingStatusLabel.Size = new System.Drawing.Size(65, 29);
            this.CodingStatusLabel.TabIndex = 284;
            this.CodingStatusLabel.Text = "REPORT :";
            this.CodingStatusLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chart1
            // 
            this.chart1.AlwaysRecreateHotregions = true;
            this.chart1.BackGradientEndColor = System.Drawing.Color.LightSteelBlue;
            this.chart1.BackGradientType = Dundas.Charting.WinControl.GradientType.TopBottom;
            this.chart1.BorderLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(141)))), ((int)(((byte)(43)))), ((int)(((byte)(72)))));
            this.chart1.BorderLineStyle = Dundas.Charting.WinControl.ChartDashStyle.Solid;
            this.chart1.BorderLineWidth = 2;
            chartArea1.Area3DStyle.Clustered = true;
            chartArea1.Area3DStyle.Light = Dundas.Charting.WinControl.LightStyle.Realistic;
            chartArea1.Area3DStyle.WallWidth = 0;
            chartArea1.Area3DStyle.XAngle = 17;
            chartArea1.Area3DStyle.YAngle = 12;
            chartArea1.AxisX.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
            chartArea1.AxisX.LabelStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 3.75F, System.Drawing.FontStyle.Bold);
            chartArea1.AxisX.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(87)))), ((int)(((byte)(87)))), ((int)(((byte)(87)))));
            chartArea1.AxisX.MajorGrid.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(87)))), ((int)(((byte)(87)))), ((int)(((byte)(87)))));
            chartArea1.AxisY.LabelStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 3.75F, System.Drawing.FontStyle.Bold);
            chartArea1.AxisY.LabelStyle.Format = "####0 \'mS\'";
            chartArea1.AxisY.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(87)))), ((int)(((byte)(87)))), ((int)(((byte)(87)))));
            chartArea1.AxisY.MajorGrid.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(87)))), ((int)(((byte)(87)))), ((int)(((byte)(87)))));
            chartArea1.AxisY.Title = "ms";
            chartArea1.AxisY.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 4F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(1)));
            chartArea1.BackColor = System.Drawing.Color.Transparent;
            chartArea1.BackGradientEndColor = System.Drawing.Color.Transparent;
            chartArea1.BackGradientType = Dundas.Charting.WinControl.GradientType.TopBottom;
            chartArea1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(87)))), ((int)(((byte)(87)))), ((int)(((byte)(87)))));
            chartArea1.Name = "ChartArea1";
            chartArea1.ShadowColor = System.Drawing.Color.Transparent;
            this.chart1.ChartAreas.Add(chartArea1);
            legend1.AutoFitText = false;
            legend1.BackColor = System.Drawing.Color.Transparent;
            legend1.Enabled = false;
            legend1.Font = new System.Drawing.Font("Microsoft Sans Serif", 3.75F, System.Drawing.FontStyle.Bold);
            legend1.Name = "Default";
            this.chart1.Legends.Add(legend1);
            this.chart1.Location = new System.Drawing.Point(464, 59);
            this.chart1.Name = "chart1";
            this.chart1.Palette = Dundas.Charting.WinControl.ChartColorPalette.BrightPastel;
            series1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(141)))), ((int)(((byte)(43)))), ((int)(((byte)(72)))));
            series1.ChartType = "StepLine";
            series1.LabelFormat = "{0.000}";
            series1.Name = "Default";
            series1.PaletteCustomColors = new System.Drawing.Color[0];
            series1.XValueType = Dundas.Charting.WinControl.ChartValueTypes.DateTime;
            series1.YValueType = Dundas.Charting.WinControl.ChartValueTypes.Single;
            this.chart1.Series.Add(series1);
            this.chart1.Size = new System.Drawing.Size(466, 453);
            this.chart1.TabIndex = 364;
            // 
            // CodingTab
            // 
            this.CodingTab.BackColor = System.Drawing.Color.Black;
            this.CodingTab.Controls.Add(this.SaveButton);
            this.CodingTab.Controls.Add(this.CancelButton);
            this.CodingTab.Controls.Add(this.PrintButton);
            this.CodingTab.Controls.Add(this.PressureTrackBar);
            this.CodingTab.Controls.Add(this.label_p1);
            this.CodingTab.Controls.Add(this.label9);
            this.CodingTab.Controls.Add(this.label_c1);
            this.CodingTab.Controls.Add(this.label6);
            this.CodingTab.Location = new System.Drawing.Point(8, 33);
            this.CodingTab.Name = "tabPage2";
            this.CodingTab.Padding = new System.Windows.Forms.Padding(3);
            this.CodingTab.Size = new System.Drawing.Size(NumericConstants.GetInt(338), NumericConstants.GetInt(339));
            this.CodingTab.TabIndex = 9;
            this.CodingTab.Text = "CALIB";
            // 
            // SaveButton
            // 
            this.SaveButton.BackColor = System.Drawing.Color.White;
            this.SaveButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.SaveButton.Location = new System.Drawing.Point(574, 269);
            this.SaveButton.Name = "button_reset8_V";
            this.SaveButton.Size = new System.Drawing.Size(49, 27);
            this.SaveButton.TabIndex = 375;
            this.SaveButton.Text = "reset";
            this.SaveButton.UseVisualStyleBackColor = false;
            this.SaveButton.Click += new System.EventHandler(this.SetTrackValueThird);
            // 
            // CancelButton
            // 
            this.CancelButton.BackColor = System.Drawing.Color.White;
            this.CancelButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.CancelButton.Location = new System.Drawing.Point(436, 269);
            this.CancelButton.Name = "button_reset6_V";
            this.CancelButton.Size = new System.Drawing.Size(47, 27);
            this.CancelButton.TabIndex = 376;
            this.CancelButton.Text = "reset";
            this.CancelButton.UseVisualStyleBackColor = false;
            this.CancelButton.Click += new System.EventHandler(this.SetTrackValueSecond);
            // 
            // PrintButton
            // 
            this.PrintButton.BackColor = System.Drawing.Color.White;
            this.PrintButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.PrintButton.Location = new System.Drawing.Point(577, 269);
            this.PrintButton.Name = "button_reset7_V";
            this.PrintButton.Size = new System.Drawing.Size(38, 27);
            this.PrintButton.TabIndex = 377;
            this.PrintButton.Text = "reset";
            this.PrintButton.UseVisualStyleBackColor = false;
            this.PrintButton.Click += new System.EventHandler(this.SetTrackValueFirst);
            // 
            // PressureTrackBar
            // 
            this.PressureTrackBar.AutoSize = false;
            this.PressureTrackBar.BackColor = System.Drawing.Color.OliveDrab;
            this.PressureTrackBar.Location = new System.Drawing.Point(579, 430);
            // The range holds every value the window writes: the reset buttons' 0, 108 and 332 and
            // the signed response time of the codings.
            this.PressureTrackBar.Maximum = 333;
            this.PressureTrackBar.Minimum = -333;
            this.PressureTrackBar.Name = "trackBar2";
            this.PressureTrackBar.Size = new System.Drawing.Size(496, 41);
            this.PressureTrackBar.SmallChange = 23;
            this.PressureTrackBar.TabIndex = 378;
            this.PressureTrackBar.TickFrequency = 23;
            this.PressureTrackBar.MouseUp += new System.Windows.Forms.MouseEventHandler(this.OnCodeLabelMouseUp);
            // 
            // label_p1
            // 
            this.label_p1.BackColor = System.Drawing.Color.Black;
            this.label_p1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(1)));
            this.label_p1.ForeColor = System.Drawing.Color.Gold;
            this.label_p1.Location = new System.Drawing.Point(581, 385);
            this.label_p1.Name = "label_p1";
            this.label_p1.Size = new System.Drawing.Size(36, 42);
            this.label_p1.TabIndex = 433;
            this.label_p1.Text = "xxx";
            this.label_p1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(1)));
            this.label9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(223)))), ((int)(((byte)(222)))));
            this.label9.Location = new System.Drawing.Point(515, 44);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(154, 71);
            this.label9.TabIndex = 460;
            this.label9.Text = "xxx";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_c1
            // 
            this.label_c1.BackColor = System.Drawing.Color.White;
            this.label_c1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F);
            this.label_c1.ForeColor = System.Drawing.Color.DarkRed;
            this.label_c1.Location = new System.Drawing.Point(10, 385);
            this.label_c1.Name = "label_c1";
            this.label_c1.Size = new System.Drawing.Size(582, 42);
            this.label_c1.TabIndex = 292;
            this.label_c1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(1)));
            this.label6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(223)))), ((int)(((byte)(223)))), ((int)(((byte)(222)))));
            this.label6.Location = new System.Drawing.Point(10, 72);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(583, 29);
            this.label6.TabIndex = 388;
            this.label6.Text = "xxx";
            this.label6.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // tabPage4
            // 
            this.tabPage4.BackColor = System.Drawing.Color.Black;
            this.tabPage4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tabPage4.Controls.Add(this.reportViewer1);
            this.tabPage4.Controls.Add(this.button_refresh);
            this.tabPage4.Controls.Add(this.button_clear);
            this.tabPage4.Controls.Add(this.button_customer);
            this.tabPage4.Location = new System.Drawing.Point(8, 33);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(NumericConstants.GetInt(338), NumericConstants.GetInt(339));
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Report";
            this.tabPage4.Enter += new System.EventHandler(this.RefreshReportInj1);
            // 
            // reportViewer1
            // 
            this.reportViewer1.BackColor = System.Drawing.Color.MediumAquamarine;
            reportDataSource1.Name = "ReportInjCode";
            reportDataSource1.Value = this.ReportBindingSource;
            this.reportViewer1.LocalReport.DataSources.Add(reportDataSource1);
            this.reportViewer1.LocalReport.EnableExternalImages = true;
            this.reportViewer1.LocalReport.EnableHyperlinks = true;
            this.reportViewer1.LocalReport.ReportEmbeddedResource = "RENNOZA.ReportInjCustom.rdlc";
            this.reportViewer1.LocalReport.ReportPath = "ReportInjCustom.rdlc";
            this.reportViewer1.Location = new System.Drawing.Point(10, 47);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.ShowBackButton = false;
            this.reportViewer1.ShowDocumentMapButton = false;
            this.reportViewer1.ShowFindControls = false;
            this.reportViewer1.ShowPageNavigationControls = false;
            this.reportViewer1.ShowStopButton = false;
            this.reportViewer1.Size = new System.Drawing.Size(469, 367);
            this.reportViewer1.TabIndex = 17;
            this.reportViewer1.Print += new System.ComponentModel.CancelEventHandler(this.OnFormClosingIgnored);
            // 
            // button_refresh
            // 
            this.button_refresh.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(1)));
            this.button_refresh.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button_refresh.Location = new System.Drawing.Point(470, 10);
            this.button_refresh.Name = "button_refresh";
            this.button_refresh.Size = new System.Drawing.Size(113, 29);
            this.button_refresh.TabIndex = 18;
            this.button_refresh.Text = "REFRESH";
            this.button_refresh.UseVisualStyleBackColor = true;
            this.button_refresh.Click += new System.EventHandler(this.RefreshReportClick);
            // 
            // button_clear
            // 
            this.button_clear.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button_clear.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(1)));
            this.button_clear.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button_clear.Location = new System.Drawing.Point(471, 10);
            this.button_clear.Name = "button_clear";
            this.button_clear.Size = new System.Drawing.Size(113, 29);
            this.button_clear.TabIndex = 6;
            this.button_clear.Text = "CLEAR";
            this.button_clear.UseVisualStyleBackColor = true;
            this.button_clear.Click += new System.EventHandler(this.ClearReport);
            // 
            // button_customer
            // 
            this.button_customer.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(1)));
            this.button_customer.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button_customer.Location = new System.Drawing.Point(472, 10);
            this.button_customer.Name = "button_customer";
            this.button_customer.Size = new System.Drawing.Size(113, 29);
            this.button_customer.TabIndex = 11;
            this.button_customer.Text = "CUSTOMER";
            this.button_customer.UseVisualStyleBackColor = true;
            this.button_customer.Click += new System.EventHandler(this.OpenCustomerForm);
            // 
            // RefreshTimer
            // 
            this.RefreshTimer.Interval = 500;
            // 
            // StatusLabel
            // 
            this.StatusLabel.AutoSize = true;
            this.StatusLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(1)));
            this.StatusLabel.ForeColor = System.Drawing.Color.Green;
            this.StatusLabel.Location = new System.Drawing.Point(452, 74);
            this.StatusLabel.Name = "label3";
            this.StatusLabel.Size = new System.Drawing.Size(88, 55);
            this.StatusLabel.TabIndex = 367;
            this.StatusLabel.Text = "xxx";
            this.StatusLabel.Visible = false;
            // 
            // StatusTextLabel
            // 
            this.StatusTextLabel.AutoSize = true;
            this.StatusTextLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 4.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(1)));
            this.StatusTextLabel.ForeColor = System.Drawing.Color.LightBlue;
            this.StatusTextLabel.Location = new System.Drawing.Point(518, 246);
            this.StatusTextLabel.Name = "label_uf";
            this.StatusTextLabel.Size = new System.Drawing.Size(112, 29);
            this.StatusTextLabel.TabIndex = 154;
            this.StatusTextLabel.Text = "Tellevex_INJ";
            // 
            // forminj_tellevex
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(NumericConstants.GetInt(543), NumericConstants.GetInt(543));
            this.Controls.Add(this.panel1);
            this.Name = "forminj_tellevex";
            this.Text = "forminj_tellevex";
            ((System.ComponentModel.ISupportInitialize)(this.ReportBindingSource)).EndInit();
            this.panel1.ResumeLayout(false);
            this.MainTabs.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MachineImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.InjectorIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.InjectorImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CableIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.button_codifica1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ArrowIcon1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ArrowIcon2)).EndInit();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CodingIcon2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HeaderPicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CodingIcon1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).EndInit();
            this.CodingTab.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PressureTrackBar)).EndInit();
            this.tabPage4.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
#pragma warning restore 1591
