/*
 * Builds the settings tree for a configuration window and keeps its tab images in step with the
 * configuration. Each node is a TreeViewNodeProvider added to the inherited TreeNodes, and each
 * node holds tab providers whose Data points at a sub-object of the configuration. The constructor
 * stores the configuration and subscribes to its PropertyChanged when it raises one. It then calls
 * InitTabs, which picks the part or the sheathing layout by runtime type. SettingsChangeed walks
 * every tab and calls its RefreshTabImages by reflection, once at the end of InitTabs and again on
 * each change the configuration reports. Tree icon folders depend on GLOBAL_STATE: wall or other
 * host, and steel tool or not.
 */
namespace PelveZa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using PelveZa.CommonControls.UI.TreeConfiguration.Classes;
    using PelveZa.CommonControls.UI.TreeConfiguration.Classes.Interfaces;
    using PelveZa.Repository.Configuration;
    using Revit.FramingExtensions4D.Classes.Utils;
    using Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc;
    using Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.F;
    using Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.L;
    using Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout;
    using Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Shared;
    using Revit.WPFStyles.ObservableCollections;

    using Ac.Mui;
    using PelveZa.Utilities.ErrorLogUtils;


    /// <summary>
    /// T must be a reference type with a parameterless constructor and both configuration
    /// interfaces, which the field initializer's new T() relies on. Tree nodes are built only when
    /// the instance is a PartConfigurationVM or a SheathingConfigurationVM.
    /// </summary>
    public class PartOrSheathingConfigurationTreeWindowVM<T> : TreeWindowVM where T : class, IXmlConfiguration, IXmlConfigurationWithPersistance<T>, new()
    {
        private WPF_DOC_HACk _RDOC;

        /// <summary>
        /// The setter only stores the value. It raises no change notification and does not touch
        /// the tree or the configuration.
        /// </summary>
        public WPF_DOC_HACk RDOC
        {
            get { return _RDOC; }
            set { _RDOC = value; }
        }

        /// <summary>
        /// Setting this replaces the field only. The PropertyChanged handler stays on the earlier
        /// object and no nodes are rebuilt, so existing tabs keep their Data from the earlier
        /// configuration. SettingsChangeed reads this property, so later refreshes test and pass
        /// the new object.
        /// </summary>
        public T Configuration { get => _configuration; set => _configuration = value; }

        private T _configuration = new T();

        /// <summary>
        /// The argument replaces the field initializer's new T(), so the default null leaves _configuration
        /// null. In that case no handler is attached, neither type test in InitTabs matches, and
        /// the tree stays empty.
        /// </summary>
        public PartOrSheathingConfigurationTreeWindowVM(T configuration = null)
        {
            _configuration = configuration;
            // The pattern test also filters out null. A configuration that does not implement
            // INotifyPropertyChanged gets only the single image refresh that InitTabs makes.
            if (_configuration is INotifyPropertyChanged settingsProfileNotify)
            {
                // Through this handler the configuration keeps a reference to this view model, so
                // the view model stays reachable for as long as the configuration object lives.
                settingsProfileNotify.PropertyChanged += SettingsChangeed;
            }

            // This must run after _configuration is assigned, because InitTabs picks the part or sheathing
            // layout from the runtime type of _configuration.
            InitTabs();
        }

        /// <summary>
        /// Picks one of four icon folders for the part layout. Any host other than WALL takes a
        /// floor folder (metal or wood by IsSteelTool), and a wall host takes ImagesM or Images.
        /// Example: a wall host with the steel tool yields the NonSheathingParts ImagesM Tree
        /// folder, and the opening node appends OpeningTree.png to it. The getter is evaluated on
        /// each read, so the result follows GLOBAL_STATE at the moment a node is built.
        /// </summary>
        private string TreeImagesBasePathPartConf
        {
            get
            {
                if (GLOBAL_STATE.FRAME_HOST_TYPE != GLOBAL_STATE.FRAME_HOST_TYPE_ENUM.WALL)
                {

                    return GLOBAL_STATE.IsSteelTool() ? "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\ImagesFloorMetal\\Tree\\" : "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\ImagesFloorWood\\Tree\\";
                }

                return GLOBAL_STATE.IsSteelTool() ? "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\ImagesM\\Tree\\" : "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\Images\\Tree\\";
            }
        }

        /// <summary>
        /// Uses the same four-way choice as TreeImagesBasePathPartConf, but the folders lack the
        /// NonSheathingParts segment. Each result ends in a backslash so that a bare file name can
        /// be appended.
        /// </summary>
        private string TreeImagesBasePathSheathingConf
        {
            get
            {
                if (GLOBAL_STATE.FRAME_HOST_TYPE != GLOBAL_STATE.FRAME_HOST_TYPE_ENUM.WALL)
                {
                    return GLOBAL_STATE.IsSteelTool() ? "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\ImagesFloorMetal\\Tree\\" : "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\ImagesFloorWood\\Tree\\";
                }

                return GLOBAL_STATE.IsSteelTool() ? "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\ImagesM\\Tree\\" : "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tree\\";
            }
        }

        /// <summary>
        /// Adds the tree nodes for whichever configuration type _configuration holds, then applies tab images
        /// once. Any exception is logged and swallowed, so nodes added before the failure stay in
        /// the tree.
        /// </summary>
        private void InitTabs()
        {
            // Starts visible and is cleared only when the host is not a wall and OPEN_ALL_TREE is
            // not true. Example: a floor host with OPEN_ALL_TREE false hides the L, V and T nodes,
            // and in the sheathing layout it also hides the two start-end tabs. A wall host always
            // keeps them visible.
            var isVisibleTreeOrTab = true;
            try
            {
                if (GLOBAL_STATE.FRAME_HOST_TYPE != GLOBAL_STATE.FRAME_HOST_TYPE_ENUM.WALL && GLOBAL_SETTINGS.OPEN_ALL_TREE != true)
                {
                    isVisibleTreeOrTab = false;
                }


                // The two type tests are separate ifs. A configuration of any other type adds no
                // nodes, but SettingsChangeed still runs on the empty tree.
                if (_configuration is PartConfigurationVM partConfiguration)
                {
                    InitTabsPartConfiguration(partConfiguration, isVisibleTreeOrTab);
                }

                if (_configuration is SheathingConfigurationVM sheathingConfiguration)
                {
                    InitTabsSheathingConfiguration(sheathingConfiguration,isVisibleTreeOrTab);
                }

                // Must come after all nodes are added, because the handler only refreshes tabs
                // already in TreeNodes. Passing null sender and args works because the handler
                // reads neither.
                SettingsChangeed(null, null);
            }
            catch (Exception e)
            {
                ErrorLogger.LogError(e);
            }
        }
        /// <summary>
        /// Adds ten nodes in this order: dimensions, layout with split settings, division profile,
        /// mark, opening, L, V, F, T and CNC nailing. Each node holds single-layer tabs. Tab image
        /// folders are fixed under NonSheathingParts Images Tabs whatever the host type, and only
        /// the node icons follow TreeImagesBasePathPartConf.
        /// </summary>
        private void InitTabsPartConfiguration(PartConfigurationVM configuration,bool isVisibleTreeOrTab)
        {
            // The whole part configuration is prepared in one call before any tab receives its
            // Data. The sheathing layout instead prepares each settings object on its own.
            configuration.InitDisplayAttributes();

            var sheatingDimensionsTab = new Tabs.GenericMouseMoveChangeImageTabProviderBase("SheathingDimensionsTree_Tab1", Ac.Mui.Localization.GetString("globalCaptionPartDimensions"), "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\Images\\Tabs\\SheatingDimensions\\", "SheathingDimensionsTree_Tab1")
            {
                Data = configuration.SheatingDimensionSettings
            };
            IEnumerable<ITreeViewTabProvider> sheatingDimensionsTabList = new List<ITreeViewTabProvider>() { sheatingDimensionsTab };
            // The node and its single tab share the same SheatingDimensionSettings object. An edit
            // made through the tab is therefore visible through the node's Data too.
            TreeViewNodeProvider sheatingDimensionsSelector = new TreeViewNodeProvider(Ac.Mui.Localization.GetString("globalCaptionPartDimensions"), new ObservableCollectionEx<ITreeViewTabProvider>(sheatingDimensionsTabList), "SheatingDimensions") { ImageResourceName = TreeImagesBasePathPartConf + "SheathingDimensionsTree.png", Data = configuration.SheatingDimensionSettings };

            TreeNodes.Add(sheatingDimensionsSelector);


            // The layout tab here and the division profile tab below get the same image folder,
            // the same last argument and the same SheatingLayoutSettings. The two nodes therefore
            // edit one object.
            var sheathingLayoutTab = new Tabs.GenericMouseMoveChangeImageTabProviderBase("SheathingLayoutTabSingleLayer", FramingLocalizationUtils.GetString("globalCaptionPartLayout"), "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\Images\\Tabs\\SheathingLayout\\", "Sheathing_LayoutTree_Tab1")
            {
                Data = configuration.SheatingLayoutSettings
            };
            var splitSettingsTab = new Tabs.Shared.SplitSettingsTabProvider();

            // A null SplitS is replaced with a default SplitSettings before binding, so the split
            // tab never receives a null SplitS. The configuration itself is changed here. If
            // SplitSettings itself were null, this line would throw and InitTabs would log it,
            // leaving only the dimensions node in the tree.
            if (configuration.SplitSettings.SplitS == null) {
                configuration.SplitSettings.SplitS = new PelveZa.SplitExtentions.SplitSettings();
            }
            splitSettingsTab.Data = configuration.SplitSettings;

            // The tab order comes from this list, so the layout tab comes before the split
            // settings tab.
            IEnumerable<ITreeViewTabProvider> tabs = new List<ITreeViewTabProvider>() { sheathingLayoutTab, splitSettingsTab };
            var sheathingLayoutTabTreeView = new TreeViewNodeProvider(Ac.Mui.Localization.GetString("globalCaptionPartLayout"), new ObservableCollectionEx<ITreeViewTabProvider>(tabs), "SheathingLayout");
            sheathingLayoutTabTreeView.ImageResourceName = TreeImagesBasePathPartConf + "SheathingLayoutTree.png";
            sheathingLayoutTabTreeView.Data = configuration.SheatingLayoutSettings;
            TreeNodes.Add(sheathingLayoutTabTreeView);

            //DivisionProfileSingleLayerTab
            var divisionProfileSingleLayerTab = new Tabs.GenericMouseMoveChangeImageTabProviderBase("DivisionProfileSingleLayerTab", FramingLocalizationUtils.GetString("globalCaptionPartLayout"), "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\Images\\Tabs\\SheathingLayout\\", "Sheathing_LayoutTree_Tab1")
            {
                Data = configuration.SheatingLayoutSettings
            };

            IEnumerable<ITreeViewTabProvider> divisionProfileTabs = new List<ITreeViewTabProvider>() { divisionProfileSingleLayerTab };
            // The node caption comes from the globalCaptionDivisionProfile key, while its tab's
            // caption uses the layout key from FramingLocalizationUtils.
            var divisionTabTreeView = new TreeViewNodeProvider(Ac.Mui.Localization.GetString("globalCaptionDivisionProfile"), new ObservableCollectionEx<ITreeViewTabProvider>(divisionProfileTabs), "DivisionProfile");
            divisionTabTreeView.ImageResourceName = TreeImagesBasePathPartConf + "SheathingLayoutTree.png";
            divisionTabTreeView.Data = configuration.SheatingLayoutSettings;
            TreeNodes.Add(divisionTabTreeView);

            //SheatingMarkTabSingleLayer
            var sheathingMarkSingleLayerTab = new Tabs.GenericMouseMoveChangeImageTabProviderBase("SheatingMarkTabSingleLayer", FramingLocalizationUtils.GetString("globalCaptionSheathingMark"), "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\Images\\Tabs\\Mark\\", "Sheathing_MarkTree_Tab1")
            {
                Data = configuration.SheatingMarkSettings
            };
            IEnumerable<ITreeViewTabProvider> sheathingMarkSingleTabs = new List<ITreeViewTabProvider>() { sheathingMarkSingleLayerTab };
            var sheathingMarkTabTreeView = new TreeViewNodeProvider(Ac.Mui.Localization.GetString("globalCaptionSheathingMark"), new ObservableCollectionEx<ITreeViewTabProvider>(sheathingMarkSingleTabs), "SheathingMark");
            // The mark node has no icon of its own and reuses SheathingLayoutTree.png from the
            // part folder.
            sheathingMarkTabTreeView.ImageResourceName = TreeImagesBasePathPartConf + "SheathingLayoutTree.png";
            sheathingMarkTabTreeView.Data = configuration.SheatingMarkSettings;
            TreeNodes.Add(sheathingMarkTabTreeView);

            var sheathingAdditionalOpening = new Tabs.GenericMouseMoveChangeImageTabProviderBase("AdditionalOpeningOffsetTabTabSingleLayer", FramingLocalizationUtils.GetString("globalCaptionOpening"), "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\Images\\Tabs\\Opening\\", "Sheathing_OpeningTree_Tab1")
            {
                Data = configuration.AdditionalOpeningOffsets
            };
            IEnumerable<ITreeViewTabProvider> openingTabs = new List<ITreeViewTabProvider>() { sheathingAdditionalOpening };
            var additionalOpeningTabTreeView = new TreeViewNodeProvider(Ac.Mui.Localization.GetString("globalCaptionOpening"), new ObservableCollectionEx<ITreeViewTabProvider>(openingTabs), "Opening");
            additionalOpeningTabTreeView.ImageResourceName = TreeImagesBasePathPartConf + "OpeningTree.png";
            additionalOpeningTabTreeView.Data = configuration.AdditionalOpeningOffsets;
            TreeNodes.Add(additionalOpeningTabTreeView);


            // Both L tabs pass the same first argument, PartConnectionSettingsTabSingleLayer. They
            // differ only in caption, image folder, last argument and Data: the outer or the inner
            // corner settings.
            var lConnectionOuterCornerTab = new Tabs.GenericMouseMoveChangeImageTabProviderBase("PartConnectionSettingsTabSingleLayer", Ac.Mui.Localization.GetString("globalCaptionOuterCorner"), "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\Images\\Tabs\\L\\Outer-Corner-Inner-Sheating\\", "LConnectionTree_Tab1")
            {
                Data = configuration.LConnectionSettings.OuterCorner
            };
            var lConnectionInnerCornerTab = new Tabs.GenericMouseMoveChangeImageTabProviderBase("PartConnectionSettingsTabSingleLayer", Ac.Mui.Localization.GetString("globalCaptionInnerInnerCorner"), "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\Images\\Tabs\\L\\Inner-Corner-Inner-Sheating\\", "LConnectionTree_Tab2")
            {
                Data = configuration.LConnectionSettings.InnerCorner
            };
            
            // Tab order follows this list rather than the order of creation, so the inner corner
            // tab comes before the outer one.
            IEnumerable<ITreeViewTabProvider> lInnerOuterTabs = new List<ITreeViewTabProvider>() { lConnectionInnerCornerTab, lConnectionOuterCornerTab };
            // The node's IsVisible takes isVisibleTreeOrTab, unlike the F node. The key
            // LOutterCornerInner is also passed to the V node, so two nodes share one key string.
            var lConnectionTabTreeView = new TreeViewNodeProvider(Ac.Mui.Localization.GetString("globalCaptionLConnection"), new ObservableCollectionEx<ITreeViewTabProvider>(lInnerOuterTabs), "LOutterCornerInner")
            {
                ImageResourceName = TreeImagesBasePathPartConf + "LConnectionTree.png",
                Data = configuration.LConnectionSettings,
                IsVisible = isVisibleTreeOrTab
            };
            TreeNodes.Add(lConnectionTabTreeView);

            //V Connection

            var vConnectionOuterCornerTab = new Tabs.GenericMouseMoveChangeImageTabProviderBase("PartConnectionSettingsTabSingleLayer", Ac.Mui.Localization.GetString("globalCaptionOuterCorner"), "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\Images\\Tabs\\V\\Outer-Corner-Inner-Sheating\\", "LConnectionTree_Tab1")
            {
                Data = configuration.VConnectionSettings.OuterCorner
            };
            var vConnectionInnerCornerTab = new Tabs.GenericMouseMoveChangeImageTabProviderBase("PartConnectionSettingsTabSingleLayer", Ac.Mui.Localization.GetString("globalCaptionInnerInnerCorner"), "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\Images\\Tabs\\V\\Inner-Corner-Inner-Sheating\\", "LConnectionTree_Tab2")
            {
                Data = configuration.VConnectionSettings.InnerCorner
            };

            IEnumerable<ITreeViewTabProvider> vInnerOuterTabs = new List<ITreeViewTabProvider>() { vConnectionInnerCornerTab, vConnectionOuterCornerTab };
            var vConnectionTabTreeView = new TreeViewNodeProvider(Ac.Mui.Localization.GetString("globalCaptionVConnectionTree"), new ObservableCollectionEx<ITreeViewTabProvider>(vInnerOuterTabs), "LOutterCornerInner")
            {
                ImageResourceName = TreeImagesBasePathPartConf + "VConnectionTree.png",
                Data = configuration.VConnectionSettings,
                IsVisible = isVisibleTreeOrTab
            };
            TreeNodes.Add(vConnectionTabTreeView);

            //F Connection
            var startEndConnectionTab = new Tabs.GenericMouseMoveChangeImageTabProviderBase("PartConnectionSettingsTabSingleLayer", Ac.Mui.Localization.GetString("globalCaptionStartEndConnection"), "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\Images\\Tabs\\EndConnection\\Start-End-Connection-Inner\\", "EndConnectionTree_Tab1")
            {
                Data = configuration.FreeEndConnectionSettings.StartEndConnectionSheatingSettings,
                IsVisible = isVisibleTreeOrTab
            };

            var freeEndStartTab = new Tabs.GenericMouseMoveChangeImageTabProviderBase("PartConnectionSingleSettingsTabSingleLayer", FramingLocalizationUtils.GetString("globalCaptionFreeEndStart"), "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\Images\\Tabs\\EndConnection\\Free-End-Outer-Inner\\", "EndConnectionTree_Tab3")
            {
                Data = configuration.FreeEndConnectionSettings.FreeEndConnectionSheatingSettings
            };
            var freeEndEndTab = new Tabs.GenericMouseMoveChangeImageTabProviderBase("PartConnectionSingleSettingsTabSingleLayer", Ac.Mui.Localization.GetString("globalCaptionFreeEndEnd"), "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\Images\\Tabs\\EndConnection\\Free-End-End-Outer-Inner\\", "EndConnectionTree_Tab4")
            {
                Data = configuration.FreeEndConnectionSettings.FreeEndEndConnectionSheatingSettings
            };
            IEnumerable<ITreeViewTabProvider> fInnerOuterTabs = new List<ITreeViewTabProvider>() { startEndConnectionTab, freeEndStartTab, freeEndEndTab };
            var fConnectionTabTreeView = new TreeViewNodeProvider(Ac.Mui.Localization.GetString("globalCaptionFreeEndConnection"), new ObservableCollectionEx<ITreeViewTabProvider>(fInnerOuterTabs), "FConnection")
            {
                ImageResourceName = TreeImagesBasePathPartConf + "EndConnectionTree.png",
                Data = configuration.FreeEndConnectionSettings
            };
            TreeNodes.Add(fConnectionTabTreeView);


            //T Connection
            var tConnectionTab = new Tabs.GenericMouseMoveChangeImageTabProviderBase("PartConnectionSettingsTabSingleLayer", Ac.Mui.Localization.GetString("globalCaptionTConnection"), "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\NonSheathingParts\\Images\\Tabs\\T\\", "TConnectionTree_Tab1")
            {
                Data = configuration.TConnectionSettings
            };
            // The single tab and the node both bind TConnectionSettings, and visibility follows
            // isVisibleTreeOrTab.
            var tConnectionTabTreeView = new TreeViewNodeProvider(Ac.Mui.Localization.GetString("globalCaptionTConnection"), new ObservableCollectionEx<ITreeViewTabProvider>(new List<ITreeViewTabProvider>() { tConnectionTab }), "TConnection")
            {
                ImageResourceName = TreeImagesBasePathPartConf + "TConnectionTree.png",
                Data = configuration.TConnectionSettings,
                IsVisible = isVisibleTreeOrTab
            };
            TreeNodes.Add(tConnectionTabTreeView);




            // DisplayName is set on the tab only in this layout, and the tab binds
            // CncNailingSettings while the node's Data is SheatingLayoutSettings. The node's
            // visibility follows OPEN_ALL_TREE alone, so it stays hidden for wall hosts too unless
            // that flag is set.
            var cncNailing = new CncNailingTab { DisplayName = Ac.Mui.Localization.GetString("globalCaptionPartCncNailing"), Data = configuration.CncNailingSettings };
            IEnumerable<ITreeViewTabProvider> cncNailingTab = new List<ITreeViewTabProvider>() { cncNailing };
            var cncNailingTabTreeView = new TreeViewNodeProvider(Ac.Mui.Localization.GetString("globalCaptionPartCncNailing"), new ObservableCollectionEx<ITreeViewTabProvider>(cncNailingTab), "SheathingCncNailing")
            {
                ImageResourceName = TreeImagesBasePathPartConf + "SheathingLayoutTree.png",
                Data = configuration.SheatingLayoutSettings,
                IsVisible = GLOBAL_SETTINGS.OPEN_ALL_TREE
            };
            TreeNodes.Add(cncNailingTabTreeView);

        }

        /// <summary>
        /// Adds the same ten node kinds in the same order as the part layout, except that layout,
        /// division profile, mark, opening, L and V get separate inner and outer sheathing tabs.
        /// Most of these come from dedicated provider types. Node icons come from
        /// TreeImagesBasePathSheathingConf.
        /// </summary>
        private void InitTabsSheathingConfiguration(SheathingConfigurationVM configuration, bool isVisibleTreeOrTab)
        {
            // Each settings object is prepared before its tabs are bound. Dimensions and L are
            // passed false, V is the only one passed true, and the rest use the default.
            configuration.SheatingDimensionSettings.InitDisplayAttributes(false);
            configuration.LConnectionSettings.InitDisplayAttributes(false);
            configuration.VConnectionSettings.InitDisplayAttributes(true);
            configuration.TConnectionSettings.InitDisplayAttributes();
            configuration.FreeEndConnectionSettings.InitDisplayAttributes();
            configuration.SheatingLayoutSettings.InitDisplayAttributes();
            configuration.SheatingMarkSettings.InitDisplayAttributes();
            configuration.AdditionalOpeningOffsets.InitDisplayAttributes();

            var sheatingDimensionsTab = new Tabs.SheatingDimensionsTabProvider() { Data = configuration.SheatingDimensionSettings };
            IEnumerable<ITreeViewTabProvider> sheatingDimensionsTabList = new List<ITreeViewTabProvider>() { sheatingDimensionsTab };
            TreeViewNodeProvider sheatingDimensionsSelector = new TreeViewNodeProvider(Ac.Mui.Localization.GetString("globalCaptionSheatingDimensions"), new ObservableCollectionEx<ITreeViewTabProvider>(sheatingDimensionsTabList), "SheatingDimensions") { ImageResourceName = TreeImagesBasePathSheathingConf + "SheathingDimensionsTree.png", Data = configuration.SheatingDimensionSettings };
            TreeNodes.Add(sheatingDimensionsSelector);

            // The layout tabs and the division profile tabs below bind the same InnerSheathing and
            // OuterSheathing objects. Edits in either node therefore change the same settings.
            var sheathingLayoutInnerTab = new SheatingLayoutInnerTabProvider() { Data = configuration.SheatingLayoutSettings.InnerSheathing};
            var sheathingLayoutOuterTab = new SheatingLayoutOuterTabProvider() { Data = configuration.SheatingLayoutSettings.OuterSheathing };

            var divisionProfileInnerTab = new DivisionProfileInnerTabProvider { Data = configuration.SheatingLayoutSettings.InnerSheathing};
            var divisionProfileOuterTab = new DivisionProfileOuterTabProvider() { Data = configuration.SheatingLayoutSettings.OuterSheathing };

            IEnumerable<ITreeViewTabProvider> tabs = new List<ITreeViewTabProvider>() { sheathingLayoutInnerTab, sheathingLayoutOuterTab };
            var sheathingLayoutTabTreeView = new TreeViewNodeProvider(Ac.Mui.Localization.GetString("globalCaptionSheathingLayout"), new ObservableCollectionEx<ITreeViewTabProvider>(tabs), "SheathingLayout");
            sheathingLayoutTabTreeView.ImageResourceName = TreeImagesBasePathSheathingConf + "SheathingLayoutTree.png";
            sheathingLayoutTabTreeView.Data = configuration.SheatingLayoutSettings;
            TreeNodes.Add(sheathingLayoutTabTreeView);

            IEnumerable<ITreeViewTabProvider> divisionProfileTabs = new List<ITreeViewTabProvider>() { divisionProfileInnerTab, divisionProfileOuterTab };
            var divisionProfileTabTreeView = new TreeViewNodeProvider(Ac.Mui.Localization.GetString("globalCaptionDivisionProfile"), new ObservableCollectionEx<ITreeViewTabProvider>(divisionProfileTabs), "DivisionProfile");
            divisionProfileTabTreeView.ImageResourceName = TreeImagesBasePathSheathingConf + "SheathingLayoutTree.png";
            divisionProfileTabTreeView.Data = configuration.SheatingLayoutSettings;
            TreeNodes.Add(divisionProfileTabTreeView);

            var sheathingMarkTabInner = new SheatingMarkInnerTabProvider() { Data = configuration.SheatingMarkSettings.InnerSheathing};
            var sheathingMarkTabOuter = new SheatingMarkOuterTabProvider() { Data = configuration.SheatingMarkSettings.OuterSheathing };
            IEnumerable<ITreeViewTabProvider> sheathingMarkTabs = new List<ITreeViewTabProvider>() { sheathingMarkTabInner, sheathingMarkTabOuter };
            var sheathingMarkTabTreeView = new TreeViewNodeProvider(Ac.Mui.Localization.GetString("globalCaptionSheathingMark"), new ObservableCollectionEx<ITreeViewTabProvider>(sheathingMarkTabs), "SheathingMark");
            sheathingMarkTabTreeView.ImageResourceName = TreeImagesBasePathSheathingConf + "SheathingLayoutTree.png";
            sheathingMarkTabTreeView.Data = configuration.SheatingMarkSettings;
            TreeNodes.Add(sheathingMarkTabTreeView);

            var sheathingAdditionalOpeningInner = new AdditionalOpeningOffsetInnerTabProvider() { Data = configuration.AdditionalOpeningOffsets.InnerSheathing };
            var sheathingAdditionalOpeningOutter = new AdditionalOpeningOffsetOutterTabProvider() { Data = configuration.AdditionalOpeningOffsets.OuterSheathing };
            IEnumerable<ITreeViewTabProvider> openingTabs = new List<ITreeViewTabProvider>() { sheathingAdditionalOpeningInner, sheathingAdditionalOpeningOutter };
            var additionalOpeningTabTreeView = new TreeViewNodeProvider(Ac.Mui.Localization.GetString("globalCaptionOpening"), new ObservableCollectionEx<ITreeViewTabProvider>(openingTabs), "Opening");
            additionalOpeningTabTreeView.ImageResourceName = TreeImagesBasePathSheathingConf + "OpeningTree.png";
            additionalOpeningTabTreeView.Data = configuration.AdditionalOpeningOffsets;
            TreeNodes.Add(additionalOpeningTabTreeView);


            var lConnectionOuterCornerInnerTab = new LOutterCornerInnerTabProvider { Data = configuration.LConnectionSettings.OuterCornerInnerSheatingSettings };
            var lConnectionOuterCornerOuterTab = new LOuterCornerOuterTabProvider { Data = configuration.LConnectionSettings.OuterCornerOuterSheatingSettings };

            var lConnectionInnerCornerOuterTab = new LInnerCornerOuterTabProvider { Data = configuration.LConnectionSettings.InnerCornerOuterSheatingSettings };
            var lConnectionInnerCornerInnerTab = new LInnerCornerInnerTabProvider { Data = configuration.LConnectionSettings.InnerCornerInnerSheatingSettings };

            // The T connection tab is created here but added to its node further down. It binds
            // TConnectionSettings.Settings, while its node binds TConnectionSettings.
            var connectionTab = new Tabs.ConnectionTabProvider { Data = configuration.TConnectionSettings.Settings };

            // The list groups the tabs by sheathing side: outer-corner inner, inner-corner inner,
            // then outer-corner outer and inner-corner outer. Creation order does not set the tab
            // order.
            IEnumerable<ITreeViewTabProvider> lInnerOuterTabs = new List<ITreeViewTabProvider>() { lConnectionOuterCornerInnerTab, lConnectionInnerCornerInnerTab,
                 lConnectionOuterCornerOuterTab, lConnectionInnerCornerOuterTab, };
            var lConnectionTabTreeView = new TreeViewNodeProvider(Ac.Mui.Localization.GetString("globalCaptionLConnection"), new ObservableCollectionEx<ITreeViewTabProvider>(lInnerOuterTabs), "LOutterCornerInner")
            {
                ImageResourceName = TreeImagesBasePathSheathingConf + "LConnectionTree.png",
                Data = configuration.LConnectionSettings,
                IsVisible = isVisibleTreeOrTab
            };

            TreeNodes.Add(lConnectionTabTreeView);

            //V Connection
            var vConnectionOuterCornerInnerTab = new Tabs.GenericMouseMoveChangeImageTabProviderBase("PartConnectionSettingsTab", Ac.Mui.Localization.GetString("globalCaptionOuterInnerSheating"), "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\V\\Outer-Corner-Inner-Sheating\\", "LConnectionTree_Tab1") { Data = configuration.VConnectionSettings.OuterCornerInnerSheatingSettings };
            var vConnectionOuterCornerOuterTab = new Tabs.GenericMouseMoveChangeImageTabProviderBase("PartConnectionSettingsTab", Ac.Mui.Localization.GetString("globalCaptionOuterOutterSheating"), "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\V\\Outer-Corner-Outer-Sheating\\", "LConnectionTree_Tab3") { Data = configuration.VConnectionSettings.OuterCornerOuterSheatingSettings };

            var vConnectionInnerCornerOuterTab = new Tabs.GenericMouseMoveChangeImageTabProviderBase("PartConnectionSettingsTab", Ac.Mui.Localization.GetString("globalCaptionInnerOuterSheating"), "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\V\\Inner-Corner-Outer-Sheating\\", "LConnectionTree_Tab4") { Data = configuration.VConnectionSettings.InnerCornerOuterSheatingSettings };
            var vConnectionInnerCornerInnerTab = new Tabs.GenericMouseMoveChangeImageTabProviderBase("PartConnectionSettingsTab", Ac.Mui.Localization.GetString("globalCaptionInnerInnerSheating"), "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\V\\Inner-Corner-Inner-Sheating\\", "LConnectionTree_Tab2") { Data = configuration.VConnectionSettings.InnerCornerInnerSheatingSettings };

            // The V tabs follow the same side grouping as the L list. The last arguments run Tab1,
            // Tab2, Tab3, Tab4 in this order.
            IEnumerable<ITreeViewTabProvider> vInnerOuterTabs = new List<ITreeViewTabProvider>() { vConnectionOuterCornerInnerTab, vConnectionInnerCornerInnerTab, vConnectionOuterCornerOuterTab, vConnectionInnerCornerOuterTab };
            var vConnectionTabTreeView = new TreeViewNodeProvider(Ac.Mui.Localization.GetString("globalCaptionVConnectionTree"), new ObservableCollectionEx<ITreeViewTabProvider>(vInnerOuterTabs), "LOutterCornerInner")
            {
                ImageResourceName = TreeImagesBasePathSheathingConf + "VConnectionTree.png",
                Data = configuration.VConnectionSettings,
                IsVisible = isVisibleTreeOrTab
            };
            TreeNodes.Add(vConnectionTabTreeView);



            // The inner and outer start-end tabs carry isVisibleTreeOrTab on the tab itself. The
            // free-end start and end tabs and the F node get no visibility setting.
            var freeEndStartInner = new FreeStartEndInner { Data = configuration.FreeEndConnectionSettings.StartEndConnectionInnerSheatingSettings };
            freeEndStartInner.IsVisible = isVisibleTreeOrTab;
            var freeEndStartOuter = new FreeStartEndOuter { Data = configuration.FreeEndConnectionSettings.StartEndConnectionOuterSheatingSettings };
            freeEndStartOuter.IsVisible = isVisibleTreeOrTab;
            var freeEndStartTab = new Tabs.FreeEndStartTabProvider() { Data = configuration.FreeEndConnectionSettings.FreeEndConnectionSheatingSettings };
            var freeEndEndTab = new FreeEndEndTabProvider { Data = configuration.FreeEndConnectionSettings.FreeEndEndConnectionSheatingSettings };
            IEnumerable<ITreeViewTabProvider> fInnerOuterTabs = new List<ITreeViewTabProvider>() { freeEndStartInner, freeEndStartOuter, freeEndStartTab, freeEndEndTab };
            var fConnectionTabTreeView = new TreeViewNodeProvider(Ac.Mui.Localization.GetString("globalCaptionFreeEndConnection"), new ObservableCollectionEx<ITreeViewTabProvider>(fInnerOuterTabs), "FConnection")
            {
                ImageResourceName = TreeImagesBasePathSheathingConf + "EndConnectionTree.png",
                Data = configuration.FreeEndConnectionSettings
            };
            TreeNodes.Add(fConnectionTabTreeView);


            //T Connection

            var tConnectionTabTreeView = new TreeViewNodeProvider(Ac.Mui.Localization.GetString("globalCaptionTConnection"), new ObservableCollectionEx<ITreeViewTabProvider>(new List<ITreeViewTabProvider>() { connectionTab }), "TConnection")
            {
                ImageResourceName = TreeImagesBasePathSheathingConf + "TConnectionTree.png",
                Data = configuration.TConnectionSettings,
                IsVisible = isVisibleTreeOrTab
            };
            TreeNodes.Add(tConnectionTabTreeView);


            // No DisplayName is set on this tab, unlike in the part layout. The node again binds
            // SheatingLayoutSettings, and its visibility follows OPEN_ALL_TREE only.
            var cncNailing = new CncNailingTab { Data = configuration.CncNailingSettings };
            IEnumerable<ITreeViewTabProvider> cncNailingTab = new List<ITreeViewTabProvider>() { cncNailing };
            var cncNailingTabTreeView = new TreeViewNodeProvider(Ac.Mui.Localization.GetString("globalCaptionSheathingCncNailing"), new ObservableCollectionEx<ITreeViewTabProvider>(cncNailingTab), "SheathingCncNailing")
            {
                ImageResourceName = TreeImagesBasePathSheathingConf + "SheathingLayoutTree.png",
                Data = configuration.SheatingLayoutSettings,
                IsVisible = GLOBAL_SETTINGS.OPEN_ALL_TREE
            };
            TreeNodes.Add(cncNailingTabTreeView);
        }

        /// <summary>
        /// Does not read sender or e, so callers may pass null for both. The work is purely a walk
        /// over the current tree, and every exception is swallowed without logging, unlike
        /// InitTabs.
        /// </summary>
        public void SettingsChangeed(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            try
            {
                // The foreach casts each node to TreeViewNodeProvider. A node of another type
                // would throw here, and the outer catch would end the walk for all remaining
                // nodes.
                foreach (TreeViewNodeProvider node in TreeNodes)
                {
                    foreach (ITreeViewTabProvider tab in node.TabsProvider)
                    {
                        // Each tab has its own try block, so one failing tab does not stop the
                        // refresh of the tabs after it.
                        try
                        {
                            // GetMethod by name alone finds a public method. If RefreshTabImages
                            // is overloaded it throws AmbiguousMatchException, which the inner
                            // catch swallows, so that tab is skipped.
                            var method = tab.GetType().GetMethod("RefreshTabImages");
                            if ((method != null))
                            {
                                // Invoked only when its one parameter takes the configuration's
                                // type, so tabs written for the other configuration are skipped.
                                var parameters = method.GetParameters();
                                // IsInstanceOfType returns false for a null Configuration, so with
                                // no configuration no tab is refreshed.
                                if (parameters.Length == 1 && parameters[0].ParameterType.IsInstanceOfType(Configuration))
                                {
                                    // Any exception thrown inside RefreshTabImages arrives wrapped
                                    // in a TargetInvocationException. The inner catch swallows it.
                                    method.Invoke(tab, new object[] { Configuration });
                                }
                            }
                        }
                        catch { }

                    }

                }

            }
            catch { }


        }
    }
}
