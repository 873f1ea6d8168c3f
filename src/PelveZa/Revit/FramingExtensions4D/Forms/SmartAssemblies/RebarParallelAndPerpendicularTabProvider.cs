/*
 * Supplies the "Common Dimensioning In View" tab. Its inner image name encodes the parallel and
 * perpendicular rebar dimensioning options, so the picture follows the current settings.
 */
using PelveZa.CommonControls.UI.TreeConfiguration.Classes;
using PelveZa.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig;

namespace PelveZa.Revit.FramingExtensions4D.Forms.SmartAssemblies
{
	public class RebarParallelAndPerpendicularTabProvider : TreeViewTabProviderBase
	{
		public RebarParallelAndPerpendicularTabProvider() : base()
		{
			TAG = "RebarParallelAndPerpendicular";
			DisplayName = "Common Dimensioning In View";

			TabOutterImage = "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\DimRebarsSide.png";
		}

		public void RefreshTabImages(SmartAssembliesSettingsVM settings)
		{
			try
			{
				// The prefix is a fixed string, not TAG.
				var im = "DimRebars";
				//params
				if (settings.RebarSettings.ParallelToViewPlane.DistancesBetweenRebars) { im += "HVD"; }
				if (settings.RebarSettings.ParallelToViewPlane.IncludeHostElementFaces) { im += "E"; }

				// The underscore separates the parallel-plane suffixes from the
				// perpendicular-plane ones. For example, distances on for parallel and host faces
				// on for perpendicular give "DimRebarsHVD_E.png". With all options off the name is
				// "DimRebars_.png".
				im += "_";

				if (settings.RebarSettings.PerpendicularToViewPlane.DistancesBetweenRebars) { im += "HVD"; }
				if (settings.RebarSettings.PerpendicularToViewPlane.IncludeHostElementFaces) { im += "E"; }

				im += ".png";

				// This path uses forward slashes, while most tab providers here use backslashes.
				TabInnerImage = "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component/Forms/Resources/Images/SM/Tabs/" + im;
			}
			catch { }
		}
	}
}
