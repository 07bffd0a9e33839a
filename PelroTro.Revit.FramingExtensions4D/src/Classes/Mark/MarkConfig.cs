using System.Collections.Generic;

namespace PelroTro.Revit.FramingExtensions4D.Classes.Mark
{
    /// <summary>
    /// Mark settings: the parameters that make up a stud's mark.
    /// </summary>
    public class MarkConfig
    {
        public List<string> StudsMarkParameters { get; set; } = new List<string>();
    }
}
