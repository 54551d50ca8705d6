/*
 * A Windows Forms panel for manual control: three dial gauges (rpm, bar, pilot) and two linear
 * gauges (rpo1, rpo2) are stepped up or down by click handlers within fixed limits. Each dial
 * handler moves the knob by one step, copies the knob value into that gauge's numeric indicator,
 * then calls the matching refresh method. The rpo handlers first check the pump type and equipment
 * strings in Form1.datipompa. Depending on the match, they may pin the pointer, change the gauge's
 * Enabled state or write a Form1.FLAGCP2 bit; on every path they then call impostaregolatori and
 * redraw the value label. DistributeInjectionTime takes an amount chosen by Form1.TEST_FLOWDIVISOR
 * from two regulator values packed as byte pairs in Form1.ASKINJ.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Dundas.Charting.WinControl;

namespace RENNOZA
{
    public partial class Formfree : Form
    {
        bool isToggledOn;
        bool injectorTestActive;
        int rpmStepLimit;
        int pressureStepLimit;

        public int SETTED_VALUE;

        
        public bool LOADEDDATATEST;
        public  bool PILOTA_HP2_CON_DENSO;


        /// <summary>
        /// These three public flags have no reads or writes in this class; other code may set them.
        /// </summary>
        public bool gaugerpm_on;
        public bool gaugepilot_on;
        public bool gaugebar_on;

        public bool dicidaticaricati;
        public bool TIMEOUT_PRESSIONE = false;
        public bool SVEGLIAMCNAUGHT = false;
        public int RANGE;
        public double MINFLUXPOMPA;
        public double ORIGINAL_WIDTH;
        public double ORIGINAL_OFFSET;
        public bool ESEGUITESTPOMPA;
        public bool ESEGUITESTINIETTORE;

        public double DURATA_IMPULSO;

        public float SLOPEUP_DAUSARE;
        public float INRUSHTIME_DAUSARE;
        public float SLOPEDOWN_DAUSARE;
        public float HOLDTIME_DAUSARE;
        public int injectionrate_dausare;
        public float flowdivisor_dausare;

        public float ONTIME_DAUSARE;
        public float OFFTIME_DAUSARE;

        public int RPO1;
        public int RPO2;



        /// <summary>
        /// A value type, so assigning datitest to a local or passing it by value copies all scalar
        /// and string fields; edits to the copy do not reach the form's datitest.
        /// </summary>
        public struct DATITEST // stores all datas about test
        {
            public bool pattern_ok;
            public bool line_ok;
            public bool graph_ok;

            public bool dati_pulsazione;

            public int n_inj_preinj;
            public float t_net_preinj;


            public int dataline_start;
            public int dataline_end;
            public int dataline_start_HOLD;
            public int dataline_end_HOLD;
            public int dataline_start_INRUSH;
            public int dataline_end_INRUSH;
            public int rail;
            public bool pump;
            public bool inj1;
            public bool inj2;
            public bool inj3;
            public bool inj4;
            public bool inj5;
            public bool inj6;
            public bool inj7;
            public bool inj8;
            public bool recir;
            public bool preinj;
            public bool lowregime;
            public bool vmedio;
            public bool vmax;
            public long currpattern;
            /// <summary>
            /// Arrays are reference types, so a copied DATITEST still shares these two arrays with
            /// the original; writing an element through either copy changes both.
            /// </summary>
            public short[] curr_vol_pattern;
            public short[] options;
            public int earlyslope;
            public int earlypeak;
            public int posslope;
            public int pospeak;
            public int subrail;
            public int preinjvoltage;
            public int preinjfulltime;
            public int ref_time_2;
            public int ref_time_3;
            public int ref_time_4;
            public int ref_time_5;
            public int ref_time_6;

            public int pressure_read;
            /// <summary>
            /// In a default DATITEST, which is how datitest starts, these strings and the two
            /// arrays above are null. Code reading them must allow for null until they are
            /// assigned.
            /// </summary>
            public string test_device, test_speed, test_bar, test_apertura, test_scv1, test_scv2;
            public string test_nominalvalues, test_values, test_esito, test_grafico, test_grafico2;
        }
        /// <summary>
        /// A field of struct type, so members set through this.datitest change the form's own
        /// instance in place.
        /// </summary>
        public DATITEST datitest;
        
        
        public bool SEL_POMPA = false;
        public bool SEL_INJ1 = false;
        public bool SEL_INJ2 = false;
        public bool SEL_INJ3 = false;
        public bool SEL_INJ4 = false;
        public bool SEL_INJ5 = false;
        public bool SEL_INJ6 = false;
        public bool SEL_RICIRCOLO = false;
        public bool SEL_PREINIEZIONE = false;
        public bool SEL_BASSOREGIME = false;
        public bool SEL_VMEDIO = false;
        public bool SEL_VMAX = false;





        public bool MISURE_DIRETTE;


    
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        public System.Windows.Forms.Panel paneltestfree;


        private System.Windows.Forms.ToolTip toolTip;

        private System.Windows.Forms.BindingSource pumpBindingSource;

        private System.Windows.Forms.BindingSource injectorBindingSource;
        private System.Windows.Forms.Label TestDeviceLabel;

        public System.Windows.Forms.PictureBox picture_SEL_INJ6;

        private System.Windows.Forms.PictureBox pictureInjectorDriver;
        public System.Windows.Forms.Label label_rpo2;
        private System.Windows.Forms.Label labelInjectorDriver;
     



        public Dundas.Charting.WinControl.Chart chart1;



        private System.Windows.Forms.PictureBox pictureRpo1Led;

        private System.Windows.Forms.Label LabelRpo2Title;
        private System.Windows.Forms.PictureBox pictureRpo2Led;
        public System.Windows.Forms.PictureBox pictureDIRECT0;
        private System.Windows.Forms.Label labelUnitBar;
        public System.Windows.Forms.PictureBox pictureBACKFLOW;
    


        public System.Windows.Forms.Label labelBackflow;




        public System.Windows.Forms.PictureBox pictureDIRECT4;
        private System.Windows.Forms.Label labelDirect4;
        public System.Windows.Forms.PictureBox pictureDIRECT3;
        private System.Windows.Forms.Label labelDirect3;
        public System.Windows.Forms.PictureBox pictureDIRECT2;
        private System.Windows.Forms.Label labelDirect2;
        public System.Windows.Forms.PictureBox picture_SEL_INJ5;
        private System.Windows.Forms.GroupBox GroupPilotPanel;
        private System.Windows.Forms.Label labelPilotDrive;
        public System.Windows.Forms.PictureBox pictureBox_pilot_drv;

        private System.Windows.Forms.Label labelPilotDenso;
 
        public System.Windows.Forms.PictureBox pictureBox_pilot_denso;
        private System.Windows.Forms.Label labelCaption;
        public System.Windows.Forms.Label label11;
        public System.Windows.Forms.Label label_rpo1;
        public System.Windows.Forms.PictureBox pictureDIRECT;
        private System.Windows.Forms.Label labelDirect0;
        public System.Windows.Forms.PictureBox picture_SEL_INJ4;
        public System.Windows.Forms.PictureBox picture_SEL_INJ3;
        public System.Windows.Forms.PictureBox picture_SEL_INJ2;
        public System.Windows.Forms.PictureBox picture_SEL_INJ1;
        public System.Windows.Forms.PictureBox picture_SEL_POMPA;
        private System.Windows.Forms.Label label9;
        public System.Windows.Forms.Button buttonStartTest;
        public System.Windows.Forms.Label labelPump;



        private System.Windows.Forms.Button ButtonRpo2Open;
        private System.Windows.Forms.Button ButtonRpo2Close;
        private System.Windows.Forms.Button ButtonRpo1Open;
        private System.Windows.Forms.Button ButtonPilotOpen;
        private System.Windows.Forms.Button buttonRpmDown;
        public System.Windows.Forms.Button buttonrpmpompameno;
        private System.Windows.Forms.Button ButtonRpo1Close;
        private System.Windows.Forms.Button ButtonPilotClose;
        private System.Windows.Forms.Button buttonRpo2Down;
        public System.Windows.Forms.Button buttonrpmpompapiu;
        public System.Windows.Forms.Label labelSpeed;
        private System.Windows.Forms.Label LabelRpo1Title;
        public System.Windows.Forms.Label labelRail;
        private System.Windows.Forms.PictureBox pictureGaugePilotFrame;
     


        
        /// <summary>
        /// The three circular gauges are read and written through CircularGauges, Knobs and
        /// NumericIndicators. The two linear gauges use LinearGauges and Pointers. Each is indexed
        /// by the same table constant throughout the class.
        /// </summary>
        public Dundas.Gauges.WinControl.GaugeContainer gaugepilot;

        private System.Windows.Forms.PictureBox pictureGaugeBarFrame;
        private System.Windows.Forms.PictureBox pictureGaugeRpmFrame;
        public Dundas.Gauges.WinControl.GaugeContainer gaugebar;
        public Dundas.Gauges.WinControl.GaugeContainer gaugerpm;
        public Dundas.Gauges.WinControl.GaugeContainer gaugerpo1;
        public Dundas.Gauges.WinControl.GaugeContainer gaugerpo2;
        private System.Windows.Forms.PictureBox pictureGaugeRpo2Frame;
    

    
        public System.Windows.Forms.Button button_SETBAR;
        public System.Windows.Forms.Button button_SETPILOT;
        public System.Windows.Forms.Button button_SETRPM;


      
        public System.Windows.Forms.Label label14;
        public System.Windows.Forms.Label label26;
        public System.Windows.Forms.Label label24;
        public System.Windows.Forms.Label label22;
        public System.Windows.Forms.Label label10;
        public System.Windows.Forms.Label label3;
        public System.Windows.Forms.PictureBox picture_ON_OFF;
        public System.Windows.Forms.Label label7;

        public Formfree()
        {
         
            // These flags are set before InitializeComponent, so they already hold their values
            // while the designer code builds the controls. PILOTA_HP2_CON_DENSO selects between
            // the two pump-type branches in every rpo handler.
            PILOTA_HP2_CON_DENSO = (NumericConstants.GetInt(2) != 0);
            injectionrate_dausare = NumericConstants.GetInt(24);
            flowdivisor_dausare = NumericConstants.GetFloat(9);
            MISURE_DIRETTE = (NumericConstants.GetInt(2) != 0);
            // The gauge writes below come after this call because the WinForms designer code
            // creates the gauge controls there; indexing them before it would touch fields not yet
            // assigned.
            InitializeComponent();

            // The knob and the numeric indicator get the same starting value, so the number shown
            // matches the knob before any button is pressed. Every dial handler keeps this pairing
            // by copying the knob into the indicator after a change.
            this.gaugerpm.CircularGauges[NumericConstants.GetInt(1)].Knobs[NumericConstants.GetInt(1)].Value = NumericConstants.GetDouble(5);
            gaugerpm.NumericIndicators[NumericConstants.GetInt(1)].Value = NumericConstants.GetDouble(5);

            this.gaugepilot.CircularGauges[NumericConstants.GetInt(1)].Knobs[NumericConstants.GetInt(1)].Value = NumericConstants.GetDouble(150);
            gaugepilot.NumericIndicators[NumericConstants.GetInt(1)].Value = NumericConstants.GetDouble(150);

            this.gaugebar.CircularGauges[NumericConstants.GetInt(1)].Knobs[NumericConstants.GetInt(1)].Value = NumericConstants.GetDouble(2);
            gaugebar.NumericIndicators[NumericConstants.GetInt(1)].Value = NumericConstants.GetDouble(2);

            // The rpo gauges have no numeric indicator here; their value shows in
            // label_rpo1/label_rpo2, which the rpo handlers refresh from the pointer.
            this.gaugerpo1.LinearGauges[NumericConstants.GetInt(1)].Pointers[NumericConstants.GetInt(1)].Value = NumericConstants.GetDouble(5);
            this.gaugerpo2.LinearGauges[NumericConstants.GetInt(1)].Pointers[NumericConstants.GetInt(1)].Value = NumericConstants.GetDouble(5);
        }

        // RPM ***************************************************************
       
        private void IncreaseRpmClick(object a, EventArgs e)
        {
 
            // The break makes the body run at most once, so this loop is really a bounds test. The
            // knob, truncated to int, plus the step constant must not exceed the upper-limit
            // constant; if it does, the knob is left unchanged. For example, a knob at 10.7 is
            // tested as 10 plus the step.
            for (int s = (int)this.gaugerpm.CircularGauges[NumericConstants.GetInt(1)].Knobs[NumericConstants.GetInt(1)].Value + NumericConstants.GetInt(2), v = NumericConstants.GetInt(912); s <= v; s += NumericConstants.GetInt(2))
            {
                // The knob moves by the double constant, while the bound test used the int step
                // constant; the indicator is then copied from the knob so both show the same
                // value.
                this.gaugerpm.CircularGauges[NumericConstants.GetInt(1)].Knobs[NumericConstants.GetInt(1)].Value += NumericConstants.GetDouble(1);
                this.gaugerpm.NumericIndicators[NumericConstants.GetInt(1)].Value = this.gaugerpm.CircularGauges[NumericConstants.GetInt(1)].Knobs[NumericConstants.GetInt(1)].Value;
                break;
            }
            // Runs whether or not the knob moved. It passes null for sender and event args, so the
            // refresh is triggered directly rather than by a control event.
            UpdateRpmGaugeRanges(null, null); // force RPM refresh
        }

        private void DecreaseRpmClick(object a, System.EventArgs e)
        {
            
            // This is the mirror of the rpm increase: the single-pass loop lowers the knob only
            // while the truncated value minus the step stays at or above the lower-limit constant.
            // Otherwise the knob is left unchanged, but the refresh below still runs.
            for (int s = (int)this.gaugerpm.CircularGauges[NumericConstants.GetInt(1)].Knobs[NumericConstants.GetInt(1)].Value - NumericConstants.GetInt(2), v = NumericConstants.GetInt(54); s >= v; s -= NumericConstants.GetInt(2))
            {
                this.gaugerpm.CircularGauges[NumericConstants.GetInt(1)].Knobs[NumericConstants.GetInt(1)].Value -= NumericConstants.GetDouble(1);
                this.gaugerpm.NumericIndicators[NumericConstants.GetInt(1)].Value = this.gaugerpm.CircularGauges[NumericConstants.GetInt(1)].Knobs[NumericConstants.GetInt(1)].Value;
                break;
            }
            UpdateRpmGaugeRanges(null, null); // force RPM refresh
        }

        // BAR ***************************************************************
  
        private void IncreaseBarClick(object a, System.EventArgs e)
        {
            // Same single-pass bound test as the rpm handler, but with the bar gauge's own
            // upper-limit constant.
            for (int s = (int)this.gaugebar.CircularGauges[NumericConstants.GetInt(1)].Knobs[NumericConstants.GetInt(1)].Value + NumericConstants.GetInt(2), v = NumericConstants.GetInt(304); s <= v; s += NumericConstants.GetInt(2))
            {
                this.gaugebar.CircularGauges[NumericConstants.GetInt(1)].Knobs[NumericConstants.GetInt(1)].Value += NumericConstants.GetDouble(1);
                this.gaugebar.NumericIndicators[NumericConstants.GetInt(1)].Value = this.gaugebar.CircularGauges[NumericConstants.GetInt(1)].Knobs[NumericConstants.GetInt(1)].Value;
                break;
            }
            // The bar refresh runs after every click, including clicks that hit the limit and left
            // the knob unchanged.
            UpdateBarGauge(null, null); // force bar refresh
        }

        private void DecreaseBarClick(object a, System.EventArgs e)
        {
            
            // The lower limit for bar is the table's index-1 constant, the same constant used
            // everywhere as the gauge collection index.
            for (int s = (int)this.gaugebar.CircularGauges[NumericConstants.GetInt(1)].Knobs[NumericConstants.GetInt(1)].Value - NumericConstants.GetInt(2), v = NumericConstants.GetInt(1); s >= v; s -= NumericConstants.GetInt(2))
            {
                this.gaugebar.CircularGauges[NumericConstants.GetInt(1)].Knobs[NumericConstants.GetInt(1)].Value -= NumericConstants.GetDouble(1);
                this.gaugebar.NumericIndicators[NumericConstants.GetInt(1)].Value = this.gaugebar.CircularGauges[NumericConstants.GetInt(1)].Knobs[NumericConstants.GetInt(1)].Value;
                break;
            }
            UpdateBarGauge(null, null); // force bar refresh
        }
        
        // PILOT ***************************************************************
        
        private void IncreasePilotClick(object a, System.EventArgs e)
        {
            // The pilot gauge uses the same upper-limit constant as rpm but has a different lower
            // limit in the decrease handler.
            for (int s = (int)this.gaugepilot.CircularGauges[NumericConstants.GetInt(1)].Knobs[NumericConstants.GetInt(1)].Value + NumericConstants.GetInt(2), v = NumericConstants.GetInt(912); s <= v; s += NumericConstants.GetInt(2))
            {
                this.gaugepilot.CircularGauges[NumericConstants.GetInt(1)].Knobs[NumericConstants.GetInt(1)].Value += NumericConstants.GetDouble(1);
                this.gaugepilot.NumericIndicators[NumericConstants.GetInt(1)].Value = this.gaugepilot.CircularGauges[NumericConstants.GetInt(1)].Knobs[NumericConstants.GetInt(1)].Value;
                break;
            }
            // The pilot refresh is called with null arguments, the same as the rpm and bar
            // handlers.
            UpdatePilotGaugeRanges(null, null); // force pilot refresh
        }

        private void DecreasePilotClick(object a, System.EventArgs e)
        {
            // The lowest pilot value reachable by stepping is set by this constant. The
            // constructor's starting value is a separate constant, so the two are not tied
            // together by code.
            for (int s = (int)this.gaugepilot.CircularGauges[NumericConstants.GetInt(1)].Knobs[NumericConstants.GetInt(1)].Value - NumericConstants.GetInt(2), v = NumericConstants.GetInt(403); s >= v; s -= NumericConstants.GetInt(2))
            {
                this.gaugepilot.CircularGauges[NumericConstants.GetInt(1)].Knobs[NumericConstants.GetInt(1)].Value -= NumericConstants.GetDouble(1);
                this.gaugepilot.NumericIndicators[NumericConstants.GetInt(1)].Value = this.gaugepilot.CircularGauges[NumericConstants.GetInt(1)].Knobs[NumericConstants.GetInt(1)].Value;
                break;
            }
            // Called whether or not the knob moved, so pilot range updates also happen at the
            // limit.
            UpdatePilotGaugeRanges(null, null); // force pilot refresh
        }

        /// <summary>
        /// Raise handler for the rpo1 setpoint. The checks run in order and the first match
        /// returns, so the equipment test and the normal step are reached only when the pump type
        /// matches none of the three type branches. The value label is refreshed last on every path
        /// so it shows the pointer as left by that path.
        /// </summary>
        private void UpdateRpo1Setpoint(object a, System.EventArgs e)
        {
            // For this pump type, the pointer is pinned to a fixed constant instead of stepped,
            // the gauge's Enabled state comes from the index-1 constant, and FLAGCP2.bit2 comes
            // from the index-2 constant. The lower handler writes the same bit from the index-1
            // constant instead.
            if (Form1.datipompa.PumpType == EmbeddedStringTable.LookupString(17757))
            {
                this.gaugerpo1.LinearGauges[NumericConstants.GetInt(1)].Pointers[NumericConstants.GetInt(1)].Value = NumericConstants.GetDouble(5);
                this.gaugerpo1.Enabled = NumericConstants.GetInt(1) != 0;
                Form1.FLAGCP2.bit2 = NumericConstants.GetInt(2) != 0;
                impostaregolatori();
                label_rpo1.Text = this.gaugerpo1.LinearGauges[NumericConstants.GetInt(1)].Pointers[NumericConstants.GetInt(1)].Value.ToString(EmbeddedStringTable.LookupString(17727));
                return;
            }



            // In this branch the pointer value is not changed; only the title, FLAGCP2.bit2 and
            // the Enabled state are written. The label therefore shows whatever value the pointer
            // already had.
            if ((Form1.datipompa.PumpType == EmbeddedStringTable.LookupString(17753)) && (PILOTA_HP2_CON_DENSO))
            {
                LabelRpo1Title.Text = EmbeddedStringTable.LookupString(17749);
                Form1.FLAGCP2.bit2 = NumericConstants.GetInt(2) != 0;
                this.gaugerpo1.Enabled = NumericConstants.GetInt(2) != 0;
                impostaregolatori();
                label_rpo1.Text = this.gaugerpo1.LinearGauges[NumericConstants.GetInt(1)].Pointers[NumericConstants.GetInt(1)].Value.ToString(EmbeddedStringTable.LookupString(17727));
                return;
            }

            // Same pump type as the previous branch but with PILOTA_HP2_CON_DENSO false. Here the
            // pointer is pinned and FLAGCP2 is left untouched.
            if ((Form1.datipompa.PumpType == EmbeddedStringTable.LookupString(17753)) && (!PILOTA_HP2_CON_DENSO))
            {
                LabelRpo1Title.Text = EmbeddedStringTable.LookupString(17749);
                this.gaugerpo1.Enabled = NumericConstants.GetInt(1) != 0;
                this.gaugerpo1.LinearGauges[NumericConstants.GetInt(1)].Pointers[NumericConstants.GetInt(1)].Value = NumericConstants.GetDouble(5);
                impostaregolatori();
                label_rpo1.Text = this.gaugerpo1.LinearGauges[NumericConstants.GetInt(1)].Pointers[NumericConstants.GetInt(1)].Value.ToString(EmbeddedStringTable.LookupString(17727));
                return;
            }

            // Tested only after all pump-type branches fail. It pins the pointer but leaves the
            // gauge's Enabled state and FLAGCP2 as they were.
            if (Form1.datipompa.PumpEquipment == EmbeddedStringTable.LookupString(17746))
            {
                this.gaugerpo1.LinearGauges[NumericConstants.GetInt(1)].Pointers[NumericConstants.GetInt(1)].Value = NumericConstants.GetDouble(5);
                impostaregolatori();
                label_rpo1.Text = this.gaugerpo1.LinearGauges[NumericConstants.GetInt(1)].Pointers[NumericConstants.GetInt(1)].Value.ToString(EmbeddedStringTable.LookupString(17727));
                return;
            }
            // The pointer is truncated to int before the bound test, so a fractional value is
            // compared on its whole part. It rises by one step only if the result stays within the
            // upper-limit constant; otherwise it stays put.
            if ((int)this.gaugerpo1.LinearGauges[NumericConstants.GetInt(1)].Pointers[NumericConstants.GetInt(1)].Value + NumericConstants.GetInt(2) <= NumericConstants.GetInt(54))
            {
                this.gaugerpo1.LinearGauges[NumericConstants.GetInt(1)].Pointers[NumericConstants.GetInt(1)].Value += NumericConstants.GetDouble(1);
            }
            // impostaregolatori is called on every path of this handler, each time after the
            // pointer and flag writes of that path and before the label text is set.
            impostaregolatori();
            label_rpo1.Text = this.gaugerpo1.LinearGauges[NumericConstants.GetInt(1)].Pointers[NumericConstants.GetInt(1)].Value.ToString(EmbeddedStringTable.LookupString(17727));
        }

        /// <summary>
        /// Takes the amount chosen by the flow divisor from the packed CP2 regulator value in
        /// Form1.ASKINJ. If CP2 cannot cover it, CP2 is reset and the remaining shortfall is taken
        /// from CP1. Each value is unpacked from two ASKINJ bytes, adjusted, and written back as
        /// the same pair.
        /// </summary>
        private void DistributeInjectionTime()//CPI REGULATORS CONTROLL
        {

            // Four amounts; the flow divisor selects which one is taken from the regulators.
            int[] array_flow = { NumericConstants.GetInt(53), NumericConstants.GetInt(35), NumericConstants.GetInt(27), NumericConstants.GetInt(20) };
      
            int idx, skregolatoreCP1, skregolatoreCP2;
            // Only offsets 0 to 3 from the subtracted constant pick their own entry. Any other
            // divisor, including negative offsets or values past the table, falls to default and
            // uses the same entry as case 0.
            switch ((int)Form1.TEST_FLOWDIVISOR - NumericConstants.GetInt(2))
            {
                case 0:
                    idx = 0;
                    break;
                case 1:
                    idx = 1;
                    break;
                case 2:
                    idx = 2;
                    break;
                case 3:
                    idx = 3;
                    break;
                default:
                    idx = 0;
                    break;
            }
            
            // Each regulator value is the first byte times the index-4 constant plus the second
            // byte. Writing back with / and % by that same constant restores the same two bytes,
            // as long as the second byte stays below the constant.
            skregolatoreCP2 = Form1.ASKINJ[NumericConstants.GetInt(12)] * NumericConstants.GetInt(4) + Form1.ASKINJ[NumericConstants.GetInt(13)];
            skregolatoreCP1 = Form1.ASKINJ[NumericConstants.GetInt(0)] * NumericConstants.GetInt(4) + Form1.ASKINJ[NumericConstants.GetInt(11)];

            // These starting values are never used in the CP1 step. The else-if below is the exact
            // complement of the if, so whenever execution reaches the CP1 test, temp2 has been set
            // from the shortfall.
            int temp1 = NumericConstants.GetInt(1), temp2 = NumericConstants.GetInt(1);
            // If CP2 can absorb the whole amount, only CP2's two bytes are rewritten and the
            // method returns with CP1 untouched.
            if (skregolatoreCP2 >= array_flow[idx])
            {
                skregolatoreCP2 = (skregolatoreCP2 - array_flow[idx]);
                Form1.ASKINJ[NumericConstants.GetInt(12)] = (byte)(skregolatoreCP2 / NumericConstants.GetInt(4));
                Form1.ASKINJ[NumericConstants.GetInt(13)] = (byte)(skregolatoreCP2 % NumericConstants.GetInt(4));
                return;
            }
            else if (skregolatoreCP2 < array_flow[idx])//sforo
            {
                // Worked example: with a selected amount of 30 and CP2 at 20, temp1 is 20 and
                // temp2 becomes 30 - 20 = 10. CP2 is then reset to the index-1 constant and
                // repacked.
                temp1 = skregolatoreCP2;
                skregolatoreCP2 = NumericConstants.GetInt(1);
                temp2 = (array_flow[idx] - temp1);
                Form1.ASKINJ[NumericConstants.GetInt(12)] = (byte)(skregolatoreCP2 / NumericConstants.GetInt(4));
                Form1.ASKINJ[NumericConstants.GetInt(13)] = (byte)(skregolatoreCP2 % NumericConstants.GetInt(4));
            }
            // CP1 pays the shortfall only if it holds at least temp2. With CP1 at 50 and temp2 at
            // 10, CP1 becomes 40. With CP1 at 5, CP1 is left as it was and the shortfall is not
            // applied anywhere.
            if (skregolatoreCP1 >= temp2)
            {
                skregolatoreCP1 = ( skregolatoreCP1 - temp2 );
                Form1.ASKINJ[NumericConstants.GetInt(0)] = (byte)(skregolatoreCP1 / NumericConstants.GetInt(4));
                Form1.ASKINJ[NumericConstants.GetInt(11)] = (byte)(skregolatoreCP1 % NumericConstants.GetInt(4));
            }
            
        }

        /// <summary>
        /// Lower handler for rpo1, laid out like UpdateRpo1Setpoint with its own lookup strings.
        /// Each branch returns after calling impostaregolatori and refreshing the label, so only
        /// one branch's writes apply per click.
        /// </summary>
        private void LowerRpo1Setpoint(object a, System.EventArgs e)
        {
            // Pins the pointer to a different constant than the raise handler's matching branch.
            // It writes FLAGCP2.bit2 from the index-1 constant and sets Enabled from the same
            // comparison.
            if (Form1.datipompa.PumpType == EmbeddedStringTable.LookupString(17721))
            {
                LabelRpo1Title.Text = EmbeddedStringTable.LookupString(17717);
                this.gaugerpo1.LinearGauges[NumericConstants.GetInt(1)].Pointers[NumericConstants.GetInt(1)].Value = NumericConstants.GetDouble(2);
                this.gaugerpo1.Enabled = NumericConstants.GetInt(1) != 0;
                Form1.FLAGCP2.bit2 = NumericConstants.GetInt(1) != 0;
                impostaregolatori();
                label_rpo1.Text = this.gaugerpo1.LinearGauges[NumericConstants.GetInt(1)].Pointers[NumericConstants.GetInt(1)].Value.ToString(EmbeddedStringTable.LookupString(17691));
                return;
            }

            // As in the raise handler, this branch leaves the pointer value alone. It writes the
            // title, FLAGCP2.bit2 and the Enabled state, so the label repeats the existing value.
            if ((Form1.datipompa.PumpType == EmbeddedStringTable.LookupString(17714)) && (PILOTA_HP2_CON_DENSO))
            {
                LabelRpo1Title.Text = EmbeddedStringTable.LookupString(17717);
                Form1.FLAGCP2.bit2 = NumericConstants.GetInt(1) != 0;
                this.gaugerpo1.Enabled = NumericConstants.GetInt(2) != 0;
                impostaregolatori();
                label_rpo1.Text = this.gaugerpo1.LinearGauges[NumericConstants.GetInt(1)].Pointers[NumericConstants.GetInt(1)].Value.ToString(EmbeddedStringTable.LookupString(17691));
                return;

            }
            // Pins the pointer to the same constant as the first branch of this handler and leaves
            // FLAGCP2 unchanged.
            if ((Form1.datipompa.PumpType == EmbeddedStringTable.LookupString(17714)) && (!PILOTA_HP2_CON_DENSO))
            {
                LabelRpo1Title.Text = EmbeddedStringTable.LookupString(17717);
                this.gaugerpo1.Enabled = NumericConstants.GetInt(1) != 0;
                this.gaugerpo1.LinearGauges[NumericConstants.GetInt(1)].Pointers[NumericConstants.GetInt(1)].Value = NumericConstants.GetDouble(2);
                impostaregolatori();
                label_rpo1.Text = this.gaugerpo1.LinearGauges[NumericConstants.GetInt(1)].Pointers[NumericConstants.GetInt(1)].Value.ToString(EmbeddedStringTable.LookupString(17691));
                return;
            }

            // The equipment case pins the pointer to the index-4 double constant. The raise
            // handler's equipment case uses the index-5 constant, so pressing raise and lower
            // moves the pointer between two fixed values.
            if (Form1.datipompa.PumpEquipment == EmbeddedStringTable.LookupString(17710))
            {       
                this.gaugerpo1.LinearGauges[NumericConstants.GetInt(1)].Pointers[NumericConstants.GetInt(1)].Value = NumericConstants.GetDouble(4);
                impostaregolatori();
                label_rpo1.Text = this.gaugerpo1.LinearGauges[NumericConstants.GetInt(1)].Pointers[NumericConstants.GetInt(1)].Value.ToString(EmbeddedStringTable.LookupString(17691));
                return;
            }
            // Unlike the raise handler, this test uses doubles without truncating. The pointer
            // drops one step only if the result stays at or above the lower-bound constant, which
            // is the same value the first branch pins to.
            if (this.gaugerpo1.LinearGauges[NumericConstants.GetInt(1)].Pointers[NumericConstants.GetInt(1)].Value - NumericConstants.GetDouble(1) >= NumericConstants.GetDouble(2))
            {
                this.gaugerpo1.LinearGauges[NumericConstants.GetInt(1)].Pointers[NumericConstants.GetInt(1)].Value -= NumericConstants.GetDouble(1);
            }
            // Called on every path, whether or not the pointer moved, and always before the label
            // is rewritten.
            impostaregolatori();
            label_rpo1.Text = this.gaugerpo1.LinearGauges[NumericConstants.GetInt(1)].Pointers[NumericConstants.GetInt(1)].Value.ToString(EmbeddedStringTable.LookupString(17691));
        }

        //************* RPO2



        private void LowerRpo2Setpoint(object a, EventArgs e)
        {
            // Lower handler for rpo2. It follows the rpo1 pattern, but uses gaugerpo2,
            // LabelRpo2Title, label_rpo2 and FLAGCP2.bit3 with its own lookup strings. The first
            // matching branch returns, so the final step is reached only when no pump-type or
            // equipment string matches.
            if (Form1.datipompa.PumpType == EmbeddedStringTable.LookupString(17685))
            {
                LabelRpo2Title.Text = EmbeddedStringTable.LookupString(17681);
                this.gaugerpo2.LinearGauges[NumericConstants.GetInt(1)].Pointers[NumericConstants.GetInt(1)].Value = NumericConstants.GetDouble(2);
                this.gaugerpo2.Enabled = NumericConstants.GetInt(1) != 0;
                // FLAGCP2.bit3 is written from the index-1 constant here; the rpo2 raise handler
                // writes it from the index-2 constant.
                Form1.FLAGCP2.bit3 = NumericConstants.GetInt(1) != 0;
                impostaregolatori();
                label_rpo2.Text = this.gaugerpo2.LinearGauges[NumericConstants.GetInt(1)].Pointers[NumericConstants.GetInt(1)].Value.ToString(EmbeddedStringTable.LookupString(17911));
                return;
            }



            // The pointer is not moved in this branch; only the title, the Enabled state and
            // FLAGCP2.bit3 change before the regulators are updated.
            if ((Form1.datipompa.PumpType == EmbeddedStringTable.LookupString(17678)) && (PILOTA_HP2_CON_DENSO))
            {
                LabelRpo2Title.Text = EmbeddedStringTable.LookupString(17681);
                this.gaugerpo2.Enabled = NumericConstants.GetInt(2) != 0;
                Form1.FLAGCP2.bit3 = NumericConstants.GetInt(1) != 0;
                impostaregolatori();
                label_rpo2.Text = this.gaugerpo2.LinearGauges[NumericConstants.GetInt(1)].Pointers[NumericConstants.GetInt(1)].Value.ToString(EmbeddedStringTable.LookupString(17911));
                return;

            }
            // Pins the pointer and enables or disables the gauge, but does not touch FLAGCP2.
            if ((Form1.datipompa.PumpType == EmbeddedStringTable.LookupString(17678)) && (!PILOTA_HP2_CON_DENSO))
            {
                LabelRpo2Title.Text = EmbeddedStringTable.LookupString(17681);
                this.gaugerpo2.Enabled = NumericConstants.GetInt(1) != 0;
                this.gaugerpo2.LinearGauges[NumericConstants.GetInt(1)].Pointers[NumericConstants.GetInt(1)].Value = NumericConstants.GetDouble(2);
                impostaregolatori();
                label_rpo2.Text = this.gaugerpo2.LinearGauges[NumericConstants.GetInt(1)].Pointers[NumericConstants.GetInt(1)].Value.ToString(EmbeddedStringTable.LookupString(17911));
                return;
            }

            // Pins the rpo2 pointer to the index-4 constant, matching the value used by the rpo1
            // lower handler's equipment branch.
            if (Form1.datipompa.PumpEquipment == EmbeddedStringTable.LookupString(17674))
            {
                    this.gaugerpo2.LinearGauges[NumericConstants.GetInt(1)].Pointers[NumericConstants.GetInt(1)].Value = NumericConstants.GetDouble(4);
                    impostaregolatori();
                    label_rpo2.Text = this.gaugerpo2.LinearGauges[NumericConstants.GetInt(1)].Pointers[NumericConstants.GetInt(1)].Value.ToString(EmbeddedStringTable.LookupString(17911));
                    return;
            }

            // This test truncates the pointer to int and subtracts the index-2 constant, then
            // compares against the index-1 constant. The rpo1 lower handler instead compares in
            // double against its own bound.
            if ((int)(this.gaugerpo2.LinearGauges[NumericConstants.GetInt(1)].Pointers[NumericConstants.GetInt(1)].Value) - NumericConstants.GetInt(2) >= NumericConstants.GetInt(1))
            {
                this.gaugerpo2.LinearGauges[NumericConstants.GetInt(1)].Pointers[NumericConstants.GetInt(1)].Value -= NumericConstants.GetDouble(1);
            }
            // As in the other rpo handlers, the regulator update comes before the label refresh on
            // every path.
            impostaregolatori();
            label_rpo2.Text = this.gaugerpo2.LinearGauges[NumericConstants.GetInt(1)].Pointers[NumericConstants.GetInt(1)].Value.ToString(EmbeddedStringTable.LookupString(17911));
            
        }

        /// <summary>
        /// Raise handler for rpo2, the mirror of LowerRpo2Setpoint. The pinned values and flag
        /// writes differ only in which constants are used, and the normal step is taken only when
        /// no pump-type or equipment branch matched.
        /// </summary>
        private void UpdateRpo2Setpoint(object a, System.EventArgs e)
        {
            // Pins the pointer to the index-5 constant and sets FLAGCP2.bit3 from the index-2
            // constant. This is the same pattern as the rpo1 raise handler's first branch, but on
            // bit3.
            if (Form1.datipompa.PumpType == EmbeddedStringTable.LookupString(17905))
            {
                LabelRpo2Title.Text = EmbeddedStringTable.LookupString(17901);
                this.gaugerpo2.LinearGauges[NumericConstants.GetInt(1)].Pointers[NumericConstants.GetInt(1)].Value = NumericConstants.GetDouble(5);
                this.gaugerpo2.Enabled = NumericConstants.GetInt(1) != 0;
                Form1.FLAGCP2.bit3 = NumericConstants.GetInt(2) != 0;
                impostaregolatori();
                label_rpo2.Text = this.gaugerpo2.LinearGauges[NumericConstants.GetInt(1)].Pointers[NumericConstants.GetInt(1)].Value.ToString(EmbeddedStringTable.LookupString(17875));
                return;
            }

            // Leaves the pointer as it is; only the title, the Enabled state and FLAGCP2.bit3 are
            // written.
            if ((Form1.datipompa.PumpType == EmbeddedStringTable.LookupString(17898)) && (PILOTA_HP2_CON_DENSO))
            {
                LabelRpo2Title.Text = EmbeddedStringTable.LookupString(17901);
                this.gaugerpo2.Enabled = NumericConstants.GetInt(2) != 0;
                Form1.FLAGCP2.bit3 = NumericConstants.GetInt(2) != 0;
                impostaregolatori();
                label_rpo2.Text = this.gaugerpo2.LinearGauges[NumericConstants.GetInt(1)].Pointers[NumericConstants.GetInt(1)].Value.ToString(EmbeddedStringTable.LookupString(17875));
                return;

            }
            // Pins the pointer to the same constant as the first branch and leaves FLAGCP2.bit3
            // unchanged.
            if ((Form1.datipompa.PumpType == EmbeddedStringTable.LookupString(17898)) && (!PILOTA_HP2_CON_DENSO))
            {
                LabelRpo2Title.Text = EmbeddedStringTable.LookupString(17901);
                this.gaugerpo2.Enabled = NumericConstants.GetInt(1) != 0;
                this.gaugerpo2.LinearGauges[NumericConstants.GetInt(1)].Pointers[NumericConstants.GetInt(1)].Value = NumericConstants.GetDouble(5);
                impostaregolatori();
                label_rpo2.Text = this.gaugerpo2.LinearGauges[NumericConstants.GetInt(1)].Pointers[NumericConstants.GetInt(1)].Value.ToString(EmbeddedStringTable.LookupString(17875));
                return;
            }

            // Reached only if no pump-type branch matched. The pointer is pinned to the index-5
            // constant, the same value the rpo1 raise handler's equipment branch uses.
            if (Form1.datipompa.PumpEquipment == EmbeddedStringTable.LookupString(17894))
            {
                    this.gaugerpo2.LinearGauges[NumericConstants.GetInt(1)].Pointers[NumericConstants.GetInt(1)].Value = NumericConstants.GetDouble(5);
                    impostaregolatori();
                    label_rpo2.Text = this.gaugerpo2.LinearGauges[NumericConstants.GetInt(1)].Pointers[NumericConstants.GetInt(1)].Value.ToString(EmbeddedStringTable.LookupString(17875));
                    return;
   
                
            }

            // Steps up only while the truncated pointer plus the index-2 constant stays within the
            // index-54 constant, the same upper bound as the rpo1 raise handler.
            if ((int)(this.gaugerpo2.LinearGauges[NumericConstants.GetInt(1)].Pointers[NumericConstants.GetInt(1)].Value) + NumericConstants.GetInt(2) <= NumericConstants.GetInt(54))
            {
                this.gaugerpo2.LinearGauges[NumericConstants.GetInt(1)].Pointers[NumericConstants.GetInt(1)].Value += NumericConstants.GetDouble(1);
            }
            // Runs even when the bound test failed, so impostaregolatori and the label refresh
            // happen on every click.
            impostaregolatori();
            label_rpo2.Text = this.gaugerpo2.LinearGauges[NumericConstants.GetInt(1)].Pointers[NumericConstants.GetInt(1)].Value.ToString(EmbeddedStringTable.LookupString(17875));


        }





    }
}
