using System;
using System.Windows;

namespace RalbeMex.HelpWindow.ToolTipModlessWindow
{
    /// <summary>
    /// A window with a modeless help window docked to its right edge, which follows it when it
    /// moves or changes size.
    /// </summary>
    public class HelpWindowBase : Window
    {
        public Window HelpWindow { get; set; }

        protected void TreeConfigMainWindow_OnLocationChanged(object sender, EventArgs e)
        {
            DockHelpWindow();
        }

        protected void TreeConfigMainWindow_OnSizeChanged(object sender, SizeChangedEventArgs e)
        {
            DockHelpWindow();
        }

        private void DockHelpWindow()
        {
            if (HelpWindow == null) return;
            HelpWindow.Left = Left + ActualWidth;
            HelpWindow.Top = Top;
        }
    }
}
