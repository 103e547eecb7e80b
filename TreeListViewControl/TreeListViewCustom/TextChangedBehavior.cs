namespace RalbeMex.TreeListViewControl.TreeListViewCustom
{
    /// <summary>
    /// Behavior of the tree list view's text boxes; the preloader makes one to load this library.
    /// </summary>
    public class TextChangedBehavior
    {
    }
}
