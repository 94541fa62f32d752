namespace BrowseFolder
{
    /// <summary>
    /// Tri-state check of a folder tree node, as its index in the control's state image list
    /// (unchecked, checked, partly checked).
    /// </summary>
    public enum GUITVS
    {
        UNCHECKED = 0,
        CHECKED = 1,
        UNDEFINED = 2
    }
}
