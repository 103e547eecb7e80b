namespace RalbeMex.Revit.FramingExtensions4D.Classes.Mark
{
    public enum StudType
    {
        INVALID,
        TopStud,
        BottomStud,
        VerticalStud,
        NoggingStud,
        HeaderStud,
        TopSupportHeaderStud,
        KingStud,
        SillStud,
        TrimmerStud,
        TopTrimmerStud,
        BottomTrimmerStud,
        TopCrippleStud,
        BottomCripleStud
    }
}
