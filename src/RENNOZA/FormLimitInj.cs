/*
 * Builds a fixed-layout window for injector settings and stores a manufacturer and model pair in
 * an encrypted Manufacturer.scf file under the Personal folder's Documents subfolder.
 * Write_marca_modello turns the public marca and modello fields into two '!'-separated lines and
 * encrypts them with PayloadCodec's key-three routine. Leggo_marca_modello decrypts that file and
 * copies the values into the shared Form1.inct array. The exit button clears procedi and closes
 * the form, so a caller can read procedi afterwards.
 */
namespace RENNOZA
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;

    public class FormLimitInj : Form
    {
        private IContainer components;
        /// <summary>
        /// Set to false by the exit button. Callers can read it after the form closes.
        /// </summary>
        public bool procedi;
        public Label label2;
        private Button b1Exit;
        private Button bConfirm;
        public Label label_domanda;
        private Label label1;
        private ListBox listBoxEC;
        public Label labela;
        private PictureBox pic_top;
        private PictureBox pic_bottom;
        /// <summary>
        /// Filled by the caller before Write_marca_modello runs. It becomes the text after '!' on
        /// the EC line.
        /// </summary>
        public string marca = "";
        public string modello = "";

        public FormLimitInj()
        {
            this.InitializeComponent();
        }

        private void b1Exit_Click(object sender, EventArgs e)
        {
            this.procedi = false;
            this.Close();
        }

        private void bConfirm_Click(object sender, EventArgs e)
        {
        }

        private void Leggo_marca_modello()
        {
            PayloadCodec enc = new PayloadCodec();
            string filePath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            // A missing file is not an error here: the method returns and leaves Form1.inct
            // unchanged.
            if (!File.Exists($@"{filePath}/Documents/Manufacturer.scf"))
            {
                return;
            }
            try
            {
                MemoryStream ms = new MemoryStream();
                using (FileStream streamdef = new FileStream($@"{filePath}/Documents/Manufacturer.scf", FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                {
                    enc.DecryptWithKeyThree(streamdef, ms);
                    using (StreamReader sr = new StreamReader(ms))
                    {
                        string s;
                        char ch2 = '!';
                        // Starts at -1 so the first EC line moves it to index 0.
                        int num2 = -1;
                        while ((s = sr.ReadLine()) != null)
                        {
                            char[] separator = new char[] { ch2 };
                            string[] res = s.Split(separator);
                            string str2 = res[0].Trim();
                            // Each line is split on '!' and its key is trimmed, so "EC
                            // ! Foo" gives the key "EC" and the value "Foo".
                            if (str2 != "EC")
                            {
                                if (str2 == "Model")
                                {
                                    Form1.inct[num2].Model = res[1].Trim();
                                }
                            }
                            else
                            {
                                // Each EC line starts a new record. A later Model line fills the
                                // same record, so EC Foo then Model Bar gives inct[0] = Foo/Bar.
                                num2 += 1;
                                Form1.inct[num2].Manufacturer = res[1].Trim();
                            }
                        }
                        sr.Close();
                        sr.Dispose();
                        ms.Close();
                        ms.Dispose();
                    }
                    streamdef.Close();
                }
            }
            catch (Exception)
            {
                // Any failure while decrypting or parsing ends up here, not only a missing file.
                MessageBox.Show("File Manufacturer not found!");
            }
        }

        private void Write_marca_modello()
        {
            PayloadCodec enc = new PayloadCodec();
            string filePath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            RichTextBox richTextBox = new RichTextBox();
            richTextBox.Clear();
            richTextBox.AppendText($@"EC            ! {this.marca}");
            richTextBox.AppendText("\n");
            richTextBox.AppendText($@"Model    ! {this.modello}");
            richTextBox.AppendText("\n");
            // The old file is deleted first because FileMode.CreateNew throws if the file already
            // exists.
            File.Delete($@"{filePath}/Documents/Manufacturer.scf");
            MemoryStream ms = new MemoryStream();
            FileStream streamdef = new FileStream($@"{filePath}/Documents/Manufacturer.scf", FileMode.CreateNew, FileAccess.Write, FileShare.ReadWrite);
            // The text is written out as plain text so that the '!'-separated lines reach the
            // encryptor unchanged.
            richTextBox.SaveFile(ms, RichTextBoxStreamType.PlainText);
            enc.EncryptWithKeyThree(ms, streamdef);
            ms.Close();
            streamdef.Close();
            richTextBox.Dispose();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(FormLimitInj));
            this.label2 = new Label();
            this.b1Exit = new Button();
            this.bConfirm = new Button();
            this.label_domanda = new Label();
            this.label1 = new Label();
            this.listBoxEC = new ListBox();
            this.labela = new Label();
            this.pic_top = new PictureBox();
            this.pic_bottom = new PictureBox();
            ((ISupportInitialize) this.pic_top).BeginInit();
            ((ISupportInitialize) this.pic_bottom).BeginInit();
            this.SuspendLayout();
            this.label2.Font = new Font("Microsoft Sans Serif", 20.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label2.ForeColor = Color.Red;
            this.label2.Location = new Point(14, 0x3f);
            this.label2.Name = "label";
            this.label2.Size = new Size(0x2af, 0x2e);
            this.label2.TabIndex = 0x83;
            this.label2.Text = "Set here values adjusted by user";
            this.label2.TextAlign = ContentAlignment.MiddleLeft;
            this.b1Exit.BackColor = Color.Red;
            this.b1Exit.Font = new Font("Microsoft Sans Serif", 20f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.b1Exit.ForeColor = Color.Black;
            this.b1Exit.Location = new Point(0x2b0, 0x93);
            this.b1Exit.Name = "b1Exit";
            this.b1Exit.Size = new Size(0x14c, 70);
            this.b1Exit.TabIndex = 0x227;
            this.b1Exit.Text = "EXIT";
            this.b1Exit.UseVisualStyleBackColor = false;
            this.b1Exit.Click += new EventHandler(this.b1Exit_Click);
            this.bConfirm.BackColor = Color.LimeGreen;
            this.bConfirm.Font = new Font("Microsoft Sans Serif", 20f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.bConfirm.ForeColor = Color.Black;
            this.bConfirm.Location = new Point(0x24e, 0x93);
            this.bConfirm.Name = "bConfirm";
            this.bConfirm.Size = new Size(0x14c, 70);
            this.bConfirm.TabIndex = 0x2b1;
            this.bConfirm.Text = "CONFIRM";
            this.bConfirm.UseVisualStyleBackColor = false;
            this.bConfirm.Click += new EventHandler(this.bConfirm_Click);
            this.label_domanda.BackColor = Color.Black;
            this.label_domanda.Font = new Font("Microsoft Sans Serif", 30f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label_domanda.ForeColor = Color.White;
            this.label_domanda.Location = new Point(0x24e, 0x2b2);
            this.label_domanda.Margin = new Padding(2, 0, 2, 0);
            this.label_domanda.Name = "label_domanda";
            this.label_domanda.Size = new Size(0x2b2, 0x42);
            this.label_domanda.TabIndex = 0x29f;
            this.label_domanda.Text = "Injector Code";
            this.label_domanda.TextAlign = ContentAlignment.MiddleLeft;
            this.label1.BackColor = Color.SlateBlue;
            this.label1.Font = new Font("Microsoft Sans Serif", 20f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label1.ForeColor = Color.White;
            this.label1.Location = new Point(14, 0x4d);
            this.label1.Margin = new Padding(2, 0, 2, 0);
            this.label1.Name = "label2";
            this.label1.Size = new Size(0x175, 0x27);
            this.label1.TabIndex = 0x158;
            this.label1.Text = "Manufacturer";
            this.label1.TextAlign = ContentAlignment.MiddleLeft;
            this.listBoxEC.Font = new Font("Microsoft Sans Serif", 16.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.listBoxEC.FormattingEnabled = true;
            this.listBoxEC.ItemHeight = 0x15;
            this.listBoxEC.Location = new Point(14, 0x2b2);
            this.listBoxEC.Name = "listBoxEC";
            this.listBoxEC.Size = new Size(0x175, 0x9a);
            this.listBoxEC.TabIndex = 0x2b5;
            this.labela.Font = new Font("Microsoft Sans Serif", 20.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.labela.ForeColor = Color.Red;
            this.labela.Location = new Point(14, 5);
            this.labela.Name = "label7x";
            this.labela.Size = new Size(0x2b6, 0x37);
            this.labela.TabIndex = 0x9c;
            this.labela.Text = "steppx";
            this.labela.TextAlign = ContentAlignment.MiddleLeft;
            this.pic_top.Image = (Image) manager.GetObject("pictureBox1.Image");
            this.pic_top.Location = new Point(0x2b7, 0x4d);
            this.pic_top.Margin = new Padding(3, 2, 3, 2);
            this.pic_top.Name = "pic_top";
            this.pic_top.Size = new Size(10, 0x101);
            this.pic_top.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pic_top.TabIndex = 0x225;
            this.pic_top.TabStop = false;
            this.pic_bottom.Image = RENNOZA.Properties.Resources.diy;
            this.pic_bottom.Location = new Point(14, 70);
            this.pic_bottom.Name = "pic_bottom";
            this.pic_bottom.Size = new Size(0x2af, 9);
            this.pic_bottom.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pic_bottom.TabIndex = 0x2b6;
            this.pic_bottom.TabStop = false;
            base.AutoScaleDimensions = new SizeF(13f, 26f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Black;
            base.ClientSize = new Size(0x2b9, 0x2ba);
            base.Controls.Add(this.pic_bottom);
            base.Controls.Add(this.pic_top);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.b1Exit);
            base.Controls.Add(this.bConfirm);
            base.Controls.Add(this.label_domanda);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.listBoxEC);
            base.Controls.Add(this.labela);
            this.Font = new Font("Microsoft Sans Serif", 16.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.ForeColor = Color.Black;
            base.Margin = new Padding(3, 8, 3, 8);
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "Select CR";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Select CR";
            ((ISupportInitialize) this.pic_top).EndInit();
            ((ISupportInitialize) this.pic_bottom).EndInit();
            this.ResumeLayout(false);
        }
    }
}
