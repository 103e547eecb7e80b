/*
 * Sets up the nailer position-marking tab: its tag, a localized caption that defaults to "Position
 * Marking", and the NailersMarking_Tab images from the CNC folder.
 */
using RalbeMex.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using RalbeMex.Revit.FramingExtensions4D.Classes.Utils;

namespace RalbeMex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class NailersMarkingConfigTabProvider : MouseMoveChangeImageTabBase
    {
        public NailersMarkingConfigTabProvider()
        {
            TAG = "NailersMarkingConfigTab";
            DisplayName = FramingLocalizationUtils.GetString("globalCaptionNailersMarking", "Position Marking");
            BaseImagePath = "pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\Resources\\Images\\Tabs\\CNC\\";
            BaseImageName = "NailersMarking_Tab";
            // On a wall host without the steel tool this gives NailersMarking_Tab_2D.png and
            // NailersMarking_Tab_3D.png in the CNC folder.
            SetDefaultImages();
        }

        public void RefreshTabImages(AdvancedConfigVM settings)
        {

        }
    }
}
