/*
 * Sets up an end-connection tab with a localized caption and EndConnectionTree_Tab4 images from
 * the Free-End-Outer folder.
 */
using Ac.Mui;

namespace RalbeMex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.F
{
	public class FreeEndEndTabProvider : MouseMoveChangeImageTabBase
	{
		public FreeEndEndTabProvider()
		{
			// Uses the same tag as FreeStartEndInner and FreeStartEndOuter; the three differ only
			// in caption and images.
			TAG = "PartEndConnectionSettingsTab";
			DisplayName = Localization.GetString("globalCaptionFreeEndEndConnectionSheathing");
            BaseImagePath = "pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\EndConnection\\Free-End-Outer\\";
            BaseImageName = "EndConnectionTree_Tab4";

            // Runs after the folder and base name are set, since the default paths are built from
            // them.
            SetDefaultImages();
		}

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {

        }
	}
}
