/*
 * Collects framed walls and their frames from the user's current selection, fills two global
 * material caches when any are found, then hands the list to a utility that resets their framing
 * to defaults, passing a host-changed action.
 */
using System;
using System.Linq;
using System.Collections.Generic;

using Autodesk.Revit.UI;
using Autodesk.Revit.DB;

using PelveZa.Revit.FramingExtensions4D.Classes.Selection;
using PelveZa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Util;
using PelveZa.Revit.FramingExtensions4D.Classes.Actions;
using PelveZa.Revit.FramingExtensions4D.Classes.Framing.FramingServices;


namespace PelveZa.Revit.FramingExtensions4D.Classes
{
    public class DefaultFrameSettignsApplyer
    {
        private UIDocument _uiDoc;

        public DefaultFrameSettignsApplyer(UIDocument uiDoc) 
        {
            _uiDoc = uiDoc;
        }


        /// <summary>
        /// The utility is called even when the list is empty; the global caches are refreshed only
        /// when at least one host was found, otherwise they keep their earlier contents.
        /// </summary>
        public Result ChangeWallFramingToDefault()
        {
            List<WallAndFrames> hostAndFrames = FramedHostObjectSelectionManager.GetHostsAndFramesFromStudOrHost(
                _uiDoc.Document, _uiDoc, String.Empty);

            if (hostAndFrames.Any())
            {
                // Initialize the material class types so these are retrieved from memory and not reading csvs throughout the process
                GLOBAL_SETTINGS.GlobalBeamsCache = DefaultSettingsUtilities.InitMaterialClassTypes(_uiDoc.Document, true, true);
                // Differs from the previous call only in its last flag, and the result goes to a
                // separate global field.
                GLOBAL_SETTINGS.GlobalDetailsStatic = DefaultSettingsUtilities.InitMaterialClassTypes(_uiDoc.Document, true, false);
            }
            return FrameDefaultUtilities.ChangeWallFramingToDefault(hostAndFrames, _uiDoc, FrameActionUtils.FrameHostStructureChanged);
        }
    }
}
