// Stand-in for the online translation and speech services that the translator asks. It listens
// on 127.0.0.1 and hands the work to Debian's programs:
//   POST /translate?source=en&target=es  body: text  -> the translation, by apertium
//   POST /speech?language=ko&format=wav  body: text  -> the spoken text, by espeak-ng (mp3: lame)
// An error answers 400 with its message as the body.
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;

namespace TranslationService
{
    public static class Program
    {
        public const string DefaultPrefix = "http://127.0.0.1:18080/";

        public static void Main(string[] args)
        {
            Start(args.Length > 0 ? args[0] : DefaultPrefix);
            Console.WriteLine("Listening on " + (args.Length > 0 ? args[0] : DefaultPrefix));
            Thread.Sleep(Timeout.Infinite);
        }

        /// <summary>
        /// Starts listening on the prefix and answers each request on a thread of its own.
        /// </summary>
        public static HttpListener Start(string prefix)
        {
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(prefix);
            listener.Start();
            new Thread(() =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext context;
                    try
                    {
                        context = listener.GetContext();
                    }
                    catch (HttpListenerException)
                    {
                        return;
                    }
                    ThreadPool.QueueUserWorkItem(_ => Answer(context));
                }
            }) { IsBackground = true }.Start();
            return listener;
        }

        private static void Answer(HttpListenerContext context)
        {
            byte[] body;
            try
            {
                string text;
                using (StreamReader reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                {
                    text = reader.ReadToEnd();
                }

                switch (context.Request.Url.AbsolutePath)
                {
                    case "/translate":
                        body = Translate(text, context.Request.QueryString["source"], context.Request.QueryString["target"]);
                        break;
                    case "/speech":
                        body = Speak(text, context.Request.QueryString["language"], context.Request.QueryString["format"]);
                        break;
                    default:
                        throw new InvalidOperationException("Unknown service : " + context.Request.Url.AbsolutePath);
                }
            }
            catch (Exception ex)
            {
                context.Response.StatusCode = 400;
                body = Encoding.UTF8.GetBytes(ex.Message);
            }

            context.Response.ContentLength64 = body.Length;
            context.Response.OutputStream.Write(body, 0, body.Length);
            context.Response.Close();
        }

        private static byte[] Translate(string text, string source, string target)
        {
            string mode = ThreeLetterCode(source) + "-" + ThreeLetterCode(target);
            string modes = Run("apertium", "-l", null);

            if (Array.IndexOf(modes.Split(new[] { ' ', '\n', '\t' }, StringSplitOptions.RemoveEmptyEntries), mode) < 0)
            {
                throw new InvalidOperationException("No translation from " + source + " to " + target + ".");
            }

            return Encoding.UTF8.GetBytes(Run("apertium", "-u " + mode, text).Trim());
        }

        private static byte[] Speak(string text, string language, string format)
        {
            string wav = Path.GetTempFileName();
            string mp3 = wav + ".mp3";
            try
            {
                Run("espeak-ng", "-v " + language + " -w \"" + wav + "\" --stdin", text);
                if (format != "mp3")
                {
                    return File.ReadAllBytes(wav);
                }

                Run("lame", "--quiet \"" + wav + "\" \"" + mp3 + "\"", null);
                return File.ReadAllBytes(mp3);
            }
            finally
            {
                File.Delete(wav);
                File.Delete(mp3);
            }
        }

        private static string ThreeLetterCode(string code)
        {
            return new CultureInfo(code).ThreeLetterISOLanguageName;
        }

        /// <summary>
        /// Runs a program with the text on its standard input and returns its output; a failure
        /// throws with what it wrote to its standard error.
        /// </summary>
        private static string Run(string program, string arguments, string input)
        {
            ProcessStartInfo start = new ProcessStartInfo(program, arguments)
            {
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
                StandardOutputEncoding = Encoding.UTF8
            };

            using (Process process = Process.Start(start))
            {
                using (StreamWriter writer = new StreamWriter(process.StandardInput.BaseStream, new UTF8Encoding(false)))
                {
                    writer.Write(input ?? string.Empty);
                }

                System.Threading.Tasks.Task<string> error = process.StandardError.ReadToEndAsync();
                string output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();

                if (process.ExitCode != 0)
                {
                    throw new InvalidOperationException(program + " : " + error.Result.Trim());
                }

                return output;
            }
        }
    }
}
