using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace RENNOZA
{
    public class Form_movie_speed : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;

        // The test windows borrow this panel into their own and give it back to this form.
        public System.Windows.Forms.Panel panel1;

        // Set when the operator confirms; the test windows read it and clear it.
        public bool responso;

        private System.Windows.Forms.Label labelMessage;

        private System.Windows.Forms.Button buttonOK;

        public Form_movie_speed()
        {
            InitializeComponent();
        }

        public void SetMeggage(string messaggio)
        {
            labelMessage.Text = messaggio;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            responso = true;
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelMessage = new System.Windows.Forms.Label();
            this.buttonOK = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            base.SuspendLayout();
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.labelMessage);
            this.panel1.Controls.Add(this.buttonOK);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(545, 355);
            this.panel1.TabIndex = 0;
            this.labelMessage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelMessage.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Bold);
            this.labelMessage.Name = "labelMessage";
            this.labelMessage.TabIndex = 0;
            this.labelMessage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.buttonOK.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.buttonOK.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Bold);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(543, 60);
            this.buttonOK.TabIndex = 1;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            base.ClientSize = new System.Drawing.Size(545, 355);
            base.Controls.Add(this.panel1);
            base.Name = "Form_movie_speed";
            this.panel1.ResumeLayout(false);
            base.ResumeLayout(false);
        }
    }
}
