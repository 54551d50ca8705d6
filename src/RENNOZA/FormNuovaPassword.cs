/*
 * Lets the user replace the value held in Form1.PASS_SUPERVISOR. Each edit of textBoxOLD is
 * compared with the current value, and on a match the Enabled state of textBoxNEW is set from a
 * constant. The OK click stores the new text in the static and writes it through an OleDb command,
 * both built from embedded strings, then closes the form.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

namespace RENNOZA
{
    public class FormNuovaPassword : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.Label label1;

        public System.Windows.Forms.TextBox textBoxOLD;

        private System.Windows.Forms.Label label2;

        public System.Windows.Forms.TextBox textBoxNEW;

        private System.Windows.Forms.Button buttonOK;

        public FormNuovaPassword()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Does nothing, and the form stays open, unless the new text is longer than the constant
        /// threshold. The static is assigned before the database write. If Open or ExecuteNonQuery
        /// throws, the in-memory value has already changed and the form does not close.
        /// </summary>
        private void Button1_Click(object sender, EventArgs e)
        {
            if (textBoxNEW.Text.Length > NumericConstants.GetInt(1))
            {
                Form1.PASS_SUPERVISOR = textBoxNEW.Text;
                OleDbConnection oleDbConnection = new OleDbConnection(EmbeddedStringTable.LookupString(62888));
                string text = EmbeddedStringTable.LookupString(63032);
                // Single quotes are doubled so the value can sit inside a quoted text literal of
                // the command.
                text += EmbeddedStringTable.LookupString(63029) + Form1.PASS_SUPERVISOR.Replace("'", "''") + EmbeddedStringTable.LookupString(63008);
                OleDbCommand oleDbCommand = new OleDbCommand(EmbeddedStringTable.LookupString(63010) + text, oleDbConnection);
                // The connection is not in a using block, so Close is skipped if ExecuteNonQuery
                // throws.
                oleDbConnection.Open();
                oleDbCommand.ExecuteNonQuery();
                oleDbConnection.Close();
                base.Close();
            }
        }

        private void textBoxOLD_TextChanged(object sender, EventArgs e)
        {
            // Runs on every keystroke with exact, case-sensitive equality. No branch resets
            // Enabled when the text stops matching.
            if (textBoxOLD.Text == Form1.PASS_SUPERVISOR)
            {
                textBoxNEW.Enabled = NumericConstants.GetInt(2) != 0;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxOLD = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxNEW = new System.Windows.Forms.TextBox();
            this.buttonOK = new System.Windows.Forms.Button();
            base.SuspendLayout();
            this.label1.AutoSize = NumericConstants.GetInt(2) != 0;
            this.label1.Font = new System.Drawing.Font(EmbeddedStringTable.LookupString(62990), NumericConstants.GetFloat(65), (System.Drawing.FontStyle)NumericConstants.GetInt(2), (System.Drawing.GraphicsUnit)NumericConstants.GetInt(7), (byte)NumericConstants.GetInt(1));
            this.label1.Location = new System.Drawing.Point(NumericConstants.GetInt(388), NumericConstants.GetInt(11));
            this.label1.Name = EmbeddedStringTable.LookupString(62981);
            this.label1.Size = new System.Drawing.Size(NumericConstants.GetInt(249), NumericConstants.GetInt(20));
            this.label1.TabIndex = NumericConstants.GetInt(1);
            this.label1.Text = EmbeddedStringTable.LookupString(63228);
            this.textBoxOLD.Font = new System.Drawing.Font(EmbeddedStringTable.LookupString(62990), NumericConstants.GetFloat(52), (System.Drawing.FontStyle)NumericConstants.GetInt(2), (System.Drawing.GraphicsUnit)NumericConstants.GetInt(7), (byte)NumericConstants.GetInt(1));
            this.textBoxOLD.Location = new System.Drawing.Point(NumericConstants.GetInt(116), NumericConstants.GetInt(47));
            this.textBoxOLD.Name = EmbeddedStringTable.LookupString(63217);
            this.textBoxOLD.Size = new System.Drawing.Size(NumericConstants.GetInt(254), NumericConstants.GetInt(37));
            this.textBoxOLD.TabIndex = NumericConstants.GetInt(2);
            this.textBoxOLD.TextAlign = (System.Windows.Forms.HorizontalAlignment)NumericConstants.GetInt(6);
            this.textBoxOLD.TextChanged += new System.EventHandler(this.textBoxOLD_TextChanged);
            this.label2.AutoSize = NumericConstants.GetInt(2) != 0;
            this.label2.Font = new System.Drawing.Font(EmbeddedStringTable.LookupString(62990), NumericConstants.GetFloat(65), (System.Drawing.FontStyle)NumericConstants.GetInt(2), (System.Drawing.GraphicsUnit)NumericConstants.GetInt(7), (byte)NumericConstants.GetInt(1));
            this.label2.Location = new System.Drawing.Point(NumericConstants.GetInt(710), NumericConstants.GetInt(111));
            this.label2.Name = EmbeddedStringTable.LookupString(63204);
            this.label2.Size = new System.Drawing.Size(NumericConstants.GetInt(270), NumericConstants.GetInt(20));
            this.label2.TabIndex = NumericConstants.GetInt(6);
            this.label2.Text = EmbeddedStringTable.LookupString(63203);
            this.textBoxNEW.Enabled = NumericConstants.GetInt(1) != 0;
            this.textBoxNEW.Font = new System.Drawing.Font(EmbeddedStringTable.LookupString(62990), NumericConstants.GetFloat(52), (System.Drawing.FontStyle)NumericConstants.GetInt(2), (System.Drawing.GraphicsUnit)NumericConstants.GetInt(7), (byte)NumericConstants.GetInt(1));
            this.textBoxNEW.Location = new System.Drawing.Point(NumericConstants.GetInt(116), NumericConstants.GetInt(120));
            this.textBoxNEW.Name = EmbeddedStringTable.LookupString(63184);
            this.textBoxNEW.Size = new System.Drawing.Size(NumericConstants.GetInt(254), NumericConstants.GetInt(37));
            this.textBoxNEW.TabIndex = NumericConstants.GetInt(7);
            this.textBoxNEW.TextAlign = (System.Windows.Forms.HorizontalAlignment)NumericConstants.GetInt(6);
            this.buttonOK.Location = new System.Drawing.Point(NumericConstants.GetInt(381), NumericConstants.GetInt(499));
            this.buttonOK.Name = EmbeddedStringTable.LookupString(63179);
            this.buttonOK.Size = new System.Drawing.Size(NumericConstants.GetInt(105), NumericConstants.GetInt(39));
            this.buttonOK.TabIndex = NumericConstants.GetInt(8);
            this.buttonOK.Text = EmbeddedStringTable.LookupString(63171);
            this.buttonOK.UseVisualStyleBackColor = NumericConstants.GetInt(2) != 0;
            this.buttonOK.Click += new System.EventHandler(this.Button1_Click);
            base.AutoScaleDimensions = new System.Drawing.SizeF(NumericConstants.GetFloat(46), NumericConstants.GetFloat(54));
            base.AutoScaleMode = (System.Windows.Forms.AutoScaleMode)NumericConstants.GetInt(2);
            this.BackColor = System.Drawing.Color.FromArgb(NumericConstants.GetInt(343), NumericConstants.GetInt(343), NumericConstants.GetInt(342));
            base.ClientSize = new System.Drawing.Size(NumericConstants.GetInt(503), NumericConstants.GetInt(343));
            base.Controls.Add(this.buttonOK);
            base.Controls.Add(this.textBoxNEW);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.textBoxOLD);
            base.Controls.Add(this.label1);
            this.ForeColor = System.Drawing.Color.Black;
            base.MaximizeBox = NumericConstants.GetInt(1) != 0;
            base.MinimizeBox = NumericConstants.GetInt(1) != 0;
            base.Name = EmbeddedStringTable.LookupString(63166);
            base.StartPosition = (System.Windows.Forms.FormStartPosition)NumericConstants.GetInt(2);
            base.ResumeLayout(NumericConstants.GetInt(1) != 0);
            base.PerformLayout();
        }
    }
}
