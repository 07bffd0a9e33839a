namespace PelroTro.GeometryAnalyzer.Models
{
    /// <summary>
    /// One cut found on a parsed element.
    /// </summary>
    public class CutInfo
    {
    }
}
