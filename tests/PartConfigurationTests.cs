/*
 * Tests the part and sheathing configuration dialogs: the tree view models and their tabs, tab
 * image paths that depend on host type and tool material, the settings classes behind the tabs,
 * and a repository holding one configuration under the user's application data folder. Tree
 * visibility and image paths depend on GLOBAL_STATE.FRAME_HOST_TYPE, GLOBAL_STATE.TOOL_MATERIAL
 * and GLOBAL_SETTINGS.OPEN_ALL_TREE. These are read when a view model is built or SetDefaultImages
 * runs, so the tests change them partway through and build new objects. ToolStateTest restores
 * them afterwards. The repository tests point the product folder at a fresh name and delete that
 * folder on dispose.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;
using PelveZa.CommonControls.UI.TreeConfiguration.Classes;
using PelveZa.Revit.FramingExtensions4D;
using PelveZa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.Configurations.LayeredTypes;
using PelveZa.Revit.FramingExtensions4D.Classes.Roof.HipValley;
using PelveZa.Revit.FramingExtensions4D.Forms.PartConfiguration.View;
using PelveZa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM;
using PelveZa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.PartConfiguration;
using PelveZa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.SheetingDimensions;
using PelveZa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;
using PelveZa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc;
using PelveZa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.F;
using PelveZa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.L;
using PelveZa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout;
using PelveZa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Shared;
using PelveZa.Utilities.AppDomainUtils;
using Xunit;

namespace PelveZa.Tests
{
    /// <summary>
    /// Puts the tool back on wood walls with the tree filtered after each test.
    /// </summary>
    public abstract class ToolStateTest : IDisposable
    {
        /// <summary>
        /// xUnit disposes each test's class instance after the test. Without this reset, a floor,
        /// steel or open-tree setting left by one test would change the nodes and paths another
        /// test expects.
        /// </summary>
        public virtual void Dispose()
        {
            GLOBAL_STATE.FRAME_HOST_TYPE = GLOBAL_STATE.FRAME_HOST_TYPE_ENUM.WALL;
            GLOBAL_STATE.TOOL_MATERIAL = StructuralMaterialType.Wood;
            GLOBAL_SETTINGS.OPEN_ALL_TREE = false;
        }
    }

    public class PartOrSheathingTreeTests : ToolStateTest
    {
        /// <summary>
        /// The pack URI prefix of the dialog's resources. Expected image paths append a folder that
        /// depends on host type and material.
        /// </summary>
        private const string Root = "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\";

        /// <summary>
        /// A tab whose inner image follows the sheathing configuration's name.
        /// </summary>
        private class NameImageTab : MouseMoveChangeImageTabBase
        {
            /// <summary>
            /// Sets the inner image from the configuration name, so a test can see whether the tree
            /// called it after a rename.
            /// </summary>
            public void RefreshTabImages(SheathingConfigurationVM settings) => TabInnerImage = settings.ConfigurationName + ".png";
        }

        private static string[] Tags(TreeWindowVM vm) => vm.TreeNodes.Select(n => n.Tag).ToArray();

        [Fact]
        public void PartTree_NodesTabsVisibilityAndImages()
        {
            var vm = new PartOrSheathingConfigurationTreeWindowVM<PartConfigurationVM>(new PartConfigurationVM());

            // The part tree has ten nodes, and the LOutterCornerInner tag appears twice, at nodes
            // 5 and 6.
            Assert.Equal(new[] { "SheatingDimensions", "SheathingLayout", "DivisionProfile", "SheathingMark", "Opening", "LOutterCornerInner", "LOutterCornerInner", "FConnection", "TConnection", "SheathingCncNailing" }, Tags(vm));
            Assert.Equal(new[] { "SheathingLayoutTabSingleLayer", "SplitSettingsTab" }, vm.TreeNodes[1].TabsProvider.Select(t => t.TAG));
            Assert.Equal(new[] { "globalCaptionInnerInnerCorner", "globalCaptionOuterCorner" }, vm.TreeNodes[5].TabsProvider.Select(t => t.DisplayName));
            // Building the tree leaves the split settings' SplitS set.
            Assert.NotNull(vm.Configuration.SplitSettings.SplitS);
            // On wood walls every node is visible except the last, CNC nailing.
            Assert.All(vm.TreeNodes.Take(9), n => Assert.True(n.IsVisible));
            Assert.False(vm.TreeNodes[9].IsVisible);
            Assert.Equal(Root + "NonSheathingParts\\Images\\Tree\\OpeningTree.png", vm.TreeNodes[4].ImageResourceName);

            GLOBAL_STATE.FRAME_HOST_TYPE = GLOBAL_STATE.FRAME_HOST_TYPE_ENUM.FLOOR;
            GLOBAL_STATE.TOOL_MATERIAL = StructuralMaterialType.Steel;
            var floor = new PartOrSheathingConfigurationTreeWindowVM<PartConfigurationVM>(new PartConfigurationVM());
            // With a steel floor, nodes 5, 6 and 8 are hidden.
            Assert.Equal(new[] { false, false, false }, new[] { 5, 6, 8 }.Select(i => floor.TreeNodes[i].IsVisible));
            // In node 7 the first tab is hidden and the second is shown.
            Assert.False(floor.TreeNodes[7].TabsProvider[0].IsVisible);
            Assert.True(floor.TreeNodes[7].TabsProvider[1].IsVisible);
            // Floor with steel switches the image folder to ImagesFloorMetal.
            Assert.Equal(Root + "NonSheathingParts\\ImagesFloorMetal\\Tree\\OpeningTree.png", floor.TreeNodes[4].ImageResourceName);

            GLOBAL_SETTINGS.OPEN_ALL_TREE = true;
            // Opening the whole tree shows every node even with the steel floor still set.
            var opened = new PartOrSheathingConfigurationTreeWindowVM<PartConfigurationVM>(new PartConfigurationVM());
            Assert.All(opened.TreeNodes, n => Assert.True(n.IsVisible));
        }

        [Fact]
        public void SheathingTree_NodesTabsVisibilityAndRefresh()
        {
            var sheathing = new SheathingConfigurationVM();
            var vm = new PartOrSheathingConfigurationTreeWindowVM<SheathingConfigurationVM>(sheathing);

            // The sheathing tree has the same node tags as the part tree.
            Assert.Equal(new[] { "SheatingDimensions", "SheathingLayout", "DivisionProfile", "SheathingMark", "Opening", "LOutterCornerInner", "LOutterCornerInner", "FConnection", "TConnection", "SheathingCncNailing" }, Tags(vm));
            // For sheathing, the L-corner node holds four tab providers and the free-end node four
            // more, in this order.
            Assert.Equal(new[] { typeof(LOutterCornerInnerTabProvider), typeof(LInnerCornerInnerTabProvider), typeof(LOuterCornerOuterTabProvider), typeof(LInnerCornerOuterTabProvider) }, vm.TreeNodes[5].TabsProvider.Select(t => t.GetType()));
            Assert.Equal(new[] { typeof(FreeStartEndInner), typeof(FreeStartEndOuter), typeof(FreeEndStartTabProvider), typeof(FreeEndEndTabProvider) }, vm.TreeNodes[7].TabsProvider.Select(t => t.GetType()));
            // The T-connection tab works on the configuration's own settings object, so edits
            // there land directly in the configuration.
            Assert.Same(sheathing.TConnectionSettings.Settings, vm.TreeNodes[8].TabsProvider[0].Data);
            Assert.Equal("T1", sheathing.TConnectionSettings.Settings.LConnectionFirstLayerSettings.DisplayImage);
            // Sheathing images on wood walls come from the Images folder, not NonSheathingParts.
            Assert.Equal(Root + "Images\\Tree\\VConnectionTree.png", vm.TreeNodes[6].ImageResourceName);

            var tab = new NameImageTab();
            vm.TreeNodes[0].TabsProvider.Add(tab);
            // Renaming a sheathing configuration refreshes the tabs of node 0, so the added tab
            // now shows Cladding.png.
            sheathing.ConfigurationName = "Cladding";
            Assert.Equal("Cladding.png", tab.TabInnerImage);

            var partVm = new PartOrSheathingConfigurationTreeWindowVM<PartConfigurationVM>(new PartConfigurationVM());
            var skipped = new NameImageTab();
            partVm.TreeNodes[0].TabsProvider.Add(skipped);
            partVm.Configuration.ConfigurationName = "Panels";
            // The part tree does not refresh tabs on rename, so this tab's image stays unset.
            Assert.Null(skipped.TabInnerImage);

            GLOBAL_STATE.FRAME_HOST_TYPE = GLOBAL_STATE.FRAME_HOST_TYPE_ENUM.ROOF;
            var roof = new PartOrSheathingConfigurationTreeWindowVM<SheathingConfigurationVM>(new SheathingConfigurationVM());
            // On a roof, node 7 hides its first two tabs and shows the last two.
            Assert.Equal(new[] { false, false, true, true }, roof.TreeNodes[7].TabsProvider.Select(t => t.IsVisible));
            // A wood roof takes its images from ImagesFloorWood.
            Assert.Equal(Root + "ImagesFloorWood\\Tree\\VConnectionTree.png", roof.TreeNodes[6].ImageResourceName);

            // The parameterless constructor builds no nodes.
            Assert.Empty(new PartOrSheathingConfigurationTreeWindowVM<SheathingConfigurationVM>().TreeNodes);
        }
    }

    public class PartConfigurationTabTests : ToolStateTest
    {
        private const string Images = "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\";

        [Fact]
        public void TabImages_FolderByHostAndToolWithHoverKeys()
        {
            // The arguments are tag, caption, image folder and base name. The default inner image
            // is folder plus base plus "_2D.png", and the outer one ends in "_3D.png".
            var part = new GenericMouseMoveChangeImageTabProviderBase("Tag", "Caption", Images + "NonSheathingParts\\Images\\Tabs\\T\\", "TConnectionTree_Tab1");
            var sheathing = new ConnectionTabProvider();
            Assert.Equal(Images + "NonSheathingParts\\Images\\Tabs\\T\\TConnectionTree_Tab1_2D.png", part.TabInnerImage);
            // The sheathing connection tab reads from Images\Tabs\T, without the NonSheathingParts
            // folder.
            Assert.Equal(Images + "Images\\Tabs\\T\\TConnectionTree_Tab1_3D.png", sheathing.TabOutterImage);

            // Hovering a caption appends "_" and its display image to the inner image. The blank
            // secondary image leaves the outer image plain.
            part.MouseEnterCommand.Execute(new UiGroupCaption { DisplayImage = "T1", DisplayImageSecondary = " " });
            Assert.Equal(Images + "NonSheathingParts\\Images\\Tabs\\T\\TConnectionTree_Tab1_2D_T1.png", part.TabInnerImage);
            Assert.Equal(Images + "NonSheathingParts\\Images\\Tabs\\T\\TConnectionTree_Tab1_3D.png", part.TabOutterImage);
            // A parameter that is not a caption leaves the images unchanged.
            part.MouseEnterCommand.Execute("not a caption");
            Assert.EndsWith("_2D_T1.png", part.TabInnerImage);
            // Leaving restores the default images.
            part.MouseLeaveCommand.Execute(null);
            Assert.EndsWith("TConnectionTree_Tab1_2D.png", part.TabInnerImage);

            GLOBAL_STATE.TOOL_MATERIAL = StructuralMaterialType.Steel;
            // Changing the material affects images only after SetDefaultImages is called again.
            // Steel on walls uses ImagesM.
            part.SetDefaultImages();
            sheathing.SetDefaultImages();
            Assert.StartsWith(Images + "NonSheathingParts\\ImagesM\\Tabs", part.TabInnerImage);
            Assert.StartsWith(Images + "ImagesM\\Tabs", sheathing.TabInnerImage);

            GLOBAL_STATE.FRAME_HOST_TYPE = GLOBAL_STATE.FRAME_HOST_TYPE_ENUM.FLOOR;
            part.SetDefaultImages();
            // Steel on floors uses ImagesFloorMetal for parts.
            Assert.StartsWith(Images + "NonSheathingParts\\ImagesFloorMetal\\Tabs", part.TabInnerImage);
            GLOBAL_STATE.TOOL_MATERIAL = StructuralMaterialType.Wood;
            sheathing.SetDefaultImages();
            // Wood on floors uses ImagesFloorWood for sheathing.
            Assert.StartsWith(Images + "ImagesFloorWood\\Tabs", sheathing.TabInnerImage);
        }

        [Fact]
        public void TabProviders_TagsCaptionsAndDefaultImages()
        {
            var tabs = new MouseMoveChangeImageTabBase[]
            {
                new LInnerCornerOuterTabProvider(), new FreeEndEndTabProvider(), new AdditionalOpeningOffsetInnerTabProvider(),
                new DivisionProfileOuterTabProvider(), new SheatingLayoutInnerTabProvider(), new SheatingMarkOuterTabProvider(),
                new SplitSettingsTabProvider(), new CncNailingTab(), new PlatesMarkingConfigTabProvider("PlatesTab", "Plates"),
                new ExteriorSheatingNailingTab("captionKey", "Exterior", "groupKey", "Nailing"), new FreeEndStartTabProvider(),
            };

            // The L-corner and free-end providers all share the PartConnectionSettingsTab tag.
            Assert.Equal(new[] { "PartConnectionSettingsTab", "PartConnectionSettingsTab", "AdditionalOpeningOffsetTab", "DivisionProfileTab", "SheathingLayoutTab", "SheatingMarkTab", "SplitSettingsTab", "CncNailingTab", "PlatesTab", "ExteriorSheatingNailingTab", "PartConnectionSettingsTab" }, tabs.Select(t => t.TAG));
            // The opening-offset and division-profile tabs have empty display names.
            Assert.Equal(new[] { "globalCaptionInnerOuterSheating", "globalCaptionFreeEndEndConnectionSheathing", "", "", "globalCaptionInnerSheating", "globalCaptionOuterSheating", "Special Layout", "globalCaptionSheathingCncNailing", "Plates", "Exterior", "Free-End Connection (Outer-Inner)" }, tabs.Select(t => t.DisplayName));
            Assert.Equal("Nailing", tabs[9].GroupBoxDisplayName);
            // Only the file names are compared. Backslashes become slashes so that
            // Path.GetFileName splits on them on any platform.
            Assert.Equal(new[] { "LConnectionTree_Tab4_2D.png", "EndConnectionTree_Tab4_2D.png", "Sheathing_LayoutTree_Tab1_2D.png", "Sheathing_LayoutTree_Tab2_2D.png", "Sheathing_LayoutTree_Tab1_2D.png", "Sheathing_LayoutTree_Tab2_2D.png", "Sheathing_LayoutTree_Tab2_2D.png", "CNC_Nailing_Tab1_2D.png", "CNC_Mark_Tab_2D.png", "CNC_Nailing_Tab1_2D.png", "EndConnectionTree_Tab3_2D.png" }, tabs.Select(t => Path.GetFileName(t.TabInnerImage.Replace('\\', '/'))));

            var treeTab = new TreeWindowTab("Caption", "Tag");
            // The constructor takes the caption first and the tag second.
            Assert.Equal(new[] { "Tag", "Caption" }, new[] { treeTab.TAG, treeTab.DisplayName });

            var hip = new HipValleyConfigVmTab();
            var mark = new HipValleyMarkConfigurationTab();
            // The hip tab's images have no folder or base name, only the suffixes, and its caption
            // and group box name are the same key.
            Assert.Equal(new[] { "HipValleyConfigVmTab", "globalCaptionHipValleyConfiguration", "globalCaptionHipValleyConfiguration", "_2D.png", "_3D.png" }, new[] { hip.TAG, hip.DisplayName, hip.GroupBoxDisplayName, hip.TabInnerImage, hip.TabOutterImage });
            // The mark tab shares the hip tab's group box name.
            Assert.Equal(new[] { "HipValleyMarkConfigurationTab", "globalCaptionMarks", "globalCaptionHipValleyConfiguration" }, new[] { mark.TAG, mark.DisplayName, mark.GroupBoxDisplayName });
        }
    }

    public class PartSettingsTests
    {
        [Fact]
        public void PartConnectionSettings_SplitPositionByStudNumberOrOffset()
        {
            var settings = new PartConnectionSettings();
            var changed = new List<string>();
            settings.PropertyChanged += (s, e) => changed.Add(e.PropertyName);
            // A new settings object has no split position.
            Assert.False(settings.HasPreDefinedSplitPositionByStudNumberOrOffset());

            settings.SplitWithOffsetFromEnd = 2;
            // A positive offset from the end counts as a split position and enables the offset.
            Assert.True(settings.HasPreDefinedSplitPositionWithOffsetFromEnd());
            Assert.True(settings.IsSplitWithOffsetFromEndEnabled);

            settings.SplitAtStudPossition = 3;
            // Across both assignments only one notification was raised, for
            // IsSplitWithOffsetFromEndEnabled.
            Assert.Equal(new[] { "IsSplitWithOffsetFromEndEnabled" }, changed);
            Assert.True(settings.HasPreDefinedSplitPositionByStudNumber());
            // A stud number overrides the offset: the offset no longer counts and is disabled.
            Assert.False(settings.HasPreDefinedSplitPositionWithOffsetFromEnd());
            Assert.False(settings.IsSplitWithOffsetFromEndEnabled);
            Assert.True(settings.HasPreDefinedSplitPositionByStudNumberOrOffset());

            settings.SplitAtStudPossition = 0;
            settings.SplitWithOffsetFromEnd = -1;
            // A stud position of 0 and a negative offset both count as unset.
            Assert.False(settings.HasPreDefinedSplitPositionByStudNumberOrOffset());
        }

        [Fact]
        public void SheetDimensions_FlipAndFitEitherWay()
        {
            var sheet = new SheetDimensions { Width = 1200, Length = 2400 };
            // A 2400 x 1200 piece fits a 1200 x 2400 sheet either way round. 2500 exceeds both
            // sides, so 2500 x 1000 does not fit.
            Assert.True(sheet.AllowsDimensions(2400, 1200));
            Assert.True(sheet.AllowsDimensions(1200, 2400));
            Assert.False(sheet.AllowsDimensions(2500, 1000));

            // Flipping swaps width and length.
            sheet.Flip(true);
            Assert.Equal(2400, sheet.Width);
            Assert.Equal(1200, sheet.Length);
            sheet.Width = 1000;
            // After the flip, setting the width also sets the length to 1000.
            Assert.Equal(1000, sheet.Length);
        }

        [Fact]
        public void DisplayAttributes_SheetCaptionsAndTOverL()
        {
            var dimensions = new SheatingDimensions();
            dimensions.InitDisplayAttributes(false);
            // False gives the sheet captions, with image "2" for horizontal and "1" for vertical.
            Assert.Equal(new[] { "globalCaptionHorizontalSheating", "2", "globalCaptionVerticalSheating", "1" }, new[] { dimensions.Horizontal.DisplayName, dimensions.Horizontal.DisplayImage, dimensions.Vertical.DisplayName, dimensions.Vertical.DisplayImage });
            dimensions.InitDisplayAttributes(true);
            // True switches to the plain horizontal caption.
            Assert.Equal("globalCaptionHorizontal", dimensions.Horizontal.DisplayName);

            var t = new TConnectionSet();
            t.InitDisplayAttributes();
            // The T connection's two layers get captions and images T1 and T2.
            Assert.Equal(new[] { "globalCaptionTConnectedWall", "T1", "globalCaptionTConnectedWallSecondLayer", "T2" },
                new[] { t.Settings.LConnectionFirstLayerSettings.DisplayName, t.Settings.LConnectionFirstLayerSettings.DisplayImage, t.Settings.LConnectionSecondLayerSettings.DisplayName, t.Settings.LConnectionSecondLayerSettings.DisplayImage });
        }
    }

    public class SingleConfigurationRepositoryTests : IDisposable
    {
        /// <summary>
        /// A new product name for each test instance keeps the files apart from other runs.
        /// </summary>
        private readonly string _product = "PelveZaTests_" + Guid.NewGuid().ToString("N");

        public SingleConfigurationRepositoryTests()
        {
            // Points the product's application-data folder name at the test name for the
            // repository to use.
            ConfigAppDomain.SetValue("ApplicationData_ProductD14", _product);
        }

        public void Dispose()
        {
            // Removes the folder the repository wrote, clears the product key and the static
            // document, so no state leaks into later tests.
            var root = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), _product);
            if (Directory.Exists(root))
                Directory.Delete(root, true);
            AppDomain.CurrentDomain.SetData("ApplicationData_ProductD14", null);
            GLOBAL_SETTINGS.DocumentStatic = null;
        }

        [Fact]
        public void Repository_HoldsTheOneConfigurationAndSavesInstances()
        {
            var part = new PartConfigurationVM { GUID = "abc", ConfigurationName = "Panels" };
            var repository = new ModifySingePartOrSheathingConfigurationVmRepository<PartConfigurationVM>(new PartOrSheathingConfiguration { PanelingConfiguration = part });

            // The repository holds exactly the configuration it was given.
            Assert.Same(part, repository.Configurations.Single().Item);
            // Part configurations live under SplitPartsConfigurations.
            Assert.EndsWith("SplitPartsConfigurations", repository.GetPath());
            Assert.Equal("Panels", repository.DefaultConfigInfo.ConfigurationName);
            // Building the repository sets the part's sheet captions to the plain horizontal
            // caption.
            Assert.Equal("globalCaptionHorizontal", part.SheatingDimensionSettings.Horizontal.DisplayName);

            var instance = new PartConfigurationVM { GUID = "abcInstance", ConfigurationName = "Edited" };
            instance.SheatingDimensionSettings.Vertical.Width = 600;
            // The instance GUID is the stored GUID plus "Instance". Saving copies its values, such
            // as the 600 width, onto the stored configuration but keeps the stored GUID and name,
            // and the instance keeps its own GUID.
            Assert.True(repository.SaveConfigurationWithInstanceLogic(instance));
            var saved = repository.Configurations.Single().Item;
            Assert.Equal(new[] { "abc", "Panels" }, new[] { saved.GUID, saved.ConfigurationName });
            Assert.Equal(600, saved.SheatingDimensionSettings.Vertical.Width);
            Assert.Equal("abcInstance", instance.GUID);

            var other = new PartConfigurationVM { GUID = "xyz", ConfigurationName = "Other" };
            // With the second argument true, a configuration without the instance suffix is not
            // saved.
            Assert.False(repository.SaveConfigurationWithInstanceLogic(other, true));
            // Without that argument it is saved. Its GUID gains "Instance", and it becomes the
            // default configuration.
            Assert.True(repository.SaveConfigurationWithInstanceLogic(other));
            Assert.Equal("xyzInstance", other.GUID);
            Assert.Equal("Other", repository.DefaultConfigInfo.ConfigurationName);
            // An instance whose stored configuration is not held is not saved.
            Assert.False(repository.SaveConfigurationWithInstanceLogic(new PartConfigurationVM { GUID = "missingInstance" }));

            Assert.True(repository.InsertToConfigurationsPartOrSheathing(other));
            // After the insert the repository holds two configurations, both with an empty path.
            Assert.Equal(new[] { "", "" }, repository.Configurations.Select(c => c.Path));
        }

        [Fact]
        public void Repository_SheathingGetsTheDivisionProfilesOfTheDocument()
        {
            var doc = new Document();
            new FamilySymbol(doc) { Name = "Wave", Category = new Category(-2003000, "Profiles") };
            new FamilySymbol(doc) { Name = "Beam", Category = new Category(-2001320, "Structural Framing") };
            // The repository reads the document's profiles from this static document.
            GLOBAL_SETTINGS.DocumentStatic = doc;
            var sheathing = new SheathingConfigurationVM { ConfigurationName = "Cladding" };

            var repository = new ModifySingePartOrSheathingConfigurationVmRepository<SheathingConfigurationVM>(new PartOrSheathingConfiguration { SheathingConfiguration = sheathing });

            // Sheathing configurations live under SplitSheathingPartsConfigurations.
            Assert.EndsWith("SplitSheathingPartsConfigurations", repository.GetPath());
            // Only the profile-category type is offered, followed by a "-- None --" entry. The
            // framing type is left out.
            Assert.Equal(new[] { "Wave", "-- None --" }, sheathing.AvailableDivisionProfiles.Select(p => p.TypeName));
            // The "-- None --" entry carries "-1" as its type id.
            Assert.Equal("-1", sheathing.AvailableDivisionProfiles.Last().TypeUID);
        }
    }
}
