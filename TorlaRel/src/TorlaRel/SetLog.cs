namespace TorlaRel
{
    /// <summary>Writes one line to the program's log (MainForm.AddLog, marshalled to the UI thread).</summary>
    public delegate void SetLog(string sMsg);
}
