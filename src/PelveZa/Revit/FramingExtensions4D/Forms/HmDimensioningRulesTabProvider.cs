/*
 * Provides the concrete "Dimensioning Rules" tab. The constructor sets the tag, caption and side
 * image. RefreshTabImages switches the inner image on one boolean setting.
 */
using PelveZa.CommonControls.UI.TreeConfiguration.Classes;
using PelveZa.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig;

namespace PelveZa.Revit.FramingExtensions4D.Forms
{
    public class HmDimensioningRulesTabProvider : TreeViewTabProviderBase
    {

        public HmDimensioningRulesTabProvider()
            : base()
        {
            this.TAG = "HMDimensioningRules";
            this.DisplayName = "Dimensioning Rules";
            this.TabOutterImage = "pack://application:,,,/PelveZa.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\HMDimensioningRulesSide.png";
        }

        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {

            try
            {
                string FileName = "HMDimensioningRules";
                // TL is appended unconditionally and only the TD flag follows. The result is
                // therefore either HMDimensioningRulesTL.png or HMDimensioningRulesTLTD.png.
                FileName += "TL";
            
            if(settings.HostedOnlyTotalDimensionConrete)
                FileName +="TD";


            FileName += ".png";

            TabInnerImage = "..\\Resources\\Images\\SM\\Tabs\\" + FileName;
            }

            catch { }
        }

    }

}
