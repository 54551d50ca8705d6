using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using RENNOZA;
using Xunit;
using static Banco;

// F4 DRV continuity, F5 free test, F6 diagnostics and the simulator window. Under the test host
// Application.StartupPath is not the program's folder, so the pictures the program ships beside
// itself (data/images, data/GRAFICA) are not found here: the tests start past the picture loads.
public class DrvFreeTests : IDisposable
{
    static object Run(object window, string name, params object[] args)
    {
        try
        {
            return window.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(window, args);
        }
        catch (TargetInvocationException e)
        {
            throw e.InnerException;
        }
    }

    static void Tick() => Banco.Call("timer1_Tick", null, EventArgs.Empty);

    public DrvFreeTests()
    {
        Banco.Finestra();
        Form1.BLOCCA_COMUNICAZIONI = false;
        Form1.STANDBY = false;
        Form1.MACHINE = "MORELLO";
        Form1.SIMULATORE = true;
        Form1.TESTINCORSO = false;
        Form1.TESTINCORSO_POMPA = false;
        Form1.TESTINCORSO_INIETTORE = false;
        Form1.STARTTESTFREE = false;
        Form1.STARTTESTCONTINUITA = false;
    }

    // The flags these tests turn on would steer other windows' tests.
    public void Dispose()
    {
        Form1.SIMULATORE = false;
        Form1.STARTTESTFREE = Form1.STARTTESTCONTINUITA = Form1.TESTINCORSO = false;
        Form1.POMPASELEZIONATABOOL = Form1.TERMOREGOLAZIONE = false;
    }

    [Fact]
    public void ContinuityTestRunsOnTheMainTimer()
    {
        Formdrv drv = Form1.formtestdrv;
        // Step 1 of the DRV file: 1000 mA, 1 × 50 ms wait, 2 × 50 ms measure.
        Form1.testdrv_continuity[1] = new Form1.TESTDRV_CONTINUITY { DRV_Current = 1000, WaitingTime = 1, MeasurementTime = 2 };
        // The coil current's calibration, as the start reads it.
        Form1.KDRVATTRIB = float.Parse(Banco.Taratura("KDRVATTRIB"));
        Form1.ZDRVATTRIB = int.Parse(Banco.Taratura("ZDRVATTRIB"));
        Form1.KADCDRV = int.Parse(Banco.Taratura("KADCDRV"));
        // What START sets before its pressed-button picture.
        Form1.CURRENT_TEST_CONTINUITY = 1;
        Form1.FASE_CONTINUITY = 0;
        Form1.STARTTESTCONTINUITA = true;
        Form1.TESTINCORSO = true;
        drv.progress1.Value = 0;
        drv.progress1.Maximum = 2 * 8;

        Tick();
        // (KDRVATTRIB 255 × 1000 mA + ZDRVATTRIB 1024) / KADCDRV 2000 → 128 on the driver output,
        // bit2 switches it on.
        Assert.Equal(128, Form1.ASKDRV[10]);
        Assert.True(Form1.PCINFO2.bit2);
        Run(drv, "timer1_Tick", null, EventArgs.Empty);   // the wait is over
        Tick();
        Assert.True(drv.ACQUISISCI_CONTINUITA);

        // Driver-board replies with DIAGNO1 bit0 alone: the coil conducts.
        byte[] frame = { 2, 0, 1, 0, 0, 0, 0, 0, 0, 0 };
        for (int i = 0; i < 9; i++) frame[9] ^= frame[i];
        Form1.CONTATORE_CONTINUITAOK = Form1.CONTATORE_CORTOCIRCUITO = Form1.CONTATORE_CIRCUITOAPERTO = 0;
        for (int n = 0; n < 3; n++)
        {
            Form1.RXBYTES = Form1.RXBYTES_DRV = frame;
            Form1.rispostaCOM2 = BitConverter.ToString(frame);
            Form1.ERRORECOM = false;
            Form1.bytesattesi = 10;
            Banco.Call("processa");
        }
        Assert.Equal(3, Form1.CONTATORE_CONTINUITAOK);
        Assert.Equal(3, drv.progress1.Value);

        Run(drv, "timer1_Tick", null, EventArgs.Empty);   // the measurement is over
        // The outcome picture is the one for a good coil, loaded from beside the program.
        Exception picture = Record.Exception(Tick);
        Assert.IsAssignableFrom<IOException>(picture.InnerException);
        Assert.Contains("test_ok.png", picture.InnerException.Message);
        Assert.Equal(0, Form1.ASKDRV[10]);
        Assert.False(Form1.PCINFO2.bit2 || Form1.STARTTESTCONTINUITA || Form1.TESTINCORSO || drv.ACQUISISCI_CONTINUITA);
    }

    [Fact]
    public void ContinuityStartRefusesAPumpWithoutDrvFile()
    {
        // No DRV file named, as the start leaves it: no continuity steps to time.
        Form1.datipompa.DRV_FileName = null;
        Form1.POMPASELEZIONATABOOL = Form1.TERMOREGOLAZIONE = true;
        Form1.testdrv_continuity[1] = new Form1.TESTDRV_CONTINUITY();
        Run(Form1.formtestdrv, "buttonSTART_CONTINUITA_Click", null, EventArgs.Empty);
        Assert.False(Form1.TESTINCORSO || Form1.STARTTESTCONTINUITA);
        Assert.Equal(Form1.frasedadire.att_non_si_puo, Form1.frase);
    }

    [Fact]
    public void WithoutDriverRepliesTheContinuityHasNoOutcome()
    {
        // Simulator mode: no driver board answers, all three counters stay 0, no outcome wins.
        Formdrv drv = Form1.formtestdrv;
        drv.ESITO_CONTINUITA = "OK";
        Form1.CONTATORE_CONTINUITAOK = Form1.CONTATORE_CORTOCIRCUITO = Form1.CONTATORE_CIRCUITOAPERTO = 0;
        Form1.FASE_CONTINUITY = 2;
        Form1.STARTTESTCONTINUITA = true;
        Exception picture = Record.Exception(Tick);
        Assert.Contains("button_start.png", picture.InnerException.Message);
        Assert.Equal("OK", drv.ESITO_CONTINUITA);
        Assert.False(Form1.STARTTESTCONTINUITA);
    }

    [Fact]
    public void ReportTabCarriesTheContinuityOutcome()
    {
        Formdrv drv = Form1.formtestdrv;
        drv.ESITO_CONTINUITA = "CIRCUITO APPERTO";
        Run(drv, "tabPageReports_Enter", null, EventArgs.Empty);
        BindingSource dataSet1 = (BindingSource)drv.reportViewer1.LocalReport.DataSources[0].Value;
        Assert.Equal("CIRCUITO APPERTO", ((ReportPompa)dataSet1.Current).ESITO_TEST_CONTINUITA);
    }

    [Fact]
    public void FreeTestStartAndStopSetTheBenchOutputsFromTheGauges()
    {
        Formfree free = Form1.formtestfree;
        Form1.TERMOREGOLAZIONE = true;
        Form1.ALLARME_PRESSOSTATO = false;
        Form1.POMPASELEZIONATABOOL = true;
        Form1.INVERTER_KEB = false;
        Form1.BASETEMPI_SPECIAL = 1;
        Form1.datipompa.PumpEquipment = "MJET (1600)";
        Form1.datipompa.RegulatorType = "LO";
        Form1.datipompa.MinimumRegulatorCurrent = 200;
        Form1.datipompa.MaximumRegulatorCurrent = 1000;
        // Injector 1 picked (what its picture's click sets) and the gauges set.
        free.SEL_POMPA = false;
        free.SEL_INJ1 = true;
        Form1.TESTFREEPOMPA = false;
        free.gaugerpm.CircularGauges[0].Knobs[0].Value = 1200;
        free.gaugebar.CircularGauges[0].Knobs[0].Value = 800;
        free.gaugepilot.CircularGauges[0].Knobs[0].Value = 500;
        free.gaugerpo1.LinearGauges[0].Pointers[0].Value = 2500;

        Run(free, "OnStartTestClick", free.buttonStartTest, EventArgs.Empty);
        Assert.True(Form1.STARTTESTFREE);
        Assert.Equal(1, Form1.INIETTORE_DATESTARE);
        Assert.True(Form1.DRV_OUT1.bit7);                 // relay of injector 1
        Assert.Equal(800, Form1.PRESSIONEDAOTTENERE);
        // SCV1 at 2500/10000 of 200..1000 mA = 400 mA → (255 × 400 + 1024) / 2000 = 51.
        Assert.Equal(51, Form1.ASKDRV[5]);

        Tick();
        Assert.Equal(1200, Form1.VELOCITA);
        Assert.True(Form1.DRV_OUT2.bit4);                 // motor on
        Tick();
        Assert.Equal(500, free.DURATA_IMPULSO);

        Run(free, "OnStartTestClick", free.buttonStartTest, EventArgs.Empty);
        Assert.False(Form1.STARTTESTFREE || Form1.TESTINCORSO || Form1.DRV_OUT2.bit4 || Form1.PCINFO2.bit0);
        Assert.Equal(0, Form1.VELOCITA);
        Assert.Equal(0, Form1.PRESSIONEDAOTTENERE);
    }

    [Fact]
    public void BarGaugeLightsOneRangePer160Bar()
    {
        Dundas.Gauges.WinControl.CircularGauge bar = Form1.formtestfree.gaugebar.CircularGauges[0];
        bar.Knobs[0].Value = 500;
        Run(Form1.formtestfree, "UpdateBarGauge", null, null);
        for (int i = 0; i < bar.Ranges.Count; i++)
            Assert.Equal(i <= 3 ? System.Drawing.Color.Green : System.Drawing.Color.DarkGray, bar.Ranges[i].FillColor);
        bar.Knobs[0].Value = 0;
        Run(Form1.formtestfree, "UpdateBarGauge", null, null);
        Assert.All(bar.Ranges, range => Assert.Equal(System.Drawing.Color.DarkGray, range.FillColor));
    }

    [Fact]
    public void InputBoxSetsTheGaugeWithinItsLimits()
    {
        Formfree free = Form1.formtestfree;
        Form1.STARTTESTFREE = false;
        Timer typist = new Timer { Interval = 50 };
        typist.Tick += (s, e) =>
        {
            foreach (Form open in Application.OpenForms)
                if (open is Form_InputBox box)
                {
                    // The user turns the box to its top, 3000 for the bar, and presses OK.
                    typist.Stop();
                    NumericUpDown numero = Campo<NumericUpDown>(box, "numericValue");
                    numero.Value = numero.Maximum;
                    Campo<Button>(box, "buttonOK").PerformClick();
                    return;
                }
        };
        typist.Start();
        Run(free, "EditBarSetpoint", free.button_SETBAR, EventArgs.Empty);
        Assert.Equal(3000, free.SETTED_VALUE);
        Assert.Equal(3000, Form1.PRESSIONEDAOTTENERE);

        // A box opens on its minimum: the pilot's is 150.
        Run(new Form_InputBox(150, 3500), "buttonOK_Click", null, EventArgs.Empty);
        Assert.Equal(150, free.SETTED_VALUE);
    }

    [Fact]
    public void SimulatorKeysChangeTheFlows()
    {
        if (Form1.formsimulazione == null) Form1.formsimulazione = new FormSimulazione();
        Form1.CODICEBANCO_ERRATO = false;
        Form1.ERRORE_DATA_SISTEMA = false;
        Form1.SIMULATOR_PUMP = 40f;
        Form1.SIMULATOR_INJ = 12f;

        Banco.Call("Main_KeyDown", null, new KeyEventArgs(Keys.PageUp));
        Banco.Call("timer1sec_Tick", null, EventArgs.Empty);
        Assert.Equal(46.1f, Form1.storagedata.fluxpompa, 3);
        Assert.Equal(18.1f, Form1.storagedata.fluxinj, 3);

        // S opens the simulation window on the flows; its + raises the pump flow by 0.5.
        Banco.Call("Main_KeyDown", null, new KeyEventArgs(Keys.S));
        try
        {
            Assert.True(Form1.formsimulazione.Visible);
            Run(Form1.formsimulazione, "label_piu_pompa_Click", null, EventArgs.Empty);
            Banco.Call("timer1sec_Tick", null, EventArgs.Empty);
            Assert.Equal(46.6f, Form1.storagedata.fluxpompa, 3);
            // A flow typed in its box and set with its button is the one its + raises.
            Campo<TextBox>(Form1.formsimulazione, "textBox1").Text = "40";
            Run(Form1.formsimulazione, "Button1_Click", null, EventArgs.Empty);
            Run(Form1.formsimulazione, "label_piu_pompa_Click", null, EventArgs.Empty);
            Assert.Equal(40.5f, Form1.SIMULATOR_PUMP, 3);
            Assert.Equal("40.5", Form1.formsimulazione.label_pump.Text);
        }
        finally
        {
            Form1.formsimulazione.Hide();
        }

        // PageDown stops at 5.
        for (int n = 0; n < 10; n++) Banco.Call("Main_KeyDown", null, new KeyEventArgs(Keys.PageDown));
        Assert.Equal(5f, Form1.SIMULATOR_PUMP);
        Assert.Equal(5f, Form1.SIMULATOR_INJ);
    }

    [Fact]
    public void F6ShowsTheDiagnosticsPanel()
    {
        Formdiagnostica diagnostica = Banco.Campo<Formdiagnostica>("formdiagnostica");
        Banco.Call("buttonF6_Click", null, EventArgs.Empty);
        Assert.Same(Banco.Campo<Panel>("panelmain"), diagnostica.paneldiagnostica.Parent);
        Assert.Equal(3, diagnostica.tabControl1.TabPages.Count);
        Banco.Call("buttonF6_Click", null, EventArgs.Empty);
        Assert.Same(diagnostica, diagnostica.paneldiagnostica.Parent);
    }
}
