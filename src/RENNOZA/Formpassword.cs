using System;
using System.Windows.Forms;

namespace RENNOZA
{
    public class Formpassword : Form
    {
        private System.ComponentModel.IContainer components;
        public TextBox TextBoxPass;
        private Button buttonOK;

        public Formpassword()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Form1 reads passdigitata once the dialog has closed. Only a confirmed entry is passed
        /// on; closing the window any other way passes an empty one. The box is emptied for the
        /// next time.
        /// </summary>
        private void Formpassword_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (DialogResult == DialogResult.OK)
            {
                Form1.passdigitata = TextBoxPass.Text;
            }
            else
            {
                Form1.passdigitata = "";
            }
            TextBoxPass.Text = "";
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
            this.TextBoxPass = new System.Windows.Forms.TextBox();
            this.buttonOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // TextBoxPass
            // 
            this.TextBoxPass.Location = new System.Drawing.Point(12, 12);
            this.TextBoxPass.Name = "TextBoxPass";
            this.TextBoxPass.PasswordChar = '*';
            this.TextBoxPass.Size = new System.Drawing.Size(200, 20);
            this.TextBoxPass.TabIndex = 0;
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(137, 40);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 1;
            this.buttonOK.Text = "OK";
            // 
            // Formpassword
            // 
            this.AcceptButton = this.buttonOK;
            this.ClientSize = new System.Drawing.Size(224, 75);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.TextBoxPass);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Formpassword";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Formpassword_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
