/*
 * Sets up an end-connection tab with a localized caption and EndConnectionTree_Tab1 images from
 * the Start-End-Connection-Inner folder.
 */
using Ac.Mui;

namespace RalbeMex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.F
{
	public class FreeStartEndInner : MouseMoveChangeImageTabBase
	{
		public FreeStartEndInner()
		{
			// Uses the same tag as FreeEndEndTabProvider and FreeStartEndOuter; the three differ
			// only in caption and images.
			TAG = "PartEndConnectionSettingsTab";
			DisplayName = Localization.GetString("globalCaptionStartEndConnectionInnerSheathing");
            BaseImagePath = "pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\EndConnection\\Start-End-Connection-Inner\\";
            BaseImageName = "EndConnectionTree_Tab1";

            // Must follow the two image fields, because it builds the 2D and 3D paths from them.
            SetDefaultImages();
		}

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {

        }
	}
}
