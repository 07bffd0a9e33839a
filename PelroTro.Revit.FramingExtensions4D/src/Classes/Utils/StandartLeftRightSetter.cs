/*
 * Marks segment ends at perpendicular joins. The pitch of the segment on the perpendicular side is
 * computed from the stored slope and direction settings, then tested for 90 degrees using the
 * bottom flag. A 90-degree pitch gives the neighbouring segment an end-left or end-right flag, and
 * any other pitch gives it a T-connection flag.
 */
using PelroTro.Revit.FramingExtensions4D.Classes.DataClasses.Profile;
using Autodesk.Revit.DB;

namespace PelroTro.Revit.FramingExtensions4D.Classes.Utils
{
    public class StandartLeftRightSetter : ILeftRightSetter
    {
        private readonly bool _bottom;
        private readonly bool _rotateBySlope;
        private readonly XYZ _bottomToTopDirection;
        /// <summary>
        /// The constructor does not change this, so it stays true and both methods always set a
        /// flag.
        /// </summary>
        private readonly bool setLeftRightInPerpendicularJoins = true;
        
        public StandartLeftRightSetter(
            bool bottom,
            bool rotateBySlope,
            XYZ bottomToTopDirection)
        {
            this._bottom = bottom;
            this._rotateBySlope = rotateBySlope;
            this._bottomToTopDirection = bottomToTopDirection;
        }
        
        /// <summary>
        /// Current is the perpendicular segment and only next is changed; a flag is set to true and
        /// never cleared, so a flag set by an earlier call stays set.
        /// </summary>
        public void CurrentIsPerpendicularSetNext<T>(T current, T next) where T : ProfileSegment
        {
            if (setLeftRightInPerpendicularJoins)
            {
                if (MitterByParameters.IsAngle90(current.GetRealPitch(_rotateBySlope, _bottomToTopDirection), _bottom))
                {
                    next.IsEndLeft = true;
                }
                else
                {
                    next.IsTConnectionStart = true;
                }
            }
        }

        public void NextIsPerpendicularSetCurrent<T>(T current, T next) where T : ProfileSegment
        {
            if (setLeftRightInPerpendicularJoins)
            {
                // Mirrors CurrentIsPerpendicularSetNext: a 90-degree pitch on next marks current as
                // end-right; any other pitch marks it as a T-connection end.
                if (MitterByParameters.IsAngle90(next.GetRealPitch(_rotateBySlope, _bottomToTopDirection), _bottom))
                {
                    current.IsEndRight = true;
                }
                else
                {
                    current.IsTConnectionEnd = true;
                }
            }
        }
    }
} 
