using System;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;
using RENNOZA;
using Xunit;

// The one-slot injector test window of the TELLEVEX benches (Form1.forminj_tellevex). Its constructor
// stops at the test folder it lists under StartupPath (the test host's folder has none), after the
// fields and the designer; a parameter file is read, put in the slot, started and stepped by the
// main window's timers in simulator mode.
public class TellevexTests
{
    static object Call(object target, string name, params object[] args)
    {
        return target.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, args);
    }

    static T Campo<T>(object target, string name)
    {
        return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);
    }

    static forminj_tellevex Finestra()
    {
        forminj_tellevex w = (forminj_tellevex)FormatterServices.GetUninitializedObject(typeof(forminj_tellevex));
        Assert.IsType<DirectoryNotFoundException>(Record.Exception(() => typeof(forminj_tellevex).GetConstructor(Type.EmptyTypes).Invoke(w, null)).InnerException);
        // What the constructor sets after the folder list: the test name its slot list picks.
        w.da_cercare[0] = "CUSTOM1";
        return w;
    }

    [Fact]
    public void ACustomTestRunsOnTheSimulatedBenchAndIsReported()
    {
        Banco.Finestra();
        forminj_tellevex w = Finestra();
        InjectorTestForm injector100 = Form1.Injector100;
        InjectorTestForm2 injector200 = Form1.Injector200;
        forminj_tellevex tellevex = Form1.forminj_tellevex;
        string machine = Form1.MACHINE;
        float basetempi = Form1.BASETEMPI;
        string serial = Form1.SERIAL;
        // Only this window is kept, as applica_caratteristiche_banco does for TELLEVEX.
        Form1.Injector100 = Banco.Dietro<InjectorTestForm>();
        Form1.Injector100.Dispose();
        Form1.Injector200 = Banco.Dietro<InjectorTestForm2>();
        Form1.Injector200.Dispose();
        Form1.forminj_tellevex = w;
        Form1.common = new Common();
        Form1.fm = new Form_movie_speed();
        Form1.datitest = new Form1.DATITEST[11, 100];
        for (int s = 0; s < 11; s++) for (int t = 0; t < 100; t++) Form1.datitest[s, t].Name = "";
        Form1.datatest = new Form1.DATATEST[11, 25];
        Form1.OLD_CODICE = new string[11];
        Form1.NEW_CODICE = new string[11];
        Form1.iID_TestTestata = new int[11];
        Banco.Finestra().buffer_tempo_risposta = new int[24];
        Form1.SERIAL = "0";
        Form1.SIMULATORE = Form1.TERMOREGOLAZIONE = Form1.POMPASELEZIONATABOOL = true;
        Form1.BLOCCA_COMUNICAZIONI = false;
        // The steps set the bench up on the benches they name; this one asks the operator first.
        Form1.MACHINE = "HEUI550";
        Form1.BASETEMPI = 10;
        byte intestazione = Form1.ASKINJ[0];
        try
        {
            // The make folder's parameter file (test\DEMO\.test), read as LoadInjectorData does; its
            // path there starts with StartupPath, so the file is named here.
            Form1.common.puliscistruttura();
            Form1.common.puliscidatitest();
            Form1.common.ImportInjectorData(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "test", "DEMO", ".test"));
            Campo<ListBox>(w, "InjectorFileList").Text = ".test";

            // The slot button copies it into slot 1 and lists its tests; a click on the list turns
            // coding off, and the results tab shows the checked tests.
            Call(w, "PrepareInjectorTest", null, EventArgs.Empty);
            Assert.True(w.INIETTORE_INSTALLATO[1]);
            CheckedListBox lista = Campo<CheckedListBox>(w, "CodedItemsList");
            Assert.Equal("CUSTOM1", lista.Items[1]);
            lista.SetItemChecked(0, false);
            lista.SetItemChecked(1, true);
            Call(w, "ClearCoding", null, EventArgs.Empty);
            Call(w, "OnRefreshTick", null, EventArgs.Empty);

            Call(w, "StartTestClick", null, EventArgs.Empty);
            Assert.True(Form1.TESTINCORSO_INIETTORE);
            Assert.Equal(1, w.INIETTORE_DA_TESTARE);

            int rail = 0;
            for (int t = 0; t < 60 && Form1.TESTINCORSO_INIETTORE; t++)
            {
                Banco.Call("timer1_Tick", null, EventArgs.Empty);
                // The operator confirms the speed and pressure prompt.
                if (Form1.fm.panel1.Parent == w.panel1) Call(Form1.fm, "buttonOK_Click", null, EventArgs.Empty);
                Banco.Call("timer1sec_Tick", null, EventArgs.Empty);
                rail = Math.Max(rail, Form1.storagedata.presrail);
            }

            Assert.False(Form1.TESTINCORSO_INIETTORE);
            Assert.Equal(200, rail);
            // Magnetic injector frame: mode byte and hold time (700 µs in BASETEMPI units, less the
            // opening-time correction) after the header, which keeps its byte.
            Assert.Equal(15, Form1.ASKINJ[2]);
            Assert.Equal(new byte[] { 1, 11 }, new[] { Form1.ASKINJ[8], Form1.ASKINJ[9] });
            Assert.Equal(intestazione, Form1.ASKINJ[0]);
            ListViewItem riga = Campo<ListView>(w, "ResultList").Items[0];
            Assert.Equal("60.0", riga.SubItems[3].Text);
            Assert.Equal("PASS", riga.SubItems[4].Text);
            // The report tab shows slot 1.
            Call(w, "RefreshReportInj1", null, EventArgs.Empty);
            Assert.Equal("GENERIC - DEMO [mg/1000]", w.classeReportInj.inj_modello);
            Assert.Equal("CUSTOM1 -> (200 BAR)", w.classeReportInj.inj1_1_nometest);
            Assert.Equal("57.0 - 63.0", w.classeReportInj.inj1_1_valorinominali);
            Assert.Equal("60.0", w.classeReportInj.inj1_1_valoritest);
            Assert.Equal("PASS", w.classeReportInj.inj1_1_esito);
        }
        finally
        {
            Form1.Injector100 = injector100;
            Form1.Injector200 = injector200;
            Form1.forminj_tellevex = tellevex;
            Form1.MACHINE = machine;
            Form1.BASETEMPI = basetempi;
            Form1.SERIAL = serial;
            Form1.SIMULATORE = Form1.TERMOREGOLAZIONE = Form1.POMPASELEZIONATABOOL = false;
            Form1.TESTINCORSO = Form1.TESTINCORSO_INIETTORE = false;
        }
    }
}
