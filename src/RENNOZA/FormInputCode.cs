using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace RENNOZA
{
    public class FormInputCode : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;

        public int iniettore;

        public bool valido;

        public System.Windows.Forms.TextBox textBox1;

        private System.Windows.Forms.Button buttonOK;

        private System.Windows.Forms.Button buttonCancel;

        public FormInputCode()
        {
            InitializeComponent();
        }

        private void FormInputCode_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The same window is shown again for every slot, so valido is set on every close:
            // true only when the operator confirmed a code with OK.
            valido = base.DialogResult == DialogResult.OK && textBox1.Text != "";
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
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            base.SuspendLayout();
            this.textBox1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.textBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F);
            this.textBox1.Location = new System.Drawing.Point(12, 12);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(400, 38);
            this.textBox1.TabIndex = 0;
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(12, 60);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(195, 35);
            this.buttonOK.TabIndex = 1;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(217, 60);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(195, 35);
            this.buttonCancel.TabIndex = 2;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            base.AcceptButton = this.buttonOK;
            base.CancelButton = this.buttonCancel;
            base.ClientSize = new System.Drawing.Size(424, 107);
            base.Controls.Add(this.buttonCancel);
            base.Controls.Add(this.buttonOK);
            base.Controls.Add(this.textBox1);
            base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "FormInputCode";
            base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            base.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormInputCode_FormClosed);
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
