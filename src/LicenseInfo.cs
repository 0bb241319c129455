namespace RalvoVio
{
    /// <summary>
    /// The licence as data/LKey.dg keeps it. Dates are written yyyy-MM-dd.
    /// </summary>
    public sealed class LicenseInfo
    {
        public RegisterMode RegisterMode = RegisterMode.Raw;

        public string setupDate = string.Empty;

        public string trialExpirationDate = string.Empty;

        public string licenseKey = string.Empty;

        public short licenseLength;
    }
}
