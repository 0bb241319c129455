namespace RalvoVio
{
    /// <summary>
    /// Raw is the licence as installed; the first start turns it into Trial.
    /// </summary>
    public enum RegisterMode
    {
        Raw,
        Trial,
        Registered,
        Expired
    }
}
