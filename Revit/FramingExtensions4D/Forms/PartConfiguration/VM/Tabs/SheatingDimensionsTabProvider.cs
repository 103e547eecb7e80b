/*
 * Sets up the sheathing dimensions tab with a localized caption and SheathingDimensionsTree_Tab1
 * images from the SheatingDimensions folder.
 */
using Ac.Mui;

namespace RalbeMex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
	public class SheatingDimensionsTabProvider : MouseMoveChangeImageTabBase
	{
		public SheatingDimensionsTabProvider()
		{
			// The tag value is the same as the base image name.
			TAG = "SheathingDimensionsTree_Tab1";
			DisplayName = Localization.GetString("globalCaptionSheatingDimensions");
            BaseImagePath = "pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\SheatingDimensions\\";
            BaseImageName = "SheathingDimensionsTree_Tab1";

            // Runs after both image fields are assigned, because the paths are built from them.
            SetDefaultImages();
		}

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {

        }
	}
}
