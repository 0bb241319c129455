using System;
using System.Windows.Forms;

public static class Program
{
    /// <summary>
    /// 프로그램의 시작 지점입니다.
    /// </summary>
    [STAThread]
    public static void Main()
    {
        Application.EnableVisualStyles();
        Application.SetCompatibleTextRenderingDefault(false);
        MainForm mainForm = new MainForm();
        // Run ends once the main form is gone. Under Mono a message box shown after
        // Application.Exit takes its quit message and Run would wait on, so the process ends here.
        Application.Idle += (sender, e) =>
        {
            if (mainForm.IsDisposed)
            {
                Environment.Exit(0);
            }
        };
        Application.Run(mainForm);
    }
}
