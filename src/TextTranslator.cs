using System;
using System.IO;
using System.Media;

/// <summary>
/// The Google speech engine: asks the speech service of the App.config setting
/// SpeechServiceAddress for the spoken text, and plays it or saves it as MP3.
/// </summary>
public class TextTranslator
{
    private readonly string m_sSettingName;

    public TextTranslator() : this("SpeechServiceAddress")
    {
    }

    protected TextTranslator(string settingName)
    {
        this.m_sSettingName = settingName;
    }

    public void Speak(string language, string text)
    {
        using (SoundPlayer player = new SoundPlayer(new MemoryStream(this.Synthesize(language, text, "wav"))))
        {
            player.PlaySync();
        }
    }

    public void SaveToFile(string language, string text, string path)
    {
        File.WriteAllBytes(path, this.Synthesize(language, text, "mp3"));
    }

    /// <summary>
    /// The spoken text in the given format, "wav" or "mp3".
    /// </summary>
    protected byte[] Synthesize(string language, string text, string format)
    {
        return Translator.Post(this.m_sSettingName,
            "language=" + Uri.EscapeDataString(TextCodec.GlobalTextEncoding(language)) + "&format=" + format,
            text);
    }
}
