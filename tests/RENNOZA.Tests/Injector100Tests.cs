using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using RENNOZA;
using Xunit;
using static Banco;

// The 6-slot injector test window of the LAMBDAG2IT / MP5 benches (Form1.Injector100), built by its
// constructor (its brand list is the test host's folder): a parameter file is read, put in a slot,
// started and stepped by the main window's timers in simulator mode.
public class Injector100Tests : IDisposable
{
    static object Call(object target, string name, params object[] args)
    {
        return target.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, args);
    }

    readonly InjectorTestForm finestra = new InjectorTestForm();
    readonly string machine;
    readonly InjectorTestForm injector100;
    readonly InjectorTestForm2 injector200;
    readonly forminj_tellevex tellevex;

    // What the start sets: the shared objects and arrays (Form1()) and the bench flags the test needs;
    // only Injector100 is kept, as applica_caratteristiche_banco does for LAMBDAG2IT.
    public Injector100Tests()
    {
        Banco.Finestra();
        machine = Form1.MACHINE;
        injector100 = Form1.Injector100;
        injector200 = Form1.Injector200;
        tellevex = Form1.forminj_tellevex;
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
        // LAMBDAG2IT starts with heating off; StartTest needs it on (F1).
        Form1.TERMOREGOLAZIONE = true;
        Form1.POMPASELEZIONATABOOL = true;
        Form1.BLOCCA_COMUNICAZIONI = false;
        Form1.MACHINE = "LAMBDAG2IT";
        Form1.Injector100 = finestra;
        Form1.Injector200 = Banco.Dietro<InjectorTestForm2>();
        Form1.Injector200.Dispose();
        Form1.forminj_tellevex = Banco.Dietro<forminj_tellevex>();
        Form1.forminj_tellevex.Dispose();
    }

    public void Dispose()
    {
        Form1.SIMULATORE = false;
        Form1.TERMOREGOLAZIONE = false;
        Form1.POMPASELEZIONATABOOL = false;
        Form1.TESTINCORSO = false;
        Form1.TESTINCORSO_INIETTORE = false;
        Form1.MACHINE = machine;
        Form1.Injector100 = injector100;
        Form1.Injector200 = injector200;
        Form1.forminj_tellevex = tellevex;
        finestra.Dispose();
    }

    [Fact]
    public void MaximumFlowAndLowSpeedTestsOnSlotOneRunOnTheSimulatedBenchAndAreReported()
    {
        InjectorTestForm w = finestra;
        // The operator picks the brand's parameter file (init_params_rennoza_cod\DEMO\DEMO.prp1);
        // LoadInjectorData, which the pick runs, builds its path with hidden strings (the import
        // would report the file missing), so the file is read here as it does.
        ListBox lista = Campo<ListBox>(w, "InjectorList");
        lista.SelectedIndexChanged -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), w, "LoadInjectorData");
        lista.Items.Clear();
        lista.Items.Add("DEMO.prp1");
        lista.SelectedIndex = 0;
        Form1.common.puliscistruttura();
        Form1.common.puliscidatitest();
        Form1.common.ImportInjectorData(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "init_params_rennoza_cod", "DEMO", "DEMO.prp1"));
        Assert.Equal("VMA", Form1.datitest[0, 1].Name);

        // Slot 1: the slot button copies the file into it.
        Call(w, "HandleInjector1Click", null, EventArgs.Empty);
        Assert.True(w.INIETTORE_INSTALLATO[1]);
        Assert.Equal(60f, Form1.datitest[1, 1].NominalFlow);
        // The slot's list names its tests by hidden strings (da_cercare, the name prefixes), so only
        // its first entry is there; the operator's pick of the file's maximum-flow and low-speed
        // tests is put in here.
        CheckedListBox prove = Campo<CheckedListBox>(w, "CodeCheckList1");
        prove.SetItemChecked(0, false);
        prove.Items.Add("VMA", true);
        prove.Items.Add("BAS", true);
        Call(w, "RefreshTestListIfIdle", null, EventArgs.Empty);

        Call(w, "StartTest", null, EventArgs.Empty);
        Assert.True(Form1.TESTINCORSO_INIETTORE);
        Assert.StartsWith("Test_", Form1.TESTINCORSONome);
        Assert.Equal(1, w.INIETTORE_DA_TESTARE);

        Form1.SIMULATOR_INJ = 58.5f;
        for (int t = 0; t < 80 && Form1.TESTINCORSO_INIETTORE; t++)
        {
            Banco.Call("timer1_Tick", null, EventArgs.Empty);
            // The relay frame (bytes 1 to 4 under its checksum) selects injector 1.
            if (t == 0) Assert.Equal(1, Form1.ASKRELE[4]);
            Banco.Call("timer1sec_Tick", null, EventArgs.Empty);
        }

        Assert.False(Form1.TESTINCORSO_INIETTORE);
        Assert.Equal(58.5f, w.RISULTATO_TEST[1, 1]);
        Assert.Equal(58.5f, w.RISULTATO_TEST[1, 3]);
        ListView righe = Campo<ListView>(w, "ResultsList");
        Assert.Equal("58.5", righe.Items[0].SubItems[2].Text);
        Assert.Equal("58.50", righe.Items[1].SubItems[2].Text);
        Assert.Equal("NOT PASSED", righe.Items[1].SubItems[3].Text);
        // The slot shows the opening time (MOSTRA_TEMPO_DI_APERTURA: the file's kind is told by
        // hidden strings), the last test's in five digits.
        Assert.Equal("00800", w.label_tempoapertura.Text);
        // The report tab's button of slot 1 points the report at it.
        Call(w, "RefreshReportForInjector1", null, EventArgs.Empty);
        Assert.Same(w.classeReportInj, ((BindingSource)w.reportViewer1.LocalReport.DataSources[0].Value)[0]);
        Assert.Equal("1", w.classeReportInj.INJ_CURRENT);
        Assert.Equal("58.5", w.classeReportInj.inj1_1_valoritest);
        Assert.Equal("Fuel Delivery", w.classeReportInj.inj1_2_nometest);
        Assert.Equal("3.92 to 4.08 g/min", w.classeReportInj.inj1_2_valorinominali);
        Assert.Equal("NOT PASSED", w.classeReportInj.inj1_2_esito);
    }

    // Slot 5 lists, after its header, the file's tests named PRESS... or BARIm... that have a set
    // pressure; other names and unpressurised ones stay out.
    [Fact]
    public void SlotFiveListsThePressurisedPressAndBarimTests()
    {
        InjectorTestForm w = finestra;
        ListBox lista = Campo<ListBox>(w, "InjectorList");
        lista.SelectedIndexChanged -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), w, "LoadInjectorData");
        lista.Items.Clear();
        lista.Items.Add("DEMO.prp1");
        lista.SelectedIndex = 0;
        Form1.common.puliscistruttura();
        Form1.common.puliscidatitest();
        Form1.datiiniettore[0].HighVoltage = 2;
        Form1.datiiniettore[0].Manufacturer = "GENERIC";
        Form1.datitest[0, 1] = new Form1.DATITEST { Name = "PRESSURE 1", SettedPressure = 500 };
        Form1.datitest[0, 2] = new Form1.DATITEST { Name = "BARImetro", SettedPressure = 0 };
        Form1.datitest[0, 3] = new Form1.DATITEST { Name = "STATICO", SettedPressure = 1600 };
        Form1.datitest[0, 4] = new Form1.DATITEST { Name = "BARImetro 2", SettedPressure = 300 };

        Call(w, "SetupInjector5", null, EventArgs.Empty);

        Assert.True(w.INIETTORE_INSTALLATO[5]);
        Assert.Equal(new object[] { "LIST SELECTION", "PRESSURE 1", "BARImetro 2" }, Campo<CheckedListBox>(w, "CodingList5").Items.Cast<object>().ToArray());
    }
}
