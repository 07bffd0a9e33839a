/*
 * Supplies an ILeftRightSetter whose two methods do nothing, so the segments passed in keep their
 * left/right and T-connection flags unchanged.
 */
using PelroTro.Revit.FramingExtensions4D.Classes.DataClasses.Profile;

namespace PelroTro.Revit.FramingExtensions4D.Classes.Utils
{
    public class EmptyLeftRightSetter : ILeftRightSetter
    {
        public void CurrentIsPerpendicularSetNext<T>(T current, T next) where T : ProfileSegment
        {
        }

        public void NextIsPerpendicularSetCurrent<T>(T current, T next) where T : ProfileSegment
        {
        }
    }
} 
