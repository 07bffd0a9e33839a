using System.Collections.Generic;
using System.Linq;

using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

using PelroTro.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Util;
using PelroTro.Revit.FramingExtensions4D.Classes.Selection;
using PelroTro.Revit.FramingExtensions4D.Classes.Actions;


namespace PelroTro.Revit.FramingExtensions4D.Classes
{
    public class DefaultFrameSettignsApplyer
    {

        private readonly UIDocument _uiDoc;

        public DefaultFrameSettignsApplyer(UIDocument uiDoc)
        {
            _uiDoc = uiDoc;
        }


        /// <summary>
        /// Changes the framing of the selected walls to the default settings.
        /// </summary>
        /// <returns></returns>
        public Result ChangeWallFramingToDefault()
        {
            // Six boolean flags and the empty string are passed straight through to the selection
            // manager, and only the sixth flag is true.
            List<WallAndFrames> selectedHostWallAndFramesCol = FramedHostObjectSelectionManager.GetHostsAndFramesFromStudOrHost(_uiDoc.Document, _uiDoc, "", false, false, false, false, false, true, null);
            // The material type caches are reloaded only when something is selected. With an empty
            // selection, the empty list still goes on to the call below.
            if (selectedHostWallAndFramesCol.Any())
            {
                GLOBAL_SETTINGS.GlobalBeamsCache = DefaultSettingsUtilities.InitMaterialClassTypes(_uiDoc.Document);
                // This is the same initialisation with false passed in, and the result fills the
                // static details cache.
                GLOBAL_SETTINGS.GlobalDetailsStatic = DefaultSettingsUtilities.InitMaterialClassTypes(_uiDoc.Document, false);
            }
            // The framing is reset using the caches that were just refreshed above.
            return FrameDefaultUtilities.ChangeWallFramingToDefault(selectedHostWallAndFramesCol, _uiDoc, FrameActionUtils.FrameHostStructureChanged);
        }

    }
}
