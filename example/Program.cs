// Plays Revit's part for the add-in and no more: reads the classes its manifest names, starts the
// application, runs the command on a document with a framed wall whose stud is selected, and shuts
// the application down, printing what comes back.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using PelveZa.Revit.FramingExtensions4D.Classes.DataClasses;
using PelveZa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using PelveZa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel;
using PelveZa.Utilities.AppDomainUtils;
using PelveZa.Utilities.SerializationUtils;

namespace Example
{
    public static class Program
    {
        public static int Main()
        {
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            // Each AddIn element of the manifest next to the executable is told apart by its Type
            // attribute; Single throws unless there is exactly one Application entry and exactly
            // one Command entry.
            XElement[] addIns = XDocument.Load(Path.Combine(folder, "PelveZa.Revit.FramingExtensions4D.addin")).Root.Elements("AddIn").ToArray();
            XElement applicationEntry = addIns.Single(a => (string)a.Attribute("Type") == "Application");
            XElement commandEntry = addIns.Single(a => (string)a.Attribute("Type") == "Command");
            // Only the application entry's Assembly element is loaded, and the command class is
            // later looked up in that same assembly.
            Assembly addIn = Assembly.LoadFrom(Path.Combine(folder, applicationEntry.Element("Assembly").Value));

            // The launcher keeps the component library's path in the app domain before the add-in starts.
            ConfigAppDomain.SetComponentLibaryPath(Path.Combine(folder, "Library"));

            var controlledApplication = new UIControlledApplication();
            // GetType returns null for an unknown class name and CreateInstance then throws, so
            // FullClassName must name a type in the loaded assembly.
            var application = (IExternalApplication)Activator.CreateInstance(addIn.GetType(applicationEntry.Element("FullClassName").Value));
            Console.WriteLine("OnStartup: " + application.OnStartup(controlledApplication));
            // Listed after OnStartup returns, so the output shows the library paths as startup
            // left them.
            foreach (var path in controlledApplication.ControlledApplication.GetLibraryPaths())
            {
                Console.WriteLine("Library path: " + path.Key + " = " + path.Value);
            }

            var doc = new Document();
            var wall = new Wall(doc, Line.CreateBound(new XYZ(0, 0, 0), new XYZ(20, 0, 0))) { Name = "Wall A", Category = new Category(-2000011, "Walls") };
            // Only two tool settings are set, 12 for the maximum timber length and 2 for the
            // minimum split; Describe prints the others at whatever values the class gives them.
            var framing = new CommonWallFrameInfo { ToolsSettings = new ToolSettings { MaximumLegthOfTimber = 12, MinimumLegthOfTimberSplit = 2 } };
            // The frame info goes onto the wall as an XML string under TotalFrame.ParameterName,
            // which is where Describe reads it back through TotalFrame.GetFromHost.
            new Parameter(wall, TotalFrame.ParameterName).Set(Serializer.SerializeXmlToString(framing));
            var stud = new FamilyInstance(doc) { Name = "Stud 1", Category = new Category(-2001320, "Structural Framing") };
            // Links the stud to its wall as the wall's UniqueId, a semicolon, then the stud type,
            // such as "<uniqueId>;KingStud".
            new Parameter(stud, StudInfo.ParameterName).Set(wall.UniqueId + ";" + StudType.KingStud);
            var uiDoc = new UIDocument(doc);
            uiDoc.Selection.SetElementIds(new[] { stud.Id });
            Console.WriteLine("Selected: " + stud.Name + " of " + wall.Name);
            Console.WriteLine("Before: " + Describe(wall));

            var command = (IExternalCommand)Activator.CreateInstance(addIn.GetType(commandEntry.Element("FullClassName").Value));
            string message = "";
            Console.WriteLine(commandEntry.Element("Text").Value + ": " + command.Execute(new ExternalCommandData(new UIApplication(uiDoc)), ref message, new ElementSet()));
            Console.WriteLine("After:  " + Describe(wall));

            Console.WriteLine("OnShutdown: " + application.OnShutdown(controlledApplication));
            return 0;
        }

        private static string Describe(Wall wall)
        {
            // Reads the settings back from the wall's parameter on every call, so the After line
            // shows what the command stored; lengths print in feet with three decimals, so 12
            // prints as 12.000.
            CommonWallFrameInfo info = TotalFrame.GetFromHost(wall).CommonWallFrameInfo;
            ToolSettings settings = info.ToolsSettings;
            return string.Format("max timber {0:F3} ft, split overlap {1:F3} ft, min split {2:F3} ft, top cover/bottom pad {3:F3} ft, regenerate {4}",
                settings.MaximumLegthOfTimber, settings.MaximumLegthOfTimberSplitLenthen, settings.MinimumLegthOfTimberSplit,
                settings.MaximumLengthOfTimberForTopCoverBottomPad, info.NeedsRegeneration);
        }
    }
}
