namespace TorlaRel
{
    /// <summary>
    /// Kind of a message: picks the title and icon of ControlCommon's boxes and the colour of the
    /// main window's status line.
    /// </summary>
    public enum enmType
    {
        Info,
        Notice,
        Completed,
        Process,
        Question,
        Warning,
        Error
    }
}
