/*
 * Checks the windows around the translator: the About dialog, the font dialog, hiding to the tray
 * and the two exit paths. Dialogs are driven from inside through Answering callbacks that press
 * their buttons. The tray test runs openbox because minimising needs a window manager. The exit
 * test reads back the config line, 11060 for the defaults, and the licence file that closing
 * writes.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;

public class WindowTests
{
    [Fact]
    public void AboutOpensWithNameAndVersionAndCloses()
    {
        FormDriver.Install();
        MainForm form = FormDriver.Start();
        string shown = null;

        FormDriver.Answering(FormDriver.Get<ToolStripMenuItem>(form, "m_menuSubItem_AboutToolStripMenu").PerformClick,
            dialog =>
            {
                shown = dialog.Controls["m_label_Product"].Text;
                ((Button)dialog.AcceptButton).PerformClick();
            });

        // The label carries the assembly version, so it follows the build's version without a
        // change to the test.
        Assert.Equal("Translator " + typeof(MainForm).Assembly.GetName().Version, shown);
        FormDriver.Close(form);
    }

    [Fact]
    public void FontDialogChoiceAppliesToBothBoxes()
    {
        FormDriver.Install();
        MainForm form = FormDriver.Start();
        FontDialog fontDialog = FormDriver.Get<FontDialog>(form, "fontDialog_FontSetting");
        ToolStripMenuItem fontMenu = FormDriver.Get<ToolStripMenuItem>(form, "m_FontSetToolStripMenuItem");
        // Set before opening so the dialog starts with this font and OK returns it unchanged.
        fontDialog.Font = new Font(FontFamily.GenericMonospace, 14F);
        int inputHeight = FormDriver.InputBox(form).Height;
        int outputHeight = FormDriver.OutputBox(form).Height;

        // okButton is the dialog's own button, found by name, and pressing it applies the choice
        // to both boxes.
        FormDriver.Answering(fontMenu.PerformClick, dialog => FormDriver.Get<Button>(fontDialog, "okButton").PerformClick());

        Assert.Equal(14F, FormDriver.InputBox(form).Font.Size);
        Assert.Equal(FontFamily.GenericMonospace.Name, FormDriver.OutputBox(form).Font.FontFamily.Name);
        Assert.Equal(14F, FormDriver.OutputBox(form).Font.Size);
        // Both boxes keep filling their cells.
        Assert.Equal(inputHeight, FormDriver.InputBox(form).Height);
        Assert.Equal(outputHeight, FormDriver.OutputBox(form).Height);

        // A second choice made in the dialog: the font that the boxes show meanwhile stays whole.
        Font shown = FormDriver.InputBox(form).Font;
        FormDriver.Answering(fontMenu.PerformClick, dialog =>
        {
            // fontsizeListBox is the dialog's own size list; picking 10 there makes a second
            // choice while the boxes still show 14.
            ListBox sizes = FormDriver.Get<ListBox>(fontDialog, "fontsizeListBox");
            sizes.SelectedIndex = sizes.FindStringExact("10");
            FormDriver.Get<Button>(fontDialog, "okButton").PerformClick();
        });

        Assert.True(shown.GetHeight() > 0);
        Assert.Equal(10F, FormDriver.InputBox(form).Font.Size);
        Assert.Equal(10F, FormDriver.OutputBox(form).Font.Size);
        Assert.Equal(inputHeight, FormDriver.InputBox(form).Height);
        Assert.Equal(outputHeight, FormDriver.OutputBox(form).Height);
        FormDriver.Close(form);
    }

    [Fact]
    public void MinimisingHidesToTrayAndIconClickRestores()
    {
        // Minimising is the window manager's work.
        Process windowManager = Process.Start("openbox");
        // Gives openbox a second to take over the display before the form is shown.
        Thread.Sleep(1000);
        FormDriver.Install();
        MainForm form = FormDriver.Start();
        NotifyIcon icon = FormDriver.Get<NotifyIcon>(form, "m_notifyIcon_notifyIcon");
        bool iconDisposed = false;
        icon.Disposed += (sender, e) => iconDisposed = true;

        try
        {
            form.WindowState = FormWindowState.Minimized;
            // The hide follows the window manager's response, so the test polls instead of
            // asserting at once.
            FormDriver.WaitFor(() => !form.Visible);

            Assert.False(form.Visible);
            Assert.True(icon.Visible);
            Assert.NotNull(icon.Icon);
            Assert.NotEmpty(icon.BalloonTipText);

            // The tray click is simulated by calling the handler by name.
            FormDriver.Invoke(form, "OnNotifyIconClick");
            FormDriver.WaitFor(() => form.Visible && form.WindowState == FormWindowState.Normal);

            Assert.True(form.Visible);
            Assert.Equal(FormWindowState.Normal, form.WindowState);
        }
        finally
        {
            // In finally, so the form and the window manager are closed even when an assertion
            // fails.
            FormDriver.Close(form);
            windowManager.Kill();
        }

        // The form takes the icon with it, on this thread: left to its finalizer, the process's end waits on it.
        Assert.True(iconDisposed);
    }

    [Fact]
    public void ExitButtonAndExitMenuSaveSettingsAndLicence()
    {
        FormDriver.Install();
        MainForm form = FormDriver.Start();

        FormDriver.Click(form, "m_button_Exit");
        Application.DoEvents();

        Assert.False(form.Visible);
        // Closing by the button writes the default line and a licence line RegisterMode=Trial.
        Assert.Equal("11060", File.ReadAllText(FormDriver.ConfigFile).Trim());
        Assert.Contains("RegisterMode=Trial", File.ReadAllLines(FormDriver.LicenseFile));

        FormDriver.Install();
        form = FormDriver.Start();
        // Translation index 4 must show in the second saved line as 11040.
        FormDriver.Get<ComboBox>(form, "m_comboBox_ComboBoxTranslationLanguage").SelectedIndex = 4;

        FormDriver.Get<ToolStripMenuItem>(form, "exitMenuItem").PerformClick();
        Application.DoEvents();

        Assert.False(form.Visible);
        Assert.Equal("11040", File.ReadAllText(FormDriver.ConfigFile).Trim());
    }
}
