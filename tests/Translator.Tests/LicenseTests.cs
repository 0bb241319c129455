/*
 * Checks how the licence file steers the trial, its expiry and registration by driving MainForm
 * through FormDriver. Each test calls Install, may overwrite the licence with WriteLicense, and
 * starts the form. It then reads the status bar's registration text, closes the form and reads the
 * file it saved. A step that may open a message box runs inside FormDriver.Answering, which
 * records the box's text.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using RalvoVio;
using Xunit;

public class LicenseTests
{
    /// <summary>
    /// Gives today moved by offset days, in the yyyy-MM-dd form LicenseStore writes. Day(-1) is
    /// yesterday, and Day(30) is the expiry a new trial gets.
    /// </summary>
    private static string Day(int offset) => DateTime.Today.AddDays(offset).ToString("yyyy-MM-dd");

    /// <summary>
    /// Writes the five lines in the order LicenseStore.Save uses. licenseLength is the key's
    /// length: 0 for the default empty key, 19 for "0000-0000-0000-0000".
    /// </summary>
    private static void WriteLicense(string mode, string setupDate, string expirationDate, string key = "")
    {
        File.WriteAllLines(FormDriver.LicenseFile, new[]
        {
            "RegisterMode=" + mode, "setupDate=" + setupDate, "trialExpirationDate=" + expirationDate,
            "licenseKey=" + key, "licenseLength=" + key.Length
        });
    }

    /// <summary>
    /// Single throws unless exactly one line starts with the name and "=", so each check also fails
    /// on a missing or repeated entry.
    /// </summary>
    private static string LicenseLine(string name) =>
        File.ReadAllLines(FormDriver.LicenseFile).Single(l => l.StartsWith(name + "="));

    [Fact]
    public void InstalledLicenseStartsTheTrialAndKeepsItsDates()
    {
        FormDriver.Install();
        MainForm form = FormDriver.Start();

        Assert.Equal("체험판 : 30일 남음", FormDriver.Registration(form));
        FormDriver.Get<ToolStripMenuItem>(form, "languageMenuItem_English").PerformClick();
        Assert.Equal("Trial : 30 days left", FormDriver.Registration(form));
        FormDriver.Close(form);

        Assert.Equal("RegisterMode=Trial", LicenseLine("RegisterMode"));
        Assert.Equal("setupDate=" + Day(0), LicenseLine("setupDate"));
        Assert.Equal("trialExpirationDate=" + Day(30), LicenseLine("trialExpirationDate"));

        // A trial set up 25 days ago and ending in 5 days must show 5 days left. Closing must keep
        // its setup date rather than start a new trial.
        WriteLicense("Trial", Day(-25), Day(5));
        form = FormDriver.Start();

        Assert.Equal("Trial : 5 days left", FormDriver.Registration(form));
        FormDriver.Close(form);
        Assert.Equal("setupDate=" + Day(-25), LicenseLine("setupDate"));
    }

    [Fact]
    public void MissingOrAlteredLicenseFileEndsTheProgram()
    {
        FormDriver.Install();
        File.Delete(FormDriver.LicenseFile);
        MainForm form = null;

        // Start runs inside Answering because a missing file brings a message box. The form then
        // stays hidden and no licence file is written.
        var messages = FormDriver.Answering(() => form = FormDriver.Start());

        Assert.Equal("The license file could not be found.", messages.First());
        Assert.False(form.Visible);
        Assert.False(File.Exists(FormDriver.LicenseFile));

        FormDriver.Install();
        // A Raw licence written with dates already set gets the same message as a missing file.
        // Its setup date is left as written.
        WriteLicense("Raw", "2020-05-01", "2020-05-01");

        messages = FormDriver.Answering(() => form = FormDriver.Start());

        Assert.Equal(new[] { "The license file could not be found." }, messages);
        Assert.False(form.Visible);
        Assert.Equal("setupDate=2020-05-01", LicenseLine("setupDate"));
    }

    [Fact]
    public void ExpiredTrialLocksTheTranslationPanelAtTheTimerTick()
    {
        FormDriver.Install();
        WriteLicense("Trial", Day(-31), Day(-1));
        // Start runs outside Answering, so Load must open no dialog for this expired trial. The
        // expiry shows only when the timer handler runs.
        MainForm form = FormDriver.Start();

        var messages = FormDriver.Answering(() => FormDriver.Invoke(form, "OnTimerTick"));

        Assert.Equal(new[] { "The trial period has expired." }, messages);
        Assert.Equal("체험 기간 만료", FormDriver.Registration(form));
        Assert.False(FormDriver.Get<TableLayoutPanel>(form, "tableLayoutPanel3").Enabled);
        FormDriver.Close(form);
        Assert.Equal("RegisterMode=Expired", LicenseLine("RegisterMode"));
    }

    [Fact]
    public void TrialWithDaysLeftStaysOpenAtTheTimerTick()
    {
        FormDriver.Install();
        WriteLicense("Trial", Day(-29), Day(1));
        MainForm form = FormDriver.Start();

        var messages = FormDriver.Answering(() => FormDriver.Invoke(form, "OnTimerTick"));

        Assert.Empty(messages);
        Assert.Equal("체험판 : 1일 남음", FormDriver.Registration(form));
        Assert.True(FormDriver.Get<TableLayoutPanel>(form, "tableLayoutPanel3").Enabled);
        FormDriver.Close(form);
    }

    [Fact]
    public void RegisterDialogShowsMachineCodeAndRefusesAWrongKey()
    {
        FormDriver.Install();
        MainForm form = FormDriver.Start();
        string shownCode = null;

        // The answer reads the shown code, types a wrong key and presses OK. The refusal arrives
        // as a message box, which Answering records.
        var messages = FormDriver.Answering(
            () => FormDriver.Get<ToolStripMenuItem>(form, "m_menuSubItem_RegisterToolStripMenuItem").PerformClick(),
            dialog =>
            {
                shownCode = ((LicenseDialog)dialog).MachineCode;
                FormDriver.Get<TextBox>(dialog, "m_textBox_LicenseKey").Text = "0000-0000-0000-0000";
                ((Button)dialog.AcceptButton).PerformClick();
            });

        // The test runs on the same machine, as the same user, so LicenseStore computes the same
        // code the dialog shows.
        Assert.Equal(LicenseStore.GetMachineCode(), shownCode);
        Assert.Equal(new[] { "The license key is not valid." }, messages);
        Assert.Equal("체험판 : 30일 남음", FormDriver.Registration(form));
        FormDriver.Close(form);
        Assert.Equal("licenseKey=0000-0000-0000-0000", LicenseLine("licenseKey"));
    }

    [Fact]
    public void StoredKeyThatDoesNotMatchTurnsRegisteredIntoTrial()
    {
        FormDriver.Install();
        WriteLicense("Registered", Day(-10), Day(20), "0000-0000-0000-0000");
        MainForm form = FormDriver.Start();

        // A Registered file whose key does not match falls back to Trial. The 20 days left are
        // counted from its own expiry date.
        Assert.Equal("체험판 : 20일 남음", FormDriver.Registration(form));
        FormDriver.Close(form);
        Assert.Equal("RegisterMode=Trial", LicenseLine("RegisterMode"));
    }
}
