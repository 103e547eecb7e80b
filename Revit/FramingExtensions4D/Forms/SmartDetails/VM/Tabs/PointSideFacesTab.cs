/*
 * Same layout as the end-faces tab: the constructor forwards the four weak delegates to
 * MouseMoveChangeImageTabBase, then gives this tab its own TAG and a different inner image
 * resource.
 */
using RalbeMex.Revit.FramingExtensions4D.Classes.Utils;
using RalbeMex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;
using RalbeMex.Wpf.Extensions.EventsHandlers.WeakAction;
using System;
using System.Runtime.InteropServices;

namespace RalbeMex.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs
{
    public class PointSideFacesTab : MouseMoveChangeImageTabBase
    {
        /// <summary>
        /// Entry point for DeleteObject in gdi32.dll; it releases a GDI handle and reports success
        /// as a bool.
        /// </summary>
        [DllImport("gdi32.dll", EntryPoint = "DeleteObject")]
        public static extern bool DeleteObject(IntPtr hObject);

        public PointSideFacesTab(WeakAction<CommonControls.UI.TreeConfiguration.Classes.TreeViewTabProviderWithAddRemove> addTabAction, WeakAction<CommonControls.UI.TreeConfiguration.Classes.TreeViewTabProviderWithAddRemove> removeTabAction, WeakFunc<bool> canAddTab, WeakFunc<bool> canRemoveTab) : base(addTabAction, removeTabAction, canAddTab, canRemoveTab)
        {
            TAG = "PointSideFacesTab";
            // Both assignments run after the base constructor has finished, so TabInnerImage does
            // not yet hold this URI while the base constructor runs.
            TabInnerImage = "pack://application:,,,/RalbeMex.Revit.FramingExtensions4D;component\\Forms\\SmartDetails\\Resources\\Images\\Tabs\\" + 
                LocalizedFileNameProvider.GetLocalizedFileName("PointSideFacesTree_Tab1_2D_X.png");
        }
    }
}
