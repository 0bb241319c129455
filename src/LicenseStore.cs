using System;
using System.Globalization;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace RalvoVio
{
    /// <summary>
    /// Reads and writes the licence file, starts the trial, and derives the machine code and the
    /// licence key that belongs to it. The file holds one "name=value" line for each member of
    /// LicenseInfo.
    /// </summary>
    public static class LicenseStore
    {
        public const int TrialDays = 30;

        private const string DateFormat = "yyyy-MM-dd";

        /// <summary>
        /// Fills the given instance from the file. A missing file throws FileNotFoundException.
        /// </summary>
        public static void Load(string path, ref LicenseInfo info)
        {
            foreach (string line in File.ReadAllLines(path, Encoding.UTF8))
            {
                int separator = line.IndexOf('=');

                if (separator < 0)
                {
                    continue;
                }

                string value = line.Substring(separator + 1).Trim();

                switch (line.Substring(0, separator).Trim())
                {
                    case "RegisterMode":
                        info.RegisterMode = (RegisterMode)Enum.Parse(typeof(RegisterMode), value);
                        break;
                    case "setupDate":
                        info.setupDate = value;
                        break;
                    case "trialExpirationDate":
                        info.trialExpirationDate = value;
                        break;
                    case "licenseKey":
                        info.licenseKey = value;
                        break;
                    case "licenseLength":
                        info.licenseLength = short.Parse(value, CultureInfo.InvariantCulture);
                        break;
                }
            }
        }

        public static void Save(string path, LicenseInfo info)
        {
            File.WriteAllLines(path, new[]
            {
                "RegisterMode=" + info.RegisterMode,
                "setupDate=" + info.setupDate,
                "trialExpirationDate=" + info.trialExpirationDate,
                "licenseKey=" + info.licenseKey,
                "licenseLength=" + info.licenseLength.ToString(CultureInfo.InvariantCulture)
            });
        }

        /// <summary>
        /// Starts the trial of a Raw licence: set up today, expiring TrialDays later. Every other
        /// mode is left as it is.
        /// </summary>
        public static void Initialize(ref LicenseInfo info)
        {
            if (info.RegisterMode != RegisterMode.Raw)
            {
                return;
            }

            info.RegisterMode = RegisterMode.Trial;
            info.setupDate = DateTime.Today.ToString(DateFormat, CultureInfo.InvariantCulture);
            info.trialExpirationDate =
                DateTime.Today.AddDays(TrialDays).ToString(DateFormat, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// A code of this machine, from its name, its user and its processor count.
        /// </summary>
        public static string GetMachineCode()
        {
            return Digest(string.Join("|", Environment.MachineName, Environment.UserName,
                Environment.ProcessorCount.ToString(CultureInfo.InvariantCulture)));
        }

        /// <summary>
        /// The key that a registration on this machine must match.
        /// </summary>
        public static string GetLicenseKey()
        {
            return Digest("RalvoVio.License:" + GetMachineCode());
        }

        /// <summary>
        /// Four groups of four upper-case hexadecimal digits of the text's SHA-256 hash.
        /// </summary>
        private static string Digest(string text)
        {
            byte[] hash;

            using (SHA256 sha = SHA256.Create())
            {
                hash = sha.ComputeHash(Encoding.UTF8.GetBytes(text));
            }

            string hex = BitConverter.ToString(hash, 0, 8).Replace("-", string.Empty);
            return string.Join("-", hex.Substring(0, 4), hex.Substring(4, 4),
                hex.Substring(8, 4), hex.Substring(12, 4));
        }
    }
}
