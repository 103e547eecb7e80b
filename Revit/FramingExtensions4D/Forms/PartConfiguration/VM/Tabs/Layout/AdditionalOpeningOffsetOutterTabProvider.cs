/*
 * Sets up the additional opening offset tab with the outer-sheathing caption and
 * Sheathing_LayoutTree_Tab2 images from the SheathingLayout folder.
 */
using RalbeMex.Revit.FramingExtensions4D.Classes.Utils;

namespace RalbeMex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout
{
    public class AdditionalOpeningOffsetOutterTabProvider: MouseMoveChangeImageTabBase
    {
        public AdditionalOpeningOffsetOutterTabProvider()
        {
			// Uses the same tag as the inner variant; the two differ in caption and base image
			// name.
			TAG = "AdditionalOpeningOffsetTab";
			DisplayName = FramingLocalizationUtils.GetString("globalCaptionOuterSheating", "");
            BaseImagePath = "pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\SheathingLayout\\";

            BaseImageName = "Sheathing_LayoutTree_Tab2";

            // On a wall host without the steel tool, the default inner image is
            // Sheathing_LayoutTree_Tab2_2D.png in the unchanged SheathingLayout folder.
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {

        }
    }
}
