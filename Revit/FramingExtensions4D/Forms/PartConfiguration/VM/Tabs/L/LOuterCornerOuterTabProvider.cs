/*
 * Sets up an L-connection tab with a localized caption and LConnectionTree_Tab3 images from the
 * Outer-Corner-Outer-Sheating folder, and adds a settable IsModification flag.
 */
using Ac.Mui;

namespace RalbeMex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.L
{
	public class LOuterCornerOuterTabProvider : MouseMoveChangeImageTabBase
	{
		public LOuterCornerOuterTabProvider()
		{
			// All four L tabs use this tag and differ only in caption, folder and base name.
			TAG = "PartConnectionSettingsWithSecondaryTab";
			DisplayName = Localization.GetString("globalCaptionOuterOutterSheating");
            BaseImagePath = "pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\L\\Outer-Corner-Outer-Sheating\\";
            BaseImageName = "LConnectionTree_Tab3";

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
