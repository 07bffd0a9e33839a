/*
 * Finds a material name for a wall by walking the layers of its wall type's compound structure in
 * the order GetLayers returns them, resolving each layer's material id to an element in the wall's
 * document. Both methods share that walk and differ only in which match they keep: the interior
 * variant keeps the last layer whose element is a Material, and the exterior variant keeps the
 * first. Each returns the material name and writes its id into the ref parameter.
 */
using PelroTro.ElementUtils;
using PelroTro.Utilities.Extensions;
using Autodesk.Revit.DB;


namespace PelroTro.Revit.Extentions.Common.Controls.RoomData.HellperClasses
{
    internal class WallMaterials
    {
        public static string GetWallInteriorMaterial(ref Wall oWall, ref long id)
        {
            Material mat = null;

            if (null != oWall.WallType)
            {
                var oCStructure = oWall.WallType.GetCompoundStructure();

                if (null != oCStructure)
                {
                    var structItems = oCStructure.GetLayers();
                    if (structItems != null)
                    {
                        var compoundIter = structItems.GetEnumerator();
                        // There is no break, so each later Material overwrites mat. With layers A,
                        // B and C all resolving to Materials, C is the one kept.
                        while (compoundIter.MoveNext())
                        {
                            var oMaterLayer = compoundIter.Current;
                            var oMaterailElem = CollectorUtils.GetElement(oWall.Document, oMaterLayer.MaterialId.IntOrLong());

                            if (oMaterailElem is Material)
                            {
                                mat = oMaterailElem as Material;
                            }

                        }
                    }
                }
            }

            // If no layer resolves to a Material (no wall type, no compound structure, or no
            // matching layer), id keeps whatever the caller passed in and an empty string is
            // returned.
            if (mat==null)
            {
                return "";
            }

            id = mat.Id.IntOrLong();

            return mat.Name;

        }
        public static string GetWallExteriorMaterial(ref Wall oWall, ref long id)
        {
            Material mat = null;
            if (null != oWall.WallType)
            {
              
                var oCStructure = oWall.WallType.GetCompoundStructure();
                if (null != oCStructure)
                {
                    var  structItems = oCStructure.GetLayers();
                    if (structItems != null)
                    {
                        var compoundIter = structItems.GetEnumerator();
                        while (compoundIter.MoveNext())
                        {
                            var oMaterLayer = compoundIter.Current;
                            var oMaterailElem = CollectorUtils.GetElement(oWall.Document, oMaterLayer.MaterialId.IntOrLong());

                            if (oMaterailElem is Material)
                            {
                                mat = oMaterailElem as Material;
                                // Stops at the first match, so with layers A, B and C the result
                                // is A.
                                break;
                            }

                        }
                    }
                }
            }

            if (mat == null)
            {
                return "";
            }

            id = mat.Id.IntOrLong();

            return mat.Name;
        }
    }
}
