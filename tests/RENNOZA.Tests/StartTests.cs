using System;
using System.Windows.Forms;
using RENNOZA;
using Xunit;

// The start behind the licence check: with no license.txt the check refuses, and the main window
// stops the bench (VERIFICA_LICENZA); its F-keys still bring the test windows into its main panel.
public class StartTests
{
    [Fact]
    public void WithoutLicenceTheBenchIsStopped()
    {
        LicenseChecker checker = new LicenseChecker();
        Assert.Null(checker.LoadLicense());
        LicenseChecker.MachineId = checker.GetMachineId();
        Form1.LICENZA_NON_TROVATA = true;
        Form1.LINGUA = "E";
        Form1.MACHINE = "MORELLO";
        Banco.Campo<Timer>("timer1").Enabled = Banco.Campo<Timer>("timer1sec").Enabled = true;
        try
        {
            Banco.Call("VERIFICA_LICENZA");

            Assert.False(Banco.Campo<Timer>("timer1").Enabled);
            Assert.False(Banco.Campo<Timer>("timer1sec").Enabled);
            for (int f = 1; f <= 7; f++)
                Assert.False(Banco.Campo<Control>("buttonF" + f).Enabled);
            Assert.EndsWith(LicenseChecker.MachineId, Banco.Campo<Label>("label_msgflash1").Text);
            Assert.True(Form1.BLOCCA_COMUNICAZIONI);
        }
        finally
        {
            Form1.LICENZA_NON_TROVATA = false;
            Form1.BLOCCA_COMUNICAZIONI = false;
            Form1.CODICEBANCO_ERRATO = false;
        }
    }

    [Fact]
    public void AnUnreadableLicenceIsRefusedWithTheMachineId()
    {
        string file = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "license.txt");
        System.IO.File.WriteAllText(file, "junk");
        try
        {
            LicenseChecker.MachineId = null;
            LicenseChecker checker = new LicenseChecker();
            Assert.Equal(-1, checker.GetRemainingDays());
            Assert.Equal(checker.GetMachineId(), LicenseChecker.MachineId);
        }
        finally
        {
            System.IO.File.Delete(file);
        }
    }

    [Fact]
    public void FKeysBringTheirWindowsIntoTheMainPanel()
    {
        Form1.MACHINE = "MORELLO";
        Panel panelmain = Banco.Campo<Panel>("panelmain");

        Banco.Call("buttonF2_Click", null, EventArgs.Empty);
        Assert.Same(panelmain, Form1.formtestpompa.paneltestpompa.Parent);

        Banco.Call("buttonF3_Click", null, EventArgs.Empty);
        Assert.Same(panelmain, Form1.Injector200.panel1.Parent);

        // Each key hands the other panels back, so F2 after F3 shows the pump panel again.
        Banco.Call("buttonF2_Click", null, EventArgs.Empty);
        Assert.Same(panelmain, Form1.formtestpompa.paneltestpompa.Parent);
        Assert.Same(Form1.Injector200, Form1.Injector200.panel1.Parent);
    }

    // What the F2/F3 jobs click lies where a user sees it: each tab control fills its panel, the
    // pump's buttons are tall enough to read, the pump pages scroll to the rest, and START sits
    // below the results list in both injector windows.
    [Fact]
    public void TheWindowsShowWhatTheirJobsClick()
    {
        Banco.Finestra();
        foreach (Control panel in new Control[] { Form1.formtestpompa.paneltestpompa, Form1.Injector200.panel1, Form1.forminj_tellevex.panel1 })
            foreach (Control tabs in panel.Controls)
                Assert.True(tabs.Right <= panel.Width && tabs.Bottom <= panel.Height && tabs.Width > panel.Width * 9 / 10, panel.Name);

        Button select = Banco.Campo<Button>(Form1.formtestpompa, "buttonSELEZIONAPOMPA");
        Assert.True(select.Height > select.Font.Height);
        Assert.True(((ScrollableControl)Banco.Campo<Button>(Form1.formtestpompa, "button_STARTTESTPOMPA").Parent).AutoScroll);

        Assert.True(Banco.Campo<ListView>(Form1.Injector200, "resultsView").Bottom <= Banco.Campo<Button>(Form1.Injector200, "button_START_TEST").Top);
        Assert.True(Banco.Campo<ListView>(Form1.forminj_tellevex, "ResultList").Bottom <= Banco.Campo<Button>(Form1.forminj_tellevex, "button_START_TEST").Top);

        // The counters below their column's header, the log's values inside their boxes, and the
        // customer's labels each above its own box, Conferma below them, all in the window.
        FormCT contatori = new FormCT();
        foreach (Control valore in contatori.panel1.Controls)
            if (valore.Name.StartsWith("label_"))
                Assert.True(contatori.panel1.ClientRectangle.Contains(valore.Bounds) && valore.Top >= contatori.label9.Bottom, valore.Name);
        FormLogCom log = new FormLogCom();
        foreach (Control box in log.panellog.Controls)
            foreach (Control valore in box.Controls)
                Assert.True(log.panellog.ClientRectangle.Contains(box.Bounds) && box.ClientRectangle.Contains(valore.Bounds), valore.Name);
        FormCliente cliente = new FormCliente();
        Control sopra = null;
        foreach (string nome in new[] { "labelNome", "textBoxNome", "labelIndirizzo", "textBoxIndir", "labelTel", "textBoxTel", "buttonConferma" })
        {
            Control sotto = Banco.Campo<Control>(cliente, nome);
            Assert.True(sotto.Left >= 0 && (sopra == null || sopra.Bottom <= sotto.Top) && sotto.Bottom <= cliente.ClientSize.Height, nome);
            sopra = sotto;
        }
    }
}
