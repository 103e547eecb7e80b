/*
 * Sets up the additional opening offset tab with the inner-sheathing caption and
 * Sheathing_LayoutTree_Tab1 images from the SheathingLayout folder.
 */
using RalbeMex.Revit.FramingExtensions4D.Classes.Utils;

namespace RalbeMex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout
{
    public class AdditionalOpeningOffsetInnerTabProvider: MouseMoveChangeImageTabBase
    {
        public AdditionalOpeningOffsetInnerTabProvider()
        {
			// Uses the same tag as the outer variant; the two differ in caption and base image
			// name.
			TAG = "AdditionalOpeningOffsetTab";
			DisplayName = FramingLocalizationUtils.GetString("globalCaptionInnerSheating", "");
            BaseImagePath = "pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\SheathingLayout\\";
            BaseImageName = "Sheathing_LayoutTree_Tab1";

            // On a non-wall host with the steel tool, the folder becomes
            // ...\Resources\ImagesFloorMetal\Tabs\SheathingLayout\, where
            // Sheathing_LayoutTree_Tab1_2D.png is looked up.
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {

        }
    }
}
