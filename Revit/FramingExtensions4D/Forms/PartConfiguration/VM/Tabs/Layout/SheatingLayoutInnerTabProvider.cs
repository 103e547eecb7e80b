/*
 * Sets up the sheathing layout tab with the inner-sheathing caption and Sheathing_LayoutTree_Tab1
 * images from the SheathingLayout folder.
 */
using RalbeMex.Revit.FramingExtensions4D.Classes.Utils;

namespace RalbeMex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout
{
    public class SheatingLayoutInnerTabProvider: MouseMoveChangeImageTabBase
    {
        public SheatingLayoutInnerTabProvider()
        {
			// Uses the same tag as SheatingLayoutOuterTabProvider; the two differ in caption and
			// base image name.
			TAG = "SheathingLayoutTab";
			DisplayName = FramingLocalizationUtils.GetString("globalCaptionInnerSheating", "");
            BaseImagePath = "pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\SheathingLayout\\";
            BaseImageName = "Sheathing_LayoutTree_Tab1";

            // Must follow the two image fields, because the 2D and 3D paths are built from them.
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {

        }
    }
}
