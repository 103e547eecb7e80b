/*
 * Sets up a V-connection tab with a localized caption and LConnectionTree_Tab2 images from the V
 * Inner-Corner-Inner-Sheating folder, and adds a settable flag.
 */
using Ac.Mui;

namespace RalbeMex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.V
{
	public class VInnerCornerInnerTab : MouseMoveChangeImageTabBase
	{
		public VInnerCornerInnerTab()
		{
			// Uses the same tag as the other V and L corner tabs.
			TAG = "PartConnectionSettingsWithSecondaryTab";
			DisplayName = Localization.GetString("globalCaptionInnerInnerSheating");
            BaseImagePath = "pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\V\\Inner-Corner-Inner-Sheating\\";
            BaseImageName = "LConnectionTree_Tab2";
            SetDefaultImages();
		}
        /// <summary>
        /// Nothing in this class reads this flag.
        /// </summary>
        public bool IsModification { get; set; }
	}
}
