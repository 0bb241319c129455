/// <summary>
/// The user's choices that MainForm keeps while it runs: interface culture, the two language
/// indices, the speech engine and the speech text of the Options dialog.
/// </summary>
public sealed class Settings
{
    public string CultureName { get; set; }

    public int LanguageIndex { get; set; }

    public int TransalationIndex { get; set; }

    public TranslationMode TranslationMethods { get; set; }

    public string SpeechText { get; set; }
}
