/*
 * Supplies the "Parallel to View Plane" tab. Its inner image is named from both the parallel and
 * the perpendicular rebar options, in the same scheme as the other DimRebars tabs.
 */
using PelveZa.CommonControls.UI.TreeConfiguration.Classes;
using PelveZa.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig;

namespace PelveZa.Revit.FramingExtensions4D.Forms.SmartAssemblies
{
	public class RebarParallelTabProvider : TreeViewTabProviderBase
	{
		public RebarParallelTabProvider() : base()
		{
			TAG = "DimRebars";
			DisplayName = "Parallel to View Plane";

			TabOutterImage = "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\" + TAG + "Side.png";
		}

		public void RefreshTabImages(SmartAssembliesSettingsVM settings)
		{
			try
			{
				// TAG equals "DimRebars", so the names match those built by the
				// parallel-and-perpendicular and perpendicular providers.
				var im = TAG;
				//params
				if (settings.RebarSettings.ParallelToViewPlane.DistancesBetweenRebars) { im += "HVD"; }
				if (settings.RebarSettings.ParallelToViewPlane.IncludeHostElementFaces) { im += "E"; }

				// Parallel suffixes go before the underscore and perpendicular suffixes after it.
				// For example, all four options on give "DimRebarsHVDE_HVDE.png".
				im += "_";

				if (settings.RebarSettings.PerpendicularToViewPlane.DistancesBetweenRebars) { im += "HVD"; }
				if (settings.RebarSettings.PerpendicularToViewPlane.IncludeHostElementFaces) { im += "E"; }

				im += ".png";

				// If any settings member is null, the exception is swallowed and this assignment
				// does not happen.
				TabInnerImage = "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component/Forms/Resources/Images/SM/Tabs/" + im;
			}
			catch { }
		}
	}
}
