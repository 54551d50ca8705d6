using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace RENNOZA
{
    public class Form_InputBox : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.NumericUpDown numericValue;

        private System.Windows.Forms.Button buttonOK;

        private System.Windows.Forms.Button buttonCancel;

        public Form_InputBox(int min, int max)
        {
            InitializeComponent();
            numericValue.Minimum = min;
            numericValue.Maximum = max;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            Form1.formtestfree.SETTED_VALUE = (int)numericValue.Value;
            base.Close();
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
            this.numericValue = new System.Windows.Forms.NumericUpDown();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numericValue)).BeginInit();
            base.SuspendLayout();
            this.numericValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F);
            this.numericValue.Location = new System.Drawing.Point(12, 12);
            this.numericValue.Name = "numericValue";
            this.numericValue.Size = new System.Drawing.Size(200, 38);
            this.numericValue.TabIndex = 0;
            this.numericValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(12, 60);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(95, 35);
            this.buttonOK.TabIndex = 1;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(117, 60);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(95, 35);
            this.buttonCancel.TabIndex = 2;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            base.AcceptButton = this.buttonOK;
            base.CancelButton = this.buttonCancel;
            base.ClientSize = new System.Drawing.Size(224, 107);
            base.Controls.Add(this.buttonCancel);
            base.Controls.Add(this.buttonOK);
            base.Controls.Add(this.numericValue);
            base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "Form_InputBox";
            base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            ((System.ComponentModel.ISupportInitialize)(this.numericValue)).EndInit();
            base.ResumeLayout(false);
        }
    }
}
