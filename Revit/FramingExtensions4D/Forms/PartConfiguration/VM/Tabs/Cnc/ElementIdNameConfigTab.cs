/*
 * Sets up the element identification tab with a localized caption and an English default, the CNC
 * image folder and the CNC_Mark_Tab base name, then builds the default images from those values.
 */
using RalbeMex.Revit.FramingExtensions4D.Classes.Utils;

namespace RalbeMex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class ElementIdNameConfigTab: MouseMoveChangeImageTabBase
    {
        public ElementIdNameConfigTab()
        {
            TAG = "ElementIdNameConfigTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionElementIdentification", "Element Identification");
            BaseImagePath = "pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            BaseImageName = "CNC_Mark_Tab";

            // Called last because the image paths read BaseImagePath and BaseImageName; if called
            // earlier, the paths would be built from empty strings.
            SetDefaultImages();
        }

        public void RefreshTabImages(SheathingConfigurationVM settings)
        {

        }
    }
}
