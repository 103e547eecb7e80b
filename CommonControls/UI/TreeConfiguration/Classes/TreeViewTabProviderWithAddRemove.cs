using RalbeMex.Wpf.Extensions.EventsHandlers.WeakAction;

namespace RalbeMex.CommonControls.UI.TreeConfiguration.Classes
{
    /// <summary>
    /// A tab that the user may add again or remove, through the actions of its owner.
    /// </summary>
    public class TreeViewTabProviderWithAddRemove : TreeViewTabProviderBase
    {
        public TreeViewTabProviderWithAddRemove(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction, WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction)
            : this(addTabAction, removeTabAction, null, null)
        {
        }

        /// <summary>
        /// Without a canAdd or canRemove function the tab can always be added or removed.
        /// </summary>
        public TreeViewTabProviderWithAddRemove(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction, WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction,
            WeakFunc<bool> canAddTab, WeakFunc<bool> canRemoveTab)
        {
            AddTabAction = addTabAction;
            RemoveTabAction = removeTabAction;
            CanAddTab = canAddTab;
            CanRemoveTab = canRemoveTab;
        }

        public WeakAction<TreeViewTabProviderWithAddRemove> AddTabAction { get; }
        public WeakAction<TreeViewTabProviderWithAddRemove> RemoveTabAction { get; }
        public WeakFunc<bool> CanAddTab { get; }
        public WeakFunc<bool> CanRemoveTab { get; }
    }
}
