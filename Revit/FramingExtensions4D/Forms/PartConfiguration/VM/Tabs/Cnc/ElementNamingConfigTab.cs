/*
 * Sets the same tag, caption, image folder and base name as ElementIdNameConfigTab, then builds
 * the default images, so both classes produce identical tab content; only the type of their
 * RefreshTabImages argument differs.
 */
using RalbeMex.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using RalbeMex.Revit.FramingExtensions4D.Classes.Utils;

namespace RalbeMex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class ElementNamingConfigTab: MouseMoveChangeImageTabBase
    {
        public ElementNamingConfigTab()
        {
            TAG = "ElementIdNameConfigTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionElementIdentification", "Element Identification");
            BaseImagePath = "pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            BaseImageName = "CNC_Mark_Tab";

            // Runs after the image fields are set, so the defaults are CNC_Mark_Tab_2D.png and
            // CNC_Mark_Tab_3D.png in the CNC folder or its floor or steel counterpart.
            SetDefaultImages();
        }

        public void RefreshTabImages(AdvancedConfigVM settings)
        {

        }
    }
}
