using System;
using System.Windows.Forms;

namespace RENNOZA
{
    public class Formdatiazienda : Form
    {
        private System.ComponentModel.IContainer components;
        public Panel paneldatiazienda;
        public Label labelname;
        public Label labelindirizzo;
        public Label labelcitta;
        public Label labelprov;
        public Label labelstato;
        public Label labeltel;
        public Label labelfax;
        public Label labelemail;
        public Label labelinternet;
        public TextBox textBoxAzienda;
        public TextBox textBoxIndirizzo;
        public TextBox textBoxCitta;
        public TextBox textBoxProv;
        public TextBox textBoxStato;
        public TextBox textBoxTel;
        public TextBox textBoxFax;
        public TextBox textBoxEmail;
        public TextBox textBoxWWW;

        public Formdatiazienda()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The company data Form1 shows in this panel (menu 4_1) and prints on the reports go back
        /// to Form1 as they are typed, each from its own box: Form1 fills the boxes one by one.
        /// </summary>
        private void textBox_TextChanged(object sender, EventArgs e)
        {
            if (sender == textBoxAzienda) Form1.AZIENDA = textBoxAzienda.Text;
            if (sender == textBoxIndirizzo) Form1.INDIRIZZO = textBoxIndirizzo.Text;
            if (sender == textBoxCitta) Form1.CITTA = textBoxCitta.Text;
            if (sender == textBoxProv) Form1.PROV = textBoxProv.Text;
            if (sender == textBoxStato) Form1.STATO = textBoxStato.Text;
            if (sender == textBoxTel) Form1.TELEFONO = textBoxTel.Text;
            if (sender == textBoxFax) Form1.FAX = textBoxFax.Text;
            if (sender == textBoxEmail) Form1.EMAIL = textBoxEmail.Text;
            if (sender == textBoxWWW) Form1.WWW = textBoxWWW.Text;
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
            this.paneldatiazienda = new System.Windows.Forms.Panel();
            this.labelname = new System.Windows.Forms.Label();
            this.labelindirizzo = new System.Windows.Forms.Label();
            this.labelcitta = new System.Windows.Forms.Label();
            this.labelprov = new System.Windows.Forms.Label();
            this.labelstato = new System.Windows.Forms.Label();
            this.labeltel = new System.Windows.Forms.Label();
            this.labelfax = new System.Windows.Forms.Label();
            this.labelemail = new System.Windows.Forms.Label();
            this.labelinternet = new System.Windows.Forms.Label();
            this.textBoxAzienda = new System.Windows.Forms.TextBox();
            this.textBoxIndirizzo = new System.Windows.Forms.TextBox();
            this.textBoxCitta = new System.Windows.Forms.TextBox();
            this.textBoxProv = new System.Windows.Forms.TextBox();
            this.textBoxStato = new System.Windows.Forms.TextBox();
            this.textBoxTel = new System.Windows.Forms.TextBox();
            this.textBoxFax = new System.Windows.Forms.TextBox();
            this.textBoxEmail = new System.Windows.Forms.TextBox();
            this.textBoxWWW = new System.Windows.Forms.TextBox();
            this.paneldatiazienda.SuspendLayout();
            this.SuspendLayout();
            // 
            // paneldatiazienda
            // 
            this.paneldatiazienda.Controls.Add(this.labelname);
            this.paneldatiazienda.Controls.Add(this.textBoxAzienda);
            this.paneldatiazienda.Controls.Add(this.labelindirizzo);
            this.paneldatiazienda.Controls.Add(this.textBoxIndirizzo);
            this.paneldatiazienda.Controls.Add(this.labelcitta);
            this.paneldatiazienda.Controls.Add(this.textBoxCitta);
            this.paneldatiazienda.Controls.Add(this.labelprov);
            this.paneldatiazienda.Controls.Add(this.textBoxProv);
            this.paneldatiazienda.Controls.Add(this.labelstato);
            this.paneldatiazienda.Controls.Add(this.textBoxStato);
            this.paneldatiazienda.Controls.Add(this.labeltel);
            this.paneldatiazienda.Controls.Add(this.textBoxTel);
            this.paneldatiazienda.Controls.Add(this.labelfax);
            this.paneldatiazienda.Controls.Add(this.textBoxFax);
            this.paneldatiazienda.Controls.Add(this.labelemail);
            this.paneldatiazienda.Controls.Add(this.textBoxEmail);
            this.paneldatiazienda.Controls.Add(this.labelinternet);
            this.paneldatiazienda.Controls.Add(this.textBoxWWW);
            this.paneldatiazienda.Location = new System.Drawing.Point(0, 0);
            this.paneldatiazienda.Name = "paneldatiazienda";
            this.paneldatiazienda.Size = new System.Drawing.Size(700, 520);
            this.paneldatiazienda.TabIndex = 0;
            // 
            // labelname
            // 
            this.labelname.AutoSize = true;
            this.labelname.Location = new System.Drawing.Point(20, 23);
            this.labelname.Name = "labelname";
            // 
            // textBoxAzienda
            // 
            this.textBoxAzienda.Location = new System.Drawing.Point(200, 20);
            this.textBoxAzienda.Name = "textBoxAzienda";
            this.textBoxAzienda.Size = new System.Drawing.Size(400, 20);
            this.textBoxAzienda.TabIndex = 0;
            this.textBoxAzienda.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // labelindirizzo
            // 
            this.labelindirizzo.AutoSize = true;
            this.labelindirizzo.Location = new System.Drawing.Point(20, 63);
            this.labelindirizzo.Name = "labelindirizzo";
            // 
            // textBoxIndirizzo
            // 
            this.textBoxIndirizzo.Location = new System.Drawing.Point(200, 60);
            this.textBoxIndirizzo.Name = "textBoxIndirizzo";
            this.textBoxIndirizzo.Size = new System.Drawing.Size(400, 20);
            this.textBoxIndirizzo.TabIndex = 1;
            this.textBoxIndirizzo.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // labelcitta
            // 
            this.labelcitta.AutoSize = true;
            this.labelcitta.Location = new System.Drawing.Point(20, 103);
            this.labelcitta.Name = "labelcitta";
            // 
            // textBoxCitta
            // 
            this.textBoxCitta.Location = new System.Drawing.Point(200, 100);
            this.textBoxCitta.Name = "textBoxCitta";
            this.textBoxCitta.Size = new System.Drawing.Size(400, 20);
            this.textBoxCitta.TabIndex = 2;
            this.textBoxCitta.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // labelprov
            // 
            this.labelprov.AutoSize = true;
            this.labelprov.Location = new System.Drawing.Point(20, 143);
            this.labelprov.Name = "labelprov";
            // 
            // textBoxProv
            // 
            this.textBoxProv.Location = new System.Drawing.Point(200, 140);
            this.textBoxProv.Name = "textBoxProv";
            this.textBoxProv.Size = new System.Drawing.Size(400, 20);
            this.textBoxProv.TabIndex = 3;
            this.textBoxProv.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // labelstato
            // 
            this.labelstato.AutoSize = true;
            this.labelstato.Location = new System.Drawing.Point(20, 183);
            this.labelstato.Name = "labelstato";
            // 
            // textBoxStato
            // 
            this.textBoxStato.Location = new System.Drawing.Point(200, 180);
            this.textBoxStato.Name = "textBoxStato";
            this.textBoxStato.Size = new System.Drawing.Size(400, 20);
            this.textBoxStato.TabIndex = 4;
            this.textBoxStato.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // labeltel
            // 
            this.labeltel.AutoSize = true;
            this.labeltel.Location = new System.Drawing.Point(20, 223);
            this.labeltel.Name = "labeltel";
            // 
            // textBoxTel
            // 
            this.textBoxTel.Location = new System.Drawing.Point(200, 220);
            this.textBoxTel.Name = "textBoxTel";
            this.textBoxTel.Size = new System.Drawing.Size(400, 20);
            this.textBoxTel.TabIndex = 5;
            this.textBoxTel.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // labelfax
            // 
            this.labelfax.AutoSize = true;
            this.labelfax.Location = new System.Drawing.Point(20, 263);
            this.labelfax.Name = "labelfax";
            // 
            // textBoxFax
            // 
            this.textBoxFax.Location = new System.Drawing.Point(200, 260);
            this.textBoxFax.Name = "textBoxFax";
            this.textBoxFax.Size = new System.Drawing.Size(400, 20);
            this.textBoxFax.TabIndex = 6;
            this.textBoxFax.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // labelemail
            // 
            this.labelemail.AutoSize = true;
            this.labelemail.Location = new System.Drawing.Point(20, 303);
            this.labelemail.Name = "labelemail";
            // 
            // textBoxEmail
            // 
            this.textBoxEmail.Location = new System.Drawing.Point(200, 300);
            this.textBoxEmail.Name = "textBoxEmail";
            this.textBoxEmail.Size = new System.Drawing.Size(400, 20);
            this.textBoxEmail.TabIndex = 7;
            this.textBoxEmail.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // labelinternet
            // 
            this.labelinternet.AutoSize = true;
            this.labelinternet.Location = new System.Drawing.Point(20, 343);
            this.labelinternet.Name = "labelinternet";
            // 
            // textBoxWWW
            // 
            this.textBoxWWW.Location = new System.Drawing.Point(200, 340);
            this.textBoxWWW.Name = "textBoxWWW";
            this.textBoxWWW.Size = new System.Drawing.Size(400, 20);
            this.textBoxWWW.TabIndex = 8;
            this.textBoxWWW.TextChanged += new System.EventHandler(this.textBox_TextChanged);
            // 
            // Formdatiazienda
            // 
            this.ClientSize = new System.Drawing.Size(700, 520);
            this.Controls.Add(this.paneldatiazienda);
            this.Name = "Formdatiazienda";
            this.paneldatiazienda.ResumeLayout(false);
            this.paneldatiazienda.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
