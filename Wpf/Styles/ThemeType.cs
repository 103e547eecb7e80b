namespace RalbeMex.Wpf.Styles
{
    public enum ThemeType
    {
        Light,
        Dark
    }
}
