/*
 * Sets up an end-connection tab with a localized caption and EndConnectionTree_Tab2 images from
 * the Start-End-Connection-Outer folder.
 */
using Ac.Mui;

namespace RalbeMex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.F
{
	public class FreeStartEndOuter : MouseMoveChangeImageTabBase
	{
		public FreeStartEndOuter()
		{
			// Uses the same tag as FreeEndEndTabProvider and FreeStartEndInner; the three differ
			// only in caption and images.
			TAG = "PartEndConnectionSettingsTab";
			DisplayName = Localization.GetString("globalCaptionStartEndConnectionOuterSheathing");
            BaseImagePath = "pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\EndConnection\\Start-End-Connection-Outer\\";
            BaseImageName = "EndConnectionTree_Tab2";

            // Must follow the two image fields, because it builds the 2D and 3D paths from them.
            SetDefaultImages();
		}

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {

        }
	}
}
