/*
 * Sets up an L-connection tab with a localized caption and LConnectionTree_Tab1 images from the
 * Outer-Corner-Inner-Sheating folder, and adds a settable IsModification flag.
 */
using Ac.Mui;

namespace RalbeMex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.L
{
	public class LOutterCornerInnerTabProvider : MouseMoveChangeImageTabBase
	{
		public LOutterCornerInnerTabProvider()
		{
			// All four L tabs use this tag and differ only in caption, folder and base name.
			TAG = "PartConnectionSettingsWithSecondaryTab";
			DisplayName = Localization.GetString("globalCaptionOuterInnerSheating");
            BaseImagePath = "pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\L\\Outer-Corner-Inner-Sheating\\";
            BaseImageName = "LConnectionTree_Tab1";

            // Called after the folder and base name are set, so the default paths include both.
            SetDefaultImages();
		}
        /// <summary>
        /// Nothing in this class reads this flag.
        /// </summary>
        public bool IsModification { get; set; }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {

        }
	}
}
