/*
 * Limits interactive picking to elements that pass a wrapped filter and also belong to a bracing
 * group in the frame found from them; lookup exceptions and all references are rejected.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.UI.Selection;
using PelveZa.Revit.FramingExtensions4D.Classes.DataClasses;
using PelveZa.Revit.FramingExtensions4D.Classes.Selection;
using PelveZa.Revit.FramingExtensions4D.Classes.Services.Search;

namespace PelveZa.Revit.FramingExtensions4D.Classes.Framing.Bracing.BraceGroups.Modify
{
    /// <summary>
    /// Selection filter that allows only elements belonging to a specific brace group.
    /// </summary>
     public class BraceGroupElementSelectionFilter : ISelectionFilter
    {
        /// <summary>
        /// Checked first, so the frame lookup runs only on elements it accepts.
        /// </summary>
        private readonly ISelectionFilter _studFilter;

        public BraceGroupElementSelectionFilter(ISelectionFilter studFilter)
        {
            _studFilter = studFilter;
        }

        public bool AllowElement(Element elem)
        {
            if (_studFilter.AllowElement(elem))
            {
                
                // Any exception from the frame lookup or group search is swallowed, and the
                // element is rejected.
                try
                {
                    TotalFrame frame = ExtractFrameRelatedDataFromElement.GetFrameFromStud(elem, null);
                    if (frame != null && frame.CommonWallFrameInfo != null)
                    {
                        // Matches by UniqueId; a null result means no bracing group holds the
                        // element.
                        if (frame.SearchBracingGroupBeams(elem.UniqueId) != null)
                        {
                            return true;
                        }
                    }
                    
                }
                catch
                {
                   
                }
            }

            return false;
        }

        /// <summary>
        /// Rejects every reference, so only whole elements can be picked.
        /// </summary>
        public bool AllowReference(Reference reference, XYZ position)
        {
            return false;
        }

         

    }
}
