/*
 * Checks the window's state on start and how that state is kept in the one-line config file. By
 * the assertions here, the line holds two digits for the input language index, two for the
 * translation index and one for the interface culture, 0 for Korean and 1 for English. The default
 * state saves as 11060, and Spanish input under the English interface saves as 04061. Tests write
 * that line before Start to load a state, and read it after Close to see what was saved.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;
using static FormDriver;

public class StartTests
{
    [Fact]
    public void StartOpensKoreanWindowWithKoreanToEnglish()
    {
        FormDriver.Install();
        MainForm form = FormDriver.Start();

        Assert.Equal("번역기", form.Text);
        Assert.Equal("한국어", InputLanguage(form).SelectedItem);
        Assert.Equal("영어", TranslationLanguage(form).SelectedItem);
        Assert.Equal(52, TranslationLanguage(form).Items.Count);
        Assert.Equal("번역", FormDriver.Get<Button>(form, "m_button_ButtonControlTranslation").Text);
        Assert.True(FormDriver.Get<ToolStripMenuItem>(form, "languageMenuItem_Korean").Checked);
        Assert.Equal("Ready", FormDriver.Status(form));
        FormDriver.Close(form);
    }

    [Fact]
    public void LanguageMenuRelabelsTheWindowAndKeepsTheSelections()
    {
        FormDriver.Install();
        MainForm form = FormDriver.Start();
        // Index 4 is Spanish, so the assertions below show that the selection is kept by index
        // while the item text follows the interface language.
        InputLanguage(form).SelectedIndex = 4;
        ToolTip toolTip = FormDriver.Get<ToolTip>(form, "m_toolTip_ToolTip");
        Button translate = FormDriver.Get<Button>(form, "m_button_ButtonControlTranslation");

        FormDriver.Get<ToolStripMenuItem>(form, "languageMenuItem_English").PerformClick();

        Assert.Equal("Translator", form.Text);
        Assert.Equal("Translate", translate.Text);
        Assert.Equal("Translate the input text.", toolTip.GetToolTip(translate));
        Assert.Equal("&Settings", FormDriver.Get<ToolStripMenuItem>(form, "settingMenuItem").Text);
        Assert.Equal("Translation", FormDriver.Get<GroupBox>(form, "groupBox_Translation").Text);
        Assert.Equal("Spanish", InputLanguage(form).SelectedItem);
        Assert.Equal("English", TranslationLanguage(form).SelectedItem);
        Assert.True(FormDriver.Get<ToolStripMenuItem>(form, "languageMenuItem_English").Checked);
        Assert.False(FormDriver.Get<ToolStripMenuItem>(form, "languageMenuItem_Korean").Checked);

        FormDriver.Get<ToolStripMenuItem>(form, "languageMenuItem_Korean").PerformClick();

        Assert.Equal("번역", translate.Text);
        Assert.Equal("입력 텍스트를 번역합니다.", toolTip.GetToolTip(translate));
        Assert.Equal("스페인어", InputLanguage(form).SelectedItem);
        Assert.Equal("영어", TranslationLanguage(form).SelectedItem);
        FormDriver.Close(form);
    }

    [Fact]
    public void SettingsRoundTripThroughConfigFile()
    {
        FormDriver.Install();
        MainForm form = FormDriver.Start();
        InputLanguage(form).SelectedIndex = 4;
        FormDriver.Get<ToolStripMenuItem>(form, "languageMenuItem_English").PerformClick();
        FormDriver.Close(form);

        // Closing writes the state: input 04, translation 06, culture 1.
        Assert.Equal("04061", File.ReadAllText(FormDriver.ConfigFile).Trim());

        FormDriver.Install();
        // Written after Install so that Start loads this line rather than the default.
        File.WriteAllText(FormDriver.ConfigFile, "04061\n");
        form = FormDriver.Start();

        Assert.Equal("Spanish", InputLanguage(form).SelectedItem);
        Assert.Equal("English", TranslationLanguage(form).SelectedItem);
        Assert.True(FormDriver.Get<ToolStripMenuItem>(form, "languageMenuItem_English").Checked);
        FormDriver.Close(form);
    }

    [Fact]
    public void ConfigLineShorterThanItsFieldsIsIgnored()
    {
        FormDriver.Install();
        // Four digits are one short of the five fields, so Start reports a Load file message and
        // keeps the Korean defaults.
        File.WriteAllText(FormDriver.ConfigFile, "0406\n");
        MainForm form = null;

        var messages = FormDriver.Answering(() => form = FormDriver.Start());

        // Answering is needed because the load failure raises a message while Start runs, and the
        // form assigned inside it is used afterwards.
        Assert.Contains(messages, m => m.StartsWith("Load file"));
        Assert.Equal("한국어", InputLanguage(form).SelectedItem);
        Assert.Equal("영어", TranslationLanguage(form).SelectedItem);
        FormDriver.Close(form);
    }

    [Fact]
    public void UnknownCultureDigitKeepsKoreanButAppliesTheIndices()
    {
        FormDriver.Install();
        // Culture digit 9 is not known, so the interface stays Korean while indices 03 and 12
        // still apply, and Close writes the digit back as 0.
        File.WriteAllText(FormDriver.ConfigFile, "03129\n");
        MainForm form = FormDriver.Start();

        Assert.Equal("베트남어", InputLanguage(form).SelectedItem);
        Assert.Equal("갈리시아어", TranslationLanguage(form).SelectedItem);
        FormDriver.Close(form);

        Assert.Equal("03120", File.ReadAllText(FormDriver.ConfigFile).Trim());
    }
}
