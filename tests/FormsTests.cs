/*
 * Tests the framing add-in's configuration view models against stub Revit objects, mostly by the
 * resource image names and caption keys they compose from tags, stud types, materials,
 * configuration types and setting flags. TreeNodesInfoVM turns a frame host type, material and
 * configuration type into per-node names, images and visibility, and copies them onto tabs or
 * another instance. The tree window view models build their nodes and tabs from a settings object
 * and either follow its changes or are refreshed by hand. Several tests write static state
 * (GLOBAL_STATE, GLOBAL_SETTINGS, FileDialogUtils.BrowseForFile); only the file dialog delegate is
 * put back inside its test.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;
using PelveZa.Revit.Extentions.Common.Controls.Modify2MenuCommands.OrientationForm;
using PelveZa.Revit.FramingExtensions4D;
using PelveZa.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using PelveZa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using PelveZa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel;
using PelveZa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Noggings;
using PelveZa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Openings;
using PelveZa.Revit.FramingExtensions4D.Classes.Utils;
using PelveZa.Revit.FramingExtensions4D.Controls.FilterControls;
using PelveZa.Revit.FramingExtensions4D.Forms;
using PelveZa.Revit.FramingExtensions4D.Forms.FramingMissingTypes;
using PelveZa.Revit.FramingExtensions4D.Forms.MarkupExtensions;
using PelveZa.Revit.FramingExtensions4D.Forms.RP;
using PelveZa.Revit.FramingExtensions4D.Forms.SmartAssemblies;
using PelveZa.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig;
using PelveZa.Revit.FramingExtensions4D.Forms.SmartDetails.Controllers;
using PelveZa.Revit.FramingExtensions4D.Forms.SmartDetails.VM;
using PelveZa.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs;
using PelveZa.Revit.WPFStyles.ObservableCollections;
using PelveZa.WorkshopDrawings;
using Prism.Events;
using Xunit;
using CT = PelveZa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config.ConfigurationType;

namespace PelveZa.Tests
{
    /// <summary>
    /// Checks TreeNodesInfoVM, which gives each framing tree node its display name, icon, preview
    /// image and visibility for a frame host type, material and configuration type.
    /// </summary>
    public class TreeNodesInfoTests : ToolStateTest
    {
        [Fact]
        public void Variants_CaptionsIconsPreviewsAndVisibility()
        {
            // Captions come back as keys: the wall frame caption is the word Wall before
            // globalCaptionFraming, and the common-settings preview is named after the host type.
            var wall = new TreeNodesInfoVM(FrameHostType.WallFrame);
            Assert.Equal("Wall globalCaptionFraming", wall.WallFraming.DisplayName);
            Assert.Equal("WallFrame", wall.CommonSettings.PreviewResourceImage);

            // With steel the nogging node takes the Bridging preview and tree icon.
            var steel = new TreeNodesInfoVM(FrameHostType.WallFrame, StructuralMaterialType.Steel);
            Assert.Equal("Bridging", steel.Nogging.PreviewResourceImage);
            Assert.EndsWith("Tree\\Bridging.png", steel.Nogging.ResourceImage);

            // A floor frame defaults to the Wood configuration, uses the FloorWallFrame preview
            // and hides the door framing and L-connection nodes.
            var floor = new TreeNodesInfoVM(FrameHostType.FloorFrame);
            Assert.Equal(new object[] { FrameHostType.FloorFrame, CT.Wood, "FloorWallFrame", false, false }, new object[] { floor.Ft, floor.Ct, floor.CommonSettings.PreviewResourceImage, floor.DoorFraming.IsVisible, floor.LConnection.IsVisible });
            Assert.EndsWith("FloorFrame\\ContinuousNoging.png", floor.Nogging2.ResourceImage);

            // The log variant has configuration type WoodLog, captions its nogging node Wood Log,
            // hides bracing and shows the log opening preview for L-connections.
            var log = TreeNodesInfoVM.GetLogInfo(FrameHostType.WallFrame);
            Assert.Equal(new object[] { CT.WoodLog, "Wood Log", false, "LogOpeningFrame" }, new object[] { log.Ct, log.Nogging.DisplayName, log.Brace.IsVisible, log.LConnection.PreviewResourceImage });

            // Each static factory sets its own configuration type and preview; siding on a floor
            // frame gets the flooring preview.
            Assert.Equal("NailerWallFrame", TreeNodesInfoVM.GetNailerInfo(FrameHostType.WallFrame, CT.Siding).CommonSettings.PreviewResourceImage);
            Assert.Equal(CT.VerticalSiding, TreeNodesInfoVM.GetVerticalSidingInfo(FrameHostType.WallFrame).Ct);
            Assert.Equal("SidingWallFrame", TreeNodesInfoVM.GetSidingInfo(FrameHostType.WallFrame).CommonSettings.PreviewResourceImage);
            Assert.Equal("FlooringWallFrame", TreeNodesInfoVM.GetSidingInfo(FrameHostType.FloorFrame).CommonSettings.PreviewResourceImage);
            Assert.Equal(CT.Batting, TreeNodesInfoVM.GetBattenInfo(FrameHostType.WallFrame).Ct);

            // With the tool material set to concrete the nailer tree hides its nogging node, until
            // the open-all-tree setting forces it visible again.
            GLOBAL_STATE.TOOL_MATERIAL = StructuralMaterialType.Concrete;
            Assert.False(TreeNodesInfoVM.GetNailerInfo(FrameHostType.WallFrame, CT.Siding).Nogging.IsVisible);
            GLOBAL_SETTINGS.OPEN_ALL_TREE = true;
            Assert.True(TreeNodesInfoVM.GetNailerInfo(FrameHostType.WallFrame, CT.Siding).Nogging.IsVisible);

            // A parameterless TreeNodesInfoVM takes the host type from GLOBAL_STATE, so after
            // switching it to ROOF the wall framing caption uses the Roof key.
            GLOBAL_STATE.FRAME_HOST_TYPE = GLOBAL_STATE.FRAME_HOST_TYPE_ENUM.ROOF;
            Assert.Equal("globalCaptionStudTopBottomPlateTreeNodeTextRoof", new TreeNodesInfoVM().WallFraming.DisplayName);
        }

        [Fact]
        public void SetTo_LiveTabsByTagKeepingVisibilityWhenTheWholeTreeIsOpened()
        {
            var info = TreeNodesInfoVM.GetLogInfo(FrameHostType.WallFrame);
            // Three tabs keyed by TAG: Brace and Bridging, which the log info has nodes for, and
            // Unknown, which it has none for.
            var tabs = new ObservableCollectionEx<NameIRuleParameterProviderExtended>(new[] { "Brace", "Bridging", "Unknown" }.Select(t => new NameIRuleParameterProviderExtended { TAG = t }));

            // SetTo copies name, image and visibility onto each tab whose TAG matches a node:
            // Bridging maps to the nogging node captioned Wood Log, Brace is hidden as logs have
            // no bracing, and Unknown gets no name and ends visible.
            info.SetTo(tabs);
            Assert.Equal(new[] { info.Brace.DisplayName, "Wood Log", null }, tabs.Select(t => t.Name));
            Assert.Equal(info.Nogging.ResourceImage, tabs[1].ImageResourceName);
            Assert.Equal(new[] { false, true, true }, tabs.Select(t => t.IsVisible));

            // With the whole tree opened, SetTo stops hiding tabs: Brace, made visible by hand,
            // stays visible.
            GLOBAL_SETTINGS.OPEN_ALL_TREE = true;
            tabs[0].IsVisible = true;
            info.SetTo(tabs);
            Assert.True(tabs[0].IsVisible);

            // Copying onto another TreeNodesInfoVM hands over the node objects themselves, not
            // copies, along with the configuration type.
            var target = new TreeNodesInfoVM();
            info.SetTo(target);
            Assert.Same(info.Nogging, target.Nogging);
            Assert.Equal(CT.WoodLog, target.Ct);
        }

        [Fact]
        public void GetPreviewImage_ByTagAndStudTypeWithTheConfigurationsPrefix()
        {
            // Names are the configuration prefix, the node tag and the stud type as
            // underscore-joined words, e.g. VerticalSiding, WindowFraming and King_Studs; plain
            // wood wall framing has no prefix, giving WallFraming_Top_Plate.
            Assert.Equal("VerticalSidingWindowFraming_King_Studs", TreeNodesInfoVM.GetVerticalSidingInfo(FrameHostType.WallFrame).GetPreviewImage("WindowFraming", StudType.KingStud));
            var floor = TreeNodesInfoVM.GetFloorInfo();
            Assert.Equal("FloorDoorFraming_Trimmer_Studs", floor.GetPreviewImage("DoorFraming", StudType.TrimmerStud));
            // A stud type with no image of its own for floor door framing, here a bottom cripple
            // stud, falls back to the node's preview image.
            Assert.Equal(floor.DoorFraming.PreviewResourceImage, floor.GetPreviewImage("DoorFraming", StudType.BottomCripleStud));
            Assert.Equal("WallFraming_Top_Plate", new TreeNodesInfoVM(FrameHostType.WallFrame).GetPreviewImage("WallFraming", StudType.TopStud));
            // For battens the OpeningFraming tag gives WindowFraming images, and a top support
            // header stud gives Header.
            Assert.Equal("BattenWindowFraming_Header", TreeNodesInfoVM.GetBattenInfo(FrameHostType.WallFrame).GetPreviewImage("OpeningFraming", StudType.TopSupportHeaderStud));
        }

        [Fact]
        public void SetTabNames_ByStudTypeWithNoggingIndexesSkippingCustomTags()
        {
            // King has a stud type, so its name is built from it; noStudType has none and falls
            // back to its GroupName.
            var king = new RuleParameterExtendedProviderBase { TAG = "Stud", GroupName = "Group", StudsType = StudType.KingStud };
            var noStudType = new RuleParameterExtendedProviderBase { TAG = "Stud", GroupName = "Group" };
            // A CustomDisplayName tag keeps the DisplayName it was given, even though it has a
            // stud type.
            var custom = new RuleParameterExtendedProviderBase { TAG = "CustomDisplayName", DisplayName = "Mine", StudsType = StudType.KingStud };
            // Nogging names end in index + 1: index 3 gives the Roman numeral IV here, while the
            // block nogging below, index 1, gives the digit 2.
            var nogging = new NoggingInfoVM { TAG = "Nogging", StudsType = StudType.NoggingStud, Index = 3 };
            var block = new NoggingBlockVm(null, false, StudType.NoggingStud, CT.Wood, false, null, null, TypeOfNogging.BlockNogging, null, null, null) { Index = 1 };
            var innerStud = new RuleParameterExtendedProviderBase { TAG = "Inner", StudsType = StudType.SillStud };
            // A CustomHeaderSill tab keeps its own name, but the providers nested in its rule
            // parameter values are still renamed.
            var sill = new DoubleTabOpeningRuleParameterProviderBase { TAG = "CustomHeaderSill", DisplayName = "Sill" };
            sill.RuleParameters.Add(new RuleParameterExtended { ValueObject = new ObservableCollectionEx<IRuleParameterExtendedProvider>(new[] { innerStud }) });
            var tab = new NameIRuleParameterProviderExtended { RuleParamProvider = new ObservableCollectionEx<IRuleParameterExtendedProvider>(new IRuleParameterExtendedProvider[] { king, noStudType, custom, nogging, block, sill }) };

            // Keys are globalCaptionStudType followed by stud type, material and configuration
            // type, e.g. KingStud, Steel and Siding.
            TreeNodesInfoVM.GetSidingInfo(FrameHostType.WallFrame).SetTabNames(new ObservableCollectionEx<NameIRuleParameterProviderExtended>(new[] { tab }), StructuralMaterialType.Steel);

            Assert.Equal("globalCaptionStudTypeKingStudSteelSiding", king.DisplayName);
            Assert.Equal("Group", noStudType.DisplayName);
            Assert.Equal("Mine", custom.DisplayName);
            Assert.Equal("globalCaptionStudTypeNoggingStudSteelSiding IV", nogging.DisplayName);
            Assert.Equal("globalCaptionStudTypeNoggingStudSteelSiding 2", block.DisplayName);
            Assert.Equal("Sill", sill.DisplayName);
            Assert.Equal("globalCaptionStudTypeSillStudSteelSiding", innerStud.DisplayName);
        }
    }

    public class SmartAssembliesTreeTests
    {
        /// <summary>
        /// Searches the tabs of all nodes for the first tree-configuration tab with the given TAG
        /// and returns its inner image; First throws when no tab matches.
        /// </summary>
        private static string Inner(SmartAssembliesTreeWindowVM vm, string tag) => vm.TreeNodes.SelectMany(n => n.TabsProvider).OfType<PelveZa.CommonControls.UI.TreeConfiguration.Classes.TreeViewTabProviderBase>().First(t => t.TAG == tag).TabInnerImage;

        [Fact]
        public void Tree_NodesTabsAndRefreshOnChange()
        {
            var settings = new SmartAssembliesSettingsVM();
            var vm = new SmartAssembliesTreeWindowVM(settings);

            // Seven nodes in this order, DimPriority twice; the counts below are each node's tab
            // count in the same order.
            Assert.Equal(new[] { "MainElementGeometry", "HostedNestedDetails", "HostedNestedMasses", "SmartDimensions", "Rebar", "DimPriority", "DimPriority" }, vm.TreeNodes.Select(n => n.Tag));
            Assert.Equal(new[] { 6, 3, 3, 1, 5, 1, 1 }, vm.TreeNodes.Select(n => n.TabsProvider.Count));
            Assert.EndsWith("HDCommonDimensioning.png", Inner(vm, "HDCommonDimensioningInView"));

            // The window view model follows settings changes without a refresh call: turning on
            // both front and back steel details adds the FB suffix.
            settings.VisibilitySteelDetails.Front = true;
            settings.VisibilitySteelDetails.Back = true;
            Assert.EndsWith("HDCommonDimensioningFB.png", Inner(vm, "HDCommonDimensioningInView"));

            // Selecting the second main element priority adds S.
            settings.MainElementPriorities.Priorities[1].IsSelected = true;
            Assert.EndsWith("CommonDimensioningS.png", Inner(vm, "CommonDimensioningInView"));

            // The TopLeft rule gives TL and joining non-standard cuts adds J after it; the
            // dimensioning rules tab shows only TL.
            settings.PositioningRule = DimensionPositioningRules.TopLeft;
            settings.JoinNonStandartCuts = true;
            Assert.EndsWith("NonStandartCutsTLJ.png", Inner(vm, "NonStandartCuts"));
            Assert.EndsWith("DimensioningRulesTL.png", Inner(vm, "DimensioningRules"));
        }

        [Fact]
        public void TabImages_FlagSuffixesInTheirOrder()
        {
            var settings = new SmartAssembliesSettingsVM();
            var notes = new NotePositioningTabProvider();
            // These tab providers are refreshed by hand. A top underline alone counts for nothing
            // until PutNoteUnderlines is on: first only C for joined corners, then T, R and C in
            // that order.
            settings.DimesnionPrioritys.NotePositioningSettings.NoteUnderlineTop = true;
            settings.DimesnionPrioritys.NotePositioningSettings.JoinDimensionCorners = true;
            notes.RefreshTabImages(settings);
            Assert.EndsWith("NotePositioningC.png", notes.TabInnerImage);
            settings.DimesnionPrioritys.NotePositioningSettings.PutNoteUnderlines = true;
            settings.DimesnionPrioritys.NotePositioningSettings.NoteUnderlineRight = true;
            notes.RefreshTabImages(settings);
            Assert.EndsWith("NotePositioningTRC.png", notes.TabInnerImage);

            var priority = new DimensionPriorityTabProvider();
            // One unselected openings item and a selected rebar item in the priority list give
            // this outer image.
            settings.DimesnionPrioritys.Priority.Add(new DimensionPriorityItem { Item = DimensionableItemType.Openings });
            settings.DimesnionPrioritys.Priority.Add(new DimensionPriorityItem { Item = DimensionableItemType.Rebar, IsSelected = true });
            priority.RefreshTabImages(settings);
            Assert.EndsWith("DimensionPrioritySideRB.png", priority.TabOutterImage);

            var rules = new RebarDimRulesTabProvider();
            // The BottomRight rule with the max-distance flag gives BRE after the tab's TAG.
            settings.RebarSettings.CommonDimensioningInView.PositioningRule = RebarDimensionPositioningRules.BottomRight;
            settings.RebarSettings.CommonDimensioningInView.UseMaxDistance = true;
            rules.RefreshTabImages(settings);
            Assert.EndsWith(rules.TAG + "BRE.png", rules.TabInnerImage);

            var steelRules = new HdDimensioningRulesTabProvider();
            var concreteSplit = new HmSlitOnEqualityTabProvider();
            steelRules.RefreshTabImages(settings);
            concreteSplit.RefreshTabImages(settings);
            // Only a change is asserted for these two tabs, not a given name.
            var before = new[] { steelRules.TabInnerImage, concreteSplit.TabInnerImage };
            settings.HostedOnlyTotalDimensionSteel = true;
            settings.HostedConcreteSplitOnEquality.SplitDimensionsOnEquality = true;
            steelRules.RefreshTabImages(settings);
            concreteSplit.RefreshTabImages(settings);
            Assert.NotEqual(before[0], steelRules.TabInnerImage);
            Assert.NotEqual(before[1], concreteSplit.TabInnerImage);
        }
    }

    public class AdvancedConfigTreeTests
    {
        [Fact]
        public void AdvancedTree_OneNodeWithOneTabForEachFilter()
        {
            // Five distinct filter view models, so the order check below can tell them apart.
            var filters = Enumerable.Range(0, 5).Select(i => new FilteringBy3ViewModel<Element, Parameter, object>()).ToArray();
            var vm = new AdvancedConfigTreeWindowVM
            {
                SidingNailersFilteringVm = filters[0],
                ExteriorSheatingNailersFilteringVm = filters[1],
                InteriorSheatingNailersFilteringVm = filters[2],
                ExteriorSheatingFilteringVm = filters[3],
                InteriorSheatingFilteringVm = filters[4],
                Visibility = new AdvancedExportSettingsVisibility()
            };
            // Runs after the filters and Visibility are set, as the nodes' tab data are these very
            // filters.
            vm.InitTreeNodes();

            Assert.Equal(new[] { "SidingNailers", "ExteriorSheatingNailers", "InteriorSheatingNailers", "ExteriorSheating", "InteriorSheating" }, vm.TreeNodes.Select(n => n.Tag));
            Assert.All(vm.TreeNodes, n => Assert.True(n.IsVisible && n.TabsProvider.Single().IsVisible));
            Assert.Equal(filters, vm.TreeNodes.Select(n => n.TabsProvider.Single().Data));
            // Node tags are joined words while display names are spaced captions.
            Assert.Equal("Exterior Sheathing Nailers", vm.TreeNodes[1].DisplayName);
        }
    }

    public class SmartAssembliesItemsTests
    {
        [Fact]
        public void ConfigureRevitTemplateFilesConfigItem_BrowsedPathPassesItsValidator()
        {
            var item = new ConfigureRevitTemplateFilesConfigItem { FullPath = "/t/old.rte" };
            var changed = new List<string>();
            item.PropertyChanged += (s, e) => changed.Add(e.PropertyName);
            // BrowseForFile is a static delegate; the real one is saved and put back in finally so
            // later tests are not left with the fake dialog.
            var browse = FileDialogUtils.BrowseForFile;
            try
            {
                string picked = "/t/new.txt";
                // The lambda reads picked on each call, so changing picked below changes what the
                // next Browse returns.
                FileDialogUtils.BrowseForFile = initial => picked;
                item.SetPathValidator(path => path.EndsWith(".rte"));
                item.Browse.Execute(null);
                // A browsed path that fails the validator leaves FullPath unchanged.
                Assert.Equal("/t/old.rte", item.FullPath);

                picked = "/t/new.rte";
                item.Browse.Execute(null);
                Assert.Equal("/t/new.rte", item.FullPath);
                // Only the accepted path raised PropertyChanged, once, for FullPath.
                Assert.Equal(new[] { "FullPath" }, changed);

                picked = null;
                // A null pick, as from a cancelled dialog, keeps the current path.
                item.Browse.Execute(null);
                Assert.Equal("/t/new.rte", item.FullPath);

                // With the validator removed, any picked path is accepted.
                item.SetPathValidator(null);
                picked = "/t/any.txt";
                item.Browse.Execute(null);
                Assert.Equal("/t/any.txt", item.FullPath);
            }
            finally
            {
                FileDialogUtils.BrowseForFile = browse;
            }
        }

        [Fact]
        public void CutSorterConfigItem_AllowsIncludedPositionsNotExcluded_ComparerByBothMasks()
        {
            // Include Top or Left, exclude Right: a position passes when it shares a flag with the
            // include mask and none with the exclude mask, so Left|Bottom passes, Top|Right and
            // Bottom fail, and a default item allows nothing.
            var item = new CutSorterConfigItem(TextNote.PositionType.Top | TextNote.PositionType.Left, TextNote.PositionType.Right);

            Assert.True(item.Allow(TextNote.PositionType.Top));
            Assert.True(item.Allow(TextNote.PositionType.Left | TextNote.PositionType.Bottom));
            Assert.False(item.Allow(TextNote.PositionType.Top | TextNote.PositionType.Right));
            Assert.False(item.Allow(TextNote.PositionType.Bottom));
            Assert.False(new CutSorterConfigItem().Allow(TextNote.PositionType.Top));

            // The comparer matches on both masks, and two nulls count as not equal.
            var comparer = new CutSorterConfigItemComparer();
            var same = new CutSorterConfigItem(item.IncludePositions, item.ExcludePositions);
            Assert.True(comparer.Equals(item, same));
            Assert.Equal(comparer.GetHashCode(item), comparer.GetHashCode(same));
            Assert.False(comparer.Equals(item, new CutSorterConfigItem(item.IncludePositions, TextNote.PositionType.Bottom)));
            Assert.False(comparer.Equals(null, null));
        }

        [Fact]
        public void TagSettingsVM_ListsTheDocumentsCategoriesAndTagTemplates()
        {
            var doc = new Document();
            // The document holds one symbol in a tag category and one plain framing symbol.
            new FamilySymbol(doc) { Name = "Framing Tag", Category = new Category(-2005015, "Structural Framing Tags") };
            new FamilySymbol(doc) { Name = "Beam", Category = new Category(-2001320, "Structural Framing") };

            var vm = new TagSettingsVM(doc);

            // Two rows: the first offers a fixed category list headed by -- None -- and starts on
            // the invalid id, meaning nothing picked; the second lists only tag symbols, so Beam
            // is left out.
            Assert.Equal(2, vm.TagCategoryItems.Count);
            Assert.Equal(new[] { "-- None --", "Structural Connections", "Structural Framing", "Structural Rebar" }, vm.TagCategoryItems[0].Cat.AllTemplates.Select(t => t.Name));
            Assert.Equal(ElementId.InvalidElementId, vm.TagCategoryItems[0].Cat.Selected.Id);
            Assert.Equal(new[] { "-- None --", "Framing Tag" }, vm.TagCategoryItems[1].ConfigItem.AllTemplates.Select(t => t.Name));
        }
    }

    public class SmartDetailsAndLogTests
    {
        /// <summary>
        /// Covers the three cases of the secondary localized attribute: a caption, an empty caption
        /// and no attribute.
        /// </summary>
        private enum Side
        {
            [LocalizedAttributeSecondary("captionLeftSide", "Left side")]
            Left,
            [LocalizedAttributeSecondary("captionRightSide", "")]
            Right,
            Center
        }

        [Fact]
        public void SmartDetailsTabs_TagsDefaultImagesAndRefresh()
        {
            var tabs = new PelveZa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.MouseMoveChangeImageTabBase[] { new LineEndFacesTab(), new LineSideFacesTab3(), new PointBasedTabProvider(), new PointEndFacesTab2(), new PointSideFacesTab4() };

            // TAG is the class name, except PointBased for PointBasedTabProvider; the default
            // images and the Detail Priority 2 caption are checked below.
            Assert.Equal(new[] { "LineEndFacesTab", "LineSideFacesTab3", "PointBased", "PointEndFacesTab2", "PointSideFacesTab4" }, tabs.Select(t => t.TAG));
            Assert.EndsWith("LineBasedEndFacesTree_Tab1_2D_X.png", tabs[0].TabInnerImage);
            Assert.EndsWith("PointEndFacesTree_Tab1_2D_X.png", tabs[3].TabInnerImage);
            Assert.Equal("Detail Priority 2", tabs[3].DisplayName);

            // Refreshing with a default configuration leaves the image as it was.
            var image = tabs[0].TabInnerImage;
            ((LineEndFacesTab)tabs[0]).RefreshTabImages(new SmartDetailsConfiguration());
            Assert.Equal(image, tabs[0].TabInnerImage);
        }

        [Fact]
        public void CategoryChangedEvent_PublishedToItsSubscribers()
        {
            // Events are keyed by type: publishing the group-changed event does not reach the
            // category subscriber, so calls stays 1.
            var aggregator = new EventAggregator();
            int calls = 0;
            aggregator.GetEvent<SmartDetailsConfgurationViewCurrentCategoryChangedEvent>().Subscribe(() => calls++);

            aggregator.GetEvent<SmartDetailsConfgurationViewCurrentCategoryChangedEvent>().Publish();
            aggregator.GetEvent<SmartDetailsConfigurationGroupChangedEvent>().Publish();

            Assert.Equal(1, calls);
        }

        [Fact]
        public void MultilangEnumerationExtensionSecondary_SecondaryCaptionOrEmpty()
        {
            // Gives the secondary text; an empty caption, a value without the attribute, the
            // undefined value 7 and null all give an empty string.
            var extension = new MultilangEnumerationExtensionSecondary(typeof(Side));

            Assert.Equal("Left side", extension.GetMultilanguageString(Side.Left));
            Assert.Equal(string.Empty, extension.GetMultilanguageString(Side.Right));
            Assert.Equal(string.Empty, extension.GetMultilanguageString(Side.Center));
            Assert.Equal(string.Empty, extension.GetMultilanguageString((Side)7));
            Assert.Equal(string.Empty, extension.GetMultilanguageString(null));
        }

        [Fact]
        public void FramingMissingTypesLogerVm_SortsByMessageLeavingTheCallersList()
        {
            // The view model sorts its own list by Message, while the caller's list keeps b before
            // a, so it is not sorted in place.
            var items = new List<AssemblyErrorLogItemFraming> { new AssemblyErrorLogItemFraming { Message = "b" }, new AssemblyErrorLogItemFraming { Message = "a" } };

            var vm = new FramingMissingTypesLogerVm(items);

            Assert.Equal(new[] { "a", "b" }, vm.LogItems.Select(i => i.Message));
            Assert.Equal(new[] { "b", "a" }, items.Select(i => i.Message));
        }
    }
}
