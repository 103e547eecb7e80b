/*
 * Sets up a nailing tab whose tab caption and group box caption come from localization codes the
 * caller passes in, each with its own default text. The images come from the CNC folder under the
 * CNC_Nailing_Tab1 base name.
 */
using RalbeMex.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using RalbeMex.Revit.FramingExtensions4D.Classes.Utils;

namespace RalbeMex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class ExteriorSheatingNailingTab : MouseMoveChangeImageTabBase
    {
        /// <summary>
        /// Each code and default pair is resolved on its own, so the tab and the group box can show
        /// different captions.
        /// </summary>
        public ExteriorSheatingNailingTab(string displayNameMlCode, string displayNameDefault, string groupBoxNameMlCode, string groupBoxNameDefault)
        {
            TAG = "ExteriorSheatingNailingTab";
            DisplayName = FramingLocalizationUtils.GetString(displayNameMlCode, displayNameDefault);
            GroupBoxDisplayName = FramingLocalizationUtils.GetString(groupBoxNameMlCode, groupBoxNameDefault);
            BaseImagePath = "pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            BaseImageName = "CNC_Nailing_Tab1";

            // Builds the default image paths only after the folder and base name are set.
            SetDefaultImages();
        }

        public void RefreshTabImages(AdvancedConfigVM settings)
        {

        }
    }
}
