/*
 * Sets up a T-connection tab with a caption from Ac.Mui localization and TConnectionTree_Tab1
 * images from the T folder, and adds a settable IsModification flag.
 */
using Ac.Mui;

namespace RalbeMex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
	public class ConnectionTabProvider : MouseMoveChangeImageTabBase
	{
		

		public ConnectionTabProvider()
		{
			TAG = "PartConnectionSettingsWithSecondaryTab";
			DisplayName = Localization.GetString("globalCaptionTConnectionInnerSheating");
            BaseImagePath = "pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\T\\";
            BaseImageName = "TConnectionTree_Tab1";

			SetDefaultImages();
		}

		/// <summary>
		/// Nothing in this class reads or writes this flag.
		/// </summary>
		public bool IsModification { get; set; }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {

        }
	}
}
