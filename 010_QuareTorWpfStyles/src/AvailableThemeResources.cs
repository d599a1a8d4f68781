/*
 * Pairs one shared common resource set with a map from theme type to resources, prefilled with
 * Light and Dark.
 */
using System.Collections.Generic;

namespace QuareTor.Wpf.Styles { 
	class AvailableThemeResources {

		public IThemeResources CommonResources { get; set; } 

		public Dictionary<ThemeType, IThemeResources> ThemesResources { get; set; } = new Dictionary<ThemeType, IThemeResources>();

		public AvailableThemeResources() {
			this.CommonResources = new CommonTheme();

			// Add throws on a repeated key, so each theme type holds one entry.
			this.ThemesResources.Add(ThemeType.Light, new LightTheme());
			this.ThemesResources.Add(ThemeType.Dark, new DarkTheme());

		}
	}

}
