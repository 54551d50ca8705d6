using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;
using RENNOZA;
using Xunit;
using static Banco;

// The one-slot injector test window (Form1.forminj_tellevex) on the TELLEVEX bench, as the
// calibration's MACHINE and applica_caratteristiche_banco set it up. Its constructor stops at the
// test folder it lists under StartupPath (the test host's folder has none), after the designer;
// its folder list is then given the shipped test folder beside the tests.
public class TellevexTests : IDisposable
{
    static object Call(object target, string name, params object[] args)
    {
        return target.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, args);
    }

    readonly forminj_tellevex w;
    readonly TabPage pagina;
    // The shared windows the TELLEVEX case disposes or changes: the bench gets its own for this test.
    readonly Form1 banco = Banco.Finestra();
    readonly InjectorTestForm injector100 = Form1.Injector100;
    readonly InjectorTestForm2 injector200 = Form1.Injector200;
    readonly forminj_tellevex tellevex = Form1.forminj_tellevex;
    readonly Formpompa pompa = Form1.formtestpompa;
    readonly Formdrv drv = Form1.formtestdrv;
    readonly Formfree free = Form1.formtestfree;

    public TellevexTests()
    {
        w = (forminj_tellevex)FormatterServices.GetUninitializedObject(typeof(forminj_tellevex));
        Assert.IsType<DirectoryNotFoundException>(Record.Exception(() => typeof(forminj_tellevex).GetConstructor(Type.EmptyTypes).Invoke(w, null)).InnerException);
        // What the constructor sets after the folder list: the test name its slot list picks.
        w.da_cercare[0] = "CUSTOM1";
        // What the start sets (Form1()).
        banco.message = banco.message ?? new string[13];
        banco.index_tot_message = 0;
        Form1.common = new Common();
        Form1.fm = Form1.fm ?? new Form_movie_speed();
        Form1.datitest = new Form1.DATITEST[11, 100];
        for (int s = 0; s < 11; s++) for (int t = 0; t < 100; t++) Form1.datitest[s, t].Name = "";
        Form1.datatest = new Form1.DATATEST[11, 25];
        Form1.OLD_CODICE = new string[11];
        Form1.NEW_CODICE = new string[11];
        Form1.iID_TestTestata = new int[11];
        Form1.riga_report = new int[10];
        banco.buffer_tempo_risposta = new int[24];
        Form1.SERIAL = "0";
        Form1.SIMULATORE = true;
        Form1.BLOCCA_COMUNICAZIONI = Form1.TESTINCORSO = Form1.TESTINCORSO_INIETTORE = false;
        Form1.datiiniettore[0].Manufacturer = null;
        // The bench the calibration names; F1 then turns the heating on, which the start button asks for.
        pagina = Banco.Campo<Formdiagnostica>("formdiagnostica").tabControl1.TabPages[0];
        Form1.Injector100 = Banco.Dietro<InjectorTestForm>();
        Form1.Injector200 = Banco.Dietro<InjectorTestForm2>();
        Form1.formtestpompa = Banco.Dietro<Formpompa>();
        Form1.formtestdrv = Banco.Dietro<Formdrv>();
        Form1.formtestfree = Banco.Dietro<Formfree>();
        Form1.MACHINE = "TELLEVEX";
        Form1.forminj_tellevex = w;
        Banco.Call("applica_caratteristiche_banco");
        Banco.Call("buttonF1_Click", null, EventArgs.Empty);
    }

    public void Dispose()
    {
        Form1.Injector100 = injector100;
        Form1.Injector200 = injector200;
        Form1.formtestpompa = pompa;
        Form1.formtestdrv = drv;
        Form1.formtestfree = free;
        Banco.Campo<Formdiagnostica>("formdiagnostica").tabControl1.TabPages.Insert(0, pagina);
        Banco.Call("buttonF1_Click", null, EventArgs.Empty);
        Form1.forminj_tellevex = tellevex;
        Form1.MACHINE = "MORELLO";
        Form1.SIMULATORE = Form1.TERMOREGOLAZIONE = Form1.POMPASELEZIONATABOOL = false;
        Form1.TESTINCORSO = Form1.TESTINCORSO_INIETTORE = false;
    }

    // The folder list entry leading from StartupPath\test to the shipped folder beside the tests,
    // picked; then the named file, picked in the file list (LoadInjectorData reads it), put in the
    // slot and its CUSTOM1 test chosen.
    void Scegli(string file, bool codifica)
    {
        ComboBox cartelle = Campo<ComboBox>(w, "InjectorFolderBox");
        cartelle.Items.Add(Banco.Accanto("test", "DEMO"));
        cartelle.SelectedIndex = 0;
        ListBox files = Campo<ListBox>(w, "InjectorFileList");
        Assert.Equal(new object[] { "DEMO.test", "DENSO.test" }, new System.Collections.ArrayList(files.Items).ToArray());
        files.SelectedItem = file;
        Call(w, "PrepareInjectorTest", null, EventArgs.Empty);
        Assert.True(w.INIETTORE_INSTALLATO[1]);
        CheckedListBox lista = Campo<CheckedListBox>(w, "CodedItemsList");
        Assert.Equal("CUSTOM1", lista.Items[1]);
        if (codifica)
        {
            // OK checks every test and keeps coding on.
            Call(w, "ToggleAllTestItems", null, EventArgs.Empty);
        }
        else
        {
            // A click on the list picks the test and turns coding off.
            lista.SetItemChecked(0, false);
            lista.SetItemChecked(1, true);
            Call(w, "ClearCoding", null, EventArgs.Empty);
        }
        Call(w, "OnRefreshTick", null, EventArgs.Empty);
    }

    // START, then the main window's timers until the sequence ends; the simulated flow is the
    // operator's from the measuring phase on (FormSimulazione's OK).
    int Esegui(float portata)
    {
        int rail = 0;
        Call(w, "StartTestClick", null, EventArgs.Empty);
        Assert.True(Form1.TESTINCORSO_INIETTORE);
        // The alarms logged during the test go under its name.
        Assert.StartsWith("Test_", Form1.TESTINCORSONome);
        for (int t = 0; t < 60 && Form1.TESTINCORSO_INIETTORE; t++)
        {
            Banco.Call("timer1_Tick", null, EventArgs.Empty);
            if (w.FASE_TEST > 1) Form1.SIMULATOR_INJ = portata;
            Banco.Call("timer1sec_Tick", null, EventArgs.Empty);
            rail = Math.Max(rail, Form1.storagedata.presrail);
        }
        Assert.False(Form1.TESTINCORSO_INIETTORE);
        return rail;
    }

    [Fact]
    public void ACustomTestRunsOnTheTellevexBenchAndIsReported()
    {
        Scegli("DEMO.test", false);
        // The bench sets speed and pressure itself: the rail reaches the test's 200 bar.
        Assert.Equal(200, Esegui(66));
        ListViewItem riga = Campo<ListView>(w, "ResultList").Items[0];
        Assert.Equal("66.0", riga.SubItems[3].Text);
        Assert.Equal("FAIL", riga.SubItems[4].Text);
        // The report tab shows slot 1 through the window's own report object.
        Call(w, "RefreshReportInj1", null, EventArgs.Empty);
        Assert.Same(w.classeReportInj, Campo<BindingSource>(w, "ReportBindingSource")[0]);
        Assert.Equal("CUSTOM1 -> (200 BAR)", w.classeReportInj.inj1_1_nometest);
        Assert.Equal("57.0 - 63.0", w.classeReportInj.inj1_1_valorinominali);
        Assert.Equal("66.0", w.classeReportInj.inj1_1_valoritest);
        Assert.Equal("FAIL", w.classeReportInj.inj1_1_esito);
    }

    [Fact]
    public void ACodedDensoTestEndsInTheCodingOfItsResponseTime()
    {
        Scegli("DENSO.test", true);
        Esegui(60);

        ListViewItem riga = Campo<ListView>(w, "ResultList").Items[0];
        Assert.Equal("COMPLETED", riga.SubItems[4].Text);
        // The response time (no sensor: the fixed value, within the coder's limits) is shown on
        // the bar; the new code itself comes from the C3I coder, which is not connected.
        Assert.Equal(0, Campo<TrackBar>(w, "PressureTrackBar").Value);
        Assert.Equal(" 0 ", w.label_p1.Text);
        Assert.Equal("", Form1.Conn_C3I.CODICE_TROVATO);
        Assert.False(w.CODIFICA_INJ[1]);
    }

    [Fact]
    public void TheSlotButtonWithNoFilePickedLeavesTheSlotEmpty()
    {
        Call(w, "PrepareInjectorTest", null, EventArgs.Empty);
        Assert.False(w.INIETTORE_INSTALLATO[1]);
    }

    [Fact]
    public void TheStartButtonAndThePhasesFollowTheBench()
    {
        // The TELLEVEX 52 bench turns thermoregulation on itself; a running test then takes the click.
        Form1.MACHINE = "TELLEVEX 52";
        Form1.TERMOREGOLAZIONE = false;
        Form1.POMPASELEZIONATABOOL = Form1.TESTINCORSO = true;
        Call(w, "StartTestClick", null, EventArgs.Empty);
        Assert.True(Form1.TERMOREGOLAZIONE);
        Form1.TESTINCORSO = false;

        // A four-wire pump gets both regulator currents, each in its own slot.
        Form1.datipompa.PumpEquipment = "4 WIRES";
        Form1.datipompa.I_RegulatorCurrentForInjTests = 1000;
        Form1.datipompa.II_RegulatorCurrentForInjTests = 2000;
        Call(w, "SetPumpCurrent");
        Assert.Equal(88, Form1.ASKDRV[5]);
        Assert.Equal(176, Form1.ASKDRV[6]);
        Form1.datipompa.PumpEquipment = "";

        // On the HDEP222 bench each test waits for its own answer to the speed prompt.
        Scegli("DEMO.test", false);
        Form1.MACHINE = "HDEP222";
        Form1.fm.responso = true;
        Call(w, "StartTestClick", null, EventArgs.Empty);
        Banco.Call("timer1_Tick", null, EventArgs.Empty);
        Assert.Equal(2, w.FASE_TEST);
        Assert.False(Form1.fm.responso);
    }

    [Fact]
    public void TheCodingSearchHalvesItsStep()
    {
        w.INIETTORE_DA_TESTARE = 1; w.TEST_DA_ESEGUIRE = 0; w.INDICE_TEST = 0;
        w.stato_test = new string[1];
        w.RISULTATO_TEST[1, 0] = 10;
        w.ottimalemin = 20; w.ottimalemax = 30;
        w.STEP_ATTUALE = 0; w.CORREZIONE_ATTUALE = 0;
        Form1.common.delphi_p1_positivo = 500;
        Call(w, "AdjustCodingTest", "Inj. 1");
        Call(w, "AdjustCodingTest", "Inj. 1");
        Assert.Equal(250 + 125, w.CORREZIONE_ATTUALE);
    }

    [Fact]
    public void AnUpperCaseTestFileAndItsLeakTestsAreTakenAsSuch()
    {
        // An upper-case .TEST file allows corrections of 1 to 30.
        string cartella = Path.Combine(Path.GetTempPath(), "tellevex-TEST");
        Directory.CreateDirectory(cartella);
        File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "test", "DEMO", "DEMO.test"), Path.Combine(cartella, "DEMO.TEST"), true);
        ComboBox cartelle = Campo<ComboBox>(w, "InjectorFolderBox");
        cartelle.Items.Add(Banco.Accanto(cartella));
        cartelle.SelectedIndex = 0;
        ListBox files = Campo<ListBox>(w, "InjectorFileList");
        files.Items.Clear();
        files.Items.Add("DEMO.TEST");
        files.SelectedIndex = 0;
        // A leak test and a step with a short name, as a file may hold them.
        Form1.datitest[0, 40].Name = "x(i)_PL1";
        Form1.datitest[0, 41].Name = "PL";
        Form1.datitest[0, 40].SettedPressure = Form1.datitest[0, 41].SettedPressure = 100;
        Call(w, "PrepareInjectorTest", null, EventArgs.Empty);
        Assert.Equal("ADJUSTMENT [Code+/-X   X = 1 to 30]", Campo<Label>(w, "CodeLabel").Text);
        Assert.Contains("x(i)_PL1", Campo<CheckedListBox>(w, "CodedItemsList").Items.Cast<object>());
    }
}
