/*
 * Holds a Revit Document in a plain class with a read-write property.
 */
using Autodesk.Revit.DB;

// ReSharper disable once CheckNamespace
namespace PelroTro.Revit.FramingExtensions4D.Forms
{
    public class WPF_DOC_HACk
    {
        private Document _projectDocument;

        public Document ProjectDocument
        {
            get => _projectDocument;
            set => _projectDocument = value;
        }

        /// <summary>
        /// With this constructor ProjectDocument stays null until a document is assigned through
        /// the property.
        /// </summary>
        public WPF_DOC_HACk()
        {
        }

        public WPF_DOC_HACk(Document projectDocument)
        {
            ProjectDocument = projectDocument;
        }
    }
}
