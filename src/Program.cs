using System;
using System.Windows.Forms;
using RENNOZA;

static class Program
{
    /// <summary>
    /// Главная точка входа для приложения.
    /// </summary>
    [STAThread]
    static void Main()
    {
        Application.EnableVisualStyles();
        // Must run before any window is created, otherwise it throws InvalidOperationException.
        Application.SetCompatibleTextRenderingDefault(false);
        try
        {
           //После запускать вход
           Application.Run(new Form1());
        }
        catch (Exception Atx)
        {
            // After the message box Main returns and the application ends.
            MessageBox.Show(Atx.ToString());
        }
    }
}
