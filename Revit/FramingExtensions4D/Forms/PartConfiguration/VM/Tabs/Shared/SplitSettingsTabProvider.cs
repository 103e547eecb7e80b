/*
 * Sets up the split settings tab with a localized caption that defaults to "Special Layout",
 * showing Sheathing_LayoutTree_Tab2 images from the SheathingLayout folder.
 */
using RalbeMex.Revit.FramingExtensions4D.Classes.Utils;

namespace RalbeMex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Shared
{
    public class SplitSettingsTabProvider : MouseMoveChangeImageTabBase
    {
        public SplitSettingsTabProvider()
        {
            TAG = "SplitSettingsTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionSpecialLayout", "Special Layout");
            BaseImagePath = "pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\SheathingLayout\\";
            // Same base image as the outer sheathing layout tabs, so the default images match
            // theirs.
            BaseImageName = "Sheathing_LayoutTree_Tab2";

            // Called after the folder and base name are set, because the paths are built from
            // them.
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {

        }
    }
}
