/*
 * Supplies the "Perpendicular to View Plane" tab. Its side image is shared with the parallel tab,
 * and its inner image is named from both planes' rebar options.
 */
using PelveZa.CommonControls.UI.TreeConfiguration.Classes;
using PelveZa.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig;

namespace PelveZa.Revit.FramingExtensions4D.Forms.SmartAssemblies
{
	public class RebarPerpendicularTabProvider : TreeViewTabProviderBase
	{
		public RebarPerpendicularTabProvider() : base()
		{
			TAG = "RebarPerpendicular";
			DisplayName = "Perpendicular to View Plane";

			// Uses DimRebarsSide.png rather than a TAG-based name.
			TabOutterImage = "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\DimRebarsSide.png";
		}

		public void RefreshTabImages(SmartAssembliesSettingsVM settings)
		{
			try
			{
				try
				{
					// A fixed prefix, not TAG ("RebarPerpendicular").
					var im = "DimRebars";
					//params
					if (settings.RebarSettings.ParallelToViewPlane.DistancesBetweenRebars) { im += "HVD"; }
					if (settings.RebarSettings.ParallelToViewPlane.IncludeHostElementFaces) { im += "E"; }

					// The parallel part comes first even on this tab. For example, only
					// perpendicular distances on gives "DimRebars_HVD.png".
					im += "_";

					if (settings.RebarSettings.PerpendicularToViewPlane.DistancesBetweenRebars) { im += "HVD"; }
					if (settings.RebarSettings.PerpendicularToViewPlane.IncludeHostElementFaces) { im += "E"; }

					im += ".png";

					// Skipped on any exception, so the tab keeps its previous inner image.
					TabInnerImage = "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\Tabs\\" + im;
				}
				catch { }
			}
			catch { }
		}
	}
}
