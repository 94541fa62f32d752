namespace DataSafe.Net
{
    /// <summary>
    /// One NavBar link: its text, the page it loads and whether it can be clicked.
    /// </summary>
    public class NavBarElement
    {
        public NavBarElement(string label, string formToLoad, bool linkEnabled)
        {
            Label = label;
            FormToLoad = formToLoad;
            LinkEnabled = linkEnabled;
        }

        public string Label { get; set; }
        public string FormToLoad { get; set; }
        public bool LinkEnabled { get; set; }
    }
}
