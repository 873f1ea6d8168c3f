using System.Collections.Generic;
using Autodesk.Revit.DB;
using PelveZa.Repository.Common;
using PelveZa.Repository.Configuration;

namespace PelveZa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.PartConfiguration;

/// <summary>
/// Fills what part and sheathing configurations derive from the model once they are read.
/// </summary>
public static class PartOrSheathingConfigurationVmRepository<T> where T : class, IXmlConfiguration, IXmlConfigurationWithPersistance<T>, new()
{
    /// <summary>
    /// Gives every part configuration read its captions and image keys.
    /// </summary>
    public static void FilllConfigurationsDataAfterReadFromDisk(List<DeserializedObjectFromFile<T>> configurations)
    {
        foreach (DeserializedObjectFromFile<T> configuration in configurations)
        {
            (configuration.Item as PartConfigurationVM)?.InitDisplayAttributes();
        }
    }

    /// <summary>
    /// Gives the sheathing configuration the division profiles it may use.
    /// </summary>
    public static void FillNeededData(List<SerializedType> availableDivisionProfiles, List<FamilySymbol> divisionProfiles, SheathingConfigurationVM configuration)
    {
        configuration.AvailableDivisionProfiles = availableDivisionProfiles;
    }
}
