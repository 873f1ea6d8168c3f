/*
 * Roots the assembly view configuration repository at the component library path, then the
 * unit-type subfolder, then the "Shop Drawing Configurations" folder.
 */
using Autodesk.Revit.DB;
using PelveZa.Utilities.AppDomainUtils;
using System.IO;

namespace PelveZa.Revit.FramingExtensions4D.Classes.XmlConfigurations
{
  public class AssemblyViewConfigRepositoryFromLibrary : AssemblyViewConfigRepository
  {
    public AssemblyViewConfigRepositoryFromLibrary(Document doc) :
      base(Path.Combine(
        ConfigAppDomain.GetComponentLibaryPath(),
        ConfigAppDomain.GetComponentLibraryUnitType(),
        "Shop Drawing Configurations"), doc, false)
    { }
  }
}
