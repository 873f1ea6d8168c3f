/*
 * Supplies the "Dimensioning Rules" tab of a tree configuration view. Its side image is fixed,
 * while its inner image is rebuilt from the current dimension positioning rule and the
 * max-distance option.
 */
using PelveZa.CommonControls.UI.TreeConfiguration.Classes;
using PelveZa.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig;

namespace PelveZa.Revit.FramingExtensions4D.Forms.SmartAssemblies
{
	public class RebarDimRulesTabProvider : TreeViewTabProviderBase
	{
		public RebarDimRulesTabProvider() : base()
		{
			TAG = "DimRebarsRules";
			DisplayName = "Dimensioning Rules";

			// Pack URI to an embedded resource. The file name is TAG plus "Side.png".
			TabOutterImage = "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\" + TAG + "Side.png";
		}

		/// <summary>
		/// The file name is TAG, then a suffix for the positioning rule, then "E" when
		/// UseMaxDistance is set. For example, BottomRight with UseMaxDistance gives
		/// "DimRebarsRulesBRE.png".
		/// </summary>
		public void RefreshTabImages(SmartAssembliesSettingsVM settings)
		{
			try
			{
				try
				{
					var im = TAG;
					//params
					if (settings.RebarSettings.CommonDimensioningInView.PositioningRule == RebarDimensionPositioningRules.BottomRight) { im += "BR"; }
					// Only one of these three checks can match. A rule value outside these three
					// adds no suffix.
					if (settings.RebarSettings.CommonDimensioningInView.PositioningRule == RebarDimensionPositioningRules.None) { im += "NL"; }
					if (settings.RebarSettings.CommonDimensioningInView.PositioningRule == RebarDimensionPositioningRules.TopLeftRule) { im += "TL"; }

					if (settings.RebarSettings.CommonDimensioningInView.UseMaxDistance) { im += "E"; }

					im += ".png";

					// If reading the settings throws, for example on a null member, this
					// assignment is skipped and the previous inner image stays.
					TabInnerImage = "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\Tabs\\" + im;
				}
				catch { }
			}
			catch { }
		}
	}
}
