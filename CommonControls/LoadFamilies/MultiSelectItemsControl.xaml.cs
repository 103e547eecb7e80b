namespace RalbeMex.CommonControls.LoadFamilies;

public partial class MultiSelectItemsControl
{
    public MultiSelectItemsControl()
    {
        // Assigns dgProvidedLibraries; the grid field stays null until this call.
        InitializeComponent();
    }
}
