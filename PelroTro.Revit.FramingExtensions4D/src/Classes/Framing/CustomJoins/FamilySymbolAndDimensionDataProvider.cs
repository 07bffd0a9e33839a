/*
 * Chooses the family symbol for one custom join item, sized either by the core layer width or by
 * the connecting layer width, and wraps it in a FamilySymbolAndDimensionData result.
 */
using Autodesk.Revit.DB;
using PelroTro.Revit.FramingExtensions4D.Classes.Framing.Symbols;
using PelroTro.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;
using PelroTro.Utilities;

namespace PelroTro.Revit.FramingExtensions4D.Classes.Framing.CustomJoins
{
    public class FamilySymbolAndDimensionDataProvider: IFamilySymbolAndDimensionDataProvider
    {
        public FamilySymbolAndDimensionData GetCustomItemSymbol(CustomJoinItemWithType groupItem, Document doc, double coreLayerWidth, double connectingLayerWidth)
        {
            FamilySymbolAndDimensionData familySymbolAndDimensionData;
            // The connecting width is used only for items rotated 90 degrees whose depth comes
            // from the joining; if that width equals zero, the core width is used instead.
            if (groupItem.JoinItemDefinition.Rotate90 && groupItem.JoinItemDefinition.RotatedPosition == JoinItemRotatedPositionType.AutomaticDepthByJoining &&
                !DoubleUtilities.IsDoublesEqual(connectingLayerWidth, 0))
            {
                // The flag lives on the item's type definition, so it is saved here and put back
                // after the lookup.
                var definedByExternalSources = groupItem.TypeDefinition.IsDepthDefinedByExternalSources;
                groupItem.TypeDefinition.IsDepthDefinedByExternalSources = true;
                familySymbolAndDimensionData =
                    new FamilySymbolAndDimensionData(groupItem.TypeDefinition.GetSymbol(doc, connectingLayerWidth));
                groupItem.TypeDefinition.IsDepthDefinedByExternalSources = definedByExternalSources;
            }
            else
            {
                // For example, an unrotated item, or a connecting width of 0, is sized by the core
                // layer width.
                familySymbolAndDimensionData =
                    new FamilySymbolAndDimensionData(groupItem.TypeDefinition.GetSymbol(doc, coreLayerWidth));
            }
            
            return familySymbolAndDimensionData;
        }
    }
}
