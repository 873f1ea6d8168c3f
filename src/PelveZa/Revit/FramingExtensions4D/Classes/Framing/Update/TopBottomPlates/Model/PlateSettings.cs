/*
 * Pairs a plate's connection block with additional settings, and derives a common type info from
 * the first item of the block's definition.
 */
using System.Linq;
using PelveZa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using PelveZa.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;

namespace PelveZa.Revit.FramingExtensions4D.Classes.Framing.Update.TopBottomPlates.Model
{
    public class PlateSettings
    {
        public CustomConnectionBase Block { get; set; }
        public PlateAdditionalSettings Settings { get; set; } = new PlateAdditionalSettings();


        public PlateSettings()
        {
        }

        public CommonTypeInfoBase GetFirstCommonTypeInfoBase()
        {
            // Every step is null-conditional, so a null block, definition, item list or type
            // definition, or an empty item list, returns null instead of throwing.
            return Block
                ?.Definition
                ?.Items
                ?.FirstOrDefault()
                ?.TypeDefinition
                ?.ToCommonTypeInfoBase();
        }
    }
}
