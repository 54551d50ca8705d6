/*
 * Handlers for a form's gauge controls that turn knob and pointer moves into setpoints and keep
 * the gauge display in step with them. The barometer handler writes its knob value to
 * Form1.PRESSIONEDAOTTENERE and recolours ten ring segments to show how far it has moved. The
 * pilot regulator handlers round both linear pointers and can tie the second to the first. The
 * Edit handlers open a modal Form_InputBox, copy this.SETTED_VALUE into a knob, then rerun the
 * matching update handler. Every regulator or barometer change ends by calling impostaregolatori.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using RENNOZA.Properties;
using System.Resources;


namespace RENNOZA
{
    public partial class Formfree : Form
    {
        //*************************
        //*****BAROMETRO***********
        //*************************
        private void UpdateBarGauge(object sender, MouseEventArgs e)
        {
            this.gaugebar_on = true;
            // The knob value is truncated to an int before the comparison, so only values past the
            // whole-number limit reset the knob to the other constant.
            if ((int)gaugebar.CircularGauges[0].Knobs[0].Value > NumericConstants.GetInt(304))
            {
                gaugebar.CircularGauges[0].Knobs[0].Value = NumericConstants.GetDouble(139);
            }

            // The setpoint goes into Form1's static field, so it outlives this form and can be
            // read from anywhere.
            Form1.PRESSIONEDAOTTENERE = (int)gaugebar.CircularGauges[0].Knobs[0].Value;
            gaugebar.NumericIndicators[0].Value = gaugebar.CircularGauges[0].Knobs[0].Value;
            // Zero gets its own branch because the loop below would still colour segment 0 green
            // for it; here all ten segments, 0 to 9, go grey.
            if (Form1.PRESSIONEDAOTTENERE == 0)
            {
                gaugebar.CircularGauges[0].Ranges[0].FillColor = Color.DarkGray;
                gaugebar.CircularGauges[0].Ranges[0].FillGradientEndColor = Color.Black;
                gaugebar.CircularGauges[0].Ranges[1].FillColor = Color.DarkGray;
                gaugebar.CircularGauges[0].Ranges[1].FillGradientEndColor = Color.Black;
                gaugebar.CircularGauges[0].Ranges[5].FillColor = Color.DarkGray;
                gaugebar.CircularGauges[0].Ranges[5].FillGradientEndColor = Color.Black;
                gaugebar.CircularGauges[0].Ranges[6].FillColor = Color.DarkGray;
                gaugebar.CircularGauges[0].Ranges[6].FillGradientEndColor = Color.Black;
                gaugebar.CircularGauges[0].Ranges[7].FillColor = Color.DarkGray;
                gaugebar.CircularGauges[0].Ranges[7].FillGradientEndColor = Color.Black;
                gaugebar.CircularGauges[0].Ranges[8].FillColor = Color.DarkGray;
                gaugebar.CircularGauges[0].Ranges[8].FillGradientEndColor = Color.Black;
                gaugebar.CircularGauges[0].Ranges[9].FillColor = Color.DarkGray;
                gaugebar.CircularGauges[0].Ranges[9].FillGradientEndColor = Color.Black;
                gaugebar.CircularGauges[0].Ranges[2].FillColor = Color.DarkGray;
                gaugebar.CircularGauges[0].Ranges[2].FillGradientEndColor = Color.Black;
                gaugebar.CircularGauges[0].Ranges[4].FillColor = Color.DarkGray;
                gaugebar.CircularGauges[0].Ranges[4].FillGradientEndColor = Color.Black;
                gaugebar.CircularGauges[0].Ranges[3].FillColor = Color.DarkGray;
                gaugebar.CircularGauges[0].Ranges[3].FillGradientEndColor = Color.Black;

            }
            else
            {
                // Each segment covers 160 units and the division truncates. For example 500 /
                // 160.0 = 3.125 gives punto 3, so segments 0 to 3 turn green and 4 to 9 grey. Any
                // value from 1 to 159 gives punto 0 and lights segment 0 alone.
                int punto = (int)(Form1.PRESSIONEDAOTTENERE / 160.0);


                // Assumes the gauge has at least ten ranges; fewer would throw on the index.
                for (int i = 0; i < 10; i = i + 1)
                {
                    if (i <= punto)
                    {
                        gaugebar.CircularGauges[0].Ranges[i].FillColor = Color.Green;
                        gaugebar.CircularGauges[0].Ranges[i].FillGradientEndColor = Color.LawnGreen;
                    }
                    else
                    {
                        gaugebar.CircularGauges[0].Ranges[i].FillColor = Color.DarkGray;
                        gaugebar.CircularGauges[0].Ranges[i].FillGradientEndColor = Color.Black;
                    }
                }

            }
            // Runs after the colours are set, on both branches.
            impostaregolatori();
        }

        //**************************************
        //*******REGOLATORI PILOTA***************
        //**************************************
        private void SyncRpoPair(object sender, MouseEventArgs e)
        {
            // The labels are formatted before the pointers are rounded, so they show the value as
            // it was dragged.
            label_rpo1.Text = gaugerpo1.LinearGauges[0].Pointers[0].Value.ToString(EmbeddedStringTable.LookupString(16553));
            label_rpo2.Text = gaugerpo2.LinearGauges[0].Pointers[0].Value.ToString(EmbeddedStringTable.LookupString(16553));
            // Truncating toward zero keeps each pointer on whole numbers after a drag.
            gaugerpo1.LinearGauges[0].Pointers[0].Value = (int)gaugerpo1.LinearGauges[0].Pointers[0].Value;
            gaugerpo2.LinearGauges[0].Pointers[0].Value = (int)gaugerpo2.LinearGauges[0].Pointers[0].Value;
            // With this flag set and an HP2 pump, pointer 2 mirrors pointer 1. Both labels are
            // rewritten with the default ToString, replacing the format used above.
            if (PILOTA_HP2_CON_DENSO == true && Form1.datipompa.PumpType == "HP2")
            {
                gaugerpo2.LinearGauges[0].Pointers[0].Value = (int)gaugerpo1.LinearGauges[0].Pointers[0].Value;
                label_rpo1.Text = gaugerpo1.LinearGauges[0].Pointers[0].Value.ToString();
                label_rpo2.Text = gaugerpo2.LinearGauges[0].Pointers[0].Value.ToString();

            }
            impostaregolatori();
        }

        //**************************************
        //*******REGOLATORI PILOTA***************
        //**************************************
        private void SyncRpoPairAlt(object sender, MouseEventArgs e)
        {
            // Same steps as SyncRpoPair. Only the format-string key passed to LookupString
            // differs.
            label_rpo1.Text = gaugerpo1.LinearGauges[0].Pointers[0].Value.ToString(EmbeddedStringTable.LookupString(16551));
            label_rpo2.Text = gaugerpo2.LinearGauges[0].Pointers[0].Value.ToString(EmbeddedStringTable.LookupString(16551));
            gaugerpo1.LinearGauges[0].Pointers[0].Value = (int)gaugerpo1.LinearGauges[0].Pointers[0].Value;
            gaugerpo2.LinearGauges[0].Pointers[0].Value = (int)gaugerpo2.LinearGauges[0].Pointers[0].Value;
            if (PILOTA_HP2_CON_DENSO == true && Form1.datipompa.PumpType == "HP2")
            {
                gaugerpo2.LinearGauges[0].Pointers[0].Value = (int)gaugerpo1.LinearGauges[0].Pointers[0].Value;
                label_rpo1.Text = gaugerpo1.LinearGauges[0].Pointers[0].Value.ToString();
                label_rpo2.Text = gaugerpo2.LinearGauges[0].Pointers[0].Value.ToString();

            }
            impostaregolatori();
        }

        //**************************************
        //*******PILOTA RPM togli click**********
        //**************************************
        private void IncreaseRpmKnob(object sender, MouseEventArgs e)
        {
            int x, y;
            // The check projects a one-unit step from the truncated value, so the knob never moves
            // past the limit y.
            x = (int)gaugerpm.CircularGauges[0].Knobs[0].Value + 1;
            y = NumericConstants.GetInt(874);

            if (x <= y)
            {
                gaugerpm.CircularGauges[0].Knobs[0].Value = gaugerpm.CircularGauges[0].Knobs[0].Value + NumericConstants.GetDouble(1);
                gaugerpm.NumericIndicators[0].Value = gaugerpm.CircularGauges[0].Knobs[0].Value;
            }
        }

        //**************************************
        //*******PILOTA RPM SETTING *************
        //**************************************
        private void EditRpmSetpoint(object sender, EventArgs e)
        {
            // The knob takes this.SETTED_VALUE on every close of the dialog, and dialresu is never
            // read.
            Form_InputBox P2 = new Form_InputBox(0, NumericConstants.GetInt(912));
            DialogResult dialresu = P2.ShowDialog();
            gaugerpm.CircularGauges[0].Knobs[0].Value = this.SETTED_VALUE;
            gaugerpm.NumericIndicators[0].Value = gaugerpm.CircularGauges[0].Knobs[0].Value;
            // Null sender and args are passed, so UpdateRpmGaugeRanges is called here as a plain
            // method.
            UpdateRpmGaugeRanges(null, null);
        }

        //**************************************
        //*******PILOTA HP SETTING***********
        //**************************************
        private void EditPilotSetpoint(object sender, EventArgs e)
        {
            // The lower argument here is a constant, where the RPM and barometer dialogs pass 0.
            Form_InputBox P2 = new Form_InputBox(NumericConstants.GetInt(403), NumericConstants.GetInt(912));
            DialogResult dialresu = P2.ShowDialog();
            gaugepilot.CircularGauges[0].Knobs[0].Value = this.SETTED_VALUE;
            gaugepilot.NumericIndicators[0].Value = gaugepilot.CircularGauges[0].Knobs[0].Value;
            UpdatePilotGaugeRanges(null, null);
        }

        //*************************************
        //*******BAROMETRO - SETTING***********
        //*************************************
        private void EditBarSetpoint(object sender, EventArgs e)
        {
            // The upper argument is the same constant UpdateBarGauge checks its knob against.
            Form_InputBox P2 = new Form_InputBox(0, NumericConstants.GetInt(304));
            DialogResult dialresu = P2.ShowDialog();
            gaugebar.CircularGauges[0].Knobs[0].Value = this.SETTED_VALUE;
            gaugebar.NumericIndicators[0].Value = gaugebar.CircularGauges[0].Knobs[0].Value;
            // Reruns the barometer handler so the new value is checked against the limit, stored
            // in PRESSIONEDAOTTENERE and shown on the segments.
            UpdateBarGauge(null, null);
        }

        /// <summary>
        /// Flips isToggledOn and shows the picture for the new state. Form1.PCINFO1.bit0 is set to
        /// the opposite of the new state: true when switched off, false when switched on.
        /// </summary>
        private void ToggleOnOffPicture(object sender, EventArgs e)
        {
            if (isToggledOn == true)
            {
                isToggledOn = false;
                picture_ON_OFF.BackgroundImage = global::RENNOZA.Properties.Resources.Off;
                Form1.PCINFO1.bit0 = true;
            }
            else
            {
                isToggledOn = true;
                picture_ON_OFF.BackgroundImage = global::RENNOZA.Properties.Resources.ON;
                Form1.PCINFO1.bit0 = false;
            }
        
        }

        /// <summary>
        /// Disposes the designer components container when called from Dispose(), then lets the
        /// base Form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
