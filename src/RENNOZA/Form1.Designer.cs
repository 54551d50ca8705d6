using System.Windows.Forms;

namespace RENNOZA
{
    partial class Form1
    {
        private ToolStripMenuItem item_elsanex_sensor;

        private void InitializeComponent()
        {
            Dundas.Gauges.WinControl.CircularGauge circularGauge1 = new Dundas.Gauges.WinControl.CircularGauge();
            Dundas.Gauges.WinControl.CircularPointer circularPointer1 = new Dundas.Gauges.WinControl.CircularPointer();
            Dundas.Gauges.WinControl.NumericIndicator numericIndicator1 = new Dundas.Gauges.WinControl.NumericIndicator();
            Dundas.Gauges.WinControl.CircularGauge circularGauge2 = new Dundas.Gauges.WinControl.CircularGauge();
            Dundas.Gauges.WinControl.CircularPointer circularPointer2 = new Dundas.Gauges.WinControl.CircularPointer();
            Dundas.Gauges.WinControl.CircularPointer circularPointer3 = new Dundas.Gauges.WinControl.CircularPointer();
            Dundas.Gauges.WinControl.NumericIndicator numericIndicator2 = new Dundas.Gauges.WinControl.NumericIndicator();
            Dundas.Gauges.WinControl.NumericIndicator numericIndicator3 = new Dundas.Gauges.WinControl.NumericIndicator();
            Dundas.Gauges.WinControl.LinearGauge linearGauge1 = new Dundas.Gauges.WinControl.LinearGauge();
            Dundas.Gauges.WinControl.LinearPointer linearPointer1 = new Dundas.Gauges.WinControl.LinearPointer();
            Dundas.Gauges.WinControl.NumericIndicator numericIndicator4 = new Dundas.Gauges.WinControl.NumericIndicator();
            Dundas.Gauges.WinControl.NumericIndicator numericIndicator5 = new Dundas.Gauges.WinControl.NumericIndicator();
            Dundas.Gauges.WinControl.NumericIndicator numericIndicator6 = new Dundas.Gauges.WinControl.NumericIndicator();
            Dundas.Gauges.WinControl.NumericIndicator numericIndicator7 = new Dundas.Gauges.WinControl.NumericIndicator();
            Dundas.Gauges.WinControl.LinearGauge linearGauge2 = new Dundas.Gauges.WinControl.LinearGauge();
            Dundas.Gauges.WinControl.LinearGauge linearGauge3 = new Dundas.Gauges.WinControl.LinearGauge();
            this.components = new System.ComponentModel.Container();
            this.serialCOM2 = new System.IO.Ports.SerialPort(this.components);
            this.labelF2 = new System.Windows.Forms.Label();
            this.labelF3 = new System.Windows.Forms.Label();
            this.labelF4 = new System.Windows.Forms.Label();
            this.labelF5 = new System.Windows.Forms.Label();
            this.labelF6 = new System.Windows.Forms.Label();
            this.labelF7 = new System.Windows.Forms.Label();
            this.labelF8 = new System.Windows.Forms.Label();
            this.panelmain = new System.Windows.Forms.Panel();
            this.timer1sec = new System.Windows.Forms.Timer(this.components);
            this.serialCOM3 = new System.IO.Ports.SerialPort(this.components);
            this.label5 = new System.Windows.Forms.Label();
            this.labelpidout = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.labelTITAN = new System.Windows.Forms.Label();
            this.labelMAC = new System.Windows.Forms.Label();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.label12 = new System.Windows.Forms.Label();
            this.labelBAR = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.labelTEMP = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.buttonF1 = new System.Windows.Forms.PictureBox();
            this.buttonF2 = new System.Windows.Forms.PictureBox();
            this.buttonF3 = new System.Windows.Forms.PictureBox();
            this.buttonF4 = new System.Windows.Forms.PictureBox();
            this.buttonF6 = new System.Windows.Forms.PictureBox();
            this.buttonF7 = new System.Windows.Forms.PictureBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.labelbasetempi = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.labelF1 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.Voce1Menu = new System.Windows.Forms.ToolStripMenuItem();
            this.VoceMenu1_1 = new System.Windows.Forms.ToolStripMenuItem();
            this.VoceMenu1_2 = new System.Windows.Forms.ToolStripMenuItem();
            this.VoceMenu1_3 = new System.Windows.Forms.ToolStripMenuItem();
            this.VoceMenu1_4 = new System.Windows.Forms.ToolStripMenuItem();
            this.VoceMenu1_5 = new System.Windows.Forms.ToolStripMenuItem();
            this.VoceMenu1_6 = new System.Windows.Forms.ToolStripMenuItem();
            this.Voce2Menu = new System.Windows.Forms.ToolStripMenuItem();
            this.VoceMenu2_1 = new System.Windows.Forms.ToolStripMenuItem();
            this.VoceMenu2_2 = new System.Windows.Forms.ToolStripMenuItem();
            this.VoceMenu2_3 = new System.Windows.Forms.ToolStripMenuItem();
            this.VoceMenu2_4 = new System.Windows.Forms.ToolStripMenuItem();
            this.Voce3Menu = new System.Windows.Forms.ToolStripMenuItem();
            this.VoceMenu3_3 = new System.Windows.Forms.ToolStripMenuItem();
            this.VoceMenu3_5 = new System.Windows.Forms.ToolStripMenuItem();
            this.VoceMenu3_6 = new System.Windows.Forms.ToolStripMenuItem();
            this.VoceMenu3_7 = new System.Windows.Forms.ToolStripMenuItem();
            this.Voce4Menu = new System.Windows.Forms.ToolStripMenuItem();
            this.VoceMenu4_1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.VoceMenu4_2 = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.gaugerpm = new Dundas.Gauges.WinControl.GaugeContainer();
            this.label16 = new System.Windows.Forms.Label();
            this.pictureBox8 = new System.Windows.Forms.PictureBox();
            this.buttonF5 = new System.Windows.Forms.PictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.pictureBox11 = new System.Windows.Forms.PictureBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pictureBox9 = new System.Windows.Forms.PictureBox();
            this.gaugealarms = new Dundas.Gauges.WinControl.GaugeContainer();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.gaugeledschede = new Dundas.Gauges.WinControl.GaugeContainer();
            this.pictureBox12 = new System.Windows.Forms.PictureBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.labelpompaselezionata = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.gaugerds = new Dundas.Gauges.WinControl.GaugeContainer();
            this.gaugeportata = new Dundas.Gauges.WinControl.GaugeContainer();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.picture_tortevia = new System.Windows.Forms.PictureBox();
            this.pictureBox_versopompa = new System.Windows.Forms.PictureBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label_current_injector = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.pictureBox13 = new System.Windows.Forms.PictureBox();
            this.VoceMenu4_3 = new System.Windows.Forms.ToolStripMenuItem();
            this.item_coditec_sensor = new System.Windows.Forms.ToolStripMenuItem();
            this.pictureBox10 = new System.Windows.Forms.PictureBox();
            this.pictureBox19 = new System.Windows.Forms.PictureBox();
            this.pictureBox18 = new System.Windows.Forms.PictureBox();
            this.pictureBox17 = new System.Windows.Forms.PictureBox();
            this.pictureBox16 = new System.Windows.Forms.PictureBox();
            this.pictureBox15 = new System.Windows.Forms.PictureBox();
            this.pictureBox14 = new System.Windows.Forms.PictureBox();
            this.pictureBox23 = new System.Windows.Forms.PictureBox();
            this.pictureBox30 = new System.Windows.Forms.PictureBox();
            this.pictureBox29 = new System.Windows.Forms.PictureBox();
            this.pictureBox28 = new System.Windows.Forms.PictureBox();
            this.pictureBox27 = new System.Windows.Forms.PictureBox();
            this.pictureBox26 = new System.Windows.Forms.PictureBox();
            this.pictureBox25 = new System.Windows.Forms.PictureBox();
            this.pictureBox24 = new System.Windows.Forms.PictureBox();
            this.gaugeTempOLIO = new Dundas.Gauges.WinControl.GaugeContainer();
            this.pictureBox31 = new System.Windows.Forms.PictureBox();
            this.label25 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.gaugeTempIN = new Dundas.Gauges.WinControl.GaugeContainer();
            this.label30 = new System.Windows.Forms.Label();
            this.gaugeDELTAT = new Dundas.Gauges.WinControl.GaugeContainer();
            this.gaugeTempOUT = new Dundas.Gauges.WinControl.GaugeContainer();
            this.VoceMenu1_7 = new System.Windows.Forms.ToolStripMenuItem();
            this.VoceMenu1_8 = new System.Windows.Forms.ToolStripMenuItem();
            this.label_led_coder = new System.Windows.Forms.Label();
            this.serialPort_coder = new System.IO.Ports.SerialPort(this.components);
            this.progressBar_coder = new System.Windows.Forms.ProgressBar();
            this.label_codertx = new System.Windows.Forms.Label();
            this.pictureBox20 = new System.Windows.Forms.PictureBox();
            this.injectorResponseTimeSensorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.label32 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.licenseDataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.label_responsetime = new System.Windows.Forms.Label();
            this.buttonF8 = new System.Windows.Forms.Button();
            this.showCountersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.label_temp_inj = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.textBox_simportata = new System.Windows.Forms.TextBox();
            this.label_msgflash1 = new System.Windows.Forms.Label();
            this.label_msgflash3 = new System.Windows.Forms.Label();
            this.label_init = new System.Windows.Forms.Label();
            this.item_elsanex_sensor = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Voce1Menu,
            this.Voce2Menu,
            this.Voce3Menu,
            this.Voce4Menu,
            this.licenseDataToolStripMenuItem,
            this.showCountersToolStripMenuItem});
            this.menuStrip1.Name = "menuStrip1";
            // 
            // Voce1Menu
            // 
            this.Voce1Menu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.VoceMenu1_1,
            this.VoceMenu1_2,
            this.VoceMenu1_3,
            this.VoceMenu1_4,
            this.VoceMenu1_5,
            this.VoceMenu1_6,
            this.VoceMenu1_7,
            this.VoceMenu1_8});
            this.Voce1Menu.Name = "Voce1Menu";
            // 
            // VoceMenu1_1
            // 
            this.VoceMenu1_1.Name = "VoceMenu1_1";
            this.VoceMenu1_1.Click += new System.EventHandler(this.VoceMenu1_1_Click);
            // 
            // VoceMenu1_2
            // 
            this.VoceMenu1_2.Name = "VoceMenu1_2";
            this.VoceMenu1_2.Click += new System.EventHandler(this.VoceMenu1_2_Click);
            // 
            // VoceMenu1_3
            // 
            this.VoceMenu1_3.Name = "VoceMenu1_3";
            this.VoceMenu1_3.Click += new System.EventHandler(this.VoceMenu1_3_Click);
            // 
            // VoceMenu1_4
            // 
            this.VoceMenu1_4.Name = "VoceMenu1_4";
            this.VoceMenu1_4.Click += new System.EventHandler(this.VoceMenu1_4_Click);
            // 
            // VoceMenu1_5
            // 
            this.VoceMenu1_5.Name = "VoceMenu1_5";
            this.VoceMenu1_5.Click += new System.EventHandler(this.VoceMenu1_5_Click);
            // 
            // VoceMenu1_6
            // 
            this.VoceMenu1_6.Name = "VoceMenu1_6";
            // 
            // VoceMenu1_7
            // 
            this.VoceMenu1_7.Name = "VoceMenu1_7";
            this.VoceMenu1_7.Click += new System.EventHandler(this.VoceMenu1_7_Click);
            // 
            // VoceMenu1_8
            // 
            this.VoceMenu1_8.Name = "VoceMenu1_8";
            this.VoceMenu1_8.Click += new System.EventHandler(this.VoceMenu1_8_Click);
            // 
            // Voce2Menu
            // 
            this.Voce2Menu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.VoceMenu2_1,
            this.VoceMenu2_2,
            this.VoceMenu2_3,
            this.VoceMenu2_4});
            this.Voce2Menu.Name = "Voce2Menu";
            // 
            // VoceMenu2_1
            // 
            this.VoceMenu2_1.Checked = true;
            this.VoceMenu2_1.Name = "VoceMenu2_1";
            this.VoceMenu2_1.Click += new System.EventHandler(this.VoceMenu2_1_Click);
            // 
            // VoceMenu2_2
            // 
            this.VoceMenu2_2.Name = "VoceMenu2_2";
            this.VoceMenu2_2.Click += new System.EventHandler(this.VoceMenu2_2_Click);
            // 
            // VoceMenu2_3
            // 
            this.VoceMenu2_3.Name = "VoceMenu2_3";
            this.VoceMenu2_3.Click += new System.EventHandler(this.VoceMenu2_3_Click);
            // 
            // VoceMenu2_4
            // 
            this.VoceMenu2_4.Enabled = false;
            this.VoceMenu2_4.Name = "VoceMenu2_4";
            this.VoceMenu2_4.Text = "Password";
            this.VoceMenu2_4.Click += new System.EventHandler(this.VoceMenu2_4_Click);
            // 
            // Voce3Menu
            // 
            this.Voce3Menu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.VoceMenu3_3,
            this.VoceMenu3_5,
            this.VoceMenu3_6,
            this.VoceMenu3_7});
            this.Voce3Menu.Name = "Voce3Menu";
            // 
            // VoceMenu3_3
            // 
            this.VoceMenu3_3.CheckOnClick = true;
            this.VoceMenu3_3.Enabled = false;
            this.VoceMenu3_3.Name = "VoceMenu3_3";
            this.VoceMenu3_3.CheckedChanged += new System.EventHandler(this.VoceMenu3_3_CheckedChanged);
            // 
            // VoceMenu3_5
            // 
            this.VoceMenu3_5.CheckOnClick = true;
            // Ticked means the alarms do not block, as ALLARMIBLOCCANTI starts (VoceMenu3_5_Click).
            this.VoceMenu3_5.Checked = true;
            this.VoceMenu3_5.Enabled = false;
            this.VoceMenu3_5.Name = "VoceMenu3_5";
            this.VoceMenu3_5.Click += new System.EventHandler(this.VoceMenu3_5_Click);
            // 
            // VoceMenu3_6
            // 
            this.VoceMenu3_6.CheckOnClick = true;
            this.VoceMenu3_6.Enabled = false;
            this.VoceMenu3_6.Name = "VoceMenu3_6";
            this.VoceMenu3_6.Click += new System.EventHandler(this.VoceMenu3_6_Click);
            // 
            // VoceMenu3_7
            // 
            this.VoceMenu3_7.Enabled = false;
            this.VoceMenu3_7.Name = "VoceMenu3_7";
            // 
            // Voce4Menu
            // 
            this.Voce4Menu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.VoceMenu4_1,
            this.toolStripSeparator1,
            this.VoceMenu4_2,
            this.VoceMenu4_3});
            this.Voce4Menu.Name = "Voce4Menu";
            // 
            // VoceMenu4_1
            // 
            this.VoceMenu4_1.CheckOnClick = true;
            this.VoceMenu4_1.Name = "VoceMenu4_1";
            this.VoceMenu4_1.Click += new System.EventHandler(this.VoceMenu4_1_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // VoceMenu4_2
            // 
            this.VoceMenu4_2.Enabled = false;
            this.VoceMenu4_2.Name = "VoceMenu4_2";
            this.VoceMenu4_2.Click += new System.EventHandler(this.VoceMenu4_2_Click);
            // 
            // VoceMenu4_3
            // 
            this.VoceMenu4_3.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.injectorResponseTimeSensorToolStripMenuItem,
            this.item_coditec_sensor,
            this.item_elsanex_sensor});
            this.VoceMenu4_3.Name = "VoceMenu4_3";
            // 
            // injectorResponseTimeSensorToolStripMenuItem
            // 
            this.injectorResponseTimeSensorToolStripMenuItem.CheckOnClick = true;
            this.injectorResponseTimeSensorToolStripMenuItem.Text = "Injector Response Time Sensor";
            this.injectorResponseTimeSensorToolStripMenuItem.Name = "injectorResponseTimeSensorToolStripMenuItem";
            this.injectorResponseTimeSensorToolStripMenuItem.CheckedChanged += new System.EventHandler(this.injectorResponseTimeSensorToolStripMenuItem_CheckedChanged);
            // 
            // item_coditec_sensor
            // 
            this.item_coditec_sensor.Enabled = false;
            this.item_coditec_sensor.Name = "item_coditec_sensor";
            // 
            // item_elsanex_sensor
            // 
            this.item_elsanex_sensor.CheckOnClick = true;
            this.item_elsanex_sensor.Name = "item_elsanex_sensor";
            this.item_elsanex_sensor.CheckStateChanged += new System.EventHandler(this.item_elsanex_sensor_CheckStateChanged);
            // 
            // licenseDataToolStripMenuItem
            // 
            this.licenseDataToolStripMenuItem.Text = "License Data";
            this.licenseDataToolStripMenuItem.Name = "licenseDataToolStripMenuItem";
            this.licenseDataToolStripMenuItem.Click += new System.EventHandler(this.licenseDataToolStripMenuItem_Click);
            // 
            // showCountersToolStripMenuItem
            // 
            this.showCountersToolStripMenuItem.Text = "Show Counters";
            this.showCountersToolStripMenuItem.Name = "showCountersToolStripMenuItem";
            this.showCountersToolStripMenuItem.Click += new System.EventHandler(this.showCountersToolStripMenuItem_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.buttonF1);
            this.panel2.Controls.Add(this.buttonF2);
            this.panel2.Controls.Add(this.buttonF3);
            this.panel2.Controls.Add(this.buttonF4);
            this.panel2.Controls.Add(this.buttonF5);
            this.panel2.Controls.Add(this.buttonF6);
            this.panel2.Controls.Add(this.buttonF7);
            this.panel2.Controls.Add(this.buttonF8);
            this.panel2.Controls.Add(this.labelF1);
            this.panel2.Controls.Add(this.labelF2);
            this.panel2.Controls.Add(this.labelF3);
            this.panel2.Controls.Add(this.labelF4);
            this.panel2.Controls.Add(this.labelF5);
            this.panel2.Controls.Add(this.labelF6);
            this.panel2.Controls.Add(this.labelF7);
            this.panel2.Controls.Add(this.labelF8);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1280, 100);
            // 
            // buttonF1
            // 
            this.buttonF1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.buttonF1.Location = new System.Drawing.Point(10, 5);
            this.buttonF1.Name = "buttonF1";
            this.buttonF1.Size = new System.Drawing.Size(100, 60);
            this.buttonF1.Click += new System.EventHandler(this.buttonF1_Click);
            // 
            // buttonF2
            // 
            this.buttonF2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.buttonF2.Location = new System.Drawing.Point(120, 5);
            this.buttonF2.Name = "buttonF2";
            this.buttonF2.Size = new System.Drawing.Size(100, 60);
            this.buttonF2.Click += new System.EventHandler(this.buttonF2_Click);
            // 
            // buttonF3
            // 
            this.buttonF3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.buttonF3.Location = new System.Drawing.Point(230, 5);
            this.buttonF3.Name = "buttonF3";
            this.buttonF3.Size = new System.Drawing.Size(100, 60);
            this.buttonF3.Click += new System.EventHandler(this.buttonF3_Click);
            // 
            // buttonF4
            // 
            this.buttonF4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.buttonF4.Location = new System.Drawing.Point(340, 5);
            this.buttonF4.Name = "buttonF4";
            this.buttonF4.Size = new System.Drawing.Size(100, 60);
            this.buttonF4.Click += new System.EventHandler(this.buttonF4_Click);
            // 
            // buttonF5
            // 
            this.buttonF5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.buttonF5.Location = new System.Drawing.Point(450, 5);
            this.buttonF5.Name = "buttonF5";
            this.buttonF5.Size = new System.Drawing.Size(100, 60);
            this.buttonF5.Click += new System.EventHandler(this.buttonF5_Click);
            // 
            // buttonF6
            // 
            this.buttonF6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.buttonF6.Location = new System.Drawing.Point(560, 5);
            this.buttonF6.Name = "buttonF6";
            this.buttonF6.Size = new System.Drawing.Size(100, 60);
            this.buttonF6.Click += new System.EventHandler(this.buttonF6_Click);
            // 
            // buttonF7
            // 
            this.buttonF7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.buttonF7.Location = new System.Drawing.Point(670, 5);
            this.buttonF7.Name = "buttonF7";
            this.buttonF7.Size = new System.Drawing.Size(100, 60);
            this.buttonF7.Click += new System.EventHandler(this.buttonF7_Click);
            // 
            // buttonF8
            // 
            this.buttonF8.Enabled = false;
            this.buttonF8.Location = new System.Drawing.Point(780, 5);
            this.buttonF8.Name = "buttonF8";
            this.buttonF8.Size = new System.Drawing.Size(100, 60);
            // 
            // labelF1
            // 
            this.labelF1.Location = new System.Drawing.Point(10, 70);
            this.labelF1.Name = "labelF1";
            this.labelF1.Size = new System.Drawing.Size(100, 23);
            // 
            // labelF2
            // 
            this.labelF2.Location = new System.Drawing.Point(120, 70);
            this.labelF2.Name = "labelF2";
            this.labelF2.Size = new System.Drawing.Size(100, 23);
            // 
            // labelF3
            // 
            this.labelF3.Location = new System.Drawing.Point(230, 70);
            this.labelF3.Name = "labelF3";
            this.labelF3.Size = new System.Drawing.Size(100, 23);
            // 
            // labelF4
            // 
            this.labelF4.Location = new System.Drawing.Point(340, 70);
            this.labelF4.Name = "labelF4";
            this.labelF4.Size = new System.Drawing.Size(100, 23);
            // 
            // labelF5
            // 
            this.labelF5.Location = new System.Drawing.Point(450, 70);
            this.labelF5.Name = "labelF5";
            this.labelF5.Size = new System.Drawing.Size(100, 23);
            // 
            // labelF6
            // 
            this.labelF6.Location = new System.Drawing.Point(560, 70);
            this.labelF6.Name = "labelF6";
            this.labelF6.Size = new System.Drawing.Size(100, 23);
            // 
            // labelF7
            // 
            this.labelF7.Location = new System.Drawing.Point(670, 70);
            this.labelF7.Name = "labelF7";
            this.labelF7.Size = new System.Drawing.Size(100, 23);
            // 
            // labelF8
            // 
            this.labelF8.Location = new System.Drawing.Point(780, 70);
            this.labelF8.Name = "labelF8";
            this.labelF8.Size = new System.Drawing.Size(100, 23);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.gaugerpm);
            this.panel1.Controls.Add(this.gaugerds);
            this.panel1.Controls.Add(this.gaugeportata);
            this.panel1.Controls.Add(this.gaugeTempOLIO);
            this.panel1.Controls.Add(this.gaugeTempIN);
            this.panel1.Controls.Add(this.gaugeTempOUT);
            this.panel1.Controls.Add(this.gaugeDELTAT);
            this.panel1.Controls.Add(this.gaugealarms);
            this.panel1.Controls.Add(this.gaugeledschede);
            this.panel1.Controls.Add(this.pictureBox_versopompa);
            this.panel1.Controls.Add(this.label16);
            this.panel1.Controls.Add(this.label_responsetime);
            this.panel1.Controls.Add(this.label_temp_inj);
            this.panel1.Controls.Add(this.label_led_coder);
            this.panel1.Controls.Add(this.label_codertx);
            this.panel1.Controls.Add(this.progressBar_coder);
            this.panel1.Controls.Add(this.textBox_simportata);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.pictureBox2);
            this.panel1.Controls.Add(this.pictureBox5);
            this.panel1.Controls.Add(this.pictureBox8);
            this.panel1.Controls.Add(this.pictureBox7);
            this.panel1.Controls.Add(this.pictureBox6);
            this.panel1.Controls.Add(this.pictureBox11);
            this.panel1.Controls.Add(this.pictureBox9);
            this.panel1.Controls.Add(this.pictureBox3);
            this.panel1.Controls.Add(this.pictureBox12);
            this.panel1.Controls.Add(this.pictureBox4);
            this.panel1.Controls.Add(this.pictureBox13);
            this.panel1.Controls.Add(this.pictureBox10);
            this.panel1.Controls.Add(this.pictureBox19);
            this.panel1.Controls.Add(this.pictureBox18);
            this.panel1.Controls.Add(this.pictureBox17);
            this.panel1.Controls.Add(this.pictureBox16);
            this.panel1.Controls.Add(this.pictureBox15);
            this.panel1.Controls.Add(this.pictureBox14);
            this.panel1.Controls.Add(this.pictureBox23);
            this.panel1.Controls.Add(this.pictureBox30);
            this.panel1.Controls.Add(this.pictureBox29);
            this.panel1.Controls.Add(this.pictureBox28);
            this.panel1.Controls.Add(this.pictureBox27);
            this.panel1.Controls.Add(this.pictureBox26);
            this.panel1.Controls.Add(this.pictureBox25);
            this.panel1.Controls.Add(this.pictureBox24);
            this.panel1.Controls.Add(this.pictureBox31);
            this.panel1.Controls.Add(this.pictureBox20);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(300, 776);
            // 
            // gaugerpm
            // 
            circularGauge1.Name = "Default";
            circularPointer1.Name = "Default";
            circularGauge1.Pointers.Add(circularPointer1);
            // REFRESHDATA lights ranges 1 to 32 by index.
            for (int i = 0; i <= 32; i++) circularGauge1.Ranges.Add(new Dundas.Gauges.WinControl.CircularRange { Name = i.ToString() });
            this.gaugerpm.CircularGauges.Add(circularGauge1);
            numericIndicator1.Name = "Default";
            this.gaugerpm.NumericIndicators.Add(numericIndicator1);
            this.gaugerpm.Location = new System.Drawing.Point(0, 0);
            this.gaugerpm.Name = "gaugerpm";
            this.gaugerpm.Size = new System.Drawing.Size(150, 150);
            // 
            // gaugerds
            // 
            circularGauge2.Name = "Default";
            circularPointer2.Name = "Default";
            circularPointer3.Name = "Setpoint";
            circularGauge2.Pointers.Add(circularPointer2);
            circularGauge2.Pointers.Add(circularPointer3);
            // REFRESHDATA lights ranges 1 to 35 by index.
            for (int i = 0; i <= 35; i++) circularGauge2.Ranges.Add(new Dundas.Gauges.WinControl.CircularRange { Name = i.ToString() });
            this.gaugerds.CircularGauges.Add(circularGauge2);
            numericIndicator2.Name = "Default";
            this.gaugerds.NumericIndicators.Add(numericIndicator2);
            this.gaugerds.Location = new System.Drawing.Point(150, 0);
            this.gaugerds.Name = "gaugerds";
            this.gaugerds.Size = new System.Drawing.Size(150, 150);
            // 
            // gaugeportata
            // 
            numericIndicator3.Name = "Default";
            this.gaugeportata.NumericIndicators.Add(numericIndicator3);
            this.gaugeportata.Location = new System.Drawing.Point(0, 150);
            this.gaugeportata.Name = "gaugeportata";
            this.gaugeportata.Size = new System.Drawing.Size(150, 60);
            // 
            // gaugeTempOLIO
            // 
            linearGauge1.Name = "Default";
            linearPointer1.Name = "Default";
            linearGauge1.Pointers.Add(linearPointer1);
            this.gaugeTempOLIO.LinearGauges.Add(linearGauge1);
            numericIndicator4.Name = "Default";
            this.gaugeTempOLIO.NumericIndicators.Add(numericIndicator4);
            this.gaugeTempOLIO.Location = new System.Drawing.Point(150, 150);
            this.gaugeTempOLIO.Name = "gaugeTempOLIO";
            this.gaugeTempOLIO.Size = new System.Drawing.Size(150, 60);
            // 
            // gaugeTempIN
            // 
            numericIndicator5.Name = "Default";
            this.gaugeTempIN.NumericIndicators.Add(numericIndicator5);
            this.gaugeTempIN.Location = new System.Drawing.Point(0, 210);
            this.gaugeTempIN.Name = "gaugeTempIN";
            this.gaugeTempIN.Size = new System.Drawing.Size(100, 50);
            // 
            // gaugeTempOUT
            // 
            numericIndicator6.Name = "Default";
            this.gaugeTempOUT.NumericIndicators.Add(numericIndicator6);
            this.gaugeTempOUT.Location = new System.Drawing.Point(100, 210);
            this.gaugeTempOUT.Name = "gaugeTempOUT";
            this.gaugeTempOUT.Size = new System.Drawing.Size(100, 50);
            // 
            // gaugeDELTAT
            // 
            numericIndicator7.Name = "Default";
            this.gaugeDELTAT.NumericIndicators.Add(numericIndicator7);
            this.gaugeDELTAT.Location = new System.Drawing.Point(200, 210);
            this.gaugeDELTAT.Name = "gaugeDELTAT";
            this.gaugeDELTAT.Size = new System.Drawing.Size(100, 50);
            // 
            // gaugealarms
            // 
            linearGauge2.Name = "coperchiofisso";
            // led_allarmi / led_schede colour the ranges "0" to "10" by name.
            for (int i = 0; i <= 10; i++) linearGauge2.Ranges.Add(new Dundas.Gauges.WinControl.LinearRange { Name = i.ToString() });
            this.gaugealarms.LinearGauges.Add(linearGauge2);
            this.gaugealarms.Location = new System.Drawing.Point(0, 260);
            this.gaugealarms.Name = "gaugealarms";
            this.gaugealarms.Size = new System.Drawing.Size(300, 40);
            // 
            // gaugeledschede
            // 
            linearGauge3.Name = "coperchiofisso";
            // led_allarmi / led_schede colour the ranges "0" to "10" by name.
            for (int i = 0; i <= 10; i++) linearGauge3.Ranges.Add(new Dundas.Gauges.WinControl.LinearRange { Name = i.ToString() });
            this.gaugeledschede.LinearGauges.Add(linearGauge3);
            this.gaugeledschede.Location = new System.Drawing.Point(0, 300);
            this.gaugeledschede.Name = "gaugeledschede";
            this.gaugeledschede.Size = new System.Drawing.Size(300, 40);
            // 
            // pictureBox_versopompa
            // 
            this.pictureBox_versopompa.Location = new System.Drawing.Point(240, 345);
            this.pictureBox_versopompa.Name = "pictureBox_versopompa";
            this.pictureBox_versopompa.Size = new System.Drawing.Size(50, 50);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(5, 345);
            this.label16.Name = "label16";
            this.label16.Click += new System.EventHandler(this.label16_Click);
            // 
            // label_responsetime
            // 
            this.label_responsetime.AutoSize = true;
            this.label_responsetime.Location = new System.Drawing.Point(5, 370);
            this.label_responsetime.Name = "label_responsetime";
            this.label_responsetime.Click += new System.EventHandler(this.label_responsetime_Click);
            // 
            // label_temp_inj
            // 
            this.label_temp_inj.AutoSize = true;
            this.label_temp_inj.Location = new System.Drawing.Point(5, 395);
            this.label_temp_inj.Name = "label_temp_inj";
            this.label_temp_inj.Click += new System.EventHandler(this.label_temp_inj_Click);
            // 
            // label_led_coder
            // 
            this.label_led_coder.AutoSize = true;
            this.label_led_coder.Location = new System.Drawing.Point(5, 420);
            this.label_led_coder.Name = "label_led_coder";
            // 
            // label_codertx
            // 
            this.label_codertx.AutoSize = true;
            this.label_codertx.Location = new System.Drawing.Point(5, 445);
            this.label_codertx.Name = "label_codertx";
            // 
            // progressBar_coder
            // 
            this.progressBar_coder.Location = new System.Drawing.Point(5, 470);
            this.progressBar_coder.Name = "progressBar_coder";
            this.progressBar_coder.Size = new System.Drawing.Size(290, 20);
            this.progressBar_coder.Maximum = 1600;
            this.progressBar_coder.Visible = false;
            // 
            // textBox_simportata
            // 
            this.textBox_simportata.Location = new System.Drawing.Point(150, 345);
            this.textBox_simportata.Name = "textBox_simportata";
            this.textBox_simportata.Size = new System.Drawing.Size(80, 20);
            this.textBox_simportata.Visible = false;
            this.textBox_simportata.TextChanged += new System.EventHandler(this.textBox_simportata_TextChanged);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.labelpompaselezionata);
            this.panel3.Controls.Add(this.label_current_injector);
            this.panel3.Controls.Add(this.label_msgflash1);
            this.panel3.Controls.Add(this.label_msgflash3);
            this.panel3.Controls.Add(this.label_init);
            this.panel3.Controls.Add(this.labelpidout);
            this.panel3.Controls.Add(this.labelbasetempi);
            this.panel3.Controls.Add(this.labelTITAN);
            this.panel3.Controls.Add(this.labelMAC);
            this.panel3.Controls.Add(this.labelBAR);
            this.panel3.Controls.Add(this.labelTEMP);
            this.panel3.Controls.Add(this.picture_tortevia);
            this.panel3.Controls.Add(this.label5);
            this.panel3.Controls.Add(this.label4);
            this.panel3.Controls.Add(this.label11);
            this.panel3.Controls.Add(this.label12);
            this.panel3.Controls.Add(this.label14);
            this.panel3.Controls.Add(this.label10);
            this.panel3.Controls.Add(this.label9);
            this.panel3.Controls.Add(this.label8);
            this.panel3.Controls.Add(this.label7);
            this.panel3.Controls.Add(this.label2);
            this.panel3.Controls.Add(this.label1);
            this.panel3.Controls.Add(this.label3);
            this.panel3.Controls.Add(this.label18);
            this.panel3.Controls.Add(this.label19);
            this.panel3.Controls.Add(this.label23);
            this.panel3.Controls.Add(this.label26);
            this.panel3.Controls.Add(this.label27);
            this.panel3.Controls.Add(this.label28);
            this.panel3.Controls.Add(this.label29);
            this.panel3.Controls.Add(this.label13);
            this.panel3.Controls.Add(this.label6);
            this.panel3.Controls.Add(this.label15);
            this.panel3.Controls.Add(this.label20);
            this.panel3.Controls.Add(this.label21);
            this.panel3.Controls.Add(this.label24);
            this.panel3.Controls.Add(this.label25);
            this.panel3.Controls.Add(this.label22);
            this.panel3.Controls.Add(this.label30);
            this.panel3.Controls.Add(this.label32);
            this.panel3.Controls.Add(this.label33);
            this.panel3.Controls.Add(this.label31);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(980, 50);
            // 
            // labelpompaselezionata
            // 
            this.labelpompaselezionata.AutoSize = true;
            this.labelpompaselezionata.Location = new System.Drawing.Point(5, 5);
            this.labelpompaselezionata.Name = "labelpompaselezionata";
            // 
            // label_current_injector
            // 
            this.label_current_injector.AutoSize = true;
            this.label_current_injector.Location = new System.Drawing.Point(5, 27);
            this.label_current_injector.Name = "label_current_injector";
            // 
            // label_msgflash1
            // 
            this.label_msgflash1.AutoSize = true;
            this.label_msgflash1.Location = new System.Drawing.Point(300, 5);
            this.label_msgflash1.Name = "label_msgflash1";
            // 
            // label_msgflash3
            // 
            this.label_msgflash3.AutoSize = true;
            this.label_msgflash3.Location = new System.Drawing.Point(300, 27);
            this.label_msgflash3.Name = "label_msgflash3";
            // 
            // label_init
            // 
            this.label_init.AutoSize = true;
            this.label_init.Location = new System.Drawing.Point(600, 5);
            this.label_init.Name = "label_init";
            this.label_init.Visible = false;
            // 
            // labelpidout
            // 
            this.labelpidout.AutoSize = true;
            this.labelpidout.Location = new System.Drawing.Point(600, 27);
            this.labelpidout.Name = "labelpidout";
            // 
            // labelbasetempi
            // 
            this.labelbasetempi.AutoSize = true;
            this.labelbasetempi.Location = new System.Drawing.Point(680, 27);
            this.labelbasetempi.Name = "labelbasetempi";
            // 
            // labelTITAN
            // 
            this.labelTITAN.AutoSize = true;
            this.labelTITAN.Location = new System.Drawing.Point(760, 5);
            this.labelTITAN.Name = "labelTITAN";
            // 
            // labelMAC
            // 
            this.labelMAC.AutoSize = true;
            this.labelMAC.Location = new System.Drawing.Point(760, 27);
            this.labelMAC.Name = "labelMAC";
            // 
            // labelBAR
            // 
            this.labelBAR.AutoSize = true;
            this.labelBAR.Location = new System.Drawing.Point(860, 5);
            this.labelBAR.Name = "labelBAR";
            // 
            // labelTEMP
            // 
            this.labelTEMP.AutoSize = true;
            this.labelTEMP.Location = new System.Drawing.Point(860, 27);
            this.labelTEMP.Name = "labelTEMP";
            // 
            // picture_tortevia
            // 
            this.picture_tortevia.Name = "picture_tortevia";
            this.picture_tortevia.Visible = false;
            this.label5.Name = "label5";
            this.label4.Name = "label4";
            this.label11.Name = "label11";
            this.label12.Name = "label12";
            this.label14.Name = "label14";
            this.label10.Name = "label10";
            this.label9.Name = "label9";
            this.label8.Name = "label8";
            this.label7.Name = "label7";
            this.label2.Name = "label2";
            this.label1.Name = "label1";
            this.label3.Name = "label3";
            this.label18.Name = "label18";
            this.label19.Name = "label19";
            this.label23.Name = "label23";
            this.label26.Name = "label26";
            this.label27.Name = "label27";
            this.label28.Name = "label28";
            this.label29.Name = "label29";
            this.label13.Name = "label13";
            this.label6.Name = "label6";
            this.label15.Name = "label15";
            this.label20.Name = "label20";
            this.label21.Name = "label21";
            this.label24.Name = "label24";
            this.label25.Name = "label25";
            this.label22.Name = "label22";
            this.label30.Name = "label30";
            this.label32.Name = "label32";
            this.label33.Name = "label33";
            this.label31.Name = "label31";
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox8.Name = "pictureBox8";
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox11.Name = "pictureBox11";
            this.pictureBox9.Name = "pictureBox9";
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox12.Name = "pictureBox12";
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox13.Name = "pictureBox13";
            this.pictureBox10.Name = "pictureBox10";
            this.pictureBox19.Name = "pictureBox19";
            this.pictureBox18.Name = "pictureBox18";
            this.pictureBox17.Name = "pictureBox17";
            this.pictureBox16.Name = "pictureBox16";
            this.pictureBox15.Name = "pictureBox15";
            this.pictureBox14.Name = "pictureBox14";
            this.pictureBox23.Name = "pictureBox23";
            this.pictureBox30.Name = "pictureBox30";
            this.pictureBox29.Name = "pictureBox29";
            this.pictureBox28.Name = "pictureBox28";
            this.pictureBox27.Name = "pictureBox27";
            this.pictureBox26.Name = "pictureBox26";
            this.pictureBox25.Name = "pictureBox25";
            this.pictureBox24.Name = "pictureBox24";
            this.pictureBox31.Name = "pictureBox31";
            this.pictureBox20.Name = "pictureBox20";
            // 
            // panelmain
            // 
            this.panelmain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelmain.Name = "panelmain";
            // 
            // serialCOM2
            // 
            this.serialCOM2.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.serialCOM2_DataReceived);
            // 
            // serialCOM3
            // 
            this.serialCOM3.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.serialCOM3_DataReceived);
            // 
            // serialPort_coder
            // 
            this.serialPort_coder.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.serialPort_coder_DataReceived);
            this.serialPort_coder.ErrorReceived += new System.IO.Ports.SerialErrorReceivedEventHandler(this.serialPort_coder_ErrorReceived);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // timer1sec
            // 
            this.timer1sec.Enabled = true;
            this.timer1sec.Interval = 1000;
            this.timer1sec.Tick += new System.EventHandler(this.timer1sec_Tick);
            // 
            // Form1
            // 
            this.ClientSize = new System.Drawing.Size(1280, 900);
            this.Controls.Add(this.panelmain);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.menuStrip1);
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form1";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Main_KeyDown);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
