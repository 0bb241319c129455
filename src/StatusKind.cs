/// <summary>
/// How MainForm.SimpleMessage shows a status bar message.
/// </summary>
public enum StatusKind
{
    Default,
    Normal,
    Warning,
    Error,
    Programming
}
