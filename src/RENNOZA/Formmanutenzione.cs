using System.Windows.Forms;

namespace RENNOZA
{
    public class Formmanutenzione : Form
    {
        private System.ComponentModel.IContainer components;
        public Panel panelmanutenzione;

        public Formmanutenzione()
        {
            InitializeComponent();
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
            this.panelmanutenzione = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // panelmanutenzione
            // 
            this.panelmanutenzione.Location = new System.Drawing.Point(0, 0);
            this.panelmanutenzione.Name = "panelmanutenzione";
            this.panelmanutenzione.Size = new System.Drawing.Size(700, 520);
            this.panelmanutenzione.TabIndex = 0;
            // 
            // Formmanutenzione
            // 
            this.ClientSize = new System.Drawing.Size(700, 520);
            this.Controls.Add(this.panelmanutenzione);
            this.Name = "Formmanutenzione";
            this.ResumeLayout(false);
        }
    }
}
