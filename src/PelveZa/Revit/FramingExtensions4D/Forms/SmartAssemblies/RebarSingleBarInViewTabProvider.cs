/*
 * Supplies the "Put Dimensions for Single Bars" tab. Its inner image name is built from three
 * single-bar dimensioning options.
 */
using PelveZa.CommonControls.UI.TreeConfiguration.Classes;
using PelveZa.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig;

namespace PelveZa.Revit.FramingExtensions4D.Forms.SmartAssemblies
{
	public class RebarSingleBarInViewTabProvider : TreeViewTabProviderBase
	{
		public RebarSingleBarInViewTabProvider() : base()
		{
			TAG = "RebarSingle";
			DisplayName = "Put Dimensions for Single Bars";

			TabOutterImage = "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\DimRebarsSingleSide.png";
		}

		public void RefreshTabImages(SmartAssembliesSettingsVM settings)
		{
			try
			{
				// The suffixes are added in a fixed order: "HVD", then "_P", then "I". With all
				// three on the name is "DimRebarsSingleHVD_PI.png", and with only the last one
				// "DimRebarsSingleI.png".
				var im = "DimRebarsSingle";
				//params
				if (settings.RebarSettings.SingleBarInView.DistancesBetweenRebars) { im += "HVD"; }
				if (settings.RebarSettings.SingleBarInView.PutDimensionOnStraigthBarOutsideHostFaces) { im += "_P"; }
				if (settings.RebarSettings.SingleBarInView.IncludeHostElementFaces) { im += "I"; }

				im += ".png";

				// An exception while reading settings skips this and keeps the old image.
				TabInnerImage = "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\Tabs\\" + im;
			}
			catch { }
		}
	}
}
