/*
 * Supplies the "Dimensioning" tab of a tree configuration view, with fixed side and inner images.
 * Refreshing from settings changes nothing.
 */
using PelveZa.CommonControls.UI.TreeConfiguration.Classes;
using PelveZa.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig;

namespace PelveZa.Revit.FramingExtensions4D.Forms.SmartAssemblies
{
	public class RebarDimensionCategoriesTabProvider : TreeViewTabProviderBase
	{
		public RebarDimensionCategoriesTabProvider() : base()
		{
			TAG = "RebarReinforcementCategories";
			DisplayName = "Dimensioning";

			this.TabOutterImage = "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\DimensioningSide.png";

			// Set once here, because RefreshTabImages below leaves it untouched.
			TabInnerImage = "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\Tabs\\Dimensioning.png";
		}

		public void RefreshTabImages(SmartAssembliesSettingsVM settings)
		{

		}
	}
}
