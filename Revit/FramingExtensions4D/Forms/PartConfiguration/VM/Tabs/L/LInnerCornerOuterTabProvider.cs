/*
 * Sets up an L-connection tab with a localized caption and LConnectionTree_Tab4 images from the
 * Inner-Corner-Outer-Sheating folder, and adds a settable IsModification flag.
 */
using Ac.Mui;

namespace RalbeMex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.L
{
	public class LInnerCornerOuterTabProvider : MouseMoveChangeImageTabBase
	{
		public LInnerCornerOuterTabProvider()
		{
			// All four L tabs use this tag and differ only in caption, folder and base name.
			TAG = "PartConnectionSettingsWithSecondaryTab";
			DisplayName = Localization.GetString("globalCaptionInnerOuterSheating");
            BaseImagePath = "pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\L\\Inner-Corner-Outer-Sheating\\";
            BaseImageName = "LConnectionTree_Tab4";

            // Called after the folder and base name are set.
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
