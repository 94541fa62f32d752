namespace ValtaDor.Properties
{
    /// <summary>
    /// Anchor of the library's own resources (ResourceManager(typeof(Resources))); the images
    /// themselves come from DataSafeResources.
    /// </summary>
    internal class Resources
    {
    }
}
