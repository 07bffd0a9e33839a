/*
 * Holds a versioned list of sheathing trimming entries and, for a given layer type and index,
 * returns the first entry whose layer list accepts it, or an empty entry if none does. InitNew
 * builds an instance with one default entry; AddMissing fills gaps in each entry.
 */
using System.Collections.Generic;
using System.Linq;
using PelroTro.ElementUtils;

namespace PelroTro.Revit.FramingExtensions4D.Classes.CNC.ExportConfig
{
    public class SheathingTrimmingConfiguration
    {
        public static int CurrentVersion = 1;
        /// <summary>
        /// Each instance takes the value CurrentVersion holds when it is constructed; the setter
        /// can overwrite it afterwards.
        /// </summary>
        private int _version = CurrentVersion;
        private List<SheetingTrimmingConfig> _configItems = new List<SheetingTrimmingConfig>();

        public int Version
        {
            get => _version;
            set => _version = value;
        }

        public List<SheetingTrimmingConfig> ConfigItems
        {
            get => _configItems;
            set => _configItems = value;
        }

        public static SheathingTrimmingConfiguration InitNew()
        {
            return new SheathingTrimmingConfiguration
            {
                ConfigItems = new List<SheetingTrimmingConfig>
                {
                    SheetingTrimmingConfig.InitNew()
                }
            };
        }

        public SheetingTrimmingConfig GetConfigurationByLayerIndex(LayerType layerType, int layerIndex)
        {
            // Find keeps list order, so when two entries cover the same layer the earlier one
            // wins.
            return
                _configItems.Find(
                    configItem =>
                        configItem.ValidForLayers.ConfigItems.Any(layerUtilization =>
                            layerUtilization.IsValidForLayer(layerType, layerIndex))) ??
                SheetingTrimmingConfig.Empty;
        }

        public void AddMissing()
        {
            try
            {
                foreach (var configItem in ConfigItems)
                {
                    configItem.AddMissing();
                }
            }
            catch
            {
                // Any exception discards every existing entry, not just the failing one, and so
                // does a null ConfigItems list.
                ConfigItems = new List<SheetingTrimmingConfig>
                {
                    SheetingTrimmingConfig.InitNew()
                };
            }
        }
    }
}
