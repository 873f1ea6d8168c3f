/*
 * Supplies the "Tag Settings" tab with a fixed side image. It sets no inner image, and refreshing
 * from settings does nothing.
 */
using PelveZa.CommonControls.UI.TreeConfiguration.Classes;
using PelveZa.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig;

namespace PelveZa.Revit.FramingExtensions4D.Forms.SmartAssemblies
{
	public class TagSettingsTabProvider : TreeViewTabProviderBase
	{
		public TagSettingsTabProvider() : base()
		{
			TAG = "TagSettingsTabProvider";
			DisplayName = "Tag Settings";

			// The side image reuses the openings picture, not a TAG-based name.
			this.TabOutterImage = "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\OpeningsSide.png";
		}

		public void RefreshTabImages(SmartAssembliesSettingsVM settings)
		{

		}
	}
}
