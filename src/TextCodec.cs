using System;
using System.ComponentModel;
using System.Globalization;

/// <summary>
/// Turns a language's display name, as either interface language shows it in the language
/// lists, into its language code. A code is returned as it is.
/// </summary>
public static class TextCodec
{
    // The codes of the language lists' items, in their order.
    private static readonly string[] m_LanguageCodes =
    {
        "nl", "de", "ru", "vi", "es", "ar", "en", "it", "ja", "zh", "fr", "ko", "gl",
        "el", "no", "da", "lv", "ro", "lt", "mk", "ms", "mt", "eu", "be", "bg", "sr",
        "sw", "sv", "sk", "sl", "is", "ga", "af", "sq", "et", "uk", "cy", "yi", "id",
        "cs", "ca", "hr", "th", "tr", "fa", "pt", "pl", "fi", "tl", "hu", "he", "hi"
    };

    private static readonly CultureInfo[] m_InterfaceCultures =
    {
        new CultureInfo("ko-KR"), new CultureInfo("en-US")
    };

    public static string GlobalTextEncoding(string languageName)
    {
        ComponentResourceManager resources = new ComponentResourceManager(typeof(MainForm));
        string sName = languageName.Trim();

        for (int i = 0; i < m_LanguageCodes.Length; i++)
        {
            if (sName == m_LanguageCodes[i])
            {
                return sName;
            }

            string sKey = "m_comboBox_ComboBoxInputLanguage.Items" + (i == 0 ? string.Empty : i.ToString(CultureInfo.InvariantCulture));

            foreach (CultureInfo culture in m_InterfaceCultures)
            {
                if (sName == resources.GetString(sKey, culture))
                {
                    return m_LanguageCodes[i];
                }
            }
        }

        throw new ArgumentException("Unknown language : " + languageName);
    }
}
