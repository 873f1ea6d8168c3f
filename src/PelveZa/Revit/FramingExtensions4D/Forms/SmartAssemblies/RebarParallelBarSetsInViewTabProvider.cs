/*
 * Supplies the "Parallel Bar Sets" tab. Its inner image is chosen from the two parallel-bar-set
 * dimensioning options.
 */
using PelveZa.CommonControls.UI.TreeConfiguration.Classes;
using PelveZa.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig;

namespace PelveZa.Revit.FramingExtensions4D.Forms.SmartAssemblies
{
	public class RebarParallelBarSetsInViewTabProvider : TreeViewTabProviderBase
	{
		public RebarParallelBarSetsInViewTabProvider() : base()
		{
			TAG = "DimRebarsParallelSet";
			DisplayName = "Parallel Bar Sets";

			TabOutterImage = "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\" + TAG + "Side.png";
		}

		public void RefreshTabImages(SmartAssembliesSettingsVM settings)
		{
			try
			{
				// The image name starts with TAG. With both options on it becomes
				// "DimRebarsParallelSetHVDE.png", and with both off "DimRebarsParallelSet.png".
				var im = TAG;
				//params
				if (settings.RebarSettings.ParallelBarSetsInView.DistancesBetweenRebars) { im += "HVD"; }
				if (settings.RebarSettings.ParallelBarSetsInView.IncludeHostElementFaces) { im += "E"; }

				im += ".png";

				// Any exception while reading settings skips this, keeping the earlier inner
				// image.
				TabInnerImage = "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\Tabs\\" + im;
			}
			catch { }
		}
	}
}
