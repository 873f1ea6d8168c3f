/*
 * Treats two CutSorterConfigItem instances as equal when their include and exclude flag sets
 * match, so the items can be deduplicated in sets and LINQ Distinct.
 */
using System.Collections.Generic;
using PelveZa.WorkshopDrawings;

namespace PelveZa.Revit.FramingExtensions4D.Forms.SmartAssemblies
{
	public class CutSorterConfigItemComparer : IEqualityComparer<CutSorterConfigItem>
	{
		public bool Equals(CutSorterConfigItem x, CutSorterConfigItem y)
		{
			// A null on either side, including both null, counts as unequal.
			if (x == null)
				return false;

			if (y == null)
				return false;

			if (x.ExcludePositions != y.ExcludePositions)
				return false;

			if (x.IncludePositions != y.IncludePositions)
				return false;

			return true;
		}

		public int GetHashCode(CutSorterConfigItem obj)
		{
			// Equal items always give equal hashes. Items whose flags only differ in which side
			// holds them share a hash but stay unequal in Equals.
			return ( obj.IncludePositions | obj.ExcludePositions ).ToString().GetHashCode();
		}
	}
}
