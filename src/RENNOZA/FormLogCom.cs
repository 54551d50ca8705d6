/*
 * Shows a communication log by turning the outgoing request arrays, held as static fields on
 * Form1, into hexadecimal text for the TX labels and copying the received reply strings into the
 * RX labels. The replies for three channels come from this form's public fields, and the DENSO
 * reply comes from Form1.rispostaCOM3. The DENSO labels are refreshed only while Form1.DENSOEXT is
 * true, so otherwise they keep their last text or the initial "-". InitializeComponent builds the
 * panels and labels and must run before visualizza, which writes into them.
 */
using Microsoft.Win32;
using Microsoft.Win32.SafeHandles;
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.Management;
using System.Runtime.Versioning;
using System.Security;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace RENNOZA
{
    public class FormLogCom : System.Windows.Forms.Form
    {
        /// <summary>
        /// visualizza shows this reply text as it is in labelINJRX, and a null leaves the label
        /// empty.
        /// </summary>
        public string rispostaINJ;
        public string rispostaDRV;
        public string rispostaRELE;
        private IContainer components;

        //LOGCOM
        public System.Windows.Forms.Panel panellog;
        public System.Windows.Forms.Label labelINJRX;
        private System.Windows.Forms.GroupBox gbINJ;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label29;
        public System.Windows.Forms.Label labelRELERX;
        private System.Windows.Forms.Label label32;
        public System.Windows.Forms.Label labelDRVRX;
        private System.Windows.Forms.GroupBox gbDRV;
        private System.Windows.Forms.Label label41;
        public System.Windows.Forms.Label labelDENSORX;
        public System.Windows.Forms.Label labelDENSOvel;
        private System.Windows.Forms.Label label23;
        public System.Windows.Forms.Label labelRELEvel;
        public System.Windows.Forms.Label labelDRVvel;
        public System.Windows.Forms.Label labelINJvel;
        public System.Windows.Forms.Label labelDENSOTX;
        public System.Windows.Forms.Label labelRELETX;
        public System.Windows.Forms.Label labelDRVTX;
        public System.Windows.Forms.Label labelINJTX;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label label50;
        private Microsoft.Reporting.WinForms.ReportViewer reportViewer1;
        private System.Windows.Forms.Label label43;
        public FormLogCom()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Only odd indices are read, starting at 1. Each value is written with
        /// Convert.ToString(value, 16), which gives lowercase hex with no zero padding, followed by
        /// a space, so 10 and 255 become "a ff ".
        /// </summary>
        public void visualizza()
        {
            string strTxINJ = "";
            string strTxRELE = "";
            string strTxDRV = "";
            string strTxDENSO = "";

            // Reads indices 1, 3, 5, 7 and 9, which is five values.
            for (int i = 1; i < 10; i += 2)
            {
                strTxRELE = string.Concat(new string[]
				{
					strTxRELE,
					Convert.ToString(Form1.ASKRELE[i],16),
					" "
				});
            }
            // Reads indices 1 to 15 in steps of 2, which is eight values.
            for (int i = 1; i < 16; i += 2)
            {
                strTxDRV = string.Concat(new string[]
				{
					strTxDRV,
					Convert.ToString(Form1.ASKDRV[i],16),
					" "
				});
            }
            // The loop bound is read from ASKINJ[6] itself. With ASKINJ[6] = 12 the loop reads
            // indices 1, 3, 5, 7, 9 and 11, and a value of 1 or less leaves the text empty.
            for (int i = 1; i < Form1.ASKINJ[6]; i += 2)
            {
                strTxINJ = string.Concat(new string[]
				{
					strTxINJ,
					Convert.ToString(Form1.ASKINJ[i],16),
					" "
				});
            }

            // When this is false, neither DENSO label is written.
            if (Form1.DENSOEXT == true)
            {
                for (int i = 1; i < 17; i += 2)
                {
                    strTxDENSO = string.Concat(new string[]
				{
					strTxDENSO,
					Convert.ToString(Form1.ASKDENSO[i],16),
					" "
				});
                }
                this.labelDENSOTX.Text = strTxDENSO;
                this.labelDENSORX.Text = Form1.rispostaCOM3;
                //visualizzo dati su GUI
                this.labelDENSOTX.Text = strTxDENSO;
            } 
            this.labelINJTX.Text = strTxINJ;
            this.labelRELETX.Text = strTxRELE;
            this.labelDRVTX.Text = strTxDRV;
            this.labelRELERX.Text = this.rispostaRELE;
            this.labelINJRX.Text = this.rispostaINJ;
            this.labelDRVRX.Text = this.rispostaDRV;
        }

        /// <summary>
        /// Reloads the report viewer's content each time the form loads.
        /// </summary>
        private void FormLogCom_Load(object sender, EventArgs e)
        {
            this.reportViewer1.RefreshReport();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Every position and size goes through NumericConstants.GetInt instead of a literal.
        /// Layout is suspended while the children are added and resumed at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.panellog = new System.Windows.Forms.Panel();
            this.gbDRV = new System.Windows.Forms.GroupBox();
            this.label49 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.labelDENSOTX = new System.Windows.Forms.Label();
            this.labelDENSOvel = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.labelDENSORX = new System.Windows.Forms.Label();
            this.gbINJ = new System.Windows.Forms.GroupBox();
            this.label43 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.labelRELETX = new System.Windows.Forms.Label();
            this.labelDRVTX = new System.Windows.Forms.Label();
            this.labelINJTX = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.labelRELEvel = new System.Windows.Forms.Label();
            this.labelDRVvel = new System.Windows.Forms.Label();
            this.labelINJvel = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.labelRELERX = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.labelDRVRX = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.labelINJRX = new System.Windows.Forms.Label();
            this.reportViewer1 = new Microsoft.Reporting.WinForms.ReportViewer();
            this.panellog.SuspendLayout();
            this.gbDRV.SuspendLayout();
            this.gbINJ.SuspendLayout();
            this.SuspendLayout();
            // 
            // panellog
            // 
            this.panellog.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panellog.Controls.Add(this.gbDRV);
            this.panellog.Controls.Add(this.gbINJ);
            this.panellog.Location = new System.Drawing.Point(NumericConstants.GetInt(1), NumericConstants.GetInt(2));
            this.panellog.Name = "panellog";
            this.panellog.Size = new System.Drawing.Size(NumericConstants.GetInt(699), NumericConstants.GetInt(520));
            this.panellog.TabIndex = 2;
            // 
            // gbDRV
            // 
            this.gbDRV.Controls.Add(this.label49);
            this.gbDRV.Controls.Add(this.label50);
            this.gbDRV.Controls.Add(this.labelDENSOTX);
            this.gbDRV.Controls.Add(this.labelDENSOvel);
            this.gbDRV.Controls.Add(this.label41);
            this.gbDRV.Controls.Add(this.labelDENSORX);
            this.gbDRV.Font = new System.Drawing.Font("Arial Narrow", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.gbDRV.ForeColor = System.Drawing.Color.DarkRed;
            this.gbDRV.Location = new System.Drawing.Point(NumericConstants.GetInt(7), NumericConstants.GetInt(454));
            this.gbDRV.Name = "gbDRV";
            this.gbDRV.Size = new System.Drawing.Size(NumericConstants.GetInt(700), NumericConstants.GetInt(102));
            this.gbDRV.TabIndex = 8;
            this.gbDRV.TabStop = false;
            this.gbDRV.Text = "DENSO";
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Font = new System.Drawing.Font("Arial Narrow", 21F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.label49.ForeColor = System.Drawing.Color.DarkRed;
            this.label49.Location = new System.Drawing.Point(NumericConstants.GetInt(701), NumericConstants.GetInt(19));
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(NumericConstants.GetInt(33), NumericConstants.GetInt(20));
            this.label49.TabIndex = 32;
            this.label49.Text = "vel";
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Font = new System.Drawing.Font("Arial Narrow", 21F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.label50.ForeColor = System.Drawing.Color.DarkRed;
            this.label50.Location = new System.Drawing.Point(NumericConstants.GetInt(270), NumericConstants.GetInt(19));
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(NumericConstants.GetInt(33), NumericConstants.GetInt(20));
            this.label50.TabIndex = 42;
            this.label50.Text = "TX:";
            // 
            // labelDENSOTX
            // 
            this.labelDENSOTX.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.labelDENSOTX.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelDENSOTX.Font = new System.Drawing.Font("Arial Narrow", 19F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelDENSOTX.ForeColor = System.Drawing.Color.Black;
            this.labelDENSOTX.Location = new System.Drawing.Point(NumericConstants.GetInt(270), NumericConstants.GetInt(56));
            this.labelDENSOTX.Name = "labelDENSOTX";
            this.labelDENSOTX.Size = new System.Drawing.Size(NumericConstants.GetInt(675), NumericConstants.GetInt(77));
            this.labelDENSOTX.TabIndex = 40;
            this.labelDENSOTX.Text = "-";
            this.labelDENSOTX.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelDENSOvel
            // 
            this.labelDENSOvel.BackColor = System.Drawing.Color.White;
            this.labelDENSOvel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelDENSOvel.Font = new System.Drawing.Font("Arial Narrow", 26F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelDENSOvel.ForeColor = System.Drawing.Color.Black;
            this.labelDENSOvel.Location = new System.Drawing.Point(NumericConstants.GetInt(702), NumericConstants.GetInt(56));
            this.labelDENSOvel.Name = "labelDENSOvel";
            this.labelDENSOvel.Size = new System.Drawing.Size(NumericConstants.GetInt(43), NumericConstants.GetInt(77));
            this.labelDENSOvel.TabIndex = 23;
            this.labelDENSOvel.Text = "-";
            this.labelDENSOvel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label41
            // 
            this.label41.ForeColor = System.Drawing.Color.Black;
            this.label41.Location = new System.Drawing.Point(NumericConstants.GetInt(9), NumericConstants.GetInt(48));
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(NumericConstants.GetInt(587), NumericConstants.GetInt(31));
            this.label41.TabIndex = 7;
            this.label41.Text = "ASK DENSO:";
            // 
            // labelDENSORX
            // 
            this.labelDENSORX.BackColor = System.Drawing.Color.Gold;
            this.labelDENSORX.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelDENSORX.Font = new System.Drawing.Font("Arial Narrow", 26F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelDENSORX.ForeColor = System.Drawing.Color.Black;
            this.labelDENSORX.Location = new System.Drawing.Point(NumericConstants.GetInt(423), NumericConstants.GetInt(56));
            this.labelDENSORX.Name = "labelDENSORX";
            this.labelDENSORX.Size = new System.Drawing.Size(NumericConstants.GetInt(703), NumericConstants.GetInt(77));
            this.labelDENSORX.TabIndex = 1;
            this.labelDENSORX.Text = "-";
            this.labelDENSORX.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gbINJ
            // 
            this.gbINJ.Controls.Add(this.label43);
            this.gbINJ.Controls.Add(this.label42);
            this.gbINJ.Controls.Add(this.labelRELETX);
            this.gbINJ.Controls.Add(this.labelDRVTX);
            this.gbINJ.Controls.Add(this.labelINJTX);
            this.gbINJ.Controls.Add(this.label23);
            this.gbINJ.Controls.Add(this.labelRELEvel);
            this.gbINJ.Controls.Add(this.labelDRVvel);
            this.gbINJ.Controls.Add(this.labelINJvel);
            this.gbINJ.Controls.Add(this.label29);
            this.gbINJ.Controls.Add(this.labelRELERX);
            this.gbINJ.Controls.Add(this.label32);
            this.gbINJ.Controls.Add(this.labelDRVRX);
            this.gbINJ.Controls.Add(this.label26);
            this.gbINJ.Controls.Add(this.labelINJRX);
            this.gbINJ.Font = new System.Drawing.Font("Arial Narrow", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.gbINJ.ForeColor = System.Drawing.Color.DarkRed;
            this.gbINJ.Location = new System.Drawing.Point(NumericConstants.GetInt(7), NumericConstants.GetInt(13));
            this.gbINJ.Name = "gbINJ";
            this.gbINJ.Size = new System.Drawing.Size(NumericConstants.GetInt(700), NumericConstants.GetInt(412));
            this.gbINJ.TabIndex = 7;
            this.gbINJ.TabStop = false;
            this.gbINJ.Text = "COMUNICAZIONE";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Font = new System.Drawing.Font("Arial Narrow", 21F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.label43.ForeColor = System.Drawing.Color.DarkRed;
            this.label43.Location = new System.Drawing.Point(NumericConstants.GetInt(701), NumericConstants.GetInt(18));
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(NumericConstants.GetInt(33), NumericConstants.GetInt(20));
            this.label43.TabIndex = 3;
            this.label43.Text = "vel";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Font = new System.Drawing.Font("Arial Narrow", 21F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.label42.ForeColor = System.Drawing.Color.DarkRed;
            this.label42.Location = new System.Drawing.Point(NumericConstants.GetInt(270), NumericConstants.GetInt(18));
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(NumericConstants.GetInt(33), NumericConstants.GetInt(20));
            this.label42.TabIndex = 40;
            this.label42.Text = "TX:";
            // 
            // labelRELETX
            // 
            this.labelRELETX.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.labelRELETX.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelRELETX.Font = new System.Drawing.Font("Arial Narrow", 19F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelRELETX.ForeColor = System.Drawing.Color.Black;
            this.labelRELETX.Location = new System.Drawing.Point(NumericConstants.GetInt(680), NumericConstants.GetInt(704));
            this.labelRELETX.Name = "labelRELETX";
            this.labelRELETX.Size = new System.Drawing.Size(NumericConstants.GetInt(705), NumericConstants.GetInt(66));
            this.labelRELETX.TabIndex = 38;
            this.labelRELETX.Text = "-";
            this.labelRELETX.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelDRVTX
            // 
            this.labelDRVTX.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.labelDRVTX.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelDRVTX.Font = new System.Drawing.Font("Arial Narrow", 19F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelDRVTX.ForeColor = System.Drawing.Color.Black;
            this.labelDRVTX.Location = new System.Drawing.Point(NumericConstants.GetInt(680), NumericConstants.GetInt(115));
            this.labelDRVTX.Name = "labelDRVTX";
            this.labelDRVTX.Size = new System.Drawing.Size(NumericConstants.GetInt(705), NumericConstants.GetInt(62));
            this.labelDRVTX.TabIndex = 37;
            this.labelDRVTX.Text = "-";
            this.labelDRVTX.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // labelINJTX
            // 
            this.labelINJTX.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.labelINJTX.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelINJTX.Font = new System.Drawing.Font("Arial Narrow", 19F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelINJTX.ForeColor = System.Drawing.Color.Black;
            this.labelINJTX.Location = new System.Drawing.Point(NumericConstants.GetInt(680), NumericConstants.GetInt(55));
            this.labelINJTX.Name = "labelINJTX";
            this.labelINJTX.Size = new System.Drawing.Size(NumericConstants.GetInt(705), NumericConstants.GetInt(63));
            this.labelINJTX.TabIndex = 35;
            this.labelINJTX.Text = "-";
            this.labelINJTX.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Arial Narrow", 21F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.label23.ForeColor = System.Drawing.Color.Black;
            this.label23.Location = new System.Drawing.Point(NumericConstants.GetInt(706), NumericConstants.GetInt(20));
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(NumericConstants.GetInt(83), NumericConstants.GetInt(18));
            this.label23.TabIndex = 23;
            this.label23.Text = "vel (ms)";
            // 
            // labelRELEvel
            // 
            this.labelRELEvel.BackColor = System.Drawing.Color.White;
            this.labelRELEvel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelRELEvel.Font = new System.Drawing.Font("Arial Narrow", 26F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelRELEvel.ForeColor = System.Drawing.Color.Black;
            this.labelRELEvel.Location = new System.Drawing.Point(NumericConstants.GetInt(702), NumericConstants.GetInt(704));
            this.labelRELEvel.Name = "labelRELEvel";
            this.labelRELEvel.Size = new System.Drawing.Size(NumericConstants.GetInt(43), NumericConstants.GetInt(66));
            this.labelRELEvel.TabIndex = 21;
            this.labelRELEvel.Text = "-";
            this.labelRELEvel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelDRVvel
            // 
            this.labelDRVvel.BackColor = System.Drawing.Color.White;
            this.labelDRVvel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelDRVvel.Font = new System.Drawing.Font("Arial Narrow", 26F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelDRVvel.ForeColor = System.Drawing.Color.Black;
            this.labelDRVvel.Location = new System.Drawing.Point(NumericConstants.GetInt(702), NumericConstants.GetInt(115));
            this.labelDRVvel.Name = "labelDRVvel";
            this.labelDRVvel.Size = new System.Drawing.Size(NumericConstants.GetInt(43), NumericConstants.GetInt(62));
            this.labelDRVvel.TabIndex = 20;
            this.labelDRVvel.Text = "-";
            this.labelDRVvel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labelINJvel
            // 
            this.labelINJvel.BackColor = System.Drawing.Color.White;
            this.labelINJvel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelINJvel.Font = new System.Drawing.Font("Arial Narrow", 26F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelINJvel.ForeColor = System.Drawing.Color.Black;
            this.labelINJvel.Location = new System.Drawing.Point(NumericConstants.GetInt(702), NumericConstants.GetInt(55));
            this.labelINJvel.Name = "labelINJvel";
            this.labelINJvel.Size = new System.Drawing.Size(NumericConstants.GetInt(43), NumericConstants.GetInt(63));
            this.labelINJvel.TabIndex = 19;
            this.labelINJvel.Text = "-";
            this.labelINJvel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.ForeColor = System.Drawing.Color.Black;
            this.label29.Location = new System.Drawing.Point(NumericConstants.GetInt(10), NumericConstants.GetInt(707));
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(NumericConstants.GetInt(90), NumericConstants.GetInt(31));
            this.label29.TabIndex = 11;
            this.label29.Text = "ASK REl:";
            // 
            // labelRELERX
            // 
            this.labelRELERX.BackColor = System.Drawing.Color.Gold;
            this.labelRELERX.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelRELERX.Font = new System.Drawing.Font("Arial Narrow", 26F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelRELERX.ForeColor = System.Drawing.Color.Black;
            this.labelRELERX.Location = new System.Drawing.Point(NumericConstants.GetInt(423), NumericConstants.GetInt(704));
            this.labelRELERX.Name = "labelRELERX";
            this.labelRELERX.Size = new System.Drawing.Size(NumericConstants.GetInt(703), NumericConstants.GetInt(66));
            this.labelRELERX.TabIndex = 5;
            this.labelRELERX.Text = "-";
            this.labelRELERX.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.ForeColor = System.Drawing.Color.Black;
            this.label32.Location = new System.Drawing.Point(NumericConstants.GetInt(9), NumericConstants.GetInt(92));
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(NumericConstants.GetInt(72), NumericConstants.GetInt(31));
            this.label32.TabIndex = 10;
            this.label32.Text = "ASK 6:";
            // 
            // labelDRVRX
            // 
            this.labelDRVRX.BackColor = System.Drawing.Color.Gold;
            this.labelDRVRX.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelDRVRX.Font = new System.Drawing.Font("Arial Narrow", 26F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelDRVRX.ForeColor = System.Drawing.Color.Black;
            this.labelDRVRX.Location = new System.Drawing.Point(NumericConstants.GetInt(423), NumericConstants.GetInt(115));
            this.labelDRVRX.Name = "labelDRVRX";
            this.labelDRVRX.Size = new System.Drawing.Size(NumericConstants.GetInt(703), NumericConstants.GetInt(62));
            this.labelDRVRX.TabIndex = 8;
            this.labelDRVRX.Text = "-";
            this.labelDRVRX.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.ForeColor = System.Drawing.Color.Black;
            this.label26.Location = new System.Drawing.Point(NumericConstants.GetInt(10), NumericConstants.GetInt(73));
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(NumericConstants.GetInt(119), NumericConstants.GetInt(31));
            this.label26.TabIndex = 7;
            this.label26.Text = "ASK INJ:";
            // 
            // labelINJRX
            // 
            this.labelINJRX.BackColor = System.Drawing.Color.Gold;
            this.labelINJRX.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelINJRX.Font = new System.Drawing.Font("Arial Narrow", 26F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.labelINJRX.ForeColor = System.Drawing.Color.Black;
            this.labelINJRX.Location = new System.Drawing.Point(NumericConstants.GetInt(423), NumericConstants.GetInt(55));
            this.labelINJRX.Name = "labelINJRX";
            this.labelINJRX.Size = new System.Drawing.Size(NumericConstants.GetInt(703), NumericConstants.GetInt(63));
            this.labelINJRX.TabIndex = 1;
            this.labelINJRX.Text = "-";
            this.labelINJRX.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // reportViewer1
            // 
            this.reportViewer1.Location = new System.Drawing.Point(NumericConstants.GetInt(1), NumericConstants.GetInt(1));
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.Size = new System.Drawing.Size(NumericConstants.GetInt(362), NumericConstants.GetInt(375));
            this.reportViewer1.TabIndex = 1;
            // 
            // FormLogCom
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(NumericConstants.GetInt(708), NumericConstants.GetInt(709));
            this.Controls.Add(this.panellog);
            this.Name = "FormLogCom";
            this.Text = "LOSTUFF";
            this.Load += new System.EventHandler(this.FormLogCom_Load);
            this.panellog.ResumeLayout(false);
            this.gbDRV.ResumeLayout(false);
            this.gbDRV.PerformLayout();
            this.gbINJ.ResumeLayout(false);
            this.gbINJ.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
