/// <summary>
/// The speech engine: Google speaks through TextTranslator, Naver and Papago through AltTranslator.
/// </summary>
public enum TranslationMode
{
    Google,
    Naver,
    Papago
}
