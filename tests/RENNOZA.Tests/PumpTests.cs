using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using RENNOZA;
using Xunit;

// The pump test window (F2). Its constructor lists the makes under StartupPath (the test host's
// folder here), so it is Banco's window built behind its constructor, with the fields the
// constructor would have made; the bench is the program's simulator mode.
public class PumpTests : IDisposable
{
    readonly Formpompa pompa;

    public PumpTests()
    {
        Banco.Finestra();
        pompa = Form1.formtestpompa;
        pompa.datireport = new Formpompa.risultati_test[69];
        pompa.parameters = new List<ReportParameter>();
        pompa.reportpompa = new ReportPompa();
        Form1.fm = Form1.fm ?? new Form_movie_speed();
        Form1.fip = Form1.fip ?? new FormFotoInstallazionePompa();
        Form1.MACHINE = "MORELLO";
        Form1.SIMULATORE = true;
        Form1.datipompa = new Form1.DATIPOMPA { Manufacturer = "DEMO", PumpEquipment = "I-EDC", estensione = "" };
        Form1.STEPS_TEST_AIRCLEANING = Form1.STEPS_TEST_LOWSPEED = Form1.STEPS_TEST_EFFICIENCY = 0;
        Form1.STEPS_TEST_REGULATOR = Form1.STEPS_TEST_DENSOEXT = 0;
    }

    public void Dispose()
    {
        Form1.SIMULATORE = Form1.TESTINCORSO = Form1.TESTINCORSO_POMPA = Form1.aggiorna_verso_pompa = false;
        Form1.PRESSIONEDAOTTENERE = 0;
    }

    object Call(string name, params object[] args) =>
        typeof(Formpompa).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(pompa, args);

    T Campo<T>(string name) => (T)typeof(Formpompa).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(pompa);

    ListView Lista(string name) => Campo<ListView>(name);

    [Fact]
    public void ConfirmedDemoPumpSurvivesTheSecondTick()
    {
        Form1.POMPASELEZIONATABOOL = false;
        Form1.datipompa.PumpDirection = "CW";   // an earlier pump's
        Form1.SERIAL = "0";                     // the shipped calibration's bench serial
        ListBox marche = Campo<ListBox>("listBox1"), modelli = Campo<ListBox>("listBox2");
        marche.Items.Clear();
        // The pump file is StartupPath\<make>_<model>: the make leads to the shipped DEMO_DEMO_PUMP.txt.
        marche.Items.Add(Banco.Accanto("DEMO"));
        marche.SelectedIndex = 0;
        modelli.Items.Add("DEMO_PUMP.txt");
        modelli.SelectedIndex = 0;            // reads the DEMO pump file
        // Confirmed as during a test, which skips the dump file the test host's folder has no room for.
        Form1.TESTINCORSO = true;
        Call("ConfirmPumpSelection", null, EventArgs.Empty);
        Form1.TESTINCORSO = false;
        Assert.True(Form1.POMPASELEZIONATABOOL && Form1.aggiorna_verso_pompa);

        Banco.Call("timer1sec_Tick", null, EventArgs.Empty);
        Assert.EndsWith("/DEMO_DEMO_PUMP.txt", Banco.Campo<Label>("labelpompaselezionata").Text);
    }

    [Fact]
    public void StartHandsTheListToTheBenchTimer()
    {
        Call("FillTestStepsGrid");
        ListView righe = Lista("ResultsList");
        righe.Items[0].SubItems[2].Text = " FAIL   ";   // the verdict of the last run
        Call("OnStartTestClick", null, EventArgs.Empty);
        Assert.True(Form1.TESTINCORSO && Form1.TESTINCORSO_POMPA);
        Assert.StartsWith("Test_", Form1.TESTINCORSONome);
        Assert.Equal("", righe.Items[0].SubItems[2].Text);

        Form1.DRV_OUT2.bit4 = true;
        Form1.PRESSIONEDAOTTENERE = 800;
        Banco.Call("timer1_Tick", null, EventArgs.Empty);
        // The rows are named "Step n" and the test names the list is dispatched on are hidden
        // strings, so no row is a known test: the first tick ends the list and stops the bench.
        Assert.False(Form1.TESTINCORSO || Form1.TESTINCORSO_POMPA);
        Assert.False(Form1.DRV_OUT2.bit4);
        Assert.Equal(0, Form1.PRESSIONEDAOTTENERE);
    }

    [Fact]
    public void RegulatorStepIsMeasuredOnTheSimulatedBenchAndReported()
    {
        Form1.test_regulator[1] = new Form1.TEST_REGULATOR
        {
            SettedPressure = 1000, MotorSpeed = 900, AdjustingTime = 2, TestTime = 4,
            MinFlow = 20, MaxFlow = 45, I_RegulatorCurrent = 1000
        };
        Call("FillTestStepsGrid");
        pompa.stato_test = new string[1];
        pompa.SUBTEST = 1;
        pompa.TESTPOMPA_DAESEGUIRE = pompa.FASE_TEST = 0;
        Form1.TESTINCORSO = true;
        Form1.SIMULATOR_PUMP = 30;

        pompa.TEST_REGULATOR();
        Assert.Equal(1000, Form1.PRESSIONEDAOTTENERE);
        Assert.Equal(128, Form1.ASKDRV[5]);   // (255 × 1000 + 1024) / 2000
        // Phase 1 starts the motor and shows a picture read from StartupPath.
        pompa.FASE_TEST = 2;
        int fasi = 0;
        for (int t = 0; t < 10 && pompa.FASE_TEST != 0; t++)
        {
            Banco.Call("timer1_Tick", null, EventArgs.Empty);
            Banco.Call("timer1sec_Tick", null, EventArgs.Empty);
            pompa.TEST_REGULATOR();
            fasi = Math.Max(fasi, pompa.FASE_TEST);
        }

        Assert.Equal(4, fasi);
        Assert.Equal(0, pompa.FASE_TEST);
        Assert.Equal("30.0 l/min", Lista("ResultsList").Items[0].SubItems[1].Text);
        Assert.Equal(" OK   ", Lista("ResultsList").Items[0].SubItems[2].Text);
        Assert.Equal("TESTED", pompa.stato_test[0]);
        Assert.Equal(0, Form1.PRESSIONEDAOTTENERE);
        Assert.All(pompa.chart1.Series[0].Points, p => Assert.Equal(30, p.YValues[0]));
        Assert.Equal(4, pompa.chart1.Series[0].Points.Count);   // one a second, from 3 s left to 0

        Form1.CLIENTENAME = "Officina Rossi";
        Call("OnReportViewerLoad", null, EventArgs.Empty);
        List<ReportParameter> parametri = pompa.reportViewer1.LocalReport.Parameters;
        Assert.Equal(104, parametri.Count);
        Assert.Equal("Regulator_1", parametri.Find(p => p.Name == "nome0").Value);
        Assert.Equal("20.0 <= Q <= 45.0 l/min", parametri.Find(p => p.Name == "nominale0").Value);
        Assert.Equal("30.0 l/min", parametri.Find(p => p.Name == "valore0").Value);
        BindingSource dati = (BindingSource)pompa.reportViewer1.LocalReport.DataSources[0].Value;
        Assert.Equal("Officina Rossi", ((ReportPompa)dati.Current).clienteNAME);
    }

    [Theory]
    [InlineData(60f, " OK   ")]
    [InlineData(60.5f, " FAIL   ")]
    public void DensoStepPassesWithinATenthOfItsRangeAroundTheNominalFlow(float flusso, string esito)
    {
        Form1.STEPS_TEST_DENSOEXT = 1;
        Form1.test_densoext[1] = new Form1.TEST_DENSOEXT { NominalFlow = 50, FlowRange = 2 };
        Call("FillTestStepsGrid");
        pompa.stato_test = new string[1];
        pompa.SUBTEST = 1;
        pompa.TESTPOMPA_DAESEGUIRE = 0;
        pompa.FASE_TEST = 4;
        Form1.QUANTOMANCA = 0;
        Form1.storagedata.fluxpompa = flusso;

        pompa.TEST_DENSOEXT();

        Assert.Equal(esito, Lista("denseListView").Items[0].SubItems[2].Text);
        Assert.Equal(esito, pompa.datireport[0].esito);
        Assert.Equal("40 <Q< 60 l/min", pompa.datireport[0].nominale);
    }
}
