namespace PelroTro.ElementExtentions.StorageClasses
{
    /// <summary>
    /// A stored entry kept on an element.
    /// </summary>
    public class KeyValue
    {
    }
}
