/*
 * Handles the free-test form's control events: keeping the two rpo linear gauges in step, choosing
 * one of two pilot modes, choosing one of six flow stages, and turning the rpm and pilot knobs
 * into lit gauge segments. The handlers write shared state and then call impostaregolatori or
 * SETTAPANNELLO to apply it. That state lives in fields of this form, such as
 * PILOTA_HP2_CON_DENSO, MISURE_DIRETTE, injectionrate_dausare, flowdivisor_dausare and
 * DURATA_IMPULSO, and in members of Form1, such as VELOCITA, TEST_FLOWDIVISOR and FASE_TESTFREE.
 * The pilot-mode flag decides whether the rpo handlers copy one gauge into the other, and the pump
 * type string on Form1.datipompa picks the direction. Gauge indices, flags and stage values all
 * come from NumericConstants lookups rather than literals.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Dundas.Gauges.WinControl;

namespace RENNOZA
{
    public partial class Formfree : Form
    {
        #region EVENTI

        /// <summary>
        /// Copies rpo1 into rpo2 only when the pilot-mode flag is set and the pump type is exactly
        /// the string "3". The copied value is cast to int first, so any fractional part of rpo1 is
        /// dropped.
        /// </summary>
        private void SyncRpo2FromRpo1(object sender, EventArgs e)
        {
            if (PILOTA_HP2_CON_DENSO) { 
                if (Form1.datipompa.PumpType == "3") this.gaugerpo2.LinearGauges[NumericConstants.GetInt(1)].Pointers[NumericConstants.GetInt(1)].Value = (int)this.gaugerpo1.LinearGauges[NumericConstants.GetInt(1)].Pointers[NumericConstants.GetInt(1)].Value; 
            }
            // Runs whether or not the copy happened, so the regulators are recomputed on every
            // change of this gauge.
            impostaregolatori();
        }

        /// <summary>
        /// Mirror of the handler above with the opposite direction: for pump type "1" rpo2 is
        /// copied into rpo1. No int cast is applied here, so the value keeps its fraction.
        /// </summary>
        private void SyncRpo1FromRpo2(object sender, EventArgs e)
        {
            if (PILOTA_HP2_CON_DENSO) {
                if (Form1.datipompa.PumpType == "1") this.gaugerpo1.LinearGauges[NumericConstants.GetInt(1)].Pointers[NumericConstants.GetInt(1)].Value = this.gaugerpo2.LinearGauges[NumericConstants.GetInt(1)].Pointers[NumericConstants.GetInt(1)].Value;
            }
            impostaregolatori();
        }

        /// <summary>
        /// Opens the customer form modally; this handler does not return until that dialog is
        /// closed.
        /// </summary>
        private void ShowCustomerForm(object sender, EventArgs e)
        {
            FormCliente fc = new FormCliente();
            fc.ShowDialog();
        }



        /// <summary>
        /// Selects the first pilot mode. The flag is set from whether the looked-up constant is
        /// nonzero, and the same kind of test decides whether both rpo gauges stay enabled.
        /// </summary>
        private void ApplyPilotDrvMode(object sender, EventArgs e)
        {
            PILOTA_HP2_CON_DENSO = (NumericConstants.GetInt(1) != 0);
            // Reading the bitmap throws if it is missing from the startup folder.
            pictureBox_pilot_drv.Image = Image.FromStream(System.IO.File.OpenRead(Application.StartupPath + @"\drv_sel.bmp"));
            // The other mode's picture is cleared so only one of the two selection images is shown
            // at a time.
            pictureBox_pilot_denso.Image = null;
            // Both rpo pointers are reset to the same looked-up value. ApplyPilotDensoMode does
            // not do this, so switching to that mode keeps whatever the gauges held before.
            this.gaugerpo1.LinearGauges[NumericConstants.GetInt(1)].Pointers[NumericConstants.GetInt(1)].Value = NumericConstants.GetDouble(2);
            this.gaugerpo2.LinearGauges[NumericConstants.GetInt(1)].Pointers[NumericConstants.GetInt(1)].Value = NumericConstants.GetDouble(2);

            this.gaugerpo1.Enabled = (NumericConstants.GetInt(1) != 0);
            this.gaugerpo2.Enabled = (NumericConstants.GetInt(1) != 0);
            // Called last, after the flag, images and gauge state are set, so the panel is rebuilt
            // from the new mode.
            SETTAPANNELLO();
        }
        /// <summary>
        /// Selects the second pilot mode, using a different constant lookup for both the flag and
        /// the gauges' enabled state than ApplyPilotDrvMode.
        /// </summary>
        private void ApplyPilotDensoMode(object sender, EventArgs e)
        {
            PILOTA_HP2_CON_DENSO = (NumericConstants.GetInt(2) != 0);
            pictureBox_pilot_denso.Image = Image.FromStream(System.IO.File.OpenRead(Application.StartupPath + @"\DENSO_sel.bmp"));
            pictureBox_pilot_drv.Image = null;

            this.gaugerpo1.Enabled = (NumericConstants.GetInt(2) != 0);
            this.gaugerpo2.Enabled = (NumericConstants.GetInt(2) != 0);
            SETTAPANNELLO();
        }

        /// <summary>
        /// Each of the six stage handlers follows one pattern. One picture box gets its stage image
        /// and the other five are cleared, so exactly one stage looks selected. MISURE_DIRETTE,
        /// injectionrate_dausare and flowdivisor_dausare are then set for later use by the rest of
        /// the form.
        /// </summary>
        private void SetDirectStage1(object sender, EventArgs e)
        {
            pictureDIRECT0.Image = Image.FromStream(System.IO.File.OpenRead(Application.StartupPath + @"\0 full flow.img"));
            pictureDIRECT.Image = null;
            pictureDIRECT2.Image = null;
            pictureDIRECT3.Image = null;
            pictureDIRECT4.Image = null;
            pictureBACKFLOW.Image = null;
            MISURE_DIRETTE = (NumericConstants.GetInt(2) != 0);
            // This stage does not write Form1.TEST_FLOWDIVISOR, so that value stays at whatever an
            // earlier stage set. Stages 3 and 4 and the backflow stage do write it.
            injectionrate_dausare = NumericConstants.GetInt(80);
            flowdivisor_dausare = NumericConstants.GetFloat(58);
            
            {
                // Only while a free test is running is the test phase reset, so picking a stage at
                // idle leaves FASE_TESTFREE untouched.
                if (Form1.STARTTESTFREE) Form1.FASE_TESTFREE = NumericConstants.GetInt(1);
            }
        }
        /// <summary>
        /// Uses the same rate and divisor lookups as SetBackflowStage but sets MISURE_DIRETTE from
        /// a different constant.
        /// </summary>
        private void SetDirectStage2(object sender, EventArgs e)
        {
            pictureDIRECT0.Image = null;
            pictureDIRECT.Image = Image.FromStream(System.IO.File.OpenRead(Application.StartupPath + @"\10 full flow.img"));
            pictureDIRECT2.Image = null;
            pictureDIRECT3.Image = null;
            pictureDIRECT4.Image = null;
            pictureBACKFLOW.Image = null;
            MISURE_DIRETTE = (NumericConstants.GetInt(2) != 0);
            injectionrate_dausare = NumericConstants.GetInt(24);
            flowdivisor_dausare = NumericConstants.GetFloat(9);
            
            {
                if (Form1.STARTTESTFREE) Form1.FASE_TESTFREE = NumericConstants.GetInt(1);
            }
        }
        /// <summary>
        /// This stage also stores its divisor in Form1.TEST_FLOWDIVISOR, keeping the shared value
        /// in step with flowdivisor_dausare.
        /// </summary>
        private void SetDirectStage3(object sender, EventArgs e)
        {
            pictureDIRECT0.Image = null;
            pictureDIRECT.Image = null;
            pictureDIRECT2.Image = Image.FromStream(System.IO.File.OpenRead(Application.StartupPath + @"\15 full flow.img"));
            pictureDIRECT3.Image = null;
            pictureDIRECT4.Image = null;
            pictureBACKFLOW.Image = null;
            MISURE_DIRETTE = (NumericConstants.GetInt(2) != 0);
            injectionrate_dausare = NumericConstants.GetInt(42);
            flowdivisor_dausare = NumericConstants.GetFloat(62);
            Form1.TEST_FLOWDIVISOR = NumericConstants.GetFloat(62);
            
            {
                if (Form1.STARTTESTFREE) Form1.FASE_TESTFREE = NumericConstants.GetInt(1);
            }
        }
        /// <summary>
        /// Same pattern as stage 3, including the write to Form1.TEST_FLOWDIVISOR, with its own
        /// image and lookups.
        /// </summary>
        private void SetDirectStage4(object sender, EventArgs e)
        {
            pictureDIRECT0.Image = null;
            pictureDIRECT.Image = null;
            pictureDIRECT2.Image = null;
            pictureDIRECT3.Image = Image.FromStream(System.IO.File.OpenRead(Application.StartupPath + @"\30 full flow.img"));
            pictureDIRECT4.Image = null;
            pictureBACKFLOW.Image = null;
            MISURE_DIRETTE = (NumericConstants.GetInt(2) != 0);
            injectionrate_dausare = NumericConstants.GetInt(23);
            flowdivisor_dausare = NumericConstants.GetFloat(48);
            Form1.TEST_FLOWDIVISOR = NumericConstants.GetFloat(48);
            
            {
                if (Form1.STARTTESTFREE) Form1.FASE_TESTFREE = NumericConstants.GetInt(1);
            }
        }
        /// <summary>
        /// Like stages 1 and 2, this stage leaves Form1.TEST_FLOWDIVISOR unchanged.
        /// </summary>
        private void SetDirectStage5(object sender, EventArgs e)
        {
            pictureDIRECT0.Image = null;
            pictureDIRECT.Image = null;
            pictureDIRECT2.Image = null;
            pictureDIRECT3.Image = null;
            pictureDIRECT4.Image = Image.FromStream(System.IO.File.OpenRead(Application.StartupPath + @"\45 full flow.img"));
            pictureBACKFLOW.Image = null;
            MISURE_DIRETTE = (NumericConstants.GetInt(2) != 0);
            injectionrate_dausare = NumericConstants.GetInt(17);
            flowdivisor_dausare = NumericConstants.GetFloat(45);
            
            {
                if (Form1.STARTTESTFREE) Form1.FASE_TESTFREE = NumericConstants.GetInt(1);
            }
        }
        /// <summary>
        /// MISURE_DIRETTE here comes from a different lookup than the five direct stages, which all
        /// share one. Rate and divisor match stage 2, and the divisor is also copied to
        /// Form1.TEST_FLOWDIVISOR.
        /// </summary>
        private void SetBackflowStage(object sender, EventArgs e)
        {
            pictureDIRECT0.Image = null;
            pictureDIRECT.Image = null;
            pictureDIRECT2.Image = null;
            pictureDIRECT3.Image = null;
            pictureDIRECT4.Image = null;
            pictureBACKFLOW.Image = Image.FromStream(System.IO.File.OpenRead(Application.StartupPath + @"\Backflow.img"));
            MISURE_DIRETTE = (NumericConstants.GetInt(1) != 0);
            injectionrate_dausare = NumericConstants.GetInt(24);
            flowdivisor_dausare = NumericConstants.GetFloat(9);
            Form1.TEST_FLOWDIVISOR = NumericConstants.GetFloat(9);
            
            {
                if (Form1.STARTTESTFREE) Form1.FASE_TESTFREE = NumericConstants.GetInt(1);
            }
        }
        
        /// <summary>
        /// Shows rpo1's raw pointer value with default double formatting, so fractions can appear.
        /// RefreshRpo2Label uses "F0" instead.
        /// </summary>
        private void RefreshRpo1Label(object sender, EventArgs e)
        {
            this.label_rpo1.Text = (this.gaugerpo1.LinearGauges[NumericConstants.GetInt(1)].Pointers[NumericConstants.GetInt(1)].Value).ToString();
            if (PILOTA_HP2_CON_DENSO) { 
                // For pump type "1" this copies rpo1 into rpo2, the reverse of SyncRpo1FromRpo2,
                // which copies rpo2 into rpo1 for the same pump type.
                if (Form1.datipompa.PumpType == "1") this.gaugerpo2.LinearGauges[NumericConstants.GetInt(1)].Pointers[NumericConstants.GetInt(1)].Value = (int)this.gaugerpo1.LinearGauges[NumericConstants.GetInt(1)].Pointers[NumericConstants.GetInt(1)].Value; 
            }
            impostaregolatori();
        }

        /// <summary>
        /// Shows rpo2 rounded to a whole number by the "F0" format before the regulators are
        /// recomputed.
        /// </summary>
        private void RefreshRpo2Label(object sender, EventArgs e)
        {
            this.label_rpo2.Text = this.gaugerpo2.LinearGauges[NumericConstants.GetInt(1)].Pointers[NumericConstants.GetInt(1)].Value.ToString("F0");
            if (PILOTA_HP2_CON_DENSO) { 
                // For pump type "3", rpo2 is overwritten with rpo1's truncated value inside rpo2's
                // own handler. After the label is set, the gauge can then hold a different number
                // than the label shows.
                if (Form1.datipompa.PumpType == "3") this.gaugerpo2.LinearGauges[NumericConstants.GetInt(1)].Pointers[NumericConstants.GetInt(1)].Value = (int)this.gaugerpo1.LinearGauges[NumericConstants.GetInt(1)].Pointers[NumericConstants.GetInt(1)].Value; 
            }
            impostaregolatori();
        }

        #endregion

        /// <summary>
        /// Turns the rpm knob position into a speed and a lit-segment display. The knob value is
        /// truncated to int and stored in Form1.VELOCITA. The numeric indicator gets the
        /// untruncated value, so the two can differ in their fraction.
        /// </summary>
        private void UpdateRpmGaugeRanges(object sender, MouseEventArgs e)
        {
            gaugerpm_on = (NumericConstants.GetInt(2) != 0);
            int rpm = (int)this.gaugerpm.CircularGauges[NumericConstants.GetInt(1)].Knobs[NumericConstants.GetInt(1)].Value;
            Form1.VELOCITA = rpm;
            double val = this.gaugerpm.CircularGauges[NumericConstants.GetInt(1)].Knobs[NumericConstants.GetInt(1)].Value;
            this.gaugerpm.NumericIndicators[NumericConstants.GetInt(1)].Value = val;
            // At zero speed a fixed list of ranges is greyed out explicitly instead of running the
            // loop below.
            if (Form1.VELOCITA == 0) {
                this.gaugerpm.CircularGauges[NumericConstants.GetInt(1)].Ranges[NumericConstants.GetInt(1)].FillColor = Color.DarkGray;
                this.gaugerpm.CircularGauges[NumericConstants.GetInt(1)].Ranges[NumericConstants.GetInt(1)].FillGradientEndColor = Color.Black;
                this.gaugerpm.CircularGauges[NumericConstants.GetInt(1)].Ranges[NumericConstants.GetInt(2)].FillColor = Color.DarkGray;
                this.gaugerpm.CircularGauges[NumericConstants.GetInt(1)].Ranges[NumericConstants.GetInt(2)].FillGradientEndColor = Color.Black;
                this.gaugerpm.CircularGauges[NumericConstants.GetInt(1)].Ranges[NumericConstants.GetInt(6)].FillColor = Color.DarkGray;
                this.gaugerpm.CircularGauges[NumericConstants.GetInt(1)].Ranges[NumericConstants.GetInt(6)].FillGradientEndColor = Color.Black;
                this.gaugerpm.CircularGauges[NumericConstants.GetInt(1)].Ranges[NumericConstants.GetInt(7)].FillColor = Color.DarkGray;
                this.gaugerpm.CircularGauges[NumericConstants.GetInt(1)].Ranges[NumericConstants.GetInt(7)].FillGradientEndColor = Color.Black;
                this.gaugerpm.CircularGauges[NumericConstants.GetInt(1)].Ranges[NumericConstants.GetInt(8)].FillColor = Color.DarkGray;
                this.gaugerpm.CircularGauges[NumericConstants.GetInt(1)].Ranges[NumericConstants.GetInt(8)].FillGradientEndColor = Color.Black;
                this.gaugerpm.CircularGauges[NumericConstants.GetInt(1)].Ranges[NumericConstants.GetInt(9)].FillColor = Color.DarkGray;
                this.gaugerpm.CircularGauges[NumericConstants.GetInt(1)].Ranges[NumericConstants.GetInt(9)].FillGradientEndColor = Color.Black;
                this.gaugerpm.CircularGauges[NumericConstants.GetInt(1)].Ranges[NumericConstants.GetInt(10)].FillColor = Color.DarkGray;
                this.gaugerpm.CircularGauges[NumericConstants.GetInt(1)].Ranges[NumericConstants.GetInt(10)].FillGradientEndColor = Color.Black;
                this.gaugerpm.CircularGauges[NumericConstants.GetInt(1)].Ranges[NumericConstants.GetInt(5)].FillColor = Color.DarkGray;
                this.gaugerpm.CircularGauges[NumericConstants.GetInt(1)].Ranges[NumericConstants.GetInt(5)].FillGradientEndColor = Color.Black;
                this.gaugerpm.CircularGauges[NumericConstants.GetInt(1)].Ranges[NumericConstants.GetInt(0)].FillColor = Color.DarkGray;
                this.gaugerpm.CircularGauges[NumericConstants.GetInt(1)].Ranges[NumericConstants.GetInt(0)].FillGradientEndColor = Color.Black;
                this.gaugerpm.CircularGauges[NumericConstants.GetInt(1)].Ranges[NumericConstants.GetInt(11)].FillColor = Color.DarkGray;
                this.gaugerpm.CircularGauges[NumericConstants.GetInt(1)].Ranges[NumericConstants.GetInt(11)].FillGradientEndColor = Color.Black;
            } else {
                // Integer division truncates toward zero. Any speed below the looked-up divisor
                // therefore gives m of zero, and only segments whose index is at most m turn
                // green.
                int m= Form1.VELOCITA / NumericConstants.GetInt(676);
                // Only the indices this loop visits, from the start lookup up to but excluding the
                // end lookup in steps of the step lookup, are recoloured. Any other range keeps
                // its previous colour.
                for (int i = NumericConstants.GetInt(1); i < NumericConstants.GetInt(12); i += NumericConstants.GetInt(2))
                {
                    if (i <= m)
                    {
                        this.gaugerpm.CircularGauges[NumericConstants.GetInt(1)].Ranges[i].FillColor = Color.Green;
                        this.gaugerpm.CircularGauges[NumericConstants.GetInt(1)].Ranges[i].FillGradientEndColor = Color.LawnGreen;
                    }
                    else
                    {
                        this.gaugerpm.CircularGauges[NumericConstants.GetInt(1)].Ranges[i].FillColor = Color.DarkGray;
                        this.gaugerpm.CircularGauges[NumericConstants.GetInt(1)].Ranges[i].FillGradientEndColor = Color.Black;
                    }
                }
            }
            // Forces a repaint so the new colours show at once. The pilot handler does not do this
            // and calls impostaregolatori instead.
            this.gaugerpm.Refresh();
        }

        /// <summary>
        /// Same segment logic as the rpm gauge, but it drives DURATA_IMPULSO on this form rather
        /// than a Form1 speed.
        /// </summary>
        private void UpdatePilotGaugeRanges(object sender, MouseEventArgs e)
        {
            gaugepilot_on = (NumericConstants.GetInt(2) != 0);
            // The int cast drops any fraction before the value is stored as a double.
            // DURATA_IMPULSO therefore always holds a whole number, which lets the exact equality
            // test below match.
            double valore = (int)this.gaugepilot.CircularGauges[NumericConstants.GetInt(1)].Knobs[NumericConstants.GetInt(1)].Value;
            DURATA_IMPULSO = valore;
            double val = this.gaugepilot.CircularGauges[NumericConstants.GetInt(1)].Knobs[NumericConstants.GetInt(1)].Value;
            this.gaugepilot.NumericIndicators[NumericConstants.GetInt(1)].Value = val;
            if (DURATA_IMPULSO == NumericConstants.GetDouble(2)) {
                this.gaugepilot.CircularGauges[NumericConstants.GetInt(1)].Ranges[NumericConstants.GetInt(1)].FillColor = Color.DarkGray;
                this.gaugepilot.CircularGauges[NumericConstants.GetInt(1)].Ranges[NumericConstants.GetInt(1)].FillGradientEndColor = Color.Black;
                this.gaugepilot.CircularGauges[NumericConstants.GetInt(1)].Ranges[NumericConstants.GetInt(2)].FillColor = Color.DarkGray;
                this.gaugepilot.CircularGauges[NumericConstants.GetInt(1)].Ranges[NumericConstants.GetInt(2)].FillGradientEndColor = Color.Black;
                this.gaugepilot.CircularGauges[NumericConstants.GetInt(1)].Ranges[NumericConstants.GetInt(6)].FillColor = Color.DarkGray;
                this.gaugepilot.CircularGauges[NumericConstants.GetInt(1)].Ranges[NumericConstants.GetInt(6)].FillGradientEndColor = Color.Black;
                this.gaugepilot.CircularGauges[NumericConstants.GetInt(1)].Ranges[NumericConstants.GetInt(7)].FillColor = Color.DarkGray;
                this.gaugepilot.CircularGauges[NumericConstants.GetInt(1)].Ranges[NumericConstants.GetInt(7)].FillGradientEndColor = Color.Black;
                this.gaugepilot.CircularGauges[NumericConstants.GetInt(1)].Ranges[NumericConstants.GetInt(8)].FillColor = Color.DarkGray;
                this.gaugepilot.CircularGauges[NumericConstants.GetInt(1)].Ranges[NumericConstants.GetInt(8)].FillGradientEndColor = Color.Black;
                this.gaugepilot.CircularGauges[NumericConstants.GetInt(1)].Ranges[NumericConstants.GetInt(9)].FillColor = Color.DarkGray;
                this.gaugepilot.CircularGauges[NumericConstants.GetInt(1)].Ranges[NumericConstants.GetInt(9)].FillGradientEndColor = Color.Black;
                this.gaugepilot.CircularGauges[NumericConstants.GetInt(1)].Ranges[NumericConstants.GetInt(10)].FillColor = Color.DarkGray;
                this.gaugepilot.CircularGauges[NumericConstants.GetInt(1)].Ranges[NumericConstants.GetInt(10)].FillGradientEndColor = Color.Black;
                this.gaugepilot.CircularGauges[NumericConstants.GetInt(1)].Ranges[NumericConstants.GetInt(5)].FillColor = Color.DarkGray;
                this.gaugepilot.CircularGauges[NumericConstants.GetInt(1)].Ranges[NumericConstants.GetInt(5)].FillGradientEndColor = Color.Black;
                this.gaugepilot.CircularGauges[NumericConstants.GetInt(1)].Ranges[NumericConstants.GetInt(0)].FillColor = Color.DarkGray;
                this.gaugepilot.CircularGauges[NumericConstants.GetInt(1)].Ranges[NumericConstants.GetInt(0)].FillGradientEndColor = Color.Black;
                this.gaugepilot.CircularGauges[NumericConstants.GetInt(1)].Ranges[NumericConstants.GetInt(11)].FillColor = Color.DarkGray;
                this.gaugepilot.CircularGauges[NumericConstants.GetInt(1)].Ranges[NumericConstants.GetInt(11)].FillGradientEndColor = Color.Black;
            } else {
                // The quotient is computed in double and then cast, so it truncates toward zero
                // the same way the rpm handler's integer division does.
                int m= (int)(DURATA_IMPULSO / NumericConstants.GetDouble(153));
                for (int i = NumericConstants.GetInt(1); i < NumericConstants.GetInt(12); i += NumericConstants.GetInt(2))
                {
                    if (i <= m)
                    {
                        this.gaugepilot.CircularGauges[NumericConstants.GetInt(1)].Ranges[i].FillColor = Color.Green;
                        this.gaugepilot.CircularGauges[NumericConstants.GetInt(1)].Ranges[i].FillGradientEndColor = Color.LawnGreen;
                    }
                    else
                    {
                        this.gaugepilot.CircularGauges[NumericConstants.GetInt(1)].Ranges[i].FillColor = Color.DarkGray;
                        this.gaugepilot.CircularGauges[NumericConstants.GetInt(1)].Ranges[i].FillGradientEndColor = Color.Black;
                    }
                }
            }
            // Recomputes the regulators with the new pulse duration once the colours are set.
            impostaregolatori();
        }
    }
}
