/*
 * Drives two simulated flow values, pump and inj, which are mirrored after changes into
 * Form1.SIMULATOR_PUMP/SIMULATOR_INJ and Form1.storagedata. Values can be typed and applied with
 * the button, stepped once with the "+" and "-" labels, or stepped on each tick of timer1 with the
 * ">>" and "<<" labels, which set direction flags read by Timer1_Tick. Both pairs share the single
 * timer1, so any arrow click changes the timer state for both flows. Decrements never take a value
 * below the floor constant, but increments have no upper bound.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace RENNOZA
{
    public class FormSimulazione : System.Windows.Forms.Form
    {
        /// <summary>
        /// These four flags are read on every timer tick. Each set flag moves its flow by one step.
        /// </summary>
        public bool aumenta_pompa;

        public bool aumenta_inj;

        public bool diminuisci_pompa;

        public bool diminuisci_inj;

        /// <summary>
        /// Current flow values. They are the source for the labels and for the shared Form1 values.
        /// </summary>
        public float flow_inj;

        public float flow_pump;

        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.Label label1;

        private System.Windows.Forms.Label label2;

        public System.Windows.Forms.Label label_inj;

        private System.Windows.Forms.TextBox textBox1;

        private System.Windows.Forms.TextBox textBox2;

        private System.Windows.Forms.Button button1;

        /// <summary>
        /// Created with the components container, so disposing the form also disposes it. Interval
        /// is not set here, so the Timer default of 100 ms applies.
        /// </summary>
        private System.Windows.Forms.Timer timer1;

        public System.Windows.Forms.Label label_pump;

        /// <summary>
        /// These labels serve as clickable buttons. The pump set sits at x 4 and the inj set at x
        /// 522.
        /// </summary>
        private System.Windows.Forms.Label label_aumenta_pompa;
        private System.Windows.Forms.Label label_piu_pompa;
        private System.Windows.Forms.Label label_meno_pompa;
        private System.Windows.Forms.Label label_diminuisci_pompa;
        private System.Windows.Forms.Label label_aumenta_inj;
        private System.Windows.Forms.Label label_piu_inj;
        private System.Windows.Forms.Label label_meno_inj;
        private System.Windows.Forms.Label label_diminuisci_inj;

        public FormSimulazione()
        {
            InitializeComponent();
            // Both flows are still at their default of 0 here, so the labels start by showing zero
            // in the looked-up format.
            this.label_pump.Text = this.flow_pump.ToString(EmbeddedStringTable.LookupString(63144));
            this.label_inj.Text = this.flow_inj.ToString(EmbeddedStringTable.LookupString(63142));
        }

        /// <summary>
        /// An empty box leaves its flow unchanged. Convert.ToSingle parses with the current culture
        /// and throws FormatException on non-numeric text. Typed values skip the floor check used
        /// by the step handlers, so a value below the floor is accepted.
        /// </summary>
        private void Button1_Click(object sender, EventArgs e)
        {
            if (this.textBox1.Text != "")
            {
                // The chained assignment gives the field and the Form1 static the same value.
                Form1.SIMULATOR_PUMP = this.flow_pump = System.Convert.ToSingle(this.textBox1.Text);
                Form1.storagedata.fluxpompa = Form1.SIMULATOR_PUMP;
                this.label_pump.Text = this.flow_pump.ToString(EmbeddedStringTable.LookupString(63144));
            }
            if (this.textBox2.Text != "")
            {
                Form1.SIMULATOR_INJ = this.flow_inj = System.Convert.ToSingle(this.textBox2.Text);
                Form1.storagedata.fluxinj = Form1.SIMULATOR_INJ;
                this.label_inj.Text = this.flow_inj.ToString(EmbeddedStringTable.LookupString(63142));
            }
        }

        /// <summary>
        /// Sets timer1.Enabled to whether its current state, as 0 or 1, equals the constant. The
        /// two inj flags are then set from constants according to the resulting state. The pump
        /// flags are not touched, so a pump run set earlier keeps ticking whenever the timer is
        /// enabled.
        /// </summary>
        private void label_diminuisci_inj_Click(object sender, EventArgs e)
        {
            this.timer1.Enabled = (this.timer1.Enabled ? 1 : 0) == NumericConstants.GetInt(1);
            if (this.timer1.Enabled)
            {
                this.aumenta_inj = NumericConstants.GetInt(1) != 0;
                this.diminuisci_inj = NumericConstants.GetInt(2) != 0;
            }
            else
            {
                this.aumenta_inj = NumericConstants.GetInt(1) != 0;
                this.diminuisci_inj = NumericConstants.GetInt(1) != 0;
            }
        }

        /// <summary>
        /// Same scheme as the inj decrease handler, with the constants applied to the opposite flag
        /// of the inj pair.
        /// </summary>
        private void label_aumenta_inj_Click(object sender, EventArgs e)
        {
            this.timer1.Enabled = (this.timer1.Enabled ? 1 : 0) == NumericConstants.GetInt(1);
            if (this.timer1.Enabled)
            {
                this.diminuisci_inj = NumericConstants.GetInt(1) != 0;
                this.aumenta_inj = NumericConstants.GetInt(2) != 0;
            }
            else
            {
                this.aumenta_inj = NumericConstants.GetInt(1) != 0;
                this.diminuisci_inj = NumericConstants.GetInt(1) != 0;
            }
        }

        /// <summary>
        /// Same timer-state scheme as the inj handlers, applied to the pump flag pair.
        /// </summary>
        private void label_aumenta_pompa_Click(object sender, EventArgs e)
        {
            this.timer1.Enabled = (this.timer1.Enabled ? 1 : 0) == NumericConstants.GetInt(1);
            if (this.timer1.Enabled)
            {
                this.diminuisci_pompa = NumericConstants.GetInt(1) != 0;
                this.aumenta_pompa = NumericConstants.GetInt(2) != 0;
            }
            else
            {
                this.aumenta_pompa = NumericConstants.GetInt(1) != 0;
                this.diminuisci_pompa = NumericConstants.GetInt(1) != 0;
            }
        }

        private void label_diminuisci_pompa_Click(object sender, EventArgs e)
        {
            this.timer1.Enabled = (this.timer1.Enabled ? 1 : 0) == NumericConstants.GetInt(1);
            if (this.timer1.Enabled)
            {
                this.aumenta_pompa = NumericConstants.GetInt(1) != 0;
                this.diminuisci_pompa = NumericConstants.GetInt(2) != 0;
            }
            else
            {
                this.aumenta_pompa = NumericConstants.GetInt(1) != 0;
                this.diminuisci_pompa = NumericConstants.GetInt(1) != 0;
            }
        }

        /// <summary>
        /// The increase is applied before the decrease, so with both flags set the value first
        /// rises and then falls back by the same step. A decrease happens only when value minus
        /// step is still at least the floor. With value v, step s and floor m, v stays put whenever
        /// v − s &lt; m. Both values are published on every tick even when unchanged, and Refresh
        /// repaints the labels at once.
        /// </summary>
        private void Timer1_Tick(object sender, EventArgs e)
        {
            if (this.aumenta_pompa)
            {
                this.flow_pump += NumericConstants.GetFloat(71);
            }
            if (this.diminuisci_pompa && this.flow_pump - NumericConstants.GetFloat(71) >= NumericConstants.GetFloat(8))
            {
                this.flow_pump -= NumericConstants.GetFloat(71);
            }
            if (this.aumenta_inj)
            {
                this.flow_inj += NumericConstants.GetFloat(71);
            }
            if (this.diminuisci_inj && this.flow_inj - NumericConstants.GetFloat(71) >= NumericConstants.GetFloat(8))
            {
                this.flow_inj -= NumericConstants.GetFloat(71);
            }
            this.label_pump.Text = this.flow_pump.ToString(EmbeddedStringTable.LookupString(63138));
            Form1.storagedata.fluxpompa = Form1.SIMULATOR_PUMP = this.flow_pump;
            this.label_inj.Text = this.flow_inj.ToString(EmbeddedStringTable.LookupString(63128));
            Form1.storagedata.fluxinj = Form1.SIMULATOR_INJ = this.flow_inj;
            this.label_pump.Refresh();
            this.label_inj.Refresh();
        }

        /// <summary>
        /// Single-step handler. It sets the timer state and the pump flags from constants, then
        /// applies one decrease with the same floor rule as the tick.
        /// </summary>
        private void label_meno_pompa_Click(object sender, EventArgs e)
        {
            this.timer1.Enabled = NumericConstants.GetInt(1) != 0;
            this.aumenta_pompa = NumericConstants.GetInt(1) != 0;
            this.diminuisci_pompa = NumericConstants.GetInt(1) != 0;
            if (this.flow_pump - NumericConstants.GetFloat(71) >= NumericConstants.GetFloat(8))
            {
                this.flow_pump -= NumericConstants.GetFloat(71);
            }
            this.label_pump.Text = this.flow_pump.ToString(EmbeddedStringTable.LookupString(63124));
            Form1.storagedata.fluxpompa = Form1.SIMULATOR_PUMP = this.flow_pump;
            this.label_inj.Text = this.flow_inj.ToString(EmbeddedStringTable.LookupString(63122));
            Form1.storagedata.fluxinj = Form1.SIMULATOR_INJ = this.flow_inj;
            this.label_pump.Refresh();
            this.label_inj.Refresh();
        }

        /// <summary>
        /// Single-step increase with no upper bound. Both flows are then shown and published, as in
        /// the tick handler.
        /// </summary>
        private void label_piu_pompa_Click(object sender, EventArgs e)
        {
            this.timer1.Enabled = NumericConstants.GetInt(1) != 0;
            this.aumenta_pompa = NumericConstants.GetInt(1) != 0;
            this.diminuisci_pompa = NumericConstants.GetInt(1) != 0;
            this.flow_pump += NumericConstants.GetFloat(71);
            this.label_pump.Text = this.flow_pump.ToString(EmbeddedStringTable.LookupString(63118));
            Form1.storagedata.fluxpompa = Form1.SIMULATOR_PUMP = this.flow_pump;
            this.label_inj.Text = this.flow_inj.ToString(EmbeddedStringTable.LookupString(63108));
            Form1.storagedata.fluxinj = Form1.SIMULATOR_INJ = this.flow_inj;
            this.label_pump.Refresh();
            this.label_inj.Refresh();
        }

        /// <summary>
        /// Applies one inj decrease with the floor rule, then publishes both flows.
        /// </summary>
        private void label_meno_inj_Click(object sender, EventArgs e)
        {
            this.timer1.Enabled = NumericConstants.GetInt(1) != 0;
            this.aumenta_pompa = NumericConstants.GetInt(1) != 0;
            this.diminuisci_pompa = NumericConstants.GetInt(1) != 0;
            if (this.flow_inj - NumericConstants.GetFloat(71) >= NumericConstants.GetFloat(8))
            {
                this.flow_inj -= NumericConstants.GetFloat(71);
            }
            this.label_pump.Text = this.flow_pump.ToString(EmbeddedStringTable.LookupString(63104));
            Form1.storagedata.fluxpompa = Form1.SIMULATOR_PUMP = this.flow_pump;
            this.label_inj.Text = this.flow_inj.ToString(EmbeddedStringTable.LookupString(63358));
            Form1.storagedata.fluxinj = Form1.SIMULATOR_INJ = this.flow_inj;
            this.label_pump.Refresh();
            this.label_inj.Refresh();
        }

        /// <summary>
        /// Applies one inj increase, then publishes both flows.
        /// </summary>
        private void label_piu_inj_Click(object sender, EventArgs e)
        {
            this.timer1.Enabled = NumericConstants.GetInt(1) != 0;
            this.aumenta_pompa = NumericConstants.GetInt(1) != 0;
            this.diminuisci_pompa = NumericConstants.GetInt(1) != 0;
            this.flow_inj += NumericConstants.GetFloat(71);
            this.label_pump.Text = this.flow_pump.ToString(EmbeddedStringTable.LookupString(63354));
            Form1.storagedata.fluxpompa = Form1.SIMULATOR_PUMP = this.flow_pump;
            this.label_inj.Text = this.flow_inj.ToString(EmbeddedStringTable.LookupString(63344));
            Form1.storagedata.fluxinj = Form1.SIMULATOR_INJ = this.flow_inj;
            this.label_pump.Refresh();
            this.label_inj.Refresh();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The arrow and step labels use literal positions and sizes, while the other controls take
        /// theirs from constants.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.label_inj = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.label_pump = new System.Windows.Forms.Label();
            this.label_aumenta_pompa = new System.Windows.Forms.Label();
            this.label_piu_pompa = new System.Windows.Forms.Label();
            this.label_meno_pompa = new System.Windows.Forms.Label();
            this.label_diminuisci_pompa = new System.Windows.Forms.Label();
            this.label_aumenta_inj = new System.Windows.Forms.Label();
            this.label_piu_inj = new System.Windows.Forms.Label();
            this.label_meno_inj = new System.Windows.Forms.Label();
            this.label_diminuisci_inj = new System.Windows.Forms.Label();
            base.SuspendLayout();
            this.label1.AutoSize = NumericConstants.GetInt(2) != 0;
            this.label1.Font = new System.Drawing.Font(EmbeddedStringTable.LookupString(63340), NumericConstants.GetFloat(51), (System.Drawing.FontStyle)NumericConstants.GetInt(1), (System.Drawing.GraphicsUnit)NumericConstants.GetInt(7), (byte)NumericConstants.GetInt(1));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(NumericConstants.GetInt(617), NumericConstants.GetInt(25));
            this.label1.Name = EmbeddedStringTable.LookupString(63334);
            this.label1.Size = new System.Drawing.Size(NumericConstants.GetInt(60), NumericConstants.GetInt(27));
            this.label1.TabIndex = NumericConstants.GetInt(1);
            this.label1.Text = EmbeddedStringTable.LookupString(63325);
            this.label_inj.Font = new System.Drawing.Font(EmbeddedStringTable.LookupString(63319), NumericConstants.GetFloat(77), (System.Drawing.FontStyle)NumericConstants.GetInt(1), (System.Drawing.GraphicsUnit)NumericConstants.GetInt(7), (byte)NumericConstants.GetInt(1));
            this.label_inj.ForeColor = System.Drawing.Color.FromArgb(NumericConstants.GetInt(342), NumericConstants.GetInt(427), NumericConstants.GetInt(343));
            this.label_inj.Location = new System.Drawing.Point(NumericConstants.GetInt(534), NumericConstants.GetInt(79));
            this.label_inj.Name = EmbeddedStringTable.LookupString(63286);
            this.label_inj.Size = new System.Drawing.Size(NumericConstants.GetInt(144), NumericConstants.GetInt(119));
            this.label_inj.TabIndex = NumericConstants.GetInt(6);
            this.label_inj.Text = EmbeddedStringTable.LookupString(63272);
            this.label_inj.TextAlign = (System.Drawing.ContentAlignment)NumericConstants.GetInt(3);
            this.label2.AutoSize = NumericConstants.GetInt(2) != 0;
            this.label2.Font = new System.Drawing.Font(EmbeddedStringTable.LookupString(63340), NumericConstants.GetFloat(51), (System.Drawing.FontStyle)NumericConstants.GetInt(1), (System.Drawing.GraphicsUnit)NumericConstants.GetInt(7), (byte)NumericConstants.GetInt(1));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(NumericConstants.GetInt(54), NumericConstants.GetInt(25));
            this.label2.Name = EmbeddedStringTable.LookupString(63269);
            this.label2.Size = new System.Drawing.Size(NumericConstants.GetInt(82), NumericConstants.GetInt(27));
            this.label2.TabIndex = NumericConstants.GetInt(7);
            this.label2.Text = EmbeddedStringTable.LookupString(63260);
            this.textBox1.Font = new System.Drawing.Font(EmbeddedStringTable.LookupString(63340), NumericConstants.GetFloat(78), (System.Drawing.FontStyle)NumericConstants.GetInt(2), (System.Drawing.GraphicsUnit)NumericConstants.GetInt(7), (byte)NumericConstants.GetInt(1));
            this.textBox1.Location = new System.Drawing.Point(NumericConstants.GetInt(55), NumericConstants.GetInt(366));
            this.textBox1.Name = EmbeddedStringTable.LookupString(63255);
            this.textBox1.Size = new System.Drawing.Size(NumericConstants.GetInt(144), NumericConstants.GetInt(66));
            this.textBox1.TabIndex = NumericConstants.GetInt(10);
            this.textBox1.TextAlign = (System.Windows.Forms.HorizontalAlignment)NumericConstants.GetInt(6);
            this.textBox2.Font = new System.Drawing.Font(EmbeddedStringTable.LookupString(63340), NumericConstants.GetFloat(78), (System.Drawing.FontStyle)NumericConstants.GetInt(2), (System.Drawing.GraphicsUnit)NumericConstants.GetInt(7), (byte)NumericConstants.GetInt(1));
            this.textBox2.Location = new System.Drawing.Point(NumericConstants.GetInt(534), NumericConstants.GetInt(366));
            this.textBox2.Name = EmbeddedStringTable.LookupString(63241);
            this.textBox2.Size = new System.Drawing.Size(NumericConstants.GetInt(144), NumericConstants.GetInt(66));
            this.textBox2.TabIndex = NumericConstants.GetInt(5);
            this.textBox2.TextAlign = (System.Windows.Forms.HorizontalAlignment)NumericConstants.GetInt(6);
            this.button1.Location = new System.Drawing.Point(NumericConstants.GetInt(373), NumericConstants.GetInt(710));
            this.button1.Name = EmbeddedStringTable.LookupString(63234);
            this.button1.Size = new System.Drawing.Size(NumericConstants.GetInt(247), NumericConstants.GetInt(32));
            this.button1.TabIndex = NumericConstants.GetInt(14);
            this.button1.Text = EmbeddedStringTable.LookupString(63479);
            this.button1.UseVisualStyleBackColor = NumericConstants.GetInt(2) != 0;
            this.button1.Click += new System.EventHandler(this.Button1_Click);
            this.timer1.Tick += new System.EventHandler(this.Timer1_Tick);
            this.label_pump.Font = new System.Drawing.Font(EmbeddedStringTable.LookupString(63319), NumericConstants.GetFloat(77), (System.Drawing.FontStyle)NumericConstants.GetInt(1), (System.Drawing.GraphicsUnit)NumericConstants.GetInt(7), (byte)NumericConstants.GetInt(1));
            this.label_pump.ForeColor = System.Drawing.Color.FromArgb(NumericConstants.GetInt(342), NumericConstants.GetInt(427), NumericConstants.GetInt(343));
            this.label_pump.Location = new System.Drawing.Point(NumericConstants.GetInt(55), NumericConstants.GetInt(79));
            this.label_pump.Name = EmbeddedStringTable.LookupString(63469);
            this.label_pump.Size = new System.Drawing.Size(NumericConstants.GetInt(144), NumericConstants.GetInt(119));
            this.label_pump.TabIndex = NumericConstants.GetInt(9);
            this.label_pump.Text = EmbeddedStringTable.LookupString(63456);
            this.label_pump.TextAlign = (System.Drawing.ContentAlignment)NumericConstants.GetInt(3);
            this.label_aumenta_pompa.ForeColor = System.Drawing.Color.White;
            this.label_aumenta_pompa.Location = new System.Drawing.Point(4, 57);
            this.label_aumenta_pompa.Size = new System.Drawing.Size(32, 30);
            this.label_aumenta_pompa.Text = ">>";
            this.label_aumenta_pompa.Click += new System.EventHandler(this.label_aumenta_pompa_Click);
            this.label_piu_pompa.ForeColor = System.Drawing.Color.White;
            this.label_piu_pompa.Location = new System.Drawing.Point(4, 92);
            this.label_piu_pompa.Size = new System.Drawing.Size(32, 30);
            this.label_piu_pompa.Text = "+";
            this.label_piu_pompa.Click += new System.EventHandler(this.label_piu_pompa_Click);
            this.label_meno_pompa.ForeColor = System.Drawing.Color.White;
            this.label_meno_pompa.Location = new System.Drawing.Point(4, 127);
            this.label_meno_pompa.Size = new System.Drawing.Size(32, 30);
            this.label_meno_pompa.Text = "-";
            this.label_meno_pompa.Click += new System.EventHandler(this.label_meno_pompa_Click);
            this.label_diminuisci_pompa.ForeColor = System.Drawing.Color.White;
            this.label_diminuisci_pompa.Location = new System.Drawing.Point(4, 162);
            this.label_diminuisci_pompa.Size = new System.Drawing.Size(32, 30);
            this.label_diminuisci_pompa.Text = "<<";
            this.label_diminuisci_pompa.Click += new System.EventHandler(this.label_diminuisci_pompa_Click);
            this.label_aumenta_inj.ForeColor = System.Drawing.Color.White;
            this.label_aumenta_inj.Location = new System.Drawing.Point(522, 57);
            this.label_aumenta_inj.Size = new System.Drawing.Size(32, 30);
            this.label_aumenta_inj.Text = ">>";
            this.label_aumenta_inj.Click += new System.EventHandler(this.label_aumenta_inj_Click);
            this.label_piu_inj.ForeColor = System.Drawing.Color.White;
            this.label_piu_inj.Location = new System.Drawing.Point(522, 92);
            this.label_piu_inj.Size = new System.Drawing.Size(32, 30);
            this.label_piu_inj.Text = "+";
            this.label_piu_inj.Click += new System.EventHandler(this.label_piu_inj_Click);
            this.label_meno_inj.ForeColor = System.Drawing.Color.White;
            this.label_meno_inj.Location = new System.Drawing.Point(522, 127);
            this.label_meno_inj.Size = new System.Drawing.Size(32, 30);
            this.label_meno_inj.Text = "-";
            this.label_meno_inj.Click += new System.EventHandler(this.label_meno_inj_Click);
            this.label_diminuisci_inj.ForeColor = System.Drawing.Color.White;
            this.label_diminuisci_inj.Location = new System.Drawing.Point(522, 162);
            this.label_diminuisci_inj.Size = new System.Drawing.Size(32, 30);
            this.label_diminuisci_inj.Text = "<<";
            this.label_diminuisci_inj.Click += new System.EventHandler(this.label_diminuisci_inj_Click);
            base.AutoScaleDimensions = new System.Drawing.SizeF(NumericConstants.GetFloat(46), NumericConstants.GetFloat(54));
            base.AutoScaleMode = (System.Windows.Forms.AutoScaleMode)NumericConstants.GetInt(2);
            this.BackColor = System.Drawing.Color.Black;
            base.ClientSize = new System.Drawing.Size(NumericConstants.GetInt(711), NumericConstants.GetInt(453));
            base.Controls.Add(this.button1);
            base.Controls.Add(this.textBox2);
            base.Controls.Add(this.textBox1);
            base.Controls.Add(this.label_pump);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.label_inj);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.label_aumenta_pompa);
            base.Controls.Add(this.label_piu_pompa);
            base.Controls.Add(this.label_meno_pompa);
            base.Controls.Add(this.label_diminuisci_pompa);
            base.Controls.Add(this.label_aumenta_inj);
            base.Controls.Add(this.label_piu_inj);
            base.Controls.Add(this.label_meno_inj);
            base.Controls.Add(this.label_diminuisci_inj);
            base.MaximizeBox = NumericConstants.GetInt(1) != 0;
            base.MinimizeBox = NumericConstants.GetInt(1) != 0;
            base.Name = EmbeddedStringTable.LookupString(63458);
            base.StartPosition = (System.Windows.Forms.FormStartPosition)NumericConstants.GetInt(2);
            this.Text = EmbeddedStringTable.LookupString(63442);
            base.ResumeLayout(NumericConstants.GetInt(1) != 0);
            base.PerformLayout();
        }
    }
}
