using System.Windows.Forms;

namespace RENNOZA
{
    public class FormLicense : Form
    {
        private System.ComponentModel.IContainer components;
        public Panel panel1;
        public Label label_version;
        public Label label_serial;
        public Label label_pcid;
        public Label label_license;
        public Label label_c3i;
        public Label label_qr;
        public Label label_versionlicense;
        public Label label_board_serial;
        public Label label_board_fw;
        public Label label_datapar;
        public Label label_coder_license;
        public Label label_qrcoder_license;
        public Label label_coder_version;
        public Label label_coder_serial;
        public Label label_hpp;
        public ListBox listBox_inj;

        public FormLicense()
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.label_version = new System.Windows.Forms.Label();
            this.label_serial = new System.Windows.Forms.Label();
            this.label_pcid = new System.Windows.Forms.Label();
            this.label_license = new System.Windows.Forms.Label();
            this.label_c3i = new System.Windows.Forms.Label();
            this.label_qr = new System.Windows.Forms.Label();
            this.label_versionlicense = new System.Windows.Forms.Label();
            this.label_board_serial = new System.Windows.Forms.Label();
            this.label_board_fw = new System.Windows.Forms.Label();
            this.label_datapar = new System.Windows.Forms.Label();
            this.label_coder_license = new System.Windows.Forms.Label();
            this.label_qrcoder_license = new System.Windows.Forms.Label();
            this.label_coder_version = new System.Windows.Forms.Label();
            this.label_coder_serial = new System.Windows.Forms.Label();
            this.label_hpp = new System.Windows.Forms.Label();
            this.listBox_inj = new System.Windows.Forms.ListBox();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label_version);
            this.panel1.Controls.Add(this.label_serial);
            this.panel1.Controls.Add(this.label_pcid);
            this.panel1.Controls.Add(this.label_license);
            this.panel1.Controls.Add(this.label_c3i);
            this.panel1.Controls.Add(this.label_qr);
            this.panel1.Controls.Add(this.label_versionlicense);
            this.panel1.Controls.Add(this.label_board_serial);
            this.panel1.Controls.Add(this.label_board_fw);
            this.panel1.Controls.Add(this.label_datapar);
            this.panel1.Controls.Add(this.label_coder_license);
            this.panel1.Controls.Add(this.label_qrcoder_license);
            this.panel1.Controls.Add(this.label_coder_version);
            this.panel1.Controls.Add(this.label_coder_serial);
            this.panel1.Controls.Add(this.label_hpp);
            this.panel1.Controls.Add(this.listBox_inj);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(700, 520);
            this.panel1.TabIndex = 0;
            // 
            // label_version
            // 
            this.label_version.AutoSize = true;
            this.label_version.Location = new System.Drawing.Point(20, 20);
            this.label_version.Name = "label_version";
            // 
            // label_serial
            // 
            this.label_serial.AutoSize = true;
            this.label_serial.Location = new System.Drawing.Point(20, 50);
            this.label_serial.Name = "label_serial";
            // 
            // label_pcid
            // 
            this.label_pcid.AutoSize = true;
            this.label_pcid.Location = new System.Drawing.Point(20, 80);
            this.label_pcid.Name = "label_pcid";
            // 
            // label_license
            // 
            this.label_license.AutoSize = true;
            this.label_license.Location = new System.Drawing.Point(20, 110);
            this.label_license.Name = "label_license";
            // 
            // label_c3i
            // 
            this.label_c3i.AutoSize = true;
            this.label_c3i.Location = new System.Drawing.Point(20, 140);
            this.label_c3i.Name = "label_c3i";
            // 
            // label_qr
            // 
            this.label_qr.AutoSize = true;
            this.label_qr.Location = new System.Drawing.Point(20, 170);
            this.label_qr.Name = "label_qr";
            // 
            // label_versionlicense
            // 
            this.label_versionlicense.AutoSize = true;
            this.label_versionlicense.Location = new System.Drawing.Point(20, 200);
            this.label_versionlicense.Name = "label_versionlicense";
            // 
            // label_board_serial
            // 
            this.label_board_serial.AutoSize = true;
            this.label_board_serial.Location = new System.Drawing.Point(20, 230);
            this.label_board_serial.Name = "label_board_serial";
            // 
            // label_board_fw
            // 
            this.label_board_fw.AutoSize = true;
            this.label_board_fw.Location = new System.Drawing.Point(20, 260);
            this.label_board_fw.Name = "label_board_fw";
            // 
            // label_datapar
            // 
            this.label_datapar.AutoSize = true;
            this.label_datapar.Location = new System.Drawing.Point(20, 290);
            this.label_datapar.Name = "label_datapar";
            // 
            // label_coder_license
            // 
            this.label_coder_license.AutoSize = true;
            this.label_coder_license.Location = new System.Drawing.Point(20, 320);
            this.label_coder_license.Name = "label_coder_license";
            // 
            // label_qrcoder_license
            // 
            this.label_qrcoder_license.AutoSize = true;
            this.label_qrcoder_license.Location = new System.Drawing.Point(20, 350);
            this.label_qrcoder_license.Name = "label_qrcoder_license";
            // 
            // label_coder_version
            // 
            this.label_coder_version.AutoSize = true;
            this.label_coder_version.Location = new System.Drawing.Point(20, 380);
            this.label_coder_version.Name = "label_coder_version";
            // 
            // label_coder_serial
            // 
            this.label_coder_serial.AutoSize = true;
            this.label_coder_serial.Location = new System.Drawing.Point(20, 410);
            this.label_coder_serial.Name = "label_coder_serial";
            // 
            // label_hpp
            // 
            this.label_hpp.AutoSize = true;
            this.label_hpp.Location = new System.Drawing.Point(20, 440);
            this.label_hpp.Name = "label_hpp";
            // 
            // listBox_inj
            // 
            this.listBox_inj.Location = new System.Drawing.Point(400, 20);
            this.listBox_inj.Name = "listBox_inj";
            this.listBox_inj.Size = new System.Drawing.Size(280, 420);
            this.listBox_inj.TabIndex = 1;
            // 
            // FormLicense
            // 
            this.ClientSize = new System.Drawing.Size(700, 520);
            this.Controls.Add(this.panel1);
            this.Name = "FormLicense";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
