/*
 * Tests for add-in startup and for a command that resets a selected framed wall's settings.
 * Startup reads app-domain values set beforehand and writes session keys, a library path on the
 * host and the global dynamic settings. For that reason Dispose clears each of those keys and
 * GLOBAL_STATE after every test.
 */
using System;
using System.Collections.Generic;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using PelveZa.Revit.FramingExtensions4D;
using PelveZa.Revit.FramingExtensions4D.Classes.DataClasses;
using PelveZa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel;
using PelveZa.Utilities.AppDomainUtils;
using Xunit;

namespace PelveZa.Tests
{
    public class StartTests : IDisposable
    {
        public void Dispose()
        {
            foreach (var key in new[] { "ApplicationData_ProductD14", "ApplicationData_SubProductD14", "PelreLiaRevitBidExtentionsD14.LibraryPath", "PelreLiaRevitBidExtentionsD14.ComponentName", ConfigAppDomain.DesiredLanguageDomainKey })
                AppDomain.CurrentDomain.SetData(key, null);
            GLOBAL_STATE.SMART_ASSEMBLIES_DYNAMIC_SETTINGS = null;
        }

        [Fact]
        public void OnStartup_SetsTheSessionAndTheComponentLibraryPath()
        {
            ConfigAppDomain.SetDesiredLanguage("de");
            ConfigAppDomain.SetComponentLibaryPath("/library");
            ConfigAppDomain.SetComponentName("Framing");
            var host = new UIControlledApplication();
            var application = new FramingExtensionsApplication();

            // OnStartup copies the desired language into the localization key and writes fixed
            // product and subproduct names.
            Assert.Equal(Result.Succeeded, application.OnStartup(host));

            Assert.Equal("de", ConfigAppDomain.GetValue("PelreLiaRevitBidExtentionsD14.LocalizationLanguage", ""));
            Assert.Equal("PelveZa", ConfigAppDomain.GetValue("ApplicationData_ProductD14", ""));
            Assert.Equal("FramingExtensions4D", ConfigAppDomain.GetValue("ApplicationData_SubProductD14", ""));
            // The library path is registered on the host under a prefixed form of the component
            // name, not under the name itself.
            Assert.Equal("/library", host.ControlledApplication.GetLibraryPaths()["T4B Framing"]);
            Assert.NotNull(GLOBAL_STATE.SMART_ASSEMBLIES_DYNAMIC_SETTINGS);
            Assert.Equal(Result.Succeeded, application.OnShutdown(host));

            var noLibrary = new UIControlledApplication();
            // Clearing the library path before a second startup on a fresh host leaves that host
            // with no library paths.
            AppDomain.CurrentDomain.SetData("PelreLiaRevitBidExtentionsD14.LibraryPath", null);
            application.OnStartup(noLibrary);
            Assert.Empty(noLibrary.ControlledApplication.GetLibraryPaths());
        }

        [Fact]
        public void Command_PutsTheSelectedFramedWallBackOnTheDefaults()
        {
            var model = new FramedModel();
            var wall = model.Wall(new CommonWallFrameInfo { ToolsSettings = new ToolSettings { MaximumLegthOfTimber = 12 } });
            var uiDoc = new UIDocument(model.Doc);
            var data = new ExternalCommandData(new UIApplication(uiDoc));
            string message = "";

            // With nothing selected the command returns Cancelled and changes nothing.
            Assert.Equal(Result.Cancelled, new ChangeWallFramingToDefaultCommand().Execute(data, ref message, new ElementSet()));

            uiDoc.Selection.SetElementIds(new List<ElementId> { wall.Id });
            Assert.Equal(Result.Succeeded, new ChangeWallFramingToDefaultCommand().Execute(data, ref message, new ElementSet()));
            // After selection, the non-default MaximumLegthOfTimber of 12 read back from the wall
            // equals the value of a new ToolSettings.
            Assert.Equal(new ToolSettings().MaximumLegthOfTimber, TotalFrame.GetFromHost(wall).CommonWallFrameInfo.ToolsSettings.MaximumLegthOfTimber);
        }
    }
}
