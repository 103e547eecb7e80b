/*
 * Tab view model that passes its weak add and remove tab callbacks and the two availability checks
 * straight to MouseMoveChangeImageTabBase, then sets its own TAG and the image shown inside the
 * tab.
 */
using RalbeMex.Revit.FramingExtensions4D.Classes.Utils;
using RalbeMex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;
using RalbeMex.Wpf.Extensions.EventsHandlers.WeakAction;
using System;
using System.Runtime.InteropServices;

namespace RalbeMex.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
    public class PointEndFacesTab : MouseMoveChangeImageTabBase
    {
        /// <summary>
        /// Win32 GDI DeleteObject, which frees a GDI object handle such as a bitmap and returns
        /// false if that fails.
        /// </summary>
        [DllImport("gdi32.dll", EntryPoint = "DeleteObject")]
        public static extern bool DeleteObject(IntPtr hObject);

        public PointEndFacesTab(WeakAction<CommonControls.UI.TreeConfiguration.Classes.TreeViewTabProviderWithAddRemove> addTabAction, WeakAction<CommonControls.UI.TreeConfiguration.Classes.TreeViewTabProviderWithAddRemove> removeTabAction, WeakFunc<bool> canAddTab, WeakFunc<bool> canRemoveTab) : base(addTabAction, removeTabAction, canAddTab, canRemoveTab)
        {
            TAG = "PointEndFacesTab";
            // Pack URI into this add-in assembly's resources; only the final file name comes from
            // LocalizedFileNameProvider, the folder part is fixed.
            TabInnerImage = "pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\\Forms\\SmartDetails\\Resources\\Images\\Tabs\\" +
                LocalizedFileNameProvider.GetLocalizedFileName("PointEndFacesTree_Tab1_2D_X.png");
        }
    }
}
