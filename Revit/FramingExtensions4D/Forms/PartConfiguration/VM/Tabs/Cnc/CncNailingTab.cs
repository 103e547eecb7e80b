/*
 * Sets up the CNC nailing tab, using one localized caption for both the tab and the group box,
 * then builds its default 2D and 3D image paths from the CNC image folder.
 */
using RalbeMex.Revit.FramingExtensions4D.Classes.Utils;

namespace RalbeMex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class CncNailingTab : MouseMoveChangeImageTabBase
    {
        public CncNailingTab()
        {
            TAG = "CncNailingTab";
			DisplayName = FramingLocalizationUtils.GetString("globalCaptionSheathingCncNailing", "");
			GroupBoxDisplayName = FramingLocalizationUtils.GetString("globalCaptionSheathingCncNailing", "");
			BaseImagePath = "pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
			BaseImageName = "CNC_Nailing_Tab1";

			// Must come after the two image fields are set, because the paths are built from them.
			SetDefaultImages();
        }
	}
}
