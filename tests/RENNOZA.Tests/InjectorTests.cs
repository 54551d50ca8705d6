using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using RENNOZA;
using Xunit;
using static Banco;

// The injector test window of the MORELLO bench (Form1.Injector200), built by its constructor (its
// folder list is the test host's): a parameter file is read, put in a slot, started and stepped by
// the main window's timers in simulator mode.
public class InjectorTests : IDisposable
{
    static object Call(object target, string name, params object[] args)
    {
        return target.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, args);
    }

    static InjectorTestForm2 finestra;

    public InjectorTestForm2 Finestra() => finestra;

    // What the start sets: the shared objects and arrays (Form1()) and the bench flags the test needs.
    public InjectorTests()
    {
        Banco.Finestra();
        if (finestra == null) finestra = new InjectorTestForm2();
        Form1.common = new Common();
        Form1.fm = new Form_movie_speed();
        Form1.datitest = new Form1.DATITEST[11, 100];
        for (int s = 0; s < 11; s++) for (int t = 0; t < 100; t++) Form1.datitest[s, t].Name = "";
        Form1.datatest = new Form1.DATATEST[11, 25];
        Form1.OLD_CODICE = new string[11];
        Form1.NEW_CODICE = new string[11];
        Form1.iID_TestTestata = new int[11];
        Form1.riga_report = new int[10];
        Banco.Finestra().buffer_tempo_risposta = new int[24];
        Form1.SERIAL = "0";
        Form1.SIMULATORE = true;
        Form1.TERMOREGOLAZIONE = true;
        Form1.POMPASELEZIONATABOOL = true;
        Form1.BLOCCA_COMUNICAZIONI = false;
    }

    public void Dispose()
    {
        Form1.SIMULATORE = false;
        Form1.TERMOREGOLAZIONE = false;
        Form1.POMPASELEZIONATABOOL = false;
        Form1.MACHINE = "MORELLO";
    }

    // The parameter file the folder list offers (DEMO\Dati.parameter), read as ApplyInjectorSelection
    // does; its path there starts with a hidden string, so the file is named here.
    static void CaricaParametri()
    {
        finestra.estensione = "Dati.par";
        Form1.common.puliscistruttura();
        Form1.common.puliscidatitest();
        Form1.common.ImportInjectorData(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DEMO", "Dati.parameter"));
    }

    // The shipped calibration's bench, set up as the start does (applica_caratteristiche_banco keeps
    // Injector200 alone), heating on (F1): two injectors measured and judged, and the report bound to
    // the window's own report data.
    [Fact]
    public void TwoInjectorsRunOnTheShippedBenchAndAreReported()
    {
        InjectorTestForm2 w = finestra;
        Form1 banco = Banco.Finestra();
        InjectorTestForm altro = Form1.Injector100;
        forminj_tellevex tellevex = Form1.forminj_tellevex;
        InjectorTestForm2 injector200 = Form1.Injector200;
        Form1.Injector100 = Banco.Dietro<InjectorTestForm>();
        Form1.forminj_tellevex = Banco.Dietro<forminj_tellevex>();
        Form1.Injector200 = w;
        Form1.MACHINE = Banco.Taratura("MACHINE");
        banco.message = new string[13];
        Banco.Call("applica_caratteristiche_banco");
        Banco.Call("buttonF1_Click", null, EventArgs.Empty);
        try
        {
            Assert.True(Form1.Injector100.IsDisposed && Form1.forminj_tellevex.IsDisposed && !w.IsDisposed);
            CaricaParametri();
            Campo<ListBox>(w, "injectorList").Text = "Dati.parameter";
            Call(w, "HandleCodify1Click", null, EventArgs.Empty);
            Call(w, "HandleCodify2Click", null, EventArgs.Empty);
            foreach (string n in new[] { "checkList1", "checkList2" })
            {
                CheckedListBox lista = Campo<CheckedListBox>(w, n);
                Assert.Equal("IMX", lista.Items[1]);
                lista.SetItemChecked(0, false);
                lista.SetItemChecked(1, true);
            }
            Call(w, "OnResultsRefreshRequested", null, EventArgs.Empty);

            Call(w, "StartTest", null, EventArgs.Empty);
            Assert.True(Form1.TESTINCORSO_INIETTORE);
            Assert.StartsWith("Test_", Form1.TESTINCORSONome);

            for (int t = 0; t < 80 && Form1.TESTINCORSO_INIETTORE; t++)
            {
                Form1.SIMULATOR_INJ = w.INIETTORE_DA_TESTARE == 1 ? 58.5f : 66f;
                Banco.Call("timer1_Tick", null, EventArgs.Empty);
                Banco.Call("timer1sec_Tick", null, EventArgs.Empty);
            }

            Assert.False(Form1.TESTINCORSO_INIETTORE);
            ListView righe = Campo<ListView>(w, "resultsView");
            Assert.Equal(new[] { "1", "IMX", "58.50", "PASSED" }, new[] { 0, 1, 2, 3 }.Select(i => righe.Items[0].SubItems[i].Text));
            Assert.Equal(new[] { "2", "IMX", "66.00", "FAILED" }, new[] { 0, 1, 2, 3 }.Select(i => righe.Items[1].SubItems[i].Text));
            // The report tab's button of slot 2 points the bound report data at it.
            Call(w, "ShowReportForInjector2", null, EventArgs.Empty);
            ClasseReportInj riga = (ClasseReportInj)((BindingSource)w.reportViewer1.LocalReport.DataSources[0].Value)[0];
            Assert.Equal("2", riga.INJ_CURRENT);
            Assert.Equal("57.00 - 63.00 mm³/h", riga.inj1_1_valorinominali);
            Assert.Equal("66.00 mm³/h", riga.inj1_1_valoritest);
            Assert.Equal("FAILED", riga.inj1_1_esito);
        }
        finally
        {
            Form1.Injector100 = altro;
            Form1.forminj_tellevex = tellevex;
            Form1.Injector200 = injector200;
            Form1.TESTINCORSO = false;
            Form1.TESTINCORSO_INIETTORE = false;
        }
    }

    // Static flow band: NominalFlow ± FlowRange % of it, both ends inclusive (40 with 5 gives 38 to 42).
    [Theory]
    [InlineData(38f, "PASSED")]
    [InlineData(42f, "PASSED")]
    [InlineData(37.9f, "FAILED")]
    [InlineData(42.1f, "FAILED")]
    public void TheStaticFlowBandIsNominalPlusMinusFlowRangePercent(float flusso, string esito)
    {
        InjectorTestForm2 w = finestra;
        Form1.MACHINE = Banco.Taratura("MACHINE");
        Form1.datitest[1, 1] = new Form1.DATITEST { Name = "IMX", NominalFlow = 40, FlowRange = 5, AdjustingTime = 10, MeasurementTime = 20, SettedPressure = 1000 };
        Form1.datiiniettore[1].Manufacturer = "GENERIC";
        Form1.datiiniettore[1].InjectorType = "DEMO";
        ListView risultati = Campo<ListView>(w, "resultsView");
        risultati.Items.Clear();
        risultati.Items.Add(new ListViewItem(new[] { "1", "IMX", "", "", "" }));
        w.stato_test = new[] { "GO" };
        w.INIETTORE_DA_TESTARE = 1;
        w.TEST_DA_ESEGUIRE = 1;
        w.INDICE_TEST = 0;
        w.CODIFICA_INJ[1] = false;
        w.FASE_TEST = 1;
        w.TEST_MAXIMUMVALUE();
        Assert.Equal(1000, Form1.PRESSIONEDAOTTENERE);
        // Off the set pressure while the adjusting time runs, the pressure phase waits.
        Form1.storagedata.presrail = 0;
        Form1.QUANTOMANCA = Campo<ProgressBar>(w, "progressBar1").Maximum;
        w.TEST_MAXIMUMVALUE();
        Assert.Equal(2, w.FASE_TEST);
        Form1.QUANTOMANCA = 0;
        // The rail has reached the set pressure, which the pressure phase waits for.
        Form1.storagedata.presrail = 1000;
        Form1.storagedata.fluxinj = flusso;
        for (int fase = 0; fase < 3; fase++) w.TEST_MAXIMUMVALUE();

        Assert.Equal("38.00 - 42.00 mm³/h", Form1.datatest[1, 1].valori_nominali);
        Assert.Equal(esito, Form1.datatest[1, 1].esito);
        Assert.Equal(esito, risultati.Items[0].SubItems[3].Text);
        Assert.Equal("TEST COMPLETED", w.stato_test[0]);
    }

    // The report tab's customer button: the name, address and telephone typed in its window and
    // confirmed are the customer the reports print.
    [Fact]
    public void TheCustomerTypedFromTheReportTabIsKept()
    {
        Call(finestra, "OpenCustomerForm", null, EventArgs.Empty);
        FormCliente cliente = Application.OpenForms.OfType<FormCliente>().Last();
        Campo<TextBox>(cliente, "textBoxNome").Text = "Officina Rossi";
        Campo<TextBox>(cliente, "textBoxIndir").Text = "Via Emilia 1";
        Campo<TextBox>(cliente, "textBoxTel").Text = "059 123456";
        Campo<Button>(cliente, "buttonConferma").PerformClick();
        Assert.Equal(new[] { "Officina Rossi", "Via Emilia 1", "059 123456" }, new[] { Form1.CLIENTENAME, Form1.CLIENTEADDRESS, Form1.CLIENTETEL });
        Assert.True(cliente.IsDisposed);
    }
}
