namespace RENNOZA
{
    partial class InjectorTestForm
    {
        #region Codice generato da Progettazione Windows Form

        /// <summary>
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Dundas.Charting.WinControl.ChartArea chartArea1 = new Dundas.Charting.WinControl.ChartArea();
            Microsoft.Reporting.WinForms.ReportDataSource reportDataSource1 = new Microsoft.Reporting.WinForms.ReportDataSource();
            this.dataBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.mainTabs = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.reportTabPage = new System.Windows.Forms.TabPage();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.BrandCombo = new System.Windows.Forms.ComboBox();
            this.searchTextBox = new System.Windows.Forms.TextBox();
            this.InjectorList = new System.Windows.Forms.ListBox();
            this.sidePicture1 = new System.Windows.Forms.PictureBox();
            this.sidePicture2 = new System.Windows.Forms.PictureBox();
            this.logoPicture1 = new System.Windows.Forms.PictureBox();
            this.stepButton1 = new System.Windows.Forms.Button();
            this.label_inj1 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.OldCodeLabel1 = new System.Windows.Forms.Label();
            this.sideButton1 = new System.Windows.Forms.Button();
            this.openButton = new System.Windows.Forms.Button();
            this.stepButton2 = new System.Windows.Forms.Button();
            this.label_inj2 = new System.Windows.Forms.Label();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.OldCodeLabel2 = new System.Windows.Forms.Label();
            this.sideButton2 = new System.Windows.Forms.Button();
            this.saveButton = new System.Windows.Forms.Button();
            this.stepButton3 = new System.Windows.Forms.Button();
            this.label_inj3 = new System.Windows.Forms.Label();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.OldCodeLabel3 = new System.Windows.Forms.Label();
            this.sideButton3 = new System.Windows.Forms.Button();
            this.deleteButton = new System.Windows.Forms.Button();
            this.stepButton4 = new System.Windows.Forms.Button();
            this.label_inj4 = new System.Windows.Forms.Label();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.OldCodeLabel4 = new System.Windows.Forms.Label();
            this.sideButton4 = new System.Windows.Forms.Button();
            this.testButton1 = new System.Windows.Forms.Button();
            this.stepButton5 = new System.Windows.Forms.Button();
            this.label_inj5 = new System.Windows.Forms.Label();
            this.textBox5 = new System.Windows.Forms.TextBox();
            this.OldCodeLabel5 = new System.Windows.Forms.Label();
            this.sideButton5 = new System.Windows.Forms.Button();
            this.testButton2 = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.label_inj6 = new System.Windows.Forms.Label();
            this.textBox6 = new System.Windows.Forms.TextBox();
            this.label_tipo6 = new System.Windows.Forms.Label();
            this.button_s6 = new System.Windows.Forms.Button();
            this.button_remove6 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.mainPicture = new System.Windows.Forms.PictureBox();
            this.label3 = new System.Windows.Forms.Label();
            this.injectorTypeLabel = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.footerLabel2 = new System.Windows.Forms.Label();
            this.label_cavo = new System.Windows.Forms.Label();
            this.label_write = new System.Windows.Forms.Label();
            this.ResultLabel1 = new System.Windows.Forms.Label();
            this.button_codifica1 = new System.Windows.Forms.PictureBox();
            this.confirmButton1 = new System.Windows.Forms.Button();
            this.cancelButton1 = new System.Windows.Forms.Button();
            this.CodeCheckList1 = new System.Windows.Forms.CheckedListBox();
            this.ResultLabel2 = new System.Windows.Forms.Label();
            this.button_codifica2 = new System.Windows.Forms.PictureBox();
            this.confirmButton2 = new System.Windows.Forms.Button();
            this.cancelButton2 = new System.Windows.Forms.Button();
            this.CodeCheckList2 = new System.Windows.Forms.CheckedListBox();
            this.ResultLabel3 = new System.Windows.Forms.Label();
            this.button_codifica3 = new System.Windows.Forms.PictureBox();
            this.confirmButton3 = new System.Windows.Forms.Button();
            this.cancelButton3 = new System.Windows.Forms.Button();
            this.CodeCheckList3 = new System.Windows.Forms.CheckedListBox();
            this.ResultLabel4 = new System.Windows.Forms.Label();
            this.button_codifica4 = new System.Windows.Forms.PictureBox();
            this.confirmButton4 = new System.Windows.Forms.Button();
            this.cancelButton4 = new System.Windows.Forms.Button();
            this.CodeCheckList4 = new System.Windows.Forms.CheckedListBox();
            this.SummaryLabel5 = new System.Windows.Forms.Label();
            this.button_codifica5 = new System.Windows.Forms.PictureBox();
            this.confirmButton5 = new System.Windows.Forms.Button();
            this.cancelButton5 = new System.Windows.Forms.Button();
            this.CodingList5 = new System.Windows.Forms.CheckedListBox();
            this.SummaryLabel6 = new System.Windows.Forms.Label();
            this.button_codifica6 = new System.Windows.Forms.PictureBox();
            this.stepButton6 = new System.Windows.Forms.Button();
            this.stepButton7 = new System.Windows.Forms.Button();
            this.CodingList6 = new System.Windows.Forms.CheckedListBox();
            this.ResultsList = new System.Windows.Forms.ListView();
            this.button_START_TEST = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.label_time = new System.Windows.Forms.Label();
            this.chart1 = new Dundas.Charting.WinControl.Chart();
            this.statusLabel = new System.Windows.Forms.Label();
            this.label_step = new System.Windows.Forms.Label();
            this.label_tempoapertura = new System.Windows.Forms.Label();
            this.codingStatusLabel = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label_oldcode = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.label_newcode = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label_nominal = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label_range = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label_nominal_coding = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label_range_coding = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label_c1 = new System.Windows.Forms.Label();
            this.label_p1 = new System.Windows.Forms.Label();
            this.Injector1Bar = new System.Windows.Forms.TrackBar();
            this.navButton1 = new System.Windows.Forms.Button();
            this.navButton2 = new System.Windows.Forms.Button();
            this.navButton3 = new System.Windows.Forms.Button();
            this.label_c2 = new System.Windows.Forms.Label();
            this.label_p2 = new System.Windows.Forms.Label();
            this.Injector2Bar = new System.Windows.Forms.TrackBar();
            this.navButton4 = new System.Windows.Forms.Button();
            this.navButton5 = new System.Windows.Forms.Button();
            this.navButton6 = new System.Windows.Forms.Button();
            this.label_c3 = new System.Windows.Forms.Label();
            this.label_p3 = new System.Windows.Forms.Label();
            this.Injector3Bar = new System.Windows.Forms.TrackBar();
            this.navButton7 = new System.Windows.Forms.Button();
            this.navButton8 = new System.Windows.Forms.Button();
            this.navButton9 = new System.Windows.Forms.Button();
            this.label_c4 = new System.Windows.Forms.Label();
            this.label_p4 = new System.Windows.Forms.Label();
            this.Injector4Bar = new System.Windows.Forms.TrackBar();
            this.navButton10 = new System.Windows.Forms.Button();
            this.navButton11 = new System.Windows.Forms.Button();
            this.navButton12 = new System.Windows.Forms.Button();
            this.label_c5 = new System.Windows.Forms.Label();
            this.label_p5 = new System.Windows.Forms.Label();
            this.Injector5Bar = new System.Windows.Forms.TrackBar();
            this.navButton13 = new System.Windows.Forms.Button();
            this.navButton14 = new System.Windows.Forms.Button();
            this.navButton15 = new System.Windows.Forms.Button();
            this.label_c6 = new System.Windows.Forms.Label();
            this.label_p6 = new System.Windows.Forms.Label();
            this.Injector6Bar = new System.Windows.Forms.TrackBar();
            this.navButton16 = new System.Windows.Forms.Button();
            this.navButton17 = new System.Windows.Forms.Button();
            this.navButton18 = new System.Windows.Forms.Button();
            this.actionButton1 = new System.Windows.Forms.Button();
            this.actionButton2 = new System.Windows.Forms.Button();
            this.actionButton3 = new System.Windows.Forms.Button();
            this.actionButton4 = new System.Windows.Forms.Button();
            this.actionButton5 = new System.Windows.Forms.Button();
            this.stepButton8 = new System.Windows.Forms.Button();
            this.button_refresh = new System.Windows.Forms.Button();
            this.button_clear = new System.Windows.Forms.Button();
            this.button_customer = new System.Windows.Forms.Button();
            this.reportViewer1 = new Microsoft.Reporting.WinForms.ReportViewer();
            ((System.ComponentModel.ISupportInitialize)(this.dataBindingSource)).BeginInit();
            this.panel1.SuspendLayout();
            this.mainTabs.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.reportTabPage.SuspendLayout();
            this.tabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sidePicture1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sidePicture2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.logoPicture1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainPicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.button_codifica1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.button_codifica2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.button_codifica3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.button_codifica4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.button_codifica5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.button_codifica6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Injector1Bar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Injector2Bar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Injector3Bar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Injector4Bar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Injector5Bar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Injector6Bar)).BeginInit();
            this.SuspendLayout();
            // 
            // dataBindingSource
            // 
            this.dataBindingSource.DataSource = typeof(RENNOZA.ClasseReportInj);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.mainTabs);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1000, 640);
            this.panel1.TabIndex = 0;
            // 
            // mainTabs
            // 
            this.mainTabs.Controls.Add(this.tabPage1);
            this.mainTabs.Controls.Add(this.tabPage2);
            this.mainTabs.Controls.Add(this.tabPage3);
            this.mainTabs.Controls.Add(this.reportTabPage);
            this.mainTabs.Controls.Add(this.tabPage4);
            this.mainTabs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainTabs.Name = "mainTabs";
            this.mainTabs.SelectedIndex = 0;
            this.mainTabs.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.BrandCombo);
            this.tabPage1.Controls.Add(this.searchTextBox);
            this.tabPage1.Controls.Add(this.InjectorList);
            this.tabPage1.Controls.Add(this.sidePicture1);
            this.tabPage1.Controls.Add(this.sidePicture2);
            this.tabPage1.Controls.Add(this.logoPicture1);
            this.tabPage1.Controls.Add(this.stepButton1);
            this.tabPage1.Controls.Add(this.label_inj1);
            this.tabPage1.Controls.Add(this.textBox1);
            this.tabPage1.Controls.Add(this.OldCodeLabel1);
            this.tabPage1.Controls.Add(this.sideButton1);
            this.tabPage1.Controls.Add(this.openButton);
            this.tabPage1.Controls.Add(this.stepButton2);
            this.tabPage1.Controls.Add(this.label_inj2);
            this.tabPage1.Controls.Add(this.textBox2);
            this.tabPage1.Controls.Add(this.OldCodeLabel2);
            this.tabPage1.Controls.Add(this.sideButton2);
            this.tabPage1.Controls.Add(this.saveButton);
            this.tabPage1.Controls.Add(this.stepButton3);
            this.tabPage1.Controls.Add(this.label_inj3);
            this.tabPage1.Controls.Add(this.textBox3);
            this.tabPage1.Controls.Add(this.OldCodeLabel3);
            this.tabPage1.Controls.Add(this.sideButton3);
            this.tabPage1.Controls.Add(this.deleteButton);
            this.tabPage1.Controls.Add(this.stepButton4);
            this.tabPage1.Controls.Add(this.label_inj4);
            this.tabPage1.Controls.Add(this.textBox4);
            this.tabPage1.Controls.Add(this.OldCodeLabel4);
            this.tabPage1.Controls.Add(this.sideButton4);
            this.tabPage1.Controls.Add(this.testButton1);
            this.tabPage1.Controls.Add(this.stepButton5);
            this.tabPage1.Controls.Add(this.label_inj5);
            this.tabPage1.Controls.Add(this.textBox5);
            this.tabPage1.Controls.Add(this.OldCodeLabel5);
            this.tabPage1.Controls.Add(this.sideButton5);
            this.tabPage1.Controls.Add(this.testButton2);
            this.tabPage1.Controls.Add(this.button6);
            this.tabPage1.Controls.Add(this.label_inj6);
            this.tabPage1.Controls.Add(this.textBox6);
            this.tabPage1.Controls.Add(this.label_tipo6);
            this.tabPage1.Controls.Add(this.button_s6);
            this.tabPage1.Controls.Add(this.button_remove6);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.label7);
            this.tabPage1.Controls.Add(this.mainPicture);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.injectorTypeLabel);
            this.tabPage1.Controls.Add(this.label8);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Controls.Add(this.label10);
            this.tabPage1.Controls.Add(this.footerLabel2);
            this.tabPage1.Controls.Add(this.label_cavo);
            this.tabPage1.Controls.Add(this.label_write);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "DETTAGLI";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.ResultLabel1);
            this.tabPage2.Controls.Add(this.button_codifica1);
            this.tabPage2.Controls.Add(this.confirmButton1);
            this.tabPage2.Controls.Add(this.cancelButton1);
            this.tabPage2.Controls.Add(this.CodeCheckList1);
            this.tabPage2.Controls.Add(this.ResultLabel2);
            this.tabPage2.Controls.Add(this.button_codifica2);
            this.tabPage2.Controls.Add(this.confirmButton2);
            this.tabPage2.Controls.Add(this.cancelButton2);
            this.tabPage2.Controls.Add(this.CodeCheckList2);
            this.tabPage2.Controls.Add(this.ResultLabel3);
            this.tabPage2.Controls.Add(this.button_codifica3);
            this.tabPage2.Controls.Add(this.confirmButton3);
            this.tabPage2.Controls.Add(this.cancelButton3);
            this.tabPage2.Controls.Add(this.CodeCheckList3);
            this.tabPage2.Controls.Add(this.ResultLabel4);
            this.tabPage2.Controls.Add(this.button_codifica4);
            this.tabPage2.Controls.Add(this.confirmButton4);
            this.tabPage2.Controls.Add(this.cancelButton4);
            this.tabPage2.Controls.Add(this.CodeCheckList4);
            this.tabPage2.Controls.Add(this.SummaryLabel5);
            this.tabPage2.Controls.Add(this.button_codifica5);
            this.tabPage2.Controls.Add(this.confirmButton5);
            this.tabPage2.Controls.Add(this.cancelButton5);
            this.tabPage2.Controls.Add(this.CodingList5);
            this.tabPage2.Controls.Add(this.SummaryLabel6);
            this.tabPage2.Controls.Add(this.button_codifica6);
            this.tabPage2.Controls.Add(this.stepButton6);
            this.tabPage2.Controls.Add(this.stepButton7);
            this.tabPage2.Controls.Add(this.CodingList6);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "INCOLONNAMENTO";
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.ResultsList);
            this.tabPage3.Controls.Add(this.button_START_TEST);
            this.tabPage3.Controls.Add(this.progressBar1);
            this.tabPage3.Controls.Add(this.label_time);
            this.tabPage3.Controls.Add(this.chart1);
            this.tabPage3.Controls.Add(this.statusLabel);
            this.tabPage3.Controls.Add(this.label_step);
            this.tabPage3.Controls.Add(this.label_tempoapertura);
            this.tabPage3.Controls.Add(this.codingStatusLabel);
            this.tabPage3.Controls.Add(this.label20);
            this.tabPage3.Controls.Add(this.label_oldcode);
            this.tabPage3.Controls.Add(this.label39);
            this.tabPage3.Controls.Add(this.label_newcode);
            this.tabPage3.Controls.Add(this.label22);
            this.tabPage3.Controls.Add(this.label_nominal);
            this.tabPage3.Controls.Add(this.label18);
            this.tabPage3.Controls.Add(this.label_range);
            this.tabPage3.Controls.Add(this.label27);
            this.tabPage3.Controls.Add(this.label_nominal_coding);
            this.tabPage3.Controls.Add(this.label21);
            this.tabPage3.Controls.Add(this.label_range_coding);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "TEST SERIALE";
            this.tabPage3.Enter += new System.EventHandler(this.RefreshTestListIfIdle);
            // 
            // reportTabPage
            // 
            this.reportTabPage.Controls.Add(this.label6);
            this.reportTabPage.Controls.Add(this.label12);
            this.reportTabPage.Controls.Add(this.label_c1);
            this.reportTabPage.Controls.Add(this.label_p1);
            this.reportTabPage.Controls.Add(this.Injector1Bar);
            this.reportTabPage.Controls.Add(this.navButton1);
            this.reportTabPage.Controls.Add(this.navButton2);
            this.reportTabPage.Controls.Add(this.navButton3);
            this.reportTabPage.Controls.Add(this.label_c2);
            this.reportTabPage.Controls.Add(this.label_p2);
            this.reportTabPage.Controls.Add(this.Injector2Bar);
            this.reportTabPage.Controls.Add(this.navButton4);
            this.reportTabPage.Controls.Add(this.navButton5);
            this.reportTabPage.Controls.Add(this.navButton6);
            this.reportTabPage.Controls.Add(this.label_c3);
            this.reportTabPage.Controls.Add(this.label_p3);
            this.reportTabPage.Controls.Add(this.Injector3Bar);
            this.reportTabPage.Controls.Add(this.navButton7);
            this.reportTabPage.Controls.Add(this.navButton8);
            this.reportTabPage.Controls.Add(this.navButton9);
            this.reportTabPage.Controls.Add(this.label_c4);
            this.reportTabPage.Controls.Add(this.label_p4);
            this.reportTabPage.Controls.Add(this.Injector4Bar);
            this.reportTabPage.Controls.Add(this.navButton10);
            this.reportTabPage.Controls.Add(this.navButton11);
            this.reportTabPage.Controls.Add(this.navButton12);
            this.reportTabPage.Controls.Add(this.label_c5);
            this.reportTabPage.Controls.Add(this.label_p5);
            this.reportTabPage.Controls.Add(this.Injector5Bar);
            this.reportTabPage.Controls.Add(this.navButton13);
            this.reportTabPage.Controls.Add(this.navButton14);
            this.reportTabPage.Controls.Add(this.navButton15);
            this.reportTabPage.Controls.Add(this.label_c6);
            this.reportTabPage.Controls.Add(this.label_p6);
            this.reportTabPage.Controls.Add(this.Injector6Bar);
            this.reportTabPage.Controls.Add(this.navButton16);
            this.reportTabPage.Controls.Add(this.navButton17);
            this.reportTabPage.Controls.Add(this.navButton18);
            this.reportTabPage.Name = "reportTabPage";
            this.reportTabPage.TabIndex = 3;
            this.reportTabPage.Text = "GUIDA NUMERAZIONE";
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.actionButton1);
            this.tabPage4.Controls.Add(this.actionButton2);
            this.tabPage4.Controls.Add(this.actionButton3);
            this.tabPage4.Controls.Add(this.actionButton4);
            this.tabPage4.Controls.Add(this.actionButton5);
            this.tabPage4.Controls.Add(this.stepButton8);
            this.tabPage4.Controls.Add(this.button_refresh);
            this.tabPage4.Controls.Add(this.button_clear);
            this.tabPage4.Controls.Add(this.button_customer);
            this.tabPage4.Controls.Add(this.reportViewer1);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.TabIndex = 4;
            this.tabPage4.Text = "STAMPA - CASO STUDIO";
            this.tabPage4.Enter += new System.EventHandler(this.RefreshReportViewer);
            // 
            // BrandCombo
            // 
            this.BrandCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.BrandCombo.FormattingEnabled = true;
            this.BrandCombo.Location = new System.Drawing.Point(10, 10);
            this.BrandCombo.Name = "BrandCombo";
            this.BrandCombo.Size = new System.Drawing.Size(300, 24);
            this.BrandCombo.TabIndex = 0;
            this.BrandCombo.SelectionChangeCommitted += new System.EventHandler(this.LoadInjectorFiles);
            // 
            // searchTextBox
            // 
            this.searchTextBox.Location = new System.Drawing.Point(10, 40);
            this.searchTextBox.Name = "searchTextBox";
            this.searchTextBox.Size = new System.Drawing.Size(300, 22);
            this.searchTextBox.TabIndex = 1;
            this.searchTextBox.TextChanged += new System.EventHandler(this.SelectMatchingFile);
            // 
            // InjectorList
            // 
            this.InjectorList.FormattingEnabled = true;
            this.InjectorList.Location = new System.Drawing.Point(10, 70);
            this.InjectorList.Name = "InjectorList";
            this.InjectorList.Size = new System.Drawing.Size(300, 420);
            this.InjectorList.TabIndex = 2;
            this.InjectorList.SelectedIndexChanged += new System.EventHandler(this.LoadInjectorData);
            // 
            // sidePicture1
            // 
            this.sidePicture1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.sidePicture1.Location = new System.Drawing.Point(10, 500);
            this.sidePicture1.Name = "sidePicture1";
            this.sidePicture1.Size = new System.Drawing.Size(60, 40);
            this.sidePicture1.TabIndex = 3;
            this.sidePicture1.TabStop = false;
            this.sidePicture1.Click += new System.EventHandler(this.SetDensoExtension);
            // 
            // sidePicture2
            // 
            this.sidePicture2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.sidePicture2.Location = new System.Drawing.Point(80, 500);
            this.sidePicture2.Name = "sidePicture2";
            this.sidePicture2.Size = new System.Drawing.Size(60, 40);
            this.sidePicture2.TabIndex = 4;
            this.sidePicture2.TabStop = false;
            this.sidePicture2.Click += new System.EventHandler(this.SetDelphiExtension);
            // 
            // logoPicture1
            // 
            this.logoPicture1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.logoPicture1.Location = new System.Drawing.Point(150, 500);
            this.logoPicture1.Name = "logoPicture1";
            this.logoPicture1.Size = new System.Drawing.Size(60, 40);
            this.logoPicture1.TabIndex = 5;
            this.logoPicture1.TabStop = false;
            this.logoPicture1.Click += new System.EventHandler(this.RefreshFileList);
            // 
            // stepButton1
            // 
            this.stepButton1.Location = new System.Drawing.Point(330, 10);
            this.stepButton1.Name = "stepButton1";
            this.stepButton1.Size = new System.Drawing.Size(60, 60);
            this.stepButton1.TabIndex = 6;
            this.stepButton1.Text = "1";
            this.stepButton1.UseVisualStyleBackColor = true;
            this.stepButton1.Click += new System.EventHandler(this.HandleInjector1Click);
            // 
            // label_inj1
            // 
            this.label_inj1.Location = new System.Drawing.Point(400, 10);
            this.label_inj1.Name = "label_inj1";
            this.label_inj1.Size = new System.Drawing.Size(330, 24);
            this.label_inj1.TabIndex = 7;
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(400, 40);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(200, 22);
            this.textBox1.TabIndex = 8;
            this.textBox1.Click += new System.EventHandler(this.EnterInjectorCode1);
            // 
            // OldCodeLabel1
            // 
            this.OldCodeLabel1.Location = new System.Drawing.Point(610, 40);
            this.OldCodeLabel1.Name = "OldCodeLabel1";
            this.OldCodeLabel1.Size = new System.Drawing.Size(120, 24);
            this.OldCodeLabel1.TabIndex = 9;
            // 
            // sideButton1
            // 
            this.sideButton1.Location = new System.Drawing.Point(740, 10);
            this.sideButton1.Name = "sideButton1";
            this.sideButton1.Size = new System.Drawing.Size(60, 60);
            this.sideButton1.TabIndex = 10;
            this.sideButton1.Text = "S/N";
            this.sideButton1.UseVisualStyleBackColor = true;
            this.sideButton1.Click += new System.EventHandler(this.ShowSerialForSlot2);
            // 
            // openButton
            // 
            this.openButton.Location = new System.Drawing.Point(810, 10);
            this.openButton.Name = "openButton";
            this.openButton.Size = new System.Drawing.Size(60, 60);
            this.openButton.TabIndex = 11;
            this.openButton.Text = "X";
            this.openButton.UseVisualStyleBackColor = true;
            this.openButton.Click += new System.EventHandler(this.ClearInjectorInput1);
            // 
            // stepButton2
            // 
            this.stepButton2.Location = new System.Drawing.Point(330, 90);
            this.stepButton2.Name = "stepButton2";
            this.stepButton2.Size = new System.Drawing.Size(60, 60);
            this.stepButton2.TabIndex = 12;
            this.stepButton2.Text = "2";
            this.stepButton2.UseVisualStyleBackColor = true;
            this.stepButton2.Click += new System.EventHandler(this.HandleInjector2Click);
            // 
            // label_inj2
            // 
            this.label_inj2.Location = new System.Drawing.Point(400, 90);
            this.label_inj2.Name = "label_inj2";
            this.label_inj2.Size = new System.Drawing.Size(330, 24);
            this.label_inj2.TabIndex = 13;
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(400, 120);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(200, 22);
            this.textBox2.TabIndex = 14;
            this.textBox2.Click += new System.EventHandler(this.EnterInjectorCode2);
            // 
            // OldCodeLabel2
            // 
            this.OldCodeLabel2.Location = new System.Drawing.Point(610, 120);
            this.OldCodeLabel2.Name = "OldCodeLabel2";
            this.OldCodeLabel2.Size = new System.Drawing.Size(120, 24);
            this.OldCodeLabel2.TabIndex = 15;
            // 
            // sideButton2
            // 
            this.sideButton2.Location = new System.Drawing.Point(740, 90);
            this.sideButton2.Name = "sideButton2";
            this.sideButton2.Size = new System.Drawing.Size(60, 60);
            this.sideButton2.TabIndex = 16;
            this.sideButton2.Text = "S/N";
            this.sideButton2.UseVisualStyleBackColor = true;
            this.sideButton2.Click += new System.EventHandler(this.ShowSerialForSlot6);
            // 
            // saveButton
            // 
            this.saveButton.Location = new System.Drawing.Point(810, 90);
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new System.Drawing.Size(60, 60);
            this.saveButton.TabIndex = 17;
            this.saveButton.Text = "X";
            this.saveButton.UseVisualStyleBackColor = true;
            this.saveButton.Click += new System.EventHandler(this.ClearInjectorInput2);
            // 
            // stepButton3
            // 
            this.stepButton3.Location = new System.Drawing.Point(330, 170);
            this.stepButton3.Name = "stepButton3";
            this.stepButton3.Size = new System.Drawing.Size(60, 60);
            this.stepButton3.TabIndex = 18;
            this.stepButton3.Text = "3";
            this.stepButton3.UseVisualStyleBackColor = true;
            this.stepButton3.Click += new System.EventHandler(this.HandleInjector3Click);
            // 
            // label_inj3
            // 
            this.label_inj3.Location = new System.Drawing.Point(400, 170);
            this.label_inj3.Name = "label_inj3";
            this.label_inj3.Size = new System.Drawing.Size(330, 24);
            this.label_inj3.TabIndex = 19;
            // 
            // textBox3
            // 
            this.textBox3.Location = new System.Drawing.Point(400, 200);
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(200, 22);
            this.textBox3.TabIndex = 20;
            this.textBox3.Click += new System.EventHandler(this.EnterInjectorCode3);
            // 
            // OldCodeLabel3
            // 
            this.OldCodeLabel3.Location = new System.Drawing.Point(610, 200);
            this.OldCodeLabel3.Name = "OldCodeLabel3";
            this.OldCodeLabel3.Size = new System.Drawing.Size(120, 24);
            this.OldCodeLabel3.TabIndex = 21;
            // 
            // sideButton3
            // 
            this.sideButton3.Location = new System.Drawing.Point(740, 170);
            this.sideButton3.Name = "sideButton3";
            this.sideButton3.Size = new System.Drawing.Size(60, 60);
            this.sideButton3.TabIndex = 22;
            this.sideButton3.Text = "S/N";
            this.sideButton3.UseVisualStyleBackColor = true;
            this.sideButton3.Click += new System.EventHandler(this.ShowSerialForSlot7);
            // 
            // deleteButton
            // 
            this.deleteButton.Location = new System.Drawing.Point(810, 170);
            this.deleteButton.Name = "deleteButton";
            this.deleteButton.Size = new System.Drawing.Size(60, 60);
            this.deleteButton.TabIndex = 23;
            this.deleteButton.Text = "X";
            this.deleteButton.UseVisualStyleBackColor = true;
            this.deleteButton.Click += new System.EventHandler(this.ClearInjectorInput3);
            // 
            // stepButton4
            // 
            this.stepButton4.Location = new System.Drawing.Point(330, 250);
            this.stepButton4.Name = "stepButton4";
            this.stepButton4.Size = new System.Drawing.Size(60, 60);
            this.stepButton4.TabIndex = 24;
            this.stepButton4.Text = "4";
            this.stepButton4.UseVisualStyleBackColor = true;
            this.stepButton4.Click += new System.EventHandler(this.HandleInjector4Click);
            // 
            // label_inj4
            // 
            this.label_inj4.Location = new System.Drawing.Point(400, 250);
            this.label_inj4.Name = "label_inj4";
            this.label_inj4.Size = new System.Drawing.Size(330, 24);
            this.label_inj4.TabIndex = 25;
            // 
            // textBox4
            // 
            this.textBox4.Location = new System.Drawing.Point(400, 280);
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new System.Drawing.Size(200, 22);
            this.textBox4.TabIndex = 26;
            this.textBox4.Click += new System.EventHandler(this.EnterInjectorCode4);
            // 
            // OldCodeLabel4
            // 
            this.OldCodeLabel4.Location = new System.Drawing.Point(610, 280);
            this.OldCodeLabel4.Name = "OldCodeLabel4";
            this.OldCodeLabel4.Size = new System.Drawing.Size(120, 24);
            this.OldCodeLabel4.TabIndex = 27;
            // 
            // sideButton4
            // 
            this.sideButton4.Location = new System.Drawing.Point(740, 250);
            this.sideButton4.Name = "sideButton4";
            this.sideButton4.Size = new System.Drawing.Size(60, 60);
            this.sideButton4.TabIndex = 28;
            this.sideButton4.Text = "S/N";
            this.sideButton4.UseVisualStyleBackColor = true;
            this.sideButton4.Click += new System.EventHandler(this.ShowSerialForSlot8);
            // 
            // testButton1
            // 
            this.testButton1.Location = new System.Drawing.Point(810, 250);
            this.testButton1.Name = "testButton1";
            this.testButton1.Size = new System.Drawing.Size(60, 60);
            this.testButton1.TabIndex = 29;
            this.testButton1.Text = "X";
            this.testButton1.UseVisualStyleBackColor = true;
            this.testButton1.Click += new System.EventHandler(this.ClearInjectorInput4);
            // 
            // stepButton5
            // 
            this.stepButton5.Location = new System.Drawing.Point(330, 330);
            this.stepButton5.Name = "stepButton5";
            this.stepButton5.Size = new System.Drawing.Size(60, 60);
            this.stepButton5.TabIndex = 30;
            this.stepButton5.Text = "5";
            this.stepButton5.UseVisualStyleBackColor = true;
            this.stepButton5.Click += new System.EventHandler(this.SetupInjector5);
            // 
            // label_inj5
            // 
            this.label_inj5.Location = new System.Drawing.Point(400, 330);
            this.label_inj5.Name = "label_inj5";
            this.label_inj5.Size = new System.Drawing.Size(330, 24);
            this.label_inj5.TabIndex = 31;
            // 
            // textBox5
            // 
            this.textBox5.Location = new System.Drawing.Point(400, 360);
            this.textBox5.Name = "textBox5";
            this.textBox5.Size = new System.Drawing.Size(200, 22);
            this.textBox5.TabIndex = 32;
            this.textBox5.Click += new System.EventHandler(this.EnterInjectorCode5);
            // 
            // OldCodeLabel5
            // 
            this.OldCodeLabel5.Location = new System.Drawing.Point(610, 360);
            this.OldCodeLabel5.Name = "OldCodeLabel5";
            this.OldCodeLabel5.Size = new System.Drawing.Size(120, 24);
            this.OldCodeLabel5.TabIndex = 33;
            // 
            // sideButton5
            // 
            this.sideButton5.Location = new System.Drawing.Point(740, 330);
            this.sideButton5.Name = "sideButton5";
            this.sideButton5.Size = new System.Drawing.Size(60, 60);
            this.sideButton5.TabIndex = 34;
            this.sideButton5.Text = "S/N";
            this.sideButton5.UseVisualStyleBackColor = true;
            this.sideButton5.Click += new System.EventHandler(this.ShowSerialForSlot9);
            // 
            // testButton2
            // 
            this.testButton2.Location = new System.Drawing.Point(810, 330);
            this.testButton2.Name = "testButton2";
            this.testButton2.Size = new System.Drawing.Size(60, 60);
            this.testButton2.TabIndex = 35;
            this.testButton2.Text = "X";
            this.testButton2.UseVisualStyleBackColor = true;
            this.testButton2.Click += new System.EventHandler(this.ClearInjectorInput5);
            // 
            // button6
            // 
            this.button6.Location = new System.Drawing.Point(330, 410);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(60, 60);
            this.button6.TabIndex = 36;
            this.button6.Text = "6";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.SetupInjector6);
            // 
            // label_inj6
            // 
            this.label_inj6.Location = new System.Drawing.Point(400, 410);
            this.label_inj6.Name = "label_inj6";
            this.label_inj6.Size = new System.Drawing.Size(330, 24);
            this.label_inj6.TabIndex = 37;
            // 
            // textBox6
            // 
            this.textBox6.Location = new System.Drawing.Point(400, 440);
            this.textBox6.Name = "textBox6";
            this.textBox6.Size = new System.Drawing.Size(200, 22);
            this.textBox6.TabIndex = 38;
            this.textBox6.Click += new System.EventHandler(this.EnterInjectorCode6);
            // 
            // label_tipo6
            // 
            this.label_tipo6.Location = new System.Drawing.Point(610, 440);
            this.label_tipo6.Name = "label_tipo6";
            this.label_tipo6.Size = new System.Drawing.Size(120, 24);
            this.label_tipo6.TabIndex = 39;
            // 
            // button_s6
            // 
            this.button_s6.Location = new System.Drawing.Point(740, 410);
            this.button_s6.Name = "button_s6";
            this.button_s6.Size = new System.Drawing.Size(60, 60);
            this.button_s6.TabIndex = 40;
            this.button_s6.Text = "S/N";
            this.button_s6.UseVisualStyleBackColor = true;
            this.button_s6.Click += new System.EventHandler(this.ShowSerialForSlot10);
            // 
            // button_remove6
            // 
            this.button_remove6.Location = new System.Drawing.Point(810, 410);
            this.button_remove6.Name = "button_remove6";
            this.button_remove6.Size = new System.Drawing.Size(60, 60);
            this.button_remove6.TabIndex = 41;
            this.button_remove6.Text = "X";
            this.button_remove6.UseVisualStyleBackColor = true;
            this.button_remove6.Click += new System.EventHandler(this.ClearInjectorInput6);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(880, 410);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 24);
            this.label1.TabIndex = 42;
            this.label1.Text = "6";
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(880, 440);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(100, 24);
            this.label7.TabIndex = 43;
            this.label7.Text = "-->";
            // 
            // mainPicture
            // 
            this.mainPicture.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.mainPicture.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.mainPicture.Location = new System.Drawing.Point(880, 10);
            this.mainPicture.Name = "mainPicture";
            this.mainPicture.Size = new System.Drawing.Size(100, 380);
            this.mainPicture.TabIndex = 44;
            this.mainPicture.TabStop = false;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(330, 500);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(200, 20);
            this.label3.TabIndex = 45;
            this.label3.Text = "CODICE ID PROGRESSIVO";
            // 
            // injectorTypeLabel
            // 
            this.injectorTypeLabel.Location = new System.Drawing.Point(540, 500);
            this.injectorTypeLabel.Name = "injectorTypeLabel";
            this.injectorTypeLabel.Size = new System.Drawing.Size(190, 20);
            this.injectorTypeLabel.TabIndex = 46;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(330, 525);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(200, 20);
            this.label8.TabIndex = 47;
            this.label8.Text = "INFORMAZIONI SULL' INIETTORE";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(540, 525);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(190, 20);
            this.label4.TabIndex = 48;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(330, 550);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(200, 20);
            this.label10.TabIndex = 49;
            this.label10.Text = "DIAMETRO";
            // 
            // footerLabel2
            // 
            this.footerLabel2.Location = new System.Drawing.Point(540, 550);
            this.footerLabel2.Name = "footerLabel2";
            this.footerLabel2.Size = new System.Drawing.Size(190, 20);
            this.footerLabel2.TabIndex = 50;
            // 
            // label_cavo
            // 
            this.label_cavo.Location = new System.Drawing.Point(740, 500);
            this.label_cavo.Name = "label_cavo";
            this.label_cavo.Size = new System.Drawing.Size(240, 20);
            this.label_cavo.TabIndex = 51;
            // 
            // label_write
            // 
            this.label_write.Location = new System.Drawing.Point(740, 525);
            this.label_write.Name = "label_write";
            this.label_write.Size = new System.Drawing.Size(240, 20);
            this.label_write.TabIndex = 52;
            this.label_write.Text = "VELOCITA' DI SCRITTURA";
            // 
            // ResultLabel1
            // 
            this.ResultLabel1.Location = new System.Drawing.Point(10, 10);
            this.ResultLabel1.Name = "ResultLabel1";
            this.ResultLabel1.Size = new System.Drawing.Size(155, 40);
            this.ResultLabel1.TabIndex = 0;
            // 
            // button_codifica1
            // 
            this.button_codifica1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button_codifica1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.button_codifica1.Location = new System.Drawing.Point(10, 55);
            this.button_codifica1.Name = "button_codifica1";
            this.button_codifica1.Size = new System.Drawing.Size(155, 40);
            this.button_codifica1.TabIndex = 1;
            this.button_codifica1.TabStop = false;
            this.button_codifica1.Click += new System.EventHandler(this.RefreshCoding1);
            // 
            // confirmButton1
            // 
            this.confirmButton1.Location = new System.Drawing.Point(10, 100);
            this.confirmButton1.Name = "confirmButton1";
            this.confirmButton1.Size = new System.Drawing.Size(75, 30);
            this.confirmButton1.TabIndex = 2;
            this.confirmButton1.Text = "ON";
            this.confirmButton1.UseVisualStyleBackColor = true;
            this.confirmButton1.Click += new System.EventHandler(this.ToggleCodingList1);
            // 
            // cancelButton1
            // 
            this.cancelButton1.Location = new System.Drawing.Point(90, 100);
            this.cancelButton1.Name = "cancelButton1";
            this.cancelButton1.Size = new System.Drawing.Size(75, 30);
            this.cancelButton1.TabIndex = 3;
            this.cancelButton1.Text = "OFF";
            this.cancelButton1.UseVisualStyleBackColor = true;
            this.cancelButton1.Click += new System.EventHandler(this.CheckAllCodingList1);
            // 
            // CodeCheckList1
            // 
            this.CodeCheckList1.CheckOnClick = true;
            this.CodeCheckList1.FormattingEnabled = true;
            this.CodeCheckList1.Location = new System.Drawing.Point(10, 135);
            this.CodeCheckList1.Name = "CodeCheckList1";
            this.CodeCheckList1.Size = new System.Drawing.Size(155, 440);
            this.CodeCheckList1.TabIndex = 4;
            this.CodeCheckList1.Click += new System.EventHandler(this.ClearCoding1);
            // 
            // ResultLabel2
            // 
            this.ResultLabel2.Location = new System.Drawing.Point(173, 10);
            this.ResultLabel2.Name = "ResultLabel2";
            this.ResultLabel2.Size = new System.Drawing.Size(155, 40);
            this.ResultLabel2.TabIndex = 5;
            // 
            // button_codifica2
            // 
            this.button_codifica2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button_codifica2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.button_codifica2.Location = new System.Drawing.Point(173, 55);
            this.button_codifica2.Name = "button_codifica2";
            this.button_codifica2.Size = new System.Drawing.Size(155, 40);
            this.button_codifica2.TabIndex = 6;
            this.button_codifica2.TabStop = false;
            this.button_codifica2.Click += new System.EventHandler(this.RefreshCoding2);
            // 
            // confirmButton2
            // 
            this.confirmButton2.Location = new System.Drawing.Point(173, 100);
            this.confirmButton2.Name = "confirmButton2";
            this.confirmButton2.Size = new System.Drawing.Size(75, 30);
            this.confirmButton2.TabIndex = 7;
            this.confirmButton2.Text = "ON";
            this.confirmButton2.UseVisualStyleBackColor = true;
            this.confirmButton2.Click += new System.EventHandler(this.ToggleCodingList2);
            // 
            // cancelButton2
            // 
            this.cancelButton2.Location = new System.Drawing.Point(253, 100);
            this.cancelButton2.Name = "cancelButton2";
            this.cancelButton2.Size = new System.Drawing.Size(75, 30);
            this.cancelButton2.TabIndex = 8;
            this.cancelButton2.Text = "OFF";
            this.cancelButton2.UseVisualStyleBackColor = true;
            this.cancelButton2.Click += new System.EventHandler(this.CheckAllCodingList2);
            // 
            // CodeCheckList2
            // 
            this.CodeCheckList2.CheckOnClick = true;
            this.CodeCheckList2.FormattingEnabled = true;
            this.CodeCheckList2.Location = new System.Drawing.Point(173, 135);
            this.CodeCheckList2.Name = "CodeCheckList2";
            this.CodeCheckList2.Size = new System.Drawing.Size(155, 440);
            this.CodeCheckList2.TabIndex = 9;
            this.CodeCheckList2.Click += new System.EventHandler(this.ClearCoding2);
            // 
            // ResultLabel3
            // 
            this.ResultLabel3.Location = new System.Drawing.Point(336, 10);
            this.ResultLabel3.Name = "ResultLabel3";
            this.ResultLabel3.Size = new System.Drawing.Size(155, 40);
            this.ResultLabel3.TabIndex = 10;
            // 
            // button_codifica3
            // 
            this.button_codifica3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button_codifica3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.button_codifica3.Location = new System.Drawing.Point(336, 55);
            this.button_codifica3.Name = "button_codifica3";
            this.button_codifica3.Size = new System.Drawing.Size(155, 40);
            this.button_codifica3.TabIndex = 11;
            this.button_codifica3.TabStop = false;
            this.button_codifica3.Click += new System.EventHandler(this.RefreshCoding3);
            // 
            // confirmButton3
            // 
            this.confirmButton3.Location = new System.Drawing.Point(336, 100);
            this.confirmButton3.Name = "confirmButton3";
            this.confirmButton3.Size = new System.Drawing.Size(75, 30);
            this.confirmButton3.TabIndex = 12;
            this.confirmButton3.Text = "ON";
            this.confirmButton3.UseVisualStyleBackColor = true;
            this.confirmButton3.Click += new System.EventHandler(this.ToggleCodingList3);
            // 
            // cancelButton3
            // 
            this.cancelButton3.Location = new System.Drawing.Point(416, 100);
            this.cancelButton3.Name = "cancelButton3";
            this.cancelButton3.Size = new System.Drawing.Size(75, 30);
            this.cancelButton3.TabIndex = 13;
            this.cancelButton3.Text = "OFF";
            this.cancelButton3.UseVisualStyleBackColor = true;
            this.cancelButton3.Click += new System.EventHandler(this.CheckAllCodingList3);
            // 
            // CodeCheckList3
            // 
            this.CodeCheckList3.CheckOnClick = true;
            this.CodeCheckList3.FormattingEnabled = true;
            this.CodeCheckList3.Location = new System.Drawing.Point(336, 135);
            this.CodeCheckList3.Name = "CodeCheckList3";
            this.CodeCheckList3.Size = new System.Drawing.Size(155, 440);
            this.CodeCheckList3.TabIndex = 14;
            this.CodeCheckList3.Click += new System.EventHandler(this.ClearCoding3);
            // 
            // ResultLabel4
            // 
            this.ResultLabel4.Location = new System.Drawing.Point(499, 10);
            this.ResultLabel4.Name = "ResultLabel4";
            this.ResultLabel4.Size = new System.Drawing.Size(155, 40);
            this.ResultLabel4.TabIndex = 15;
            // 
            // button_codifica4
            // 
            this.button_codifica4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button_codifica4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.button_codifica4.Location = new System.Drawing.Point(499, 55);
            this.button_codifica4.Name = "button_codifica4";
            this.button_codifica4.Size = new System.Drawing.Size(155, 40);
            this.button_codifica4.TabIndex = 16;
            this.button_codifica4.TabStop = false;
            this.button_codifica4.Click += new System.EventHandler(this.RefreshCoding4);
            // 
            // confirmButton4
            // 
            this.confirmButton4.Location = new System.Drawing.Point(499, 100);
            this.confirmButton4.Name = "confirmButton4";
            this.confirmButton4.Size = new System.Drawing.Size(75, 30);
            this.confirmButton4.TabIndex = 17;
            this.confirmButton4.Text = "ON";
            this.confirmButton4.UseVisualStyleBackColor = true;
            this.confirmButton4.Click += new System.EventHandler(this.ToggleCodingList4);
            // 
            // cancelButton4
            // 
            this.cancelButton4.Location = new System.Drawing.Point(579, 100);
            this.cancelButton4.Name = "cancelButton4";
            this.cancelButton4.Size = new System.Drawing.Size(75, 30);
            this.cancelButton4.TabIndex = 18;
            this.cancelButton4.Text = "OFF";
            this.cancelButton4.UseVisualStyleBackColor = true;
            this.cancelButton4.Click += new System.EventHandler(this.CheckAllCodingList4);
            // 
            // CodeCheckList4
            // 
            this.CodeCheckList4.CheckOnClick = true;
            this.CodeCheckList4.FormattingEnabled = true;
            this.CodeCheckList4.Location = new System.Drawing.Point(499, 135);
            this.CodeCheckList4.Name = "CodeCheckList4";
            this.CodeCheckList4.Size = new System.Drawing.Size(155, 440);
            this.CodeCheckList4.TabIndex = 19;
            this.CodeCheckList4.Click += new System.EventHandler(this.ClearCoding4);
            // 
            // SummaryLabel5
            // 
            this.SummaryLabel5.Location = new System.Drawing.Point(662, 10);
            this.SummaryLabel5.Name = "SummaryLabel5";
            this.SummaryLabel5.Size = new System.Drawing.Size(155, 40);
            this.SummaryLabel5.TabIndex = 20;
            // 
            // button_codifica5
            // 
            this.button_codifica5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button_codifica5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.button_codifica5.Location = new System.Drawing.Point(662, 55);
            this.button_codifica5.Name = "button_codifica5";
            this.button_codifica5.Size = new System.Drawing.Size(155, 40);
            this.button_codifica5.TabIndex = 21;
            this.button_codifica5.TabStop = false;
            this.button_codifica5.Click += new System.EventHandler(this.RefreshCoding5);
            // 
            // confirmButton5
            // 
            this.confirmButton5.Location = new System.Drawing.Point(662, 100);
            this.confirmButton5.Name = "confirmButton5";
            this.confirmButton5.Size = new System.Drawing.Size(75, 30);
            this.confirmButton5.TabIndex = 22;
            this.confirmButton5.Text = "ON";
            this.confirmButton5.UseVisualStyleBackColor = true;
            this.confirmButton5.Click += new System.EventHandler(this.ToggleCodingList5);
            // 
            // cancelButton5
            // 
            this.cancelButton5.Location = new System.Drawing.Point(742, 100);
            this.cancelButton5.Name = "cancelButton5";
            this.cancelButton5.Size = new System.Drawing.Size(75, 30);
            this.cancelButton5.TabIndex = 23;
            this.cancelButton5.Text = "OFF";
            this.cancelButton5.UseVisualStyleBackColor = true;
            this.cancelButton5.Click += new System.EventHandler(this.CheckAllCodingList5);
            // 
            // CodingList5
            // 
            this.CodingList5.CheckOnClick = true;
            this.CodingList5.FormattingEnabled = true;
            this.CodingList5.Location = new System.Drawing.Point(662, 135);
            this.CodingList5.Name = "CodingList5";
            this.CodingList5.Size = new System.Drawing.Size(155, 440);
            this.CodingList5.TabIndex = 24;
            this.CodingList5.Click += new System.EventHandler(this.ToggleCode5);
            // 
            // SummaryLabel6
            // 
            this.SummaryLabel6.Location = new System.Drawing.Point(825, 10);
            this.SummaryLabel6.Name = "SummaryLabel6";
            this.SummaryLabel6.Size = new System.Drawing.Size(155, 40);
            this.SummaryLabel6.TabIndex = 25;
            // 
            // button_codifica6
            // 
            this.button_codifica6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button_codifica6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.button_codifica6.Location = new System.Drawing.Point(825, 55);
            this.button_codifica6.Name = "button_codifica6";
            this.button_codifica6.Size = new System.Drawing.Size(155, 40);
            this.button_codifica6.TabIndex = 26;
            this.button_codifica6.TabStop = false;
            this.button_codifica6.Click += new System.EventHandler(this.RefreshCoding6);
            // 
            // stepButton6
            // 
            this.stepButton6.Location = new System.Drawing.Point(825, 100);
            this.stepButton6.Name = "stepButton6";
            this.stepButton6.Size = new System.Drawing.Size(75, 30);
            this.stepButton6.TabIndex = 27;
            this.stepButton6.Text = "ON";
            this.stepButton6.UseVisualStyleBackColor = true;
            this.stepButton6.Click += new System.EventHandler(this.CheckAllInjectorItems);
            // 
            // stepButton7
            // 
            this.stepButton7.Location = new System.Drawing.Point(905, 100);
            this.stepButton7.Name = "stepButton7";
            this.stepButton7.Size = new System.Drawing.Size(75, 30);
            this.stepButton7.TabIndex = 28;
            this.stepButton7.Text = "OFF";
            this.stepButton7.UseVisualStyleBackColor = true;
            this.stepButton7.Click += new System.EventHandler(this.ResetInjectorChecks);
            // 
            // CodingList6
            // 
            this.CodingList6.CheckOnClick = true;
            this.CodingList6.FormattingEnabled = true;
            this.CodingList6.Location = new System.Drawing.Point(825, 135);
            this.CodingList6.Name = "CodingList6";
            this.CodingList6.Size = new System.Drawing.Size(155, 440);
            this.CodingList6.TabIndex = 29;
            this.CodingList6.Click += new System.EventHandler(this.ToggleCode6);
            // 
            // ResultsList
            // 
            this.ResultsList.HideSelection = false;
            this.ResultsList.Location = new System.Drawing.Point(10, 10);
            this.ResultsList.Name = "ResultsList";
            this.ResultsList.Size = new System.Drawing.Size(480, 420);
            this.ResultsList.TabIndex = 0;
            this.ResultsList.UseCompatibleStateImageBehavior = false;
            this.ResultsList.View = System.Windows.Forms.View.Details;
            // 
            // button_START_TEST
            // 
            this.button_START_TEST.Location = new System.Drawing.Point(10, 440);
            this.button_START_TEST.Name = "button_START_TEST";
            this.button_START_TEST.Size = new System.Drawing.Size(235, 60);
            this.button_START_TEST.TabIndex = 1;
            this.button_START_TEST.Text = "Avvio";
            this.button_START_TEST.UseVisualStyleBackColor = true;
            this.button_START_TEST.Click += new System.EventHandler(this.StartTest);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(255, 440);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(235, 25);
            this.progressBar1.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.progressBar1.TabIndex = 2;
            // 
            // label_time
            // 
            this.label_time.Location = new System.Drawing.Point(255, 475);
            this.label_time.Name = "label_time";
            this.label_time.Size = new System.Drawing.Size(235, 25);
            this.label_time.TabIndex = 3;
            this.label_time.Text = "0:0";
            this.label_time.Click += new System.EventHandler(this.ToggleAcceleratedTimer);
            // 
            // chart1
            // 
            chartArea1.Name = "ChartArea1";
            this.chart1.ChartAreas.Add(chartArea1);
            this.chart1.Location = new System.Drawing.Point(500, 10);
            this.chart1.Name = "chart1";
            this.chart1.Size = new System.Drawing.Size(480, 300);
            this.chart1.TabIndex = 4;
            // 
            // statusLabel
            // 
            this.statusLabel.Location = new System.Drawing.Point(500, 320);
            this.statusLabel.Name = "statusLabel";
            this.statusLabel.Size = new System.Drawing.Size(480, 30);
            this.statusLabel.TabIndex = 5;
            this.statusLabel.Visible = false;
            // 
            // label_step
            // 
            this.label_step.Location = new System.Drawing.Point(500, 355);
            this.label_step.Name = "label_step";
            this.label_step.Size = new System.Drawing.Size(235, 25);
            this.label_step.TabIndex = 6;
            // 
            // label_tempoapertura
            // 
            this.label_tempoapertura.Location = new System.Drawing.Point(745, 355);
            this.label_tempoapertura.Name = "label_tempoapertura";
            this.label_tempoapertura.Size = new System.Drawing.Size(235, 25);
            this.label_tempoapertura.TabIndex = 7;
            // 
            // codingStatusLabel
            // 
            this.codingStatusLabel.Location = new System.Drawing.Point(500, 385);
            this.codingStatusLabel.Name = "codingStatusLabel";
            this.codingStatusLabel.Size = new System.Drawing.Size(480, 25);
            this.codingStatusLabel.TabIndex = 8;
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(500, 415);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(100, 22);
            this.label20.TabIndex = 9;
            this.label20.Text = "OLD";
            // 
            // label_oldcode
            // 
            this.label_oldcode.Location = new System.Drawing.Point(605, 415);
            this.label_oldcode.Name = "label_oldcode";
            this.label_oldcode.Size = new System.Drawing.Size(130, 22);
            this.label_oldcode.TabIndex = 10;
            // 
            // label39
            // 
            this.label39.Location = new System.Drawing.Point(745, 415);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(100, 22);
            this.label39.TabIndex = 11;
            this.label39.Text = "NEW";
            // 
            // label_newcode
            // 
            this.label_newcode.Location = new System.Drawing.Point(850, 415);
            this.label_newcode.Name = "label_newcode";
            this.label_newcode.Size = new System.Drawing.Size(130, 22);
            this.label_newcode.TabIndex = 12;
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(500, 440);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(100, 22);
            this.label22.TabIndex = 13;
            this.label22.Text = "NOMINAL";
            // 
            // label_nominal
            // 
            this.label_nominal.Location = new System.Drawing.Point(605, 440);
            this.label_nominal.Name = "label_nominal";
            this.label_nominal.Size = new System.Drawing.Size(130, 22);
            this.label_nominal.TabIndex = 14;
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(745, 440);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(100, 22);
            this.label18.TabIndex = 15;
            this.label18.Text = "RANGE";
            // 
            // label_range
            // 
            this.label_range.Location = new System.Drawing.Point(850, 440);
            this.label_range.Name = "label_range";
            this.label_range.Size = new System.Drawing.Size(130, 22);
            this.label_range.TabIndex = 16;
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(500, 465);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(100, 22);
            this.label27.TabIndex = 17;
            this.label27.Text = "NOMINAL";
            // 
            // label_nominal_coding
            // 
            this.label_nominal_coding.Location = new System.Drawing.Point(605, 465);
            this.label_nominal_coding.Name = "label_nominal_coding";
            this.label_nominal_coding.Size = new System.Drawing.Size(130, 22);
            this.label_nominal_coding.TabIndex = 18;
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(745, 465);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(100, 22);
            this.label21.TabIndex = 19;
            this.label21.Text = "RANGE";
            // 
            // label_range_coding
            // 
            this.label_range_coding.Location = new System.Drawing.Point(850, 465);
            this.label_range_coding.Name = "label_range_coding";
            this.label_range_coding.Size = new System.Drawing.Size(130, 22);
            this.label_range_coding.TabIndex = 20;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(10, 5);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(200, 20);
            this.label6.TabIndex = 0;
            this.label6.Text = "CODICE IN ENTRATA";
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(220, 5);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(540, 20);
            this.label12.TabIndex = 1;
            this.label12.Text = "CODICE IN USCITA";
            // 
            // label_c1
            // 
            this.label_c1.Location = new System.Drawing.Point(10, 30);
            this.label_c1.Name = "label_c1";
            this.label_c1.Size = new System.Drawing.Size(200, 30);
            this.label_c1.TabIndex = 2;
            // 
            // label_p1
            // 
            this.label_p1.Location = new System.Drawing.Point(220, 30);
            this.label_p1.Name = "label_p1";
            this.label_p1.Size = new System.Drawing.Size(80, 30);
            this.label_p1.TabIndex = 3;
            // 
            // Injector1Bar
            // 
            this.Injector1Bar.Location = new System.Drawing.Point(310, 30);
            this.Injector1Bar.Maximum = 333;
            this.Injector1Bar.Minimum = -333;
            this.Injector1Bar.Name = "Injector1Bar";
            this.Injector1Bar.Size = new System.Drawing.Size(450, 45);
            this.Injector1Bar.TabIndex = 4;
            this.Injector1Bar.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ConfirmInjector1Click);
            // 
            // navButton1
            // 
            this.navButton1.Location = new System.Drawing.Point(770, 30);
            this.navButton1.Name = "navButton1";
            this.navButton1.Size = new System.Drawing.Size(65, 30);
            this.navButton1.TabIndex = 5;
            this.navButton1.Text = "MIN";
            this.navButton1.UseVisualStyleBackColor = true;
            this.navButton1.Click += new System.EventHandler(this.SetBar1Minimum);
            // 
            // navButton2
            // 
            this.navButton2.Location = new System.Drawing.Point(840, 30);
            this.navButton2.Name = "navButton2";
            this.navButton2.Size = new System.Drawing.Size(65, 30);
            this.navButton2.TabIndex = 6;
            this.navButton2.Text = "MID";
            this.navButton2.UseVisualStyleBackColor = true;
            this.navButton2.Click += new System.EventHandler(this.SetBar1Mid);
            // 
            // navButton3
            // 
            this.navButton3.Location = new System.Drawing.Point(910, 30);
            this.navButton3.Name = "navButton3";
            this.navButton3.Size = new System.Drawing.Size(65, 30);
            this.navButton3.TabIndex = 7;
            this.navButton3.Text = "MAX";
            this.navButton3.UseVisualStyleBackColor = true;
            this.navButton3.Click += new System.EventHandler(this.SetBar1Maximum);
            // 
            // label_c2
            // 
            this.label_c2.Location = new System.Drawing.Point(10, 120);
            this.label_c2.Name = "label_c2";
            this.label_c2.Size = new System.Drawing.Size(200, 30);
            this.label_c2.TabIndex = 8;
            // 
            // label_p2
            // 
            this.label_p2.Location = new System.Drawing.Point(220, 120);
            this.label_p2.Name = "label_p2";
            this.label_p2.Size = new System.Drawing.Size(80, 30);
            this.label_p2.TabIndex = 9;
            // 
            // Injector2Bar
            // 
            this.Injector2Bar.Location = new System.Drawing.Point(310, 120);
            this.Injector2Bar.Maximum = 333;
            this.Injector2Bar.Minimum = -333;
            this.Injector2Bar.Name = "Injector2Bar";
            this.Injector2Bar.Size = new System.Drawing.Size(450, 45);
            this.Injector2Bar.TabIndex = 10;
            this.Injector2Bar.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ConfirmInjector2Click);
            // 
            // navButton4
            // 
            this.navButton4.Location = new System.Drawing.Point(770, 120);
            this.navButton4.Name = "navButton4";
            this.navButton4.Size = new System.Drawing.Size(65, 30);
            this.navButton4.TabIndex = 11;
            this.navButton4.Text = "MIN";
            this.navButton4.UseVisualStyleBackColor = true;
            this.navButton4.Click += new System.EventHandler(this.SetBar2Minimum);
            // 
            // navButton5
            // 
            this.navButton5.Location = new System.Drawing.Point(840, 120);
            this.navButton5.Name = "navButton5";
            this.navButton5.Size = new System.Drawing.Size(65, 30);
            this.navButton5.TabIndex = 12;
            this.navButton5.Text = "MID";
            this.navButton5.UseVisualStyleBackColor = true;
            this.navButton5.Click += new System.EventHandler(this.SetBar2Mid);
            // 
            // navButton6
            // 
            this.navButton6.Location = new System.Drawing.Point(910, 120);
            this.navButton6.Name = "navButton6";
            this.navButton6.Size = new System.Drawing.Size(65, 30);
            this.navButton6.TabIndex = 13;
            this.navButton6.Text = "MAX";
            this.navButton6.UseVisualStyleBackColor = true;
            this.navButton6.Click += new System.EventHandler(this.SetBar2Maximum);
            // 
            // label_c3
            // 
            this.label_c3.Location = new System.Drawing.Point(10, 210);
            this.label_c3.Name = "label_c3";
            this.label_c3.Size = new System.Drawing.Size(200, 30);
            this.label_c3.TabIndex = 14;
            // 
            // label_p3
            // 
            this.label_p3.Location = new System.Drawing.Point(220, 210);
            this.label_p3.Name = "label_p3";
            this.label_p3.Size = new System.Drawing.Size(80, 30);
            this.label_p3.TabIndex = 15;
            // 
            // Injector3Bar
            // 
            this.Injector3Bar.Location = new System.Drawing.Point(310, 210);
            this.Injector3Bar.Maximum = 333;
            this.Injector3Bar.Minimum = -333;
            this.Injector3Bar.Name = "Injector3Bar";
            this.Injector3Bar.Size = new System.Drawing.Size(450, 45);
            this.Injector3Bar.TabIndex = 16;
            this.Injector3Bar.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ConfirmInjector3Click);
            // 
            // navButton7
            // 
            this.navButton7.Location = new System.Drawing.Point(770, 210);
            this.navButton7.Name = "navButton7";
            this.navButton7.Size = new System.Drawing.Size(65, 30);
            this.navButton7.TabIndex = 17;
            this.navButton7.Text = "MIN";
            this.navButton7.UseVisualStyleBackColor = true;
            this.navButton7.Click += new System.EventHandler(this.SetBar3Minimum);
            // 
            // navButton8
            // 
            this.navButton8.Location = new System.Drawing.Point(840, 210);
            this.navButton8.Name = "navButton8";
            this.navButton8.Size = new System.Drawing.Size(65, 30);
            this.navButton8.TabIndex = 18;
            this.navButton8.Text = "MID";
            this.navButton8.UseVisualStyleBackColor = true;
            this.navButton8.Click += new System.EventHandler(this.SetBar3Mid);
            // 
            // navButton9
            // 
            this.navButton9.Location = new System.Drawing.Point(910, 210);
            this.navButton9.Name = "navButton9";
            this.navButton9.Size = new System.Drawing.Size(65, 30);
            this.navButton9.TabIndex = 19;
            this.navButton9.Text = "MAX";
            this.navButton9.UseVisualStyleBackColor = true;
            this.navButton9.Click += new System.EventHandler(this.SetBar3Maximum);
            // 
            // label_c4
            // 
            this.label_c4.Location = new System.Drawing.Point(10, 300);
            this.label_c4.Name = "label_c4";
            this.label_c4.Size = new System.Drawing.Size(200, 30);
            this.label_c4.TabIndex = 20;
            // 
            // label_p4
            // 
            this.label_p4.Location = new System.Drawing.Point(220, 300);
            this.label_p4.Name = "label_p4";
            this.label_p4.Size = new System.Drawing.Size(80, 30);
            this.label_p4.TabIndex = 21;
            // 
            // Injector4Bar
            // 
            this.Injector4Bar.Location = new System.Drawing.Point(310, 300);
            this.Injector4Bar.Maximum = 333;
            this.Injector4Bar.Minimum = -333;
            this.Injector4Bar.Name = "Injector4Bar";
            this.Injector4Bar.Size = new System.Drawing.Size(450, 45);
            this.Injector4Bar.TabIndex = 22;
            this.Injector4Bar.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ConfirmInjector4Click);
            // 
            // navButton10
            // 
            this.navButton10.Location = new System.Drawing.Point(770, 300);
            this.navButton10.Name = "navButton10";
            this.navButton10.Size = new System.Drawing.Size(65, 30);
            this.navButton10.TabIndex = 23;
            this.navButton10.Text = "MIN";
            this.navButton10.UseVisualStyleBackColor = true;
            this.navButton10.Click += new System.EventHandler(this.SetBar4Minimum);
            // 
            // navButton11
            // 
            this.navButton11.Location = new System.Drawing.Point(840, 300);
            this.navButton11.Name = "navButton11";
            this.navButton11.Size = new System.Drawing.Size(65, 30);
            this.navButton11.TabIndex = 24;
            this.navButton11.Text = "MID";
            this.navButton11.UseVisualStyleBackColor = true;
            this.navButton11.Click += new System.EventHandler(this.SetBar4Mid);
            // 
            // navButton12
            // 
            this.navButton12.Location = new System.Drawing.Point(910, 300);
            this.navButton12.Name = "navButton12";
            this.navButton12.Size = new System.Drawing.Size(65, 30);
            this.navButton12.TabIndex = 25;
            this.navButton12.Text = "MAX";
            this.navButton12.UseVisualStyleBackColor = true;
            this.navButton12.Click += new System.EventHandler(this.SetBar4Maximum);
            // 
            // label_c5
            // 
            this.label_c5.Location = new System.Drawing.Point(10, 390);
            this.label_c5.Name = "label_c5";
            this.label_c5.Size = new System.Drawing.Size(200, 30);
            this.label_c5.TabIndex = 26;
            // 
            // label_p5
            // 
            this.label_p5.Location = new System.Drawing.Point(220, 390);
            this.label_p5.Name = "label_p5";
            this.label_p5.Size = new System.Drawing.Size(80, 30);
            this.label_p5.TabIndex = 27;
            // 
            // Injector5Bar
            // 
            this.Injector5Bar.Location = new System.Drawing.Point(310, 390);
            this.Injector5Bar.Maximum = 333;
            this.Injector5Bar.Minimum = -333;
            this.Injector5Bar.Name = "Injector5Bar";
            this.Injector5Bar.Size = new System.Drawing.Size(450, 45);
            this.Injector5Bar.TabIndex = 28;
            this.Injector5Bar.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ConfirmInjector5Click);
            // 
            // navButton13
            // 
            this.navButton13.Location = new System.Drawing.Point(770, 390);
            this.navButton13.Name = "navButton13";
            this.navButton13.Size = new System.Drawing.Size(65, 30);
            this.navButton13.TabIndex = 29;
            this.navButton13.Text = "MIN";
            this.navButton13.UseVisualStyleBackColor = true;
            this.navButton13.Click += new System.EventHandler(this.SetBar5Minimum);
            // 
            // navButton14
            // 
            this.navButton14.Location = new System.Drawing.Point(840, 390);
            this.navButton14.Name = "navButton14";
            this.navButton14.Size = new System.Drawing.Size(65, 30);
            this.navButton14.TabIndex = 30;
            this.navButton14.Text = "MID";
            this.navButton14.UseVisualStyleBackColor = true;
            this.navButton14.Click += new System.EventHandler(this.SetBar5Mid);
            // 
            // navButton15
            // 
            this.navButton15.Location = new System.Drawing.Point(910, 390);
            this.navButton15.Name = "navButton15";
            this.navButton15.Size = new System.Drawing.Size(65, 30);
            this.navButton15.TabIndex = 31;
            this.navButton15.Text = "MAX";
            this.navButton15.UseVisualStyleBackColor = true;
            this.navButton15.Click += new System.EventHandler(this.SetBar5Maximum);
            // 
            // label_c6
            // 
            this.label_c6.Location = new System.Drawing.Point(10, 480);
            this.label_c6.Name = "label_c6";
            this.label_c6.Size = new System.Drawing.Size(200, 30);
            this.label_c6.TabIndex = 32;
            // 
            // label_p6
            // 
            this.label_p6.Location = new System.Drawing.Point(220, 480);
            this.label_p6.Name = "label_p6";
            this.label_p6.Size = new System.Drawing.Size(80, 30);
            this.label_p6.TabIndex = 33;
            // 
            // Injector6Bar
            // 
            this.Injector6Bar.Location = new System.Drawing.Point(310, 480);
            this.Injector6Bar.Maximum = 333;
            this.Injector6Bar.Minimum = -333;
            this.Injector6Bar.Name = "Injector6Bar";
            this.Injector6Bar.Size = new System.Drawing.Size(450, 45);
            this.Injector6Bar.TabIndex = 34;
            this.Injector6Bar.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ConfirmInjector6Click);
            // 
            // navButton16
            // 
            this.navButton16.Location = new System.Drawing.Point(770, 480);
            this.navButton16.Name = "navButton16";
            this.navButton16.Size = new System.Drawing.Size(65, 30);
            this.navButton16.TabIndex = 35;
            this.navButton16.Text = "MIN";
            this.navButton16.UseVisualStyleBackColor = true;
            this.navButton16.Click += new System.EventHandler(this.SetBar6Minimum);
            // 
            // navButton17
            // 
            this.navButton17.Location = new System.Drawing.Point(840, 480);
            this.navButton17.Name = "navButton17";
            this.navButton17.Size = new System.Drawing.Size(65, 30);
            this.navButton17.TabIndex = 36;
            this.navButton17.Text = "MID";
            this.navButton17.UseVisualStyleBackColor = true;
            this.navButton17.Click += new System.EventHandler(this.SetBar6Mid);
            // 
            // navButton18
            // 
            this.navButton18.Location = new System.Drawing.Point(910, 480);
            this.navButton18.Name = "navButton18";
            this.navButton18.Size = new System.Drawing.Size(65, 30);
            this.navButton18.TabIndex = 37;
            this.navButton18.Text = "MAX";
            this.navButton18.UseVisualStyleBackColor = true;
            this.navButton18.Click += new System.EventHandler(this.SetBar6Maximum);
            // 
            // actionButton1
            // 
            this.actionButton1.Location = new System.Drawing.Point(10, 10);
            this.actionButton1.Name = "actionButton1";
            this.actionButton1.Size = new System.Drawing.Size(80, 32);
            this.actionButton1.TabIndex = 0;
            this.actionButton1.Text = "INJ 1";
            this.actionButton1.UseVisualStyleBackColor = true;
            this.actionButton1.Click += new System.EventHandler(this.RefreshReportForInjector1);
            // 
            // actionButton2
            // 
            this.actionButton2.Location = new System.Drawing.Point(95, 10);
            this.actionButton2.Name = "actionButton2";
            this.actionButton2.Size = new System.Drawing.Size(80, 32);
            this.actionButton2.TabIndex = 1;
            this.actionButton2.Text = "INJ 2";
            this.actionButton2.UseVisualStyleBackColor = true;
            this.actionButton2.Click += new System.EventHandler(this.RefreshReportForInjector2);
            // 
            // actionButton3
            // 
            this.actionButton3.Location = new System.Drawing.Point(180, 10);
            this.actionButton3.Name = "actionButton3";
            this.actionButton3.Size = new System.Drawing.Size(80, 32);
            this.actionButton3.TabIndex = 2;
            this.actionButton3.Text = "INJ 3";
            this.actionButton3.UseVisualStyleBackColor = true;
            this.actionButton3.Click += new System.EventHandler(this.RefreshReportForInjector3);
            // 
            // actionButton4
            // 
            this.actionButton4.Location = new System.Drawing.Point(265, 10);
            this.actionButton4.Name = "actionButton4";
            this.actionButton4.Size = new System.Drawing.Size(80, 32);
            this.actionButton4.TabIndex = 3;
            this.actionButton4.Text = "INJ 4";
            this.actionButton4.UseVisualStyleBackColor = true;
            this.actionButton4.Click += new System.EventHandler(this.RefreshReportForInjector4);
            // 
            // actionButton5
            // 
            this.actionButton5.Location = new System.Drawing.Point(350, 10);
            this.actionButton5.Name = "actionButton5";
            this.actionButton5.Size = new System.Drawing.Size(80, 32);
            this.actionButton5.TabIndex = 4;
            this.actionButton5.Text = "INJ 5";
            this.actionButton5.UseVisualStyleBackColor = true;
            this.actionButton5.Click += new System.EventHandler(this.RefreshReportForInjector5);
            // 
            // stepButton8
            // 
            this.stepButton8.Location = new System.Drawing.Point(435, 10);
            this.stepButton8.Name = "stepButton8";
            this.stepButton8.Size = new System.Drawing.Size(80, 32);
            this.stepButton8.TabIndex = 5;
            this.stepButton8.Text = "INJ 6";
            this.stepButton8.UseVisualStyleBackColor = true;
            this.stepButton8.Click += new System.EventHandler(this.RefreshReportForInjector6);
            // 
            // button_refresh
            // 
            this.button_refresh.Location = new System.Drawing.Point(530, 10);
            this.button_refresh.Name = "button_refresh";
            this.button_refresh.Size = new System.Drawing.Size(140, 32);
            this.button_refresh.TabIndex = 6;
            this.button_refresh.Text = "Aggiorna";
            this.button_refresh.UseVisualStyleBackColor = true;
            this.button_refresh.Click += new System.EventHandler(this.ReloadReport);
            // 
            // button_clear
            // 
            this.button_clear.Location = new System.Drawing.Point(680, 10);
            this.button_clear.Name = "button_clear";
            this.button_clear.Size = new System.Drawing.Size(140, 32);
            this.button_clear.TabIndex = 7;
            this.button_clear.Text = "Svuota";
            this.button_clear.UseVisualStyleBackColor = true;
            this.button_clear.Click += new System.EventHandler(this.ClearReportViewer);
            // 
            // button_customer
            // 
            this.button_customer.Location = new System.Drawing.Point(830, 10);
            this.button_customer.Name = "button_customer";
            this.button_customer.Size = new System.Drawing.Size(150, 32);
            this.button_customer.TabIndex = 8;
            this.button_customer.Text = "Cliente d'interesse";
            this.button_customer.UseVisualStyleBackColor = true;
            this.button_customer.Click += new System.EventHandler(this.OpenCustomerForm);
            // 
            // reportViewer1
            // 
            this.dataBindingSource.DataSource = typeof(RENNOZA.ClasseReportInj);
            reportDataSource1.Name = "DataSetPerReport";
            reportDataSource1.Value = this.dataBindingSource;
            this.reportViewer1.LocalReport.DataSources.Add(reportDataSource1);
            this.reportViewer1.LocalReport.ReportEmbeddedResource = "RENNOZA.ReportINJ.rdlc";
            this.reportViewer1.Location = new System.Drawing.Point(10, 50);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.Size = new System.Drawing.Size(970, 540);
            this.reportViewer1.TabIndex = 9;
            this.reportViewer1.Print += new System.ComponentModel.CancelEventHandler(this.HandleFormClosing);
            // 
            // InjectorTestForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 640);
            this.Controls.Add(this.panel1);
            this.Name = "InjectorTestForm";
            this.Text = "InjectorTestForm";
            ((System.ComponentModel.ISupportInitialize)(this.dataBindingSource)).EndInit();
            this.panel1.ResumeLayout(false);
            this.mainTabs.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.reportTabPage.ResumeLayout(false);
            this.reportTabPage.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sidePicture1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sidePicture2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.logoPicture1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainPicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.button_codifica1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.button_codifica2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.button_codifica3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.button_codifica4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.button_codifica5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.button_codifica6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Injector1Bar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Injector2Bar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Injector3Bar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Injector4Bar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Injector5Bar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Injector6Bar)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
