using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using RENNOZA;
using Xunit;

// The main window's menus, driven through the handlers their items run. Menus that write files
// under StartupPath (language, the two sensor toggles) are left out: under the test host that
// folder is the SDK's.
public class MenuTests
{
    static ToolStripMenuItem Voce(string name) => Banco.Campo<ToolStripMenuItem>(name);
    static Panel panelmain => Banco.Campo<Panel>("panelmain");

    public MenuTests()
    {
        Banco.Finestra();
    }

    [Fact]
    public void SupervisorLevelOnlyWithItsPassword()
    {
        // The supervisor password as the start reads it from the shipped calibration.
        string shipped = Banco.Taratura("PASS_SUPERVISOR");
        Form1.PASS_SUPERVISOR = shipped;
        Formpassword dialog = Banco.Campo<Formpassword>("formpassword");
        string typed = shipped;
        // The user types into the dialog and confirms it with OK.
        EventHandler digita = (s, e) =>
        {
            if (dialog.Visible) dialog.BeginInvoke((Action)(() => { dialog.TextBoxPass.Text = typed; dialog.DialogResult = DialogResult.OK; }));
        };
        dialog.VisibleChanged += digita;
        try
        {
            Banco.Call("VoceMenu2_2_Click", null, EventArgs.Empty);
            Assert.Equal(shipped, Form1.passdigitata);
            Assert.Equal("SuperVisor", Form1.USER);
            Assert.True(Voce("VoceMenu2_2").Checked);
            Assert.True(Voce("VoceMenu4_2").Enabled);

            // At that level the password can be changed: the old one opens the new one's box.
            FormNuovaPassword nuova = Banco.Campo<FormNuovaPassword>("formnuovapassword");
            nuova.VisibleChanged += (s, e) =>
            {
                if (nuova.Visible) nuova.BeginInvoke((Action)(() => { nuova.textBoxOLD.Text = shipped; nuova.textBoxNEW.Text = shipped + "9"; typeof(FormNuovaPassword).GetMethod("Button1_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(nuova, new object[] { null, EventArgs.Empty }); }));
            };
            Assert.True(Voce("VoceMenu2_4").Enabled);
            Banco.Call("VoceMenu2_4_Click", null, EventArgs.Empty);
            typed = shipped + "9";
            Banco.Call("VoceMenu2_2_Click", null, EventArgs.Empty);
            Assert.Equal("SuperVisor", Form1.USER);

            typed = shipped;
            Banco.Call("VoceMenu2_2_Click", null, EventArgs.Empty);
            Assert.Equal("Utente", Form1.USER);
            Assert.True(Voce("VoceMenu2_1").Checked);
            Assert.False(Voce("VoceMenu2_2").Checked);
            Assert.False(Voce("VoceMenu4_2").Enabled);
            Assert.Equal("", dialog.TextBoxPass.Text);
        }
        finally
        {
            dialog.VisibleChanged -= digita;
        }
    }

    [Fact]
    public void CommsLogShowsTheFramesInTheMainPanel()
    {
        FormLogCom formlog = Banco.Campo<FormLogCom>("formlog");
        Banco.Call("assegnabytes");
        Form1.INJcoms = 40;
        Voce("VoceMenu3_3").Checked = true;
        try
        {
            Assert.Same(panelmain, formlog.panellog.Parent);
            Assert.Equal(1, Form1.INJcoms);
            // timer1_Tick refreshes the log while the item is ticked.
            formlog.rispostaINJ = "FF-00-02";
            formlog.visualizza();
            Assert.Equal("FF-00-02", formlog.labelINJRX.Text);
            // The relay request's odd bytes in hex: [1] = 0, [3] = 2, [5] = C0.
            Assert.StartsWith("0 2 c0 ", formlog.labelRELETX.Text);
        }
        finally
        {
            Voce("VoceMenu3_3").Checked = false;
        }
        Assert.Same(formlog, formlog.panellog.Parent);
    }

    [Fact]
    public void CommsLogFlagFollowsItsItem()
    {
        ToolStripMenuItem voce = Voce("VoceMenu3_6");
        voce.Enabled = true;
        voce.PerformClick();
        Assert.True(Form1.LOGGACOMUNICAZIONI);
        voce.PerformClick();
        Assert.False(Form1.LOGGACOMUNICAZIONI);
    }

    [Fact]
    public void CompanyDataPanelKeepsEveryField()
    {
        Formdatiazienda dati = Banco.Campo<Formdatiazienda>("formdatiazienda");
        Form1.AZIENDA = "Officina Rossi"; Form1.INDIRIZZO = "Via Roma 1"; Form1.WWW = "rossi.example";
        ToolStripMenuItem voce = Voce("VoceMenu4_1");
        voce.PerformClick();
        try
        {
            Assert.Same(panelmain, dati.paneldatiazienda.Parent);
            Assert.Equal("Via Roma 1", dati.textBoxIndirizzo.Text);
            Assert.Equal("Via Roma 1", Form1.INDIRIZZO);
            Assert.Equal("rossi.example", Form1.WWW);
            dati.textBoxCitta.Text = "Torino";
            Assert.Equal("Torino", Form1.CITTA);
            Assert.Equal("Officina Rossi", Form1.AZIENDA);
        }
        finally
        {
            voce.PerformClick();
        }
        Assert.Same(dati, dati.paneldatiazienda.Parent);
    }

    [Fact]
    public void ConfigurationShowsEachCalibrationValueInItsBox()
    {
        Formconfig config = Banco.Campo<Formconfig>("formconfig");
        Form1.MACHINE = "MORELLO"; Form1.FILTERMAX = 4;
        Form1.R0 = 80; Form1.G = 3; Form1.PID_P = 1234.567f;
        Banco.Call("VoceMenu4_2_Click", null, EventArgs.Empty);
        try
        {
            Assert.Same(panelmain, config.panelconfig.Parent);
            TextBox Box(string name) => (TextBox)typeof(Formconfig).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(config);
            Assert.Equal("80", Box("textBox_ro").Text);
            Assert.Equal("3", Box("textBox_gravity").Text);
            Assert.Equal(Form1.PID_P, Convert.ToSingle(config.text_Kp.Text));
            // MORELLO has no radio of its own: none stays checked, so a save keeps the bench.
            foreach (Control radio in config.groupBox18.Controls)
                Assert.False(radio is RadioButton && ((RadioButton)radio).Checked, radio.Name);
        }
        finally
        {
            Banco.Call("VoceMenu4_2_Click", null, EventArgs.Empty);
        }
        Assert.Same(config, config.panelconfig.Parent);
    }

    [Fact]
    public void ConfigurationSaveReadsEitherDecimalSeparator()
    {
        Formconfig config = Banco.Campo<Formconfig>("formconfig");
        Form1.MACHINE = "MORELLO"; Form1.FILTERMAX = 4;
        Banco.Call("VoceMenu4_2_Click", null, EventArgs.Empty);
        try
        {
            TextBox Box(string name) => (TextBox)typeof(Formconfig).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(config);
            string altro = config.separatore == "." ? "," : ".";
            Box("TEMPERATURE_OFFSET").Text = "2" + altro + "5";
            Box("TEMPERATURE_GAIN").Text = "1" + altro + "5";
            Box("textBox_PRGain").Text = "0" + altro + "25";
            Form1.INVERTER_KEB = true;
            ((RadioButton)typeof(Formconfig).GetField("radiobutton_inverterZircon", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(config)).Checked = true;
            // The test host's folder has no param folder, so only the file itself is not written.
            Exception salva = Record.Exception(() => typeof(Formconfig).GetMethod("KbarClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(config, new object[] { null, EventArgs.Empty }));
            Assert.IsType<System.IO.DirectoryNotFoundException>(salva.InnerException);
            Assert.Equal(2.5f, Form1.ZTEMP);
            Assert.Equal(1.5f, Form1.KTEMP);
            Assert.Equal(0.25f, Form1.K_flow);
            Assert.False(Form1.INVERTER_KEB);
        }
        finally
        {
            Banco.Call("VoceMenu4_2_Click", null, EventArgs.Empty);
        }
    }

    [Fact]
    public void LicenceDataMarksAnExpiredLicence()
    {
        Form1.formlicense = Form1.formlicense ?? new FormLicense();
        Form1.LICENZA_DATA = DateTime.Today.AddDays(-1);
        Form1.LICENZA_C3I = Form1.LICENZA_QR = Form1.Realdatetime = DateTime.Today;
        Banco.Call("licenseDataToolStripMenuItem_Click", null, EventArgs.Empty);
        Assert.Same(panelmain, Form1.formlicense.panel1.Parent);
        Assert.Equal(Color.OrangeRed, Form1.formlicense.label_license.ForeColor);
        Assert.Equal(Form1.LICENZA_DATA.ToShortDateString(), Form1.formlicense.label_license.Text);
        Banco.Call("licenseDataToolStripMenuItem_Click", null, EventArgs.Empty);
        Assert.Same(Form1.formlicense, Form1.formlicense.panel1.Parent);
    }

    [Fact]
    public void CountersPanelShowsTheCounters()
    {
        Form1.formct = Form1.formct ?? new FormCT();
        Form1.TimeCounters.numero_tests = 12;
        Form1.TimeCounters.time_test = TimeSpan.FromMinutes(90);
        Banco.Call("showCountersToolStripMenuItem_Click", null, EventArgs.Empty);
        Assert.Same(panelmain, Form1.formct.panel1.Parent);
        Assert.Equal("12", Form1.formct.label_NT.Text);
        Assert.Equal("01:30:00", Form1.formct.label_TT.Text);
        Banco.Call("showCountersToolStripMenuItem_Click", null, EventArgs.Empty);
        Assert.Same(Form1.formct, Form1.formct.panel1.Parent);
    }

    static void Tasto(Keys key) => Banco.Call("Main_KeyDown", null, new KeyEventArgs(key));

    [Fact]
    public void SimulatorKeysChangeTheSimulatedFlows()
    {
        Form1.SIMULATORE = true;
        Form1.SIMULATOR_INJ = 8f; Form1.SIMULATOR_PUMP = 20f; Form1.QUANTOMANCA = 10;
        try
        {
            Tasto(Keys.PageDown);
            Assert.Equal(5f, Form1.SIMULATOR_INJ);
            Assert.Equal(13.9f, Form1.SIMULATOR_PUMP, 3);
            Tasto(Keys.PageUp);
            Assert.Equal(11.1f, Form1.SIMULATOR_INJ, 3);
            Tasto(Keys.Right);
            Assert.Equal(8, Form1.QUANTOMANCA);
            // A system date error stops every key.
            Form1.ERRORE_DATA_SISTEMA = true;
            Tasto(Keys.Left);
            Assert.Equal(8, Form1.QUANTOMANCA);
        }
        finally
        {
            Form1.ERRORE_DATA_SISTEMA = false;
            Form1.SIMULATORE = false;
        }
    }
}
