/*
 * Holds one dimension measurement: a line, the Revit references it spans, a direction, and extra
 * direction vectors for the Sloped category. The constructor starts with empty reference
 * collections and a zero direction, so references can be added right away.
 */
using System.Collections.Generic;
using PelroTro.Geometry.Extensions;
using Autodesk.Revit.DB;
using PelroTro.Revit.FramingDimensioning.BusinessLogic.Measure.Enums;

namespace PelroTro.Revit.FramingDimensioning.BusinessLogic.Measure
{
    public class MeasurementBase
    {
        public XYZ RealMeasurementDirectionInSlopedStrFraming { get; set; }

        public XYZ PerpendicularToRealMeasurementDirectionInSlopedStrFraming { get; set; }

        public bool FlipDimension { get; set; }
        public virtual Line MeasureLine { get; set; }
        public virtual ReferenceArray References { get; set; }
        public virtual Dictionary<string, Reference> DuplicateReferences { get; set; }
        public virtual XYZ Direction { get; set; }

        public MeasurementCategory MeasurementCategoryType { get; set; }

        public string Tag { get; set; }

        public MeasurementBase()
        {
            Initialize();
        }

        private void Initialize()
        {
            References = new ReferenceArray();
            DuplicateReferences = new Dictionary<string, Reference>();
           Direction = XYZ.Zero;
        }

        /// <summary>
        /// The constructor leaves MeasureLine unset, so assign it before calling this; the line is
        /// replaced by the extension's result.
        /// </summary>
        public virtual void MoveTo(XYZ point) { MeasureLine = MeasureLine.MoveTo(point); }

        /// <summary>
        /// True only for the Sloped category.
        /// </summary>
        public bool IsSlopedStrFraming() { return MeasurementCategoryType == MeasurementCategory.Sloped; }

    }
}
