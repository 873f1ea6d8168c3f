/*
 * Restricts a Revit pick to whole elements whose category id is in a list fetched once at
 * construction, and rejects every reference pick.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.UI.Selection;
using System;
using System.Collections.Generic;
using System.Linq;

namespace PelveZa.Revit.FramingExtensions4D.Classes.Selection.FrameHost
{
    public class ValidFrameHostFramedOrUnframedFilter : ISelectionFilter
    {
        private readonly List<int> _builtinCategoriesOfToolInt; 
        public ValidFrameHostFramedOrUnframedFilter()
        {
            // Each AllowElement call checks against this same list.
            _builtinCategoriesOfToolInt = GLOBAL_STATE.GetBuiltinCategoriesOfToolInt(true);
        }

        public bool AllowElement(Element element)
        {
            
            try
            {
                if (element != null)
                {

                    // An element without a category throws here, and the catch turns that into
                    // false.
                    return _builtinCategoriesOfToolInt.Contains(element.Category.Id.IntegerValue);
                    


                }
            }
            catch
            {

            }
            return false;
        }

        public bool AllowReference(Reference refer, XYZ point)
        {
            // References are never accepted.
            return false;
        }
    }
}
