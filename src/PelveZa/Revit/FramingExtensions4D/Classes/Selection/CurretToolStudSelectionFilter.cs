/*
 * Limits interactive Revit picking to family instances whose category id is in the global allowed
 * list and that carry stud info, while rejecting every reference.
 */
using System;
using System.Linq;

using Autodesk.Revit.DB;
using Autodesk.Revit.UI.Selection;

using PelveZa.Revit.FramingExtensions4D.Classes.DataClasses;

namespace PelveZa.Revit.FramingExtensions4D.Classes.Selection
{
    public class CurretToolStudSelectionFilter : ISelectionFilter
    {
        /// <summary>
        /// Any exception from the category lookup or the stud info check is swallowed, and the
        /// element is rejected, so picking never fails on a bad element.
        /// </summary>
        public virtual bool AllowElement(Element element)
        {
            try
            {
                if (element != null)
                {
                    // This is checked first because the id lookup below would dereference a null
                    // category.
                    if (element.Category == null)
                    {
                        return false;
                    }

                    if (!GLOBAL_PARAMETERS.allowedCategoriesInt.Contains(element.Category.Id.IntegerValue))
                    {
                        return false;
                    }

                    if (element is FamilyInstance)
                    {
                        FamilyInstance fi = element as FamilyInstance;

                        try
                        {
                            if (StudInfo.HasStudInfo(fi))
                            {
                                return true;
                            }
                        }
                        catch { }

                        return false;
                    }

                    return false;
                }
            }
            catch { }

            return false;
        }

        /// <summary>
        /// Because every reference is rejected, only whole elements can be picked, never faces or
        /// edges.
        /// </summary>
        public bool AllowReference(Reference refer, XYZ point)
        {
            return false;
        }
    }
}
