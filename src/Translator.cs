using System;
using System.Configuration;
using System.IO;
using System.Net;
using System.Text;

/// <summary>
/// Asks the translation service, whose address is the App.config setting
/// TranslationServiceAddress, to translate a text between two languages.
/// </summary>
public static class Translator
{
    public static string Translate(string text, string inputLanguage, string translationLanguage)
    {
        byte[] result = Post("TranslationServiceAddress",
            "source=" + Uri.EscapeDataString(TextCodec.GlobalTextEncoding(inputLanguage))
            + "&target=" + Uri.EscapeDataString(TextCodec.GlobalTextEncoding(translationLanguage)),
            text);
        return Encoding.UTF8.GetString(result);
    }

    /// <summary>
    /// Posts the text as UTF-8 to the service named by the setting and returns its answer. An
    /// error answer is thrown with the service's own message.
    /// </summary>
    internal static byte[] Post(string settingName, string query, string text)
    {
        string address = ConfigurationManager.AppSettings[settingName] + "?" + query;

        using (WebClient client = new WebClient())
        {
            try
            {
                return client.UploadData(address, Encoding.UTF8.GetBytes(text));
            }
            catch (WebException ex) when (ex.Response != null)
            {
                using (StreamReader reader = new StreamReader(ex.Response.GetResponseStream(), Encoding.UTF8))
                {
                    throw new InvalidOperationException(reader.ReadToEnd(), ex);
                }
            }
        }
    }
}
