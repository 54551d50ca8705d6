using System;
using System.Drawing;
using System.Windows.Forms;

namespace RENNOZA
{
    public class Formdiagnostica : System.Windows.Forms.Form
    {
        public Formdiagnostica()
        {
            schedarele_485_ON = false;
            schedainj_485_ON = false;
            schedadrv_485_ON = false;
            InitializeComponent();
        }

        private void resetpanel()
        {
            TabPage3.ImageIndex = 0;

            TabPage2.ImageIndex = 0;

            TabPage1.ImageIndex = 0;
        }

        private void TabPage2_Enter(object sender, EventArgs e)
        {

        }

        //System.Windows.Forms.Form overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
            if (disposing & components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Formdiagnostica));
            paneldiagnostica = new System.Windows.Forms.Panel();
            tabControl1 = new System.Windows.Forms.TabControl();
            TabPage1 = new System.Windows.Forms.TabPage();
            TabPage3 = new System.Windows.Forms.TabPage();
            PictureBox3 = new System.Windows.Forms.PictureBox();
            TabPage2 = new System.Windows.Forms.TabPage();
            PictureBox4 = new System.Windows.Forms.PictureBox();
            PictureBox5 = new System.Windows.Forms.PictureBox();
            paneldiagnostica.SuspendLayout();
            tabControl1.SuspendLayout();
            TabPage1.SuspendLayout();
            TabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)PictureBox3).BeginInit();
            TabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)PictureBox4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)PictureBox5).BeginInit();
            SuspendLayout();
            // 
            // paneldiagnostica
            // 
            paneldiagnostica.BackColor = Color.Gainsboro;
            paneldiagnostica.Controls.Add(tabControl1);
            paneldiagnostica.Location = new Point(1, 1);
            paneldiagnostica.Name = "paneldiagnostica";
            paneldiagnostica.Size = new Size(679, 520);
            paneldiagnostica.TabIndex = 1;
            // 
            // tabControl1
            // 
            tabControl1.Controls.Add(TabPage1);
            tabControl1.Controls.Add(TabPage3);
            tabControl1.Controls.Add(TabPage2);
            tabControl1.Font = new Font("Microsoft Sans Serif", 6.5f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            tabControl1.Location = new Point(8, 8);
            tabControl1.Name = "tabControl1";
            tabControl1.SelectedIndex = 0;
            tabControl1.Size = new Size(848, 895);
            tabControl1.TabIndex = 1;
            // 
            // TabPage1
            // 
            TabPage1.BackColor = Color.Transparent;
            TabPage1.Controls.Add(PictureBox5);
            TabPage1.Font = new Font("Microsoft Sans Serif", 11.25f, FontStyle.Regular);
            TabPage1.ImageIndex = 0;
            TabPage1.Location = new Point(8, 40);
            TabPage1.Name = "TabPage1";
            TabPage1.Padding = new Padding(7);
            TabPage1.Size = new Size(896, 234);
            TabPage1.TabIndex = 2;
            TabPage1.Text = "PANEL";
            // 
            // TabPage3
            // 
            TabPage3.Controls.Add(PictureBox3);
            TabPage3.ImageIndex = 0;
            TabPage3.Location = new Point(8, 40);
            TabPage3.Name = "TabPage3";
            TabPage3.Size = new Size(896, 234);
            TabPage3.TabIndex = 6;
            TabPage3.Text = "INJECTION";
            TabPage3.UseVisualStyleBackColor = true;
            // 
            // PictureBox3
            // 
            PictureBox3.Image = (Image)resources.GetObject("PictureBox3.Image");
            PictureBox3.Location = new Point(8, 7);
            PictureBox3.Name = "PictureBox3";
            PictureBox3.Size = new Size(897, 530);
            PictureBox3.TabIndex = 1;
            PictureBox3.TabStop = false;
            // 
            // TabPage2
            // 
            TabPage2.Controls.Add(PictureBox4);
            TabPage2.ImageIndex = 0;
            TabPage2.Location = new Point(8, 40);
            TabPage2.Name = "TabPage2";
            TabPage2.Size = new Size(896, 234);
            TabPage2.TabIndex = 7;
            TabPage2.Text = "DRIVE";
            TabPage2.UseVisualStyleBackColor = true;
            TabPage2.Enter += new EventHandler(TabPage2_Enter);
            // 
            // PictureBox4
            // 
            PictureBox4.Image = (Image)resources.GetObject("PictureBox4.Image");
            PictureBox4.Location = new Point(8, 7);
            PictureBox4.Name = "PictureBox4";
            PictureBox4.Size = new Size(897, 530);
            PictureBox4.TabIndex = 1;
            PictureBox4.TabStop = false;
            // 
            // PictureBox5
            // 
            PictureBox5.Image = (Image)resources.GetObject("PictureBox5.Image");
            PictureBox5.Location = new Point(3, 7);
            PictureBox5.Name = "PictureBox5";
            PictureBox5.Size = new Size(898, 899);
            PictureBox5.TabIndex = 1;
            PictureBox5.TabStop = false;
            // 
            // Formdiagnostica
            // 
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(900, 517);
            Controls.Add(paneldiagnostica);
            Name = "Formdiagnostica";
            Text = "DIAGNÓSTICA";
            paneldiagnostica.ResumeLayout(false);
            tabControl1.ResumeLayout(false);
            TabPage1.ResumeLayout(false);
            TabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)PictureBox3).EndInit();
            TabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)PictureBox4).EndInit();
            ((System.ComponentModel.ISupportInitialize)PictureBox5).EndInit();
            ResumeLayout(false);
        }

        public Panel paneldiagnostica;
        public TabControl tabControl1;
        private TabPage TabPage1;
        private TabPage TabPage3;
        private TabPage TabPage2;
        private PictureBox PictureBox3;
        private PictureBox PictureBox4;
        private PictureBox PictureBox5;

        public bool schedarele_485_ON;
        public bool schedainj_485_ON;
        public bool schedadrv_485_ON;
        public bool schedadenso_ON;
        public bool schedarele_Inj1;
        public bool schedarele_Inj2;
        public bool schedarele_Inj3;
        public bool schedarele_Inj4;
        public bool schedarele_Inj5;
        public bool schedarele_Inj6;
    }
}
