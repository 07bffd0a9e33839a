namespace Ac.Products
{
    /// <summary>
    /// The installed copy of a package, by version.
    /// </summary>
    public class InstalledPackageBase
    {
        public InstalledPackageBase(string version)
        {
            Version = version;
        }

        public string Version { get; }
    }
}
