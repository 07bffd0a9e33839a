/*
 * Chooses which ILeftRightSetter a profile should use, based on the joining options passed in.
 */
using Autodesk.Revit.DB;

namespace PelroTro.Revit.FramingExtensions4D.Classes.Utils
{
    public static class LeftRightSetterFactory
    {
        public static ILeftRightSetter Create(
            bool bottom, 
            bool rotateBySlope, 
            XYZ bottomToTopDirection, 
            bool miter, 
            bool isertRidges, 
            bool applyMitterOffToWallToolMitterTopBottomPlates)
        {
            // The no-op setter is used only when ridges are not inserted and either miter is on or
            // the wall-tool flag is off; for example, isertRidges=false, miter=false and the
            // wall-tool flag true falls through to the standard setter.
            if (!isertRidges && (miter || !applyMitterOffToWallToolMitterTopBottomPlates))
            {
                return new EmptyLeftRightSetter();
            }
            
            return new StandartLeftRightSetter(bottom, rotateBySlope, bottomToTopDirection);
        }
    }
} 
