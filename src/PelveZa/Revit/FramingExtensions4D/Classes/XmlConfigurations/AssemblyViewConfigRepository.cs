using System.Collections.Generic;
using System.IO;
using System.Linq;
using Autodesk.Revit.DB;

namespace PelveZa.Revit.FramingExtensions4D.Classes.XmlConfigurations
{
  /// <summary>
  /// The assembly view (shop drawing) configurations kept as XML files in one folder.
  /// </summary>
  public class AssemblyViewConfigRepository
  {
    private readonly Document _doc;

    /// <summary>
    /// With createFolder, a missing folder is created; otherwise it is left as it is.
    /// </summary>
    public AssemblyViewConfigRepository(string folder, Document doc, bool createFolder)
    {
      Folder = folder;
      _doc = doc;
      if (createFolder && !Directory.Exists(folder))
      {
        Directory.CreateDirectory(folder);
      }
    }

    public string Folder { get; }

    /// <summary>
    /// The names of the configurations in the folder, sorted; none when the folder is missing.
    /// </summary>
    public List<string> GetConfigurationNames()
    {
      if (!Directory.Exists(Folder))
      {
        return new List<string>();
      }
      return Directory.GetFiles(Folder, "*.xml").Select(Path.GetFileNameWithoutExtension).OrderBy(n => n).ToList();
    }
  }
}
