namespace RENNOZA
{
    public partial class Formfree : System.Windows.Forms.Form
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            global::System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Formfree));
            Dundas.Gauges.WinControl.CircularGauge circularGauge1 = new Dundas.Gauges.WinControl.CircularGauge();
            Dundas.Gauges.WinControl.Knob knob1 = new Dundas.Gauges.WinControl.Knob();
            Dundas.Gauges.WinControl.CircularRange circularRange1 = new Dundas.Gauges.WinControl.CircularRange();
            Dundas.Gauges.WinControl.CircularRange circularRange2 = new Dundas.Gauges.WinControl.CircularRange();
            Dundas.Gauges.WinControl.CircularRange circularRange3 = new Dundas.Gauges.WinControl.CircularRange();
            Dundas.Gauges.WinControl.CircularRange circularRange4 = new Dundas.Gauges.WinControl.CircularRange();
            Dundas.Gauges.WinControl.CircularRange circularRange5 = new Dundas.Gauges.WinControl.CircularRange();
            Dundas.Gauges.WinControl.CircularRange circularRange6 = new Dundas.Gauges.WinControl.CircularRange();
            Dundas.Gauges.WinControl.CircularRange circularRange7 = new Dundas.Gauges.WinControl.CircularRange();
            Dundas.Gauges.WinControl.CircularRange circularRange8 = new Dundas.Gauges.WinControl.CircularRange();
            Dundas.Gauges.WinControl.CircularRange circularRange9 = new Dundas.Gauges.WinControl.CircularRange();
            Dundas.Gauges.WinControl.CircularRange circularRange10 = new Dundas.Gauges.WinControl.CircularRange();
            Dundas.Gauges.WinControl.CircularScale circularScale1 = new Dundas.Gauges.WinControl.CircularScale();
            Dundas.Gauges.WinControl.NumericIndicator numericIndicator1 = new Dundas.Gauges.WinControl.NumericIndicator();
            Dundas.Gauges.WinControl.InputValue inputValue1 = new Dundas.Gauges.WinControl.InputValue();
            Dundas.Gauges.WinControl.CircularGauge circularGauge2 = new Dundas.Gauges.WinControl.CircularGauge();
            Dundas.Gauges.WinControl.Knob knob2 = new Dundas.Gauges.WinControl.Knob();
            Dundas.Gauges.WinControl.CircularRange circularRange11 = new Dundas.Gauges.WinControl.CircularRange();
            Dundas.Gauges.WinControl.CircularRange circularRange12 = new Dundas.Gauges.WinControl.CircularRange();
            Dundas.Gauges.WinControl.CircularRange circularRange13 = new Dundas.Gauges.WinControl.CircularRange();
            Dundas.Gauges.WinControl.CircularRange circularRange14 = new Dundas.Gauges.WinControl.CircularRange();
            Dundas.Gauges.WinControl.CircularRange circularRange15 = new Dundas.Gauges.WinControl.CircularRange();
            Dundas.Gauges.WinControl.CircularRange circularRange16 = new Dundas.Gauges.WinControl.CircularRange();
            Dundas.Gauges.WinControl.CircularRange circularRange17 = new Dundas.Gauges.WinControl.CircularRange();
            Dundas.Gauges.WinControl.CircularRange circularRange18 = new Dundas.Gauges.WinControl.CircularRange();
            Dundas.Gauges.WinControl.CircularRange circularRange19 = new Dundas.Gauges.WinControl.CircularRange();
            Dundas.Gauges.WinControl.CircularRange circularRange20 = new Dundas.Gauges.WinControl.CircularRange();
            Dundas.Gauges.WinControl.CircularScale circularScale2 = new Dundas.Gauges.WinControl.CircularScale();
            Dundas.Gauges.WinControl.NumericIndicator numericIndicator2 = new Dundas.Gauges.WinControl.NumericIndicator();
            Dundas.Gauges.WinControl.InputValue inputValue2 = new Dundas.Gauges.WinControl.InputValue();
            Dundas.Gauges.WinControl.CircularGauge circularGauge3 = new Dundas.Gauges.WinControl.CircularGauge();
            Dundas.Gauges.WinControl.Knob knob3 = new Dundas.Gauges.WinControl.Knob();
            Dundas.Gauges.WinControl.CircularRange circularRange21 = new Dundas.Gauges.WinControl.CircularRange();
            Dundas.Gauges.WinControl.CircularRange circularRange22 = new Dundas.Gauges.WinControl.CircularRange();
            Dundas.Gauges.WinControl.CircularRange circularRange23 = new Dundas.Gauges.WinControl.CircularRange();
            Dundas.Gauges.WinControl.CircularRange circularRange24 = new Dundas.Gauges.WinControl.CircularRange();
            Dundas.Gauges.WinControl.CircularRange circularRange25 = new Dundas.Gauges.WinControl.CircularRange();
            Dundas.Gauges.WinControl.CircularRange circularRange26 = new Dundas.Gauges.WinControl.CircularRange();
            Dundas.Gauges.WinControl.CircularRange circularRange27 = new Dundas.Gauges.WinControl.CircularRange();
            Dundas.Gauges.WinControl.CircularRange circularRange28 = new Dundas.Gauges.WinControl.CircularRange();
            Dundas.Gauges.WinControl.CircularRange circularRange29 = new Dundas.Gauges.WinControl.CircularRange();
            Dundas.Gauges.WinControl.CircularRange circularRange30 = new Dundas.Gauges.WinControl.CircularRange();
            Dundas.Gauges.WinControl.CircularScale circularScale3 = new Dundas.Gauges.WinControl.CircularScale();
            Dundas.Gauges.WinControl.NumericIndicator numericIndicator3 = new Dundas.Gauges.WinControl.NumericIndicator();
            Dundas.Gauges.WinControl.InputValue inputValue3 = new Dundas.Gauges.WinControl.InputValue();
            Dundas.Gauges.WinControl.LinearGauge linearGauge1 = new Dundas.Gauges.WinControl.LinearGauge();
            Dundas.Gauges.WinControl.LinearPointer linearPointer1 = new Dundas.Gauges.WinControl.LinearPointer();
            Dundas.Gauges.WinControl.LinearRange linearRange1 = new Dundas.Gauges.WinControl.LinearRange();
            Dundas.Gauges.WinControl.LinearScale linearScale1 = new Dundas.Gauges.WinControl.LinearScale();
            Dundas.Gauges.WinControl.InputValue inputValue4 = new Dundas.Gauges.WinControl.InputValue();
            Dundas.Gauges.WinControl.LinearGauge linearGauge2 = new Dundas.Gauges.WinControl.LinearGauge();
            Dundas.Gauges.WinControl.LinearPointer linearPointer2 = new Dundas.Gauges.WinControl.LinearPointer();
            Dundas.Gauges.WinControl.LinearRange linearRange2 = new Dundas.Gauges.WinControl.LinearRange();
            Dundas.Gauges.WinControl.LinearScale linearScale2 = new Dundas.Gauges.WinControl.LinearScale();
            Dundas.Gauges.WinControl.InputValue inputValue5 = new Dundas.Gauges.WinControl.InputValue();
            Dundas.Charting.WinControl.ChartArea chartArea1 = new Dundas.Charting.WinControl.ChartArea();
            Dundas.Charting.WinControl.Legend legend1 = new Dundas.Charting.WinControl.Legend();
            Dundas.Charting.WinControl.Series series1 = new Dundas.Charting.WinControl.Series();
            this.paneltestfree = new System.Windows.Forms.Panel();
            this.picture_ON_OFF = new System.Windows.Forms.PictureBox();
            this.label_rpo2 = new System.Windows.Forms.Label();
            this.LabelRpo2Title = new System.Windows.Forms.Label();
            this.button_SETBAR = new System.Windows.Forms.Button();
            this.button_SETPILOT = new System.Windows.Forms.Button();
            this.button_SETRPM = new System.Windows.Forms.Button();
            this.pictureInjectorDriver = new System.Windows.Forms.PictureBox();
            this.pictureRpo2Led = new System.Windows.Forms.PictureBox();
            this.pictureGaugeRpo2Frame = new System.Windows.Forms.PictureBox();
            this.buttonRpmDown = new System.Windows.Forms.Button();
            this.buttonRpo2Down = new System.Windows.Forms.Button();
            this.gaugebar = new Dundas.Gauges.WinControl.GaugeContainer();
            this.pictureGaugeBarFrame = new System.Windows.Forms.PictureBox();
            this.ButtonPilotClose = new System.Windows.Forms.Button();
            this.ButtonPilotOpen = new System.Windows.Forms.Button();
            this.gaugepilot = new Dundas.Gauges.WinControl.GaugeContainer();
            this.pictureGaugeRpmFrame = new System.Windows.Forms.PictureBox();
            this.buttonrpmpompameno = new System.Windows.Forms.Button();
            this.buttonrpmpompapiu = new System.Windows.Forms.Button();
            this.gaugerpm = new Dundas.Gauges.WinControl.GaugeContainer();
            this.ButtonRpo1Close = new System.Windows.Forms.Button();
            this.ButtonRpo1Open = new System.Windows.Forms.Button();
            this.LabelRpo1Title = new System.Windows.Forms.Label();
            this.pictureGaugePilotFrame = new System.Windows.Forms.PictureBox();
            this.pictureRpo1Led = new System.Windows.Forms.PictureBox();
            this.TestDeviceLabel = new System.Windows.Forms.Label();
            this.picture_SEL_INJ6 = new System.Windows.Forms.PictureBox();
            this.label14 = new System.Windows.Forms.Label();
            this.labelInjectorDriver = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.pictureDIRECT0 = new System.Windows.Forms.PictureBox();
            this.labelUnitBar = new System.Windows.Forms.Label();
            this.pictureBACKFLOW = new System.Windows.Forms.PictureBox();
            this.labelBackflow = new System.Windows.Forms.Label();
            this.pictureDIRECT4 = new System.Windows.Forms.PictureBox();
            this.labelDirect4 = new System.Windows.Forms.Label();
            this.pictureDIRECT3 = new System.Windows.Forms.PictureBox();
            this.labelDirect3 = new System.Windows.Forms.Label();
            this.pictureDIRECT2 = new System.Windows.Forms.PictureBox();
            this.labelDirect2 = new System.Windows.Forms.Label();
            this.picture_SEL_INJ5 = new System.Windows.Forms.PictureBox();
            this.GroupPilotPanel = new System.Windows.Forms.GroupBox();
            this.labelPilotDrive = new System.Windows.Forms.Label();
            this.pictureBox_pilot_drv = new System.Windows.Forms.PictureBox();
            this.labelPilotDenso = new System.Windows.Forms.Label();
            this.pictureBox_pilot_denso = new System.Windows.Forms.PictureBox();
            this.labelCaption = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label_rpo1 = new System.Windows.Forms.Label();
            this.pictureDIRECT = new System.Windows.Forms.PictureBox();
            this.labelDirect0 = new System.Windows.Forms.Label();
            this.picture_SEL_INJ4 = new System.Windows.Forms.PictureBox();
            this.picture_SEL_INJ3 = new System.Windows.Forms.PictureBox();
            this.picture_SEL_INJ2 = new System.Windows.Forms.PictureBox();
            this.picture_SEL_INJ1 = new System.Windows.Forms.PictureBox();
            this.picture_SEL_POMPA = new System.Windows.Forms.PictureBox();
            this.label26 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.buttonStartTest = new System.Windows.Forms.Button();
            this.labelPump = new System.Windows.Forms.Label();
            this.ButtonRpo2Open = new System.Windows.Forms.Button();
            this.ButtonRpo2Close = new System.Windows.Forms.Button();
            this.labelSpeed = new System.Windows.Forms.Label();
            this.labelRail = new System.Windows.Forms.Label();
            this.gaugerpo1 = new Dundas.Gauges.WinControl.GaugeContainer();
            this.gaugerpo2 = new Dundas.Gauges.WinControl.GaugeContainer();
            this.chart1 = new Dundas.Charting.WinControl.Chart();
            this.label7 = new System.Windows.Forms.Label();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.pumpBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.injectorBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.paneltestfree.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picture_ON_OFF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureInjectorDriver)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureRpo2Led)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureGaugeRpo2Frame)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gaugebar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureGaugeBarFrame)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gaugepilot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureGaugeRpmFrame)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gaugerpm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureGaugePilotFrame)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureRpo1Led)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picture_SEL_INJ6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureDIRECT0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBACKFLOW)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureDIRECT4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureDIRECT3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureDIRECT2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picture_SEL_INJ5)).BeginInit();
            this.GroupPilotPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_pilot_drv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_pilot_denso)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureDIRECT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picture_SEL_INJ4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picture_SEL_INJ3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picture_SEL_INJ2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picture_SEL_INJ1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picture_SEL_POMPA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gaugerpo1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gaugerpo2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pumpBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.injectorBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // paneltestfree
            // 
            this.paneltestfree.BackColor = System.Drawing.Color.Black;
            this.paneltestfree.Controls.Add(this.picture_ON_OFF);
            this.paneltestfree.Controls.Add(this.label_rpo2);
            this.paneltestfree.Controls.Add(this.LabelRpo2Title);
            this.paneltestfree.Controls.Add(this.button_SETBAR);
            this.paneltestfree.Controls.Add(this.button_SETPILOT);
            this.paneltestfree.Controls.Add(this.button_SETRPM);
            this.paneltestfree.Controls.Add(this.pictureInjectorDriver);
            this.paneltestfree.Controls.Add(this.pictureRpo2Led);
            this.paneltestfree.Controls.Add(this.pictureGaugeRpo2Frame);
            this.paneltestfree.Controls.Add(this.buttonRpmDown);
            this.paneltestfree.Controls.Add(this.buttonRpo2Down);
            this.paneltestfree.Controls.Add(this.gaugebar);
            this.paneltestfree.Controls.Add(this.pictureGaugeBarFrame);
            this.paneltestfree.Controls.Add(this.ButtonPilotClose);
            this.paneltestfree.Controls.Add(this.ButtonPilotOpen);
            this.paneltestfree.Controls.Add(this.gaugepilot);
            this.paneltestfree.Controls.Add(this.pictureGaugeRpmFrame);
            this.paneltestfree.Controls.Add(this.buttonrpmpompameno);
            this.paneltestfree.Controls.Add(this.buttonrpmpompapiu);
            this.paneltestfree.Controls.Add(this.gaugerpm);
            this.paneltestfree.Controls.Add(this.ButtonRpo1Close);
            this.paneltestfree.Controls.Add(this.ButtonRpo1Open);
            this.paneltestfree.Controls.Add(this.LabelRpo1Title);
            this.paneltestfree.Controls.Add(this.pictureGaugePilotFrame);
            this.paneltestfree.Controls.Add(this.pictureRpo1Led);
            this.paneltestfree.Controls.Add(this.TestDeviceLabel);
            this.paneltestfree.Controls.Add(this.picture_SEL_INJ6);
            this.paneltestfree.Controls.Add(this.label14);
            this.paneltestfree.Controls.Add(this.labelInjectorDriver);
            this.paneltestfree.Controls.Add(this.label3);
            this.paneltestfree.Controls.Add(this.pictureDIRECT0);
            this.paneltestfree.Controls.Add(this.labelUnitBar);
            this.paneltestfree.Controls.Add(this.pictureBACKFLOW);
            this.paneltestfree.Controls.Add(this.labelBackflow);
            this.paneltestfree.Controls.Add(this.pictureDIRECT4);
            this.paneltestfree.Controls.Add(this.labelDirect4);
            this.paneltestfree.Controls.Add(this.pictureDIRECT3);
            this.paneltestfree.Controls.Add(this.labelDirect3);
            this.paneltestfree.Controls.Add(this.pictureDIRECT2);
            this.paneltestfree.Controls.Add(this.labelDirect2);
            this.paneltestfree.Controls.Add(this.picture_SEL_INJ5);
            this.paneltestfree.Controls.Add(this.GroupPilotPanel);
            this.paneltestfree.Controls.Add(this.label_rpo1);
            this.paneltestfree.Controls.Add(this.pictureDIRECT);
            this.paneltestfree.Controls.Add(this.labelDirect0);
            this.paneltestfree.Controls.Add(this.picture_SEL_INJ4);
            this.paneltestfree.Controls.Add(this.picture_SEL_INJ3);
            this.paneltestfree.Controls.Add(this.picture_SEL_INJ2);
            this.paneltestfree.Controls.Add(this.picture_SEL_INJ1);
            this.paneltestfree.Controls.Add(this.picture_SEL_POMPA);
            this.paneltestfree.Controls.Add(this.label26);
            this.paneltestfree.Controls.Add(this.label24);
            this.paneltestfree.Controls.Add(this.label22);
            this.paneltestfree.Controls.Add(this.label10);
            this.paneltestfree.Controls.Add(this.label9);
            this.paneltestfree.Controls.Add(this.buttonStartTest);
            this.paneltestfree.Controls.Add(this.labelPump);
            this.paneltestfree.Controls.Add(this.ButtonRpo2Open);
            this.paneltestfree.Controls.Add(this.ButtonRpo2Close);
            this.paneltestfree.Controls.Add(this.labelSpeed);
            this.paneltestfree.Controls.Add(this.labelRail);
            this.paneltestfree.Controls.Add(this.gaugerpo1);
            this.paneltestfree.Controls.Add(this.gaugerpo2);
            this.paneltestfree.Controls.Add(this.chart1);
            this.paneltestfree.Controls.Add(this.label7);
            this.paneltestfree.Location = new System.Drawing.Point(NumericConstants.GetInt(1), NumericConstants.GetInt(1));
            this.paneltestfree.Name = "paneltestfree";
            this.paneltestfree.Size = new System.Drawing.Size(NumericConstants.GetInt(699), NumericConstants.GetInt(520));
            this.paneltestfree.TabIndex = NumericConstants.GetInt(1);
            // 
            // picture_ON_OFF
            // 
            this.picture_ON_OFF.BackColor = System.Drawing.Color.Black;
            this.picture_ON_OFF.BackgroundImage = global::RENNOZA.Properties.Resources.ehu;
            this.picture_ON_OFF.BackgroundImageLayout = (System.Windows.Forms.ImageLayout)NumericConstants.GetInt(7);
            this.picture_ON_OFF.ImeMode = (System.Windows.Forms.ImeMode)NumericConstants.GetInt(1);
            this.picture_ON_OFF.Location = new System.Drawing.Point(NumericConstants.GetInt(913), NumericConstants.GetInt(7));
            this.picture_ON_OFF.Name = "picture_ON_OFF";
            this.picture_ON_OFF.Size = new System.Drawing.Size(NumericConstants.GetInt(66), NumericConstants.GetInt(40));
            this.picture_ON_OFF.SizeMode = (System.Windows.Forms.PictureBoxSizeMode)NumericConstants.GetInt(2);
            this.picture_ON_OFF.TabIndex = NumericConstants.GetInt(914);
            this.picture_ON_OFF.TabStop = NumericConstants.GetInt(1) != 0;
            this.picture_ON_OFF.Click += new System.EventHandler(this.ToggleOnOffPicture);
            // 
            // label_rpo2
            // 
            this.label_rpo2.BackColor = System.Drawing.Color.Transparent;
            this.label_rpo2.Font = new System.Drawing.Font("Microsoft Sans Serif", NumericConstants.GetFloat(51), (System.Drawing.FontStyle)NumericConstants.GetInt(7), (System.Drawing.GraphicsUnit)NumericConstants.GetInt(7), (byte)NumericConstants.GetInt(1));
            this.label_rpo2.ForeColor = System.Drawing.Color.White;
            this.label_rpo2.Location = new System.Drawing.Point(NumericConstants.GetInt(390), NumericConstants.GetInt(143));
            this.label_rpo2.Name = "label_rpo2";
            this.label_rpo2.Size = new System.Drawing.Size(NumericConstants.GetInt(22), NumericConstants.GetInt(23));
            this.label_rpo2.TabIndex = NumericConstants.GetInt(693);
            this.label_rpo2.Text = "1";
            this.label_rpo2.TextAlign = (System.Drawing.ContentAlignment)NumericConstants.GetInt(3);
            // 
            // LabelRpo2Title
            // 
            this.LabelRpo2Title.BackColor = System.Drawing.Color.Transparent;
            this.LabelRpo2Title.Font = new System.Drawing.Font("Microsoft Sans Serif", NumericConstants.GetFloat(63), (System.Drawing.FontStyle)NumericConstants.GetInt(7), (System.Drawing.GraphicsUnit)NumericConstants.GetInt(7), (byte)NumericConstants.GetInt(1));
            this.LabelRpo2Title.ForeColor = System.Drawing.Color.Gold;
            this.LabelRpo2Title.Location = new System.Drawing.Point(NumericConstants.GetInt(299), NumericConstants.GetInt(441));
            this.LabelRpo2Title.Name = "labelbar1s";
            this.LabelRpo2Title.Size = new System.Drawing.Size(NumericConstants.GetInt(70), NumericConstants.GetInt(25));
            this.LabelRpo2Title.TabIndex = NumericConstants.GetInt(157);
            this.LabelRpo2Title.Text = "PAE";
            this.LabelRpo2Title.TextAlign = (System.Drawing.ContentAlignment)NumericConstants.GetInt(3);
            // 
            // button_SETBAR
            // 
            this.button_SETBAR.BackColor = System.Drawing.Color.Gainsboro;
            this.button_SETBAR.BackgroundImageLayout = (System.Windows.Forms.ImageLayout)NumericConstants.GetInt(7);
            this.button_SETBAR.Font = new System.Drawing.Font("Microsoft Sans Serif", NumericConstants.GetFloat(67), (System.Drawing.FontStyle)NumericConstants.GetInt(2), (System.Drawing.GraphicsUnit)NumericConstants.GetInt(7), (byte)NumericConstants.GetInt(1));
            this.button_SETBAR.Location = new System.Drawing.Point(NumericConstants.GetInt(277), NumericConstants.GetInt(915));
            this.button_SETBAR.Name = "button_SETBAR";
            this.button_SETBAR.Size = new System.Drawing.Size(NumericConstants.GetInt(39), NumericConstants.GetInt(35));
            this.button_SETBAR.TabIndex = NumericConstants.GetInt(136);
            this.button_SETBAR.Text = "SET";
            this.button_SETBAR.UseVisualStyleBackColor = NumericConstants.GetInt(1) != 0;
            this.button_SETBAR.Click += new System.EventHandler(this.EditBarSetpoint);
            // 
            // button_SETPILOT
            // 
            this.button_SETPILOT.BackColor = System.Drawing.Color.Gainsboro;
            this.button_SETPILOT.BackgroundImageLayout = (System.Windows.Forms.ImageLayout)NumericConstants.GetInt(7);
            this.button_SETPILOT.Font = new System.Drawing.Font("Microsoft Sans Serif", NumericConstants.GetFloat(67), (System.Drawing.FontStyle)NumericConstants.GetInt(2), (System.Drawing.GraphicsUnit)NumericConstants.GetInt(7), (byte)NumericConstants.GetInt(1));
            this.button_SETPILOT.Location = new System.Drawing.Point(NumericConstants.GetInt(277), NumericConstants.GetInt(419));
            this.button_SETPILOT.Name = "button_SETPILOT";
            this.button_SETPILOT.Size = new System.Drawing.Size(NumericConstants.GetInt(39), NumericConstants.GetInt(35));
            this.button_SETPILOT.TabIndex = NumericConstants.GetInt(879);
            this.button_SETPILOT.Text = "SET";
            this.button_SETPILOT.UseVisualStyleBackColor = NumericConstants.GetInt(1) != 0;
            this.button_SETPILOT.Click += new System.EventHandler(this.EditPilotSetpoint);
            // 
            // button_SETRPM
            // 
            this.button_SETRPM.BackColor = System.Drawing.Color.Gainsboro;
            this.button_SETRPM.BackgroundImageLayout = (System.Windows.Forms.ImageLayout)NumericConstants.GetInt(7);
            this.button_SETRPM.Font = new System.Drawing.Font("Microsoft Sans Serif", NumericConstants.GetFloat(67), (System.Drawing.FontStyle)NumericConstants.GetInt(2), (System.Drawing.GraphicsUnit)NumericConstants.GetInt(7), (byte)NumericConstants.GetInt(1));
            this.button_SETRPM.Location = new System.Drawing.Point(NumericConstants.GetInt(277), NumericConstants.GetInt(50));
            this.button_SETRPM.Name = "button_SETRPM";
            this.button_SETRPM.Size = new System.Drawing.Size(NumericConstants.GetInt(39), NumericConstants.GetInt(35));
            this.button_SETRPM.TabIndex = NumericConstants.GetInt(242);
            this.button_SETRPM.Text = "SET";
            this.button_SETRPM.UseVisualStyleBackColor = NumericConstants.GetInt(1) != 0;
            this.button_SETRPM.Click += new System.EventHandler(this.EditRpmSetpoint);
            // 
            // pictureInjectorDriver
            // 
            this.pictureInjectorDriver.Image = global::RENNOZA.Properties.Resources.diz;
            this.pictureInjectorDriver.Location = new System.Drawing.Point(NumericConstants.GetInt(880), NumericConstants.GetInt(2));
            this.pictureInjectorDriver.Name = "divisiondiz0";
            this.pictureInjectorDriver.Size = new System.Drawing.Size(NumericConstants.GetInt(10), NumericConstants.GetInt(647));
            this.pictureInjectorDriver.SizeMode = (System.Windows.Forms.PictureBoxSizeMode)NumericConstants.GetInt(2);
            this.pictureInjectorDriver.TabIndex = NumericConstants.GetInt(132);
            this.pictureInjectorDriver.TabStop = NumericConstants.GetInt(1) != 0;
            // 
            // pictureRpo2Led
            // 
            this.pictureRpo2Led.Image = global::RENNOZA.Properties.Resources.diz;
            this.pictureRpo2Led.Location = new System.Drawing.Point(NumericConstants.GetInt(514), NumericConstants.GetInt(2));
            this.pictureRpo2Led.Name = "divisiondiy3";
            this.pictureRpo2Led.Size = new System.Drawing.Size(NumericConstants.GetInt(10), NumericConstants.GetInt(647));
            this.pictureRpo2Led.SizeMode = (System.Windows.Forms.PictureBoxSizeMode)NumericConstants.GetInt(2);
            this.pictureRpo2Led.TabIndex = NumericConstants.GetInt(916);
            this.pictureRpo2Led.TabStop = NumericConstants.GetInt(1) != 0;
            // 
            // pictureGaugeRpo2Frame
            // 
            this.pictureGaugeRpo2Frame.Image = global::RENNOZA.Properties.Resources.diy;
            this.pictureGaugeRpo2Frame.Location = new System.Drawing.Point(NumericConstants.GetInt(141), NumericConstants.GetInt(332));
            this.pictureGaugeRpo2Frame.Name = "imgdiy5";
            this.pictureGaugeRpo2Frame.Size = new System.Drawing.Size(NumericConstants.GetInt(24), NumericConstants.GetInt(10));
            this.pictureGaugeRpo2Frame.SizeMode = (System.Windows.Forms.PictureBoxSizeMode)NumericConstants.GetInt(2);
            this.pictureGaugeRpo2Frame.TabIndex = NumericConstants.GetInt(400);
            this.pictureGaugeRpo2Frame.TabStop = NumericConstants.GetInt(1) != 0;
            // 
            // buttonRpmDown
            // 
            this.buttonRpmDown.BackColor = System.Drawing.Color.Gainsboro;
            this.buttonRpmDown.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonbd2piu.BackgroundImage")));
            this.buttonRpmDown.BackgroundImageLayout = (System.Windows.Forms.ImageLayout)NumericConstants.GetInt(7);
            this.buttonRpmDown.Font = new System.Drawing.Font("Microsoft Sans Serif", NumericConstants.GetFloat(67), (System.Drawing.FontStyle)NumericConstants.GetInt(2), (System.Drawing.GraphicsUnit)NumericConstants.GetInt(7), (byte)NumericConstants.GetInt(1));
            this.buttonRpmDown.Location = new System.Drawing.Point(NumericConstants.GetInt(9), NumericConstants.GetInt(915));
            this.buttonRpmDown.Name = "buttonbd2piu";
            this.buttonRpmDown.Size = new System.Drawing.Size(NumericConstants.GetInt(31), NumericConstants.GetInt(35));
            this.buttonRpmDown.TabIndex = NumericConstants.GetInt(552);
            this.buttonRpmDown.UseVisualStyleBackColor = NumericConstants.GetInt(1) != 0;
            this.buttonRpmDown.Click += new System.EventHandler(this.DecreaseBarClick);
            // 
            // buttonRpo2Down
            // 
            this.buttonRpo2Down.BackColor = System.Drawing.Color.Gainsboro;
            this.buttonRpo2Down.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button1.BackgroundImage")));
            this.buttonRpo2Down.BackgroundImageLayout = (System.Windows.Forms.ImageLayout)NumericConstants.GetInt(7);
            this.buttonRpo2Down.Font = new System.Drawing.Font("Microsoft Sans Serif", NumericConstants.GetFloat(67), (System.Drawing.FontStyle)NumericConstants.GetInt(2), (System.Drawing.GraphicsUnit)NumericConstants.GetInt(7), (byte)NumericConstants.GetInt(1));
            this.buttonRpo2Down.Location = new System.Drawing.Point(NumericConstants.GetInt(9), NumericConstants.GetInt(257));
            this.buttonRpo2Down.Name = "button1";
            this.buttonRpo2Down.Size = new System.Drawing.Size(NumericConstants.GetInt(31), NumericConstants.GetInt(35));
            this.buttonRpo2Down.TabIndex = NumericConstants.GetInt(453);
            this.buttonRpo2Down.UseVisualStyleBackColor = NumericConstants.GetInt(1) != 0;
            this.buttonRpo2Down.Click += new System.EventHandler(this.IncreaseBarClick);
            // 
            // gaugebar
            // 
            this.gaugebar.AutoLayout = NumericConstants.GetInt(1) != 0;
            this.gaugebar.BackColor = System.Drawing.Color.Transparent;
            this.gaugebar.BackFrame.BackColor = System.Drawing.Color.FromArgb(NumericConstants.GetInt(9), NumericConstants.GetInt(54), NumericConstants.GetInt(831));
            this.gaugebar.BackFrame.BackGradientEndColor = System.Drawing.Color.FromArgb(NumericConstants.GetInt(35), NumericConstants.GetInt(43), NumericConstants.GetInt(72));
            this.gaugebar.BackFrame.FrameShape = (Dundas.Gauges.WinControl.BackFrameShape)NumericConstants.GetInt(2);
            this.gaugebar.BackFrame.FrameStyle = (Dundas.Gauges.WinControl.BackFrameStyle)NumericConstants.GetInt(1);
            this.gaugebar.BackFrame.FrameWidth = NumericConstants.GetFloat(49);
            circularGauge1.BackFrame.BackColor = System.Drawing.Color.FromArgb(NumericConstants.GetInt(9), NumericConstants.GetInt(54), NumericConstants.GetInt(831));
            circularGauge1.BackFrame.BackGradientEndColor = System.Drawing.Color.FromArgb(NumericConstants.GetInt(35), NumericConstants.GetInt(43), NumericConstants.GetInt(72));
            circularGauge1.BackFrame.FrameShape = (Dundas.Gauges.WinControl.BackFrameShape)NumericConstants.GetInt(543);
            circularGauge1.BackFrame.FrameStyle = (Dundas.Gauges.WinControl.BackFrameStyle)NumericConstants.GetInt(1);
            circularGauge1.BackFrame.FrameWidth = NumericConstants.GetFloat(49);
            knob1.BorderColor = System.Drawing.Color.MidnightBlue;
            knob1.BorderStyle = (Dundas.Gauges.WinControl.GaugeDashStyle)NumericConstants.GetInt(9);
            knob1.BorderWidth = NumericConstants.GetInt(7);
            knob1.CapFillColor = System.Drawing.Color.Black;
            knob1.CapFillGradientEndColor = System.Drawing.Color.Silver;
            knob1.CapShadowOffset = NumericConstants.GetFloat(9);
            knob1.DampeningSweepTime = NumericConstants.GetDouble(155);
            knob1.FillColor = System.Drawing.Color.DodgerBlue;
            knob1.FillGradientEndColor = System.Drawing.Color.SlateBlue;
            knob1.FillGradientType = (Dundas.Gauges.WinControl.GradientType)NumericConstants.GetInt(7);
            knob1.KnobStyle = (Dundas.Gauges.WinControl.KnobStyle)NumericConstants.GetInt(6);
            knob1.MarkerFillColor = System.Drawing.Color.Black;
            knob1.MarkerFillGradientType = (Dundas.Gauges.WinControl.GradientType)NumericConstants.GetInt(1);
            knob1.MarkerLength = NumericConstants.GetFloat(16);
            knob1.MarkerPosition = NumericConstants.GetFloat(115);
            knob1.MarkerStyle = (Dundas.Gauges.WinControl.MarkerStyle)NumericConstants.GetInt(6);
            knob1.Name = "digital";
            knob1.ShadowOffset = NumericConstants.GetFloat(8);
            knob1.SnappingInterval = NumericConstants.GetDouble(7);
            knob1.ValueSource = "digital";
            knob1.Width = NumericConstants.GetFloat(116);
            circularGauge1.Knobs.Add(knob1);
            circularGauge1.Location.X = NumericConstants.GetFloat(117);
            circularGauge1.Location.Y = NumericConstants.GetFloat(8);
            circularGauge1.Name = "digital";
            circularGauge1.PivotPoint.X = NumericConstants.GetFloat(118);
            circularGauge1.PivotPoint.Y = NumericConstants.GetFloat(118);
            circularRange1.BorderColor = System.Drawing.Color.DarkGreen;
            circularRange1.DistanceFromScale = NumericConstants.GetFloat(16);
            circularRange1.EndValue = NumericConstants.GetDouble(156);
            circularRange1.EndWidth = NumericConstants.GetFloat(81);
            circularRange1.FillColor = System.Drawing.Color.DarkGray;
            circularRange1.FillGradientEndColor = System.Drawing.Color.Black;
            circularRange1.FillGradientType = (Dundas.Gauges.WinControl.RangeGradientType)NumericConstants.GetInt(10);
            circularRange1.Name = "s0";
            circularRange1.Placement = (Dundas.Gauges.WinControl.Placement)NumericConstants.GetInt(2);
            circularRange1.StartValue = NumericConstants.GetDouble(2);
            circularRange1.StartWidth = NumericConstants.GetFloat(81);
            circularRange2.BorderColor = System.Drawing.Color.DarkGreen;
            circularRange2.DistanceFromScale = NumericConstants.GetFloat(16);
            circularRange2.EndValue = NumericConstants.GetDouble(157);
            circularRange2.EndWidth = NumericConstants.GetFloat(81);
            circularRange2.FillColor = System.Drawing.Color.DarkGray;
            circularRange2.FillGradientEndColor = System.Drawing.Color.Black;
            circularRange2.FillGradientType = (Dundas.Gauges.WinControl.RangeGradientType)NumericConstants.GetInt(10);
            circularRange2.Name = "s1";
            circularRange2.Placement = (Dundas.Gauges.WinControl.Placement)NumericConstants.GetInt(2);
            circularRange2.StartValue = NumericConstants.GetDouble(112);
            circularRange2.StartWidth = NumericConstants.GetFloat(81);
            circularRange3.BorderColor = System.Drawing.Color.DarkGreen;
            circularRange3.DistanceFromScale = NumericConstants.GetFloat(16);
            circularRange3.EndValue = NumericConstants.GetDouble(158);
            circularRange3.EndWidth = NumericConstants.GetFloat(81);
            circularRange3.FillColor = System.Drawing.Color.DarkGray;
            circularRange3.FillGradientEndColor = System.Drawing.Color.Black;
            circularRange3.FillGradientType = (Dundas.Gauges.WinControl.RangeGradientType)NumericConstants.GetInt(10);
            circularRange3.Name = "s2";
            circularRange3.Placement = (Dundas.Gauges.WinControl.Placement)NumericConstants.GetInt(2);
            circularRange3.StartValue = NumericConstants.GetDouble(116);
            circularRange3.StartWidth = NumericConstants.GetFloat(81);
            circularRange4.BorderColor = System.Drawing.Color.DarkGreen;
            circularRange4.DistanceFromScale = NumericConstants.GetFloat(16);
            circularRange4.EndValue = NumericConstants.GetDouble(159);
            circularRange4.EndWidth = NumericConstants.GetFloat(81);
            circularRange4.FillColor = System.Drawing.Color.DarkGray;
            circularRange4.FillGradientEndColor = System.Drawing.Color.Black;
            circularRange4.FillGradientType = (Dundas.Gauges.WinControl.RangeGradientType)NumericConstants.GetInt(10);
            circularRange4.Name = "s3";
            circularRange4.Placement = (Dundas.Gauges.WinControl.Placement)NumericConstants.GetInt(2);
            circularRange4.StartValue = NumericConstants.GetDouble(119);
            circularRange4.StartWidth = NumericConstants.GetFloat(81);
            circularRange5.BorderColor = System.Drawing.Color.DarkGreen;
            circularRange5.DistanceFromScale = NumericConstants.GetFloat(16);
            circularRange5.EndValue = NumericConstants.GetDouble(53);
            circularRange5.EndWidth = NumericConstants.GetFloat(81);
            circularRange5.FillColor = System.Drawing.Color.DarkGray;
            circularRange5.FillGradientEndColor = System.Drawing.Color.Black;
            circularRange5.FillGradientType = (Dundas.Gauges.WinControl.RangeGradientType)NumericConstants.GetInt(5);
            circularRange5.Name = "amp";
            circularRange5.Placement = (Dundas.Gauges.WinControl.Placement)NumericConstants.GetInt(2);
            circularRange5.StartValue = NumericConstants.GetDouble(122);
            circularRange5.StartWidth = NumericConstants.GetFloat(81);
            circularRange6.BorderColor = System.Drawing.Color.DarkGreen;
            circularRange6.DistanceFromScale = NumericConstants.GetFloat(16);
            circularRange6.EndValue = NumericConstants.GetDouble(160);
            circularRange6.EndWidth = NumericConstants.GetFloat(81);
            circularRange6.FillColor = System.Drawing.Color.DarkGray;
            circularRange6.FillGradientEndColor = System.Drawing.Color.Black;
            circularRange6.FillGradientType = (Dundas.Gauges.WinControl.RangeGradientType)NumericConstants.GetInt(9);
            circularRange6.Name = "s4";
            circularRange6.Placement = (Dundas.Gauges.WinControl.Placement)NumericConstants.GetInt(2);
            circularRange6.StartValue = NumericConstants.GetDouble(23);
            circularRange6.StartWidth = NumericConstants.GetFloat(81);
            circularRange7.BorderColor = System.Drawing.Color.DarkGreen;
            circularRange7.DistanceFromScale = NumericConstants.GetFloat(16);
            circularRange7.EndValue = NumericConstants.GetDouble(161);
            circularRange7.EndWidth = NumericConstants.GetFloat(81);
            circularRange7.FillColor = System.Drawing.Color.DarkGray;
            circularRange7.FillGradientEndColor = System.Drawing.Color.Black;
            circularRange7.FillGradientType = (Dundas.Gauges.WinControl.RangeGradientType)NumericConstants.GetInt(9);
            circularRange7.Name = "s5";
            circularRange7.Placement = (Dundas.Gauges.WinControl.Placement)NumericConstants.GetInt(2);
            circularRange7.StartValue = NumericConstants.GetDouble(129);
            circularRange7.StartWidth = NumericConstants.GetFloat(81);
            circularRange8.BorderColor = System.Drawing.Color.DarkGreen;
            circularRange8.DistanceFromScale = NumericConstants.GetFloat(16);
            circularRange8.EndValue = NumericConstants.GetDouble(162);
            circularRange8.EndWidth = NumericConstants.GetFloat(81);
            circularRange8.FillColor = System.Drawing.Color.DarkGray;
            circularRange8.FillGradientEndColor = System.Drawing.Color.Black;
            circularRange8.FillGradientType = (Dundas.Gauges.WinControl.RangeGradientType)NumericConstants.GetInt(9);
            circularRange8.Name = "ende";
            circularRange8.Placement = (Dundas.Gauges.WinControl.Placement)NumericConstants.GetInt(2);
            circularRange8.StartValue = NumericConstants.GetDouble(59);
            circularRange8.StartWidth = NumericConstants.GetFloat(81);
            circularRange9.BorderColor = System.Drawing.Color.DarkGreen;
            circularRange9.DistanceFromScale = NumericConstants.GetFloat(16);
            circularRange9.EndValue = NumericConstants.GetDouble(163);
            circularRange9.EndWidth = NumericConstants.GetFloat(81);
            circularRange9.FillColor = System.Drawing.Color.DarkGray;
            circularRange9.FillGradientEndColor = System.Drawing.Color.Black;
            circularRange9.FillGradientType = (Dundas.Gauges.WinControl.RangeGradientType)NumericConstants.GetInt(9);
            circularRange9.Name = "dme";
            circularRange9.Placement = (Dundas.Gauges.WinControl.Placement)NumericConstants.GetInt(2);
            circularRange9.StartValue = NumericConstants.GetDouble(135);
            circularRange9.StartWidth = NumericConstants.GetFloat(81);
            circularRange10.BorderColor = System.Drawing.Color.DarkGreen;
            circularRange10.DistanceFromScale = NumericConstants.GetFloat(16);
            circularRange10.EndValue = NumericConstants.GetDouble(164);
            circularRange10.EndWidth = NumericConstants.GetFloat(81);
            circularRange10.FillColor = System.Drawing.Color.DarkGray;
            circularRange10.FillGradientEndColor = System.Drawing.Color.Black;
            circularRange10.FillGradientType = (Dundas.Gauges.WinControl.RangeGradientType)NumericConstants.GetInt(9);
            circularRange10.Name = "tempe";
            circularRange10.Placement = (Dundas.Gauges.WinControl.Placement)NumericConstants.GetInt(2);
            circularRange10.StartValue = NumericConstants.GetDouble(139);
            circularRange10.StartWidth = NumericConstants.GetFloat(81);
            circularGauge1.Ranges.Add(circularRange1);
            circularGauge1.Ranges.Add(circularRange2);
            circularGauge1.Ranges.Add(circularRange3);
            circularGauge1.Ranges.Add(circularRange4);
            circularGauge1.Ranges.Add(circularRange5);
            circularGauge1.Ranges.Add(circularRange6);
            circularGauge1.Ranges.Add(circularRange7);
            circularGauge1.Ranges.Add(circularRange8);
            circularGauge1.Ranges.Add(circularRange9);
            circularGauge1.Ranges.Add(circularRange10);
            circularScale1.FillColor = System.Drawing.Color.FromArgb(NumericConstants.GetInt(18), NumericConstants.GetInt(1), NumericConstants.GetInt(1), NumericConstants.GetInt(1));
            circularScale1.Interval = NumericConstants.GetDouble(116);
            circularScale1.LabelStyle.DistanceFromScale = NumericConstants.GetFloat(106);
            circularScale1.LabelStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", NumericConstants.GetFloat(75), (System.Drawing.FontStyle)NumericConstants.GetInt(2));
            circularScale1.LabelStyle.Placement = (Dundas.Gauges.WinControl.Placement)NumericConstants.GetInt(2);
            circularScale1.LabelStyle.ShowEndLabels = NumericConstants.GetInt(1) != 0;
            circularScale1.LabelStyle.TextColor = System.Drawing.Color.PaleGreen;
            circularScale1.MajorTickMark.Length = NumericConstants.GetFloat(53);
            circularScale1.MajorTickMark.Placement = (Dundas.Gauges.WinControl.Placement)NumericConstants.GetInt(2);
            circularScale1.MajorTickMark.Visible = NumericConstants.GetInt(1) != 0;
            circularScale1.MajorTickMark.Width = NumericConstants.GetFloat(9);
            circularScale1.Maximum = NumericConstants.GetDouble(27);
            circularScale1.MinorTickMark.Length = NumericConstants.GetFloat(29);
            circularScale1.MinorTickMark.Placement = (Dundas.Gauges.WinControl.Placement)NumericConstants.GetInt(2);
            circularScale1.MinorTickMark.Visible = NumericConstants.GetInt(1) != 0;
            circularScale1.MinorTickMark.Width = NumericConstants.GetFloat(9);
            circularScale1.Name = "digital";
            circularScale1.Radius = NumericConstants.GetFloat(119);
            circularScale1.ShadowOffset = NumericConstants.GetFloat(8);
            circularScale1.StartAngle = NumericConstants.GetFloat(118);
            circularScale1.SweepAngle = NumericConstants.GetFloat(120);
            circularScale1.Width = NumericConstants.GetFloat(8);
            circularGauge1.Scales.Add(circularScale1);
            circularGauge1.Size.Height = NumericConstants.GetFloat(10);
            circularGauge1.Size.Width = NumericConstants.GetFloat(10);
            this.gaugebar.CircularGauges.Add(circularGauge1);
            this.gaugebar.InternalBackgroundPaint = NumericConstants.GetInt(1) != 0;
            this.gaugebar.Location = new System.Drawing.Point(NumericConstants.GetInt(9), NumericConstants.GetInt(151));
            this.gaugebar.Margin = new System.Windows.Forms.Padding(NumericConstants.GetInt(7), NumericConstants.GetInt(6), NumericConstants.GetInt(7), NumericConstants.GetInt(6));
            this.gaugebar.Name = "gaugebar1";
            numericIndicator1.BackColor = System.Drawing.Color.Transparent;
            numericIndicator1.BackGradientEndColor = System.Drawing.Color.Transparent;
            numericIndicator1.BackGradientType = (Dundas.Gauges.WinControl.GradientType)NumericConstants.GetInt(1);
            numericIndicator1.BorderWidth = NumericConstants.GetInt(1);
            numericIndicator1.Decimals = NumericConstants.GetInt(1);
            numericIndicator1.DigitColor = System.Drawing.Color.White;
            numericIndicator1.Digits = NumericConstants.GetInt(8);
            numericIndicator1.Font = new System.Drawing.Font("Microsoft Sans Serif", NumericConstants.GetFloat(64), (System.Drawing.FontStyle)NumericConstants.GetInt(2));
            numericIndicator1.IndicatorStyle = (Dundas.Gauges.WinControl.NumericIndicatorStyle)NumericConstants.GetInt(1);
            numericIndicator1.LedDimColor = System.Drawing.Color.Empty;
            numericIndicator1.Location.X = NumericConstants.GetFloat(121);
            numericIndicator1.Location.Y = NumericConstants.GetFloat(45);
            numericIndicator1.Name = "num";
            numericIndicator1.Parent = "null";
            numericIndicator1.ResizeMode = (Dundas.Gauges.WinControl.ResizeMode)NumericConstants.GetInt(1);
            numericIndicator1.ShowSign = (Dundas.Gauges.WinControl.ShowSign)NumericConstants.GetInt(1);
            numericIndicator1.Size.Height = NumericConstants.GetFloat(64);
            numericIndicator1.Size.Width = NumericConstants.GetFloat(122);
            numericIndicator1.ValueSource = "digital";
            this.gaugebar.NumericIndicators.Add(numericIndicator1);
            this.gaugebar.Size = new System.Drawing.Size(NumericConstants.GetInt(384), NumericConstants.GetInt(405));
            this.gaugebar.TabIndex = NumericConstants.GetInt(246);
            inputValue1.Name = "digital";
            this.gaugebar.Values.Add(inputValue1);
            this.gaugebar.MouseUp += new System.Windows.Forms.MouseEventHandler(this.UpdateBarGauge);
            // 
            // pictureGaugeBarFrame
            // 
            this.pictureGaugeBarFrame.Image = global::RENNOZA.Properties.Resources.diy;
            this.pictureGaugeBarFrame.Location = new System.Drawing.Point(NumericConstants.GetInt(1), NumericConstants.GetInt(350));
            this.pictureGaugeBarFrame.Name = "imgdiy6";
            this.pictureGaugeBarFrame.Size = new System.Drawing.Size(NumericConstants.GetInt(514), NumericConstants.GetInt(9));
            this.pictureGaugeBarFrame.SizeMode = (System.Windows.Forms.PictureBoxSizeMode)NumericConstants.GetInt(2);
            this.pictureGaugeBarFrame.TabIndex = NumericConstants.GetInt(248);
            this.pictureGaugeBarFrame.TabStop = NumericConstants.GetInt(1) != 0;
            // 
            // ButtonPilotClose
            // 
            this.ButtonPilotClose.BackColor = System.Drawing.Color.Gainsboro;
            this.ButtonPilotClose.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonbar.BackgroundImage")));
            this.ButtonPilotClose.BackgroundImageLayout = (System.Windows.Forms.ImageLayout)NumericConstants.GetInt(7);
            this.ButtonPilotClose.Font = new System.Drawing.Font("Microsoft Sans Serif", NumericConstants.GetFloat(67), (System.Drawing.FontStyle)NumericConstants.GetInt(2), (System.Drawing.GraphicsUnit)NumericConstants.GetInt(7), (byte)NumericConstants.GetInt(1));
            this.ButtonPilotClose.Location = new System.Drawing.Point(NumericConstants.GetInt(9), NumericConstants.GetInt(383));
            this.ButtonPilotClose.Name = "buttonbar";
            this.ButtonPilotClose.Size = new System.Drawing.Size(NumericConstants.GetInt(31), NumericConstants.GetInt(35));
            this.ButtonPilotClose.TabIndex = NumericConstants.GetInt(462);
            this.ButtonPilotClose.UseVisualStyleBackColor = NumericConstants.GetInt(1) != 0;
            this.ButtonPilotClose.Click += new System.EventHandler(this.IncreasePilotClick);
            // 
            // ButtonPilotOpen
            // 
            this.ButtonPilotOpen.BackColor = System.Drawing.Color.Gainsboro;
            this.ButtonPilotOpen.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonpilot.BackgroundImage")));
            this.ButtonPilotOpen.BackgroundImageLayout = (System.Windows.Forms.ImageLayout)NumericConstants.GetInt(7);
            this.ButtonPilotOpen.Font = new System.Drawing.Font("Microsoft Sans Serif", NumericConstants.GetFloat(67), (System.Drawing.FontStyle)NumericConstants.GetInt(2), (System.Drawing.GraphicsUnit)NumericConstants.GetInt(7), (byte)NumericConstants.GetInt(1));
            this.ButtonPilotOpen.Location = new System.Drawing.Point(NumericConstants.GetInt(9), NumericConstants.GetInt(419));
            this.ButtonPilotOpen.Name = "buttonpilot";
            this.ButtonPilotOpen.Size = new System.Drawing.Size(NumericConstants.GetInt(31), NumericConstants.GetInt(35));
            this.ButtonPilotOpen.TabIndex = NumericConstants.GetInt(550);
            this.ButtonPilotOpen.UseVisualStyleBackColor = NumericConstants.GetInt(1) != 0;
            this.ButtonPilotOpen.Click += new System.EventHandler(this.DecreasePilotClick);
            // 
            // gaugepilot
            // 
            this.gaugepilot.AutoLayout = NumericConstants.GetInt(1) != 0;
            this.gaugepilot.BackColor = System.Drawing.Color.Transparent;
            this.gaugepilot.BackFrame.BackColor = System.Drawing.Color.FromArgb(NumericConstants.GetInt(9), NumericConstants.GetInt(54), NumericConstants.GetInt(831));
            this.gaugepilot.BackFrame.BackGradientEndColor = System.Drawing.Color.FromArgb(NumericConstants.GetInt(35), NumericConstants.GetInt(43), NumericConstants.GetInt(72));
            this.gaugepilot.BackFrame.FrameShape = (Dundas.Gauges.WinControl.BackFrameShape)NumericConstants.GetInt(2);
            this.gaugepilot.BackFrame.FrameStyle = (Dundas.Gauges.WinControl.BackFrameStyle)NumericConstants.GetInt(1);
            this.gaugepilot.BackFrame.FrameWidth = NumericConstants.GetFloat(49);
            circularGauge2.BackFrame.BackColor = System.Drawing.Color.FromArgb(NumericConstants.GetInt(9), NumericConstants.GetInt(54), NumericConstants.GetInt(831));
            circularGauge2.BackFrame.BackGradientEndColor = System.Drawing.Color.FromArgb(NumericConstants.GetInt(35), NumericConstants.GetInt(43), NumericConstants.GetInt(72));
            circularGauge2.BackFrame.FrameShape = (Dundas.Gauges.WinControl.BackFrameShape)NumericConstants.GetInt(543);
            circularGauge2.BackFrame.FrameStyle = (Dundas.Gauges.WinControl.BackFrameStyle)NumericConstants.GetInt(1);
            circularGauge2.BackFrame.FrameWidth = NumericConstants.GetFloat(49);
            knob2.BorderColor = System.Drawing.Color.MidnightBlue;
            knob2.BorderStyle = (Dundas.Gauges.WinControl.GaugeDashStyle)NumericConstants.GetInt(9);
            knob2.BorderWidth = NumericConstants.GetInt(7);
            knob2.CapFillColor = System.Drawing.Color.Black;
            knob2.CapFillGradientEndColor = System.Drawing.Color.Silver;
            knob2.CapShadowOffset = NumericConstants.GetFloat(9);
            knob2.DampeningSweepTime = NumericConstants.GetDouble(155);
            knob2.FillColor = System.Drawing.Color.DodgerBlue;
            knob2.FillGradientEndColor = System.Drawing.Color.SlateBlue;
            knob2.FillGradientType = (Dundas.Gauges.WinControl.GradientType)NumericConstants.GetInt(7);
            knob2.KnobStyle = (Dundas.Gauges.WinControl.KnobStyle)NumericConstants.GetInt(6);
            knob2.MarkerFillColor = System.Drawing.Color.Black;
            knob2.MarkerFillGradientType = (Dundas.Gauges.WinControl.GradientType)NumericConstants.GetInt(1);
            knob2.MarkerLength = NumericConstants.GetFloat(16);
            knob2.MarkerPosition = NumericConstants.GetFloat(115);
            knob2.MarkerStyle = (Dundas.Gauges.WinControl.MarkerStyle)NumericConstants.GetInt(6);
            knob2.Name = "digital";
            knob2.ShadowOffset = NumericConstants.GetFloat(8);
            knob2.SnappingInterval = NumericConstants.GetDouble(7);
            knob2.ValueSource = "digital";
            knob2.Width = NumericConstants.GetFloat(116);
            circularGauge2.Knobs.Add(knob2);
            circularGauge2.Location.X = NumericConstants.GetFloat(117);
            circularGauge2.Location.Y = NumericConstants.GetFloat(8);
            circularGauge2.Name = "digital";
            circularGauge2.PivotPoint.X = NumericConstants.GetFloat(118);
            circularGauge2.PivotPoint.Y = NumericConstants.GetFloat(118);
            circularRange11.BorderColor = System.Drawing.Color.DarkGreen;
            circularRange11.DistanceFromScale = NumericConstants.GetFloat(16);
            circularRange11.EndValue = NumericConstants.GetDouble(153);
            circularRange11.EndWidth = NumericConstants.GetFloat(81);
            circularRange11.FillColor = System.Drawing.Color.DarkGray;
            circularRange11.FillGradientEndColor = System.Drawing.Color.Black;
            circularRange11.FillGradientType = (Dundas.Gauges.WinControl.RangeGradientType)NumericConstants.GetInt(10);
            circularRange11.Name = "s0";
            circularRange11.Placement = (Dundas.Gauges.WinControl.Placement)NumericConstants.GetInt(2);
            circularRange11.StartValue = NumericConstants.GetDouble(2);
            circularRange11.StartWidth = NumericConstants.GetFloat(81);
            circularRange12.BorderColor = System.Drawing.Color.DarkGreen;
            circularRange12.DistanceFromScale = NumericConstants.GetFloat(16);
            circularRange12.EndValue = NumericConstants.GetDouble(49);
            circularRange12.EndWidth = NumericConstants.GetFloat(81);
            circularRange12.FillColor = System.Drawing.Color.DarkGray;
            circularRange12.FillGradientEndColor = System.Drawing.Color.Black;
            circularRange12.FillGradientType = (Dundas.Gauges.WinControl.RangeGradientType)NumericConstants.GetInt(10);
            circularRange12.Name = "s1";
            circularRange12.Placement = (Dundas.Gauges.WinControl.Placement)NumericConstants.GetInt(2);
            circularRange12.StartValue = NumericConstants.GetDouble(153);
            circularRange12.StartWidth = NumericConstants.GetFloat(81);
            circularRange13.BorderColor = System.Drawing.Color.DarkGreen;
            circularRange13.DistanceFromScale = NumericConstants.GetFloat(16);
            circularRange13.EndValue = NumericConstants.GetDouble(165);
            circularRange13.EndWidth = NumericConstants.GetFloat(81);
            circularRange13.FillColor = System.Drawing.Color.DarkGray;
            circularRange13.FillGradientEndColor = System.Drawing.Color.Black;
            circularRange13.FillGradientType = (Dundas.Gauges.WinControl.RangeGradientType)NumericConstants.GetInt(10);
            circularRange13.Name = "s2";
            circularRange13.Placement = (Dundas.Gauges.WinControl.Placement)NumericConstants.GetInt(2);
            circularRange13.StartValue = NumericConstants.GetDouble(49);
            circularRange13.StartWidth = NumericConstants.GetFloat(81);
            circularRange14.BorderColor = System.Drawing.Color.DarkGreen;
            circularRange14.DistanceFromScale = NumericConstants.GetFloat(16);
            circularRange14.EndValue = NumericConstants.GetDouble(59);
            circularRange14.EndWidth = NumericConstants.GetFloat(81);
            circularRange14.FillColor = System.Drawing.Color.DarkGray;
            circularRange14.FillGradientEndColor = System.Drawing.Color.Black;
            circularRange14.FillGradientType = (Dundas.Gauges.WinControl.RangeGradientType)NumericConstants.GetInt(10);
            circularRange14.Name = "s3";
            circularRange14.Placement = (Dundas.Gauges.WinControl.Placement)NumericConstants.GetInt(2);
            circularRange14.StartValue = NumericConstants.GetDouble(165);
            circularRange14.StartWidth = NumericConstants.GetFloat(81);
            circularRange15.BorderColor = System.Drawing.Color.DarkGreen;
            circularRange15.DistanceFromScale = NumericConstants.GetFloat(16);
            circularRange15.EndValue = NumericConstants.GetDouble(166);
            circularRange15.EndWidth = NumericConstants.GetFloat(81);
            circularRange15.FillColor = System.Drawing.Color.DarkGray;
            circularRange15.FillGradientEndColor = System.Drawing.Color.Black;
            circularRange15.FillGradientType = (Dundas.Gauges.WinControl.RangeGradientType)NumericConstants.GetInt(5);
            circularRange15.Name = "amp";
            circularRange15.Placement = (Dundas.Gauges.WinControl.Placement)NumericConstants.GetInt(2);
            circularRange15.StartValue = NumericConstants.GetDouble(59);
            circularRange15.StartWidth = NumericConstants.GetFloat(81);
            circularRange16.BorderColor = System.Drawing.Color.DarkGreen;
            circularRange16.DistanceFromScale = NumericConstants.GetFloat(16);
            circularRange16.EndValue = NumericConstants.GetDouble(69);
            circularRange16.EndWidth = NumericConstants.GetFloat(81);
            circularRange16.FillColor = System.Drawing.Color.DarkGray;
            circularRange16.FillGradientEndColor = System.Drawing.Color.Black;
            circularRange16.FillGradientType = (Dundas.Gauges.WinControl.RangeGradientType)NumericConstants.GetInt(9);
            circularRange16.Name = "s4";
            circularRange16.Placement = (Dundas.Gauges.WinControl.Placement)NumericConstants.GetInt(2);
            circularRange16.StartValue = NumericConstants.GetDouble(166);
            circularRange16.StartWidth = NumericConstants.GetFloat(81);
            circularRange17.BorderColor = System.Drawing.Color.DarkGreen;
            circularRange17.DistanceFromScale = NumericConstants.GetFloat(16);
            circularRange17.EndValue = NumericConstants.GetDouble(167);
            circularRange17.EndWidth = NumericConstants.GetFloat(81);
            circularRange17.FillColor = System.Drawing.Color.DarkGray;
            circularRange17.FillGradientEndColor = System.Drawing.Color.Black;
            circularRange17.FillGradientType = (Dundas.Gauges.WinControl.RangeGradientType)NumericConstants.GetInt(9);
            circularRange17.Name = "s5";
            circularRange17.Placement = (Dundas.Gauges.WinControl.Placement)NumericConstants.GetInt(2);
            circularRange17.StartValue = NumericConstants.GetDouble(69);
            circularRange17.StartWidth = NumericConstants.GetFloat(81);
            circularRange18.BorderColor = System.Drawing.Color.DarkGreen;
            circularRange18.DistanceFromScale = NumericConstants.GetFloat(16);
            circularRange18.EndValue = NumericConstants.GetDouble(79);
            circularRange18.EndWidth = NumericConstants.GetFloat(81);
            circularRange18.FillColor = System.Drawing.Color.DarkGray;
            circularRange18.FillGradientEndColor = System.Drawing.Color.Black;
            circularRange18.FillGradientType = (Dundas.Gauges.WinControl.RangeGradientType)NumericConstants.GetInt(9);
            circularRange18.Name = "ende";
            circularRange18.Placement = (Dundas.Gauges.WinControl.Placement)NumericConstants.GetInt(2);
            circularRange18.StartValue = NumericConstants.GetDouble(167);
            circularRange18.StartWidth = NumericConstants.GetFloat(81);
            circularRange19.BorderColor = System.Drawing.Color.DarkGreen;
            circularRange19.DistanceFromScale = NumericConstants.GetFloat(16);
            circularRange19.EndValue = NumericConstants.GetDouble(168);
            circularRange19.EndWidth = NumericConstants.GetFloat(81);
            circularRange19.FillColor = System.Drawing.Color.DarkGray;
            circularRange19.FillGradientEndColor = System.Drawing.Color.Black;
            circularRange19.FillGradientType = (Dundas.Gauges.WinControl.RangeGradientType)NumericConstants.GetInt(9);
            circularRange19.Name = "dme";
            circularRange19.Placement = (Dundas.Gauges.WinControl.Placement)NumericConstants.GetInt(2);
            circularRange19.StartValue = NumericConstants.GetDouble(79);
            circularRange19.StartWidth = NumericConstants.GetFloat(81);
            circularRange20.BorderColor = System.Drawing.Color.DarkGreen;
            circularRange20.DistanceFromScale = NumericConstants.GetFloat(16);
            circularRange20.EndValue = NumericConstants.GetDouble(38);
            circularRange20.EndWidth = NumericConstants.GetFloat(81);
            circularRange20.FillColor = System.Drawing.Color.DarkGray;
            circularRange20.FillGradientEndColor = System.Drawing.Color.Black;
            circularRange20.FillGradientType = (Dundas.Gauges.WinControl.RangeGradientType)NumericConstants.GetInt(9);
            circularRange20.Name = "tempe";
            circularRange20.Placement = (Dundas.Gauges.WinControl.Placement)NumericConstants.GetInt(2);
            circularRange20.StartValue = NumericConstants.GetDouble(168);
            circularRange20.StartWidth = NumericConstants.GetFloat(81);
            circularGauge2.Ranges.Add(circularRange11);
            circularGauge2.Ranges.Add(circularRange12);
            circularGauge2.Ranges.Add(circularRange13);
            circularGauge2.Ranges.Add(circularRange14);
            circularGauge2.Ranges.Add(circularRange15);
            circularGauge2.Ranges.Add(circularRange16);
            circularGauge2.Ranges.Add(circularRange17);
            circularGauge2.Ranges.Add(circularRange18);
            circularGauge2.Ranges.Add(circularRange19);
            circularGauge2.Ranges.Add(circularRange20);
            circularScale2.FillColor = System.Drawing.Color.FromArgb(NumericConstants.GetInt(18), NumericConstants.GetInt(1), NumericConstants.GetInt(1), NumericConstants.GetInt(1));
            circularScale2.Interval = NumericConstants.GetDouble(169);
            circularScale2.LabelStyle.DistanceFromScale = NumericConstants.GetFloat(55);
            circularScale2.LabelStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", NumericConstants.GetFloat(75), (System.Drawing.FontStyle)NumericConstants.GetInt(2));
            circularScale2.LabelStyle.Placement = (Dundas.Gauges.WinControl.Placement)NumericConstants.GetInt(2);
            circularScale2.LabelStyle.ShowEndLabels = NumericConstants.GetInt(1) != 0;
            circularScale2.LabelStyle.TextColor = System.Drawing.Color.PaleGreen;
            circularScale2.MajorTickMark.Length = NumericConstants.GetFloat(53);
            circularScale2.MajorTickMark.Placement = (Dundas.Gauges.WinControl.Placement)NumericConstants.GetInt(2);
            circularScale2.MajorTickMark.Visible = NumericConstants.GetInt(1) != 0;
            circularScale2.MajorTickMark.Width = NumericConstants.GetFloat(9);
            circularScale2.Maximum = NumericConstants.GetDouble(38);
            circularScale2.Minimum = NumericConstants.GetDouble(150);
            circularScale2.MinorTickMark.Length = NumericConstants.GetFloat(29);
            circularScale2.MinorTickMark.Placement = (Dundas.Gauges.WinControl.Placement)NumericConstants.GetInt(2);
            circularScale2.MinorTickMark.Visible = NumericConstants.GetInt(1) != 0;
            circularScale2.MinorTickMark.Width = NumericConstants.GetFloat(9);
            circularScale2.Name = "digital";
            circularScale2.Radius = NumericConstants.GetFloat(119);
            circularScale2.ShadowOffset = NumericConstants.GetFloat(8);
            circularScale2.StartAngle = NumericConstants.GetFloat(118);
            circularScale2.SweepAngle = NumericConstants.GetFloat(120);
            circularScale2.Width = NumericConstants.GetFloat(8);
            circularGauge2.Scales.Add(circularScale2);
            circularGauge2.Size.Height = NumericConstants.GetFloat(10);
            circularGauge2.Size.Width = NumericConstants.GetFloat(10);
            this.gaugepilot.CircularGauges.Add(circularGauge2);
            this.gaugepilot.InternalBackgroundPaint = NumericConstants.GetInt(1) != 0;
            this.gaugepilot.Location = new System.Drawing.Point(NumericConstants.GetInt(9), NumericConstants.GetInt(881));
            this.gaugepilot.Margin = new System.Windows.Forms.Padding(NumericConstants.GetInt(7), NumericConstants.GetInt(6), NumericConstants.GetInt(7), NumericConstants.GetInt(6));
            this.gaugepilot.Name = "gaugepilot";
            numericIndicator2.BackColor = System.Drawing.Color.Transparent;
            numericIndicator2.BackGradientEndColor = System.Drawing.Color.Transparent;
            numericIndicator2.BackGradientType = (Dundas.Gauges.WinControl.GradientType)NumericConstants.GetInt(1);
            numericIndicator2.BorderWidth = NumericConstants.GetInt(1);
            numericIndicator2.Decimals = NumericConstants.GetInt(1);
            numericIndicator2.DigitColor = System.Drawing.Color.White;
            numericIndicator2.Digits = NumericConstants.GetInt(8);
            numericIndicator2.Font = new System.Drawing.Font("Microsoft Sans Serif", NumericConstants.GetFloat(64), (System.Drawing.FontStyle)NumericConstants.GetInt(2));
            numericIndicator2.IndicatorStyle = (Dundas.Gauges.WinControl.NumericIndicatorStyle)NumericConstants.GetInt(1);
            numericIndicator2.LedDimColor = System.Drawing.Color.Empty;
            numericIndicator2.Location.X = NumericConstants.GetFloat(121);
            numericIndicator2.Location.Y = NumericConstants.GetFloat(45);
            numericIndicator2.Name = "num";
            numericIndicator2.Parent = "null";
            numericIndicator2.ResizeMode = (Dundas.Gauges.WinControl.ResizeMode)NumericConstants.GetInt(1);
            numericIndicator2.ShowSign = (Dundas.Gauges.WinControl.ShowSign)NumericConstants.GetInt(1);
            numericIndicator2.Size.Height = NumericConstants.GetFloat(64);
            numericIndicator2.Size.Width = NumericConstants.GetFloat(122);
            numericIndicator2.ValueSource = "digital";
            this.gaugepilot.NumericIndicators.Add(numericIndicator2);
            this.gaugepilot.Size = new System.Drawing.Size(NumericConstants.GetInt(384), NumericConstants.GetInt(405));
            this.gaugepilot.TabIndex = NumericConstants.GetInt(253);
            inputValue2.Name = "digital";
            this.gaugepilot.Values.Add(inputValue2);
            this.gaugepilot.MouseUp += new System.Windows.Forms.MouseEventHandler(this.UpdatePilotGaugeRanges);
            // 
            // pictureGaugeRpmFrame
            // 
            this.pictureGaugeRpmFrame.Image = global::RENNOZA.Properties.Resources.diy;
            this.pictureGaugeRpmFrame.Location = new System.Drawing.Point(NumericConstants.GetInt(1), NumericConstants.GetInt(129));
            this.pictureGaugeRpmFrame.Name = "imgdiy2";
            this.pictureGaugeRpmFrame.Size = new System.Drawing.Size(NumericConstants.GetInt(514), NumericConstants.GetInt(9));
            this.pictureGaugeRpmFrame.SizeMode = (System.Windows.Forms.PictureBoxSizeMode)NumericConstants.GetInt(2);
            this.pictureGaugeRpmFrame.TabIndex = NumericConstants.GetInt(250);
            this.pictureGaugeRpmFrame.TabStop = NumericConstants.GetInt(1) != 0;
            // 
            // buttonrpmpompameno
            // 
            this.buttonrpmpompameno.BackColor = System.Drawing.Color.Gainsboro;
            this.buttonrpmpompameno.BackgroundImage = global::RENNOZA.Properties.Resources.dyl;
            this.buttonrpmpompameno.BackgroundImageLayout = (System.Windows.Forms.ImageLayout)NumericConstants.GetInt(7);
            this.buttonrpmpompameno.Font = new System.Drawing.Font("Microsoft Sans Serif", NumericConstants.GetFloat(67), (System.Drawing.FontStyle)NumericConstants.GetInt(2), (System.Drawing.GraphicsUnit)NumericConstants.GetInt(7), (byte)NumericConstants.GetInt(1));
            this.buttonrpmpompameno.Location = new System.Drawing.Point(NumericConstants.GetInt(9), NumericConstants.GetInt(50));
            this.buttonrpmpompameno.Name = "buttonrpmpompameno";
            this.buttonrpmpompameno.Size = new System.Drawing.Size(NumericConstants.GetInt(31), NumericConstants.GetInt(35));
            this.buttonrpmpompameno.TabIndex = NumericConstants.GetInt(150);
            this.buttonrpmpompameno.UseVisualStyleBackColor = NumericConstants.GetInt(1) != 0;
            this.buttonrpmpompameno.Click += new System.EventHandler(this.DecreaseRpmClick);
            // 
            // buttonrpmpompapiu
            // 
            this.buttonrpmpompapiu.BackColor = System.Drawing.Color.Gainsboro;
            this.buttonrpmpompapiu.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonrpmpompapiu.BackgroundImage")));
            this.buttonrpmpompapiu.BackgroundImageLayout = (System.Windows.Forms.ImageLayout)NumericConstants.GetInt(7);
            this.buttonrpmpompapiu.Font = new System.Drawing.Font("Microsoft Sans Serif", NumericConstants.GetFloat(67), (System.Drawing.FontStyle)NumericConstants.GetInt(2), (System.Drawing.GraphicsUnit)NumericConstants.GetInt(7), (byte)NumericConstants.GetInt(1));
            this.buttonrpmpompapiu.Location = new System.Drawing.Point(NumericConstants.GetInt(9), NumericConstants.GetInt(97));
            this.buttonrpmpompapiu.Name = "buttonrpmpompapiu";
            this.buttonrpmpompapiu.Size = new System.Drawing.Size(NumericConstants.GetInt(31), NumericConstants.GetInt(35));
            this.buttonrpmpompapiu.TabIndex = NumericConstants.GetInt(151);
            this.buttonrpmpompapiu.UseVisualStyleBackColor = NumericConstants.GetInt(1) != 0;
            this.buttonrpmpompapiu.Click += new System.EventHandler(this.IncreaseRpmClick);
            this.buttonrpmpompapiu.MouseDown += new System.Windows.Forms.MouseEventHandler(this.IncreaseRpmKnob);
            // 
            // gaugerpm
            // 
            this.gaugerpm.AutoLayout = NumericConstants.GetInt(1) != 0;
            this.gaugerpm.BackColor = System.Drawing.Color.Transparent;
            this.gaugerpm.BackFrame.BackColor = System.Drawing.Color.FromArgb(NumericConstants.GetInt(9), NumericConstants.GetInt(54), NumericConstants.GetInt(831));
            this.gaugerpm.BackFrame.BackGradientEndColor = System.Drawing.Color.FromArgb(NumericConstants.GetInt(35), NumericConstants.GetInt(43), NumericConstants.GetInt(72));
            this.gaugerpm.BackFrame.FrameShape = (Dundas.Gauges.WinControl.BackFrameShape)NumericConstants.GetInt(2);
            this.gaugerpm.BackFrame.FrameStyle = (Dundas.Gauges.WinControl.BackFrameStyle)NumericConstants.GetInt(1);
            this.gaugerpm.BackFrame.FrameWidth = NumericConstants.GetFloat(49);
            circularGauge3.BackFrame.BackColor = System.Drawing.Color.FromArgb(NumericConstants.GetInt(9), NumericConstants.GetInt(54), NumericConstants.GetInt(831));
            circularGauge3.BackFrame.BackGradientEndColor = System.Drawing.Color.FromArgb(NumericConstants.GetInt(35), NumericConstants.GetInt(43), NumericConstants.GetInt(72));
            circularGauge3.BackFrame.FrameShape = (Dundas.Gauges.WinControl.BackFrameShape)NumericConstants.GetInt(543);
            circularGauge3.BackFrame.FrameStyle = (Dundas.Gauges.WinControl.BackFrameStyle)NumericConstants.GetInt(1);
            circularGauge3.BackFrame.FrameWidth = NumericConstants.GetFloat(49);
            knob3.BorderColor = System.Drawing.Color.MidnightBlue;
            knob3.BorderStyle = (Dundas.Gauges.WinControl.GaugeDashStyle)NumericConstants.GetInt(9);
            knob3.BorderWidth = NumericConstants.GetInt(7);
            knob3.CapFillColor = System.Drawing.Color.Black;
            knob3.CapFillGradientEndColor = System.Drawing.Color.Silver;
            knob3.CapShadowOffset = NumericConstants.GetFloat(9);
            knob3.FillColor = System.Drawing.Color.DodgerBlue;
            knob3.FillGradientEndColor = System.Drawing.Color.SlateBlue;
            knob3.FillGradientType = (Dundas.Gauges.WinControl.GradientType)NumericConstants.GetInt(7);
            knob3.KnobStyle = (Dundas.Gauges.WinControl.KnobStyle)NumericConstants.GetInt(6);
            knob3.MarkerFillColor = System.Drawing.Color.Black;
            knob3.MarkerFillGradientType = (Dundas.Gauges.WinControl.GradientType)NumericConstants.GetInt(1);
            knob3.MarkerLength = NumericConstants.GetFloat(16);
            knob3.MarkerPosition = NumericConstants.GetFloat(115);
            knob3.MarkerStyle = (Dundas.Gauges.WinControl.MarkerStyle)NumericConstants.GetInt(6);
            knob3.Name = "digital";
            knob3.ShadowOffset = NumericConstants.GetFloat(8);
            knob3.SnappingInterval = NumericConstants.GetDouble(7);
            knob3.ValueSource = "digital";
            knob3.Width = NumericConstants.GetFloat(116);
            circularGauge3.Knobs.Add(knob3);
            circularGauge3.Location.X = NumericConstants.GetFloat(117);
            circularGauge3.Location.Y = NumericConstants.GetFloat(8);
            circularGauge3.Name = "digital";
            circularGauge3.PivotPoint.X = NumericConstants.GetFloat(118);
            circularGauge3.PivotPoint.Y = NumericConstants.GetFloat(118);
            circularRange21.BorderColor = System.Drawing.Color.DarkGreen;
            circularRange21.DistanceFromScale = NumericConstants.GetFloat(16);
            circularRange21.EndValue = NumericConstants.GetDouble(153);
            circularRange21.EndWidth = NumericConstants.GetFloat(81);
            circularRange21.FillColor = System.Drawing.Color.DarkGray;
            circularRange21.FillGradientEndColor = System.Drawing.Color.Black;
            circularRange21.FillGradientType = (Dundas.Gauges.WinControl.RangeGradientType)NumericConstants.GetInt(10);
            circularRange21.Name = "s0";
            circularRange21.Placement = (Dundas.Gauges.WinControl.Placement)NumericConstants.GetInt(2);
            circularRange21.StartValue = NumericConstants.GetDouble(2);
            circularRange21.StartWidth = NumericConstants.GetFloat(81);
            circularRange22.BorderColor = System.Drawing.Color.DarkGreen;
            circularRange22.DistanceFromScale = NumericConstants.GetFloat(16);
            circularRange22.EndValue = NumericConstants.GetDouble(49);
            circularRange22.EndWidth = NumericConstants.GetFloat(81);
            circularRange22.FillColor = System.Drawing.Color.DarkGray;
            circularRange22.FillGradientEndColor = System.Drawing.Color.Black;
            circularRange22.FillGradientType = (Dundas.Gauges.WinControl.RangeGradientType)NumericConstants.GetInt(10);
            circularRange22.Name = "s1";
            circularRange22.Placement = (Dundas.Gauges.WinControl.Placement)NumericConstants.GetInt(2);
            circularRange22.StartValue = NumericConstants.GetDouble(153);
            circularRange22.StartWidth = NumericConstants.GetFloat(81);
            circularRange23.BorderColor = System.Drawing.Color.DarkGreen;
            circularRange23.DistanceFromScale = NumericConstants.GetFloat(16);
            circularRange23.EndValue = NumericConstants.GetDouble(170);
            circularRange23.EndWidth = NumericConstants.GetFloat(81);
            circularRange23.FillColor = System.Drawing.Color.DarkGray;
            circularRange23.FillGradientEndColor = System.Drawing.Color.Black;
            circularRange23.FillGradientType = (Dundas.Gauges.WinControl.RangeGradientType)NumericConstants.GetInt(10);
            circularRange23.Name = "s2";
            circularRange23.Placement = (Dundas.Gauges.WinControl.Placement)NumericConstants.GetInt(2);
            circularRange23.StartValue = NumericConstants.GetDouble(49);
            circularRange23.StartWidth = NumericConstants.GetFloat(81);
            circularRange24.BorderColor = System.Drawing.Color.DarkGreen;
            circularRange24.DistanceFromScale = NumericConstants.GetFloat(16);
            circularRange24.EndValue = NumericConstants.GetDouble(59);
            circularRange24.EndWidth = NumericConstants.GetFloat(81);
            circularRange24.FillColor = System.Drawing.Color.DarkGray;
            circularRange24.FillGradientEndColor = System.Drawing.Color.Black;
            circularRange24.FillGradientType = (Dundas.Gauges.WinControl.RangeGradientType)NumericConstants.GetInt(10);
            circularRange24.Name = "s3";
            circularRange24.Placement = (Dundas.Gauges.WinControl.Placement)NumericConstants.GetInt(2);
            circularRange24.StartValue = NumericConstants.GetDouble(165);
            circularRange24.StartWidth = NumericConstants.GetFloat(81);
            circularRange25.BorderColor = System.Drawing.Color.DarkGreen;
            circularRange25.DistanceFromScale = NumericConstants.GetFloat(16);
            circularRange25.EndValue = NumericConstants.GetDouble(166);
            circularRange25.EndWidth = NumericConstants.GetFloat(81);
            circularRange25.FillColor = System.Drawing.Color.DarkGray;
            circularRange25.FillGradientEndColor = System.Drawing.Color.Black;
            circularRange25.FillGradientType = (Dundas.Gauges.WinControl.RangeGradientType)NumericConstants.GetInt(5);
            circularRange25.Name = "amp";
            circularRange25.Placement = (Dundas.Gauges.WinControl.Placement)NumericConstants.GetInt(2);
            circularRange25.StartValue = NumericConstants.GetDouble(59);
            circularRange25.StartWidth = NumericConstants.GetFloat(81);
            circularRange26.BorderColor = System.Drawing.Color.DarkGreen;
            circularRange26.DistanceFromScale = NumericConstants.GetFloat(16);
            circularRange26.EndValue = NumericConstants.GetDouble(69);
            circularRange26.EndWidth = NumericConstants.GetFloat(81);
            circularRange26.FillColor = System.Drawing.Color.DarkGray;
            circularRange26.FillGradientEndColor = System.Drawing.Color.Black;
            circularRange26.FillGradientType = (Dundas.Gauges.WinControl.RangeGradientType)NumericConstants.GetInt(9);
            circularRange26.Name = "s4";
            circularRange26.Placement = (Dundas.Gauges.WinControl.Placement)NumericConstants.GetInt(2);
            circularRange26.StartValue = NumericConstants.GetDouble(166);
            circularRange26.StartWidth = NumericConstants.GetFloat(81);
            circularRange27.BorderColor = System.Drawing.Color.DarkGreen;
            circularRange27.DistanceFromScale = NumericConstants.GetFloat(16);
            circularRange27.EndValue = NumericConstants.GetDouble(167);
            circularRange27.EndWidth = NumericConstants.GetFloat(81);
            circularRange27.FillColor = System.Drawing.Color.DarkGray;
            circularRange27.FillGradientEndColor = System.Drawing.Color.Black;
            circularRange27.FillGradientType = (Dundas.Gauges.WinControl.RangeGradientType)NumericConstants.GetInt(9);
            circularRange27.Name = "s5";
            circularRange27.Placement = (Dundas.Gauges.WinControl.Placement)NumericConstants.GetInt(2);
            circularRange27.StartValue = NumericConstants.GetDouble(69);
            circularRange27.StartWidth = NumericConstants.GetFloat(81);
            circularRange28.BorderColor = System.Drawing.Color.DarkGreen;
            circularRange28.DistanceFromScale = NumericConstants.GetFloat(16);
            circularRange28.EndValue = NumericConstants.GetDouble(79);
            circularRange28.EndWidth = NumericConstants.GetFloat(81);
            circularRange28.FillColor = System.Drawing.Color.DarkGray;
            circularRange28.FillGradientEndColor = System.Drawing.Color.Black;
            circularRange28.FillGradientType = (Dundas.Gauges.WinControl.RangeGradientType)NumericConstants.GetInt(9);
            circularRange28.Name = "ende";
            circularRange28.Placement = (Dundas.Gauges.WinControl.Placement)NumericConstants.GetInt(2);
            circularRange28.StartValue = NumericConstants.GetDouble(167);
            circularRange28.StartWidth = NumericConstants.GetFloat(81);
            circularRange29.BorderColor = System.Drawing.Color.DarkGreen;
            circularRange29.DistanceFromScale = NumericConstants.GetFloat(16);
            circularRange29.EndValue = NumericConstants.GetDouble(168);
            circularRange29.EndWidth = NumericConstants.GetFloat(81);
            circularRange29.FillColor = System.Drawing.Color.DarkGray;
            circularRange29.FillGradientEndColor = System.Drawing.Color.Black;
            circularRange29.FillGradientType = (Dundas.Gauges.WinControl.RangeGradientType)NumericConstants.GetInt(9);
            circularRange29.Name = "dme";
            circularRange29.Placement = (Dundas.Gauges.WinControl.Placement)NumericConstants.GetInt(2);
            circularRange29.StartValue = NumericConstants.GetDouble(79);
            circularRange29.StartWidth = NumericConstants.GetFloat(81);
            circularRange30.BorderColor = System.Drawing.Color.DarkGreen;
            circularRange30.DistanceFromScale = NumericConstants.GetFloat(16);
            circularRange30.EndValue = NumericConstants.GetDouble(38);
            circularRange30.EndWidth = NumericConstants.GetFloat(81);
            circularRange30.FillColor = System.Drawing.Color.DarkGray;
            circularRange30.FillGradientEndColor = System.Drawing.Color.Black;
            circularRange30.FillGradientType = (Dundas.Gauges.WinControl.RangeGradientType)NumericConstants.GetInt(9);
            circularRange30.Name = "tempe";
            circularRange30.Placement = (Dundas.Gauges.WinControl.Placement)NumericConstants.GetInt(2);
            circularRange30.StartValue = NumericConstants.GetDouble(168);
            circularRange30.StartWidth = NumericConstants.GetFloat(81);
            circularGauge3.Ranges.Add(circularRange21);
            circularGauge3.Ranges.Add(circularRange22);
            circularGauge3.Ranges.Add(circularRange23);
            circularGauge3.Ranges.Add(circularRange24);
            circularGauge3.Ranges.Add(circularRange25);
            circularGauge3.Ranges.Add(circularRange26);
            circularGauge3.Ranges.Add(circularRange27);
            circularGauge3.Ranges.Add(circularRange28);
            circularGauge3.Ranges.Add(circularRange29);
            circularGauge3.Ranges.Add(circularRange30);
            circularScale3.FillColor = System.Drawing.Color.FromArgb(NumericConstants.GetInt(18), NumericConstants.GetInt(1), NumericConstants.GetInt(1), NumericConstants.GetInt(1));
            circularScale3.Interval = NumericConstants.GetDouble(49);
            circularScale3.LabelStyle.DistanceFromScale = NumericConstants.GetFloat(123);
            circularScale3.LabelStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", NumericConstants.GetFloat(75), (System.Drawing.FontStyle)NumericConstants.GetInt(2));
            circularScale3.LabelStyle.Placement = (Dundas.Gauges.WinControl.Placement)NumericConstants.GetInt(2);
            circularScale3.LabelStyle.ShowEndLabels = NumericConstants.GetInt(1) != 0;
            circularScale3.LabelStyle.TextColor = System.Drawing.Color.LightGreen;
            circularScale3.MajorTickMark.Length = NumericConstants.GetFloat(53);
            circularScale3.MajorTickMark.Placement = (Dundas.Gauges.WinControl.Placement)NumericConstants.GetInt(2);
            circularScale3.MajorTickMark.Visible = NumericConstants.GetInt(1) != 0;
            circularScale3.MajorTickMark.Width = NumericConstants.GetFloat(9);
            circularScale3.Maximum = NumericConstants.GetDouble(38);
            circularScale3.Minimum = NumericConstants.GetDouble(5);
            circularScale3.MinorTickMark.Length = NumericConstants.GetFloat(29);
            circularScale3.MinorTickMark.Placement = (Dundas.Gauges.WinControl.Placement)NumericConstants.GetInt(2);
            circularScale3.MinorTickMark.Visible = NumericConstants.GetInt(1) != 0;
            circularScale3.MinorTickMark.Width = NumericConstants.GetFloat(9);
            circularScale3.Name = "digital";
            circularScale3.Radius = NumericConstants.GetFloat(119);
            circularScale3.ShadowOffset = NumericConstants.GetFloat(8);
            circularScale3.StartAngle = NumericConstants.GetFloat(118);
            circularScale3.SweepAngle = NumericConstants.GetFloat(120);
            circularScale3.Width = NumericConstants.GetFloat(8);
            circularGauge3.Scales.Add(circularScale3);
            circularGauge3.Size.Height = NumericConstants.GetFloat(10);
            circularGauge3.Size.Width = NumericConstants.GetFloat(10);
            this.gaugerpm.CircularGauges.Add(circularGauge3);
            this.gaugerpm.InternalBackgroundPaint = NumericConstants.GetInt(1) != 0;
            this.gaugerpm.Location = new System.Drawing.Point(NumericConstants.GetInt(9), NumericConstants.GetInt(8));
            this.gaugerpm.Margin = new System.Windows.Forms.Padding(NumericConstants.GetInt(7), NumericConstants.GetInt(6), NumericConstants.GetInt(7), NumericConstants.GetInt(6));
            this.gaugerpm.Name = "gaugerpm";
            numericIndicator3.BackColor = System.Drawing.Color.Transparent;
            numericIndicator3.BackGradientEndColor = System.Drawing.Color.Transparent;
            numericIndicator3.BackGradientType = (Dundas.Gauges.WinControl.GradientType)NumericConstants.GetInt(1);
            numericIndicator3.BorderWidth = NumericConstants.GetInt(1);
            numericIndicator3.Decimals = NumericConstants.GetInt(1);
            numericIndicator3.DigitColor = System.Drawing.Color.White;
            numericIndicator3.Digits = NumericConstants.GetInt(8);
            numericIndicator3.Font = new System.Drawing.Font("Microsoft Sans Serif", NumericConstants.GetFloat(64), (System.Drawing.FontStyle)NumericConstants.GetInt(2));
            numericIndicator3.IndicatorStyle = (Dundas.Gauges.WinControl.NumericIndicatorStyle)NumericConstants.GetInt(1);
            numericIndicator3.LedDimColor = System.Drawing.Color.FromArgb(NumericConstants.GetInt(23), NumericConstants.GetInt(1), NumericConstants.GetInt(1), NumericConstants.GetInt(1));
            numericIndicator3.Location.X = NumericConstants.GetFloat(121);
            numericIndicator3.Location.Y = NumericConstants.GetFloat(48);
            numericIndicator3.Name = "num";
            numericIndicator3.Parent = "null";
            numericIndicator3.ResizeMode = (Dundas.Gauges.WinControl.ResizeMode)NumericConstants.GetInt(1);
            numericIndicator3.ShowSign = (Dundas.Gauges.WinControl.ShowSign)NumericConstants.GetInt(1);
            numericIndicator3.Size.Height = NumericConstants.GetFloat(64);
            numericIndicator3.Size.Width = NumericConstants.GetFloat(122);
            numericIndicator3.ValueSource = "digital";
            this.gaugerpm.NumericIndicators.Add(numericIndicator3);
            this.gaugerpm.Size = new System.Drawing.Size(NumericConstants.GetInt(384), NumericConstants.GetInt(405));
            this.gaugerpm.TabIndex = NumericConstants.GetInt(244);
            inputValue3.Name = "digital";
            this.gaugerpm.Values.Add(inputValue3);
            this.gaugerpm.MouseUp += new System.Windows.Forms.MouseEventHandler(this.UpdateRpmGaugeRanges);
            // 
            // ButtonRpo1Close
            // 
            this.ButtonRpo1Close.BackColor = System.Drawing.Color.Gainsboro;
            this.ButtonRpo1Close.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonbar11.BackgroundImage")));
            this.ButtonRpo1Close.BackgroundImageLayout = (System.Windows.Forms.ImageLayout)NumericConstants.GetInt(7);
            this.ButtonRpo1Close.Font = new System.Drawing.Font("Microsoft Sans Serif", NumericConstants.GetFloat(67), (System.Drawing.FontStyle)NumericConstants.GetInt(2), (System.Drawing.GraphicsUnit)NumericConstants.GetInt(7), (byte)NumericConstants.GetInt(1));
            this.ButtonRpo1Close.Location = new System.Drawing.Point(NumericConstants.GetInt(235), NumericConstants.GetInt(274));
            this.ButtonRpo1Close.Name = "buttonbar11";
            this.ButtonRpo1Close.Size = new System.Drawing.Size(NumericConstants.GetInt(31), NumericConstants.GetInt(35));
            this.ButtonRpo1Close.TabIndex = NumericConstants.GetInt(880);
            this.ButtonRpo1Close.UseVisualStyleBackColor = NumericConstants.GetInt(1) != 0;
            this.ButtonRpo1Close.Click += new System.EventHandler(this.UpdateRpo1Setpoint);
            // 
            // ButtonRpo1Open
            // 
            this.ButtonRpo1Open.BackColor = System.Drawing.Color.Gainsboro;
            this.ButtonRpo1Open.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonpilot11.BackgroundImage")));
            this.ButtonRpo1Open.BackgroundImageLayout = (System.Windows.Forms.ImageLayout)NumericConstants.GetInt(7);
            this.ButtonRpo1Open.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.ButtonRpo1Open.Font = new System.Drawing.Font("Microsoft Sans Serif", NumericConstants.GetFloat(67), (System.Drawing.FontStyle)NumericConstants.GetInt(2), (System.Drawing.GraphicsUnit)NumericConstants.GetInt(7), (byte)NumericConstants.GetInt(1));
            this.ButtonRpo1Open.Location = new System.Drawing.Point(NumericConstants.GetInt(299), NumericConstants.GetInt(274));
            this.ButtonRpo1Open.Name = "buttonpilot11";
            this.ButtonRpo1Open.Size = new System.Drawing.Size(NumericConstants.GetInt(31), NumericConstants.GetInt(35));
            this.ButtonRpo1Open.TabIndex = NumericConstants.GetInt(454);
            this.ButtonRpo1Open.UseVisualStyleBackColor = NumericConstants.GetInt(1) != 0;
            this.ButtonRpo1Open.Click += new System.EventHandler(this.LowerRpo1Setpoint);
            // 
            // LabelRpo1Title
            // 
            this.LabelRpo1Title.BackColor = System.Drawing.Color.Transparent;
            this.LabelRpo1Title.Font = new System.Drawing.Font("Microsoft Sans Serif", NumericConstants.GetFloat(63), (System.Drawing.FontStyle)NumericConstants.GetInt(7), (System.Drawing.GraphicsUnit)NumericConstants.GetInt(7), (byte)NumericConstants.GetInt(1));
            this.LabelRpo1Title.ForeColor = System.Drawing.Color.Gold;
            this.LabelRpo1Title.Location = new System.Drawing.Point(NumericConstants.GetInt(299), NumericConstants.GetInt(1));
            this.LabelRpo1Title.Name = "label1s";
            this.LabelRpo1Title.Size = new System.Drawing.Size(NumericConstants.GetInt(70), NumericConstants.GetInt(29));
            this.LabelRpo1Title.TabIndex = NumericConstants.GetInt(345);
            this.LabelRpo1Title.Text = "RPM";
            this.LabelRpo1Title.TextAlign = (System.Drawing.ContentAlignment)NumericConstants.GetInt(3);
            // 
            // pictureGaugePilotFrame
            // 
            this.pictureGaugePilotFrame.Image = global::RENNOZA.Properties.Resources.diy;
            this.pictureGaugePilotFrame.Location = new System.Drawing.Point(NumericConstants.GetInt(552), NumericConstants.GetInt(39));
            this.pictureGaugePilotFrame.Name = "divisiondiz1";
            this.pictureGaugePilotFrame.Size = new System.Drawing.Size(NumericConstants.GetInt(844), NumericConstants.GetInt(9));
            this.pictureGaugePilotFrame.SizeMode = (System.Windows.Forms.PictureBoxSizeMode)NumericConstants.GetInt(2);
            this.pictureGaugePilotFrame.TabIndex = NumericConstants.GetInt(260);
            this.pictureGaugePilotFrame.TabStop = NumericConstants.GetInt(1) != 0;
            // 
            // pictureRpo1Led
            // 
            this.pictureRpo1Led.Image = global::RENNOZA.Properties.Resources.diz;
            this.pictureRpo1Led.Location = new System.Drawing.Point(NumericConstants.GetInt(415), NumericConstants.GetInt(2));
            this.pictureRpo1Led.Name = "divisiondiz";
            this.pictureRpo1Led.Size = new System.Drawing.Size(NumericConstants.GetInt(10), NumericConstants.GetInt(911));
            this.pictureRpo1Led.SizeMode = (System.Windows.Forms.PictureBoxSizeMode)NumericConstants.GetInt(2);
            this.pictureRpo1Led.TabIndex = NumericConstants.GetInt(917);
            this.pictureRpo1Led.TabStop = NumericConstants.GetInt(1) != 0;
            // 
            // TestDeviceLabel
            // 
            this.TestDeviceLabel.BackColor = System.Drawing.Color.Transparent;
            this.TestDeviceLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", NumericConstants.GetFloat(63), (System.Drawing.FontStyle)NumericConstants.GetInt(7), (System.Drawing.GraphicsUnit)NumericConstants.GetInt(7), (byte)NumericConstants.GetInt(1));
            this.TestDeviceLabel.ForeColor = System.Drawing.Color.Gold;
            this.TestDeviceLabel.Location = new System.Drawing.Point(NumericConstants.GetInt(918), NumericConstants.GetInt(919));
            this.TestDeviceLabel.Name = "labelpilot1s1";
            this.TestDeviceLabel.Size = new System.Drawing.Size(NumericConstants.GetInt(920), NumericConstants.GetInt(16));
            this.TestDeviceLabel.TabIndex = NumericConstants.GetInt(367);
            this.TestDeviceLabel.TextAlign = (System.Drawing.ContentAlignment)NumericConstants.GetInt(3);
            // 
            // picture_SEL_INJ6
            // 
            this.picture_SEL_INJ6.BackColor = System.Drawing.Color.White;
            this.picture_SEL_INJ6.BorderStyle = (System.Windows.Forms.BorderStyle)NumericConstants.GetInt(6);
            this.picture_SEL_INJ6.ImeMode = (System.Windows.Forms.ImeMode)NumericConstants.GetInt(1);
            this.picture_SEL_INJ6.Location = new System.Drawing.Point(NumericConstants.GetInt(921), NumericConstants.GetInt(11));
            this.picture_SEL_INJ6.Name = "dis6";
            this.picture_SEL_INJ6.Size = new System.Drawing.Size(NumericConstants.GetInt(40), NumericConstants.GetInt(19));
            this.picture_SEL_INJ6.SizeMode = (System.Windows.Forms.PictureBoxSizeMode)NumericConstants.GetInt(2);
            this.picture_SEL_INJ6.TabIndex = NumericConstants.GetInt(521);
            this.picture_SEL_INJ6.TabStop = NumericConstants.GetInt(1) != 0;
            this.picture_SEL_INJ6.Click += new System.EventHandler(this.Injector6_Click);
            // 
            // label14
            // 
            this.label14.BackColor = System.Drawing.Color.Black;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", NumericConstants.GetFloat(63), (System.Drawing.FontStyle)NumericConstants.GetInt(7), (System.Drawing.GraphicsUnit)NumericConstants.GetInt(7), (byte)NumericConstants.GetInt(1));
            this.label14.ForeColor = System.Drawing.Color.Gold;
            this.label14.Location = new System.Drawing.Point(NumericConstants.GetInt(922), NumericConstants.GetInt(5));
            this.label14.Name = "lbl6";
            this.label14.Size = new System.Drawing.Size(NumericConstants.GetInt(32), NumericConstants.GetInt(29));
            this.label14.TabIndex = NumericConstants.GetInt(923);
            this.label14.Text = "E4";
            this.label14.TextAlign = (System.Drawing.ContentAlignment)NumericConstants.GetInt(18);
            // 
            // labelInjectorDriver
            // 
            this.labelInjectorDriver.BackColor = System.Drawing.Color.Transparent;
            this.labelInjectorDriver.Font = new System.Drawing.Font("Microsoft Sans Serif", NumericConstants.GetFloat(63), (System.Drawing.FontStyle)NumericConstants.GetInt(7), (System.Drawing.GraphicsUnit)NumericConstants.GetInt(7), (byte)NumericConstants.GetInt(1));
            this.labelInjectorDriver.ForeColor = System.Drawing.Color.Gold;
            this.labelInjectorDriver.Location = new System.Drawing.Point(NumericConstants.GetInt(9), NumericConstants.GetInt(849));
            this.labelInjectorDriver.Name = EmbeddedStringTable.LookupString(17347);
            this.labelInjectorDriver.Size = new System.Drawing.Size(NumericConstants.GetInt(49), NumericConstants.GetInt(29));
            this.labelInjectorDriver.TabIndex = NumericConstants.GetInt(135);
            this.labelInjectorDriver.Text = EmbeddedStringTable.LookupString(17339);
            this.labelInjectorDriver.TextAlign = (System.Drawing.ContentAlignment)NumericConstants.GetInt(18);
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", NumericConstants.GetFloat(63), (System.Drawing.FontStyle)NumericConstants.GetInt(7), (System.Drawing.GraphicsUnit)NumericConstants.GetInt(7), (byte)NumericConstants.GetInt(1));
            this.label3.ForeColor = System.Drawing.Color.Gold;
            this.label3.Location = new System.Drawing.Point(NumericConstants.GetInt(924), NumericConstants.GetInt(63));
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(NumericConstants.GetInt(96), NumericConstants.GetInt(23));
            this.label3.TabIndex = NumericConstants.GetInt(409);
            this.label3.Text = "CILIENDRO 1";
            this.label3.TextAlign = (System.Drawing.ContentAlignment)NumericConstants.GetInt(3);
            // 
            // pictureDIRECT0
            // 
            this.pictureDIRECT0.BackColor = System.Drawing.Color.White;
            this.pictureDIRECT0.BorderStyle = (System.Windows.Forms.BorderStyle)NumericConstants.GetInt(6);
            this.pictureDIRECT0.ImeMode = (System.Windows.Forms.ImeMode)NumericConstants.GetInt(1);
            this.pictureDIRECT0.Location = new System.Drawing.Point(NumericConstants.GetInt(924), NumericConstants.GetInt(97));
            this.pictureDIRECT0.Name = EmbeddedStringTable.LookupString(17309);
            this.pictureDIRECT0.Size = new System.Drawing.Size(NumericConstants.GetInt(40), NumericConstants.GetInt(33));
            this.pictureDIRECT0.SizeMode = (System.Windows.Forms.PictureBoxSizeMode)NumericConstants.GetInt(2);
            this.pictureDIRECT0.TabIndex = NumericConstants.GetInt(160);
            this.pictureDIRECT0.TabStop = NumericConstants.GetInt(1) != 0;
            this.pictureDIRECT0.Click += new System.EventHandler(this.SetDirectStage1);
            // 
            // labelUnitBar
            // 
            this.labelUnitBar.BackColor = System.Drawing.Color.Gainsboro;
            this.labelUnitBar.BorderStyle = (System.Windows.Forms.BorderStyle)NumericConstants.GetInt(2);
            this.labelUnitBar.Font = new System.Drawing.Font("Microsoft Sans Serif", NumericConstants.GetFloat(63), (System.Drawing.FontStyle)NumericConstants.GetInt(2), (System.Drawing.GraphicsUnit)NumericConstants.GetInt(7), (byte)NumericConstants.GetInt(1));
            this.labelUnitBar.ForeColor = System.Drawing.Color.Black;
            this.labelUnitBar.Location = new System.Drawing.Point(NumericConstants.GetInt(925), NumericConstants.GetInt(97));
            this.labelUnitBar.Name = "labelbar1s1";
            this.labelUnitBar.Size = new System.Drawing.Size(NumericConstants.GetInt(26), NumericConstants.GetInt(33));
            this.labelUnitBar.TabIndex = NumericConstants.GetInt(926);
            this.labelUnitBar.Text = "1";
            this.labelUnitBar.TextAlign = (System.Drawing.ContentAlignment)NumericConstants.GetInt(87);
            // 
            // pictureBACKFLOW
            // 
            this.pictureBACKFLOW.BackColor = System.Drawing.Color.White;
            this.pictureBACKFLOW.BorderStyle = (System.Windows.Forms.BorderStyle)NumericConstants.GetInt(6);
            this.pictureBACKFLOW.ImeMode = (System.Windows.Forms.ImeMode)NumericConstants.GetInt(1);
            this.pictureBACKFLOW.Location = new System.Drawing.Point(NumericConstants.GetInt(924), NumericConstants.GetInt(927));
            this.pictureBACKFLOW.Name = "dis2";
            this.pictureBACKFLOW.Size = new System.Drawing.Size(NumericConstants.GetInt(40), NumericConstants.GetInt(33));
            this.pictureBACKFLOW.SizeMode = (System.Windows.Forms.PictureBoxSizeMode)NumericConstants.GetInt(2);
            this.pictureBACKFLOW.TabIndex = NumericConstants.GetInt(589);
            this.pictureBACKFLOW.TabStop = NumericConstants.GetInt(1) != 0;
            this.pictureBACKFLOW.Click += new System.EventHandler(this.SetBackflowStage);
            // 
            // labelBackflow
            // 
            this.labelBackflow.BackColor = System.Drawing.Color.LightBlue;
            this.labelBackflow.BorderStyle = (System.Windows.Forms.BorderStyle)NumericConstants.GetInt(2);
            this.labelBackflow.Font = new System.Drawing.Font("Microsoft Sans Serif", NumericConstants.GetFloat(63), (System.Drawing.FontStyle)NumericConstants.GetInt(2), (System.Drawing.GraphicsUnit)NumericConstants.GetInt(7), (byte)NumericConstants.GetInt(1));
            this.labelBackflow.ForeColor = System.Drawing.Color.Black;
            this.labelBackflow.Location = new System.Drawing.Point(NumericConstants.GetInt(925), NumericConstants.GetInt(927));
            this.labelBackflow.Name = "backflowcheckbox";
            this.labelBackflow.Size = new System.Drawing.Size(NumericConstants.GetInt(26), NumericConstants.GetInt(33));
            this.labelBackflow.TabIndex = NumericConstants.GetInt(642);
            this.labelBackflow.Text = "EOV";
            this.labelBackflow.TextAlign = (System.Drawing.ContentAlignment)NumericConstants.GetInt(87);
            // 
            // pictureDIRECT4
            // 
            this.pictureDIRECT4.BackColor = System.Drawing.Color.White;
            this.pictureDIRECT4.BorderStyle = (System.Windows.Forms.BorderStyle)NumericConstants.GetInt(6);
            this.pictureDIRECT4.ImeMode = (System.Windows.Forms.ImeMode)NumericConstants.GetInt(1);
            this.pictureDIRECT4.Location = new System.Drawing.Point(NumericConstants.GetInt(924), NumericConstants.GetInt(383));
            this.pictureDIRECT4.Name = "dis5";
            this.pictureDIRECT4.Size = new System.Drawing.Size(NumericConstants.GetInt(40), NumericConstants.GetInt(33));
            this.pictureDIRECT4.SizeMode = (System.Windows.Forms.PictureBoxSizeMode)NumericConstants.GetInt(2);
            this.pictureDIRECT4.TabIndex = NumericConstants.GetInt(504);
            this.pictureDIRECT4.TabStop = NumericConstants.GetInt(1) != 0;
            this.pictureDIRECT4.Click += new System.EventHandler(this.SetDirectStage5);
            // 
            // labelDirect4
            // 
            this.labelDirect4.BackColor = System.Drawing.Color.FromArgb(NumericConstants.GetInt(427), NumericConstants.GetInt(427), NumericConstants.GetInt(427));
            this.labelDirect4.BorderStyle = (System.Windows.Forms.BorderStyle)NumericConstants.GetInt(2);
            this.labelDirect4.Font = new System.Drawing.Font("Microsoft Sans Serif", NumericConstants.GetFloat(63), (System.Drawing.FontStyle)NumericConstants.GetInt(2), (System.Drawing.GraphicsUnit)NumericConstants.GetInt(7), (byte)NumericConstants.GetInt(1));
            this.labelDirect4.ForeColor = System.Drawing.Color.Black;
            this.labelDirect4.Location = new System.Drawing.Point(NumericConstants.GetInt(925), NumericConstants.GetInt(383));
            this.labelDirect4.Name = "labelbar1s14";
            this.labelDirect4.Size = new System.Drawing.Size(NumericConstants.GetInt(26), NumericConstants.GetInt(33));
            this.labelDirect4.TabIndex = NumericConstants.GetInt(886);
            this.labelDirect4.Text = "EGO";
            this.labelDirect4.TextAlign = (System.Drawing.ContentAlignment)NumericConstants.GetInt(87);
            // 
            // pictureDIRECT3
            // 
            this.pictureDIRECT3.BackColor = System.Drawing.Color.White;
            this.pictureDIRECT3.BorderStyle = (System.Windows.Forms.BorderStyle)NumericConstants.GetInt(6);
            this.pictureDIRECT3.ImeMode = (System.Windows.Forms.ImeMode)NumericConstants.GetInt(1);
            this.pictureDIRECT3.Location = new System.Drawing.Point(NumericConstants.GetInt(924), NumericConstants.GetInt(285));
            this.pictureDIRECT3.Name = "dis4";
            this.pictureDIRECT3.Size = new System.Drawing.Size(NumericConstants.GetInt(40), NumericConstants.GetInt(33));
            this.pictureDIRECT3.SizeMode = (System.Windows.Forms.PictureBoxSizeMode)NumericConstants.GetInt(2);
            this.pictureDIRECT3.TabIndex = NumericConstants.GetInt(928);
            this.pictureDIRECT3.TabStop = NumericConstants.GetInt(1) != 0;
            this.pictureDIRECT3.Click += new System.EventHandler(this.SetDirectStage4);
            // 
            // labelDirect3
            // 
            this.labelDirect3.BackColor = System.Drawing.Color.Gainsboro;
            this.labelDirect3.BorderStyle = (System.Windows.Forms.BorderStyle)NumericConstants.GetInt(2);
            this.labelDirect3.Font = new System.Drawing.Font("Microsoft Sans Serif", NumericConstants.GetFloat(63), (System.Drawing.FontStyle)NumericConstants.GetInt(2), (System.Drawing.GraphicsUnit)NumericConstants.GetInt(7), (byte)NumericConstants.GetInt(1));
            this.labelDirect3.ForeColor = System.Drawing.Color.Black;
            this.labelDirect3.Location = new System.Drawing.Point(NumericConstants.GetInt(925), NumericConstants.GetInt(285));
            this.labelDirect3.Name = "labelbar1s15";
            this.labelDirect3.Size = new System.Drawing.Size(NumericConstants.GetInt(26), NumericConstants.GetInt(33));
            this.labelDirect3.TabIndex = NumericConstants.GetInt(696);
            this.labelDirect3.Text = "EOP";
            this.labelDirect3.TextAlign = (System.Drawing.ContentAlignment)NumericConstants.GetInt(87);
            // 
            // pictureDIRECT2
            // 
            this.pictureDIRECT2.BackColor = System.Drawing.Color.White;
            this.pictureDIRECT2.BorderStyle = (System.Windows.Forms.BorderStyle)NumericConstants.GetInt(6);
            this.pictureDIRECT2.ImeMode = (System.Windows.Forms.ImeMode)NumericConstants.GetInt(1);
            this.pictureDIRECT2.Location = new System.Drawing.Point(NumericConstants.GetInt(924), NumericConstants.GetInt(881));
            this.pictureDIRECT2.Name = "dis3";
            this.pictureDIRECT2.Size = new System.Drawing.Size(NumericConstants.GetInt(40), NumericConstants.GetInt(33));
            this.pictureDIRECT2.SizeMode = (System.Windows.Forms.PictureBoxSizeMode)NumericConstants.GetInt(2);
            this.pictureDIRECT2.TabIndex = NumericConstants.GetInt(549);
            this.pictureDIRECT2.TabStop = NumericConstants.GetInt(1) != 0;
            this.pictureDIRECT2.Click += new System.EventHandler(this.SetDirectStage3);
            // 
            // labelDirect2
            // 
            this.labelDirect2.BackColor = System.Drawing.Color.Gainsboro;
            this.labelDirect2.BorderStyle = (System.Windows.Forms.BorderStyle)NumericConstants.GetInt(2);
            this.labelDirect2.Font = new System.Drawing.Font("Microsoft Sans Serif", NumericConstants.GetFloat(63), (System.Drawing.FontStyle)NumericConstants.GetInt(2), (System.Drawing.GraphicsUnit)NumericConstants.GetInt(7), (byte)NumericConstants.GetInt(1));
            this.labelDirect2.ForeColor = System.Drawing.Color.Black;
            this.labelDirect2.Location = new System.Drawing.Point(NumericConstants.GetInt(925), NumericConstants.GetInt(881));
            this.labelDirect2.Name = "labelbar1s16";
            this.labelDirect2.Size = new System.Drawing.Size(NumericConstants.GetInt(26), NumericConstants.GetInt(33));
            this.labelDirect2.TabIndex = NumericConstants.GetInt(131);
            this.labelDirect2.Text = "EPO";
            this.labelDirect2.TextAlign = (System.Drawing.ContentAlignment)NumericConstants.GetInt(87);
            // 
            // picture_SEL_INJ5
            // 
            this.picture_SEL_INJ5.BackColor = System.Drawing.Color.White;
            this.picture_SEL_INJ5.BorderStyle = (System.Windows.Forms.BorderStyle)NumericConstants.GetInt(6);
            this.picture_SEL_INJ5.ImeMode = (System.Windows.Forms.ImeMode)NumericConstants.GetInt(1);
            this.picture_SEL_INJ5.Location = new System.Drawing.Point(NumericConstants.GetInt(435), NumericConstants.GetInt(11));
            this.picture_SEL_INJ5.Name = "dis8";
            this.picture_SEL_INJ5.Size = new System.Drawing.Size(NumericConstants.GetInt(40), NumericConstants.GetInt(19));
            this.picture_SEL_INJ5.SizeMode = (System.Windows.Forms.PictureBoxSizeMode)NumericConstants.GetInt(2);
            this.picture_SEL_INJ5.TabIndex = NumericConstants.GetInt(689);
            this.picture_SEL_INJ5.TabStop = NumericConstants.GetInt(1) != 0;
            this.picture_SEL_INJ5.Click += new System.EventHandler(this.Injector5_Click);
            // 
            // GroupPilotPanel
            // 
            this.GroupPilotPanel.BackColor = System.Drawing.Color.Transparent;
            this.GroupPilotPanel.Controls.Add(this.labelPilotDrive);
            this.GroupPilotPanel.Controls.Add(this.pictureBox_pilot_drv);
            this.GroupPilotPanel.Controls.Add(this.labelPilotDenso);
            this.GroupPilotPanel.Controls.Add(this.pictureBox_pilot_denso);
            this.GroupPilotPanel.Controls.Add(this.labelCaption);
            this.GroupPilotPanel.Controls.Add(this.label11);
            this.GroupPilotPanel.Location = new System.Drawing.Point(NumericConstants.GetInt(825), NumericConstants.GetInt(354));
            this.GroupPilotPanel.Name = "groupSetvaluePilot";
            this.GroupPilotPanel.Size = new System.Drawing.Size(NumericConstants.GetInt(125), NumericConstants.GetInt(28));
            this.GroupPilotPanel.TabIndex = NumericConstants.GetInt(692);
            this.GroupPilotPanel.TabStop = NumericConstants.GetInt(1) != 0;
            this.GroupPilotPanel.Visible = NumericConstants.GetInt(1) != 0;
            // 
            // labelPilotDrive
            // 
            this.labelPilotDrive.BackColor = System.Drawing.Color.Transparent;
            this.labelPilotDrive.Font = new System.Drawing.Font("Microsoft Sans Serif", NumericConstants.GetFloat(63), (System.Drawing.FontStyle)NumericConstants.GetInt(7), (System.Drawing.GraphicsUnit)NumericConstants.GetInt(7), (byte)NumericConstants.GetInt(1));
            this.labelPilotDrive.ForeColor = System.Drawing.Color.Gold;
            this.labelPilotDrive.Location = new System.Drawing.Point(NumericConstants.GetInt(0), NumericConstants.GetInt(12));
            this.labelPilotDrive.Name = "labelpilot1s11";
            this.labelPilotDrive.Size = new System.Drawing.Size(NumericConstants.GetInt(36), NumericConstants.GetInt(23));
            this.labelPilotDrive.TabIndex = NumericConstants.GetInt(144);
            this.labelPilotDrive.Text = "DDE";
            this.labelPilotDrive.TextAlign = (System.Drawing.ContentAlignment)NumericConstants.GetInt(3);
            // 
            // pictureBox_pilot_drv
            // 
            this.pictureBox_pilot_drv.BackColor = System.Drawing.Color.White;
            this.pictureBox_pilot_drv.BorderStyle = (System.Windows.Forms.BorderStyle)NumericConstants.GetInt(6);
            this.pictureBox_pilot_drv.ImeMode = (System.Windows.Forms.ImeMode)NumericConstants.GetInt(1);
            this.pictureBox_pilot_drv.Location = new System.Drawing.Point(NumericConstants.GetInt(5), NumericConstants.GetInt(95));
            this.pictureBox_pilot_drv.Name = "dp2";
            this.pictureBox_pilot_drv.Size = new System.Drawing.Size(NumericConstants.GetInt(40), NumericConstants.GetInt(33));
            this.pictureBox_pilot_drv.SizeMode = (System.Windows.Forms.PictureBoxSizeMode)NumericConstants.GetInt(2);
            this.pictureBox_pilot_drv.TabIndex = NumericConstants.GetInt(416);
            this.pictureBox_pilot_drv.TabStop = NumericConstants.GetInt(1) != 0;
            this.pictureBox_pilot_drv.Click += new System.EventHandler(this.ApplyPilotDrvMode);
            // 
            // labelPilotDenso
            // 
            this.labelPilotDenso.BackColor = System.Drawing.Color.LightBlue;
            this.labelPilotDenso.BorderStyle = (System.Windows.Forms.BorderStyle)NumericConstants.GetInt(2);
            this.labelPilotDenso.Font = new System.Drawing.Font("Microsoft Sans Serif", NumericConstants.GetFloat(63), (System.Drawing.FontStyle)NumericConstants.GetInt(2), (System.Drawing.GraphicsUnit)NumericConstants.GetInt(7), (byte)NumericConstants.GetInt(1));
            this.labelPilotDenso.ForeColor = System.Drawing.Color.Black;
            this.labelPilotDenso.Location = new System.Drawing.Point(NumericConstants.GetInt(39), NumericConstants.GetInt(95));
            this.labelPilotDenso.Name = "labelpilot1s7";
            this.labelPilotDenso.Size = new System.Drawing.Size(NumericConstants.GetInt(113), NumericConstants.GetInt(33));
            this.labelPilotDenso.TabIndex = NumericConstants.GetInt(419);
            this.labelPilotDenso.Text = "MORE";
            this.labelPilotDenso.TextAlign = (System.Drawing.ContentAlignment)NumericConstants.GetInt(87);
            // 
            // pictureBox_pilot_denso
            // 
            this.pictureBox_pilot_denso.BackColor = System.Drawing.Color.White;
            this.pictureBox_pilot_denso.BorderStyle = (System.Windows.Forms.BorderStyle)NumericConstants.GetInt(6);
            this.pictureBox_pilot_denso.Image = ((System.Drawing.Image)(resources.GetObject("dp1.Image")));
            this.pictureBox_pilot_denso.ImeMode = (System.Windows.Forms.ImeMode)NumericConstants.GetInt(1);
            this.pictureBox_pilot_denso.Location = new System.Drawing.Point(NumericConstants.GetInt(5), NumericConstants.GetInt(49));
            this.pictureBox_pilot_denso.Name = "dp1";
            this.pictureBox_pilot_denso.Size = new System.Drawing.Size(NumericConstants.GetInt(40), NumericConstants.GetInt(33));
            this.pictureBox_pilot_denso.SizeMode = (System.Windows.Forms.PictureBoxSizeMode)NumericConstants.GetInt(2);
            this.pictureBox_pilot_denso.TabIndex = NumericConstants.GetInt(421);
            this.pictureBox_pilot_denso.TabStop = NumericConstants.GetInt(1) != 0;
            this.pictureBox_pilot_denso.Click += new System.EventHandler(this.ApplyPilotDensoMode);
            // 
            // labelCaption
            // 
            this.labelCaption.BackColor = System.Drawing.Color.LightBlue;
            this.labelCaption.BorderStyle = (System.Windows.Forms.BorderStyle)NumericConstants.GetInt(2);
            this.labelCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", NumericConstants.GetFloat(63), (System.Drawing.FontStyle)NumericConstants.GetInt(2), (System.Drawing.GraphicsUnit)NumericConstants.GetInt(7), (byte)NumericConstants.GetInt(1));
            this.labelCaption.ForeColor = System.Drawing.Color.Black;
            this.labelCaption.Location = new System.Drawing.Point(NumericConstants.GetInt(39), NumericConstants.GetInt(49));
            this.labelCaption.Name = "labelpilot1s6";
            this.labelCaption.Size = new System.Drawing.Size(NumericConstants.GetInt(113), NumericConstants.GetInt(33));
            this.labelCaption.TabIndex = NumericConstants.GetInt(159);
            this.labelCaption.Text = "LESS";
            this.labelCaption.TextAlign = (System.Drawing.ContentAlignment)NumericConstants.GetInt(87);
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.PaleGreen;
            this.label11.BorderStyle = (System.Windows.Forms.BorderStyle)NumericConstants.GetInt(2);
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", NumericConstants.GetFloat(63), (System.Drawing.FontStyle)NumericConstants.GetInt(2), (System.Drawing.GraphicsUnit)NumericConstants.GetInt(7), (byte)NumericConstants.GetInt(1));
            this.label11.ForeColor = System.Drawing.Color.Black;
            this.label11.Location = new System.Drawing.Point(NumericConstants.GetInt(95), NumericConstants.GetInt(929));
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(NumericConstants.GetInt(26), NumericConstants.GetInt(33));
            this.label11.TabIndex = NumericConstants.GetInt(383);
            this.label11.Text = "EOV";
            this.label11.TextAlign = (System.Drawing.ContentAlignment)NumericConstants.GetInt(87);
            // 
            // label_rpo1
            // 
            this.label_rpo1.BackColor = System.Drawing.Color.Transparent;
            this.label_rpo1.Font = new System.Drawing.Font("Microsoft Sans Serif", NumericConstants.GetFloat(51), (System.Drawing.FontStyle)NumericConstants.GetInt(7), (System.Drawing.GraphicsUnit)NumericConstants.GetInt(7), (byte)NumericConstants.GetInt(1));
            this.label_rpo1.ForeColor = System.Drawing.Color.White;
            this.label_rpo1.Location = new System.Drawing.Point(NumericConstants.GetInt(299), NumericConstants.GetInt(31));
            this.label_rpo1.Name = "label_rpo1";
            this.label_rpo1.Size = new System.Drawing.Size(NumericConstants.GetInt(22), NumericConstants.GetInt(23));
            this.label_rpo1.TabIndex = NumericConstants.GetInt(237);
            this.label_rpo1.Text = "1";
            this.label_rpo1.TextAlign = (System.Drawing.ContentAlignment)NumericConstants.GetInt(3);
            // 
            // pictureDIRECT
            // 
            this.pictureDIRECT.BackColor = System.Drawing.Color.White;
            this.pictureDIRECT.BorderStyle = (System.Windows.Forms.BorderStyle)NumericConstants.GetInt(6);
            this.pictureDIRECT.Image = global::RENNOZA.Properties.Resources.dis;
            this.pictureDIRECT.ImeMode = (System.Windows.Forms.ImeMode)NumericConstants.GetInt(1);
            this.pictureDIRECT.Location = new System.Drawing.Point(NumericConstants.GetInt(924), NumericConstants.GetInt(28));
            this.pictureDIRECT.Name = "barretour";
            this.pictureDIRECT.Size = new System.Drawing.Size(NumericConstants.GetInt(40), NumericConstants.GetInt(33));
            this.pictureDIRECT.SizeMode = (System.Windows.Forms.PictureBoxSizeMode)NumericConstants.GetInt(2);
            this.pictureDIRECT.TabIndex = NumericConstants.GetInt(590);
            this.pictureDIRECT.TabStop = NumericConstants.GetInt(1) != 0;
            this.pictureDIRECT.Click += new System.EventHandler(this.SetDirectStage2);
            // 
            // labelDirect0
            // 
            this.labelDirect0.BackColor = System.Drawing.Color.FromArgb(NumericConstants.GetInt(427), NumericConstants.GetInt(427), NumericConstants.GetInt(427));
            this.labelDirect0.BorderStyle = (System.Windows.Forms.BorderStyle)NumericConstants.GetInt(2);
            this.labelDirect0.Font = new System.Drawing.Font("Microsoft Sans Serif", NumericConstants.GetFloat(63), (System.Drawing.FontStyle)NumericConstants.GetInt(2), (System.Drawing.GraphicsUnit)NumericConstants.GetInt(7), (byte)NumericConstants.GetInt(1));
            this.labelDirect0.ForeColor = System.Drawing.Color.Black;
            this.labelDirect0.Location = new System.Drawing.Point(NumericConstants.GetInt(925), NumericConstants.GetInt(28));
            this.labelDirect0.Name = "suka";
            this.labelDirect0.Size = new System.Drawing.Size(NumericConstants.GetInt(26), NumericConstants.GetInt(33));
            this.labelDirect0.TabIndex = NumericConstants.GetInt(428);
            this.labelDirect0.Text = "EOV";
            this.labelDirect0.TextAlign = (System.Drawing.ContentAlignment)NumericConstants.GetInt(87);
            // 
            // picture_SEL_INJ4
            // 
            this.picture_SEL_INJ4.BackColor = System.Drawing.Color.White;
            this.picture_SEL_INJ4.BorderStyle = (System.Windows.Forms.BorderStyle)NumericConstants.GetInt(6);
            this.picture_SEL_INJ4.ImeMode = (System.Windows.Forms.ImeMode)NumericConstants.GetInt(1);
            this.picture_SEL_INJ4.Location = new System.Drawing.Point(NumericConstants.GetInt(930), NumericConstants.GetInt(11));
            this.picture_SEL_INJ4.Name = "pictureBoxSEL_INJ1";
            this.picture_SEL_INJ4.Size = new System.Drawing.Size(NumericConstants.GetInt(40), NumericConstants.GetInt(19));
            this.picture_SEL_INJ4.SizeMode = (System.Windows.Forms.PictureBoxSizeMode)NumericConstants.GetInt(2);
            this.picture_SEL_INJ4.TabIndex = NumericConstants.GetInt(618);
            this.picture_SEL_INJ4.TabStop = NumericConstants.GetInt(1) != 0;
            this.picture_SEL_INJ4.Click += new System.EventHandler(this.Injector4_Click);
            // 
            // picture_SEL_INJ3
            // 
            this.picture_SEL_INJ3.BackColor = System.Drawing.Color.White;
            this.picture_SEL_INJ3.BorderStyle = (System.Windows.Forms.BorderStyle)NumericConstants.GetInt(6);
            this.picture_SEL_INJ3.ImeMode = (System.Windows.Forms.ImeMode)NumericConstants.GetInt(1);
            this.picture_SEL_INJ3.Location = new System.Drawing.Point(NumericConstants.GetInt(931), NumericConstants.GetInt(11));
            this.picture_SEL_INJ3.Name = "pictureBoxSEL_INJ2";
            this.picture_SEL_INJ3.Size = new System.Drawing.Size(NumericConstants.GetInt(40), NumericConstants.GetInt(19));
            this.picture_SEL_INJ3.SizeMode = (System.Windows.Forms.PictureBoxSizeMode)NumericConstants.GetInt(2);
            this.picture_SEL_INJ3.TabIndex = NumericConstants.GetInt(154);
            this.picture_SEL_INJ3.TabStop = NumericConstants.GetInt(1) != 0;
            this.picture_SEL_INJ3.Click += new System.EventHandler(this.Injector3_Click);
            // 
            // picture_SEL_INJ2
            // 
            this.picture_SEL_INJ2.BackColor = System.Drawing.Color.White;
            this.picture_SEL_INJ2.BorderStyle = (System.Windows.Forms.BorderStyle)NumericConstants.GetInt(6);
            this.picture_SEL_INJ2.ImeMode = (System.Windows.Forms.ImeMode)NumericConstants.GetInt(1);
            this.picture_SEL_INJ2.Location = new System.Drawing.Point(NumericConstants.GetInt(932), NumericConstants.GetInt(11));
            this.picture_SEL_INJ2.Name = "pictureBoxSEL_INJ5";
            this.picture_SEL_INJ2.Size = new System.Drawing.Size(NumericConstants.GetInt(40), NumericConstants.GetInt(19));
            this.picture_SEL_INJ2.SizeMode = (System.Windows.Forms.PictureBoxSizeMode)NumericConstants.GetInt(2);
            this.picture_SEL_INJ2.TabIndex = NumericConstants.GetInt(475);
            this.picture_SEL_INJ2.TabStop = NumericConstants.GetInt(1) != 0;
            this.picture_SEL_INJ2.Click += new System.EventHandler(this.Injector2_Click);
            // 
            // picture_SEL_INJ1
            // 
            this.picture_SEL_INJ1.BackColor = System.Drawing.Color.White;
            this.picture_SEL_INJ1.BorderStyle = (System.Windows.Forms.BorderStyle)NumericConstants.GetInt(6);
            this.picture_SEL_INJ1.ImeMode = (System.Windows.Forms.ImeMode)NumericConstants.GetInt(1);
            this.picture_SEL_INJ1.Location = new System.Drawing.Point(NumericConstants.GetInt(620), NumericConstants.GetInt(11));
            this.picture_SEL_INJ1.Name = "pictureBoxSEL_INJ6";
            this.picture_SEL_INJ1.Size = new System.Drawing.Size(NumericConstants.GetInt(40), NumericConstants.GetInt(19));
            this.picture_SEL_INJ1.SizeMode = (System.Windows.Forms.PictureBoxSizeMode)NumericConstants.GetInt(2);
            this.picture_SEL_INJ1.TabIndex = NumericConstants.GetInt(933);
            this.picture_SEL_INJ1.TabStop = NumericConstants.GetInt(1) != 0;
            this.picture_SEL_INJ1.Click += new System.EventHandler(this.picture_SEL_INJ1_Click);
            // 
            // picture_SEL_POMPA
            // 
            this.picture_SEL_POMPA.BackColor = System.Drawing.Color.White;
            this.picture_SEL_POMPA.BorderStyle = (System.Windows.Forms.BorderStyle)NumericConstants.GetInt(6);
            this.picture_SEL_POMPA.ImeMode = (System.Windows.Forms.ImeMode)NumericConstants.GetInt(1);
            this.picture_SEL_POMPA.Location = new System.Drawing.Point(NumericConstants.GetInt(933), NumericConstants.GetInt(11));
            this.picture_SEL_POMPA.Name = "pictureBoxSEL_POMPA1";
            this.picture_SEL_POMPA.Size = new System.Drawing.Size(NumericConstants.GetInt(40), NumericConstants.GetInt(19));
            this.picture_SEL_POMPA.SizeMode = (System.Windows.Forms.PictureBoxSizeMode)NumericConstants.GetInt(2);
            this.picture_SEL_POMPA.TabIndex = NumericConstants.GetInt(379);
            this.picture_SEL_POMPA.TabStop = NumericConstants.GetInt(1) != 0;
            this.picture_SEL_POMPA.Click += new System.EventHandler(this.ApplyPumpSelection);
            // 
            // label26
            // 
            this.label26.BackColor = System.Drawing.Color.Black;
            this.label26.Font = new System.Drawing.Font("Microsoft Sans Serif", NumericConstants.GetFloat(63), (System.Drawing.FontStyle)NumericConstants.GetInt(7), (System.Drawing.GraphicsUnit)NumericConstants.GetInt(7), (byte)NumericConstants.GetInt(1));
            this.label26.ForeColor = System.Drawing.Color.Gold;
            this.label26.Location = new System.Drawing.Point(NumericConstants.GetInt(894), NumericConstants.GetInt(5));
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(NumericConstants.GetInt(32), NumericConstants.GetInt(29));
            this.label26.TabIndex = NumericConstants.GetInt(348);
            this.label26.Text = "E8";
            this.label26.TextAlign = (System.Drawing.ContentAlignment)NumericConstants.GetInt(18);
            // 
            // label24
            // 
            this.label24.BackColor = System.Drawing.Color.Black;
            this.label24.Font = new System.Drawing.Font("Microsoft Sans Serif", NumericConstants.GetFloat(63), (System.Drawing.FontStyle)NumericConstants.GetInt(7), (System.Drawing.GraphicsUnit)NumericConstants.GetInt(7), (byte)NumericConstants.GetInt(1));
            this.label24.ForeColor = System.Drawing.Color.Gold;
            this.label24.Location = new System.Drawing.Point(NumericConstants.GetInt(714), NumericConstants.GetInt(5));
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(NumericConstants.GetInt(32), NumericConstants.GetInt(29));
            this.label24.TabIndex = NumericConstants.GetInt(918);
            this.label24.Text = "E9";
            this.label24.TextAlign = (System.Drawing.ContentAlignment)NumericConstants.GetInt(18);
            // 
            // label22
            // 
            this.label22.BackColor = System.Drawing.Color.Black;
            this.label22.Font = new System.Drawing.Font("Microsoft Sans Serif", NumericConstants.GetFloat(63), (System.Drawing.FontStyle)NumericConstants.GetInt(7), (System.Drawing.GraphicsUnit)NumericConstants.GetInt(7), (byte)NumericConstants.GetInt(1));
            this.label22.ForeColor = System.Drawing.Color.Gold;
            this.label22.Location = new System.Drawing.Point(NumericConstants.GetInt(501), NumericConstants.GetInt(5));
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(NumericConstants.GetInt(32), NumericConstants.GetInt(29));
            this.label22.TabIndex = NumericConstants.GetInt(404);
            this.label22.Text = "E10";
            this.label22.TextAlign = (System.Drawing.ContentAlignment)NumericConstants.GetInt(18);
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.Black;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", NumericConstants.GetFloat(63), (System.Drawing.FontStyle)NumericConstants.GetInt(7), (System.Drawing.GraphicsUnit)NumericConstants.GetInt(7), (byte)NumericConstants.GetInt(1));
            this.label10.ForeColor = System.Drawing.Color.Gold;
            this.label10.Location = new System.Drawing.Point(NumericConstants.GetInt(505), NumericConstants.GetInt(5));
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(NumericConstants.GetInt(32), NumericConstants.GetInt(29));
            this.label10.TabIndex = NumericConstants.GetInt(868);
            this.label10.Text = "E11";
            this.label10.TextAlign = (System.Drawing.ContentAlignment)NumericConstants.GetInt(18);
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.Black;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", NumericConstants.GetFloat(63), (System.Drawing.FontStyle)NumericConstants.GetInt(7), (System.Drawing.GraphicsUnit)NumericConstants.GetInt(7), (byte)NumericConstants.GetInt(1));
            this.label9.ForeColor = System.Drawing.Color.Gold;
            this.label9.Location = new System.Drawing.Point(NumericConstants.GetInt(647), NumericConstants.GetInt(5));
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(NumericConstants.GetInt(32), NumericConstants.GetInt(29));
            this.label9.TabIndex = NumericConstants.GetInt(153);
            this.label9.Text = "E12";
            this.label9.TextAlign = (System.Drawing.ContentAlignment)NumericConstants.GetInt(18);
            // 
            // buttonStartTest
            // 
            this.buttonStartTest.BackColor = System.Drawing.Color.White;
            this.buttonStartTest.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonStartTest.BackgroundImage")));
            this.buttonStartTest.BackgroundImageLayout = (System.Windows.Forms.ImageLayout)NumericConstants.GetInt(7);
            this.buttonStartTest.Enabled = NumericConstants.GetInt(1) != 0;
            this.buttonStartTest.FlatAppearance.BorderSize = NumericConstants.GetInt(1);
            this.buttonStartTest.FlatStyle = (System.Windows.Forms.FlatStyle)NumericConstants.GetInt(7);
            this.buttonStartTest.Font = new System.Drawing.Font("Calibri", NumericConstants.GetFloat(65), (System.Drawing.FontStyle)NumericConstants.GetInt(2), (System.Drawing.GraphicsUnit)NumericConstants.GetInt(7), (byte)NumericConstants.GetInt(1));
            this.buttonStartTest.ForeColor = System.Drawing.Color.Black;
            this.buttonStartTest.ImeMode = (System.Windows.Forms.ImeMode)NumericConstants.GetInt(1);
            this.buttonStartTest.Location = new System.Drawing.Point(NumericConstants.GetInt(934), NumericConstants.GetInt(567));
            this.buttonStartTest.Name = "buttonStartTest";
            this.buttonStartTest.Size = new System.Drawing.Size(NumericConstants.GetInt(123), NumericConstants.GetInt(35));
            this.buttonStartTest.TabIndex = NumericConstants.GetInt(695);
            this.buttonStartTest.Text = "START TEST";
            this.buttonStartTest.UseVisualStyleBackColor = NumericConstants.GetInt(1) != 0;
            this.buttonStartTest.Click += new System.EventHandler(this.OnStartTestClick);
            // 
            // labelPump
            // 
            this.labelPump.BackColor = System.Drawing.Color.Black;
            this.labelPump.Font = new System.Drawing.Font("Microsoft Sans Serif", NumericConstants.GetFloat(63), (System.Drawing.FontStyle)NumericConstants.GetInt(7), (System.Drawing.GraphicsUnit)NumericConstants.GetInt(7), (byte)NumericConstants.GetInt(1));
            this.labelPump.ForeColor = System.Drawing.Color.Gold;
            this.labelPump.Location = new System.Drawing.Point(NumericConstants.GetInt(510), NumericConstants.GetInt(5));
            this.labelPump.Name = "label6";
            this.labelPump.Size = new System.Drawing.Size(NumericConstants.GetInt(63), NumericConstants.GetInt(29));
            this.labelPump.TabIndex = NumericConstants.GetInt(655);
            this.labelPump.Text = "WASH";
            this.labelPump.TextAlign = (System.Drawing.ContentAlignment)NumericConstants.GetInt(18);
            // 
            // ButtonRpo2Open
            // 
            this.ButtonRpo2Open.BackColor = System.Drawing.Color.Gainsboro;
            this.ButtonRpo2Open.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button_bar1_2.BackgroundImage")));
            this.ButtonRpo2Open.BackgroundImageLayout = (System.Windows.Forms.ImageLayout)NumericConstants.GetInt(7);
            this.ButtonRpo2Open.Font = new System.Drawing.Font("Microsoft Sans Serif", NumericConstants.GetFloat(67), (System.Drawing.FontStyle)NumericConstants.GetInt(2), (System.Drawing.GraphicsUnit)NumericConstants.GetInt(7), (byte)NumericConstants.GetInt(1));
            this.ButtonRpo2Open.Location = new System.Drawing.Point(NumericConstants.GetInt(299), NumericConstants.GetInt(935));
            this.ButtonRpo2Open.Name = "button_bar1_2";
            this.ButtonRpo2Open.Size = new System.Drawing.Size(NumericConstants.GetInt(31), NumericConstants.GetInt(35));
            this.ButtonRpo2Open.TabIndex = NumericConstants.GetInt(341);
            this.ButtonRpo2Open.UseVisualStyleBackColor = NumericConstants.GetInt(1) != 0;
            this.ButtonRpo2Open.Click += new System.EventHandler(this.LowerRpo2Setpoint);
            // 
            // ButtonRpo2Close
            // 
            this.ButtonRpo2Close.BackColor = System.Drawing.Color.Gainsboro;
            this.ButtonRpo2Close.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button_bar1_1.BackgroundImage")));
            this.ButtonRpo2Close.BackgroundImageLayout = (System.Windows.Forms.ImageLayout)NumericConstants.GetInt(7);
            this.ButtonRpo2Close.Font = new System.Drawing.Font("Microsoft Sans Serif", NumericConstants.GetFloat(67), (System.Drawing.FontStyle)NumericConstants.GetInt(2), (System.Drawing.GraphicsUnit)NumericConstants.GetInt(7), (byte)NumericConstants.GetInt(1));
            this.ButtonRpo2Close.Location = new System.Drawing.Point(NumericConstants.GetInt(235), NumericConstants.GetInt(935));
            this.ButtonRpo2Close.Name = "button_bar1_1";
            this.ButtonRpo2Close.Size = new System.Drawing.Size(NumericConstants.GetInt(31), NumericConstants.GetInt(35));
            this.ButtonRpo2Close.TabIndex = NumericConstants.GetInt(152);
            this.ButtonRpo2Close.UseVisualStyleBackColor = NumericConstants.GetInt(1) != 0;
            this.ButtonRpo2Close.Click += new System.EventHandler(this.UpdateRpo2Setpoint);
            // 
            // labelSpeed
            // 
            this.labelSpeed.BackColor = System.Drawing.Color.Transparent;
            this.labelSpeed.Font = new System.Drawing.Font("Microsoft Sans Serif", NumericConstants.GetFloat(63), (System.Drawing.FontStyle)NumericConstants.GetInt(7), (System.Drawing.GraphicsUnit)NumericConstants.GetInt(7), (byte)NumericConstants.GetInt(1));
            this.labelSpeed.ForeColor = System.Drawing.Color.Gold;
            this.labelSpeed.Location = new System.Drawing.Point(NumericConstants.GetInt(9), -1);
            this.labelSpeed.Name = "label5";
            this.labelSpeed.Size = new System.Drawing.Size(NumericConstants.GetInt(57), NumericConstants.GetInt(29));
            this.labelSpeed.TabIndex = NumericConstants.GetInt(512);
            this.labelSpeed.Text = "SPD";
            this.labelSpeed.TextAlign = (System.Drawing.ContentAlignment)NumericConstants.GetInt(18);
            // 
            // labelRail
            // 
            this.labelRail.BackColor = System.Drawing.Color.Transparent;
            this.labelRail.Font = new System.Drawing.Font("Microsoft Sans Serif", NumericConstants.GetFloat(63), (System.Drawing.FontStyle)NumericConstants.GetInt(7), (System.Drawing.GraphicsUnit)NumericConstants.GetInt(7), (byte)NumericConstants.GetInt(1));
            this.labelRail.ForeColor = System.Drawing.Color.Gold;
            this.labelRail.Location = new System.Drawing.Point(NumericConstants.GetInt(9), NumericConstants.GetInt(151));
            this.labelRail.Name = "label2";
            this.labelRail.Size = new System.Drawing.Size(NumericConstants.GetInt(57), NumericConstants.GetInt(29));
            this.labelRail.TabIndex = NumericConstants.GetInt(346);
            this.labelRail.Text = "RPO";
            this.labelRail.TextAlign = (System.Drawing.ContentAlignment)NumericConstants.GetInt(18);
            // 
            // gaugerpo1
            // 
            this.gaugerpo1.BackColor = System.Drawing.Color.Transparent;
            this.gaugerpo1.BackFrame.FrameShape = (Dundas.Gauges.WinControl.BackFrameShape)NumericConstants.GetInt(2);
            this.gaugerpo1.BackFrame.FrameStyle = (Dundas.Gauges.WinControl.BackFrameStyle)NumericConstants.GetInt(1);
            this.gaugerpo1.InternalBackgroundPaint = NumericConstants.GetInt(1) != 0;
            linearGauge1.BackFrame.FrameShape = (Dundas.Gauges.WinControl.BackFrameShape)NumericConstants.GetInt(2);
            linearGauge1.BackFrame.FrameStyle = (Dundas.Gauges.WinControl.BackFrameStyle)NumericConstants.GetInt(1);
            linearGauge1.BackFrame.FrameWidth = NumericConstants.GetFloat(8);
            linearGauge1.Location.X = NumericConstants.GetFloat(8);
            linearGauge1.Location.Y = NumericConstants.GetFloat(8);
            linearGauge1.Name = "digital";
            linearGauge1.Orientation = (Dundas.Gauges.WinControl.GaugeOrientation)NumericConstants.GetInt(2);
            linearPointer1.BorderColor = System.Drawing.Color.LightGray;
            linearPointer1.DampeningSweepTime = NumericConstants.GetDouble(155);
            linearPointer1.DistanceFromScale = NumericConstants.GetFloat(48);
            linearPointer1.FillColor = System.Drawing.Color.Black;
            linearPointer1.FillGradientEndColor = System.Drawing.Color.Gainsboro;
            linearPointer1.FillGradientType = (Dundas.Gauges.WinControl.GradientType)NumericConstants.GetInt(5);
            linearPointer1.Interactive = NumericConstants.GetInt(2) != 0;
            linearPointer1.MarkerLength = NumericConstants.GetFloat(101);
            linearPointer1.MarkerStyle = (Dundas.Gauges.WinControl.MarkerStyle)NumericConstants.GetInt(2);
            linearPointer1.Name = "digital";
            linearPointer1.Placement = (Dundas.Gauges.WinControl.Placement)NumericConstants.GetInt(6);
            linearPointer1.ThermometerBackColor = System.Drawing.Color.Empty;
            linearPointer1.ThermometerBackGradientEndColor = System.Drawing.Color.Empty;
            linearPointer1.Value = NumericConstants.GetDouble(171);
            linearPointer1.ValueSource = "digital";
            linearPointer1.Width = NumericConstants.GetFloat(16);
            linearGauge1.Pointers.Add(linearPointer1);
            linearRange1.BorderColor = System.Drawing.Color.LightGray;
            linearRange1.BorderStyle = (Dundas.Gauges.WinControl.GaugeDashStyle)NumericConstants.GetInt(1);
            linearRange1.DistanceFromScale = NumericConstants.GetFloat(48);
            linearRange1.EndWidth = NumericConstants.GetFloat(124);
            linearRange1.FillColor = System.Drawing.Color.SlateBlue;
            linearRange1.FillGradientEndColor = System.Drawing.Color.DodgerBlue;
            linearRange1.FillGradientType = (Dundas.Gauges.WinControl.RangeGradientType)NumericConstants.GetInt(5);
            linearRange1.Name = "digital";
            linearRange1.Placement = (Dundas.Gauges.WinControl.Placement)NumericConstants.GetInt(6);
            linearRange1.StartValue = NumericConstants.GetDouble(2);
            linearRange1.StartWidth = NumericConstants.GetFloat(54);
            linearGauge1.Ranges.Add(linearRange1);
            linearScale1.BorderColor = System.Drawing.Color.Transparent;
            linearScale1.EndMargin = NumericConstants.GetFloat(46);
            linearScale1.FillColor = System.Drawing.Color.Transparent;
            linearScale1.LabelStyle.DistanceFromScale = NumericConstants.GetFloat(125);
            linearScale1.LabelStyle.FontUnit = (Dundas.Gauges.WinControl.FontUnit)NumericConstants.GetInt(2);
            linearScale1.LabelStyle.Placement = (Dundas.Gauges.WinControl.Placement)NumericConstants.GetInt(2);
            linearScale1.LabelStyle.ShowEndLabels = NumericConstants.GetInt(1) != 0;
            linearScale1.LabelStyle.TextColor = System.Drawing.Color.Transparent;
            linearScale1.MajorTickMark.Visible = NumericConstants.GetInt(1) != 0;
            linearScale1.MinorTickMark.Visible = NumericConstants.GetInt(1) != 0;
            linearScale1.Name = "digital";
            linearScale1.Position = NumericConstants.GetFloat(126);
            linearScale1.ShadowOffset = NumericConstants.GetFloat(8);
            linearScale1.Width = NumericConstants.GetFloat(8);
            linearGauge1.Scales.Add(linearScale1);
            linearGauge1.Size.Height = NumericConstants.GetFloat(10);
            linearGauge1.Size.Width = NumericConstants.GetFloat(10);
            this.gaugerpo1.LinearGauges.Add(linearGauge1);
            this.gaugerpo1.Location = new System.Drawing.Point(NumericConstants.GetInt(441), NumericConstants.GetInt(62));
            this.gaugerpo1.Margin = new System.Windows.Forms.Padding(NumericConstants.GetInt(7), NumericConstants.GetInt(6), NumericConstants.GetInt(7), NumericConstants.GetInt(6));
            this.gaugerpo1.Name = "gaugerpo1";
            this.gaugerpo1.Size = new System.Drawing.Size(NumericConstants.GetInt(116), NumericConstants.GetInt(126));
            this.gaugerpo1.TabIndex = NumericConstants.GetInt(429);
            inputValue4.Name = "digital";
            inputValue4.Value = NumericConstants.GetDouble(171);
            this.gaugerpo1.Values.Add(inputValue4);
            this.gaugerpo1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.SyncRpoPair);
            // 
            // gaugerpo2
            // 
            this.gaugerpo2.BackColor = System.Drawing.Color.Transparent;
            this.gaugerpo2.BackFrame.FrameShape = (Dundas.Gauges.WinControl.BackFrameShape)NumericConstants.GetInt(2);
            this.gaugerpo2.BackFrame.FrameStyle = (Dundas.Gauges.WinControl.BackFrameStyle)NumericConstants.GetInt(1);
            this.gaugerpo2.InternalBackgroundPaint = NumericConstants.GetInt(1) != 0;
            linearGauge2.BackFrame.FrameShape = (Dundas.Gauges.WinControl.BackFrameShape)NumericConstants.GetInt(2);
            linearGauge2.BackFrame.FrameStyle = (Dundas.Gauges.WinControl.BackFrameStyle)NumericConstants.GetInt(1);
            linearGauge2.BackFrame.FrameWidth = NumericConstants.GetFloat(8);
            linearGauge2.Location.X = NumericConstants.GetFloat(8);
            linearGauge2.Location.Y = NumericConstants.GetFloat(8);
            linearGauge2.Name = "digital";
            linearGauge2.Orientation = (Dundas.Gauges.WinControl.GaugeOrientation)NumericConstants.GetInt(2);
            linearPointer2.BorderColor = System.Drawing.Color.LightGray;
            linearPointer2.DampeningSweepTime = NumericConstants.GetDouble(155);
            linearPointer2.DistanceFromScale = NumericConstants.GetFloat(48);
            linearPointer2.FillColor = System.Drawing.Color.Black;
            linearPointer2.FillGradientEndColor = System.Drawing.Color.Gainsboro;
            linearPointer2.FillGradientType = (Dundas.Gauges.WinControl.GradientType)NumericConstants.GetInt(5);
            linearPointer2.Interactive = NumericConstants.GetInt(2) != 0;
            linearPointer2.MarkerLength = NumericConstants.GetFloat(101);
            linearPointer2.MarkerStyle = (Dundas.Gauges.WinControl.MarkerStyle)NumericConstants.GetInt(2);
            linearPointer2.Name = "digital";
            linearPointer2.Placement = (Dundas.Gauges.WinControl.Placement)NumericConstants.GetInt(6);
            linearPointer2.ThermometerBackColor = System.Drawing.Color.Empty;
            linearPointer2.ThermometerBackGradientEndColor = System.Drawing.Color.Empty;
            linearPointer2.Value = NumericConstants.GetDouble(171);
            linearPointer2.ValueSource = "digital";
            linearPointer2.Width = NumericConstants.GetFloat(16);
            linearGauge2.Pointers.Add(linearPointer2);
            linearRange2.BorderColor = System.Drawing.Color.LightGray;
            linearRange2.BorderStyle = (Dundas.Gauges.WinControl.GaugeDashStyle)NumericConstants.GetInt(1);
            linearRange2.DistanceFromScale = NumericConstants.GetFloat(48);
            linearRange2.EndWidth = NumericConstants.GetFloat(124);
            linearRange2.FillColor = System.Drawing.Color.SlateBlue;
            linearRange2.FillGradientEndColor = System.Drawing.Color.DodgerBlue;
            linearRange2.FillGradientType = (Dundas.Gauges.WinControl.RangeGradientType)NumericConstants.GetInt(5);
            linearRange2.Name = "digital";
            linearRange2.Placement = (Dundas.Gauges.WinControl.Placement)NumericConstants.GetInt(6);
            linearRange2.StartValue = NumericConstants.GetDouble(2);
            linearRange2.StartWidth = NumericConstants.GetFloat(54);
            linearGauge2.Ranges.Add(linearRange2);
            linearScale2.BorderColor = System.Drawing.Color.Transparent;
            linearScale2.EndMargin = NumericConstants.GetFloat(46);
            linearScale2.FillColor = System.Drawing.Color.Transparent;
            linearScale2.LabelStyle.DistanceFromScale = NumericConstants.GetFloat(125);
            linearScale2.LabelStyle.FontUnit = (Dundas.Gauges.WinControl.FontUnit)NumericConstants.GetInt(2);
            linearScale2.LabelStyle.Placement = (Dundas.Gauges.WinControl.Placement)NumericConstants.GetInt(2);
            linearScale2.LabelStyle.ShowEndLabels = NumericConstants.GetInt(1) != 0;
            linearScale2.LabelStyle.TextColor = System.Drawing.Color.Transparent;
            linearScale2.MajorTickMark.Visible = NumericConstants.GetInt(1) != 0;
            linearScale2.MinorTickMark.Visible = NumericConstants.GetInt(1) != 0;
            linearScale2.Name = "digital";
            linearScale2.Position = NumericConstants.GetFloat(126);
            linearScale2.ShadowOffset = NumericConstants.GetFloat(8);
            linearScale2.Width = NumericConstants.GetFloat(8);
            linearGauge2.Scales.Add(linearScale2);
            linearGauge2.Size.Height = NumericConstants.GetFloat(10);
            linearGauge2.Size.Width = NumericConstants.GetFloat(10);
            this.gaugerpo2.LinearGauges.Add(linearGauge2);
            this.gaugerpo2.Location = new System.Drawing.Point(NumericConstants.GetInt(441), NumericConstants.GetInt(373));
            this.gaugerpo2.Margin = new System.Windows.Forms.Padding(NumericConstants.GetInt(7), NumericConstants.GetInt(6), NumericConstants.GetInt(7), NumericConstants.GetInt(6));
            this.gaugerpo2.Name = "gaugerpo2";
            this.gaugerpo2.Size = new System.Drawing.Size(NumericConstants.GetInt(116), NumericConstants.GetInt(126));
            this.gaugerpo2.TabIndex = NumericConstants.GetInt(402);
            inputValue5.Name = "digital";
            inputValue5.Value = NumericConstants.GetDouble(171);
            this.gaugerpo2.Values.Add(inputValue5);
            this.gaugerpo2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.SyncRpoPairAlt);
            // 
            // chart1
            // 
            this.chart1.AlwaysRecreateHotregions = NumericConstants.GetInt(2) != 0;
            this.chart1.BackColor = System.Drawing.Color.Transparent;
            this.chart1.BackGradientEndColor = System.Drawing.Color.White;
            this.chart1.BackImageTranspColor = System.Drawing.Color.White;
            this.chart1.BorderLineColor = System.Drawing.Color.FromArgb(NumericConstants.GetInt(35), NumericConstants.GetInt(43), NumericConstants.GetInt(72));
            this.chart1.BorderLineStyle = (Dundas.Charting.WinControl.ChartDashStyle)NumericConstants.GetInt(9);
            this.chart1.BorderLineWidth = NumericConstants.GetInt(1);
            this.chart1.BorderSkin.PageColor = System.Drawing.Color.AliceBlue;
            chartArea1.Area3DStyle.Clustered = NumericConstants.GetInt(2) != 0;
            chartArea1.Area3DStyle.Enable3D = NumericConstants.GetInt(2) != 0;
            chartArea1.Area3DStyle.Light = (Dundas.Charting.WinControl.LightStyle)NumericConstants.GetInt(6);
            chartArea1.Area3DStyle.WallWidth = NumericConstants.GetInt(1);
            chartArea1.Area3DStyle.XAngle = NumericConstants.GetInt(17);
            chartArea1.Area3DStyle.YAngle = NumericConstants.GetInt(12);
            chartArea1.AxisX.Enabled = (Dundas.Charting.WinControl.AxisEnabled)NumericConstants.GetInt(6);
            chartArea1.AxisX.IntervalType = (Dundas.Charting.WinControl.DateTimeIntervalType)NumericConstants.GetInt(0);
            chartArea1.AxisX.LabelStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", NumericConstants.GetFloat(67), (System.Drawing.FontStyle)NumericConstants.GetInt(2));
            chartArea1.AxisX.LineColor = System.Drawing.Color.FromArgb(NumericConstants.GetInt(87), NumericConstants.GetInt(87), NumericConstants.GetInt(87), NumericConstants.GetInt(87));
            chartArea1.AxisX.MajorGrid.LineColor = System.Drawing.Color.FromArgb(NumericConstants.GetInt(87), NumericConstants.GetInt(87), NumericConstants.GetInt(87), NumericConstants.GetInt(87));
            chartArea1.AxisY.LabelStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", NumericConstants.GetFloat(67), (System.Drawing.FontStyle)NumericConstants.GetInt(2));
            chartArea1.AxisY.LabelStyle.FontColor = System.Drawing.Color.White;
            chartArea1.AxisY.LabelStyle.Format = "0.0";
            chartArea1.AxisY.LineColor = System.Drawing.Color.FromArgb(NumericConstants.GetInt(87), NumericConstants.GetInt(87), NumericConstants.GetInt(87), NumericConstants.GetInt(87));
            chartArea1.AxisY.MajorGrid.LineColor = System.Drawing.Color.FromArgb(NumericConstants.GetInt(87), NumericConstants.GetInt(87), NumericConstants.GetInt(87), NumericConstants.GetInt(87));
            chartArea1.BackColor = System.Drawing.Color.White;
            chartArea1.BackGradientEndColor = System.Drawing.Color.White;
            chartArea1.Name = "DefaultChartArea";
            chartArea1.ShadowColor = System.Drawing.Color.Transparent;
            this.chart1.ChartAreas.Add(chartArea1);
            legend1.AutoFitText = NumericConstants.GetInt(1) != 0;
            legend1.BackColor = System.Drawing.Color.Transparent;
            legend1.Enabled = NumericConstants.GetInt(1) != 0;
            legend1.Font = new System.Drawing.Font("Microsoft Sans Serif", NumericConstants.GetFloat(69), (System.Drawing.FontStyle)NumericConstants.GetInt(2));
            legend1.Name = "digital";
            this.chart1.Legends.Add(legend1);
            this.chart1.Location = new System.Drawing.Point(NumericConstants.GetInt(345), NumericConstants.GetInt(57));
            this.chart1.Name = "chart1";
            this.chart1.Palette = (Dundas.Charting.WinControl.ChartColorPalette)NumericConstants.GetInt(12);
            series1.BorderColor = System.Drawing.Color.FromArgb(NumericConstants.GetInt(271), NumericConstants.GetInt(35), NumericConstants.GetInt(43), NumericConstants.GetInt(72));
            series1.ChartType = "Line,SPLINE,Area,SPLINEAREA,Step,STEPAREA,Bar,RANGEBAR,Scatter,RANGE,SPLINERANGE,Bubble,Candlestick,BOX,RectangleBox,Stock,Errorbar,CandleStick,P" +
    "oint,Spline";
            series1.LabelFormat = "0.0";
            series1.Name = "digital";
            series1.PaletteCustomColors = new System.Drawing.Color[NumericConstants.GetInt(1)];
            series1.XValueType = (Dundas.Charting.WinControl.ChartValueTypes)NumericConstants.GetInt(12);
            series1.YValueType = (Dundas.Charting.WinControl.ChartValueTypes)NumericConstants.GetInt(2);
            this.chart1.Series.Add(series1);
            this.chart1.Size = new System.Drawing.Size(NumericConstants.GetInt(477), NumericConstants.GetInt(917));
            this.chart1.TabIndex = NumericConstants.GetInt(551);
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Black;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", NumericConstants.GetFloat(63), (System.Drawing.FontStyle)NumericConstants.GetInt(7), (System.Drawing.GraphicsUnit)NumericConstants.GetInt(7), (byte)NumericConstants.GetInt(1));
            this.label7.ForeColor = System.Drawing.Color.Gold;
            this.label7.Location = new System.Drawing.Point(NumericConstants.GetInt(936), -1);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(NumericConstants.GetInt(93), NumericConstants.GetInt(55));
            this.label7.TabIndex = NumericConstants.GetInt(937);
            this.label7.Text = "@";
            this.label7.TextAlign = (System.Drawing.ContentAlignment)NumericConstants.GetInt(18);
            // 
            // pumpBindingSource
            // 
            this.pumpBindingSource.DataSource = typeof(RENNOZA.ReportPompa);
            // 
            // injectorBindingSource
            // 
            this.injectorBindingSource.DataSource = typeof(RENNOZA.ReportPompa);
            // 
            // Formfree
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(NumericConstants.GetFloat(46), NumericConstants.GetFloat(54));
            this.AutoScaleMode = (System.Windows.Forms.AutoScaleMode)NumericConstants.GetInt(2);
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(NumericConstants.GetInt(232), NumericConstants.GetInt(938));
            this.Controls.Add(this.paneltestfree);
            this.Name = "Formfree";
            this.Text = "DIAGNOSTICS PLATFORM";
            this.paneltestfree.ResumeLayout(NumericConstants.GetInt(1) != 0);
            ((System.ComponentModel.ISupportInitialize)(this.picture_ON_OFF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureInjectorDriver)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureRpo2Led)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureGaugeRpo2Frame)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gaugebar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureGaugeBarFrame)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gaugepilot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureGaugeRpmFrame)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gaugerpm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureGaugePilotFrame)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureRpo1Led)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picture_SEL_INJ6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureDIRECT0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBACKFLOW)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureDIRECT4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureDIRECT3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureDIRECT2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picture_SEL_INJ5)).EndInit();
            this.GroupPilotPanel.ResumeLayout(NumericConstants.GetInt(1) != 0);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_pilot_drv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_pilot_denso)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureDIRECT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picture_SEL_INJ4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picture_SEL_INJ3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picture_SEL_INJ2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picture_SEL_INJ1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picture_SEL_POMPA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gaugerpo1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gaugerpo2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pumpBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.injectorBindingSource)).EndInit();
            this.ResumeLayout(NumericConstants.GetInt(1) != 0);

        }
    }
}
