/*
 * Tests for the ApplicationData file helpers and for ConfigAppDomain. The file helpers build paths
 * under roaming or local application data from the product and subproduct names kept in the app
 * domain; ConfigAppDomain keeps session values in the current AppDomain. ApplicationDataTests
 * gives every test its own product folder and the subproduct Tool, so expected paths read
 * roaming/product/Tool/file. Its Dispose removes the product folder from both roots and clears the
 * three keys. ConfigAppDomainTests has no teardown, so each of its tests clears or sets the keys
 * it depends on first.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Ac.Gui.Controls;
using Ac.Products;
using Ac.ProgressBar;
using Autodesk.Revit.UI;
using PelveZa.Utilities.AppDomainUtils;
using Xunit;
using static PelveZa.Utilities.AppDomainUtils.ApplicationData;

namespace PelveZa.Tests
{
    /// <summary>
    /// Plain shape for the XML round trip; both properties are public and read-write so they can be
    /// written out and restored.
    /// </summary>
    public class Settings
    {
        public string Name { get; set; }
        public int Count { get; set; }
    }

    /// <summary>
    /// Each test works under a product folder of its own in the application data folders.
    /// </summary>
    public class ApplicationDataTests : IDisposable
    {
        private readonly string _product = "PelveZaTests_" + Guid.NewGuid().ToString("N");
        private readonly string _roaming = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
        private readonly string _local = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);

        public ApplicationDataTests()
        {
            ConfigAppDomain.SetValue("ApplicationData_ProductD14", _product);
            ConfigAppDomain.SetValue("ApplicationData_SubProductD14", "Tool");
            // The _HACK key is cleared because one test sets it, and a leftover value would
            // redirect every later path.
            AppDomain.CurrentDomain.SetData("ApplicationData_SubProductD14_HACK", null);
        }

        public void Dispose()
        {
            foreach (string root in new[] { _roaming, _local })
            {
                if (Directory.Exists(Path.Combine(root, _product)))
                    Directory.Delete(Path.Combine(root, _product), true);
            }
            AppDomain.CurrentDomain.SetData("ApplicationData_ProductD14", null);
            AppDomain.CurrentDomain.SetData("ApplicationData_SubProductD14", null);
            AppDomain.CurrentDomain.SetData("ApplicationData_SubProductD14_HACK", null);
        }

        /// <summary>
        /// Turns backslashes into forward slashes so paths built with either separator compare
        /// equal, for example Cfg\a.xml against Cfg/a.xml.
        /// </summary>
        private static string Norm(string path) => path.Replace('\\', '/');

        /// <summary>
        /// Expected roaming path for the given parts: Tool() is the product folder itself and
        /// Tool("Tool", ...) is inside the subproduct folder.
        /// </summary>
        private string Tool(params string[] parts) => Norm(Path.Combine(_roaming, _product, Path.Combine(parts)));

        [Fact]
        public void GetFileName_PlacesTheFileUnderTheToolFolderAndCreatesSubfolders()
        {
            // The name may carry a subfolder; GetFileName creates Cfg under the subproduct folder
            // even though it writes no file.
            string path = GetFileName(@"Cfg\a.xml", FileExistsAction.None);

            Assert.Equal(Tool("Tool", "Cfg", "a.xml"), Norm(path));
            Assert.True(Directory.Exists(Tool("Tool", "Cfg")));

            // A value under the _HACK key replaces the subproduct folder, so a.xml lands in
            // product/Hacked instead of product/Tool.
            ConfigAppDomain.SetValue("ApplicationData_SubProductD14_HACK", "Hacked");
            Assert.Equal(Tool("Hacked", "a.xml"), Norm(GetFileName("a.xml", false)));
        }

        [Fact]
        public void FolderNames_ComeFromTheResourcesWhenTheAppDomainHoldsNone()
        {
            // With both keys cleared, the folder names fall back to the built-in values asserted
            // below.
            AppDomain.CurrentDomain.SetData("ApplicationData_ProductD14", null);
            AppDomain.CurrentDomain.SetData("ApplicationData_SubProductD14", null);

            Assert.Equal(Norm(Path.Combine(_roaming, "PelveZa", "FramingExtensions4D")), Norm(GetApplicationDataAndToolFolder()));
            Assert.Equal("PelveZa", GetToolNameFolderName());
        }

        [Fact]
        public void FileExistsAction_NoneKeeps_DeleteRemoves_AddIndexCounts()
        {
            string path = GetFileName("a.xml", FileExistsAction.None);
            File.WriteAllText(path, "x");

            // None keeps the existing file and returns the same path.
            Assert.Equal(Norm(path), Norm(GetFileName("a.xml", FileExistsAction.None)));
            Assert.True(File.Exists(path));

            // AddIndex puts a counter before the extension, starting at 1: with a.xml present it
            // gives a1.xml, and once a1.xml exists it gives a2.xml, while a.xml stays.
            string first = GetFileName("a.xml", FileExistsAction.AddIndex);
            Assert.Equal(Tool("Tool", "a1.xml"), Norm(first));
            File.WriteAllText(first, "x");
            Assert.Equal(Tool("Tool", "a2.xml"), Norm(GetFileName("a.xml", FileExistsAction.AddIndex)));
            Assert.True(File.Exists(path));

            // Delete removes the existing file and returns the plain path.
            Assert.Equal(Norm(path), Norm(GetFileName("a.xml", FileExistsAction.Delete)));
            Assert.False(File.Exists(path));
        }

        [Fact]
        public void FolderVariants_ToolsFolderUserLocalGivenFolderAndFullPath()
        {
            // The tools folder variant skips the subproduct level, placing the file directly in
            // the product folder, which it creates.
            string tools = GetFileNameInToolsFolder("t.xml", FileExistsAction.None);
            Assert.Equal(Tool("t.xml"), Norm(tools));
            Assert.True(Directory.Exists(Tool()));

            // The local variant takes a folder relative to local application data; here that is
            // product\Local, so the product folder cleanup under the local root covers it.
            string local = GetFileNameInUserLocal(_product + @"\Local", "l.xml", FileExistsAction.None);
            File.WriteAllText(local, "x");
            Assert.True(File.Exists(Path.Combine(_local, _product, "Local", "l.xml")));
            GetFileNameInUserLocal(_product + @"\Local", "l.xml", FileExistsAction.Delete);
            Assert.False(File.Exists(local));

            string folder = GetFolderInApplicationDataAndToolFolder("Given");
            Assert.True(Directory.Exists(folder));
            // Both GetFileNameInFolder and GetFullPath take the folder explicitly; with g.xml
            // present both give g1.xml, and Delete through GetFullPath removes g.xml.
            string given = GetFileNameInFolder("g.xml", folder, FileExistsAction.None);
            File.WriteAllText(given, "x");
            Assert.Equal(Tool("Tool", "Given", "g1.xml"), Norm(GetFileNameInFolder("g.xml", folder, FileExistsAction.AddIndex)));
            Assert.Equal(Tool("Tool", "Given", "g1.xml"), Norm(GetFullPath(folder, "g.xml", FileExistsAction.AddIndex)));
            GetFullPath(folder, "g.xml", FileExistsAction.Delete);
            Assert.False(File.Exists(given));

            // The folder does not exist yet, and writing succeeds, so both it and the Sub folder
            // named inside the file name get created.
            string missing = GetFileNameInFolder(@"Sub\m.xml", Tool("Tool", "Missing"), FileExistsAction.None);
            File.WriteAllText(missing, "x");
            Assert.True(File.Exists(Path.Combine(_roaming, _product, "Tool", "Missing", "Sub", "m.xml")));

            // This overload names a folder directly under the product folder; with true it creates
            // that folder.
            Assert.Equal(Tool("Other"), Norm(GetApplicationDataAndToolFolder("Other", true)));
            Assert.True(Directory.Exists(Tool("Other")));
        }

        [Fact]
        public void XmlSettings_RoundTripThroughTheToolFolderAndThePathVariants()
        {
            // Reading a file that does not exist returns null rather than throwing.
            Assert.Null(DeserializeXml(typeof(Settings), "s.xml"));

            SerializeXml(new Settings { Name = "walls", Count = 3 }, "s.xml");
            var read = (Settings)DeserializeXml(typeof(Settings), "s.xml");
            Assert.Equal("walls", read.Name);
            Assert.Equal(3, read.Count);

            // The extra arguments give the product and a nested folder, so the file goes to
            // product/Other/Deep instead of under Tool.
            SerializeXml(new Settings { Name = "floors" }, "p.xml", _product, @"Other\Deep");
            Assert.Equal("floors", ((Settings)DeserializeXml(typeof(Settings), "p.xml", _product, @"Other\Deep")).Name);
            Assert.Equal(Tool("Other", "Deep", "p.xml"), Norm(GetFilePath("p.xml", _product, @"Other\Deep")));

            string full = GetFileName("full.xml", false);
            SerializeXmlWithPath(new Settings { Name = "roofs" }, full);
            Assert.Equal("roofs", ((Settings)DeserializeXmlFromPath(typeof(Settings), full, true)).Name);
            // A missing full path also yields null.
            Assert.Null(DeserializeXmlFromPath(typeof(Settings), full + ".missing"));

            File.WriteAllText(full, "not xml");
            // With the trailing true argument, content that is not XML makes DeserializeXml return
            // null.
            Assert.Null(DeserializeXml(typeof(Settings), "full.xml", true));
        }

        [Fact]
        public void CheckWritePermissions_ProbesTheFolder()
        {
            // Both the default folder and a given one report as writable, and the probe leaves no
            // file behind.
            Assert.True(CheckWritePermissionsInApplicationDataFolder());
            Assert.True(CheckWritePermissionsInApplicationDataFolder(GetFolderInApplicationDataAndToolFolder("Probe")));
            Assert.Empty(Directory.GetFiles(Tool("Tool", "Probe")));
        }

        [Fact]
        public void RenameCopyAndDelete_MoveFilesInTheToolFolder()
        {
            File.WriteAllText(GetFileName("old.xml", false), "content");
            // RenameFile and DeleteFile take names relative to the subproduct folder;
            // DeleteFileByFullPath takes an absolute path.
            RenameFile("old.xml", "new.xml");
            Assert.False(File.Exists(GetFileName("old.xml", false)));
            Assert.Equal("content", File.ReadAllText(GetFileName("new.xml", false)));

            string source = Path.Combine(_roaming, _product, "source.txt");
            File.WriteAllText(source, "copied");
            // CopyFile2IsolatedStorage returns the destination path, or an empty string when the
            // source file is missing.
            string copy = CopyFile2IsolatedStorage(source, "copy.txt");
            Assert.Equal("copied", File.ReadAllText(copy));
            Assert.Equal(string.Empty, CopyFile2IsolatedStorage(source + ".missing", "copy2.txt"));

            DeleteFile("new.xml");
            Assert.False(File.Exists(GetFileName("new.xml", false)));
            DeleteFileByFullPath(copy);
            Assert.False(File.Exists(copy));
        }

        [Fact]
        public void LibraryPaths_SetReplaceAndRemoveUnderPrefixedKeys()
        {
            var app = new UIControlledApplication();
            // Seed entries: the bare Framing key, the same name under another prefix, and one
            // unrelated key.
            app.ControlledApplication.SetLibraryPaths(new Dictionary<string, string> { { "Framing", "bare" }, { "T4R Framing", "old" }, { "Other", "o" } });

            // Setting Framing removes both older Framing entries, keeps Other and adds the name
            // under the expected prefix.
            SetLibraryPaths(app, "Framing", "/lib/a");
            Assert.Equal(new Dictionary<string, string> { { "Other", "o" }, { "T4B Framing", "/lib/a" } }, app.ControlledApplication.GetLibraryPaths());

            // A second call replaces the value instead of adding a duplicate key.
            SetLibraryPaths(app, "Framing", "/lib/b");
            Assert.Equal("/lib/b", app.ControlledApplication.GetLibraryPaths()["T4B Framing"]);

            // Removal drops the prefixed entry and leaves unrelated ones untouched.
            RemoveFromLibraryPath(app, "Framing");
            Assert.Equal(new Dictionary<string, string> { { "Other", "o" } }, app.ControlledApplication.GetLibraryPaths());
        }
    }

    public class ConfigAppDomainTests
    {
        [Fact]
        public void SessionValues_AreKeptInTheAppDomainWithTheirDefaults()
        {
            // AppDomain data outlives single tests, so these keys are cleared first to expose the
            // built-in defaults.
            AppDomain.CurrentDomain.SetData("PelreLiaRevitBidExtentionsD14.ComponentName", null);
            AppDomain.CurrentDomain.SetData(ConfigAppDomain.DesiredLanguageDomainKey, null);
            Assert.Equal("tools4revit", ConfigAppDomain.GetComponentName());
            Assert.Equal("en", ConfigAppDomain.GetDesiredLanguage());
            Assert.Equal("TOOLS 4 BIM", ConfigAppDomain.GetPanelNameBySmartDock());

            ConfigAppDomain.SetComponentLibaryPath("/lib");
            ConfigAppDomain.SetComponentLibraryUnitType("Metric");
            ConfigAppDomain.SetComponentName("Framing");
            ConfigAppDomain.SetComponentDisplayName("Framing 4D");
            ConfigAppDomain.SetDisplayVersion("1.0a");
            ConfigAppDomain.SetComponentProgramDataForlder("/data");
            ConfigAppDomain.SetActiveFunction("Split");
            // After a whitespace-only language is set, GetDesiredLanguage still returns en, even
            // when pt is passed as its default.
            ConfigAppDomain.SetDesiredLanguage(" ");

            Assert.Equal("/lib", ConfigAppDomain.GetComponentLibaryPath());
            Assert.Equal("Metric", ConfigAppDomain.GetComponentLibraryUnitType());
            Assert.Equal("Framing", ConfigAppDomain.GetComponentName());
            Assert.Equal("Framing 4D", ConfigAppDomain.GetComponentDisplayName());
            Assert.Equal("1.0a", ConfigAppDomain.GetDisplayVersion());
            Assert.Equal("/data", ConfigAppDomain.GetComponentProgramDataForlder());
            Assert.Equal("Split", ConfigAppDomain.GetActiveFunction());
            Assert.Equal("en", ConfigAppDomain.GetDesiredLanguage("pt"));
        }

        [Fact]
        public void InitAppDomain_SetsTheSessionAndHidesTheCancelButton()
        {
            // An active function is set first so the test can see InitAppDomain reset it to an
            // empty string.
            ConfigAppDomain.SetActiveFunction("Split");

            // The arguments end up in the language, product, subproduct, help address and
            // display-name keys, and the progress cancel button is hidden.
            ConfigAppDomain.InitAppDomain("pt", "Product", "Sub", "https://help.example/framing", "Framing 4D");

            Assert.Equal("pt", ConfigAppDomain.GetValue("PelreLiaRevitBidExtentionsD14.LocalizationLanguage", ""));
            Assert.Equal("Product", ConfigAppDomain.GetValue("ApplicationData_ProductD14", ""));
            Assert.Equal("Sub", ConfigAppDomain.GetValue("ApplicationData_SubProductD14", ""));
            Assert.Equal("https://help.example/framing", ConfigAppDomain.GetHelpUrl());
            Assert.Equal("Framing 4D", ConfigAppDomain.GetComponentDisplayName());
            Assert.Equal("", ConfigAppDomain.GetActiveFunction());
            Assert.False(Progress.CancelButtonVisible);

            // The product keys are cleared here because this class has no Dispose.
            AppDomain.CurrentDomain.SetData("ApplicationData_ProductD14", null);
            AppDomain.CurrentDomain.SetData("ApplicationData_SubProductD14", null);
        }

        [Fact]
        public void Help_AddressFromTheComponentsAppGuid_AndShowHelpOpensTheUrl()
        {
            var component = new Component();
            // GetHelpAdress reads the component's AppGuid parameter and looks up the key made of
            // that value followed by HelpUrl, here G-1HelpUrl.
            component.Parameters.Add(new Parameter("AppGuid", "G-1"));
            ConfigAppDomain.SetValue("G-1HelpUrl", "https://help.example/g1");

            Assert.Equal("https://help.example/g1", ConfigAppDomain.GetHelpAdress(component));
            // A component without that parameter, or a null component, gives an empty string.
            Assert.Equal(string.Empty, ConfigAppDomain.GetHelpAdress(new Component()));
            Assert.Equal(string.Empty, ConfigAppDomain.GetHelpAdress(null));

            ConfigAppDomain.SetValue("PelreLiaRevitBidExtentionsD14.HelpURL", "https://help.example/show");
            // ShowHelp opens the address stored under the HelpURL key, and LastOpenedLink lets the
            // test read it back.
            ConfigAppDomain.ShowHelp();
            Assert.Equal("https://help.example/show", HttpLinkLauncher.LastOpenedLink);
        }
    }
}
