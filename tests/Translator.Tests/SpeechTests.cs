/*
 * Drives the main window's speech features through FormDriver and judges them from outside. It
 * looks at the length of the spoken.raw sound file, the leading bytes of saved speech files, the
 * status line and the messages that Answering collects. Each test installs and starts a form, acts
 * on it and closes it. Speech checks delete the sound file first, so a nonzero length can only
 * come from that click.
 */
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;
using static FormDriver;

public class SpeechTests
{
    private static readonly string SoundDevice = Path.GetFullPath("spoken.raw");

    // The device stand-in writes its file anew each time the device is opened.
    private static long Spoken() => File.Exists(SoundDevice) ? new FileInfo(SoundDevice).Length : 0;

    /// <summary>
    /// Returns the first four bytes as ASCII for matching a file signature; a file shorter than
    /// four bytes gives a shorter string.
    /// </summary>
    private static string Header(string path) => Encoding.ASCII.GetString(File.ReadAllBytes(path).Take(4).ToArray());

    [Fact]
    public void ListenSpeaksInputWithGoogleAndTranslationWithNaver()
    {
        FormDriver.Install();
        MainForm form = FormDriver.Start();
        InputBox(form).Text = "안녕하세요";
        File.Delete(SoundDevice);

        // Google is the engine at start, as the options test asserts, and an empty message list
        // means no error box came up.
        var messages = FormDriver.Answering(() => FormDriver.Click(form, "m_button_ButtonInputPronounce"));

        Assert.Empty(messages);
        Assert.True(Spoken() > 0);

        FormDriver.Settings.TranslationMethods = TranslationMode.Naver;
        FormDriver.Get<ToolStripMenuItem>(form, "languageMenuItem_English").PerformClick();
        OutputBox(form).Text = "Hello";
        File.Delete(SoundDevice);

        messages = FormDriver.Answering(() => FormDriver.Click(form, "m_button_ButtonOutputPronounce"));

        Assert.Empty(messages);
        Assert.True(Spoken() > 0);
        Assert.Equal("Ready", FormDriver.Status(form));

        // With no language selected, both buttons report missing text even though both boxes still
        // hold text, so the check goes by the selections as well as the text.
        InputLanguage(form).SelectedIndex = -1;
        TranslationLanguage(form).SelectedIndex = -1;
        FormDriver.Click(form, "m_button_ButtonInputPronounce");
        Assert.Equal("There is no input text.", FormDriver.Status(form));
        FormDriver.Click(form, "m_button_ButtonOutputPronounce");
        Assert.Equal("There is no translated text.", FormDriver.Status(form));
        FormDriver.Close(form);
    }

    [Fact]
    public void SaveSpeechWritesMp3WithGoogleAndWavWithNaver()
    {
        FormDriver.Install();
        MainForm form = FormDriver.Start();
        SaveFileDialog dialog = FormDriver.Get<SaveFileDialog>(form, "saveFileDialog_TranslationSave");
        string mp3 = Path.Combine(FormDriver.DataFolder, "speech.mp3");
        string wav = Path.Combine(FormDriver.DataFolder, "speech.wav");
        File.Delete(mp3);
        File.Delete(wav);
        OutputBox(form).Text = "Hello";

        FormDriver.Answering(() => FormDriver.Click(form, "m_button_ButtonOutputSaveSpeech"),
            FormDriver.FileDialogAnswer(dialog, mp3));

        byte[] mpeg = File.ReadAllBytes(mp3);
        // Passes for an MPEG frame sync (0xFF, then a byte with its top three bits set) or for an
        // ID3 tag; && binds tighter than ||, so both sync bytes are tested together.
        Assert.True(mpeg[0] == 0xFF && (mpeg[1] & 0xE0) == 0xE0 || Header(mp3).StartsWith("ID3"));

        FormDriver.Settings.TranslationMethods = TranslationMode.Naver;
        FormDriver.Answering(() => FormDriver.Click(form, "m_button_ButtonOutputSaveSpeech"),
            FormDriver.FileDialogAnswer(dialog, wav));

        // Naver's output must carry the RIFF header of a WAV file.
        Assert.Equal("RIFF", Header(wav));

        File.Delete(wav);
        // No dialog answer is given this time, and the assertion below requires that nothing is
        // written.
        FormDriver.Answering(() => FormDriver.Click(form, "m_button_ButtonOutputSaveSpeech"));

        Assert.False(File.Exists(wav));

        TranslationLanguage(form).SelectedIndex = -1;
        FormDriver.Click(form, "m_button_ButtonOutputSaveSpeech");
        Assert.Equal("There is no translated text.", FormDriver.Status(form));
        FormDriver.Close(form);
    }

    [Fact]
    public void OptionsOkChangesEngineAndSpeechTextCancelKeepsThem()
    {
        FormDriver.Install();
        MainForm form = FormDriver.Start();
        ToolStripMenuItem options = FormDriver.Get<ToolStripMenuItem>(form, "m_SettingToolStripMenuItem");

        FormDriver.Answering(options.PerformClick, dialog =>
        {
            Assert.True(FormDriver.Get<RadioButton>(dialog, "m_radioButton_Google").Checked);
            FormDriver.Get<RadioButton>(dialog, "m_radioButton_Naver").Checked = true;
            FormDriver.Get<TextBox>(dialog, "m_textBox_SpeechText").Text = "speech";
            ((Button)dialog.AcceptButton).PerformClick();
        });

        Assert.Equal(TranslationMode.Naver, FormDriver.Settings.TranslationMethods);
        Assert.Equal("speech", FormDriver.Settings.SpeechText);

        // Naver being checked on reopening shows that the saved mode is read back; picking Papago
        // and cancelling must leave both settings as the OK left them.
        FormDriver.Answering(options.PerformClick, dialog =>
        {
            Assert.True(FormDriver.Get<RadioButton>(dialog, "m_radioButton_Naver").Checked);
            FormDriver.Get<RadioButton>(dialog, "m_radioButton_Papago").Checked = true;
            ((Button)dialog.CancelButton).PerformClick();
        });

        Assert.Equal(TranslationMode.Naver, FormDriver.Settings.TranslationMethods);
        Assert.Equal("speech", FormDriver.Settings.SpeechText);
        FormDriver.Close(form);
    }

    [Fact]
    public void MoreThanEightyCharactersDisableListenAndSaveSpeech()
    {
        FormDriver.Install();
        MainForm form = FormDriver.Start();

        // 81 characters is one past the limit; at 80, the input listen and save speech buttons
        // must be enabled again.
        InputBox(form).Text = new string('a', 81);
        OutputBox(form).Text = new string('a', 81);

        Assert.False(FormDriver.Get<Button>(form, "m_button_ButtonInputPronounce").Enabled);
        Assert.False(FormDriver.Get<Button>(form, "m_button_ButtonOutputPronounce").Enabled);
        Assert.False(FormDriver.Get<Button>(form, "m_button_ButtonOutputSaveSpeech").Enabled);

        InputBox(form).Text = new string('a', 80);
        OutputBox(form).Text = new string('a', 80);

        Assert.True(FormDriver.Get<Button>(form, "m_button_ButtonInputPronounce").Enabled);
        Assert.True(FormDriver.Get<Button>(form, "m_button_ButtonOutputSaveSpeech").Enabled);
        FormDriver.Close(form);
    }
}
