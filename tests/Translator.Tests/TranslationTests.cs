/*
 * Exercises translation and the buttons of the two text boxes through FormDriver. Under the
 * English interface, index 6 is English and 4 is Spanish; at start the input is Korean, index 11,
 * and the translation is English. The tests check the checks made before translating, where each
 * failure lands (status line or message box), and that exchange, open, paste, copy, save, clear
 * and Ctrl+A act on the right box.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;
using static FormDriver;

public class TranslationTests
{
    [Fact]
    public void TranslatesEnglishToSpanishAndBack()
    {
        FormDriver.Install();
        MainForm form = FormDriver.Start();
        FormDriver.Get<ToolStripMenuItem>(form, "languageMenuItem_English").PerformClick();
        InputLanguage(form).SelectedIndex = 6;
        TranslationLanguage(form).SelectedIndex = 4;
        InputBox(form).Text = "The house is big.";

        FormDriver.Click(form, "m_button_ButtonControlTranslation");

        Assert.Equal("La casa es grande.", OutputBox(form).Text);

        // Exchange swaps the selections, and the Spanish result is put in the input box here so
        // the second translation runs Spanish to English.
        FormDriver.Click(form, "m_button_ButtonControlExchange");
        InputBox(form).Text = OutputBox(form).Text;
        FormDriver.Click(form, "m_button_ButtonControlTranslation");

        Assert.Equal("The house is big.", OutputBox(form).Text);
        Assert.Equal("Ready", FormDriver.Status(form));
        FormDriver.Close(form);
    }

    [Fact]
    public void SwapExchangesTheSelections()
    {
        FormDriver.Install();
        MainForm form = FormDriver.Start();

        FormDriver.Click(form, "m_button_ButtonControlExchange");

        Assert.Equal("영어", InputLanguage(form).SelectedItem);
        Assert.Equal("한국어", TranslationLanguage(form).SelectedItem);
        FormDriver.Close(form);
    }

    [Fact]
    public void ChecksBeforeTranslatingAndServiceErrors()
    {
        FormDriver.Install();
        MainForm form = FormDriver.Start();
        InputBox(form).Text = "안녕하세요";
        // Index 11 matches the Korean input, so the same-language check fires.
        TranslationLanguage(form).SelectedIndex = 11;

        FormDriver.Click(form, "m_button_ButtonControlTranslation");

        Assert.Equal("The input and translation languages are the same.", FormDriver.Status(form));

        TranslationLanguage(form).SelectedIndex = 6;
        // Whitespace alone counts as no text.
        InputBox(form).Text = "   ";
        FormDriver.Click(form, "m_button_ButtonControlTranslation");

        Assert.Equal("Please enter the text to translate.", FormDriver.Status(form));

        InputBox(form).Text = "안녕하세요";
        // Korean to English reaches the service, whose answer names no ko-to-en translation; the
        // failure comes as one message box with a fixed prefix and the service's text at the end,
        // and the output box stays empty.
        var messages = FormDriver.Answering(() => FormDriver.Click(form, "m_button_ButtonControlTranslation"));

        Assert.Single(messages);
        Assert.StartsWith("Translation error : ", messages[0]);
        Assert.EndsWith("No translation from ko to en.", messages[0]);
        Assert.Equal("", OutputBox(form).Text);
        FormDriver.Close(form);
    }

    [Fact]
    public void InputBoxOpensPastesClearsAndSelectsAll()
    {
        FormDriver.Install();
        MainForm form = FormDriver.Start();
        string file = Path.Combine(FormDriver.DataFolder, "input.txt");
        File.WriteAllText(file, "Text from a file.");

        // FileDialogAnswer picks the file in the open dialog, and the file's content then fills
        // the input box.
        FormDriver.Answering(() => FormDriver.Click(form, "m_button_ButtonInputOpenText"),
            FormDriver.FileDialogAnswer(FormDriver.Get<OpenFileDialog>(form, "openFileDialog_FileOpen"), file));

        Assert.Equal("Text from a file.", InputBox(form).Text);

        // Ctrl+A is checked by calling the key handler by name rather than by sending keys.
        FormDriver.Invoke(form, "OnInputKeyDown", new KeyEventArgs(Keys.Control | Keys.A));

        Assert.Equal(InputBox(form).Text.Length, InputBox(form).SelectionLength);

        Clipboard.SetText("From the clipboard.");
        FormDriver.Click(form, "m_button_ButtonInputPaste");

        Assert.Equal("From the clipboard.", InputBox(form).Text);

        FormDriver.Click(form, "m_button_ButtonInputClear");

        Assert.Equal("", InputBox(form).Text);
        FormDriver.Close(form);
    }

    [Fact]
    public void TranslationBoxCopiesSavesClearsAndSelectsAll()
    {
        FormDriver.Install();
        MainForm form = FormDriver.Start();
        string file = Path.Combine(FormDriver.DataFolder, "saved.txt");
        File.Delete(file);
        InputBox(form).Text = "The house is big.";
        OutputBox(form).Text = "La casa es grande.";

        FormDriver.Click(form, "m_button_ButtonOutputCopy");

        Assert.Equal("La casa es grande.", Clipboard.GetText());

        FormDriver.Answering(() => FormDriver.Click(form, "m_button_ButtonOutputSave"),
            FormDriver.FileDialogAnswer(FormDriver.Get<SaveFileDialog>(form, "saveFileDialog_FileSave"), file));

        // The saved file is the input text, then \n and Environment.NewLine, then the translation,
        // so a blank line separates the two texts.
        Assert.Equal("The house is big.\n" + System.Environment.NewLine + "La casa es grande.", File.ReadAllText(file));

        FormDriver.Invoke(form, "OnOutputKeyDown", new KeyEventArgs(Keys.Control | Keys.A));

        Assert.Equal(OutputBox(form).Text.Length, OutputBox(form).SelectionLength);

        FormDriver.Click(form, "m_button_ButtonOutputClear");

        Assert.Equal("", OutputBox(form).Text);
        FormDriver.Close(form);
    }
}
