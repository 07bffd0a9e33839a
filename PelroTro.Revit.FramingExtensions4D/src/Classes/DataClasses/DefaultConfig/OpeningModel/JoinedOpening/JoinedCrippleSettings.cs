/*
 * Top-cripple settings extended with a start offset and a virtual-header placement flag, created
 * empty or from existing top-cripple settings.
 */
using PelroTro.Revit.FramingExtensions4D.Classes.DataClasses.Opening.OpeningModel.Configurations;
using PelroTro.Utilities;

namespace PelroTro.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.JoinedOpening {
    public class JoinedCrippleSettings : TopCrippleSettings{
		public double StartOffset { get; set; }
        public bool TopCripplesPlacingByVirtualHeader { get; set; }

        public JoinedCrippleSettings() { }
        public JoinedCrippleSettings(TopCrippleSettings settings) {
            // The source and this new instance go to a reflection helper; no inherited property is
            // assigned here by hand.
            ReflectionUtils.CopyBaseClassValuesToDerivedClass(settings,this);
        }
    }
}
