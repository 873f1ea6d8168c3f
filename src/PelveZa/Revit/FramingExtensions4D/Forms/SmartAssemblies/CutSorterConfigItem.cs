/*
 * Decides whether a text-note position passes an include/exclude filter pair. Allow accepts a
 * position only if it matches at least one flag of IncludePositions and none of ExcludePositions.
 * Any exception during the check yields false.
 */
using System.Linq;
using PelveZa.Utilities.EnumUtils;
using PelveZa.WorkshopDrawings;

namespace PelveZa.Revit.FramingExtensions4D.Forms.SmartAssemblies
{
	public class CutSorterConfigItem
	{
		private TextNote.PositionType _excludePositions;
		private TextNote.PositionType _includePositions;

		public CutSorterConfigItem()
		{

		}
		/// <summary>
		/// Either argument may combine several position flags. Each flag is tested on its own in
		/// Allow.
		/// </summary>
		public CutSorterConfigItem(TextNote.PositionType includePositions,
									TextNote.PositionType excludePositions)
		{
			_includePositions = includePositions;
			_excludePositions = excludePositions;
		}
		public TextNote.PositionType ExcludePositions
		{
			get { return _excludePositions; }
			set { _excludePositions = value; }
		}

		public TextNote.PositionType IncludePositions
		{
			get { return _includePositions; }
			set { _includePositions = value; }
		}
		public bool Allow(TextNote.PositionType position)
		{
			try
			{
				// If IncludePositions yields no individual flags, Any is false and the position is
				// rejected. An empty ExcludePositions rejects nothing.
				if ( ( IncludePositions.GetIndividualFlags() ).Any( x => position.Has( x ) ) && 
						( ExcludePositions.GetIndividualFlags() ).All( x => ! position.Has( x ) ) )
				{
					return true;
				}
			}
			catch
			{
			}

			// Reached both when the filter fails and when flag evaluation throws.
			return false;
		}
	}


}
