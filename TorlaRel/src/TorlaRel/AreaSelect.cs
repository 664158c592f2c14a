namespace TorlaRel
{
    /// <summary>AreaComboMgr stored a chosen area in GlobalData.AreaCode.</summary>
    public delegate void AreaSelect();
}
