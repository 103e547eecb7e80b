/*
 * Holds one shared theme resource set plus a ThemeType lookup of per-theme sets, all built on
 * construction so callers can fetch Light or Dark resources.
 */
using System.Collections.Generic;

namespace RalbeMex.Wpf.Styles {
    internal class AvailableThemeResources
    {
        public IThemeResources CommonResources { get; set; }
        public Dictionary<ThemeType, IThemeResources> ThemesResources { get; set; } = new Dictionary<ThemeType, IThemeResources>();

        public AvailableThemeResources() {
            this.CommonResources = new CommonTheme();

            // Only Light and Dark are registered; Add throws on a repeated key, so each ThemeType
            // maps to exactly one set.
            this.ThemesResources.Add(ThemeType.Light, new LightTheme());
            this.ThemesResources.Add(ThemeType.Dark, new DarkTheme());
        }
    }
}
