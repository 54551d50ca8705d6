/*
 * Shows a splash window with a label and a progress bar. The Shown event records that the form has
 * been displayed, and FormCreated returns one of two constant-derived values depending on that
 * flag, so a caller can poll it.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace RENNOZA
{
    public class FormSplahScreen : System.Windows.Forms.Form
    {
        private bool shown = false;

        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.Label label1;

        private System.Windows.Forms.ProgressBar progressBar1;

        public FormSplahScreen()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shown fires once, on the first display of the form, so the flag is set at most once and
        /// never cleared.
        /// </summary>
        private void FormSplahScreen_Shown(object sender, EventArgs e)
        {
            this.shown = NumericConstants.GetInt(2) != 0;
        }

        /// <summary>
        /// Reads only the flag. Before Shown has fired it returns the other constant.
        /// </summary>
        public bool FormCreated()
        {
            if (this.shown)
            {
                return NumericConstants.GetInt(2) != 0;
            }
            return NumericConstants.GetInt(1) != 0;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            base.SuspendLayout();
            this.label1.AutoSize = NumericConstants.GetInt(2) != 0;
            this.label1.Font = new System.Drawing.Font(EmbeddedStringTable.LookupString(63426), NumericConstants.GetFloat(55), (System.Drawing.FontStyle)NumericConstants.GetInt(2));
            this.label1.ForeColor = System.Drawing.Color.LemonChiffon;
            this.label1.Location = new System.Drawing.Point(NumericConstants.GetInt(77), NumericConstants.GetInt(35));
            this.label1.Name = EmbeddedStringTable.LookupString(63414);
            this.label1.Size = new System.Drawing.Size(NumericConstants.GetInt(712), NumericConstants.GetInt(93));
            this.label1.TabIndex = NumericConstants.GetInt(1);
            this.label1.Text = EmbeddedStringTable.LookupString(63406);
            this.progressBar1.Location = new System.Drawing.Point(NumericConstants.GetInt(95), NumericConstants.GetInt(92));
            this.progressBar1.Name = EmbeddedStringTable.LookupString(63368);
            this.progressBar1.Size = new System.Drawing.Size(NumericConstants.GetInt(564), NumericConstants.GetInt(12));
            this.progressBar1.Style = (System.Windows.Forms.ProgressBarStyle)NumericConstants.GetInt(6);
            this.progressBar1.TabIndex = NumericConstants.GetInt(2);
            base.AutoScaleDimensions = new System.Drawing.SizeF(NumericConstants.GetFloat(46), NumericConstants.GetFloat(54));
            base.AutoScaleMode = (System.Windows.Forms.AutoScaleMode)NumericConstants.GetInt(2);
            this.BackColor = System.Drawing.Color.Navy;
            this.BackgroundImageLayout = (System.Windows.Forms.ImageLayout)NumericConstants.GetInt(1);
            base.CausesValidation = NumericConstants.GetInt(1) != 0;
            base.ClientSize = new System.Drawing.Size(NumericConstants.GetInt(338), NumericConstants.GetInt(179));
            base.ControlBox = NumericConstants.GetInt(1) != 0;
            base.Controls.Add(this.progressBar1);
            base.Controls.Add(this.label1);
            this.ForeColor = System.Drawing.Color.Yellow;
            base.FormBorderStyle = (System.Windows.Forms.FormBorderStyle)NumericConstants.GetInt(1);
            base.MaximizeBox = NumericConstants.GetInt(1) != 0;
            base.MinimizeBox = NumericConstants.GetInt(1) != 0;
            base.Name = EmbeddedStringTable.LookupString(61565);
            base.ShowIcon = NumericConstants.GetInt(1) != 0;
            base.StartPosition = (System.Windows.Forms.FormStartPosition)NumericConstants.GetInt(2);
            this.Text = EmbeddedStringTable.LookupString(61565);
            base.Shown += new System.EventHandler(this.FormSplahScreen_Shown);
            base.ResumeLayout(NumericConstants.GetInt(1) != 0);
            base.PerformLayout();
        }
    }
}
