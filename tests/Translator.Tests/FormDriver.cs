using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Starts MainForm as Program does, with its data folder in the test's output, and drives the
/// dialogs that it opens: a timer on the UI thread answers each modal dialog.
/// </summary>
internal static class FormDriver
{
    public static readonly string DataFolder = Path.Combine(Environment.CurrentDirectory, "data");

    public static string ConfigFile => Path.Combine(DataFolder, "Config.dg");

    public static string LicenseFile => Path.Combine(DataFolder, "LKey.dg");

    static FormDriver()
    {
        TranslationService.Program.Start(TranslationService.Program.DefaultPrefix);
    }

    /// <summary>
    /// A new installation: the shipped licence file, no settings file, the program's default
    /// settings and a fresh thread culture.
    /// </summary>
    public static void Install()
    {
        Directory.CreateDirectory(DataFolder);
        File.Copy(Path.Combine("installed", "LKey.dg"), LicenseFile, true);
        File.Delete(ConfigFile);
        typeof(MainForm).TypeInitializer.Invoke(null, null);
    }

    /// <summary>
    /// Creates the form, points it at the data folder and shows it, which runs its Load.
    /// </summary>
    public static MainForm Start()
    {
        MainForm form = new MainForm();
        Set(form, "m_sConfigFilePath", ConfigFile);
        Set(form, "m_sLicenseFilePath", LicenseFile);
        form.Show();
        Application.DoEvents();
        return form;
    }

    /// <summary>
    /// Closes the form as the user would, which saves the settings and the licence.
    /// </summary>
    public static void Close(MainForm form)
    {
        form.Close();
        form.Dispose();
    }

    public static T Get<T>(object target, string name)
    {
        return (T)Field(target, name).GetValue(target);
    }

    public static void Set(object target, string name, object value)
    {
        Field(target, name).SetValue(target, value);
    }

    private static FieldInfo Field(object target, string name)
    {
        for (Type type = target.GetType(); ; type = type.BaseType)
        {
            FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            if (field != null)
            {
                return field;
            }
        }
    }

    public static Settings Settings =>
        (Settings)typeof(MainForm).GetField("m_ConfigInfo", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);

    public static ComboBox InputLanguage(MainForm form) => Get<ComboBox>(form, "m_comboBox_ComboBoxInputLanguage");

    public static ComboBox TranslationLanguage(MainForm form) => Get<ComboBox>(form, "m_comboBox_ComboBoxTranslationLanguage");

    public static TextBox InputBox(MainForm form) => Get<TextBox>(form, "m_textBox_InputBox");

    public static TextBox OutputBox(MainForm form) => Get<TextBox>(form, "m_textBox_OutputBox");

    public static string Status(MainForm form) =>
        Get<ToolStripStatusLabel>(form, "m_statusStripItem_SimpleMessage").Text;

    public static string Registration(MainForm form) =>
        Get<ToolStripStatusLabel>(form, "m_statusStripItem_Registration").Text;

    public static void Click(MainForm form, string buttonName)
    {
        Get<Button>(form, buttonName).PerformClick();
    }

    public static void Invoke(MainForm form, string handler, EventArgs args = null)
    {
        typeof(MainForm).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic)
            .Invoke(form, new object[] { form, args ?? EventArgs.Empty });
    }

    /// <summary>
    /// Runs the action; every modal dialog that opens meanwhile is handed to answer, then closed
    /// if still open. Returns the texts of the message boxes shown.
    /// </summary>
    public static List<string> Answering(Action action, Action<Form> answer = null)
    {
        List<string> messages = new List<string>();
        HashSet<Form> seen = new HashSet<Form>();
        using (Timer timer = new Timer { Interval = 200 })
        {
            timer.Tick += (sender, e) =>
            {
                foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
                {
                    if (!seen.Add(dialog))
                    {
                        continue;
                    }

                    FieldInfo text = dialog.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    if (text != null)
                    {
                        messages.Add((string)text.GetValue(dialog));
                    }
                    else
                    {
                        answer?.Invoke(dialog);
                    }

                    if (dialog.Visible)
                    {
                        dialog.Close();
                    }
                }
            };
            timer.Start();
            action();
        }

        Application.DoEvents();
        return messages;
    }

    /// <summary>
    /// Handles the window system's events until the condition holds, for five seconds at most.
    /// </summary>
    public static void WaitFor(Func<bool> condition)
    {
        for (int i = 0; i < 100 && !condition(); i++)
        {
            Application.DoEvents();
            System.Threading.Thread.Sleep(50);
        }
    }

    /// <summary>
    /// Answers a file dialog with the given path and its Open or Save button.
    /// </summary>
    public static Action<Form> FileDialogAnswer(FileDialog fileDialog, string path)
    {
        return dialog =>
        {
            Get<ComboBox>(fileDialog, "fileNameComboBox").Text = path;
            Get<Button>(fileDialog, "openSaveButton").PerformClick();
        };
    }
}
