using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using PelveZa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel;
using PelveZa.Revit.FramingExtensions4D.Classes.Framing.FramingServices;
using PelveZa.Utilities.SerializationUtils;

namespace PelveZa.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Util
{
    public static class FrameDefaultUtilities
    {
        /// <summary>
        /// Puts every frame not on the default framing settings back on them, hands it to
        /// frameChanged and saves it. Succeeded when a frame changed, Cancelled when none did.
        /// </summary>
        public static Result ChangeWallFramingToDefault(List<WallAndFrames> hostAndFrames, UIDocument uiDoc, Action<TotalFrame> frameChanged)
        {
            // Settings are compared by their serialized XML, so any differing property,
            // EnableFormulasForWoodElements included, makes a frame non-default.
            string defaults = Serializer.SerializeXmlToString(new ToolSettings());
            bool changed = false;
            using (Transaction transaction = new Transaction(uiDoc.Document, "Default framing settings"))
            {
                transaction.Start();
                // Frames of all hosts are flattened; a host with no frames adds nothing.
                foreach (TotalFrame frame in hostAndFrames.SelectMany(h => h.Frames))
                {
                    if (Serializer.SerializeXmlToString(frame.CommonWallFrameInfo.ToolsSettings) != defaults)
                    {
                        frame.CommonWallFrameInfo.ToolsSettings = new ToolSettings();
                        // The callback runs before Save and inside the open transaction, so what
                        // it changes on the frame is saved too.
                        frameChanged(frame);
                        frame.Save();
                        changed = true;
                    }
                }
                // Committed even when no frame changed.
                transaction.Commit();
            }
            return changed ? Result.Succeeded : Result.Cancelled;
        }
    }
}
