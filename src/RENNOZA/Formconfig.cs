/*
 * Edits the bench settings that the rest of the program holds as static fields on Form1, and
 * writes them to two text files of key=value lines. Each time tabPage1 gains focus, tabPage1_Enter
 * copies the current Form1 values into the controls on both tabs. The SAVE button (KbarClick, then
 * writeconfig) parses the first tab, updates Form1, writes param\icona.ini and then calls
 * Form1.scrivi_new_taratura. The PID button stops Form1.My_PID, writes PID.INI and passes the new
 * gains to its Parameters. Numeric boxes are rewritten with the culture's decimal separator before
 * they are parsed.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Globalization;

namespace RENNOZA
{
	/// <summary>
	/// Settings window: tabPage1 edits machine and calibration values saved to icona.ini, and
	/// tabPage2 edits PID values saved to PID.INI.
	/// </summary>
	public class Formconfig : Form
	{
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Public, like several controls below, so code outside this class can reach it; it holds
		/// the whole tab control.
		/// </summary>
		public Panel panelconfig;
		private TabControl tabControl1;
		private TabPage tabPage1;
		private TabPage tabPage2;
		private GroupBox groupBox2;
		private Label label6;
		private Label label5;
		public Label labeloutput;
		public TextBox textBox1;
		
		private GroupBox groupBox3;
		private Button save_pid_params;
		private Label label8;
		private Label label9;
		private Label label10;
		private Label label11;
		private TabPage tabPage3;
		private TextBox textBox_gravity;
		private Label label_gravity;
		private TextBox textBox_ro;
		private Label label_ro;
		private TextBox textBox_temp;
		private Label label_temp;
		private TextBox textbox_kbar;
		private Label label_kbar;
		private TextBox textbox_Z;
		private Label label_z;
		private GroupBox groupBox_edc;
		private Button b_save;
		private TextBox baratimiscelatore;
		private Label label_speed;
		private TextBox textBox_PRGain;
		private Label label_prgain;
		private RadioButton radioButton1;
		private RadioButton radioButton2;
		private TextBox textbox_railbar;
		private Label label_railbar;
		private TextBox TEMPERATURE_GAIN;
		private Label label_tempgain;
		private TextBox TEMPERATURE_OFFSET;
		private Label label_tempoffset;
		private TextBox textBox_PRZero;
		private Label label_przero;
		private TextBox textBox_seriale;
		private Label label_slopedown;
		private Label label_slopeup;
		public TextBox text_Ts;
		public TextBox text_Ti;
		public TextBox text_Td;
		public TextBox text_Kp;
		public TextBox text_SlopeUp;
		public TextBox text_SlopeDown;
		private RadioButton radioButton_pentagon;
		private RadioButton radioButton_system3000;
		private RadioButton radioButton_icon;
		public TabControl tabControl2;
		public GroupBox groupBox8;
		public GroupBox groupBox18;
		private TextBox kf_pompa;
		private Label label_kfpompa;
		private TextBox textbox_kf;
		private RadioButton radiosensore3;
		private RadioButton radiosensore2;
		private TextBox textbox_st;
		private Label label_st;
		private RadioButton radioButton_lev120;
		private RadioButton radioButton_gx150;
		private RadioButton radioButton_masuba;
		private RadioButton radioButton_lg250;
		private CheckBox cb1;
		private CheckBox cb2;
		private GroupBox groupBox_rail;
		private TextBox textBox_refresh;
		private Label label26;
		private RadioButton radioButton_verticalGantry;
		private GroupBox groupBox_inverter;
		private RadioButton radiobutton_inverterKeb;
		private RadioButton radiobutton_inverterZircon;
		private GroupBox groupBox_temp;
		private Label label_serial;
		public GroupBox groupBox4;
		private RadioButton radioButton_lev150;
		public GroupBox groupBox6;
		private RadioButton radioButton4;
		private RadioButton radioButton3;
		private Label label_worktemp;
		private TextBox text_temp;
		private Label label_filter;
		private NumericUpDown filter;
		private RadioButton radioButton_hybrid;
		public TextBox textBox_kdiv;
		private Label label_kdiv;
		public TextBox textBox_ti;
		private Label label_ti;
		public TextBox textBox_pr;
		private Label label_pr;
		public TextBox textBox_hi_temp;
		public TextBox textBox_lo_temp;
		private Label label_lo_temp;
		private Label label_hi_temp;
		private Label label_cooling;

		/// <summary>
		/// The current culture's decimal mark, read when the form is built. Both '.' and ',' in a
		/// numeric box are replaced with it before Convert parses with that culture. On an Italian
		/// system "0.832" becomes "0,832" and parses to 0.832. Text with both marks, such as
		/// "1,234.5", becomes "1,234,5" and fails.
		/// </summary>
		public string separatore =NumberFormatInfo.CurrentInfo.NumberDecimalSeparator;
		
		public Formconfig()
		{
			// Builds the controls and wires the Enter, Click and TextChanged handlers below.
			InitializeComponent();
		}
        private void textBox1_TextChanged(object sender, EventArgs e)
		{
			
			try
			{
				Form1.PRESSIONEDAOTTENERE = Convert.ToDouble(textBox1.Text);
			}
			catch{
				

			}
		}		 
		/// <summary>
		/// The order is stop, normalise, parse all six, overwrite PID.INI, redisplay, and then
		/// update Form1 and the PID's Parameters. A parse failure throws after Stop has already run
		/// and after some boxes have been rewritten.
		/// </summary>
		private void save_pid_params_Click(object sender, EventArgs e)
		{			
			// The local named formconfig is the shared PID object, not this form.
			PID formconfig=Form1.My_PID;			
         
			formconfig.Stop();
		   //vedo se il PID_P contiene una virgola o un punto e lo converto adatto al sisetma operativo in uso
			if(text_Kp.Text.Contains(".")){
				text_Kp.Text=text_Kp.Text.Replace(".",separatore);
			}
			if(text_Kp.Text.Contains(",")){
				text_Kp.Text=text_Kp.Text.Replace(",",separatore);
			}
			
			// All six PID values are parsed before PID.INI is opened. A non-numeric entry
			// throws here and leaves the file as it was.
			float pp=Convert.ToSingle(text_Kp.Text);
		
			text_Td.Text=text_Td.Text.Replace(".",separatore); 
			text_Td.Text=text_Td.Text.Replace(",",separatore); 
			
			float td=Convert.ToSingle(text_Td.Text);
			
			text_Ti.Text=text_Ti.Text.Replace(".",separatore); 
			text_Ti.Text=text_Ti.Text.Replace(",",separatore); 
			
			float ti=Convert.ToSingle(text_Ti.Text);
			
			text_Ts.Text=text_Ts.Text.Replace(".",separatore); 
			text_Ts.Text=text_Ts.Text.Replace(",",separatore); 
			
			float ts=Convert.ToSingle(text_Ts.Text);
			
			
			
			text_SlopeUp.Text=text_SlopeUp.Text.Replace(".",separatore); 
			text_SlopeUp.Text=text_SlopeUp.Text.Replace(",",separatore); 
			
			float SLOPEUP=Convert.ToSingle(Convert.ToSingle(text_SlopeUp.Text));
			
			
			text_SlopeDown.Text=text_SlopeDown.Text.Replace(".",separatore); 
			text_SlopeDown.Text=text_SlopeDown.Text.Replace(",",separatore); 
			
			float SLOPEDOWN=Convert.ToSingle(Convert.ToSingle(text_SlopeDown.Text));
			
			StreamWriter cp=new StreamWriter(Application.StartupPath + "\\PID.INI",false);
			cp.WriteLine("P="+text_Kp.Text);
			cp.WriteLine("D="+text_Td.Text);
			cp.WriteLine("I="+text_Ti.Text);
			cp.WriteLine("T="+text_Ts.Text);
			cp.WriteLine("SLOPEUP="+text_SlopeUp.Text);
			cp.WriteLine("SLOPEDOWN="+text_SlopeDown.Text);
			cp.Flush();
			cp.Close();
			// Redisplays the parsed floats in the culture's own format, so "0,10" shows as "0,1".
			text_Kp.Text=Convert.ToString(pp);
			text_Td.Text=Convert.ToString(td);
			text_Ti.Text=Convert.ToString(ti);
			text_Ts.Text=Convert.ToString(ts);
			text_SlopeUp.Text=Convert.ToString(SLOPEUP);
			text_SlopeDown.Text=Convert.ToString(SLOPEDOWN);
			
			
			
			
			Form1.PID_P=pp;
			Form1.PID_D=td;
			Form1.PID_I=ti;
			Form1.PID_T=ts;
			
			
			Form1.PID_SLOPEUP=SLOPEUP;
			Form1.PID_SLOPEDOWN=SLOPEDOWN;
			// Set takes P, I, D, T, in a different order from the file, which writes P, D, I, T.
			Form1.My_PID.Parameters.Set(Form1.PID_P,Form1.PID_I,Form1.PID_D,Form1.PID_T,Form1.PID_SLOPEUP,Form1.PID_SLOPEDOWN);
		}
		private void writeconfig(){
			// The lines are gathered first and written to icona.ini once every field has parsed, so
			// a bad entry leaves the file as it was.
			StringWriter cfg=new StringWriter();
			
			// The radios share groupBox18, so at most one is checked. If none is checked,
			// Form1.MACHINE keeps its earlier value and that value is written.
			if (radioButton_verticalGantry.Checked)
			{
				Form1.MACHINE = "VERTICAL_GANTRY";
			}
            if (radioButton_lev150.Checked)
            {
                Form1.MACHINE = "LEV_150";
            }
			if(radioButton_icon.Checked)
			{
				Form1.MACHINE = "ICON";
			}
			if(radioButton_system3000.Checked)
			{
				Form1.MACHINE = "SYSTEM 3000";
			}
			// GX150 parses the working temperature here as well. The same box is parsed again
			// further down for every machine.
			if(radioButton_gx150.Checked)
			{
				Form1.MACHINE = "GX150";
                text_temp.Text= text_temp.Text.Replace(",", separatore);
                text_temp.Text = text_temp.Text.Replace(".", separatore);
                Form1.TEMPERATURA_DI_LAVORO=Convert.ToSingle(text_temp.Text);
			}
			if(radioButton_pentagon.Checked)
			{
				Form1.MACHINE = "PENTAGON";
			}
            if (radioButton_hybrid.Checked)
            {
                Form1.MACHINE = "HYBRID";
            }
			if(radioButton_masuba.Checked)
			{
				Form1.MACHINE = "MASUBA";
			}
			if(radioButton_lg250.Checked)
			{
				Form1.MACHINE = "LG250";
			}
			if(radioButton_lev120.Checked)
			{
				Form1.MACHINE = "LEV120";
			}

			// Lines go out in a fixed order. LINGUA is copied from Form1 unchanged.
			cfg.WriteLine("MACHINE="+Form1.MACHINE);
			cfg.WriteLine("Seriale="+textBox_seriale.Text);
			cfg.WriteLine("LINGUA="+Form1.LINGUA);
			cfg.WriteLine("MAXBAR_SENSORERAIL="+textbox_railbar.Text);
			// Int16 accepts -32768..32767 with no decimals. "400" parses, while "400.5" or "40000"
			// throws.
			Form1.MAXBAR_SENSORERAIL=Convert.ToInt16(textbox_railbar.Text);
			// DENSO is written only when radioButton1 is checked. Any other state is saved as
			// IXDALIN. tabPage1_Enter maps DENSOEXT back onto the same pair.
			if(radioButton1.Checked)
			{
				cfg.WriteLine("SENSORE_BAR=DENSO");
			}
			else
			{
				cfg.WriteLine("SENSORE_BAR=IXDALIN");
			}
			// The box text itself is rewritten, so the file stores the culture's decimal mark, not
			// what was typed.
			kf_pompa.Text= kf_pompa.Text.Replace(",",separatore);
			kf_pompa.Text = kf_pompa.Text.Replace(".",separatore);
			
			cfg.WriteLine("POMPA_KF="+kf_pompa.Text);
			Form1.KF_POMPA=Convert.ToSingle(kf_pompa.Text);
			cfg.WriteLine("KF_UTILIZZATO="+textbox_kf.Text);
			Form1.KF_UTILIZZATO=Convert.ToInt32(textbox_kf.Text);
			cfg.WriteLine("ST_UTILIZZATO="+textbox_st.Text);
			Form1.ST_UTILIZZATO=Convert.ToInt32(textbox_st.Text);
			cfg.WriteLine("#");
			cfg.WriteLine("POMPA_Z="+textbox_Z.Text);
			Form1.ZRDS=Convert.ToInt32(textbox_Z.Text);
			textbox_kbar.Text= textbox_kbar.Text.Replace(",",separatore);
			textbox_kbar.Text = textbox_kbar.Text.Replace(".",separatore);
			cfg.WriteLine("RDS="+textbox_kbar.Text);
			Form1.KRDS=Convert.ToSingle(textbox_kbar.Text);

			TEMPERATURE_OFFSET.Text= TEMPERATURE_OFFSET.Text.Replace(",",separatore);
			TEMPERATURE_OFFSET.Text = TEMPERATURE_OFFSET.Text.Replace(".",separatore);
			cfg.WriteLine("ZTEMP="+TEMPERATURE_OFFSET.Text);
			Form1.ZTEMP=Convert.ToSingle(TEMPERATURE_OFFSET.Text);

			TEMPERATURE_GAIN.Text= TEMPERATURE_GAIN.Text.Replace(",",separatore);
			TEMPERATURE_GAIN.Text = TEMPERATURE_GAIN.Text.Replace(".",separatore);
			cfg.WriteLine("KTEMP="+TEMPERATURE_GAIN.Text);
            Form1.KTEMP = Convert.ToSingle(TEMPERATURE_GAIN.Text);

			// Kc, Ro and G are written as typed. They are not parsed, normalised or copied to
			// Form1.
			cfg.WriteLine("Kc="+textBox_temp.Text);
			cfg.WriteLine("Ro="+textBox_ro.Text);
			cfg.WriteLine("G="+textBox_gravity.Text);
			
			cfg.WriteLine("pulser_Zero="+textBox_PRZero.Text);

			Form1.Z_flow=Convert.ToInt32(textBox_PRZero.Text);
			textBox_PRGain.Text= textBox_PRGain.Text.Replace(",",separatore);
			textBox_PRGain.Text = textBox_PRGain.Text.Replace(".",separatore);
			cfg.WriteLine("pulser_K="+textBox_PRGain.Text);
			Form1.K_flow=Convert.ToSingle(textBox_PRGain.Text);
			baratimiscelatore.Text= baratimiscelatore.Text.Replace(",",separatore);
			baratimiscelatore.Text = baratimiscelatore.Text.Replace(".",separatore);
			
			cfg.WriteLine("speed_K="+baratimiscelatore.Text);
			Form1.KSPEED= Convert.ToSingle(baratimiscelatore.Text);
			// SLEEP1 is written raw here and parsed into Form1 only after the file has been
			// written.
			cfg.WriteLine("SLEEP1="+textBox_refresh.Text);			  

			if(radioButton4.Checked){
				cfg.WriteLine("MINOIL_INVERT=TRUE");
				Form1.INVERT_MINOIL=true;
			}
			else{
				cfg.WriteLine("MINOIL_INVERT=FALSE");
				Form1.INVERT_MINOIL=false;
			}

			if (radiobutton_inverterKeb.Checked)
			{
				cfg.WriteLine("INVERTER_KEB=TRUE");
			}
			else
			{
				cfg.WriteLine("INVERTER_KEB=FALSE");
			}
			// The flag follows the KEB radio, and the Zircon radio is its only alternative.
			Form1.INVERTER_KEB=radiobutton_inverterKeb.Checked;

            text_temp.Text = text_temp.Text.Replace(",", separatore);
            text_temp.Text = text_temp.Text.Replace(".", separatore);
            cfg.WriteLine("TEMP_CAMERA="+text_temp.Text);
            Form1.TEMPERATURA_DI_LAVORO = Convert.ToSingle(text_temp.Text);

			if (cb1.Checked){
				cfg.WriteLine("FAIL_HP0=TRUE");
			}
			else{
				cfg.WriteLine("FAIL_HP0=FALSE");
			}
			Form1.ABILITA_HP0=cb1.Checked;
			
			if (cb2.Checked){
				cfg.WriteLine("FAIL_HP2=TRUE");
			}
			else{
				cfg.WriteLine("FAIL_HP2=FALSE");
			}
			Form1.ABILITA_HP2=cb2.Checked;

            // The NumericUpDown bounds this to 1..16, so the cast from decimal cannot lose a
            // value.
            Form1.FILTERMAX = (int)filter.Value;
            cfg.WriteLine("DEK_FILTER=" + Form1.FILTERMAX.ToString());

            // An empty box leaves the Form1 field unchanged, and that older value is still written
            // below. With LO at 40 and the low box cleared, the file gets DEK_LOW_TEMP=40.
            if (textBox_lo_temp.Text.Length > 0)
            {
                Form1.SOGLIA_RAFFREDDAMENTO_LO = Convert.ToInt32(textBox_lo_temp.Text);
            }
            if (textBox_hi_temp.Text.Length > 0)
            {
                Form1.SOGLIA_RAFFREDDAMENTO_HI=Convert.ToInt32(textBox_hi_temp.Text);
            }
            if (textBox_pr.Text.Length > 0)
            {
                Form1.COOLING_PRESSURE = Convert.ToInt32(textBox_pr.Text);
            }
            if (textBox_ti.Text.Length > 0)
            {
                Form1.COOLING_PULSETIME= Convert.ToInt32(textBox_ti.Text);
            }
            if (textBox_kdiv.Text.Length > 0)
            {
                this.textBox_kdiv.Text = this.textBox_kdiv.Text.Replace(",", separatore);
                this.textBox_kdiv.Text = this.textBox_kdiv.Text.Replace(".", separatore);
                Form1.KDIV = Convert.ToSingle(this.textBox_kdiv.Text);
            }
            cfg.WriteLine("DEK_LOW_TEMP="+Form1.SOGLIA_RAFFREDDAMENTO_LO.ToString());
            cfg.WriteLine("DEK_HI_TEMP=" + Form1.SOGLIA_RAFFREDDAMENTO_HI.ToString());
            cfg.WriteLine("COOLING_RAIL_PRESSURE=" + Form1.COOLING_PRESSURE.ToString());
            cfg.WriteLine("COOLING_PULSE_TIME="+Form1.COOLING_PULSETIME.ToString());
            // KDIV.ToString() uses the current culture, so the file gets that culture's decimal
            // mark.
            cfg.WriteLine("DEK=" + Form1.KDIV.ToString());
			cfg.Flush();

			
			cfg.Close(); 
			// Overwrites the whole file. The param folder under the start-up directory must
			// already exist, or WriteAllText throws.
			File.WriteAllText(Application.StartupPath + "\\param\\icona.ini", cfg.ToString());
			Form1.SLEEP1=Convert.ToInt32(textBox_refresh.Text);
			Form1.INVERT_MINOIL=radioButton4.Checked;
			// The start reads the calibration file, so the values saved here go there too.
			Form1.scrivi_new_taratura();
		}

		/// <summary>
		/// Wired to tabPage1.Enter, so it runs each time that page gains focus and overwrites any
		/// unsaved edits on both tabs. The switch is on the upper-cased name, so "icon" and "ICON"
		/// select the same radio. The case strings match the values writeconfig stores.
		/// </summary>
		public void tabPage1_Enter(object sender, EventArgs e)
		{
			switch(Form1.MACHINE.ToUpper())
			{
                case "ICON":
                    {
                        this.radioButton_icon.Checked = true;
                        break;
                    }
                case "SYSTEM 3000":
                    {
                        this.radioButton_system3000.Checked = true;
                        break;
                    }
                case "VERTICAL_GANTRY":
                    {
                        this.radioButton_verticalGantry.Checked = true;
                        break;
                    }
                case "LEV_150":
                    {
                        this.radioButton_lev150.Checked = true;
                        break;
                    }
                case "GX150":
                    {
                        this.radioButton_gx150.Checked = true;
                        break;
                    }
                case "MASUBA":
                    {
                        this.radioButton_masuba.Checked = true;
                        break;
                    }
                case "HYBRID":
                    {
                        this.radioButton_hybrid.Checked = true;
                        break;
                    }
                case "PENTAGON":
                    {
                        this.radioButton_pentagon.Checked = true;
                        break;
                    }
                case "LG250":
                    {
                        this.radioButton_lg250.Checked = true;
                        break;
                    }
                case "LEV120":
                    {
                        this.radioButton_lev120.Checked = true;
                        break;
                    }
                default:
                    {
                        // A bench with no radio of its own keeps none checked, so a save keeps it.
                        foreach (Control radio in this.groupBox18.Controls)
                            if (radio is RadioButton) ((RadioButton)radio).Checked = false;
                        break;
                    }
			}
			// The PID boxes on tabPage2 are refreshed here as well, from Form1 rather than from
			// PID.INI.
			text_Kp.Text=  Form1.PID_P.ToString();
			text_Ti.Text=  Form1.PID_I.ToString();
			text_Td.Text=  Form1.PID_D.ToString();
			text_Ts.Text=  Form1.PID_T.ToString();
			
			text_SlopeUp.Text=  Form1.PID_SLOPEUP.ToString();
			text_SlopeDown.Text=  Form1.PID_SLOPEDOWN.ToString();
			
			
			// The two radios are set as a complementary pair, so exactly one of them ends up
			// checked.
			radioButton1.Checked=Form1.DENSOEXT;
			radioButton2.Checked=(Form1.DENSOEXT==false);
			textbox_railbar.Text=Form1.MAXBAR_SENSORERAIL.ToString();
			textBox_temp.Text=Form1.Kc.ToString();
			textBox_ro.Text=Form1.R0.ToString();
			textBox_gravity.Text=Form1.G.ToString();
			textbox_Z.Text=Form1.ZRDS.ToString();
			textbox_kbar.Text=Form1.KRDS.ToString();
			TEMPERATURE_OFFSET.Text=Form1.ZTEMP.ToString();
			TEMPERATURE_GAIN.Text=Form1.KTEMP.ToString();
		
			// Any value other than "VH" or "9Z" leaves both sensor radios as they were.
			if(Form1.SENSORE_INSTALLATO=="VH")
			{
				radiosensore3.Checked=true;
				radiosensore2.Checked=false;
			}
			if(Form1.SENSORE_INSTALLATO=="9Z")
			{
				radiosensore3.Checked=false;
				radiosensore2.Checked=true;
			}
			textBox_seriale.Text=Form1.SERIAL;
			kf_pompa.Text=Form1.KF_POMPA.ToString();
			textBox_PRGain.Text=Form1.K_flow.ToString();
			textBox_PRZero.Text=Form1.Z_flow.ToString();
			textbox_st.Text=Form1.ST_UTILIZZATO.ToString();
			textbox_kf.Text=Form1.KF_UTILIZZATO.ToString();
			baratimiscelatore.Text=Form1.KSPEED.ToString();
			textBox_refresh.Text=Form1.SLEEP1.ToString();

			radioButton4.Checked=Form1.INVERT_MINOIL;
			radioButton3.Checked=Form1.INVERT_MINOIL==false;



			text_temp.Text=Form1.TEMPERATURA_DI_LAVORO.ToString();
			
			radiobutton_inverterZircon.Checked = Form1.INVERTER_KEB==false;
			radiobutton_inverterKeb.Checked=Form1.INVERTER_KEB;
			if(Form1.ABILITA_HP0){
				cb1.Checked=true;
			}
			else{
				cb1.Checked=false;
			}
					
			if(Form1.ABILITA_HP2){
				cb2.Checked=true;
			}					
			else{
				cb2.Checked=false;
			}	


			// Setting Value outside the control's 1..16 range throws ArgumentOutOfRangeException.
			filter.Value=Form1.FILTERMAX;
			textBox_lo_temp.Text=Form1.SOGLIA_RAFFREDDAMENTO_LO.ToString();
			textBox_hi_temp.Text=Form1.SOGLIA_RAFFREDDAMENTO_HI.ToString();
			textBox_pr.Text=Form1.COOLING_PRESSURE.ToString();
			textBox_ti.Text=Form1.COOLING_PULSETIME.ToString();
			// The "N" format gives two decimals and group separators, so 1.5 shows as "1.50", or
			// as "1,50" on a comma culture. writeconfig maps either mark back to the culture's
			// own, so the value parses again.
			textBox_kdiv.Text=Form1.KDIV.ToString("N");
		}
		/// <summary>
		/// Handler for the SAVE button, b_save.
		/// </summary>
		void KbarClick(object sender, EventArgs e)
		{
			writeconfig();
		}
		/// <summary>
		/// Standard dispose pattern: components are released only when disposing is true, then the
		/// base Form cleans up.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null) components.Dispose();
			}
			base.Dispose(disposing);
		}	
		
		/// <summary>
		/// Designer layout. The filter spinner is limited to 1..16 and starts at 16. The
		/// machine-type, configuration and time group boxes are hidden, but their controls are
		/// still filled on Enter and read on save. ICON, DENSO EXTERNAL, NOT INVERTED, VALEO and
		/// ZIRCON-V4 start checked.
		/// </summary>
		void InitializeComponent()
		{
			this.panelconfig = new System.Windows.Forms.Panel();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.tabControl2 = new System.Windows.Forms.TabControl();
			this.tabPage3 = new System.Windows.Forms.TabPage();
			this.groupBox6 = new System.Windows.Forms.GroupBox();
			this.radioButton4 = new System.Windows.Forms.RadioButton();
			this.radioButton3 = new System.Windows.Forms.RadioButton();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.textBox_refresh = new System.Windows.Forms.TextBox();
			this.label26 = new System.Windows.Forms.Label();
			this.groupBox_temp = new System.Windows.Forms.GroupBox();
			this.label_worktemp = new System.Windows.Forms.Label();
			this.text_temp = new System.Windows.Forms.TextBox();
			this.textBox_temp = new System.Windows.Forms.TextBox();
			this.label_temp = new System.Windows.Forms.Label();
			this.label_ro = new System.Windows.Forms.Label();
			this.label_gravity = new System.Windows.Forms.Label();
			this.textBox_ro = new System.Windows.Forms.TextBox();
			this.label_tempoffset = new System.Windows.Forms.Label();
			this.TEMPERATURE_OFFSET = new System.Windows.Forms.TextBox();
			this.label_tempgain = new System.Windows.Forms.Label();
			this.TEMPERATURE_GAIN = new System.Windows.Forms.TextBox();
			this.textBox_gravity = new System.Windows.Forms.TextBox();
			this.groupBox_edc = new System.Windows.Forms.GroupBox();
			this.filter = new System.Windows.Forms.NumericUpDown();
			this.label_filter = new System.Windows.Forms.Label();
			this.label_kfpompa = new System.Windows.Forms.Label();
			this.radiosensore3 = new System.Windows.Forms.RadioButton();
			this.radiosensore2 = new System.Windows.Forms.RadioButton();
			this.kf_pompa = new System.Windows.Forms.TextBox();
			this.textBox_PRGain = new System.Windows.Forms.TextBox();
			this.label_prgain = new System.Windows.Forms.Label();
			this.textbox_kf = new System.Windows.Forms.TextBox();
			this.label_przero = new System.Windows.Forms.Label();
			this.textbox_st = new System.Windows.Forms.TextBox();
			this.label_st = new System.Windows.Forms.Label();
			this.textBox_PRZero = new System.Windows.Forms.TextBox();
			this.groupBox_inverter = new System.Windows.Forms.GroupBox();
			this.baratimiscelatore = new System.Windows.Forms.TextBox();
			this.radiobutton_inverterKeb = new System.Windows.Forms.RadioButton();
			this.radiobutton_inverterZircon = new System.Windows.Forms.RadioButton();
			this.label_speed = new System.Windows.Forms.Label();
			this.groupBox18 = new System.Windows.Forms.GroupBox();
			this.radioButton_hybrid = new System.Windows.Forms.RadioButton();
			this.radioButton_lev150 = new System.Windows.Forms.RadioButton();
			this.textBox_seriale = new System.Windows.Forms.TextBox();
			this.label_serial = new System.Windows.Forms.Label();
			this.radioButton_verticalGantry = new System.Windows.Forms.RadioButton();
			this.radioButton_lg250 = new System.Windows.Forms.RadioButton();
			this.radioButton_lev120 = new System.Windows.Forms.RadioButton();
			this.radioButton_gx150 = new System.Windows.Forms.RadioButton();
			this.radioButton_masuba = new System.Windows.Forms.RadioButton();
			this.radioButton_pentagon = new System.Windows.Forms.RadioButton();
			this.radioButton_system3000 = new System.Windows.Forms.RadioButton();
			this.radioButton_icon = new System.Windows.Forms.RadioButton();
			this.b_save = new System.Windows.Forms.Button();
			this.groupBox8 = new System.Windows.Forms.GroupBox();
			this.cb1 = new System.Windows.Forms.CheckBox();
			this.cb2 = new System.Windows.Forms.CheckBox();
			this.radioButton2 = new System.Windows.Forms.RadioButton();
			this.radioButton1 = new System.Windows.Forms.RadioButton();
			this.groupBox_rail = new System.Windows.Forms.GroupBox();
			this.label_railbar = new System.Windows.Forms.Label();
			this.textbox_kbar = new System.Windows.Forms.TextBox();
			this.textbox_Z = new System.Windows.Forms.TextBox();
			this.label_z = new System.Windows.Forms.Label();
			this.textbox_railbar = new System.Windows.Forms.TextBox();
			this.label_kbar = new System.Windows.Forms.Label();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.text_SlopeDown = new System.Windows.Forms.TextBox();
			this.label_slopedown = new System.Windows.Forms.Label();
			this.label_slopeup = new System.Windows.Forms.Label();
			this.text_SlopeUp = new System.Windows.Forms.TextBox();
			this.text_Ts = new System.Windows.Forms.TextBox();
			this.text_Ti = new System.Windows.Forms.TextBox();
			this.text_Td = new System.Windows.Forms.TextBox();
			this.text_Kp = new System.Windows.Forms.TextBox();
			this.save_pid_params = new System.Windows.Forms.Button();
			this.label8 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.labeloutput = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.textBox_kdiv = new System.Windows.Forms.TextBox();
			this.label_kdiv = new System.Windows.Forms.Label();
			this.textBox_ti = new System.Windows.Forms.TextBox();
			this.label_ti = new System.Windows.Forms.Label();
			this.textBox_pr = new System.Windows.Forms.TextBox();
			this.label_pr = new System.Windows.Forms.Label();
			this.textBox_hi_temp = new System.Windows.Forms.TextBox();
			this.textBox_lo_temp = new System.Windows.Forms.TextBox();
			this.label_lo_temp = new System.Windows.Forms.Label();
			this.label_hi_temp = new System.Windows.Forms.Label();
			this.label_cooling = new System.Windows.Forms.Label();
			this.panelconfig.SuspendLayout();
			this.tabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.tabControl2.SuspendLayout();
			this.tabPage3.SuspendLayout();
			this.groupBox6.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.groupBox_temp.SuspendLayout();
			this.groupBox_edc.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.filter)).BeginInit();
			this.groupBox_inverter.SuspendLayout();
			this.groupBox18.SuspendLayout();
			this.groupBox8.SuspendLayout();
			this.groupBox_rail.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.SuspendLayout();
			// 
			// panelconfig
			// 
			this.panelconfig.BackColor = System.Drawing.Color.Transparent;
			this.panelconfig.Controls.Add(this.tabControl1);
			this.panelconfig.Location = new System.Drawing.Point(3, 7);
			this.panelconfig.Name = "panelconfig";
			this.panelconfig.Size = new System.Drawing.Size(954, 622);
			this.panelconfig.TabIndex = 0;
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Controls.Add(this.tabPage2);
			this.tabControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tabControl1.Location = new System.Drawing.Point(3, 3);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(942, 605);
			this.tabControl1.TabIndex = 0;
			// 
			// tabPage1
			// 
			this.tabPage1.BackColor = System.Drawing.Color.MidnightBlue;
			this.tabPage1.Controls.Add(this.tabControl2);
			this.tabPage1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tabPage1.Location = new System.Drawing.Point(4, 22);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage1.Size = new System.Drawing.Size(934, 579);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "Main Configuration";
			this.tabPage1.Enter += new System.EventHandler(this.tabPage1_Enter);
			// 
			// tabControl2
			// 
			this.tabControl2.Controls.Add(this.tabPage3);
			this.tabControl2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tabControl2.Location = new System.Drawing.Point(4, 4);
			this.tabControl2.Name = "tabControl2";
			this.tabControl2.SelectedIndex = 0;
			this.tabControl2.Size = new System.Drawing.Size(924, 569);
			this.tabControl2.TabIndex = 1;
			// 
			// tabPage3
			// 
			this.tabPage3.BackColor = System.Drawing.Color.MidnightBlue;
			this.tabPage3.Controls.Add(this.groupBox6);
			this.tabPage3.Controls.Add(this.groupBox4);
			this.tabPage3.Controls.Add(this.groupBox_temp);
			this.tabPage3.Controls.Add(this.groupBox_edc);
			this.tabPage3.Controls.Add(this.groupBox_inverter);
			this.tabPage3.Controls.Add(this.groupBox18);
			this.tabPage3.Controls.Add(this.b_save);
			this.tabPage3.Controls.Add(this.groupBox8);
			this.tabPage3.Controls.Add(this.groupBox_rail);
			this.tabPage3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tabPage3.Location = new System.Drawing.Point(4, 22);
			this.tabPage3.Name = "tabPage3";
			this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage3.Size = new System.Drawing.Size(916, 543);
			this.tabPage3.TabIndex = 0;
			this.tabPage3.Text = "Main";
			// 
			// groupBox6
			// 
			this.groupBox6.BackColor = System.Drawing.Color.Transparent;
			this.groupBox6.Controls.Add(this.radioButton4);
			this.groupBox6.Controls.Add(this.radioButton3);
			this.groupBox6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
			this.groupBox6.ForeColor = System.Drawing.Color.Gold;
			this.groupBox6.Location = new System.Drawing.Point(388, 280);
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.groupBox6.Size = new System.Drawing.Size(170, 87);
			this.groupBox6.TabIndex = 7;
			this.groupBox6.TabStop = false;
			this.groupBox6.Text = "DEK";
			// 
			// radioButton4
			// 
			this.radioButton4.AutoSize = true;
			this.radioButton4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.radioButton4.ForeColor = System.Drawing.Color.White;
			this.radioButton4.Location = new System.Drawing.Point(12, 55);
			this.radioButton4.Name = "radioButton4";
			this.radioButton4.Size = new System.Drawing.Size(56, 20);
			this.radioButton4.TabIndex = 1;
			this.radioButton4.Text = "INV.";
			this.radioButton4.UseVisualStyleBackColor = true;
			// 
			// radioButton3
			// 
			this.radioButton3.AutoSize = true;
			this.radioButton3.Checked = true;
			this.radioButton3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.radioButton3.ForeColor = System.Drawing.Color.White;
			this.radioButton3.Location = new System.Drawing.Point(12, 25);
			this.radioButton3.Name = "radioButton3";
			this.radioButton3.Size = new System.Drawing.Size(110, 20);
			this.radioButton3.TabIndex = 0;
			this.radioButton3.TabStop = true;
			this.radioButton3.Text = "NOT INVERTED";
			this.radioButton3.UseVisualStyleBackColor = true;
			// 
			// groupBox4
			// 
			this.groupBox4.BackColor = System.Drawing.Color.Transparent;
			this.groupBox4.Controls.Add(this.textBox_refresh);
			this.groupBox4.Controls.Add(this.label26);
			this.groupBox4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
			this.groupBox4.ForeColor = System.Drawing.Color.Gold;
			this.groupBox4.Location = new System.Drawing.Point(388, 210);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.groupBox4.Size = new System.Drawing.Size(170, 63);
			this.groupBox4.TabIndex = 6;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "TIME";
			this.groupBox4.Visible = false;
			// 
			// textBox_refresh
			// 
			this.textBox_refresh.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
			this.textBox_refresh.Location = new System.Drawing.Point(100, 28);
			this.textBox_refresh.Name = "textBox_refresh";
			this.textBox_refresh.Size = new System.Drawing.Size(60, 22);
			this.textBox_refresh.TabIndex = 1;
			this.textBox_refresh.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label26
			// 
			this.label26.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label26.ForeColor = System.Drawing.Color.White;
			this.label26.Location = new System.Drawing.Point(6, 24);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(92, 30);
			this.label26.TabIndex = 0;
			this.label26.Text = "TEST ACQ. SIGN. (ms)";
			// 
			// groupBox_temp
			// 
			this.groupBox_temp.BackColor = System.Drawing.Color.Transparent;
			this.groupBox_temp.Controls.Add(this.textBox_kdiv);
			this.groupBox_temp.Controls.Add(this.label_kdiv);
			this.groupBox_temp.Controls.Add(this.textBox_ti);
			this.groupBox_temp.Controls.Add(this.label_ti);
			this.groupBox_temp.Controls.Add(this.textBox_pr);
			this.groupBox_temp.Controls.Add(this.label_pr);
			this.groupBox_temp.Controls.Add(this.textBox_hi_temp);
			this.groupBox_temp.Controls.Add(this.textBox_lo_temp);
			this.groupBox_temp.Controls.Add(this.label_lo_temp);
			this.groupBox_temp.Controls.Add(this.label_hi_temp);
			this.groupBox_temp.Controls.Add(this.label_cooling);
			this.groupBox_temp.Controls.Add(this.label_worktemp);
			this.groupBox_temp.Controls.Add(this.text_temp);
			this.groupBox_temp.Controls.Add(this.textBox_temp);
			this.groupBox_temp.Controls.Add(this.label_temp);
			this.groupBox_temp.Controls.Add(this.label_ro);
			this.groupBox_temp.Controls.Add(this.label_gravity);
			this.groupBox_temp.Controls.Add(this.textBox_ro);
			this.groupBox_temp.Controls.Add(this.label_tempoffset);
			this.groupBox_temp.Controls.Add(this.TEMPERATURE_OFFSET);
			this.groupBox_temp.Controls.Add(this.label_tempgain);
			this.groupBox_temp.Controls.Add(this.TEMPERATURE_GAIN);
			this.groupBox_temp.Controls.Add(this.textBox_gravity);
			this.groupBox_temp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
			this.groupBox_temp.ForeColor = System.Drawing.Color.Gold;
			this.groupBox_temp.Location = new System.Drawing.Point(740, 4);
			this.groupBox_temp.Name = "groupBox_temp";
			this.groupBox_temp.Size = new System.Drawing.Size(170, 330);
			this.groupBox_temp.TabIndex = 4;
			this.groupBox_temp.TabStop = false;
			this.groupBox_temp.Text = "TEMP";
			// 
			// label_worktemp
			// 
			this.label_worktemp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_worktemp.ForeColor = System.Drawing.Color.White;
			this.label_worktemp.Location = new System.Drawing.Point(6, 162);
			this.label_worktemp.Name = "label_worktemp";
			this.label_worktemp.Size = new System.Drawing.Size(90, 26);
			this.label_worktemp.TabIndex = 10;
			this.label_worktemp.Text = "TEMP";
			// 
			// text_temp
			// 
			this.text_temp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
			this.text_temp.Location = new System.Drawing.Point(100, 160);
			this.text_temp.Name = "text_temp";
			this.text_temp.Size = new System.Drawing.Size(60, 22);
			this.text_temp.TabIndex = 11;
			this.text_temp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// textBox_temp
			// 
			this.textBox_temp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
			this.textBox_temp.Location = new System.Drawing.Point(100, 20);
			this.textBox_temp.Name = "textBox_temp";
			this.textBox_temp.Size = new System.Drawing.Size(60, 22);
			this.textBox_temp.TabIndex = 1;
			this.textBox_temp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label_temp
			// 
			this.label_temp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_temp.ForeColor = System.Drawing.Color.White;
			this.label_temp.Location = new System.Drawing.Point(6, 22);
			this.label_temp.Name = "label_temp";
			this.label_temp.Size = new System.Drawing.Size(90, 26);
			this.label_temp.TabIndex = 0;
			this.label_temp.Text = "Fuel temp. sensor";
			// 
			// label_ro
			// 
			this.label_ro.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_ro.ForeColor = System.Drawing.Color.White;
			this.label_ro.Location = new System.Drawing.Point(6, 50);
			this.label_ro.Name = "label_ro";
			this.label_ro.Size = new System.Drawing.Size(90, 26);
			this.label_ro.TabIndex = 2;
			this.label_ro.Text = "Ro";
			// 
			// label_gravity
			// 
			this.label_gravity.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_gravity.ForeColor = System.Drawing.Color.White;
			this.label_gravity.Location = new System.Drawing.Point(6, 78);
			this.label_gravity.Name = "label_gravity";
			this.label_gravity.Size = new System.Drawing.Size(90, 26);
			this.label_gravity.TabIndex = 4;
			this.label_gravity.Text = "Rho fuel value";
			// 
			// textBox_ro
			// 
			this.textBox_ro.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
			this.textBox_ro.Location = new System.Drawing.Point(100, 48);
			this.textBox_ro.Name = "textBox_ro";
			this.textBox_ro.Size = new System.Drawing.Size(60, 22);
			this.textBox_ro.TabIndex = 3;
			this.textBox_ro.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label_tempoffset
			// 
			this.label_tempoffset.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_tempoffset.ForeColor = System.Drawing.Color.White;
			this.label_tempoffset.Location = new System.Drawing.Point(6, 106);
			this.label_tempoffset.Name = "label_tempoffset";
			this.label_tempoffset.Size = new System.Drawing.Size(90, 26);
			this.label_tempoffset.TabIndex = 6;
			this.label_tempoffset.Text = "Offset";
			// 
			// TEMPERATURE_OFFSET
			// 
			this.TEMPERATURE_OFFSET.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
			this.TEMPERATURE_OFFSET.Location = new System.Drawing.Point(100, 104);
			this.TEMPERATURE_OFFSET.Name = "TEMPERATURE_OFFSET";
			this.TEMPERATURE_OFFSET.Size = new System.Drawing.Size(60, 22);
			this.TEMPERATURE_OFFSET.TabIndex = 7;
			this.TEMPERATURE_OFFSET.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label_tempgain
			// 
			this.label_tempgain.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_tempgain.ForeColor = System.Drawing.Color.White;
			this.label_tempgain.Location = new System.Drawing.Point(6, 134);
			this.label_tempgain.Name = "label_tempgain";
			this.label_tempgain.Size = new System.Drawing.Size(90, 26);
			this.label_tempgain.TabIndex = 8;
			this.label_tempgain.Text = "Gain";
			// 
			// TEMPERATURE_GAIN
			// 
			this.TEMPERATURE_GAIN.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
			this.TEMPERATURE_GAIN.Location = new System.Drawing.Point(100, 132);
			this.TEMPERATURE_GAIN.Name = "TEMPERATURE_GAIN";
			this.TEMPERATURE_GAIN.Size = new System.Drawing.Size(60, 22);
			this.TEMPERATURE_GAIN.TabIndex = 9;
			this.TEMPERATURE_GAIN.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// textBox_gravity
			// 
			this.textBox_gravity.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
			this.textBox_gravity.Location = new System.Drawing.Point(100, 76);
			this.textBox_gravity.Name = "textBox_gravity";
			this.textBox_gravity.Size = new System.Drawing.Size(60, 22);
			this.textBox_gravity.TabIndex = 5;
			this.textBox_gravity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// groupBox_edc
			// 
			this.groupBox_edc.BackColor = System.Drawing.Color.Transparent;
			this.groupBox_edc.Controls.Add(this.filter);
			this.groupBox_edc.Controls.Add(this.label_filter);
			this.groupBox_edc.Controls.Add(this.label_kfpompa);
			this.groupBox_edc.Controls.Add(this.radiosensore3);
			this.groupBox_edc.Controls.Add(this.radiosensore2);
			this.groupBox_edc.Controls.Add(this.kf_pompa);
			this.groupBox_edc.Controls.Add(this.textBox_PRGain);
			this.groupBox_edc.Controls.Add(this.label_prgain);
			this.groupBox_edc.Controls.Add(this.textbox_kf);
			this.groupBox_edc.Controls.Add(this.label_przero);
			this.groupBox_edc.Controls.Add(this.textbox_st);
			this.groupBox_edc.Controls.Add(this.label_st);
			this.groupBox_edc.Controls.Add(this.textBox_PRZero);
			this.groupBox_edc.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
			this.groupBox_edc.ForeColor = System.Drawing.Color.Gold;
			this.groupBox_edc.Location = new System.Drawing.Point(564, 4);
			this.groupBox_edc.Name = "groupBox_edc";
			this.groupBox_edc.Size = new System.Drawing.Size(170, 330);
			this.groupBox_edc.TabIndex = 3;
			this.groupBox_edc.TabStop = false;
			this.groupBox_edc.Text = "EDC SEAL";
			// 
			// filter
			// 
			this.filter.Increment = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.filter.Location = new System.Drawing.Point(90, 226);
			this.filter.Maximum = new decimal(new int[] {
			16,
			0,
			0,
			0});
			this.filter.Minimum = new decimal(new int[] {
			1,
			0,
			0,
			0});
			this.filter.Name = "filter";
			this.filter.Size = new System.Drawing.Size(70, 22);
			this.filter.TabIndex = 12;
			this.filter.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.filter.Value = new decimal(new int[] {
			16,
			0,
			0,
			0});
			// 
			// label_filter
			// 
			this.label_filter.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_filter.ForeColor = System.Drawing.Color.White;
			this.label_filter.Location = new System.Drawing.Point(6, 228);
			this.label_filter.Name = "label_filter";
			this.label_filter.Size = new System.Drawing.Size(80, 26);
			this.label_filter.TabIndex = 11;
			this.label_filter.Text = "Filter";
			// 
			// label_kfpompa
			// 
			this.label_kfpompa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_kfpompa.ForeColor = System.Drawing.Color.White;
			this.label_kfpompa.Location = new System.Drawing.Point(6, 76);
			this.label_kfpompa.Name = "label_kfpompa";
			this.label_kfpompa.Size = new System.Drawing.Size(80, 30);
			this.label_kfpompa.TabIndex = 3;
			this.label_kfpompa.Text = "Pump\'s\r\nKflow";
			// 
			// radiosensore3
			// 
			this.radiosensore3.AutoSize = true;
			this.radiosensore3.Checked = true;
			this.radiosensore3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.radiosensore3.ForeColor = System.Drawing.Color.White;
			this.radiosensore3.Location = new System.Drawing.Point(12, 172);
			this.radiosensore3.Name = "radiosensore3";
			this.radiosensore3.Size = new System.Drawing.Size(69, 20);
			this.radiosensore3.TabIndex = 9;
			this.radiosensore3.TabStop = true;
			this.radiosensore3.Text = "VALEO";
			this.radiosensore3.UseVisualStyleBackColor = true;
			// 
			// radiosensore2
			// 
			this.radiosensore2.AutoSize = true;
			this.radiosensore2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.radiosensore2.ForeColor = System.Drawing.Color.White;
			this.radiosensore2.Location = new System.Drawing.Point(12, 196);
			this.radiosensore2.Name = "radiosensore2";
			this.radiosensore2.Size = new System.Drawing.Size(83, 20);
			this.radiosensore2.TabIndex = 10;
			this.radiosensore2.TabStop = true;
			this.radiosensore2.Text = "SIEMENS";
			this.radiosensore2.UseVisualStyleBackColor = true;
			// 
			// kf_pompa
			// 
			this.kf_pompa.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
			this.kf_pompa.Location = new System.Drawing.Point(90, 76);
			this.kf_pompa.Name = "kf_pompa";
			this.kf_pompa.Size = new System.Drawing.Size(70, 22);
			this.kf_pompa.TabIndex = 4;
			this.kf_pompa.Text = "1";
			this.kf_pompa.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// textBox_PRGain
			// 
			this.textBox_PRGain.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
			this.textBox_PRGain.Location = new System.Drawing.Point(90, 108);
			this.textBox_PRGain.Name = "textBox_PRGain";
			this.textBox_PRGain.Size = new System.Drawing.Size(70, 22);
			this.textBox_PRGain.TabIndex = 6;
			this.textBox_PRGain.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label_prgain
			// 
			this.label_prgain.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_prgain.ForeColor = System.Drawing.Color.White;
			this.label_prgain.Location = new System.Drawing.Point(6, 108);
			this.label_prgain.Name = "label_prgain";
			this.label_prgain.Size = new System.Drawing.Size(80, 30);
			this.label_prgain.TabIndex = 5;
			this.label_prgain.Text = "EDC\'s\r\nK flow";
			// 
			// textbox_kf
			// 
			this.textbox_kf.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
			this.textbox_kf.Location = new System.Drawing.Point(90, 48);
			this.textbox_kf.Name = "textbox_kf";
			this.textbox_kf.Size = new System.Drawing.Size(70, 22);
			this.textbox_kf.TabIndex = 2;
			this.textbox_kf.Text = "1";
			this.textbox_kf.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label_przero
			// 
			this.label_przero.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_przero.ForeColor = System.Drawing.Color.White;
			this.label_przero.Location = new System.Drawing.Point(6, 140);
			this.label_przero.Name = "label_przero";
			this.label_przero.Size = new System.Drawing.Size(80, 26);
			this.label_przero.TabIndex = 7;
			this.label_przero.Text = "Pump\'s Kv";
			// 
			// textbox_st
			// 
			this.textbox_st.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
			this.textbox_st.Location = new System.Drawing.Point(90, 20);
			this.textbox_st.Name = "textbox_st";
			this.textbox_st.Size = new System.Drawing.Size(70, 22);
			this.textbox_st.TabIndex = 1;
			this.textbox_st.Text = "1";
			this.textbox_st.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label_st
			// 
			this.label_st.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_st.ForeColor = System.Drawing.Color.White;
			this.label_st.Location = new System.Drawing.Point(6, 22);
			this.label_st.Name = "label_st";
			this.label_st.Size = new System.Drawing.Size(80, 26);
			this.label_st.TabIndex = 0;
			this.label_st.Text = "standard";
			// 
			// textBox_PRZero
			// 
			this.textBox_PRZero.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
			this.textBox_PRZero.Location = new System.Drawing.Point(90, 140);
			this.textBox_PRZero.Name = "textBox_PRZero";
			this.textBox_PRZero.Size = new System.Drawing.Size(70, 22);
			this.textBox_PRZero.TabIndex = 8;
			this.textBox_PRZero.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// groupBox_inverter
			// 
			this.groupBox_inverter.BackColor = System.Drawing.Color.Transparent;
			this.groupBox_inverter.Controls.Add(this.baratimiscelatore);
			this.groupBox_inverter.Controls.Add(this.radiobutton_inverterKeb);
			this.groupBox_inverter.Controls.Add(this.radiobutton_inverterZircon);
			this.groupBox_inverter.Controls.Add(this.label_speed);
			this.groupBox_inverter.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
			this.groupBox_inverter.ForeColor = System.Drawing.Color.Gold;
			this.groupBox_inverter.Location = new System.Drawing.Point(212, 210);
			this.groupBox_inverter.Name = "groupBox_inverter";
			this.groupBox_inverter.Size = new System.Drawing.Size(170, 160);
			this.groupBox_inverter.TabIndex = 5;
			this.groupBox_inverter.TabStop = false;
			this.groupBox_inverter.Text = "INVERTER";
			// 
			// baratimiscelatore
			// 
			this.baratimiscelatore.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
			this.baratimiscelatore.Location = new System.Drawing.Point(86, 80);
			this.baratimiscelatore.Name = "baratimiscelatore";
			this.baratimiscelatore.Size = new System.Drawing.Size(74, 22);
			this.baratimiscelatore.TabIndex = 3;
			this.baratimiscelatore.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// radiobutton_inverterKeb
			// 
			this.radiobutton_inverterKeb.AutoSize = true;
			this.radiobutton_inverterKeb.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.radiobutton_inverterKeb.ForeColor = System.Drawing.Color.White;
			this.radiobutton_inverterKeb.Location = new System.Drawing.Point(10, 50);
			this.radiobutton_inverterKeb.Name = "radiobutton_inverterKeb";
			this.radiobutton_inverterKeb.Size = new System.Drawing.Size(86, 20);
			this.radiobutton_inverterKeb.TabIndex = 1;
			this.radiobutton_inverterKeb.Text = "KEB 331";
			this.radiobutton_inverterKeb.UseVisualStyleBackColor = true;
			// 
			// radiobutton_inverterZircon
			// 
			this.radiobutton_inverterZircon.AutoSize = true;
			this.radiobutton_inverterZircon.Checked = true;
			this.radiobutton_inverterZircon.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.radiobutton_inverterZircon.ForeColor = System.Drawing.Color.White;
			this.radiobutton_inverterZircon.Location = new System.Drawing.Point(10, 25);
			this.radiobutton_inverterZircon.Name = "radiobutton_inverterZircon";
			this.radiobutton_inverterZircon.Size = new System.Drawing.Size(104, 20);
			this.radiobutton_inverterZircon.TabIndex = 0;
			this.radiobutton_inverterZircon.TabStop = true;
			this.radiobutton_inverterZircon.Text = "ZIRCON-V4";
			this.radiobutton_inverterZircon.UseVisualStyleBackColor = true;
			// 
			// label_speed
			// 
			this.label_speed.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_speed.ForeColor = System.Drawing.Color.White;
			this.label_speed.Location = new System.Drawing.Point(9, 82);
			this.label_speed.Name = "label_speed";
			this.label_speed.Size = new System.Drawing.Size(74, 26);
			this.label_speed.TabIndex = 2;
			this.label_speed.Text = "speed";
			// 
			// groupBox18
			// 
			this.groupBox18.BackColor = System.Drawing.Color.Transparent;
			this.groupBox18.Controls.Add(this.radioButton_hybrid);
			this.groupBox18.Controls.Add(this.radioButton_lev150);
			this.groupBox18.Controls.Add(this.textBox_seriale);
			this.groupBox18.Controls.Add(this.label_serial);
			this.groupBox18.Controls.Add(this.radioButton_verticalGantry);
			this.groupBox18.Controls.Add(this.radioButton_lg250);
			this.groupBox18.Controls.Add(this.radioButton_lev120);
			this.groupBox18.Controls.Add(this.radioButton_gx150);
			this.groupBox18.Controls.Add(this.radioButton_masuba);
			this.groupBox18.Controls.Add(this.radioButton_pentagon);
			this.groupBox18.Controls.Add(this.radioButton_system3000);
			this.groupBox18.Controls.Add(this.radioButton_icon);
			this.groupBox18.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
			this.groupBox18.ForeColor = System.Drawing.Color.Gold;
			this.groupBox18.Location = new System.Drawing.Point(6, 4);
			this.groupBox18.Name = "groupBox18";
			this.groupBox18.Size = new System.Drawing.Size(200, 330);
			this.groupBox18.TabIndex = 0;
			this.groupBox18.TabStop = false;
			this.groupBox18.Text = "MACHINE\'S TYPE";
			this.groupBox18.Visible = false;
			// 
			// radioButton_hybrid
			// 
			this.radioButton_hybrid.AutoSize = true;
			this.radioButton_hybrid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.radioButton_hybrid.ForeColor = System.Drawing.Color.White;
			this.radioButton_hybrid.Location = new System.Drawing.Point(5, 86);
			this.radioButton_hybrid.Name = "radioButton_hybrid";
			this.radioButton_hybrid.Size = new System.Drawing.Size(70, 20);
			this.radioButton_hybrid.TabIndex = 8;
			this.radioButton_hybrid.Text = "HYBRID";
			this.radioButton_hybrid.UseVisualStyleBackColor = true;
			// 
			// radioButton_lev150
			// 
			this.radioButton_lev150.AutoSize = true;
			this.radioButton_lev150.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.radioButton_lev150.ForeColor = System.Drawing.Color.White;
			this.radioButton_lev150.Location = new System.Drawing.Point(5, 218);
			this.radioButton_lev150.Name = "radioButton_lev150";
			this.radioButton_lev150.Size = new System.Drawing.Size(190, 20);
			this.radioButton_lev150.TabIndex = 7;
			this.radioButton_lev150.Text = "PC4 LEV, LEV150, LEV120, LEV150DIS";
			this.radioButton_lev150.UseVisualStyleBackColor = true;
			// 
			// textBox_seriale
			// 
			this.textBox_seriale.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
			this.textBox_seriale.Location = new System.Drawing.Point(95, 252);
			this.textBox_seriale.Name = "textBox_seriale";
			this.textBox_seriale.Size = new System.Drawing.Size(95, 22);
			this.textBox_seriale.TabIndex = 3;
			this.textBox_seriale.Text = "0000";
			this.textBox_seriale.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label_serial
			// 
			this.label_serial.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_serial.ForeColor = System.Drawing.Color.White;
			this.label_serial.Location = new System.Drawing.Point(6, 254);
			this.label_serial.Name = "label_serial";
			this.label_serial.Size = new System.Drawing.Size(85, 20);
			this.label_serial.TabIndex = 0;
			this.label_serial.Text = "SERIAL";
			// 
			// radioButton_verticalGantry
			// 
			this.radioButton_verticalGantry.AutoSize = true;
			this.radioButton_verticalGantry.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.radioButton_verticalGantry.ForeColor = System.Drawing.Color.White;
			this.radioButton_verticalGantry.Location = new System.Drawing.Point(5, 130);
			this.radioButton_verticalGantry.Name = "radioButton_verticalGantry";
			this.radioButton_verticalGantry.Size = new System.Drawing.Size(97, 20);
			this.radioButton_verticalGantry.TabIndex = 2;
			this.radioButton_verticalGantry.Text = "Vertical Type";
			this.radioButton_verticalGantry.UseVisualStyleBackColor = true;
			// 
			// radioButton_lg250
			// 
			this.radioButton_lg250.AutoSize = true;
			this.radioButton_lg250.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.radioButton_lg250.ForeColor = System.Drawing.Color.White;
			this.radioButton_lg250.Location = new System.Drawing.Point(5, 196);
			this.radioButton_lg250.Name = "radioButton_lg250";
			this.radioButton_lg250.Size = new System.Drawing.Size(60, 20);
			this.radioButton_lg250.TabIndex = 6;
			this.radioButton_lg250.Text = "LG";
			this.radioButton_lg250.UseVisualStyleBackColor = true;
			// 
			// radioButton_lev120
			// 
			this.radioButton_lev120.AutoSize = true;
			this.radioButton_lev120.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.radioButton_lev120.ForeColor = System.Drawing.Color.White;
			this.radioButton_lev120.Location = new System.Drawing.Point(5, 152);
			this.radioButton_lev120.Name = "radioButton_lev120";
			this.radioButton_lev120.Size = new System.Drawing.Size(70, 20);
			this.radioButton_lev120.TabIndex = 5;
			this.radioButton_lev120.Text = "LEV120";
			this.radioButton_lev120.UseVisualStyleBackColor = true;
			// 
			// radioButton_gx150
			// 
			this.radioButton_gx150.AutoSize = true;
			this.radioButton_gx150.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.radioButton_gx150.ForeColor = System.Drawing.Color.White;
			this.radioButton_gx150.Location = new System.Drawing.Point(5, 174);
			this.radioButton_gx150.Name = "radioButton_gx150";
			this.radioButton_gx150.Size = new System.Drawing.Size(190, 20);
			this.radioButton_gx150.TabIndex = 4;
			this.radioButton_gx150.Text = "GX150, GX150_COSEL, GX150_IC";
			this.radioButton_gx150.UseVisualStyleBackColor = true;
			// 
			// radioButton_masuba
			// 
			this.radioButton_masuba.AutoSize = true;
			this.radioButton_masuba.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.radioButton_masuba.ForeColor = System.Drawing.Color.White;
			this.radioButton_masuba.Location = new System.Drawing.Point(5, 20);
			this.radioButton_masuba.Name = "radioButton_masuba";
			this.radioButton_masuba.Size = new System.Drawing.Size(75, 20);
			this.radioButton_masuba.TabIndex = 3;
			this.radioButton_masuba.Text = "MASUBA";
			this.radioButton_masuba.UseVisualStyleBackColor = true;
			// 
			// radioButton_pentagon
			// 
			this.radioButton_pentagon.AutoSize = true;
			this.radioButton_pentagon.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.radioButton_pentagon.ForeColor = System.Drawing.Color.White;
			this.radioButton_pentagon.Location = new System.Drawing.Point(5, 42);
			this.radioButton_pentagon.Name = "radioButton_pentagon";
			this.radioButton_pentagon.Size = new System.Drawing.Size(91, 20);
			this.radioButton_pentagon.TabIndex = 1;
			this.radioButton_pentagon.Text = "PENTAGON";
			this.radioButton_pentagon.UseVisualStyleBackColor = true;
			// 
			// radioButton_system3000
			// 
			this.radioButton_system3000.AutoSize = true;
			this.radioButton_system3000.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.radioButton_system3000.ForeColor = System.Drawing.Color.White;
			this.radioButton_system3000.Location = new System.Drawing.Point(5, 64);
			this.radioButton_system3000.Name = "radioButton_system3000";
			this.radioButton_system3000.Size = new System.Drawing.Size(105, 20);
			this.radioButton_system3000.TabIndex = 1;
			this.radioButton_system3000.Text = "System 3000";
			this.radioButton_system3000.UseVisualStyleBackColor = true;
			// 
			// radioButton_icon
			// 
			this.radioButton_icon.AutoSize = true;
			this.radioButton_icon.Checked = true;
			this.radioButton_icon.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.radioButton_icon.ForeColor = System.Drawing.Color.White;
			this.radioButton_icon.Location = new System.Drawing.Point(5, 108);
			this.radioButton_icon.Name = "radioButton_icon";
			this.radioButton_icon.Size = new System.Drawing.Size(60, 20);
			this.radioButton_icon.TabIndex = 0;
			this.radioButton_icon.TabStop = true;
			this.radioButton_icon.Text = "ICON";
			this.radioButton_icon.UseVisualStyleBackColor = true;
			// 
			// b_save
			// 
			this.b_save.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.b_save.Location = new System.Drawing.Point(564, 340);
			this.b_save.Name = "b_save";
			this.b_save.Size = new System.Drawing.Size(170, 35);
			this.b_save.TabIndex = 8;
			this.b_save.Text = "SAVE";
			this.b_save.UseVisualStyleBackColor = true;
			this.b_save.Click += new System.EventHandler(this.KbarClick);
			// 
			// groupBox8
			// 
			this.groupBox8.BackColor = System.Drawing.Color.Transparent;
			this.groupBox8.Controls.Add(this.cb1);
			this.groupBox8.Controls.Add(this.cb2);
			this.groupBox8.Controls.Add(this.radioButton2);
			this.groupBox8.Controls.Add(this.radioButton1);
			this.groupBox8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
			this.groupBox8.ForeColor = System.Drawing.Color.Gold;
			this.groupBox8.Location = new System.Drawing.Point(388, 4);
			this.groupBox8.Name = "groupBox8";
			this.groupBox8.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.groupBox8.Size = new System.Drawing.Size(170, 200);
			this.groupBox8.TabIndex = 2;
			this.groupBox8.TabStop = false;
			this.groupBox8.Text = "CONFIGURATIONS";
			this.groupBox8.Visible = false;
			// 
			// cb1
			// 
			this.cb1.AutoSize = true;
			this.cb1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cb1.ForeColor = System.Drawing.Color.White;
			this.cb1.Location = new System.Drawing.Point(11, 97);
			this.cb1.Name = "cb1";
			this.cb1.Size = new System.Drawing.Size(209, 19);
			this.cb1.TabIndex = 3;
			this.cb1.Text = "Failure HP0 (pump pressure)";
			this.cb1.UseVisualStyleBackColor = true;
			// 
			// cb2
			// 
			this.cb2.AutoSize = true;
			this.cb2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.cb2.ForeColor = System.Drawing.Color.White;
			this.cb2.Location = new System.Drawing.Point(11, 47);
			this.cb2.Name = "cb2";
			this.cb2.Size = new System.Drawing.Size(231, 19);
			this.cb2.TabIndex = 2;
			this.cb2.Text = "Failure HP2 (high pressure sensor)";
			this.cb2.UseVisualStyleBackColor = true;
			// 
			// radioButton2
			// 
			this.radioButton2.AutoSize = true;
			this.radioButton2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.radioButton2.ForeColor = System.Drawing.Color.White;
			this.radioButton2.Location = new System.Drawing.Point(11, 22);
			this.radioButton2.Name = "radioButton2";
			this.radioButton2.Size = new System.Drawing.Size(70, 20);
			this.radioButton2.TabIndex = 1;
			this.radioButton2.Text = "IXDALIN";
			this.radioButton2.UseVisualStyleBackColor = true;
			// 
			// radioButton1
			// 
			this.radioButton1.AutoSize = true;
			this.radioButton1.Checked = true;
			this.radioButton1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.radioButton1.ForeColor = System.Drawing.Color.White;
			this.radioButton1.Location = new System.Drawing.Point(11, 72);
			this.radioButton1.Name = "radioButton1";
			this.radioButton1.Size = new System.Drawing.Size(145, 20);
			this.radioButton1.TabIndex = 0;
			this.radioButton1.TabStop = true;
			this.radioButton1.Text = "DENSO EXTERNAL";
			this.radioButton1.UseVisualStyleBackColor = true;
			// 
			// groupBox_rail
			// 
			this.groupBox_rail.BackColor = System.Drawing.Color.Transparent;
			this.groupBox_rail.Controls.Add(this.label_railbar);
			this.groupBox_rail.Controls.Add(this.textbox_kbar);
			this.groupBox_rail.Controls.Add(this.textbox_Z);
			this.groupBox_rail.Controls.Add(this.label_z);
			this.groupBox_rail.Controls.Add(this.textbox_railbar);
			this.groupBox_rail.Controls.Add(this.label_kbar);
			this.groupBox_rail.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
			this.groupBox_rail.ForeColor = System.Drawing.Color.Gold;
			this.groupBox_rail.Location = new System.Drawing.Point(212, 4);
			this.groupBox_rail.Name = "groupBox_rail";
			this.groupBox_rail.Size = new System.Drawing.Size(170, 200);
			this.groupBox_rail.TabIndex = 1;
			this.groupBox_rail.TabStop = false;
			this.groupBox_rail.Text = "RAIL ZONE";
			// 
			// label_railbar
			// 
			this.label_railbar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_railbar.ForeColor = System.Drawing.Color.White;
			this.label_railbar.Location = new System.Drawing.Point(6, 22);
			this.label_railbar.Name = "label_railbar";
			this.label_railbar.Size = new System.Drawing.Size(80, 26);
			this.label_railbar.TabIndex = 0;
			this.label_railbar.Text = "P. sensor";
			// 
			// textbox_kbar
			// 
			this.textbox_kbar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
			this.textbox_kbar.Location = new System.Drawing.Point(90, 76);
			this.textbox_kbar.Name = "textbox_kbar";
			this.textbox_kbar.Size = new System.Drawing.Size(70, 22);
			this.textbox_kbar.TabIndex = 5;
			this.textbox_kbar.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// textbox_Z
			// 
			this.textbox_Z.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
			this.textbox_Z.Location = new System.Drawing.Point(90, 48);
			this.textbox_Z.Name = "textbox_Z";
			this.textbox_Z.Size = new System.Drawing.Size(70, 22);
			this.textbox_Z.TabIndex = 3;
			this.textbox_Z.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label_z
			// 
			this.label_z.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_z.ForeColor = System.Drawing.Color.White;
			this.label_z.Location = new System.Drawing.Point(6, 50);
			this.label_z.Name = "label_z";
			this.label_z.Size = new System.Drawing.Size(80, 26);
			this.label_z.TabIndex = 2;
			this.label_z.Text = "Pres. sensor";
			// 
			// textbox_railbar
			// 
			this.textbox_railbar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
			this.textbox_railbar.Location = new System.Drawing.Point(90, 20);
			this.textbox_railbar.Name = "textbox_railbar";
			this.textbox_railbar.Size = new System.Drawing.Size(70, 22);
			this.textbox_railbar.TabIndex = 1;
			this.textbox_railbar.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label_kbar
			// 
			this.label_kbar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_kbar.ForeColor = System.Drawing.Color.White;
			this.label_kbar.Location = new System.Drawing.Point(6, 78);
			this.label_kbar.Name = "label_kbar";
			this.label_kbar.Size = new System.Drawing.Size(80, 26);
			this.label_kbar.TabIndex = 4;
			this.label_kbar.Text = "DIV";
			// 
			// tabPage2
			// 
			this.tabPage2.BackColor = System.Drawing.Color.MidnightBlue;
			this.tabPage2.Controls.Add(this.groupBox3);
			this.tabPage2.Controls.Add(this.groupBox2);
			this.tabPage2.Location = new System.Drawing.Point(4, 22);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage2.Size = new System.Drawing.Size(934, 579);
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "Control";
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.text_SlopeDown);
			this.groupBox3.Controls.Add(this.label_slopedown);
			this.groupBox3.Controls.Add(this.label_slopeup);
			this.groupBox3.Controls.Add(this.text_SlopeUp);
			this.groupBox3.Controls.Add(this.text_Ts);
			this.groupBox3.Controls.Add(this.text_Ti);
			this.groupBox3.Controls.Add(this.text_Td);
			this.groupBox3.Controls.Add(this.text_Kp);
			this.groupBox3.Controls.Add(this.save_pid_params);
			this.groupBox3.Controls.Add(this.label8);
			this.groupBox3.Controls.Add(this.label9);
			this.groupBox3.Controls.Add(this.label10);
			this.groupBox3.Controls.Add(this.label11);
			this.groupBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.groupBox3.ForeColor = System.Drawing.Color.Gold;
			this.groupBox3.Location = new System.Drawing.Point(6, 6);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(916, 110);
			this.groupBox3.TabIndex = 1;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "PID";
			// 
			// text_SlopeDown
			// 
			this.text_SlopeDown.BackColor = System.Drawing.Color.White;
			this.text_SlopeDown.Location = new System.Drawing.Point(610, 70);
			this.text_SlopeDown.Name = "text_SlopeDown";
			this.text_SlopeDown.Size = new System.Drawing.Size(80, 27);
			this.text_SlopeDown.TabIndex = 11;
			this.text_SlopeDown.Text = "0";
			this.text_SlopeDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label_slopedown
			// 
			this.label_slopedown.AutoSize = true;
			this.label_slopedown.ForeColor = System.Drawing.Color.White;
			this.label_slopedown.Location = new System.Drawing.Point(500, 73);
			this.label_slopedown.Name = "label_slopedown";
			this.label_slopedown.Size = new System.Drawing.Size(100, 21);
			this.label_slopedown.TabIndex = 10;
			this.label_slopedown.Text = "Slope down";
			// 
			// label_slopeup
			// 
			this.label_slopeup.AutoSize = true;
			this.label_slopeup.ForeColor = System.Drawing.Color.White;
			this.label_slopeup.Location = new System.Drawing.Point(500, 28);
			this.label_slopeup.Name = "label_slopeup";
			this.label_slopeup.Size = new System.Drawing.Size(80, 21);
			this.label_slopeup.TabIndex = 8;
			this.label_slopeup.Text = "Slope up";
			// 
			// text_SlopeUp
			// 
			this.text_SlopeUp.BackColor = System.Drawing.Color.White;
			this.text_SlopeUp.Location = new System.Drawing.Point(610, 25);
			this.text_SlopeUp.Name = "text_SlopeUp";
			this.text_SlopeUp.Size = new System.Drawing.Size(80, 27);
			this.text_SlopeUp.TabIndex = 9;
			this.text_SlopeUp.Text = "0";
			this.text_SlopeUp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// text_Ts
			// 
			this.text_Ts.BackColor = System.Drawing.Color.White;
			this.text_Ts.Location = new System.Drawing.Point(170, 45);
			this.text_Ts.Name = "text_Ts";
			this.text_Ts.Size = new System.Drawing.Size(80, 27);
			this.text_Ts.TabIndex = 3;
			this.text_Ts.Text = "15";
			this.text_Ts.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// text_Ti
			// 
			this.text_Ti.BackColor = System.Drawing.Color.White;
			this.text_Ti.Location = new System.Drawing.Point(295, 45);
			this.text_Ti.Name = "text_Ti";
			this.text_Ti.Size = new System.Drawing.Size(80, 27);
			this.text_Ti.TabIndex = 5;
			this.text_Ti.Text = "0.01";
			this.text_Ti.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// text_Td
			// 
			this.text_Td.BackColor = System.Drawing.Color.White;
			this.text_Td.Location = new System.Drawing.Point(415, 45);
			this.text_Td.Name = "text_Td";
			this.text_Td.Size = new System.Drawing.Size(80, 27);
			this.text_Td.TabIndex = 7;
			this.text_Td.Text = "0.832";
			this.text_Td.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// text_Kp
			// 
			this.text_Kp.BackColor = System.Drawing.Color.White;
			this.text_Kp.Location = new System.Drawing.Point(50, 45);
			this.text_Kp.Name = "text_Kp";
			this.text_Kp.Size = new System.Drawing.Size(80, 27);
			this.text_Kp.TabIndex = 1;
			this.text_Kp.Text = "0.1";
			this.text_Kp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// save_pid_params
			// 
			this.save_pid_params.ForeColor = System.Drawing.Color.Black;
			this.save_pid_params.Location = new System.Drawing.Point(705, 25);
			this.save_pid_params.Name = "save_pid_params";
			this.save_pid_params.Size = new System.Drawing.Size(200, 72);
			this.save_pid_params.TabIndex = 12;
			this.save_pid_params.Text = "ENABLE PID";
			this.save_pid_params.UseVisualStyleBackColor = true;
			this.save_pid_params.Click += new System.EventHandler(this.save_pid_params_Click);
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.ForeColor = System.Drawing.Color.White;
			this.label8.Location = new System.Drawing.Point(140, 48);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(19, 21);
			this.label8.TabIndex = 2;
			this.label8.Text = "t";
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.ForeColor = System.Drawing.Color.White;
			this.label9.Location = new System.Drawing.Point(260, 48);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(25, 21);
			this.label9.TabIndex = 4;
			this.label9.Text = "ti";
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.ForeColor = System.Drawing.Color.White;
			this.label10.Location = new System.Drawing.Point(380, 48);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(30, 21);
			this.label10.TabIndex = 6;
			this.label10.Text = "td";
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.ForeColor = System.Drawing.Color.White;
			this.label11.Location = new System.Drawing.Point(10, 48);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(32, 21);
			this.label11.TabIndex = 0;
			this.label11.Text = "kp";
			// 
			// groupBox2
			// 
			this.groupBox2.BackColor = System.Drawing.Color.MidnightBlue;
			this.groupBox2.Controls.Add(this.textBox1);
			this.groupBox2.Controls.Add(this.labeloutput);
			this.groupBox2.Controls.Add(this.label6);
			this.groupBox2.Controls.Add(this.label5);
			this.groupBox2.ForeColor = System.Drawing.Color.DarkRed;
			this.groupBox2.Location = new System.Drawing.Point(6, 122);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(916, 80);
			this.groupBox2.TabIndex = 0;
			this.groupBox2.TabStop = false;
			// 
			// textBox1
			// 
			this.textBox1.BackColor = System.Drawing.Color.White;
			this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.textBox1.Location = new System.Drawing.Point(60, 35);
			this.textBox1.Name = "textBox1";
			this.textBox1.Size = new System.Drawing.Size(80, 27);
			this.textBox1.TabIndex = 1;
			this.textBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.textBox1.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
			// 
			// labeloutput
			// 
			this.labeloutput.BackColor = System.Drawing.Color.White;
			this.labeloutput.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.labeloutput.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labeloutput.ForeColor = System.Drawing.Color.Black;
			this.labeloutput.Location = new System.Drawing.Point(150, 33);
			this.labeloutput.Name = "labeloutput";
			this.labeloutput.Size = new System.Drawing.Size(60, 30);
			this.labeloutput.TabIndex = 2;
			this.labeloutput.Text = "bar";
			this.labeloutput.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label6
			// 
			this.label6.BackColor = System.Drawing.Color.Transparent;
			this.label6.ForeColor = System.Drawing.Color.White;
			this.label6.Location = new System.Drawing.Point(220, 35);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(80, 27);
			this.label6.TabIndex = 3;
			this.label6.Text = "Output";
			this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label5
			// 
			this.label5.BackColor = System.Drawing.Color.Transparent;
			this.label5.ForeColor = System.Drawing.Color.White;
			this.label5.Location = new System.Drawing.Point(15, 35);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(40, 27);
			this.label5.TabIndex = 0;
			this.label5.Text = "P=";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// textBox_kdiv
			// 
			this.textBox_kdiv.BackColor = System.Drawing.Color.White;
			this.textBox_kdiv.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
			this.textBox_kdiv.ForeColor = System.Drawing.Color.Black;
			this.textBox_kdiv.Location = new System.Drawing.Point(46, 288);
			this.textBox_kdiv.Name = "textBox_kdiv";
			this.textBox_kdiv.Size = new System.Drawing.Size(36, 22);
			this.textBox_kdiv.TabIndex = 22;
			this.textBox_kdiv.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label_kdiv
			// 
			this.label_kdiv.BackColor = System.Drawing.Color.Transparent;
			this.label_kdiv.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
			this.label_kdiv.ForeColor = System.Drawing.Color.White;
			this.label_kdiv.Location = new System.Drawing.Point(6, 290);
			this.label_kdiv.Name = "label_kdiv";
			this.label_kdiv.Size = new System.Drawing.Size(40, 30);
			this.label_kdiv.TabIndex = 21;
			this.label_kdiv.Text = "DEK";
			this.label_kdiv.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// textBox_ti
			// 
			this.textBox_ti.BackColor = System.Drawing.Color.White;
			this.textBox_ti.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
			this.textBox_ti.ForeColor = System.Drawing.Color.Black;
			this.textBox_ti.Location = new System.Drawing.Point(124, 254);
			this.textBox_ti.Name = "textBox_ti";
			this.textBox_ti.Size = new System.Drawing.Size(36, 22);
			this.textBox_ti.TabIndex = 20;
			this.textBox_ti.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label_ti
			// 
			this.label_ti.BackColor = System.Drawing.Color.Transparent;
			this.label_ti.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
			this.label_ti.ForeColor = System.Drawing.Color.White;
			this.label_ti.Location = new System.Drawing.Point(84, 256);
			this.label_ti.Name = "label_ti";
			this.label_ti.Size = new System.Drawing.Size(40, 30);
			this.label_ti.TabIndex = 19;
			this.label_ti.Text = "time";
			this.label_ti.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// textBox_pr
			// 
			this.textBox_pr.BackColor = System.Drawing.Color.White;
			this.textBox_pr.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
			this.textBox_pr.ForeColor = System.Drawing.Color.Black;
			this.textBox_pr.Location = new System.Drawing.Point(46, 254);
			this.textBox_pr.Name = "textBox_pr";
			this.textBox_pr.Size = new System.Drawing.Size(36, 22);
			this.textBox_pr.TabIndex = 18;
			this.textBox_pr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label_pr
			// 
			this.label_pr.BackColor = System.Drawing.Color.Transparent;
			this.label_pr.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
			this.label_pr.ForeColor = System.Drawing.Color.White;
			this.label_pr.Location = new System.Drawing.Point(6, 256);
			this.label_pr.Name = "label_pr";
			this.label_pr.Size = new System.Drawing.Size(40, 30);
			this.label_pr.TabIndex = 17;
			this.label_pr.Text = "bar";
			this.label_pr.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// textBox_hi_temp
			// 
			this.textBox_hi_temp.BackColor = System.Drawing.Color.White;
			this.textBox_hi_temp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
			this.textBox_hi_temp.ForeColor = System.Drawing.Color.Black;
			this.textBox_hi_temp.Location = new System.Drawing.Point(124, 220);
			this.textBox_hi_temp.Name = "textBox_hi_temp";
			this.textBox_hi_temp.Size = new System.Drawing.Size(36, 22);
			this.textBox_hi_temp.TabIndex = 16;
			this.textBox_hi_temp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// textBox_lo_temp
			// 
			this.textBox_lo_temp.BackColor = System.Drawing.Color.White;
			this.textBox_lo_temp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
			this.textBox_lo_temp.ForeColor = System.Drawing.Color.Black;
			this.textBox_lo_temp.Location = new System.Drawing.Point(46, 220);
			this.textBox_lo_temp.Name = "textBox_lo_temp";
			this.textBox_lo_temp.Size = new System.Drawing.Size(36, 22);
			this.textBox_lo_temp.TabIndex = 14;
			this.textBox_lo_temp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label_lo_temp
			// 
			this.label_lo_temp.BackColor = System.Drawing.Color.Transparent;
			this.label_lo_temp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
			this.label_lo_temp.ForeColor = System.Drawing.Color.White;
			this.label_lo_temp.Location = new System.Drawing.Point(6, 222);
			this.label_lo_temp.Name = "label_lo_temp";
			this.label_lo_temp.Size = new System.Drawing.Size(40, 30);
			this.label_lo_temp.TabIndex = 13;
			this.label_lo_temp.Text = "low";
			this.label_lo_temp.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// label_hi_temp
			// 
			this.label_hi_temp.BackColor = System.Drawing.Color.Transparent;
			this.label_hi_temp.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
			this.label_hi_temp.ForeColor = System.Drawing.Color.White;
			this.label_hi_temp.Location = new System.Drawing.Point(84, 222);
			this.label_hi_temp.Name = "label_hi_temp";
			this.label_hi_temp.Size = new System.Drawing.Size(40, 30);
			this.label_hi_temp.TabIndex = 15;
			this.label_hi_temp.Text = "high";
			this.label_hi_temp.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// label_cooling
			// 
			this.label_cooling.BackColor = System.Drawing.Color.Transparent;
			this.label_cooling.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_cooling.ForeColor = System.Drawing.Color.Gold;
			this.label_cooling.Location = new System.Drawing.Point(6, 192);
			this.label_cooling.Name = "label_cooling";
			this.label_cooling.Size = new System.Drawing.Size(158, 23);
			this.label_cooling.TabIndex = 12;
			this.label_cooling.Text = "DEK CONTROL";
			this.label_cooling.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// Formconfig
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(956, 628);
			this.Controls.Add(this.panelconfig);
			this.Name = "Formconfig";
			this.Text = "Configuration";
			this.panelconfig.ResumeLayout(false);
			this.tabControl1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabControl2.ResumeLayout(false);
			this.tabPage3.ResumeLayout(false);
			this.groupBox6.ResumeLayout(false);
			this.groupBox6.PerformLayout();
			this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
			this.groupBox_temp.ResumeLayout(false);
			this.groupBox_temp.PerformLayout();
			this.groupBox_edc.ResumeLayout(false);
			this.groupBox_edc.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.filter)).EndInit();
			this.groupBox_inverter.ResumeLayout(false);
			this.groupBox_inverter.PerformLayout();
			this.groupBox18.ResumeLayout(false);
			this.groupBox18.PerformLayout();
			this.groupBox8.ResumeLayout(false);
			this.groupBox8.PerformLayout();
			this.groupBox_rail.ResumeLayout(false);
			this.groupBox_rail.PerformLayout();
			this.tabPage2.ResumeLayout(false);
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.ResumeLayout(false);

		}
		
	}
}
