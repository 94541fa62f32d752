namespace DataSafe.Net.Properties
{
    /// <summary>
    /// The program's resource class (its .resx is not among the sources); pages only build a
    /// ResourceManager on it.
    /// </summary>
    internal class Resources
    {
    }
}
