/*
 * Sets up the division profile tab with the outer-sheathing caption and Sheathing_LayoutTree_Tab2
 * images from the SheathingLayout folder.
 */
using RalbeMex.Revit.FramingExtensions4D.Classes.Utils;

namespace RalbeMex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout
{
    public class DivisionProfileOuterTabProvider: MouseMoveChangeImageTabBase
    {
        public DivisionProfileOuterTabProvider()
        {
            // Uses the same tag as DivisionProfileInnerTabProvider; the two differ in caption and
            // base image name.
            TAG = "DivisionProfileTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionOuterSheating", "");
            BaseImagePath = "pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\SheathingLayout\\";
            BaseImageName = "Sheathing_LayoutTree_Tab2";

            // Runs after the folder and base name are set, because the default image paths are
            // built from them.
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {

        }
    }
}
