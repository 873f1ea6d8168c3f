/*
 * Holds a repository of exactly one part or sheathing configuration, taken from a
 * PartOrSheathingConfiguration and chosen by T, with an empty file path. Inserts only change the
 * in-memory list. Saving uses a two-step GUID scheme: a plain config gets an "Instance" suffix,
 * and a suffixed one is copied back over its original and persisted. Derived data is filled once
 * at construction, and any exception during that fill is swallowed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using PelveZa.Repository.Repositories.Implementations;
using PelveZa.Repository.Configuration;
using PelveZa.Repository.Common;
using PelveZa.Utilities;
using PelveZa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.Configurations.LayeredTypes;
using PelveZa.Revit.FramingExtensions4D.Classes.Parts.Split.Strategies;

namespace PelveZa.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.PartConfiguration;

public class ModifySingePartOrSheathingConfigurationVmRepository<T> : GenericRepository<T> where T : class, IXmlConfiguration, IXmlConfigurationWithPersistance<T>, new()
{
    /// <summary>
    /// Set only in the constructor, and only when T is SheathingConfigurationVM or
    /// PartConfigurationVM; GetPath returns it unchanged.
    /// </summary>
    readonly string _pathToConfigs;
    public override bool InsertToConfigurationsPartOrSheathing(T newConfig)
    {
        // Builds a new list and swaps the reference rather than adding to the existing one; the
        // added entry has an empty file path, nothing is written to disk, and the result is always
        // true.
        var configurations = new List<DeserializedObjectFromFile<T>>(_configurations);
        configurations.Add(new DeserializedObjectFromFile<T>(newConfig, string.Empty));
        _configurations = configurations;
        return true;
    }

    public override bool SaveConfigurationWithInstanceLogic(T config, bool plsOnlyInstances = false)
    {
        // Example: GUID "abc" becomes "abcInstance" on a first save; saving "abcInstance" again
        // strips it back to "abc" and updates that original entry.
        if (config.GUID.EndsWith("Instance"))
        {
            // Replace removes every occurrence of "Instance" in the GUID, not only the trailing
            // one.
            string guidOriginal = config.GUID.Replace("Instance", "");

            T? originalConfig = Configurations.FirstOrDefault(x => x.Item.GUID == guidOriginal)?.Item;

            if (originalConfig != null)
            {
                // The copy takes the original's name and GUID so the stored entry keeps its
                // identity, while the incoming config keeps its suffixed GUID.
                T newConfig = config.Copy();
                newConfig.ConfigurationName = originalConfig.ConfigurationName;
                newConfig.GUID = originalConfig.GUID;
                Configurations.FirstOrDefault(x => x.Item.GUID == guidOriginal).Item = newConfig;
                Configurations.FirstOrDefault(x => x.Item.GUID == guidOriginal).Item.Persist("");

                return true;
            }
            
        }
        else
        {
            // A plain config with plsOnlyInstances set falls through and returns false, as does a
            // suffixed one with no matching original.
            if (!plsOnlyInstances)
            {
                // Changes the caller's object and the default name provider only; nothing is
                // persisted here.
                config.GUID = config.GUID + "Instance";
                DefaultConfigInfo.ConfigurationName = config.ConfigurationName;

                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// Static and usable as a deserialization hook; the item is tested against both view-model
    /// types, and the catch discards any failure, leaving it partly filled.
    /// </summary>
    public static void OnDeserializedFillNeededData(T item)
    {
        try
        {
            var partConfiguration = item as PartConfigurationVM;
            if (partConfiguration != null)
            {
                // Wraps the single item in a one-entry list so the batch fill routine can be
                // reused.
                List<DeserializedObjectFromFile<T>> configurations = [];
                configurations.Add(new DeserializedObjectFromFile<T>((dynamic)partConfiguration, string.Empty));
                PartOrSheathingConfigurationVmRepository<T>.FilllConfigurationsDataAfterReadFromDisk( configurations);
            }

            var sheathingConfiguration = item as SheathingConfigurationVM;
            if (sheathingConfiguration != null)
            {
                List<FamilySymbol> divisionProfiles =
                    PartSplitCalculationUtils.GetAvailableDivisionProfiles(GLOBAL_SETTINGS.DocumentStatic);
                List<SerializedType> availableDivisionProfiles =
                    divisionProfiles.Select(x => new SerializedType(x)).ToList();
                // Adds a "-- None --" choice with TypeUID "-1" after the document's division
                // profiles.
                availableDivisionProfiles.Add(
                    new SerializedType() { TypeName = "-- None --", TypeUID = "-1" });
                PartOrSheathingConfigurationVmRepository<T>.FillNeededData(availableDivisionProfiles, divisionProfiles, sheathingConfiguration);
            }
        }
        catch
        {
        }
    }

    public override string GetPath()
    {
        return _pathToConfigs;
    }
    public ModifySingePartOrSheathingConfigurationVmRepository(PartOrSheathingConfiguration psc) : base(false)
    {
        T item = default;
        if(typeof(T) == typeof(SheathingConfigurationVM))
        {
            item = psc.SheathingConfiguration as T;
            _pathToConfigs = GLOBAL_PARAMETERS.GetSplitSheathingPartsConfigPath();
        }
        if(typeof(T) == typeof(PartConfigurationVM))
        {
            item = psc.PanelingConfiguration as T;
            _pathToConfigs = GLOBAL_PARAMETERS.GetSplitPartsConfigPath();
        }
        
        // Runs after the type checks so the name provider gets the chosen path and item name;
        // filling derived data comes last, once the list is seeded.
        DefaultConfigInfo = new DefaultConfigurationNameProvider(_pathToConfigs) {ConfigurationName = item.ConfigurationName };
        _configurations = new List<DeserializedObjectFromFile<T>>() { new DeserializedObjectFromFile<T>(item, string.Empty) };
        OnDeserializedFillNeededData(item);
    }
   
}
