/*
 * Constructs one throwaway instance of each listed type, so the runtime loads each type's assembly
 * and runs its static initialization while Load executes.
 */
namespace RalbeMex.Wpf.Preload
{
    public static class Preloader
    {
        public static void Load()
        {
            // The new objects are never stored; only the construction's side effects remain.
            new RalbeMex.Wpf.Extensions.WpfStylesPreload();
            new RalbeMex.Wpf.Styles.WpfStylesPreload();
            new RalbeMex.Wpf.Controls.Preload();
            new RalbeMex.Wpf.Common.Preload();
            
            new Ac.WpfControls.IntegerUpDown();
            new RalbeMex.TreeListViewControl.TreeListViewCustom.TextChangedBehavior();
            new RalbeMex.HelpWindow.ToolTipModlessWindow.HelpItem();
            new Microsoft.Xaml.Behaviors.Media.PlaySoundAction();
        }
    }
}
