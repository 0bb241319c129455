using System.IO;

/// <summary>
/// The Naver and Papago speech engine: the speech service of the App.config setting
/// AltSpeechServiceAddress, which plays the spoken text or saves it as WAV.
/// </summary>
public sealed class AltTranslator : TextTranslator
{
    public AltTranslator() : base("AltSpeechServiceAddress")
    {
    }

    public void Speak(string language, string text, string path)
    {
        File.WriteAllBytes(path, this.Synthesize(language, text, "wav"));
    }
}
