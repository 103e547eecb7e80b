/*
 * Sets up a V-connection tab with a localized caption and LConnectionTree_Tab3 images from the V
 * Outer-Corner-Outer-Sheating folder, and adds a settable flag.
 */
using Ac.Mui;

namespace RalbeMex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.V
{
	public class VOuterCornerOuterTab : MouseMoveChangeImageTabBase
	{
		public VOuterCornerOuterTab()
		{
			// Uses the same tag as the other V and L corner tabs.
			TAG = "PartConnectionSettingsWithSecondaryTab";
			DisplayName = Localization.GetString("globalCaptionOuterOutterSheating");
			BaseImagePath = "pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\V\\Outer-Corner-Outer-Sheating\\";
			BaseImageName = "LConnectionTree_Tab3";

			SetDefaultImages();
		}
		/// <summary>
		/// Nothing in this class reads this flag.
		/// </summary>
		public bool IsModification { get; set; }
	}
}
