using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RENNOZA
{
	public partial class InjectorTestForm2 : Form
	{
		/// <summary>
		/// Every SuspendLayout and BeginInit here must be matched by ResumeLayout or EndInit below.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(InjectorTestForm2));
			Dundas.Charting.WinControl.ChartArea chartArea = new Dundas.Charting.WinControl.ChartArea();
			Dundas.Charting.WinControl.Legend legend = new Dundas.Charting.WinControl.Legend();
			Dundas.Charting.WinControl.Series series = new Dundas.Charting.WinControl.Series();
			Microsoft.Reporting.WinForms.ReportDataSource reportDataSource = new Microsoft.Reporting.WinForms.ReportDataSource();
			this.bindingSource = new BindingSource(this.components);
			this.panel1 = new Panel();
			this.mainTabs = new TabControl();
			this.tabPage1 = new TabPage();
			this.label_write = new Label();
			this.extraTextBox = new TextBox();
			this.buttonV1 = new Button();
			this.buttonV2 = new Button();
			this.buttonV3 = new Button();
			this.buttonV4 = new Button();
			this.buttonV5 = new Button();
			this.pictureS1 = new PictureBox();
			this.label_cavo = new Label();
			this.injectorImageBox = new PictureBox();
			this.hintLabel5 = new Label();
			this.hintLabel6 = new Label();
			this.hintLabel7 = new Label();
			this.hintLabel8 = new Label();
			this.codeLabel7 = new Label();
			this.label1 = new Label();
			this.textBox1 = new TextBox();
			this.textBox5 = new TextBox();
			this.textBox4 = new TextBox();
			this.textBox3 = new TextBox();
			this.textBox2 = new TextBox();
			this.pictureS2 = new PictureBox();
			this.hintLabel1 = new Label();
			this.hintLabel2 = new Label();
			this.hintLabel3 = new Label();
			this.hintLabel4 = new Label();
			this.codeDownButton1 = new Button();
			this.codeUpButton2 = new Button();
			this.codeDownButton2 = new Button();
			this.codeResetButton = new Button();
			this.codeUpButton1 = new Button();
			this.codeLabel2 = new Label();
			this.statusLabel = new Label();
			this.codeLabel4 = new Label();
			this.codeLabel5 = new Label();
			this.codeLabel6 = new Label();
			this.codeLabel1 = new Label();
			this.label_inj5 = new Label();
			this.label_inj4 = new Label();
			this.label_inj3 = new Label();
			this.label_inj2 = new Label();
			this.label_inj1 = new Label();
			this.prevStepButton = new Button();
			this.nextStepButton = new Button();
			this.firstStepButton = new Button();
			this.lastStepButton = new Button();
			this.resetButton = new Button();
			this.statusLabel1 = new Label();
			this.label10 = new Label();
			this.statusLabel2 = new Label();
			this.label8 = new Label();
			this.injectorTypeLabel = new Label();
			this.label3 = new Label();
			this.folderComboBox = new ComboBox();
			this.pictureS3 = new PictureBox();
			this.label5 = new Label();
			this.injectorList = new ListBox();
			this.tabPage2 = new TabPage();
			this.resultLabel1 = new Label();
			this.injectorNameLabel = new Label();
			this.resultLabel4 = new Label();
			this.resultLabel3 = new Label();
			this.resultLabel2 = new Label();
			this.upButtonC = new Button();
			this.pictureA4 = new PictureBox();
			this.pictureE5 = new PictureBox();
			this.pictureE2 = new PictureBox();
			this.pictureE3 = new PictureBox();
			this.pictureE4 = new PictureBox();
			this.pictureE1 = new PictureBox();
			this.labelG3 = new Label();
			this.button_codifica5 = new PictureBox();
			this.downButtonC = new Button();
			this.checkListC = new CheckedListBox();
			this.labelG4 = new Label();
			this.button_codifica4 = new PictureBox();
			this.upButtonD = new Button();
			this.downButtonD = new Button();
			this.checkList4 = new CheckedListBox();
			this.labelG5 = new Label();
			this.button_codifica3 = new PictureBox();
			this.upButtonE = new Button();
			this.downButtonE = new Button();
			this.checkList3 = new CheckedListBox();
			this.labelG2 = new Label();
			this.button_codifica2 = new PictureBox();
			this.upButtonB = new Button();
			this.downButtonB = new Button();
			this.checkList2 = new CheckedListBox();
			this.labelG1 = new Label();
			this.button_codifica1 = new PictureBox();
			this.clearButtonA = new Button();
			this.applyButtonA = new Button();
			this.pictureA1 = new PictureBox();
			this.pictureA2 = new PictureBox();
			this.pictureA3 = new PictureBox();
			this.checkList1 = new CheckedListBox();
			this.tabPage3 = new TabPage();
			this.StatusLabel = new Label();
			this.label_tempoapertura = new Label();
			this.label_step = new Label();
			this.infoLabel = new Label();
			this.pictureT2 = new PictureBox();
			this.pictureF = new PictureBox();
			this.pictureT1 = new PictureBox();
			this.label_newcode = new Label();
			this.label_oldcode = new Label();
			this.label39 = new Label();
			this.label20 = new Label();
			this.label_range = new Label();
			this.label18 = new Label();
			this.label_nominal = new Label();
			this.label22 = new Label();
			this.label_range_coding = new Label();
			this.label21 = new Label();
			this.label_nominal_coding = new Label();
			this.label27 = new Label();
			this.resultsView = new ListView();
			this.progressBar1 = new ProgressBar();
			this.button_START_TEST = new Button();
			this.label_time = new Label();
			this.statusLabel3 = new Label();
			this.chart1 = new Dundas.Charting.WinControl.Chart();
			this.tabPageExtra = new TabPage();
			this.buttonR1 = new Button();
			this.buttonR2 = new Button();
			this.buttonR3 = new Button();
			this.buttonR4 = new Button();
			this.buttonR5 = new Button();
			this.buttonR6 = new Button();
			this.buttonR7 = new Button();
			this.buttonR8 = new Button();
			this.buttonR9 = new Button();
			this.buttonR10 = new Button();
			this.buttonR11 = new Button();
			this.buttonR12 = new Button();
			this.buttonR13 = new Button();
			this.buttonR14 = new Button();
			this.buttonR15 = new Button();
			this.responseBar1 = new TrackBar();
			this.responseBar3 = new TrackBar();
			this.responseBar5 = new TrackBar();
			this.pictureAa = new PictureBox();
			this.pictureAb = new PictureBox();
			this.pictureAc = new PictureBox();
			this.pictureAd = new PictureBox();
			this.pictureAe = new PictureBox();
			this.pictureAf = new PictureBox();
			this.pictureAg = new PictureBox();
			this.pictureAh = new PictureBox();
			this.pictureAi = new PictureBox();
			this.label_p5 = new Label();
			this.label_p4 = new Label();
			this.label_p3 = new Label();
			this.label_p2 = new Label();
			this.label_p1 = new Label();
			this.responseBar4 = new TrackBar();
			this.responseBar2 = new TrackBar();
			this.label9 = new Label();
			this.label_c5 = new Label();
			this.label_c4 = new Label();
			this.label_c3 = new Label();
			this.label_c2 = new Label();
			this.label_c1 = new Label();
			this.label6 = new Label();
			this.label7 = new Label();
			this.label14 = new Label();
			this.label15 = new Label();
			this.label16 = new Label();
			this.label17 = new Label();
			this.tabPage4 = new TabPage();
			this.buttonG1 = new Button();
			this.buttonG2 = new Button();
			this.buttonG3 = new Button();
			this.buttonG4 = new Button();
			this.buttonG5 = new Button();
			this.reportViewer1 = new Microsoft.Reporting.WinForms.ReportViewer();
			this.button_refresh = new Button();
			this.button_clear = new Button();
			this.button_customer = new Button();
			this.refreshTimer = new System.Windows.Forms.Timer(this.components);
			this.toolTip = new ToolTip(this.components);
			this.codingResultLabel = new Label();
			((ISupportInitialize)(this.bindingSource)).BeginInit();
			this.panel1.SuspendLayout();
			this.mainTabs.SuspendLayout();
			this.tabPage1.SuspendLayout();
			((ISupportInitialize)(this.pictureS1)).BeginInit();
			((ISupportInitialize)(this.injectorImageBox)).BeginInit();
			((ISupportInitialize)(this.pictureS2)).BeginInit();
			((ISupportInitialize)(this.pictureS3)).BeginInit();
			this.tabPage2.SuspendLayout();
			((ISupportInitialize)(this.pictureA4)).BeginInit();
			((ISupportInitialize)(this.pictureE5)).BeginInit();
			((ISupportInitialize)(this.pictureE2)).BeginInit();
			((ISupportInitialize)(this.pictureE3)).BeginInit();
			((ISupportInitialize)(this.pictureE4)).BeginInit();
			((ISupportInitialize)(this.pictureE1)).BeginInit();
			((ISupportInitialize)(this.button_codifica5)).BeginInit();
			((ISupportInitialize)(this.button_codifica4)).BeginInit();
			((ISupportInitialize)(this.button_codifica3)).BeginInit();
			((ISupportInitialize)(this.button_codifica2)).BeginInit();
			((ISupportInitialize)(this.button_codifica1)).BeginInit();
			((ISupportInitialize)(this.pictureA1)).BeginInit();
			((ISupportInitialize)(this.pictureA2)).BeginInit();
			((ISupportInitialize)(this.pictureA3)).BeginInit();
			this.tabPage3.SuspendLayout();
			((ISupportInitialize)(this.pictureT2)).BeginInit();
			((ISupportInitialize)(this.pictureF)).BeginInit();
			((ISupportInitialize)(this.pictureT1)).BeginInit();
			((ISupportInitialize)(this.chart1)).BeginInit();
			this.tabPageExtra.SuspendLayout();
			((ISupportInitialize)(this.responseBar1)).BeginInit();
			((ISupportInitialize)(this.responseBar3)).BeginInit();
			((ISupportInitialize)(this.responseBar5)).BeginInit();
			((ISupportInitialize)(this.pictureAa)).BeginInit();
			((ISupportInitialize)(this.pictureAb)).BeginInit();
			((ISupportInitialize)(this.pictureAc)).BeginInit();
			((ISupportInitialize)(this.pictureAd)).BeginInit();
			((ISupportInitialize)(this.pictureAe)).BeginInit();
			((ISupportInitialize)(this.pictureAf)).BeginInit();
			((ISupportInitialize)(this.pictureAg)).BeginInit();
			((ISupportInitialize)(this.pictureAh)).BeginInit();
			((ISupportInitialize)(this.pictureAi)).BeginInit();
			((ISupportInitialize)(this.responseBar4)).BeginInit();
			((ISupportInitialize)(this.responseBar2)).BeginInit();
			this.tabPage4.SuspendLayout();
			this.SuspendLayout();
			// 
			// bindingSource
			// 
			this.bindingSource.DataSource = typeof(RENNOZA.ClasseReportInj);
			// 
			// panel1
			// 
			this.panel1.BackColor = Color.Gainsboro;
			this.panel1.Controls.Add(this.mainTabs);
			this.panel1.Location = new Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new Size(NumericConstants.GetInt(334), NumericConstants.GetInt(335));
			this.panel1.TabIndex = 0;
			// 
			// mainTabs
			// 
			this.mainTabs.Controls.Add(this.tabPage1);
			this.mainTabs.Controls.Add(this.tabPage2);
			this.mainTabs.Controls.Add(this.tabPage3);
			this.mainTabs.Controls.Add(this.tabPageExtra);
			this.mainTabs.Controls.Add(this.tabPage4);
			this.mainTabs.Font = new Font("Arial", 48.75F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
			this.mainTabs.Location = new Point(9, 8);
			this.mainTabs.Name = "mainTabs";
			this.mainTabs.SelectedIndex = 0;
			this.mainTabs.Size = new Size(NumericConstants.GetInt(336), NumericConstants.GetInt(337));
			this.mainTabs.TabIndex = 0;
			// 
			// tabPage1
			// 
			this.tabPage1.BackColor = Color.Black;
			this.tabPage1.BackgroundImageLayout = ImageLayout.Stretch;
			this.tabPage1.Controls.Add(this.codingResultLabel);
			this.tabPage1.Controls.Add(this.label_write);
			this.tabPage1.Controls.Add(this.extraTextBox);
			this.tabPage1.Controls.Add(this.buttonV1);
			this.tabPage1.Controls.Add(this.buttonV2);
			this.tabPage1.Controls.Add(this.buttonV3);
			this.tabPage1.Controls.Add(this.buttonV4);
			this.tabPage1.Controls.Add(this.buttonV5);
			this.tabPage1.Controls.Add(this.pictureS1);
			this.tabPage1.Controls.Add(this.label_cavo);
			this.tabPage1.Controls.Add(this.injectorImageBox);
			this.tabPage1.Controls.Add(this.hintLabel5);
			this.tabPage1.Controls.Add(this.hintLabel6);
			this.tabPage1.Controls.Add(this.hintLabel7);
			this.tabPage1.Controls.Add(this.hintLabel8);
			this.tabPage1.Controls.Add(this.codeLabel7);
			this.tabPage1.Controls.Add(this.label1);
			this.tabPage1.Controls.Add(this.textBox1);
			this.tabPage1.Controls.Add(this.textBox5);
			this.tabPage1.Controls.Add(this.textBox4);
			this.tabPage1.Controls.Add(this.textBox3);
			this.tabPage1.Controls.Add(this.textBox2);
			this.tabPage1.Controls.Add(this.pictureS2);
			this.tabPage1.Controls.Add(this.hintLabel1);
			this.tabPage1.Controls.Add(this.hintLabel2);
			this.tabPage1.Controls.Add(this.hintLabel3);
			this.tabPage1.Controls.Add(this.hintLabel4);
			this.tabPage1.Controls.Add(this.codeDownButton1);
			this.tabPage1.Controls.Add(this.codeUpButton2);
			this.tabPage1.Controls.Add(this.codeDownButton2);
			this.tabPage1.Controls.Add(this.codeResetButton);
			this.tabPage1.Controls.Add(this.codeUpButton1);
			this.tabPage1.Controls.Add(this.codeLabel2);
			this.tabPage1.Controls.Add(this.statusLabel);
			this.tabPage1.Controls.Add(this.codeLabel4);
			this.tabPage1.Controls.Add(this.codeLabel5);
			this.tabPage1.Controls.Add(this.codeLabel6);
			this.tabPage1.Controls.Add(this.codeLabel1);
			this.tabPage1.Controls.Add(this.label_inj5);
			this.tabPage1.Controls.Add(this.label_inj4);
			this.tabPage1.Controls.Add(this.label_inj3);
			this.tabPage1.Controls.Add(this.label_inj2);
			this.tabPage1.Controls.Add(this.label_inj1);
			this.tabPage1.Controls.Add(this.prevStepButton);
			this.tabPage1.Controls.Add(this.nextStepButton);
			this.tabPage1.Controls.Add(this.firstStepButton);
			this.tabPage1.Controls.Add(this.lastStepButton);
			this.tabPage1.Controls.Add(this.resetButton);
			this.tabPage1.Controls.Add(this.statusLabel1);
			this.tabPage1.Controls.Add(this.label10);
			this.tabPage1.Controls.Add(this.statusLabel2);
			this.tabPage1.Controls.Add(this.label8);
			this.tabPage1.Controls.Add(this.injectorTypeLabel);
			this.tabPage1.Controls.Add(this.label3);
			this.tabPage1.Controls.Add(this.folderComboBox);
			this.tabPage1.Controls.Add(this.pictureS3);
			this.tabPage1.Controls.Add(this.label5);
			this.tabPage1.Controls.Add(this.injectorList);
			this.tabPage1.Location = new Point(8, 33);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new Padding(3);
			this.tabPage1.Size = new Size(NumericConstants.GetInt(338), NumericConstants.GetInt(339));
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "DETTAGLI";
			// 
			// label_write
			// 
			this.label_write.BackColor = Color.Transparent;
			this.label_write.Font = new Font("Arial", 48.75F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
			this.label_write.ForeColor = Color.Aqua;
			this.label_write.Location = new Point(359, 589);
			this.label_write.Name = "label_write";
			this.label_write.Size = new Size(332, 21);
			this.label_write.TabIndex = 151;
			this.label_write.Text = "VELOCITA\' DI SCRITTURA";
			this.label_write.TextAlign = ContentAlignment.TopCenter;
			// 
			// extraTextBox
			// 
			this.extraTextBox.BackColor = Color.FromArgb(238, 238, 239);
			this.extraTextBox.Location = new Point(0, 590);
			this.extraTextBox.Name = "extraTextBox";
			this.extraTextBox.Size = new Size(282, 27);
			this.extraTextBox.TabIndex = 512;
			this.toolTip.SetToolTip(this.extraTextBox, "INSERIRE 5 NUMERI SEPARATI DA UNO SPAZIO");
			this.extraTextBox.TextChanged += new EventHandler(this.SearchListBox);
			// 
			// buttonV1
			// 
			this.buttonV1.BackgroundImageLayout = ImageLayout.Stretch;
			this.buttonV1.Location = new Point(591, 349);
			this.buttonV1.Name = "buttonV1";
			this.buttonV1.Size = new Size(61, 55);
			this.buttonV1.TabIndex = 349;
			this.buttonV1.Text = "TEST";
			this.buttonV1.UseVisualStyleBackColor = true;
			this.buttonV1.Click += new EventHandler(this.OpenSerial5);
			// 
			// buttonV2
			// 
			this.buttonV2.BackgroundImageLayout = ImageLayout.Stretch;
			this.buttonV2.Location = new Point(NumericConstants.GetInt(591), NumericConstants.GetInt(592));
			this.buttonV2.Name = "buttonV2";
			this.buttonV2.Size = new Size(61, 55);
			this.buttonV2.TabIndex = 350;
			this.buttonV2.Text = "TEST";
			this.buttonV2.UseVisualStyleBackColor = true;
			this.buttonV2.Click += new EventHandler(this.OpenSerial4);
			// 
			// buttonV3
			// 
			this.buttonV3.BackgroundImageLayout = ImageLayout.Stretch;
			this.buttonV3.Location = new Point(591, 398);
			this.buttonV3.Name = "buttonV3";
			this.buttonV3.Size = new Size(61, 55);
			this.buttonV3.TabIndex = 352;
			this.buttonV3.Text = "TEST";
			this.buttonV3.UseVisualStyleBackColor = true;
			this.buttonV3.Click += new EventHandler(this.OpenSerial3);
			// 
			// buttonV4
			// 
			this.buttonV4.BackgroundImageLayout = ImageLayout.Stretch;
			this.buttonV4.Location = new Point(591, 30);
			this.buttonV4.Name = "buttonV4";
			this.buttonV4.Size = new Size(61, 55);
			this.buttonV4.TabIndex = 354;
			this.buttonV4.Text = "TEST";
			this.buttonV4.UseVisualStyleBackColor = true;
			this.buttonV4.Click += new EventHandler(this.OpenSerial2);
			// 
			// buttonV5
			// 
			this.buttonV5.BackgroundImageLayout = ImageLayout.Stretch;
			this.buttonV5.Location = new Point(591, 77);
			this.buttonV5.Name = "buttonV5";
			this.buttonV5.Size = new Size(61, 55);
			this.buttonV5.TabIndex = 149;
			this.buttonV5.Text = "TEST";
			this.buttonV5.UseVisualStyleBackColor = true;
			this.buttonV5.Click += new EventHandler(this.OpenSerial1);
			// 
			// pictureS1
			// 
			this.pictureS1.Image = global::RENNOZA.Properties.Resources.diy;
			this.pictureS1.Location = new Point(10, 12);
			this.pictureS1.Name = "pictureS1";
			this.pictureS1.Size = new Size(360, 9);
			this.pictureS1.SizeMode = PictureBoxSizeMode.StretchImage;
			this.pictureS1.TabIndex = 145;
			this.pictureS1.TabStop = false;
			// 
			// label_cavo
			// 
			this.label_cavo.BackColor = Color.Transparent;
			this.label_cavo.ForeColor = Color.Gold;
			this.label_cavo.Location = new Point(593, 246);
			this.label_cavo.Name = "label_cavo";
			this.label_cavo.Size = new Size(68, 20);
			this.label_cavo.TabIndex = 373;
			this.label_cavo.Text = "-";
			this.label_cavo.TextAlign = ContentAlignment.TopCenter;
			// 
			// injectorImageBox
			// 
			this.injectorImageBox.BackgroundImageLayout = ImageLayout.Stretch;
			this.injectorImageBox.BorderStyle = BorderStyle.Fixed3D;
			this.injectorImageBox.Location = new Point(359, 106);
			this.injectorImageBox.Name = "injectorImageBox";
			this.injectorImageBox.Size = new Size(139, 278);
			this.injectorImageBox.TabIndex = 380;
			this.injectorImageBox.TabStop = false;
			// 
			// hintLabel5
			// 
			this.hintLabel5.BackColor = Color.Transparent;
			this.hintLabel5.ForeColor = Color.Gold;
			this.hintLabel5.Location = new Point(553, 352);
			this.hintLabel5.Name = "hintLabel5";
			this.hintLabel5.Size = new Size(73, 21);
			this.hintLabel5.TabIndex = 159;
			this.hintLabel5.Text = "-->";
			this.hintLabel5.TextAlign = ContentAlignment.TopCenter;
			// 
			// hintLabel6
			// 
			this.hintLabel6.AutoEllipsis = true;
			this.hintLabel6.BackColor = Color.Transparent;
			this.hintLabel6.ForeColor = Color.Gold;
			this.hintLabel6.Location = new Point(553, 141);
			this.hintLabel6.Name = "hintLabel6";
			this.hintLabel6.Size = new Size(73, 21);
			this.hintLabel6.TabIndex = 245;
			this.hintLabel6.Text = "-->";
			this.hintLabel6.TextAlign = ContentAlignment.TopCenter;
			// 
			// hintLabel7
			// 
			this.hintLabel7.BackColor = Color.Transparent;
			this.hintLabel7.ForeColor = Color.Gold;
			this.hintLabel7.Location = new Point(553, 398);
			this.hintLabel7.Name = "hintLabel7";
			this.hintLabel7.Size = new Size(73, 21);
			this.hintLabel7.TabIndex = 387;
			this.hintLabel7.Text = "-->";
			this.hintLabel7.TextAlign = ContentAlignment.TopCenter;
			// 
			// hintLabel8
			// 
			this.hintLabel8.AutoEllipsis = true;
			this.hintLabel8.BackColor = Color.Transparent;
			this.hintLabel8.ForeColor = Color.Gold;
			this.hintLabel8.Location = new Point(553, 30);
			this.hintLabel8.Name = "hintLabel8";
			this.hintLabel8.Size = new Size(73, 21);
			this.hintLabel8.TabIndex = 388;
			this.hintLabel8.Text = "-->";
			this.hintLabel8.TextAlign = ContentAlignment.TopCenter;
			// 
			// codeLabel7
			// 
			this.codeLabel7.BackColor = Color.Transparent;
			this.codeLabel7.ForeColor = Color.Gold;
			this.codeLabel7.Location = new Point(553, 77);
			this.codeLabel7.Name = "codeLabel7";
			this.codeLabel7.Size = new Size(73, 21);
			this.codeLabel7.TabIndex = 267;
			this.codeLabel7.Text = "-->";
			this.codeLabel7.TextAlign = ContentAlignment.TopCenter;
			// 
			// label1
			// 
			this.label1.BackColor = Color.Transparent;
			this.label1.Font = new Font("Arial", 48.75F, FontStyle.Bold | FontStyle.Italic);
			this.label1.ForeColor = Color.Gold;
			this.label1.Location = new Point(594, 14);
			this.label1.Name = "label1";
			this.label1.Size = new Size(439, 42);
			this.label1.TabIndex = 381;
			this.label1.Text = "//// INIEZIONE ////";
			this.label1.TextAlign = ContentAlignment.TopLeft;
			// 
			// textBox1
			// 
			this.textBox1.BackColor = Color.White;
			this.textBox1.Font = new Font("Microsoft Sans Serif", 48.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.textBox1.ForeColor = Color.DarkRed;
			this.textBox1.Location = new Point(541, 104);
			this.textBox1.Multiline = true;
			this.textBox1.Name = "textBox1";
			this.textBox1.Size = new Size(595, 21);
			this.textBox1.TabIndex = 364;
			this.textBox1.Click += new EventHandler(this.EnterCode1);
			// 
			// textBox5
			// 
			this.textBox5.BackColor = Color.White;
			this.textBox5.Font = new Font("Microsoft Sans Serif", 48.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.textBox5.ForeColor = Color.DarkRed;
			this.textBox5.Location = new Point(538, 404);
			this.textBox5.Multiline = true;
			this.textBox5.Name = "textBox5";
			this.textBox5.Size = new Size(595, 21);
			this.textBox5.TabIndex = 383;
			this.textBox5.Click += new EventHandler(this.EnterCode5);
			// 
			// textBox4
			// 
			this.textBox4.BackColor = Color.White;
			this.textBox4.Font = new Font("Microsoft Sans Serif", 48.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.textBox4.ForeColor = Color.DarkRed;
			this.textBox4.Location = new Point(538, 144);
			this.textBox4.Multiline = true;
			this.textBox4.Name = "textBox4";
			this.textBox4.Size = new Size(595, 21);
			this.textBox4.TabIndex = 365;
			this.textBox4.Click += new EventHandler(this.EnterCode4);
			// 
			// textBox3
			// 
			this.textBox3.BackColor = Color.White;
			this.textBox3.Font = new Font("Microsoft Sans Serif", 48.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.textBox3.ForeColor = Color.DarkRed;
			this.textBox3.Location = new Point(538, 265);
			this.textBox3.Multiline = true;
			this.textBox3.Name = "textBox3";
			this.textBox3.Size = new Size(595, 21);
			this.textBox3.TabIndex = 332;
			this.textBox3.Click += new EventHandler(this.EnterCode3);
			// 
			// textBox2
			// 
			this.textBox2.BackColor = Color.White;
			this.textBox2.Font = new Font("Microsoft Sans Serif", 48.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.textBox2.ForeColor = Color.DarkRed;
			this.textBox2.Location = new Point(538, 129);
			this.textBox2.Multiline = true;
			this.textBox2.Name = "textBox2";
			this.textBox2.Size = new Size(595, 21);
			this.textBox2.TabIndex = 386;
			this.textBox2.Click += new EventHandler(this.EnterCode2);
			// 
			// pictureS2
			// 
			this.pictureS2.Image = global::RENNOZA.Properties.Resources.diy;
			this.pictureS2.Location = new Point(5, 596);
			this.pictureS2.Name = "pictureS2";
			this.pictureS2.Size = new Size(360, 9);
			this.pictureS2.SizeMode = PictureBoxSizeMode.StretchImage;
			this.pictureS2.TabIndex = 463;
			this.pictureS2.TabStop = false;
			// 
			// hintLabel1
			// 
			this.hintLabel1.BackColor = Color.Transparent;
			this.hintLabel1.ForeColor = Color.Gold;
			this.hintLabel1.Location = new Point(583, 404);
			this.hintLabel1.Name = "hintLabel1";
			this.hintLabel1.Size = new Size(61, 21);
			this.hintLabel1.TabIndex = 142;
			this.hintLabel1.Text = "OFF";
			this.hintLabel1.TextAlign = ContentAlignment.TopCenter;
			// 
			// hintLabel2
			// 
			this.hintLabel2.AutoEllipsis = true;
			this.hintLabel2.BackColor = Color.Transparent;
			this.hintLabel2.ForeColor = Color.Gold;
			this.hintLabel2.Location = new Point(583, 144);
			this.hintLabel2.Name = "hintLabel2";
			this.hintLabel2.Size = new Size(61, 21);
			this.hintLabel2.TabIndex = 389;
			this.hintLabel2.Text = "OFF";
			this.hintLabel2.TextAlign = ContentAlignment.TopCenter;
			// 
			// hintLabel3
			// 
			this.hintLabel3.BackColor = Color.Transparent;
			this.hintLabel3.ForeColor = Color.Gold;
			this.hintLabel3.Location = new Point(583, 265);
			this.hintLabel3.Name = "hintLabel3";
			this.hintLabel3.Size = new Size(61, 21);
			this.hintLabel3.TabIndex = 390;
			this.hintLabel3.Text = "OFF";
			this.hintLabel3.TextAlign = ContentAlignment.TopCenter;
			// 
			// hintLabel4
			// 
			this.hintLabel4.AutoEllipsis = true;
			this.hintLabel4.BackColor = Color.Transparent;
			this.hintLabel4.ForeColor = Color.Gold;
			this.hintLabel4.Location = new Point(583, 129);
			this.hintLabel4.Name = "hintLabel4";
			this.hintLabel4.Size = new Size(61, 21);
			this.hintLabel4.TabIndex = 299;
			this.hintLabel4.Text = "OFF";
			this.hintLabel4.TextAlign = ContentAlignment.TopCenter;
			// 
			// codeDownButton1
			// 
			this.codeDownButton1.BackgroundImage = ((Image)(resources.GetObject("Ino1.BackgroundImage")));
			this.codeDownButton1.BackgroundImageLayout = ImageLayout.Stretch;
			this.codeDownButton1.Location = new Point(597, 349);
			this.codeDownButton1.Name = "codeDownButton1";
			this.codeDownButton1.Size = new Size(61, 55);
			this.codeDownButton1.TabIndex = 391;
			this.codeDownButton1.UseVisualStyleBackColor = true;
			this.codeDownButton1.Click += new EventHandler(this.ResetInjector5Display);
			// 
			// codeUpButton2
			// 
			this.codeUpButton2.BackgroundImage = ((Image)(resources.GetObject("Ino3.BackgroundImage")));
			this.codeUpButton2.BackgroundImageLayout = ImageLayout.Stretch;
			this.codeUpButton2.Location = new Point(597, 592);
			this.codeUpButton2.Name = "codeUpButton2";
			this.codeUpButton2.Size = new Size(61, 55);
			this.codeUpButton2.TabIndex = 138;
			this.codeUpButton2.UseVisualStyleBackColor = true;
			this.codeUpButton2.Click += new EventHandler(this.ClearInjector4Entry);
			// 
			// codeDownButton2
			// 
			this.codeDownButton2.BackgroundImage = ((Image)(resources.GetObject("Ino2.BackgroundImage")));
			this.codeDownButton2.BackgroundImageLayout = ImageLayout.Stretch;
			this.codeDownButton2.Location = new Point(597, 398);
			this.codeDownButton2.Name = "codeDownButton2";
			this.codeDownButton2.Size = new Size(61, 55);
			this.codeDownButton2.TabIndex = 392;
			this.codeDownButton2.UseVisualStyleBackColor = true;
			this.codeDownButton2.Click += new EventHandler(this.ClearInjector3Entry);
			// 
			// codeResetButton
			// 
			this.codeResetButton.BackgroundImage = ((Image)(resources.GetObject("Ino5.BackgroundImage")));
			this.codeResetButton.BackgroundImageLayout = ImageLayout.Stretch;
			this.codeResetButton.Location = new Point(597, 30);
			this.codeResetButton.Name = "codeResetButton";
			this.codeResetButton.Size = new Size(61, 55);
			this.codeResetButton.TabIndex = 393;
			this.codeResetButton.UseVisualStyleBackColor = true;
			this.codeResetButton.Click += new EventHandler(this.ClearInjector2Entry);
			// 
			// codeUpButton1
			// 
			this.codeUpButton1.BackgroundImage = global::RENNOZA.Properties.Resources.diu;
			this.codeUpButton1.BackgroundImageLayout = ImageLayout.Stretch;
			this.codeUpButton1.Location = new Point(597, 77);
			this.codeUpButton1.Name = "codeUpButton1";
			this.codeUpButton1.Size = new Size(61, 55);
			this.codeUpButton1.TabIndex = 394;
			this.codeUpButton1.UseVisualStyleBackColor = true;
			this.codeUpButton1.Click += new EventHandler(this.ClearInjector1Entry);
			// 
			// codeLabel2
			// 
			this.codeLabel2.BackColor = Color.Transparent;
			this.codeLabel2.ForeColor = Color.Gold;
			this.codeLabel2.Location = new Point(583, 104);
			this.codeLabel2.Name = "codeLabel2";
			this.codeLabel2.Size = new Size(61, 21);
			this.codeLabel2.TabIndex = 395;
			this.codeLabel2.Text = "OFF";
			this.codeLabel2.TextAlign = ContentAlignment.TopCenter;
			// 
			// statusLabel
			// 
			this.statusLabel.BackColor = Color.Transparent;
			this.statusLabel.ForeColor = Color.White;
			this.statusLabel.Location = new Point(598, 352);
			this.statusLabel.Name = "statusLabel";
			this.statusLabel.Size = new Size(68, 21);
			this.statusLabel.TabIndex = 358;
			this.statusLabel.Text = ".....";
			this.statusLabel.TextAlign = ContentAlignment.TopLeft;
			// 
			// codeLabel4
			// 
			this.codeLabel4.AutoEllipsis = true;
			this.codeLabel4.BackColor = Color.Transparent;
			this.codeLabel4.ForeColor = Color.White;
			this.codeLabel4.Location = new Point(598, 141);
			this.codeLabel4.Name = "codeLabel4";
			this.codeLabel4.Size = new Size(68, 21);
			this.codeLabel4.TabIndex = 262;
			this.codeLabel4.Text = ".....";
			this.codeLabel4.TextAlign = ContentAlignment.TopLeft;
			// 
			// codeLabel5
			// 
			this.codeLabel5.BackColor = Color.Transparent;
			this.codeLabel5.ForeColor = Color.White;
			this.codeLabel5.Location = new Point(598, 398);
			this.codeLabel5.Name = "codeLabel5";
			this.codeLabel5.Size = new Size(68, 21);
			this.codeLabel5.TabIndex = 265;
			this.codeLabel5.Text = ".....";
			this.codeLabel5.TextAlign = ContentAlignment.TopLeft;
			// 
			// codeLabel6
			// 
			this.codeLabel6.AutoEllipsis = true;
			this.codeLabel6.BackColor = Color.Transparent;
			this.codeLabel6.ForeColor = Color.White;
			this.codeLabel6.Location = new Point(598, 30);
			this.codeLabel6.Name = "codeLabel6";
			this.codeLabel6.Size = new Size(68, 21);
			this.codeLabel6.TabIndex = 266;
			this.codeLabel6.Text = ".....";
			this.codeLabel6.TextAlign = ContentAlignment.TopLeft;
			// 
			// codeLabel1
			// 
			this.codeLabel1.BackColor = Color.Transparent;
			this.codeLabel1.ForeColor = Color.White;
			this.codeLabel1.Location = new Point(598, 77);
			this.codeLabel1.Name = "codeLabel1";
			this.codeLabel1.Size = new Size(68, 21);
			this.codeLabel1.TabIndex = 271;
			this.codeLabel1.Text = ".....";
			this.codeLabel1.TextAlign = ContentAlignment.TopLeft;
			// 
			// label_inj5
			// 
			this.label_inj5.BackColor = Color.Transparent;
			this.label_inj5.ForeColor = Color.White;
			this.label_inj5.Location = new Point(599, 149);
			this.label_inj5.Name = "label_inj5";
			this.label_inj5.Size = new Size(389, 21);
			this.label_inj5.TabIndex = 280;
			this.label_inj5.Text = ".....";
			this.label_inj5.TextAlign = ContentAlignment.TopCenter;
			// 
			// label_inj4
			// 
			this.label_inj4.AutoEllipsis = true;
			this.label_inj4.BackColor = Color.Transparent;
			this.label_inj4.ForeColor = Color.White;
			this.label_inj4.Location = new Point(599, 384);
			this.label_inj4.Name = "label_inj4";
			this.label_inj4.Size = new Size(389, 21);
			this.label_inj4.TabIndex = 281;
			this.label_inj4.Text = ".....";
			this.label_inj4.TextAlign = ContentAlignment.TopCenter;
			// 
			// label_inj3
			// 
			this.label_inj3.BackColor = Color.Transparent;
			this.label_inj3.ForeColor = Color.White;
			this.label_inj3.Location = new Point(599, 385);
			this.label_inj3.Name = "label_inj3";
			this.label_inj3.Size = new Size(389, 21);
			this.label_inj3.TabIndex = 282;
			this.label_inj3.Text = ".....";
			this.label_inj3.TextAlign = ContentAlignment.TopCenter;
			// 
			// label_inj2
			// 
			this.label_inj2.BackColor = Color.Transparent;
			this.label_inj2.ForeColor = Color.White;
			this.label_inj2.Location = new Point(599, 102);
			this.label_inj2.Name = "label_inj2";
			this.label_inj2.Size = new Size(389, 21);
			this.label_inj2.TabIndex = 283;
			this.label_inj2.Text = ".....";
			this.label_inj2.TextAlign = ContentAlignment.TopCenter;
			// 
			// label_inj1
			// 
			this.label_inj1.BackColor = Color.Transparent;
			this.label_inj1.ForeColor = Color.White;
			this.label_inj1.Location = new Point(583, 70);
			this.label_inj1.Name = "label_inj1";
			this.label_inj1.Size = new Size(389, 21);
			this.label_inj1.TabIndex = 259;
			this.label_inj1.Text = ".....";
			this.label_inj1.TextAlign = ContentAlignment.TopCenter;
			// 
			// prevStepButton
			// 
			this.prevStepButton.Font = new Font("Arial", 64.5F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.prevStepButton.Location = new Point(459, 349);
			this.prevStepButton.Name = "prevStepButton";
			this.prevStepButton.Size = new Size(61, 55);
			this.prevStepButton.TabIndex = 285;
			this.prevStepButton.Text = "A.";
			this.prevStepButton.UseVisualStyleBackColor = true;
			this.prevStepButton.Click += new EventHandler(this.RefreshInjectorSetup);
			// 
			// nextStepButton
			// 
			this.nextStepButton.Font = new Font("Arial", 64.5F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.nextStepButton.Location = new Point(600, 592);
			this.nextStepButton.Name = "nextStepButton";
			this.nextStepButton.Size = new Size(61, 55);
			this.nextStepButton.TabIndex = 396;
			this.nextStepButton.Text = "D.";
			this.nextStepButton.UseVisualStyleBackColor = true;
			this.nextStepButton.Click += new EventHandler(this.HandleCodify4Click);
			// 
			// firstStepButton
			// 
			this.firstStepButton.Font = new Font("Arial", 64.5F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.firstStepButton.Location = new Point(601, 398);
			this.firstStepButton.Name = "firstStepButton";
			this.firstStepButton.Size = new Size(61, 55);
			this.firstStepButton.TabIndex = 397;
			this.firstStepButton.Text = "C.";
			this.firstStepButton.UseVisualStyleBackColor = true;
			this.firstStepButton.Click += new EventHandler(this.HandleCodify3Click);
			// 
			// lastStepButton
			// 
			this.lastStepButton.Font = new Font("Arial", 64.5F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.lastStepButton.Location = new Point(601, 30);
			this.lastStepButton.Name = "lastStepButton";
			this.lastStepButton.Size = new Size(61, 55);
			this.lastStepButton.TabIndex = 274;
			this.lastStepButton.Text = "E.";
			this.lastStepButton.UseVisualStyleBackColor = true;
			this.lastStepButton.Click += new EventHandler(this.HandleCodify2Click);
			// 
			// resetButton
			// 
			this.resetButton.Font = new Font("Arial", 64.5F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.resetButton.Location = new Point(602, 77);
			this.resetButton.Name = "resetButton";
			this.resetButton.Size = new Size(61, 55);
			this.resetButton.TabIndex = 398;
			this.resetButton.Text = "B.";
			this.resetButton.UseVisualStyleBackColor = true;
			this.resetButton.Click += new EventHandler(this.HandleCodify1Click);
			// 
			// statusLabel1
			// 
			this.statusLabel1.BackColor = Color.Transparent;
			this.statusLabel1.ForeColor = Color.White;
			this.statusLabel1.Location = new Point(603, 246);
			this.statusLabel1.Name = "statusLabel1";
			this.statusLabel1.Size = new Size(256, 21);
			this.statusLabel1.TabIndex = 243;
			this.statusLabel1.Text = ".....";
			this.statusLabel1.TextAlign = ContentAlignment.TopLeft;
			// 
			// label10
			// 
			this.label10.BackColor = Color.Transparent;
			this.label10.ForeColor = Color.Gold;
			this.label10.Location = new Point(445, 246);
			this.label10.Name = "label10";
			this.label10.Size = new Size(106, 20);
			this.label10.TabIndex = 403;
			this.label10.Text = "DIAMETRO";
			this.label10.TextAlign = ContentAlignment.TopCenter;
			// 
			// statusLabel2
			// 
			this.statusLabel2.BackColor = Color.Transparent;
			this.statusLabel2.ForeColor = Color.White;
			this.statusLabel2.Location = new Point(357, 248);
			this.statusLabel2.Name = "statusLabel2";
			this.statusLabel2.Size = new Size(100, 21);
			this.statusLabel2.TabIndex = 405;
			this.statusLabel2.Text = ".....";
			this.statusLabel2.TextAlign = ContentAlignment.TopLeft;
			// 
			// label8
			// 
			this.label8.BackColor = Color.Transparent;
			this.label8.ForeColor = Color.Gold;
			this.label8.Location = new Point(280, 246);
			this.label8.Name = "label8";
			this.label8.Size = new Size(68, 20);
			this.label8.TabIndex = 406;
			this.label8.Text = "INFORMAZIONI SULL\' INIETTORE";
			this.label8.TextAlign = ContentAlignment.TopCenter;
			// 
			// injectorTypeLabel
			// 
			this.injectorTypeLabel.BackColor = Color.Transparent;
			this.injectorTypeLabel.ForeColor = Color.White;
			this.injectorTypeLabel.Location = new Point(110, 248);
			this.injectorTypeLabel.Name = "injectorTypeLabel";
			this.injectorTypeLabel.Size = new Size(93, 21);
			this.injectorTypeLabel.TabIndex = 407;
			this.injectorTypeLabel.Text = ".....";
			this.injectorTypeLabel.TextAlign = ContentAlignment.TopLeft;
			// 
			// label3
			// 
			this.label3.BackColor = Color.Transparent;
			this.label3.ForeColor = Color.Gold;
			this.label3.Location = new Point(0, 246);
			this.label3.Name = "label3";
			this.label3.Size = new Size(114, 19);
			this.label3.TabIndex = 408;
			this.label3.Text = "CODICE ID PROGRESSIVO";
			this.label3.TextAlign = ContentAlignment.TopCenter;
			// 
			// folderComboBox
			// 
			this.folderComboBox.BackColor = Color.White;
			this.folderComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
			this.folderComboBox.Font = new Font("Arial", 48.75F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
			this.folderComboBox.FormattingEnabled = true;
			this.folderComboBox.Location = new Point(0, 25);
			this.folderComboBox.Name = "folderComboBox";
			this.folderComboBox.Size = new Size(546, 35);
			this.folderComboBox.TabIndex = 2;
			this.folderComboBox.SelectedIndexChanged += new EventHandler(this.LoadTestFiles);
			// 
			// pictureS3
			// 
			this.pictureS3.Image = global::RENNOZA.Properties.Resources.diz;
			this.pictureS3.Location = new Point(279, 17);
			this.pictureS3.Name = "pictureS3";
			this.pictureS3.Size = new Size(9, 131);
			this.pictureS3.SizeMode = PictureBoxSizeMode.StretchImage;
			this.pictureS3.TabIndex = 146;
			this.pictureS3.TabStop = false;
			// 
			// label5
			// 
			this.label5.BackColor = Color.Transparent;
			this.label5.Font = new Font("Arial", 48.75F, FontStyle.Bold | FontStyle.Italic);
			this.label5.ForeColor = Color.Gold;
			this.label5.Location = new Point(358, 22);
			this.label5.Name = "label5";
			this.label5.Size = new Size(256, 23);
			this.label5.TabIndex = 357;
			this.label5.Text = "Codice ID Progressivo";
			this.label5.TextAlign = ContentAlignment.TopLeft;
			// 
			// injectorList
			// 
			this.injectorList.BackColor = Color.White;
			this.injectorList.BorderStyle = BorderStyle.FixedSingle;
			this.injectorList.Font = new Font("Arial", 48.75F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
			this.injectorList.FormattingEnabled = true;
			this.injectorList.ItemHeight = 18;
			this.injectorList.Location = new Point(10, 22);
			this.injectorList.Name = "injectorList";
			this.injectorList.Size = new Size(278, 388);
			this.injectorList.TabIndex = 3;
			this.injectorList.SelectedIndexChanged += new EventHandler(this.ApplyInjectorSelection);
			// 
			// tabPage2
			// 
			this.tabPage2.BackColor = Color.Black;
			this.tabPage2.BackgroundImageLayout = ImageLayout.Stretch;
			this.tabPage2.Controls.Add(this.resultLabel1);
			this.tabPage2.Controls.Add(this.injectorNameLabel);
			this.tabPage2.Controls.Add(this.resultLabel4);
			this.tabPage2.Controls.Add(this.resultLabel3);
			this.tabPage2.Controls.Add(this.resultLabel2);
			this.tabPage2.Controls.Add(this.upButtonC);
			this.tabPage2.Controls.Add(this.pictureA4);
			this.tabPage2.Controls.Add(this.pictureE5);
			this.tabPage2.Controls.Add(this.pictureE2);
			this.tabPage2.Controls.Add(this.pictureE3);
			this.tabPage2.Controls.Add(this.pictureE4);
			this.tabPage2.Controls.Add(this.pictureE1);
			this.tabPage2.Controls.Add(this.labelG3);
			this.tabPage2.Controls.Add(this.button_codifica5);
			this.tabPage2.Controls.Add(this.downButtonC);
			this.tabPage2.Controls.Add(this.checkListC);
			this.tabPage2.Controls.Add(this.labelG4);
			this.tabPage2.Controls.Add(this.button_codifica4);
			this.tabPage2.Controls.Add(this.upButtonD);
			this.tabPage2.Controls.Add(this.downButtonD);
			this.tabPage2.Controls.Add(this.checkList4);
			this.tabPage2.Controls.Add(this.labelG5);
			this.tabPage2.Controls.Add(this.button_codifica3);
			this.tabPage2.Controls.Add(this.upButtonE);
			this.tabPage2.Controls.Add(this.downButtonE);
			this.tabPage2.Controls.Add(this.checkList3);
			this.tabPage2.Controls.Add(this.labelG2);
			this.tabPage2.Controls.Add(this.button_codifica2);
			this.tabPage2.Controls.Add(this.upButtonB);
			this.tabPage2.Controls.Add(this.downButtonB);
			this.tabPage2.Controls.Add(this.checkList2);
			this.tabPage2.Controls.Add(this.labelG1);
			this.tabPage2.Controls.Add(this.button_codifica1);
			this.tabPage2.Controls.Add(this.clearButtonA);
			this.tabPage2.Controls.Add(this.applyButtonA);
			this.tabPage2.Controls.Add(this.pictureA1);
			this.tabPage2.Controls.Add(this.pictureA2);
			this.tabPage2.Controls.Add(this.pictureA3);
			this.tabPage2.Controls.Add(this.checkList1);
			this.tabPage2.Location = new Point(8, 33);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new Padding(3);
			this.tabPage2.Size = new Size(NumericConstants.GetInt(338), NumericConstants.GetInt(339));
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "INCOLONNAMENTO";
			// 
			// resultLabel1
			// 
			this.resultLabel1.BackColor = Color.Transparent;
			this.resultLabel1.ForeColor = Color.White;
			this.resultLabel1.Location = new Point(8, 52);
			this.resultLabel1.Name = "resultLabel1";
			this.resultLabel1.Size = new Size(267, 18);
			this.resultLabel1.TabIndex = 407;
			this.resultLabel1.Text = "...";
			this.resultLabel1.TextAlign = ContentAlignment.TopLeft;
			// 
			// injectorNameLabel
			// 
			this.injectorNameLabel.BackColor = Color.Transparent;
			this.injectorNameLabel.ForeColor = Color.White;
			this.injectorNameLabel.Location = new Point(374, 52);
			this.injectorNameLabel.Name = "injectorNameLabel";
			this.injectorNameLabel.Size = new Size(272, 20);
			this.injectorNameLabel.TabIndex = 405;
			this.injectorNameLabel.Text = "...";
			this.injectorNameLabel.TextAlign = ContentAlignment.TopLeft;
			// 
			// resultLabel4
			// 
			this.resultLabel4.BackColor = Color.Transparent;
			this.resultLabel4.ForeColor = Color.White;
			this.resultLabel4.Location = new Point(604, 52);
			this.resultLabel4.Name = "resultLabel4";
			this.resultLabel4.Size = new Size(267, 20);
			this.resultLabel4.TabIndex = 406;
			this.resultLabel4.Text = "...";
			this.resultLabel4.TextAlign = ContentAlignment.TopLeft;
			// 
			// resultLabel3
			// 
			this.resultLabel3.BackColor = Color.Transparent;
			this.resultLabel3.ForeColor = Color.White;
			this.resultLabel3.Location = new Point(602, 52);
			this.resultLabel3.Name = "resultLabel3";
			this.resultLabel3.Size = new Size(277, 18);
			this.resultLabel3.TabIndex = 366;
			this.resultLabel3.Text = "...";
			this.resultLabel3.TextAlign = ContentAlignment.TopLeft;
			// 
			// resultLabel2
			// 
			this.resultLabel2.BackColor = Color.Transparent;
			this.resultLabel2.ForeColor = Color.White;
			this.resultLabel2.Location = new Point(440, 52);
			this.resultLabel2.Name = "resultLabel2";
			this.resultLabel2.Size = new Size(273, 20);
			this.resultLabel2.TabIndex = 434;
			this.resultLabel2.Text = "...";
			this.resultLabel2.TextAlign = ContentAlignment.TopLeft;
			// 
			// upButtonC
			// 
			this.upButtonC.ForeColor = Color.DarkRed;
			this.upButtonC.Location = new Point(605, 244);
			this.upButtonC.Name = "upButtonC";
			this.upButtonC.Size = new Size(42, 31);
			this.upButtonC.TabIndex = 365;
			this.upButtonC.Text = "OFF";
			this.upButtonC.UseVisualStyleBackColor = true;
			this.upButtonC.Click += new EventHandler(this.ApplyCodingFive);
			// 
			// pictureA4
			// 
			this.pictureA4.Image = ((Image)(resources.GetObject("pcb.Image")));
			this.pictureA4.Location = new Point(359, 1);
			this.pictureA4.Name = "pictureA4";
			this.pictureA4.Size = new Size(12, 339);
			this.pictureA4.SizeMode = PictureBoxSizeMode.StretchImage;
			this.pictureA4.TabIndex = 278;
			this.pictureA4.TabStop = false;
			// 
			// pictureE5
			// 
			this.pictureE5.BackColor = Color.Transparent;
			this.pictureE5.BackgroundImage = global::RENNOZA.Properties.Resources.dye;
			this.pictureE5.BackgroundImageLayout = ImageLayout.Stretch;
			this.pictureE5.Location = new Point(606, 414);
			this.pictureE5.Name = "pictureE5";
			this.pictureE5.Size = new Size(50, 48);
			this.pictureE5.TabIndex = 437;
			this.pictureE5.TabStop = false;
			// 
			// pictureE2
			// 
			this.pictureE2.BackColor = Color.Transparent;
			this.pictureE2.BackgroundImage = global::RENNOZA.Properties.Resources.dyc;
			this.pictureE2.BackgroundImageLayout = ImageLayout.Stretch;
			this.pictureE2.Location = new Point(607, 414);
			this.pictureE2.Name = "pictureE2";
			this.pictureE2.Size = new Size(50, 48);
			this.pictureE2.TabIndex = 286;
			this.pictureE2.TabStop = false;
			// 
			// pictureE3
			// 
			this.pictureE3.BackColor = Color.Transparent;
			this.pictureE3.BackgroundImage = global::RENNOZA.Properties.Resources.dya;
			this.pictureE3.BackgroundImageLayout = ImageLayout.Stretch;
			this.pictureE3.Location = new Point(608, 414);
			this.pictureE3.Name = "pictureE3";
			this.pictureE3.Size = new Size(50, 48);
			this.pictureE3.TabIndex = 440;
			this.pictureE3.TabStop = false;
			// 
			// pictureE4
			// 
			this.pictureE4.BackColor = Color.Transparent;
			this.pictureE4.BackgroundImage = global::RENNOZA.Properties.Resources.dxy;
			this.pictureE4.BackgroundImageLayout = ImageLayout.Stretch;
			this.pictureE4.Location = new Point(377, 414);
			this.pictureE4.Name = "pictureE4";
			this.pictureE4.Size = new Size(50, 48);
			this.pictureE4.TabIndex = 139;
			this.pictureE4.TabStop = false;
			// 
			// pictureE1
			// 
			this.pictureE1.BackColor = Color.Transparent;
			this.pictureE1.BackgroundImage = global::RENNOZA.Properties.Resources.dxw;
			this.pictureE1.BackgroundImageLayout = ImageLayout.Stretch;
			this.pictureE1.Location = new Point(66, 414);
			this.pictureE1.Name = "pictureE1";
			this.pictureE1.Size = new Size(50, 48);
			this.pictureE1.TabIndex = 441;
			this.pictureE1.TabStop = false;
			// 
			// labelG3
			// 
			this.labelG3.BackColor = Color.Transparent;
			this.labelG3.ForeColor = Color.Gold;
			this.labelG3.Location = new Point(609, 244);
			this.labelG3.Name = "labelG3";
			this.labelG3.Size = new Size(83, 29);
			this.labelG3.TabIndex = 256;
			this.labelG3.Text = "CODIFICATO";
			this.labelG3.TextAlign = ContentAlignment.TopLeft;
			// 
			// button_codifica5
			// 
			this.button_codifica5.BackColor = Color.White;
			this.button_codifica5.BackgroundImageLayout = ImageLayout.Stretch;
			this.button_codifica5.BorderStyle = BorderStyle.FixedSingle;
			this.button_codifica5.ImeMode = ImeMode.NoControl;
			this.button_codifica5.Location = new Point(420, 246);
			this.button_codifica5.Name = "button_codifica5";
			this.button_codifica5.Size = new Size(37, 29);
			this.button_codifica5.SizeMode = PictureBoxSizeMode.StretchImage;
			this.button_codifica5.TabIndex = 383;
			this.button_codifica5.TabStop = false;
			this.button_codifica5.Click += new EventHandler(this.UpdateCodingButton5);
			// 
			// downButtonC
			// 
			this.downButtonC.ForeColor = Color.ForestGreen;
			this.downButtonC.Location = new Point(610, 244);
			this.downButtonC.Name = "downButtonC";
			this.downButtonC.Size = new Size(42, 31);
			this.downButtonC.TabIndex = 332;
			this.downButtonC.Text = "ON";
			this.downButtonC.UseVisualStyleBackColor = true;
			this.downButtonC.Click += new EventHandler(this.ToggleCheckStatesFive);
			// 
			// checkListC
			// 
			this.checkListC.BackColor = Color.White;
			this.checkListC.CheckOnClick = true;
			this.checkListC.Font = new Font("Arial", 65F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
			this.checkListC.FormattingEnabled = true;
			this.checkListC.Location = new Point(610, 87);
			this.checkListC.Name = "checkListC";
			this.checkListC.Size = new Size(269, 350);
			this.checkListC.TabIndex = 386;
			this.checkListC.Click += new EventHandler(this.SetCoding5);
			// 
			// labelG4
			// 
			this.labelG4.BackColor = Color.Transparent;
			this.labelG4.ForeColor = Color.Gold;
			this.labelG4.Location = new Point(611, 246);
			this.labelG4.Name = "labelG4";
			this.labelG4.Size = new Size(83, 29);
			this.labelG4.TabIndex = 391;
			this.labelG4.Text = "CODIFICATO";
			this.labelG4.TextAlign = ContentAlignment.TopLeft;
			// 
			// button_codifica4
			// 
			this.button_codifica4.BackColor = Color.White;
			this.button_codifica4.BackgroundImageLayout = ImageLayout.Stretch;
			this.button_codifica4.BorderStyle = BorderStyle.FixedSingle;
			this.button_codifica4.ImeMode = ImeMode.NoControl;
			this.button_codifica4.Location = new Point(612, 246);
			this.button_codifica4.Name = "button_codifica4";
			this.button_codifica4.Size = new Size(37, 29);
			this.button_codifica4.SizeMode = PictureBoxSizeMode.StretchImage;
			this.button_codifica4.TabIndex = 138;
			this.button_codifica4.TabStop = false;
			this.button_codifica4.Click += new EventHandler(this.UpdateCodingButton4);
			// 
			// upButtonD
			// 
			this.upButtonD.ForeColor = Color.DarkRed;
			this.upButtonD.Location = new Point(613, 246);
			this.upButtonD.Name = "upButtonD";
			this.upButtonD.Size = new Size(42, 31);
			this.upButtonD.TabIndex = 392;
			this.upButtonD.Text = "OFF";
			this.upButtonD.UseVisualStyleBackColor = true;
			this.upButtonD.Click += new EventHandler(this.ApplyCodingFour);
			// 
			// downButtonD
			// 
			this.downButtonD.ForeColor = Color.ForestGreen;
			this.downButtonD.Location = new Point(614, 244);
			this.downButtonD.Name = "downButtonD";
			this.downButtonD.Size = new Size(42, 31);
			this.downButtonD.TabIndex = 393;
			this.downButtonD.Text = "ON";
			this.downButtonD.UseVisualStyleBackColor = true;
			this.downButtonD.Click += new EventHandler(this.ToggleCheckStatesFour);
			// 
			// checkList4
			// 
			this.checkList4.BackColor = Color.White;
			this.checkList4.CheckOnClick = true;
			this.checkList4.Font = new Font("Arial", 65F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
			this.checkList4.FormattingEnabled = true;
			this.checkList4.Location = new Point(614, 87);
			this.checkList4.Name = "checkList4";
			this.checkList4.Size = new Size(266, 350);
			this.checkList4.TabIndex = 394;
			this.checkList4.Click += new EventHandler(this.SetCoding4);
			// 
			// labelG5
			// 
			this.labelG5.BackColor = Color.Transparent;
			this.labelG5.ForeColor = Color.Gold;
			this.labelG5.Location = new Point(615, 246);
			this.labelG5.Name = "labelG5";
			this.labelG5.Size = new Size(83, 29);
			this.labelG5.TabIndex = 137;
			this.labelG5.Text = "CODIFICATO";
			this.labelG5.TextAlign = ContentAlignment.TopLeft;
			// 
			// button_codifica3
			// 
			this.button_codifica3.BackColor = Color.White;
			this.button_codifica3.BackgroundImageLayout = ImageLayout.Stretch;
			this.button_codifica3.BorderStyle = BorderStyle.FixedSingle;
			this.button_codifica3.ImeMode = ImeMode.NoControl;
			this.button_codifica3.Location = new Point(616, 244);
			this.button_codifica3.Name = "button_codifica3";
			this.button_codifica3.Size = new Size(37, 29);
			this.button_codifica3.SizeMode = PictureBoxSizeMode.StretchImage;
			this.button_codifica3.TabIndex = 343;
			this.button_codifica3.TabStop = false;
			this.button_codifica3.Click += new EventHandler(this.UpdateCodingButton3);
			// 
			// upButtonE
			// 
			this.upButtonE.ForeColor = Color.DarkRed;
			this.upButtonE.Location = new Point(617, 244);
			this.upButtonE.Name = "upButtonE";
			this.upButtonE.Size = new Size(42, 31);
			this.upButtonE.TabIndex = 351;
			this.upButtonE.Text = "OFF";
			this.upButtonE.UseVisualStyleBackColor = true;
			this.upButtonE.Click += new EventHandler(this.ApplyCodingThree);
			// 
			// downButtonE
			// 
			this.downButtonE.ForeColor = Color.ForestGreen;
			this.downButtonE.Location = new Point(602, 244);
			this.downButtonE.Name = "downButtonE";
			this.downButtonE.Size = new Size(42, 31);
			this.downButtonE.TabIndex = 359;
			this.downButtonE.Text = "ON";
			this.downButtonE.UseVisualStyleBackColor = true;
			this.downButtonE.Click += new EventHandler(this.ToggleCheckStatesThree);
			// 
			// checkList3
			// 
			this.checkList3.BackColor = Color.White;
			this.checkList3.CheckOnClick = true;
			this.checkList3.Font = new Font("Arial", 65F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
			this.checkList3.FormattingEnabled = true;
			this.checkList3.Location = new Point(362, 87);
			this.checkList3.Name = "checkList3";
			this.checkList3.Size = new Size(267, 350);
			this.checkList3.TabIndex = 364;
			this.checkList3.Click += new EventHandler(this.SetCoding3);
			// 
			// labelG2
			// 
			this.labelG2.BackColor = Color.Transparent;
			this.labelG2.ForeColor = Color.Gold;
			this.labelG2.Location = new Point(618, 244);
			this.labelG2.Name = "labelG2";
			this.labelG2.Size = new Size(83, 29);
			this.labelG2.TabIndex = 395;
			this.labelG2.Text = "CODIFICATO";
			this.labelG2.TextAlign = ContentAlignment.TopLeft;
			// 
			// button_codifica2
			// 
			this.button_codifica2.BackColor = Color.White;
			this.button_codifica2.BackgroundImageLayout = ImageLayout.Stretch;
			this.button_codifica2.BorderStyle = BorderStyle.FixedSingle;
			this.button_codifica2.ImeMode = ImeMode.NoControl;
			this.button_codifica2.Location = new Point(241, 429);
			this.button_codifica2.Name = "button_codifica2";
			this.button_codifica2.Size = new Size(37, 29);
			this.button_codifica2.SizeMode = PictureBoxSizeMode.StretchImage;
			this.button_codifica2.TabIndex = 358;
			this.button_codifica2.TabStop = false;
			this.button_codifica2.Click += new EventHandler(this.UpdateCodingButton2);
			// 
			// upButtonB
			// 
			this.upButtonB.ForeColor = Color.DarkRed;
			this.upButtonB.Location = new Point(563, 244);
			this.upButtonB.Name = "upButtonB";
			this.upButtonB.Size = new Size(42, 31);
			this.upButtonB.TabIndex = 262;
			this.upButtonB.Text = "OFF";
			this.upButtonB.UseVisualStyleBackColor = true;
			this.upButtonB.Click += new EventHandler(this.ApplyCodingTwo);
			// 
			// downButtonB
			// 
			this.downButtonB.ForeColor = Color.ForestGreen;
			this.downButtonB.Location = new Point(256, 244);
			this.downButtonB.Name = "downButtonB";
			this.downButtonB.Size = new Size(42, 31);
			this.downButtonB.TabIndex = 265;
			this.downButtonB.Text = "ON";
			this.downButtonB.UseVisualStyleBackColor = true;
			this.downButtonB.Click += new EventHandler(this.ToggleCheckStatesTwo);
			// 
			// checkList2
			// 
			this.checkList2.BackColor = Color.White;
			this.checkList2.CheckOnClick = true;
			this.checkList2.Font = new Font("Arial", 65F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
			this.checkList2.FormattingEnabled = true;
			this.checkList2.Location = new Point(256, 87);
			this.checkList2.Name = "checkList2";
			this.checkList2.Size = new Size(269, 350);
			this.checkList2.TabIndex = 266;
			this.checkList2.Click += new EventHandler(this.SetCoding2);
			// 
			// labelG1
			// 
			this.labelG1.BackColor = Color.Transparent;
			this.labelG1.ForeColor = Color.Gold;
			this.labelG1.Location = new Point(99, 244);
			this.labelG1.Name = "labelG1";
			this.labelG1.Size = new Size(69, 29);
			this.labelG1.TabIndex = 268;
			this.labelG1.Text = "CODIFICATO";
			this.labelG1.TextAlign = ContentAlignment.TopLeft;
			// 
			// button_codifica1
			// 
			this.button_codifica1.BackColor = Color.White;
			this.button_codifica1.BackgroundImageLayout = ImageLayout.Stretch;
			this.button_codifica1.BorderStyle = BorderStyle.FixedSingle;
			this.button_codifica1.ImeMode = ImeMode.NoControl;
			this.button_codifica1.Location = new Point(366, 244);
			this.button_codifica1.Name = "button_codifica1";
			this.button_codifica1.Size = new Size(37, 29);
			this.button_codifica1.SizeMode = PictureBoxSizeMode.StretchImage;
			this.button_codifica1.TabIndex = 269;
			this.button_codifica1.TabStop = false;
			this.button_codifica1.Click += new EventHandler(this.UpdateCodingButton1);
			// 
			// clearButtonA
			// 
			this.clearButtonA.ForeColor = Color.DarkRed;
			this.clearButtonA.Location = new Point(55, 244);
			this.clearButtonA.Name = "clearButtonA";
			this.clearButtonA.Size = new Size(42, 31);
			this.clearButtonA.TabIndex = 271;
			this.clearButtonA.Text = "OFF";
			this.clearButtonA.UseVisualStyleBackColor = true;
			this.clearButtonA.Click += new EventHandler(this.ApplyCodingOne);
			// 
			// applyButtonA
			// 
			this.applyButtonA.ForeColor = Color.ForestGreen;
			this.applyButtonA.Location = new Point(7, 244);
			this.applyButtonA.Name = "applyButtonA";
			this.applyButtonA.Size = new Size(42, 31);
			this.applyButtonA.TabIndex = 272;
			this.applyButtonA.Text = "ON";
			this.applyButtonA.UseVisualStyleBackColor = true;
			this.applyButtonA.Click += new EventHandler(this.ToggleCheckStatesOne);
			// 
			// pictureA1
			// 
			this.pictureA1.Image = ((Image)(resources.GetObject("sr5.Image")));
			this.pictureA1.Location = new Point(489, 2);
			this.pictureA1.Name = "pictureA1";
			this.pictureA1.Size = new Size(12, 339);
			this.pictureA1.SizeMode = PictureBoxSizeMode.StretchImage;
			this.pictureA1.TabIndex = 273;
			this.pictureA1.TabStop = false;
			// 
			// pictureA2
			// 
			this.pictureA2.Image = ((Image)(resources.GetObject("sr3.Image")));
			this.pictureA2.Location = new Point(619, 1);
			this.pictureA2.Name = "pictureA2";
			this.pictureA2.Size = new Size(12, 339);
			this.pictureA2.SizeMode = PictureBoxSizeMode.StretchImage;
			this.pictureA2.TabIndex = 275;
			this.pictureA2.TabStop = false;
			// 
			// pictureA3
			// 
			this.pictureA3.Image = ((Image)(resources.GetObject("sr4.Image")));
			this.pictureA3.Location = new Point(620, 1);
			this.pictureA3.Name = "pictureA3";
			this.pictureA3.Size = new Size(12, 339);
			this.pictureA3.SizeMode = PictureBoxSizeMode.StretchImage;
			this.pictureA3.TabIndex = 277;
			this.pictureA3.TabStop = false;
			// 
			// checkList1
			// 
			this.checkList1.BackColor = Color.White;
			this.checkList1.CheckOnClick = true;
			this.checkList1.Font = new Font("Arial", 65F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
			this.checkList1.FormattingEnabled = true;
			this.checkList1.Location = new Point(7, 87);
			this.checkList1.Name = "checkList1";
			this.checkList1.Size = new Size(266, 350);
			this.checkList1.TabIndex = 403;
			this.checkList1.Click += new EventHandler(this.SetCoding1);
			// 
			// tabPage3
			// 
			this.tabPage3.BackColor = Color.Black;
			this.tabPage3.BackgroundImageLayout = ImageLayout.Stretch;
			this.tabPage3.Controls.Add(this.StatusLabel);
			this.tabPage3.Controls.Add(this.label_tempoapertura);
			this.tabPage3.Controls.Add(this.label_step);
			this.tabPage3.Controls.Add(this.infoLabel);
			this.tabPage3.Controls.Add(this.pictureT2);
			this.tabPage3.Controls.Add(this.pictureF);
			this.tabPage3.Controls.Add(this.pictureT1);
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
			this.tabPage3.Controls.Add(this.resultsView);
			this.tabPage3.Controls.Add(this.progressBar1);
			this.tabPage3.Controls.Add(this.button_START_TEST);
			this.tabPage3.Controls.Add(this.label_time);
			this.tabPage3.Controls.Add(this.statusLabel3);
			this.tabPage3.Controls.Add(this.chart1);
			this.tabPage3.Font = new Font("Microsoft Sans Serif", 48.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.tabPage3.Location = new Point(8, 33);
			this.tabPage3.Name = "tabPage3";
			this.tabPage3.Size = new Size(NumericConstants.GetInt(338), NumericConstants.GetInt(339));
			this.tabPage3.TabIndex = 2;
			this.tabPage3.Text = "TEST SERIALE";
			this.tabPage3.Enter += new EventHandler(this.OnResultsRefreshRequested);
			// 
			// StatusLabel
			// 
			this.StatusLabel.AutoSize = true;
			this.StatusLabel.Font = new Font("Microsoft Sans Serif", 73.5F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.StatusLabel.ForeColor = Color.Green;
			this.StatusLabel.Location = new Point(452, 44);
			this.StatusLabel.Name = "StatusLabel";
			this.StatusLabel.Size = new Size(88, 55);
			this.StatusLabel.TabIndex = 138;
			this.StatusLabel.Text = "OK!";
			this.StatusLabel.Visible = false;
			// 
			// label_tempoapertura
			// 
			this.label_tempoapertura.BackColor = Color.Transparent;
			this.label_tempoapertura.Font = new Font("Arial", 48.75F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
			this.label_tempoapertura.ForeColor = Color.White;
			this.label_tempoapertura.Location = new Point(552, 246);
			this.label_tempoapertura.Name = "label_tempoapertura";
			this.label_tempoapertura.Size = new Size(110, 29);
			this.label_tempoapertura.TabIndex = 396;
			this.label_tempoapertura.Text = "........";
			this.label_tempoapertura.TextAlign = ContentAlignment.TopCenter;
			// 
			// label_step
			// 
			this.label_step.BackColor = Color.Transparent;
			this.label_step.Font = new Font("Arial", 48.75F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
			this.label_step.ForeColor = Color.White;
			this.label_step.Location = new Point(52, 246);
			this.label_step.Name = "label_step";
			this.label_step.Size = new Size(62, 29);
			this.label_step.TabIndex = 393;
			this.label_step.Text = "........";
			this.label_step.TextAlign = ContentAlignment.TopLeft;
			// 
			// infoLabel
			// 
			this.infoLabel.BackColor = Color.Transparent;
			this.infoLabel.Font = new Font("Arial", 48.75F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
			this.infoLabel.ForeColor = Color.Gold;
			this.infoLabel.Location = new Point(7, 246);
			this.infoLabel.Name = "infoLabel";
			this.infoLabel.Size = new Size(55, 29);
			this.infoLabel.TabIndex = 392;
			this.infoLabel.Text = "STEP:";
			this.infoLabel.TextAlign = ContentAlignment.TopLeft;
			// 
			// pictureT2
			// 
			this.pictureT2.Image = global::RENNOZA.Properties.Resources.diy;
			this.pictureT2.Location = new Point(1, 424);
			this.pictureT2.Name = "pictureT2";
			this.pictureT2.Size = new Size(338, 5);
			this.pictureT2.SizeMode = PictureBoxSizeMode.StretchImage;
			this.pictureT2.TabIndex = 275;
			this.pictureT2.TabStop = false;
			// 
			// pictureF
			// 
			this.pictureF.Image = global::RENNOZA.Properties.Resources.diy;
			this.pictureF.Location = new Point(1, 70);
			this.pictureF.Name = "pictureF";
			this.pictureF.Size = new Size(338, 5);
			this.pictureF.SizeMode = PictureBoxSizeMode.StretchImage;
			this.pictureF.TabIndex = 394;
			this.pictureF.TabStop = false;
			// 
			// pictureT1
			// 
			this.pictureT1.Image = ((Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureT1.Location = new Point(241, 41);
			this.pictureT1.Name = "pictureT1";
			this.pictureT1.Size = new Size(5, 453);
			this.pictureT1.SizeMode = PictureBoxSizeMode.StretchImage;
			this.pictureT1.TabIndex = 277;
			this.pictureT1.TabStop = false;
			// 
			// label_newcode
			// 
			this.label_newcode.BackColor = Color.Transparent;
			this.label_newcode.Font = new Font("Arial", 48.75F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
			this.label_newcode.ForeColor = Color.White;
			this.label_newcode.Location = new Point(126, 37);
			this.label_newcode.Name = "label_newcode";
			this.label_newcode.Size = new Size(354, 35);
			this.label_newcode.TabIndex = 137;
			this.label_newcode.Text = "........";
			this.label_newcode.TextAlign = ContentAlignment.TopCenter;
			// 
			// label_oldcode
			// 
			this.label_oldcode.BackColor = Color.Transparent;
			this.label_oldcode.Font = new Font("Arial", 48.75F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
			this.label_oldcode.ForeColor = Color.White;
			this.label_oldcode.Location = new Point(126, 2);
			this.label_oldcode.Name = "label_oldcode";
			this.label_oldcode.Size = new Size(354, 35);
			this.label_oldcode.TabIndex = 343;
			this.label_oldcode.Text = "........";
			this.label_oldcode.TextAlign = ContentAlignment.TopCenter;
			// 
			// label39
			// 
			this.label39.BackColor = Color.Transparent;
			this.label39.Font = new Font("Arial", 48.75F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
			this.label39.ForeColor = Color.Gold;
			this.label39.Location = new Point(7, 37);
			this.label39.Name = "label39";
			this.label39.Size = new Size(45, 35);
			this.label39.TabIndex = 351;
			this.label39.Text = "NEW";
			this.label39.TextAlign = ContentAlignment.TopCenter;
			// 
			// label20
			// 
			this.label20.BackColor = Color.Transparent;
			this.label20.Font = new Font("Arial", 48.75F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
			this.label20.ForeColor = Color.Gold;
			this.label20.Location = new Point(7, 2);
			this.label20.Name = "label20";
			this.label20.Size = new Size(45, 35);
			this.label20.TabIndex = 359;
			this.label20.Text = "OLD";
			this.label20.TextAlign = ContentAlignment.TopCenter;
			// 
			// label_range
			// 
			this.label_range.BackColor = Color.Transparent;
			this.label_range.Font = new Font("Arial", 48.75F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
			this.label_range.ForeColor = Color.White;
			this.label_range.Location = new Point(455, 9);
			this.label_range.Name = "label_range";
			this.label_range.Size = new Size(456, 20);
			this.label_range.TabIndex = 268;
			this.label_range.Text = "........";
			this.label_range.TextAlign = ContentAlignment.TopCenter;
			// 
			// label18
			// 
			this.label18.BackColor = Color.Transparent;
			this.label18.Font = new Font("Arial", 48.75F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
			this.label18.ForeColor = Color.Gold;
			this.label18.Location = new Point(457, 9);
			this.label18.Name = "label18";
			this.label18.Size = new Size(107, 20);
			this.label18.TabIndex = 269;
			this.label18.Text = "RANGE";
			this.label18.TextAlign = ContentAlignment.TopCenter;
			// 
			// label_nominal
			// 
			this.label_nominal.BackColor = Color.Transparent;
			this.label_nominal.Font = new Font("Arial", 48.75F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
			this.label_nominal.ForeColor = Color.White;
			this.label_nominal.Location = new Point(621, 9);
			this.label_nominal.Name = "label_nominal";
			this.label_nominal.Size = new Size(351, 20);
			this.label_nominal.TabIndex = 271;
			this.label_nominal.Text = "........";
			this.label_nominal.TextAlign = ContentAlignment.TopCenter;
			// 
			// label22
			// 
			this.label22.BackColor = Color.Transparent;
			this.label22.Font = new Font("Arial", 48.75F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
			this.label22.ForeColor = Color.Gold;
			this.label22.Location = new Point(622, 9);
			this.label22.Name = "label22";
			this.label22.Size = new Size(460, 20);
			this.label22.TabIndex = 272;
			this.label22.Text = "NOMINAL";
			this.label22.TextAlign = ContentAlignment.TopCenter;
			// 
			// label_range_coding
			// 
			this.label_range_coding.BackColor = Color.Transparent;
			this.label_range_coding.Font = new Font("Arial", 48.75F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
			this.label_range_coding.ForeColor = Color.White;
			this.label_range_coding.Location = new Point(564, 35);
			this.label_range_coding.Name = "label_range_coding";
			this.label_range_coding.Size = new Size(456, 38);
			this.label_range_coding.TabIndex = 262;
			this.label_range_coding.Text = "........";
			this.label_range_coding.TextAlign = ContentAlignment.TopCenter;
			// 
			// label21
			// 
			this.label21.BackColor = Color.Transparent;
			this.label21.Font = new Font("Arial", 48.75F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
			this.label21.ForeColor = Color.Gold;
			this.label21.Location = new Point(457, 35);
			this.label21.Name = "label21";
			this.label21.Size = new Size(107, 38);
			this.label21.TabIndex = 265;
			this.label21.Text = "RANGE";
			this.label21.TextAlign = ContentAlignment.TopCenter;
			// 
			// label_nominal_coding
			// 
			this.label_nominal_coding.BackColor = Color.Transparent;
			this.label_nominal_coding.Font = new Font("Arial", 48.75F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
			this.label_nominal_coding.ForeColor = Color.White;
			this.label_nominal_coding.Location = new Point(621, 35);
			this.label_nominal_coding.Name = "label_nominal_coding";
			this.label_nominal_coding.Size = new Size(351, 38);
			this.label_nominal_coding.TabIndex = 266;
			this.label_nominal_coding.Text = "........";
			this.label_nominal_coding.TextAlign = ContentAlignment.TopCenter;
			// 
			// label27
			// 
			this.label27.BackColor = Color.Transparent;
			this.label27.Font = new Font("Arial", 48.75F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
			this.label27.ForeColor = Color.Gold;
			this.label27.Location = new Point(622, 35);
			this.label27.Name = "label27";
			this.label27.Size = new Size(460, 38);
			this.label27.TabIndex = 267;
			this.label27.Text = "NOMINAL";
			this.label27.TextAlign = ContentAlignment.TopCenter;
			// 
			// resultsView
			// 
			this.resultsView.BackColor = Color.White;
			this.resultsView.Font = new Font("Microsoft Sans Serif", 48.75F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
			this.resultsView.HeaderStyle = ColumnHeaderStyle.Nonclickable;
			this.resultsView.HideSelection = false;
			this.resultsView.Location = new Point(1, 79);
			this.resultsView.MultiSelect = false;
			this.resultsView.Name = "resultsView";
			this.resultsView.Size = new Size(NumericConstants.GetInt(461), NumericConstants.GetInt(462));
			this.resultsView.TabIndex = 463;
			this.resultsView.UseCompatibleStateImageBehavior = false;
			this.resultsView.View = View.Details;
			// 
			// progressBar1
			// 
			this.progressBar1.ForeColor = Color.MediumAquamarine;
			this.progressBar1.Location = new Point(464, 246);
			this.progressBar1.Name = "progressBar1";
			this.progressBar1.Size = new Size(465, 33);
			this.progressBar1.Style = ProgressBarStyle.Continuous;
			this.progressBar1.TabIndex = 398;
			// 
			// button_START_TEST
			// 
			this.button_START_TEST.BackgroundImageLayout = ImageLayout.Center;
			this.button_START_TEST.Font = new Font("Arial", 65F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.button_START_TEST.ForeColor = Color.Black;
			this.button_START_TEST.Location = new Point(415, 246);
			this.button_START_TEST.Name = "button_START_TEST";
			this.button_START_TEST.Size = new Size(96, 33);
			this.button_START_TEST.TabIndex = 274;
			this.button_START_TEST.Text = "Avvio";
			this.button_START_TEST.TextAlign = ContentAlignment.TopCenter;
			this.button_START_TEST.UseVisualStyleBackColor = true;
			this.button_START_TEST.Click += new EventHandler(this.StartTest);
			// 
			// label_time
			// 
			this.label_time.BackColor = Color.Transparent;
			this.label_time.Font = new Font("Arial", 65F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
			this.label_time.ForeColor = Color.White;
			this.label_time.Location = new Point(374, 429);
			this.label_time.Name = "label_time";
			this.label_time.Size = new Size(43, 27);
			this.label_time.TabIndex = 397;
			this.label_time.Text = "0:0";
			this.label_time.TextAlign = ContentAlignment.TopLeft;
			this.label_time.Click += new EventHandler(this.ToggleTimerAcceleration);
			// 
			// statusLabel3
			// 
			this.statusLabel3.BackColor = Color.Transparent;
			this.statusLabel3.Font = new Font("Arial", 48.75F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
			this.statusLabel3.ForeColor = Color.Gold;
			this.statusLabel3.Location = new Point(412, 246);
			this.statusLabel3.Name = "statusLabel3";
			this.statusLabel3.Size = new Size(47, 29);
			this.statusLabel3.TabIndex = 285;
			this.statusLabel3.Text = "TEST:";
			this.statusLabel3.TextAlign = ContentAlignment.TopLeft;
			// 
			// chart1
			// 
			this.chart1.AlwaysRecreateHotregions = true;
			this.chart1.BackGradientEndColor = Color.LightSteelBlue;
			this.chart1.BackGradientType = Dundas.Charting.WinControl.GradientType.TopBottom;
			this.chart1.BorderLineColor = Color.FromArgb(35, 43, 72);
			this.chart1.BorderLineStyle = Dundas.Charting.WinControl.ChartDashStyle.Solid;
			this.chart1.BorderLineWidth = 2;
			chartArea.Area3DStyle.Clustered = true;
			chartArea.Area3DStyle.Light = Dundas.Charting.WinControl.LightStyle.Realistic;
			chartArea.Area3DStyle.WallWidth = 0;
			chartArea.Area3DStyle.XAngle = 345;
			chartArea.Area3DStyle.YAngle = 30;
			chartArea.AxisX.IntervalType = Dundas.Charting.WinControl.DateTimeIntervalType.Auto;
			chartArea.AxisX.LabelStyle.Font = new Font("Arial", 13.875F, FontStyle.Bold);
			chartArea.AxisX.LineColor = Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(87)))), ((int)(((byte)(87)))), ((int)(((byte)(87)))));
			chartArea.AxisX.MajorGrid.LineColor = Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(87)))), ((int)(((byte)(87)))), ((int)(((byte)(87)))));
			chartArea.AxisY.LabelStyle.Font = new Font("Arial", 13.875F, FontStyle.Bold);
			chartArea.AxisY.LabelStyle.Format = "#,##0.0";
			chartArea.AxisY.LineColor = Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(87)))), ((int)(((byte)(87)))), ((int)(((byte)(87)))));
			chartArea.AxisY.MajorGrid.LineColor = Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(87)))), ((int)(((byte)(87)))), ((int)(((byte)(87)))));
			chartArea.AxisY.Title = "MAX 20.0";
			chartArea.AxisY.TitleFont = new Font("Arial", 13.875F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			chartArea.BackColor = Color.Transparent;
			chartArea.BackGradientEndColor = Color.Transparent;
			chartArea.BackGradientType = Dundas.Charting.WinControl.GradientType.TopBottom;
			chartArea.BorderColor = Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(87)))), ((int)(((byte)(87)))), ((int)(((byte)(87)))));
			chartArea.Name = "Default";
			chartArea.ShadowColor = Color.Transparent;
			this.chart1.ChartAreas.Add(chartArea);
			legend.AutoFitText = false;
			legend.BackColor = Color.Transparent;
			legend.Enabled = false;
			legend.Font = new Font("Arial", 14.25F, FontStyle.Bold);
			legend.Name = "Default";
			this.chart1.Legends.Add(legend);
			this.chart1.Location = new Point(464, 58);
			this.chart1.Name = "chart1";
			this.chart1.Palette = Dundas.Charting.WinControl.ChartColorPalette.SeaGreen;
			series.BorderColor = Color.FromArgb(177, 35, 43, 72);
			series.ChartType = "Line";
			series.LabelFormat = "#,##0.0";
			series.Name = "Default";
			series.PaletteCustomColors = new Color[0];
			series.XValueType = Dundas.Charting.WinControl.ChartValueTypes.Time;
			series.YValueType = Dundas.Charting.WinControl.ChartValueTypes.Double;
			this.chart1.Series.Add(series);
			this.chart1.Size = new Size(466, 453);
			this.chart1.TabIndex = 364;
			// 
			// tabPageExtra
			// 
			this.tabPageExtra.BackColor = Color.Black;
			this.tabPageExtra.Controls.Add(this.buttonR1);
			this.tabPageExtra.Controls.Add(this.buttonR2);
			this.tabPageExtra.Controls.Add(this.buttonR3);
			this.tabPageExtra.Controls.Add(this.buttonR4);
			this.tabPageExtra.Controls.Add(this.buttonR5);
			this.tabPageExtra.Controls.Add(this.buttonR6);
			this.tabPageExtra.Controls.Add(this.buttonR7);
			this.tabPageExtra.Controls.Add(this.buttonR8);
			this.tabPageExtra.Controls.Add(this.buttonR9);
			this.tabPageExtra.Controls.Add(this.buttonR10);
			this.tabPageExtra.Controls.Add(this.buttonR11);
			this.tabPageExtra.Controls.Add(this.buttonR12);
			this.tabPageExtra.Controls.Add(this.buttonR13);
			this.tabPageExtra.Controls.Add(this.buttonR14);
			this.tabPageExtra.Controls.Add(this.buttonR15);
			this.tabPageExtra.Controls.Add(this.responseBar1);
			this.tabPageExtra.Controls.Add(this.responseBar3);
			this.tabPageExtra.Controls.Add(this.responseBar5);
			this.tabPageExtra.Controls.Add(this.pictureAa);
			this.tabPageExtra.Controls.Add(this.pictureAb);
			this.tabPageExtra.Controls.Add(this.pictureAc);
			this.tabPageExtra.Controls.Add(this.pictureAd);
			this.tabPageExtra.Controls.Add(this.pictureAe);
			this.tabPageExtra.Controls.Add(this.pictureAf);
			this.tabPageExtra.Controls.Add(this.pictureAg);
			this.tabPageExtra.Controls.Add(this.pictureAh);
			this.tabPageExtra.Controls.Add(this.pictureAi);
			this.tabPageExtra.Controls.Add(this.label_p5);
			this.tabPageExtra.Controls.Add(this.label_p4);
			this.tabPageExtra.Controls.Add(this.label_p3);
			this.tabPageExtra.Controls.Add(this.label_p2);
			this.tabPageExtra.Controls.Add(this.label_p1);
			this.tabPageExtra.Controls.Add(this.responseBar4);
			this.tabPageExtra.Controls.Add(this.responseBar2);
			this.tabPageExtra.Controls.Add(this.label9);
			this.tabPageExtra.Controls.Add(this.label_c5);
			this.tabPageExtra.Controls.Add(this.label_c4);
			this.tabPageExtra.Controls.Add(this.label_c3);
			this.tabPageExtra.Controls.Add(this.label_c2);
			this.tabPageExtra.Controls.Add(this.label_c1);
			this.tabPageExtra.Controls.Add(this.label6);
			this.tabPageExtra.Controls.Add(this.label7);
			this.tabPageExtra.Controls.Add(this.label14);
			this.tabPageExtra.Controls.Add(this.label15);
			this.tabPageExtra.Controls.Add(this.label16);
			this.tabPageExtra.Controls.Add(this.label17);
			this.tabPageExtra.Location = new Point(8, 33);
			this.tabPageExtra.Name = "tabPage7";
			this.tabPageExtra.Size = new Size(NumericConstants.GetInt(338), NumericConstants.GetInt(339));
			this.tabPageExtra.TabIndex = 8;
			this.tabPageExtra.Text = "GUIDA NUMERAZIONE";
			// 
			// buttonR1
			// 
			this.buttonR1.BackColor = Color.White;
			this.buttonR1.FlatStyle = FlatStyle.System;
			this.buttonR1.Location = new Point(623, 495);
			this.buttonR1.Name = "buttonR1";
			this.buttonR1.Size = new Size(49, 27);
			this.buttonR1.TabIndex = 578;
			this.buttonR1.Text = "+1";
			this.buttonR1.UseVisualStyleBackColor = false;
			this.buttonR1.Click += new EventHandler(this.SetTrack5Default);
			// 
			// buttonR2
			// 
			this.buttonR2.BackColor = Color.White;
			this.buttonR2.FlatStyle = FlatStyle.System;
			this.buttonR2.Location = new Point(623, 363);
			this.buttonR2.Name = "buttonR2";
			this.buttonR2.Size = new Size(49, 27);
			this.buttonR2.TabIndex = 624;
			this.buttonR2.Text = "+1";
			this.buttonR2.UseVisualStyleBackColor = false;
			this.buttonR2.Click += new EventHandler(this.SetTrack4Default);
			// 
			// buttonR3
			// 
			this.buttonR3.BackColor = Color.White;
			this.buttonR3.FlatStyle = FlatStyle.System;
			this.buttonR3.Location = new Point(623, 365);
			this.buttonR3.Name = "buttonR3";
			this.buttonR3.Size = new Size(49, 27);
			this.buttonR3.TabIndex = 625;
			this.buttonR3.Text = "+1";
			this.buttonR3.UseVisualStyleBackColor = false;
			this.buttonR3.Click += new EventHandler(this.SetTrack3Default);
			// 
			// buttonR4
			// 
			this.buttonR4.BackColor = Color.White;
			this.buttonR4.FlatStyle = FlatStyle.System;
			this.buttonR4.Location = new Point(623, 353);
			this.buttonR4.Name = "buttonR4";
			this.buttonR4.Size = new Size(49, 27);
			this.buttonR4.TabIndex = 626;
			this.buttonR4.Text = "+1";
			this.buttonR4.UseVisualStyleBackColor = false;
			this.buttonR4.Click += new EventHandler(this.SetTrack2Default);
			// 
			// buttonR5
			// 
			this.buttonR5.BackColor = Color.White;
			this.buttonR5.FlatStyle = FlatStyle.System;
			this.buttonR5.Location = new Point(623, 111);
			this.buttonR5.Name = "buttonR5";
			this.buttonR5.Size = new Size(49, 27);
			this.buttonR5.TabIndex = 627;
			this.buttonR5.Text = "+1";
			this.buttonR5.UseVisualStyleBackColor = false;
			this.buttonR5.Click += new EventHandler(this.SetTrack1Default);
			// 
			// buttonR6
			// 
			this.buttonR6.BackColor = Color.White;
			this.buttonR6.FlatStyle = FlatStyle.System;
			this.buttonR6.Location = new Point(628, 495);
			this.buttonR6.Name = "buttonR6";
			this.buttonR6.Size = new Size(47, 27);
			this.buttonR6.TabIndex = 629;
			this.buttonR6.Text = "-1";
			this.buttonR6.UseVisualStyleBackColor = false;
			this.buttonR6.Click += new EventHandler(this.SetTrack5High);
			// 
			// buttonR7
			// 
			this.buttonR7.BackColor = Color.White;
			this.buttonR7.FlatStyle = FlatStyle.System;
			this.buttonR7.Location = new Point(628, 363);
			this.buttonR7.Name = "buttonR7";
			this.buttonR7.Size = new Size(47, 27);
			this.buttonR7.TabIndex = 630;
			this.buttonR7.Text = "-1";
			this.buttonR7.UseVisualStyleBackColor = false;
			this.buttonR7.Click += new EventHandler(this.SetTrack4High);
			// 
			// buttonR8
			// 
			this.buttonR8.BackColor = Color.White;
			this.buttonR8.FlatStyle = FlatStyle.System;
			this.buttonR8.Location = new Point(628, 365);
			this.buttonR8.Name = "buttonR8";
			this.buttonR8.Size = new Size(47, 27);
			this.buttonR8.TabIndex = 570;
			this.buttonR8.Text = "-1";
			this.buttonR8.UseVisualStyleBackColor = false;
			this.buttonR8.Click += new EventHandler(this.SetTrack3High);
			// 
			// buttonR9
			// 
			this.buttonR9.BackColor = Color.White;
			this.buttonR9.FlatStyle = FlatStyle.System;
			this.buttonR9.Location = new Point(628, 353);
			this.buttonR9.Name = "buttonR9";
			this.buttonR9.Size = new Size(47, 27);
			this.buttonR9.TabIndex = 631;
			this.buttonR9.Text = "-1";
			this.buttonR9.UseVisualStyleBackColor = false;
			this.buttonR9.Click += new EventHandler(this.SetTrack2High);
			// 
			// buttonR10
			// 
			this.buttonR10.BackColor = Color.White;
			this.buttonR10.FlatStyle = FlatStyle.System;
			this.buttonR10.Location = new Point(628, 111);
			this.buttonR10.Name = "buttonR10";
			this.buttonR10.Size = new Size(47, 27);
			this.buttonR10.TabIndex = 632;
			this.buttonR10.Text = "-1";
			this.buttonR10.UseVisualStyleBackColor = false;
			this.buttonR10.Click += new EventHandler(this.SetTrack1High);
			// 
			// buttonR11
			// 
			this.buttonR11.BackColor = Color.White;
			this.buttonR11.FlatStyle = FlatStyle.System;
			this.buttonR11.Location = new Point(633, 495);
			this.buttonR11.Name = "buttonR11";
			this.buttonR11.Size = new Size(38, 27);
			this.buttonR11.TabIndex = 604;
			this.buttonR11.Text = "B";
			this.buttonR11.UseVisualStyleBackColor = false;
			this.buttonR11.Click += new EventHandler(this.SetTrack5Low);
			// 
			// buttonR12
			// 
			this.buttonR12.BackColor = Color.White;
			this.buttonR12.FlatStyle = FlatStyle.System;
			this.buttonR12.Location = new Point(633, 363);
			this.buttonR12.Name = "buttonR12";
			this.buttonR12.Size = new Size(38, 27);
			this.buttonR12.TabIndex = 634;
			this.buttonR12.Text = "B";
			this.buttonR12.UseVisualStyleBackColor = false;
			this.buttonR12.Click += new EventHandler(this.SetTrack4Low);
			// 
			// buttonR13
			// 
			this.buttonR13.BackColor = Color.White;
			this.buttonR13.FlatStyle = FlatStyle.System;
			this.buttonR13.Location = new Point(633, 365);
			this.buttonR13.Name = "buttonR13";
			this.buttonR13.Size = new Size(38, 27);
			this.buttonR13.TabIndex = 635;
			this.buttonR13.Text = "B";
			this.buttonR13.UseVisualStyleBackColor = false;
			this.buttonR13.Click += new EventHandler(this.SetTrack3Low);
			// 
			// buttonR14
			// 
			this.buttonR14.BackColor = Color.White;
			this.buttonR14.FlatStyle = FlatStyle.System;
			this.buttonR14.Location = new Point(633, 353);
			this.buttonR14.Name = "buttonR14";
			this.buttonR14.Size = new Size(38, 27);
			this.buttonR14.TabIndex = 614;
			this.buttonR14.Text = "B";
			this.buttonR14.UseVisualStyleBackColor = false;
			this.buttonR14.Click += new EventHandler(this.SetTrack2Low);
			// 
			// buttonR15
			// 
			this.buttonR15.BackColor = Color.White;
			this.buttonR15.FlatStyle = FlatStyle.System;
			this.buttonR15.Location = new Point(633, 111);
			this.buttonR15.Name = "buttonR15";
			this.buttonR15.Size = new Size(38, 27);
			this.buttonR15.TabIndex = 474;
			this.buttonR15.Text = "B";
			this.buttonR15.UseVisualStyleBackColor = false;
			this.buttonR15.Click += new EventHandler(this.SetTrack1Low);
			// 
			// responseBar1
			// 
			this.responseBar1.AutoSize = false;
			this.responseBar1.BackColor = Color.OliveDrab;
			this.responseBar1.Location = new Point(636, 71);
			this.responseBar1.Maximum = 36;
			this.responseBar1.Minimum = 26;
			this.responseBar1.Name = "responseBar1";
			this.responseBar1.Size = new Size(496, 48);
			this.responseBar1.SmallChange = 23;
			this.responseBar1.TabIndex = 637;
			this.responseBar1.TickFrequency = 23;
			this.responseBar1.MouseUp += new MouseEventHandler(this.ApplyParameter1);
			// 
			// responseBar3
			// 
			this.responseBar3.AutoSize = false;
			this.responseBar3.BackColor = Color.OliveDrab;
			this.responseBar3.Location = new Point(636, 283);
			this.responseBar3.Maximum = 36;
			this.responseBar3.Minimum = 26;
			this.responseBar3.Name = "responseBar3";
			this.responseBar3.Size = new Size(496, 71);
			this.responseBar3.SmallChange = 23;
			this.responseBar3.TabIndex = 582;
			this.responseBar3.TickFrequency = 23;
			this.responseBar3.MouseUp += new MouseEventHandler(this.ApplyParameter3);
			// 
			// responseBar5
			// 
			this.responseBar5.AutoSize = false;
			this.responseBar5.BackColor = Color.OliveDrab;
			this.responseBar5.Location = new Point(636, 379);
			this.responseBar5.Maximum = 36;
			this.responseBar5.Minimum = 26;
			this.responseBar5.Name = "responseBar5";
			this.responseBar5.Size = new Size(496, 22);
			this.responseBar5.SmallChange = 23;
			this.responseBar5.TabIndex = 638;
			this.responseBar5.TickFrequency = 23;
			this.responseBar5.MouseUp += new MouseEventHandler(this.ApplyParameter5);
			// 
			// pictureAa
			// 
			this.pictureAa.Image = global::RENNOZA.Properties.Resources.diy;
			this.pictureAa.Location = new Point(2, 153);
			this.pictureAa.Name = "pictureAa";
			this.pictureAa.Size = new Size(338, 9);
			this.pictureAa.SizeMode = PictureBoxSizeMode.StretchImage;
			this.pictureAa.TabIndex = 639;
			this.pictureAa.TabStop = false;
			// 
			// pictureAb
			// 
			this.pictureAb.Image = global::RENNOZA.Properties.Resources.diy;
			this.pictureAb.Location = new Point(2, 548);
			this.pictureAb.Name = "pictureAb";
			this.pictureAb.Size = new Size(338, 9);
			this.pictureAb.SizeMode = PictureBoxSizeMode.StretchImage;
			this.pictureAb.TabIndex = 640;
			this.pictureAb.TabStop = false;
			// 
			// pictureAc
			// 
			this.pictureAc.Image = global::RENNOZA.Properties.Resources.diy;
			this.pictureAc.Location = new Point(641, 274);
			this.pictureAc.Name = "pictureAc";
			this.pictureAc.Size = new Size(507, 9);
			this.pictureAc.SizeMode = PictureBoxSizeMode.StretchImage;
			this.pictureAc.TabIndex = 541;
			this.pictureAc.TabStop = false;
			// 
			// pictureAd
			// 
			this.pictureAd.Image = global::RENNOZA.Properties.Resources.diy;
			this.pictureAd.Location = new Point(2, 72);
			this.pictureAd.Name = "pictureAd";
			this.pictureAd.Size = new Size(509, 9);
			this.pictureAd.SizeMode = PictureBoxSizeMode.StretchImage;
			this.pictureAd.TabIndex = 540;
			this.pictureAd.TabStop = false;
			// 
			// pictureAe
			// 
			this.pictureAe.BackColor = Color.Transparent;
			this.pictureAe.BackgroundImage = global::RENNOZA.Properties.Resources.dye;
			this.pictureAe.BackgroundImageLayout = ImageLayout.Stretch;
			this.pictureAe.Location = new Point(9, 642);
			this.pictureAe.Name = "pictureAe";
			this.pictureAe.Size = new Size(44, 56);
			this.pictureAe.TabIndex = 539;
			this.pictureAe.TabStop = false;
			// 
			// pictureAf
			// 
			this.pictureAf.BackColor = Color.Transparent;
			this.pictureAf.BackgroundImage = global::RENNOZA.Properties.Resources.dyc;
			this.pictureAf.BackgroundImageLayout = ImageLayout.Stretch;
			this.pictureAf.Location = new Point(9, 144);
			this.pictureAf.Name = "pictureAf";
			this.pictureAf.Size = new Size(44, 56);
			this.pictureAf.TabIndex = 538;
			this.pictureAf.TabStop = false;
			// 
			// pictureAg
			// 
			this.pictureAg.BackColor = Color.Transparent;
			this.pictureAg.BackgroundImage = global::RENNOZA.Properties.Resources.dya;
			this.pictureAg.BackgroundImageLayout = ImageLayout.Stretch;
			this.pictureAg.Location = new Point(9, 275);
			this.pictureAg.Name = "pictureAg";
			this.pictureAg.Size = new Size(44, 56);
			this.pictureAg.TabIndex = 537;
			this.pictureAg.TabStop = false;
			// 
			// pictureAh
			// 
			this.pictureAh.BackColor = Color.Transparent;
			this.pictureAh.BackgroundImage = global::RENNOZA.Properties.Resources.dxy;
			this.pictureAh.BackgroundImageLayout = ImageLayout.Stretch;
			this.pictureAh.Location = new Point(9, 96);
			this.pictureAh.Name = "pictureAh";
			this.pictureAh.Size = new Size(44, 56);
			this.pictureAh.TabIndex = 536;
			this.pictureAh.TabStop = false;
			// 
			// pictureAi
			// 
			this.pictureAi.BackColor = Color.Transparent;
			this.pictureAi.BackgroundImage = global::RENNOZA.Properties.Resources.dxw;
			this.pictureAi.BackgroundImageLayout = ImageLayout.Stretch;
			this.pictureAi.Location = new Point(9, 83);
			this.pictureAi.Name = "pictureAi";
			this.pictureAi.Size = new Size(44, 56);
			this.pictureAi.TabIndex = 130;
			this.pictureAi.TabStop = false;
			// 
			// label_p5
			// 
			this.label_p5.BackColor = Color.Black;
			this.label_p5.Font = new Font("Arial", 70F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.label_p5.ForeColor = Color.Gold;
			this.label_p5.Location = new Point(458, 156);
			this.label_p5.Name = "label_p5";
			this.label_p5.Size = new Size(36, 42);
			this.label_p5.TabIndex = 643;
			this.label_p5.Text = "B";
			this.label_p5.TextAlign = ContentAlignment.TopLeft;
			// 
			// label_p4
			// 
			this.label_p4.BackColor = Color.Black;
			this.label_p4.Font = new Font("Arial", 70F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.label_p4.ForeColor = Color.Gold;
			this.label_p4.Location = new Point(458, 146);
			this.label_p4.Name = "label_p4";
			this.label_p4.Size = new Size(36, 42);
			this.label_p4.TabIndex = 583;
			this.label_p4.Text = "B";
			this.label_p4.TextAlign = ContentAlignment.TopLeft;
			// 
			// label_p3
			// 
			this.label_p3.BackColor = Color.Black;
			this.label_p3.Font = new Font("Arial", 70F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.label_p3.ForeColor = Color.Gold;
			this.label_p3.Location = new Point(458, 266);
			this.label_p3.Name = "label_p3";
			this.label_p3.Size = new Size(36, 42);
			this.label_p3.TabIndex = 599;
			this.label_p3.Text = "B";
			this.label_p3.TextAlign = ContentAlignment.TopLeft;
			// 
			// label_p2
			// 
			this.label_p2.BackColor = Color.Black;
			this.label_p2.Font = new Font("Arial", 70F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.label_p2.ForeColor = Color.Gold;
			this.label_p2.Location = new Point(458, 128);
			this.label_p2.Name = "label_p2";
			this.label_p2.Size = new Size(36, 42);
			this.label_p2.TabIndex = 644;
			this.label_p2.Text = "B";
			this.label_p2.TextAlign = ContentAlignment.TopLeft;
			// 
			// label_p1
			// 
			this.label_p1.BackColor = Color.Black;
			this.label_p1.Font = new Font("Arial", 70F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.label_p1.ForeColor = Color.Gold;
			this.label_p1.Location = new Point(458, 98);
			this.label_p1.Name = "label_p1";
			this.label_p1.Size = new Size(36, 42);
			this.label_p1.TabIndex = 293;
			this.label_p1.Text = "B";
			this.label_p1.TextAlign = ContentAlignment.TopLeft;
			// 
			// responseBar4
			// 
			this.responseBar4.AutoSize = false;
			this.responseBar4.BackColor = Color.Olive;
			this.responseBar4.Location = new Point(636, 245);
			this.responseBar4.Maximum = 36;
			this.responseBar4.Minimum = 26;
			this.responseBar4.Name = "responseBar4";
			this.responseBar4.Size = new Size(496, 73);
			this.responseBar4.SmallChange = 23;
			this.responseBar4.TabIndex = 301;
			this.responseBar4.TickFrequency = 23;
			this.responseBar4.MouseUp += new MouseEventHandler(this.ApplyParameter4);
			// 
			// responseBar2
			// 
			this.responseBar2.AutoSize = false;
			this.responseBar2.BackColor = Color.Olive;
			this.responseBar2.Location = new Point(636, 36);
			this.responseBar2.Maximum = 36;
			this.responseBar2.Minimum = 26;
			this.responseBar2.Name = "responseBar2";
			this.responseBar2.Size = new Size(496, 73);
			this.responseBar2.SmallChange = 23;
			this.responseBar2.TabIndex = 451;
			this.responseBar2.TickFrequency = 23;
			this.responseBar2.MouseUp += new MouseEventHandler(this.ApplyParameter2);
			// 
			// label9
			// 
			this.label9.Font = new Font("Arial", 65F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.label9.ForeColor = Color.FromArgb(239, 239, 238);
			this.label9.Location = new Point(645, 20);
			this.label9.Name = "label9";
			this.label9.Size = new Size(646, 29);
			this.label9.TabIndex = 520;
			this.label9.Text = "CODICE IN USCITA";
			this.label9.TextAlign = ContentAlignment.TopLeft;
			// 
			// label_c5
			// 
			this.label_c5.BackColor = Color.White;
			this.label_c5.Font = new Font("Arial", 65F);
			this.label_c5.ForeColor = Color.DarkRed;
			this.label_c5.Location = new Point(96, 156);
			this.label_c5.Name = "label_c5";
			this.label_c5.Size = new Size(465, 42);
			this.label_c5.TabIndex = 647;
			this.label_c5.TextAlign = ContentAlignment.TopLeft;
			// 
			// label_c4
			// 
			this.label_c4.BackColor = Color.White;
			this.label_c4.Font = new Font("Arial", 65F);
			this.label_c4.ForeColor = Color.DarkRed;
			this.label_c4.Location = new Point(96, 146);
			this.label_c4.Name = "label_c4";
			this.label_c4.Size = new Size(465, 42);
			this.label_c4.TabIndex = 648;
			this.label_c4.TextAlign = ContentAlignment.TopLeft;
			// 
			// label_c3
			// 
			this.label_c3.BackColor = Color.White;
			this.label_c3.Font = new Font("Arial", 65F);
			this.label_c3.ForeColor = Color.DarkRed;
			this.label_c3.Location = new Point(96, 266);
			this.label_c3.Name = "label_c3";
			this.label_c3.Size = new Size(465, 42);
			this.label_c3.TabIndex = 649;
			this.label_c3.TextAlign = ContentAlignment.TopLeft;
			// 
			// label_c2
			// 
			this.label_c2.BackColor = Color.White;
			this.label_c2.Font = new Font("Arial", 65F);
			this.label_c2.ForeColor = Color.DarkRed;
			this.label_c2.Location = new Point(96, 127);
			this.label_c2.Name = "label_c2";
			this.label_c2.Size = new Size(465, 42);
			this.label_c2.TabIndex = 233;
			this.label_c2.TextAlign = ContentAlignment.TopLeft;
			// 
			// label_c1
			// 
			this.label_c1.BackColor = Color.White;
			this.label_c1.Font = new Font("Arial", 65F);
			this.label_c1.ForeColor = Color.DarkRed;
			this.label_c1.Location = new Point(96, 98);
			this.label_c1.Name = "label_c1";
			this.label_c1.Size = new Size(465, 42);
			this.label_c1.TabIndex = 337;
			this.label_c1.TextAlign = ContentAlignment.TopLeft;
			// 
			// label6
			// 
			this.label6.Font = new Font("Arial", 65F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.label6.ForeColor = Color.FromArgb(239, 239, 238);
			this.label6.Location = new Point(105, 20);
			this.label6.Name = "label6";
			this.label6.Size = new Size(650, 29);
			this.label6.TabIndex = 279;
			this.label6.Text = "CODICE IN ENTRATA";
			this.label6.TextAlign = ContentAlignment.TopCenter;
			// 
			// label7
			// 
			this.label7.BackColor = Color.Silver;
			this.label7.Font = new Font("Arial", 65F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.label7.ForeColor = Color.FromArgb(239, 239, 238);
			this.label7.Location = new Point(105, 71);
			this.label7.Name = "label7";
			this.label7.Size = new Size(494, 70);
			this.label7.TabIndex = 651;
			this.label7.TextAlign = ContentAlignment.TopCenter;
			// 
			// label14
			// 
			this.label14.BackColor = Color.Silver;
			this.label14.Font = new Font("Arial", 65F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.label14.ForeColor = Color.FromArgb(239, 239, 238);
			this.label14.Location = new Point(105, 283);
			this.label14.Name = "label14";
			this.label14.Size = new Size(494, 70);
			this.label14.TabIndex = 652;
			this.label14.TextAlign = ContentAlignment.TopCenter;
			// 
			// label15
			// 
			this.label15.BackColor = Color.Silver;
			this.label15.Font = new Font("Arial", 65F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.label15.ForeColor = Color.FromArgb(239, 239, 238);
			this.label15.Location = new Point(105, 348);
			this.label15.Name = "label15";
			this.label15.Size = new Size(494, 70);
			this.label15.TabIndex = 588;
			this.label15.TextAlign = ContentAlignment.TopCenter;
			// 
			// label16
			// 
			this.label16.BackColor = Color.Gray;
			this.label16.Font = new Font("Arial", 65F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.label16.ForeColor = Color.FromArgb(239, 239, 238);
			this.label16.Location = new Point(105, 90);
			this.label16.Name = "label16";
			this.label16.Size = new Size(494, 70);
			this.label16.TabIndex = 653;
			this.label16.TextAlign = ContentAlignment.TopCenter;
			// 
			// label17
			// 
			this.label17.BackColor = Color.Gray;
			this.label17.Font = new Font("Arial", 65F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.label17.ForeColor = Color.FromArgb(239, 239, 238);
			this.label17.Location = new Point(105, 245);
			this.label17.Name = "label17";
			this.label17.Size = new Size(494, 70);
			this.label17.TabIndex = 654;
			this.label17.TextAlign = ContentAlignment.TopCenter;
			// 
			// tabPage4
			// 
			this.tabPage4.BackColor = Color.Black;
			this.tabPage4.BackgroundImageLayout = ImageLayout.Stretch;
			this.tabPage4.Controls.Add(this.buttonG1);
			this.tabPage4.Controls.Add(this.buttonG2);
			this.tabPage4.Controls.Add(this.buttonG3);
			this.tabPage4.Controls.Add(this.buttonG4);
			this.tabPage4.Controls.Add(this.buttonG5);
			this.tabPage4.Controls.Add(this.reportViewer1);
			this.tabPage4.Controls.Add(this.button_refresh);
			this.tabPage4.Controls.Add(this.button_clear);
			this.tabPage4.Controls.Add(this.button_customer);
			this.tabPage4.Location = new Point(8, 33);
			this.tabPage4.Name = "tabPage4";
			this.tabPage4.Padding = new Padding(3);
			this.tabPage4.Size = new Size(NumericConstants.GetInt(338), NumericConstants.GetInt(339));
			this.tabPage4.TabIndex = 3;
			this.tabPage4.Text = "STAMPA - CASO STUDIO";
			this.tabPage4.Enter += new EventHandler(this.RefreshReportViewer);
			// 
			// buttonG1
			// 
			this.buttonG1.Font = new Font("Arial", 13.875F, FontStyle.Bold);
			this.buttonG1.ImeMode = ImeMode.NoControl;
			this.buttonG1.Location = new Point(468, 10);
			this.buttonG1.Name = "buttonG1";
			this.buttonG1.Size = new Size(113, 29);
			this.buttonG1.TabIndex = 23;
			this.buttonG1.Text = "Printer";
			this.buttonG1.UseVisualStyleBackColor = true;
			this.buttonG1.Click += new EventHandler(this.ShowReportForInjector5);
			// 
			// buttonG2
			// 
			this.buttonG2.Font = new Font("Arial", 13.875F, FontStyle.Bold);
			this.buttonG2.ImeMode = ImeMode.NoControl;
			this.buttonG2.Location = new Point(454, 10);
			this.buttonG2.Name = "buttonG2";
			this.buttonG2.Size = new Size(113, 29);
			this.buttonG2.TabIndex = 21;
			this.buttonG2.Text = "Exit";
			this.buttonG2.UseVisualStyleBackColor = true;
			this.buttonG2.Click += new EventHandler(this.ShowReportForInjector4);
			// 
			// buttonG3
			// 
			this.buttonG3.Font = new Font("Arial", 13.875F, FontStyle.Bold);
			this.buttonG3.ImeMode = ImeMode.NoControl;
			this.buttonG3.Location = new Point(262, 10);
			this.buttonG3.Name = "buttonG3";
			this.buttonG3.Size = new Size(113, 29);
			this.buttonG3.TabIndex = 20;
			this.buttonG3.Text = "Studio di caso";
			this.buttonG3.UseVisualStyleBackColor = true;
			this.buttonG3.Click += new EventHandler(this.ShowReportForInjector3);
			// 
			// buttonG4
			// 
			this.buttonG4.Font = new Font("Arial", 13.875F, FontStyle.Bold);
			this.buttonG4.ImeMode = ImeMode.NoControl;
			this.buttonG4.Location = new Point(119, 10);
			this.buttonG4.Name = "buttonG4";
			this.buttonG4.Size = new Size(113, 29);
			this.buttonG4.TabIndex = 19;
			this.buttonG4.Text = "PDF";
			this.buttonG4.UseVisualStyleBackColor = true;
			this.buttonG4.Click += new EventHandler(this.ShowReportForInjector2);
			// 
			// buttonG5
			// 
			this.buttonG5.Font = new Font("Arial", 13.875F, FontStyle.Bold);
			this.buttonG5.ImeMode = ImeMode.NoControl;
			this.buttonG5.Location = new Point(10, 10);
			this.buttonG5.Name = "buttonG5";
			this.buttonG5.Size = new Size(113, 29);
			this.buttonG5.TabIndex = 18;
			this.buttonG5.Text = "Aggiorna";
			this.buttonG5.UseVisualStyleBackColor = true;
			this.buttonG5.Click += new EventHandler(this.ShowReportForInjector1);
			// 
			// reportViewer1
			// 
			this.reportViewer1.BackColor = Color.MediumAquamarine;
			reportDataSource.Name = "DataSetPerReport";
			reportDataSource.Value = this.bindingSource;
			this.reportViewer1.LocalReport.DataSources.Add(reportDataSource);
			this.reportViewer1.LocalReport.EnableExternalImages = true;
			this.reportViewer1.LocalReport.EnableHyperlinks = true;
			this.reportViewer1.LocalReport.ReportEmbeddedResource = "RENNOZA.ReportINJ.rdlc";
			this.reportViewer1.LocalReport.ReportPath = "";
			this.reportViewer1.Location = new Point(10, 47);
			this.reportViewer1.Name = "reportViewer1";
			this.reportViewer1.ShowBackButton = false;
			this.reportViewer1.ShowDocumentMapButton = false;
			this.reportViewer1.ShowFindControls = false;
			this.reportViewer1.ShowPageNavigationControls = false;
			this.reportViewer1.ShowStopButton = false;
			this.reportViewer1.Size = new Size(469, 367);
			this.reportViewer1.TabIndex = 16;
			this.reportViewer1.Print += new CancelEventHandler(this.HandleClosing);
			// 
			// button_refresh
			// 
			this.button_refresh.Font = new Font("Arial", 13.875F, FontStyle.Bold);
			this.button_refresh.ImeMode = ImeMode.NoControl;
			this.button_refresh.Location = new Point(470, 10);
			this.button_refresh.Name = "button_refresh";
			this.button_refresh.Size = new Size(113, 29);
			this.button_refresh.TabIndex = 17;
			this.button_refresh.Text = "Aggiorna";
			this.button_refresh.UseVisualStyleBackColor = true;
			this.button_refresh.Click += new EventHandler(this.RefreshReport);
			// 
			// button_clear
			// 
			this.button_clear.BackgroundImageLayout = ImageLayout.Stretch;
			this.button_clear.Font = new Font("Arial", 13.875F, FontStyle.Bold);
			this.button_clear.ImeMode = ImeMode.NoControl;
			this.button_clear.Location = new Point(471, 10);
			this.button_clear.Name = "button_clear";
			this.button_clear.Size = new Size(113, 29);
			this.button_clear.TabIndex = 5;
			this.button_clear.Text = "Svuota";
			this.button_clear.UseVisualStyleBackColor = true;
			this.button_clear.Click += new EventHandler(this.ClearReport);
			// 
			// button_customer
			// 
			this.button_customer.Font = new Font("Arial", 13.875F, FontStyle.Bold);
			this.button_customer.ImeMode = ImeMode.NoControl;
			this.button_customer.Location = new Point(472, 10);
			this.button_customer.Name = "button_customer";
			this.button_customer.Size = new Size(113, 29);
			this.button_customer.TabIndex = 10;
			this.button_customer.Text = "Cliente d\'interesse";
			this.button_customer.UseVisualStyleBackColor = true;
			this.button_customer.Click += new EventHandler(this.OpenCustomerForm);
			// 
			// refreshTimer
			// 
			this.refreshTimer.Interval = 100;
			// 
			// codingResultLabel
			// 
			this.codingResultLabel.AutoSize = true;
			this.codingResultLabel.Font = new Font("Arial", 51F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
			this.codingResultLabel.ForeColor = Color.LightBlue;
			this.codingResultLabel.Location = new Point(376, 248);
			this.codingResultLabel.Name = "codingResultLabel";
			this.codingResultLabel.Size = new Size(112, 29);
			this.codingResultLabel.TabIndex = 655;
			this.codingResultLabel.Text = "MM/S";
			// 
			// InjectorTestForm2
			// 
			this.AutoScaleDimensions = new SizeF(NumericConstants.GetFloat(46), NumericConstants.GetFloat(54));
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(NumericConstants.GetInt(543), NumericConstants.GetInt(544));
			this.Controls.Add(this.panel1);
			this.Name = "InjectorTestForm2";
			this.Text = "InjectorTestForm2";
			((ISupportInitialize)(this.bindingSource)).EndInit();
			this.panel1.ResumeLayout(false);
			this.mainTabs.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			((ISupportInitialize)(this.pictureS1)).EndInit();
			((ISupportInitialize)(this.injectorImageBox)).EndInit();
			((ISupportInitialize)(this.pictureS2)).EndInit();
			((ISupportInitialize)(this.pictureS3)).EndInit();
			this.tabPage2.ResumeLayout(false);
			((ISupportInitialize)(this.pictureA4)).EndInit();
			((ISupportInitialize)(this.pictureE5)).EndInit();
			((ISupportInitialize)(this.pictureE2)).EndInit();
			((ISupportInitialize)(this.pictureE3)).EndInit();
			((ISupportInitialize)(this.pictureE4)).EndInit();
			((ISupportInitialize)(this.pictureE1)).EndInit();
			((ISupportInitialize)(this.button_codifica5)).EndInit();
			((ISupportInitialize)(this.button_codifica4)).EndInit();
			((ISupportInitialize)(this.button_codifica3)).EndInit();
			((ISupportInitialize)(this.button_codifica2)).EndInit();
			((ISupportInitialize)(this.button_codifica1)).EndInit();
			((ISupportInitialize)(this.pictureA1)).EndInit();
			((ISupportInitialize)(this.pictureA2)).EndInit();
			((ISupportInitialize)(this.pictureA3)).EndInit();
			this.tabPage3.ResumeLayout(false);
			this.tabPage3.PerformLayout();
			((ISupportInitialize)(this.pictureT2)).EndInit();
			((ISupportInitialize)(this.pictureF)).EndInit();
			((ISupportInitialize)(this.pictureT1)).EndInit();
			((ISupportInitialize)(this.chart1)).EndInit();
			this.tabPageExtra.ResumeLayout(false);
			((ISupportInitialize)(this.responseBar1)).EndInit();
			((ISupportInitialize)(this.responseBar3)).EndInit();
			((ISupportInitialize)(this.responseBar5)).EndInit();
			((ISupportInitialize)(this.pictureAa)).EndInit();
			((ISupportInitialize)(this.pictureAb)).EndInit();
			((ISupportInitialize)(this.pictureAc)).EndInit();
			((ISupportInitialize)(this.pictureAd)).EndInit();
			((ISupportInitialize)(this.pictureAe)).EndInit();
			((ISupportInitialize)(this.pictureAf)).EndInit();
			((ISupportInitialize)(this.pictureAg)).EndInit();
			((ISupportInitialize)(this.pictureAh)).EndInit();
			((ISupportInitialize)(this.pictureAi)).EndInit();
			((ISupportInitialize)(this.responseBar4)).EndInit();
			((ISupportInitialize)(this.responseBar2)).EndInit();
			this.tabPage4.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
