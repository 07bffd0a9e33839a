/*
 * Builds the "Sheathing Trimming" tree node, with one tab per entry in a
 * SheathingTrimmingConfiguration, and handles adding and removing those tabs at run time. Setup is
 * fluent: start from ForTreeConfigMainWindow, then supply the configuration, tab builder, image
 * base path and visibility settings before calling Provide. Each tab is created through the shared
 * AddRemoveConfigurationTabBuilder and receives weak callbacks to this builder's AddTab and
 * RemoveTab methods. Those callbacks keep the configuration's ConfigItems and the node's
 * TabsProvider in step. They also reassign the main view's tc control so that the current tab list
 * and selection are shown.
 */
using PelroTro.CommonControls.UI.TreeConfiguration.Classes;
using PelroTro.CommonControls.UI.TreeConfiguration.Classes.Interfaces;
using PelroTro.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using PelroTro.Revit.FramingExtensions4D.Classes.Utils;
using PelroTro.Wpf.Extensions.EventsHandlers.WeakAction;
using PelroTro.Wpf.Extensions.ObservableCollections;
using System;
using System.Windows;
using PelroTro.CommonControls.UI.TreeConfiguration;

namespace PelroTro.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class SheathingTrimmingTreeNodeBuilder
    {
        /// <summary>
        /// Source of the current node (NodeData) and of tc, which AddTab and RemoveTab update after
        /// they change the tab list.
        /// </summary>
        private TreeConfigMainWindow _mainView;
        /// <summary>
        /// Holds the list that tabs mirror. AddTab and RemoveTab change it first, then the tab
        /// collection.
        /// </summary>
        private SheathingTrimmingConfiguration _config;
        /// <summary>
        /// A single builder instance is reused for every tab, so each CreateTab call overwrites its
        /// callbacks, names, image and data before calling Build.
        /// </summary>
        private AddRemoveConfigurationTabBuilder _tabBuilder;
        private string _treeImagesBasePath;
        private AdvancedExportSettingsVisibility _visibilitySettings;

        /// <summary>
        /// Initializes a new instance of the <see cref="SheathingTrimmingTreeNodeBuilder"/> class.
        /// </summary>
        /// <param name="mainView">The main view.</param>
        private SheathingTrimmingTreeNodeBuilder(TreeConfigMainWindow mainView)
        {
            _mainView = mainView;
        }

        /// <summary>
        /// Fors the tree configuration main window.
        /// </summary>
        /// <param name="mainView">The main view.</param>
        /// <returns></returns>
        public static SheathingTrimmingTreeNodeBuilder ForTreeConfigMainWindow(TreeConfigMainWindow mainView)
        {
            // The only way to obtain an instance, because the constructor is private. The other
            // setters must still be called before Provide.
            return new SheathingTrimmingTreeNodeBuilder(mainView);
        }

        /// <summary>
        /// Setups the visibility settings.
        /// </summary>
        /// <param name="settings">The settings.</param>
        /// <returns><see cref="SheathingTrimmingTreeNodeBuilder"/></returns>
        public SheathingTrimmingTreeNodeBuilder UsingVisibilitySettings(AdvancedExportSettingsVisibility settings)
        {
            _visibilitySettings = settings;
            return this;
        }

        /// <summary>
        /// Setups the tree image base path.
        /// </summary>
        /// <param name="treeImagesBasePath">The tree images base path.</param>
        /// <returns></returns>
        public SheathingTrimmingTreeNodeBuilder SetTabImageBasePath(string treeImagesBasePath)
        {
            // Used as a prefix: Provide appends "OpeningTrimmingTree.png" directly, so the value
            // needs its own trailing separator.
            _treeImagesBasePath = treeImagesBasePath;
            return this;
        }

        /// <summary>
        /// Fors the configuration.
        /// </summary>
        /// <param name="configuration">The configuration.</param>
        /// <returns></returns>
        public SheathingTrimmingTreeNodeBuilder ForConfiguration(SheathingTrimmingConfiguration configuration)
        {
            _config = configuration;
            return this;
        }

        /// <summary>
        /// Setups the tab builder.
        /// </summary>
        /// <param name="tabBuilder">The tab builder.</param>
        /// <returns></returns>
        public SheathingTrimmingTreeNodeBuilder UsingTabBuilder(AddRemoveConfigurationTabBuilder tabBuilder)
        {
            _tabBuilder = tabBuilder;
            return this;
        }

        /// <summary>
        /// Provides this instance.
        /// </summary>
        /// <returns></returns>
        public TreeViewNodeProvider Provide()
        {
            var group = new TreeViewNodeProvider(Ac.Mui.Localization.GetString("globalCaptionSheetingTrimmingConfig", "Sheathing Trimming"), new ObservableCollectionEx<ITreeViewTabProvider>(), "SheetingTrimmingConfig")
            {
                VisibilitySettings = _visibilitySettings,
                ImageResourceName = _treeImagesBasePath + "OpeningTrimmingTree.png"
            };
            // The node's Data points to the node itself.
            group.Data = group;

            foreach (var configItem in _config.ConfigItems)
            {
                group.TabsProvider.Add(CreateTab(configItem));
            }

            return group;
        }

        /// <summary>
        /// Creates the tab.
        /// </summary>
        /// <param name="configItem">The config item.</param>
        /// <returns></returns>
        private ITreeViewTabProvider CreateTab(SheetingTrimmingConfig configItem)
        {
            // Every tab gets the same tag and caption and differs only in its data context, which
            // is the config item it edits. The add and remove callbacks are bound to this builder
            // instance.
            return _tabBuilder.SetAddTabAction(new WeakAction<TreeViewTabProviderWithAddRemove>(AddTab, true))
                              .SetRemoveTabAction(new WeakAction<TreeViewTabProviderWithAddRemove>(RemoveTab, true))
                              .SetTagName("SheetingTrimmingConfigTab")
                              .SetDisplayName(FramingLocalizationUtils.GetString("globalCaptionSheetingTrimming", "Sheathing Trimming"))
                              .SetTabInnerImage(@"pack://application:,,,/PelroTro.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\CNC\SheathingTrimming_Tab_2D.png")
                              .SetDataContext(configItem)
							  .Build();
        }

        /// <summary>
        /// Adds the tab.
        /// </summary>
        /// <param name="tabsProvider">The tabs provider.</param>
        public void AddTab(TreeViewTabProviderWithAddRemove tabsProvider)
        {
            // Any exception inside is caught and ignored, so the caller sees no error and the
            // method simply returns.
            try
            {
                // Hard limit on the number of items. With exactly 10 config items, no copy is
                // made.
                if (_config.ConfigItems.Count == 10)
                {
                    return;
                }

                // Relies on the main view currently showing the trimming group as its NodeData;
                // any other node type ends the method.
                var group = _mainView.NodeData as TreeViewNodeProvider;

                if (group == null)
                {
                    return;
                }

                // The tab that triggered the add supplies the item to copy. For example, adding
                // from tab 2 of 3 copies item 2 and appends the copy as item 4.
                var currentTransition = (tabsProvider.Data as SheetingTrimmingConfig);

                if (currentTransition == null)
                {
                    return;
                }

                var newTransition = ObjectCopier.CloneXML(currentTransition);

                if (newTransition == null)
                {
                    return;
                }

                // The copy gets a fresh Uid so that it does not share an identifier with its
                // source.
                newTransition.Uid = Guid.NewGuid().ToString();

                newTransition.ValidForLayers.InverseUtilizedLayers();

                // The item is added to the configuration before its tab is built, so the two lists
                // keep the same order and count.
                _config.ConfigItems.Add(newTransition);

                var tabProvider = CreateTab(newTransition);

                group.TabsProvider.Add(tabProvider);

                // ItemsSource is reassigned to the group's tab list, and the new tab becomes the
                // selected item.
                _mainView.tc.ItemsSource = group.TabsProvider;
                _mainView.tc.SelectedItem = tabProvider;
            }
            catch
            {

            }
        }

        /// <summary>
        /// Removes the tab.
        /// </summary>
        /// <param name="tabsProvider">The tabs provider.</param>
        public void RemoveTab(TreeViewTabProviderWithAddRemove tabsProvider)
        {
            try
            {
                // At least one item is always kept: with a single config item, nothing is removed.
                if (_config.ConfigItems.Count == 1)
                {
                    return;
                }

                var group = _mainView.NodeData as TreeViewNodeProvider;

                if (group == null)
                {
                    return;
                }

                // The config item comes out first; the index is read before the tab is removed
                // because IndexOf would no longer find it afterwards.
                _config.ConfigItems.Remove(tabsProvider.Data as SheetingTrimmingConfig);

                int tabIndex = group.TabsProvider.IndexOf(tabsProvider);

                group.TabsProvider.Remove(tabsProvider);

                _mainView.tc.ItemsSource = group.TabsProvider;

                // Selection moves to the previous tab. For example, removing index 2 selects 1,
                // and removing index 0 selects the new first tab at 0. A tab that is not in the
                // list yields -1, which leaves nothing selected.
                _mainView.tc.SelectedIndex = tabIndex > 0 ? tabIndex - 1 : tabIndex;
            }
            catch
            {

            }
        }
    }
}
