using Arkance.Licence.Common.Licence;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using PelroTro.Licensing;

namespace PelroTro.Revit.FramingExtensions4D.Commands
{
    /// <summary>
    /// A command whose body runs only behind the licence check; when the body does not run, or
    /// fails, the command fails with a message.
    /// </summary>
    public abstract class LicensedCommand : IExternalCommand
    {
        private const string ProductName = "PelroTro Framing Tool";

        public Result Execute(ExternalCommandData commandData, ref string message, ElementSet elements)
        {
            var uiDoc = commandData.Application.ActiveUIDocument;
            var licenceManager = new LicenceManager(ProductName);
            Result? result = null;

            LicencingValidation.StartIfValid(() => result = Run(uiDoc), licenceManager.CheckLicence, licenceManager);

            if (result == null)
            {
                message = "Not run: the licence was refused or the command failed.";
                return Result.Failed;
            }
            return result.Value;
        }

        protected abstract Result Run(UIDocument uiDoc);
    }
}
