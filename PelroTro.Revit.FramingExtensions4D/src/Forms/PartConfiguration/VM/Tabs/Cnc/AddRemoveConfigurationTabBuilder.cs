/*
 * Fluent builder that collects the settings for a TreeViewTabProviderWithAddRemove and creates one
 * when Build is called. Each setter stores a single value and returns the same instance, so the
 * calls can be chained. Build reads whatever values were set last, which means one builder can be
 * reused for several tabs. SheathingTrimmingTreeNodeBuilder does this, setting the callbacks and
 * data context again before every Build.
 */
using PelroTro.CommonControls.UI.TreeConfiguration.Classes;
using PelroTro.Wpf.Extensions.EventsHandlers.WeakAction;
using System.Windows;

namespace PelroTro.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    /// <summary>
    /// Builder design pattern for creating  <see cref="TreeViewTabProviderWithAddRemove"/> objects
    /// </summary>
    public class AddRemoveConfigurationTabBuilder
    {
        private string _tagName;
        private string _displayName;
        private bool _tabOutterImageVisible;
        private string _groupBoxDisplayName;
        /// <summary>
        /// Used whenever SetTabInnerImage is not called. SheathingTrimmingTreeNodeBuilder always
        /// replaces it with its own trimming image.
        /// </summary>
        private string _tabInnerImage = @"pack://application:,,,/PelroTro.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\CNC\SidingNailing_Tab_2D.png";
        private WeakAction<TreeViewTabProviderWithAddRemove> _addTabAction;
        private WeakAction<TreeViewTabProviderWithAddRemove> _removeTabAction;
        private object _dataContext;

        /// <summary>
        /// Each call returns an independent builder whose only preset value is the default inner
        /// image.
        /// </summary>
        public static AddRemoveConfigurationTabBuilder InitNew()
        {
            return new AddRemoveConfigurationTabBuilder();
        }

        public AddRemoveConfigurationTabBuilder SetTagName(string tagName)
        {
            _tagName = tagName;
            return this;
        }

        public AddRemoveConfigurationTabBuilder SetDisplayName(string displayName)
        {
            _displayName = displayName;
            return this;
        }

        public AddRemoveConfigurationTabBuilder SetTabInnerImage(string tabInnerImage)
        {
            _tabInnerImage = tabInnerImage;
            return this;
        }

        /// <summary>
        /// The stored callback is handed to the provider's constructor in Build. It is not applied
        /// to providers that were built earlier.
        /// </summary>
        public AddRemoveConfigurationTabBuilder SetAddTabAction(WeakAction<TreeViewTabProviderWithAddRemove> action)
        {
            _addTabAction = action;
            return this;
        }

        public AddRemoveConfigurationTabBuilder SetRemoveTabAction(WeakAction<TreeViewTabProviderWithAddRemove> action)
        {
            _removeTabAction = action;
            return this;
        }

        public AddRemoveConfigurationTabBuilder SetDataContext(object dataContext)
        {
            _dataContext = dataContext;
            return this;
        }

        public TreeViewTabProviderWithAddRemove Build()
        {
            // Every call creates a new provider: the add and remove callbacks go to the
            // constructor and the remaining fields are copied as properties. Any string or data
            // field that was never set arrives as null.
            return new TreeViewTabProviderWithAddRemove(_addTabAction, _removeTabAction)
            {
                TAG = _tagName,
                DisplayName = _displayName,
                TabInnerImage = _tabInnerImage,
                TabOutterImageVisible = _tabOutterImageVisible,
                GroupBoxDisplayName = _groupBoxDisplayName,
                Data = _dataContext
            };
        }
    }
}
