using System;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;
using RENNOZA;
using Xunit;

// Form1's statics are shared by every window, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// The main window built behind its constructor, which stops at the licence check: the base
// constructors and InitializeComponent run, and the windows are put where the start puts them.
static class Banco
{
    static Form1 banco;

    public static object Call(string name, params object[] args)
    {
        return typeof(Form1).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Finestra(), args);
    }

    public static T Campo<T>(string name)
    {
        return (T)typeof(Form1).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(Finestra());
    }

    // A field of any window, by the name its designer gives it.
    public static T Campo<T>(object window, string name) =>
        (T)window.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(window);

    // A window built behind its constructor: the base constructors and InitializeComponent run.
    public static T Dietro<T>() where T : Form
    {
        T finestra = (T)FormatterServices.GetUninitializedObject(typeof(T));
        typeof(Form).GetConstructor(Type.EmptyTypes).Invoke(finestra, null);
        typeof(T).GetMethod("InitializeComponent", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(finestra, null);
        return finestra;
    }

    // A value of the shipped calibration file, which the start reads from beside the program.
    public static string Taratura(string key)
    {
        foreach (string line in System.IO.File.ReadAllLines(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "newtaratura.dll")))
            if (line.Split('=')[0].Trim() == key) return line.Split('=')[1].Trim();
        return null;
    }

    // A folder or file beside the tests, named the way the program names its own: a list entry it
    // appends to StartupPath (the test host's folder here) that leads there.
    public static string Accanto(params string[] parti) =>
        string.Concat(System.Linq.Enumerable.Repeat("/..", Application.StartupPath.Split('/').Length)) + System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, System.IO.Path.Combine(parti));

    public static Form1 Finestra()
    {
        if (banco != null) return banco;
        banco = Dietro<Form1>();
        // The designer starts the one-second timer; the tests tick it by hand (the start's licence
        // refusal stops it too), so it can't fire inside a dialog's loop on fields not built here.
        Campo<Timer>("timer1sec").Enabled = false;
        // What the constructor creates; the windows that list folders under StartupPath (the test
        // host's folder here) are built behind their constructors too.
        banco.reportpompa = new ReportPompa();
        banco.formpassword = new Formpassword();
        banco.formnuovapassword = new FormNuovaPassword();
        banco.formdatiazienda = new Formdatiazienda();
        banco.formconfig = new Formconfig();
        banco.formdiagnostica = new Formdiagnostica();
        banco.formmanutenzione = new Formmanutenzione();
        banco.formlog = new FormLogCom();
        Form1.Conn_C3I = new TorteviaCoder(Campo<System.IO.Ports.SerialPort>("serialPort_coder"));
        Form1.My_PID = new PID(RegulatorType.PID, OutputType.Incremental, PreviousStepsNumber.Two);
        Form1.My_PID.Parameters.Set(1, 1, 1, 1, 1, 1);
        Form1.My_PID.Actuator.Set(0.0, 100.0);
        Form1.My_PID.SetPoint.SetRange(0.0, 100.0);
        Form1.formtestpompa = Dietro<Formpompa>();
        Form1.formtestdrv = Dietro<Formdrv>();
        Form1.formtestfree = Dietro<Formfree>();
        Form1.Injector100 = Dietro<InjectorTestForm>();
        Form1.Injector200 = Dietro<InjectorTestForm2>();
        Form1.forminj_tellevex = Dietro<forminj_tellevex>();
        return banco;
    }
}
