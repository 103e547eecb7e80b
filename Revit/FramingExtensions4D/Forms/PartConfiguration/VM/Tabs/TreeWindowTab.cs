/*
 * Creates a plain tree tab that carries only the given tag and display name, with no images.
 */
using RalbeMex.CommonControls.UI.TreeConfiguration.Classes;

namespace RalbeMex.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs
{
	public class TreeWindowTab : TreeViewTabProviderBase
	{
		public TreeWindowTab(string displayName, string tag)
		{
			TAG = tag;
			DisplayName = displayName;
		}
	}
}
