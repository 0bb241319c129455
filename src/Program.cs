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
        Application.Run(new MainForm());
    }
}
