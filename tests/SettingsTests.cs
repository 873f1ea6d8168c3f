/*
 * Tests for persisting framing settings, reading shop drawing configurations from a component
 * library, the horizontal nogging view-model factory and a configuration naming object. The
 * constructor stores a product name that is unique per test instance in the app domain, so files
 * land in a private folder under roaming application data. xUnit creates a fresh instance for each
 * test, and Dispose deletes that folder and clears both the app-domain entry and
 * GLOBAL_STATE.SMART_ASSEMBLIES_DYNAMIC_SETTINGS. Without that cleanup the global settings and
 * saved files would reach later tests.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using Autodesk.Revit.DB;
using PelveZa.CommonControls.Filtering.Implementations.Persistance;
using PelveZa.Revit.FramingExtensions4D;
using PelveZa.Revit.FramingExtensions4D.Classes.DataClasses;
using PelveZa.Revit.FramingExtensions4D.Classes.DataClasses.AdditionalElement;
using PelveZa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using PelveZa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel;
using PelveZa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Noggings;
using PelveZa.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;
using PelveZa.Revit.FramingExtensions4D.Classes.WorkShop.Managers.xx;
using PelveZa.Revit.FramingExtensions4D.Classes.XmlConfigurations;
using PelveZa.Utilities.AppDomainUtils;
using Xunit;

namespace PelveZa.Tests
{
    public class SettingsTests : IDisposable
    {
        /// <summary>
        /// A GUID in N format has no dashes, which gives each instance a separate folder name so
        /// repeated runs do not collide.
        /// </summary>
        private readonly string _product = "PelveZaTests_" + Guid.NewGuid().ToString("N");
        private readonly string _root;

        public SettingsTests()
        {
            ConfigAppDomain.SetValue("ApplicationData_ProductD14", _product);
            // _root mirrors the folder the settings code writes to: roaming application data
            // joined with the product name.
            _root = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), _product);
        }

        public void Dispose()
        {
            if (Directory.Exists(_root))
                Directory.Delete(_root, true);
            AppDomain.CurrentDomain.SetData("ApplicationData_ProductD14", null);
            GLOBAL_STATE.SMART_ASSEMBLIES_DYNAMIC_SETTINGS = null;
        }

        [Fact]
        public void AssembliesDynamicUpateSettings_SavedReadBackAndAppliedToTheRunningSettings()
        {
            // The product folder is new and holds no saved file, so Get returns defaults with
            // EnableDynamicUpdate false.
            Assert.False(AssembliesDynamicUpateSettings.Get().EnableDynamicUpdate);
            new AssembliesDynamicUpateSettings { EnableDynamicUpdate = true }.Pesisit();
            Assert.True(AssembliesDynamicUpateSettings.Get().EnableDynamicUpdate);

            // Once GLOBAL_STATE holds a running settings object, Pesisit is expected to push the
            // flag into it as well as saving.
            GLOBAL_STATE.SMART_ASSEMBLIES_DYNAMIC_SETTINGS = new SmartAssembliesDynamicSettings();
            new AssembliesDynamicUpateSettings { EnableDynamicUpdate = true }.Pesisit();
            Assert.True(GLOBAL_STATE.SMART_ASSEMBLIES_DYNAMIC_SETTINGS.EnableDynamicUpdate);
        }

        [Fact]
        public void AssemblyViewConfigRepositoryFromLibrary_ReadsTheLibrarysShopDrawingConfigurations()
        {
            // Layout the repository expects: library root, then the unit type folder, then a fixed
            // Shop Drawing Configurations folder.
            var folder = Path.Combine(_root, "Library", "Metric", "Shop Drawing Configurations");
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, "Wall sheet.xml"), "<x/>");
            File.WriteAllText(Path.Combine(folder, "Floor sheet.xml"), "<x/>");
            // The text file must be ignored; only .xml files count, named without extension and
            // sorted, so Floor sheet precedes Wall sheet.
            File.WriteAllText(Path.Combine(folder, "readme.txt"), "");
            ConfigAppDomain.SetComponentLibaryPath(Path.Combine(_root, "Library"));
            ConfigAppDomain.SetComponentLibraryUnitType("Metric");

            var repository = new AssemblyViewConfigRepositoryFromLibrary(new Document());

            Assert.Equal(new[] { "Floor sheet", "Wall sheet" }, repository.GetConfigurationNames());
            // A unit type with no folder on disk yields an empty list, and building the repository
            // does not create that folder.
            ConfigAppDomain.SetComponentLibraryUnitType("Imperial");
            var missing = new AssemblyViewConfigRepositoryFromLibrary(new Document());
            Assert.Empty(missing.GetConfigurationNames());
            Assert.False(Directory.Exists(missing.Folder));
        }

        [Fact]
        public void HorizontalAdditonalNoggingVmFactory_StandardBlockFromTheFramesSettings()
        {
            var doc = new Document();
            // The configuration type and formula flag set on the frame info are what the
            // assertions later expect on both the view model and its HorSettings.
            var info = new CommonWallFrameInfo { ConfigurationType = Config.ConfigurationType.WoodLog };
            info.ToolsSettings.EnableFormulasForWoodElements = true;
            var frame = new TotalFrame(new Element(doc), info);
            var settings = new AdditionalElementCreateData();
            settings.NoggingSettings.Block = new CustomConnectionBase();
            var filter = new TypesFilter();

            var vm = HorizontalAdditonalNoggingVmFactory.CreateStandard(settings, frame, filter, true, doc, FormShowReason.ModifyFrame, null);

            // The block is passed on by reference, not copied.
            Assert.Same(settings.NoggingSettings.Block, vm.Block);
            Assert.Equal(StudType.Default, vm.StudType);
            Assert.Equal(Config.ConfigurationType.WoodLog, vm.ConfigurationType);
            Assert.Equal(TypeOfNogging.ClassicHorizontalNogging, vm.UserNoggingType);
            Assert.True(vm.ExtendEndsEnabled);
            Assert.False(vm.IsAdvancedUser);
            Assert.Null(vm.SingleAdditionalElementsConfig);
            Assert.True(vm.HorSettings.EnableFormulas);
            Assert.Equal(Config.ConfigurationType.WoodLog, vm.HorSettings.ConfigurationType);
            Assert.Same(frame, vm.HorSettings.Frame);
            Assert.Equal(FormShowReason.ModifyFrame, vm.HorSettings.showReason);
        }

        [Fact]
        public void ConfigurationNaming_NotifiesTheNewNameAndTheOverwriteFlag()
        {
            // The old name is fixed by the constructor; each setter raises PropertyChanged once
            // with its own name, in assignment order.
            var naming = new ConfigurationNaming("Old");
            var changed = new List<string>();
            ((INotifyPropertyChanged)naming).PropertyChanged += (s, e) => changed.Add(e.PropertyName);

            naming.NewName = "New";
            naming.OverwriteExisting = true;

            Assert.Equal(new[] { "NewName", "OverwriteExisting" }, changed);
            Assert.Equal("Old", naming.OldName);
        }
    }
}
