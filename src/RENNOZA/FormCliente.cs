/*
 * Collects a customer's name, address and phone, and on confirm copies them into static fields of
 * Form1, then closes the window.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RENNOZA
{
    public class FormCliente : Form
    {

        private System.ComponentModel.IContainer components;
        private TextBox textBoxNome;
        private TextBox textBoxIndir;
        private TextBox textBoxTel;
        private Button buttonConferma;
        public Label labelNome;
        public Label labelIndirizzo;
        public Label labelTel;
        public Label labelDatiCliente;


        public FormCliente()
        {
            InitializeComponent();
        }

        private void buttonConferma_Click(object sender, EventArgs e)
        {
            // The text is copied as typed, empty included; closing the window without clicking
            // leaves the earlier values in place.
            Form1.CLIENTENAME = textBoxNome.Text;
            Form1.CLIENTEADDRESS = textBoxIndir.Text;
            Form1.CLIENTETEL = textBoxTel.Text;
            this.Close();
        }


        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit dispose, never from the
            // finalizer path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        private void InitializeComponent()
        {
            this.labelDatiCliente = new Label();
            this.textBoxNome = new TextBox();
            this.textBoxIndir = new TextBox();
            this.textBoxTel = new TextBox();
            this.buttonConferma = new Button();
            this.labelNome = new Label();
            this.labelIndirizzo = new Label();
            this.labelTel = new Label();
            this.SuspendLayout();
            // 
            // labelInserire
            // 
            this.labelDatiCliente.BackColor = System.Drawing.Color.Transparent;
            this.labelDatiCliente.Font = new System.Drawing.Font("Tahoma", 28F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.labelDatiCliente.Location = new System.Drawing.Point(11, 11);
            this.labelDatiCliente.Name = "labelInserire";
            this.labelDatiCliente.Size = new Size(375, 47);
            this.labelDatiCliente.TabIndex = 0;
            this.labelDatiCliente.Text = "DATI CLIENTE";
            this.labelDatiCliente.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // textBoxNome
            // 
            this.textBoxNome.Font = new System.Drawing.Font("Tahoma", 19.8F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.textBoxNome.Location = new System.Drawing.Point(17, 92);
            this.textBoxNome.Name = "textBoxNome";
            this.textBoxNome.Size = new Size(377, 35);
            this.textBoxNome.TabIndex = 1;
            // 
            // textBoxIndir
            // 
            this.textBoxIndir.Font = new System.Drawing.Font("Tahoma", 19.8F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.textBoxIndir.Location = new System.Drawing.Point(16, NumericConstants.GetInt(407));
            this.textBoxIndir.Name = "textBoxIndir";
            this.textBoxIndir.Size = new Size(377, 35);
            this.textBoxIndir.TabIndex = 6;
            // 
            // textBoxTel
            // 
            this.textBoxTel.Font = new System.Drawing.Font("Tahoma", 19.8F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.textBoxTel.Location = new System.Drawing.Point(17, NumericConstants.GetInt(586));
            this.textBoxTel.Name = "textBoxTel";
            this.textBoxTel.Size = new Size(377, 35);
            this.textBoxTel.TabIndex = 3;
            // 
            // buttonConferma
            // 
            this.buttonConferma.AutoSize = true;
            this.buttonConferma.FlatStyle = FlatStyle.System;
            this.buttonConferma.Font = new System.Drawing.Font("Tahoma", 18F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.buttonConferma.Location = new System.Drawing.Point(223, NumericConstants.GetInt(352));
            this.buttonConferma.Name = "buttonConferma";
            this.buttonConferma.Size = new Size(170, 47);
            this.buttonConferma.TabIndex = 8;
            this.buttonConferma.Text = "Conferma";
            this.buttonConferma.UseVisualStyleBackColor = true;
            this.buttonConferma.Click += new EventHandler(this.buttonConferma_Click);
            // 
            // labelNome
            // 
            this.labelNome.AutoSize = true;
            this.labelNome.Font = new System.Drawing.Font("Tahoma", 19.8F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.labelNome.Location = new System.Drawing.Point(17, 56);
            this.labelNome.Name = "labelNome";
            this.labelNome.Size = new Size(104, 27);
            this.labelNome.TabIndex = 9;
            this.labelNome.Text = "Nome:";
            // 
            // labelIndirizzo
            // 
            this.labelIndirizzo.AutoSize = true;
            this.labelIndirizzo.Font = new System.Drawing.Font("Tahoma", 19.8F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.labelIndirizzo.Location = new System.Drawing.Point(17, NumericConstants.GetInt(587));
            this.labelIndirizzo.Name = "labelIndirizzo";
            this.labelIndirizzo.Size = new Size(155, 27);
            this.labelIndirizzo.TabIndex = 10;
            this.labelIndirizzo.Text = "Indirizzo:";
            // 
            // labelTel
            // 
            this.labelTel.AutoSize = true;
            this.labelTel.Font = new System.Drawing.Font("Tahoma", 19.8F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.labelTel.Location = new System.Drawing.Point(17, NumericConstants.GetInt(351));
            this.labelTel.Name = "labelTel";
            this.labelTel.Size = new Size(122, 27);
            this.labelTel.TabIndex = 5;
            this.labelTel.Text = "Telefono:";
            // 
            // FormCliente
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(410, 352);
            this.Controls.Add(this.labelTel);
            this.Controls.Add(this.labelIndirizzo);
            this.Controls.Add(this.labelNome);
            this.Controls.Add(this.buttonConferma);
            this.Controls.Add(this.textBoxTel);
            this.Controls.Add(this.textBoxIndir);
            this.Controls.Add(this.textBoxNome);
            this.Controls.Add(this.labelDatiCliente);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormLogin";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "RENNOZA - CLIENTE";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
