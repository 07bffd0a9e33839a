namespace Ac.Products
{
    /// <summary>
    /// A product package, by name.
    /// </summary>
    public class Package
    {
        public Package(string name)
        {
            Name = name;
        }

        public string Name { get; }
    }
}
