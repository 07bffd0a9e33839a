/*
 * Builds one shared resource set and a per-theme-type lookup, filled with light and dark themes on
 * construction.
 */
using System.Collections.Generic;

namespace PelroTro.Wpf.Styles
{
	class AvailableThemeResources
	{
		// Properties
		// ------------------
		public IThemeResources CommonResources { get; set; }
		public Dictionary<ThemeType, IThemeResources> ThemesResources { get; set; } = new Dictionary<ThemeType, IThemeResources>();

		// Constructors
		// ------------------
		/// <summary>
		/// 共通テーマとライト・ダークの各テーマを追加する。
		/// </summary>
		public AvailableThemeResources()
		{
			CommonResources = new CommonTheme();
			// Add throws on a duplicate key, so each theme type maps to exactly one resource set.
			ThemesResources.Add(ThemeType.Light, new LightTheme());
			ThemesResources.Add(ThemeType.Dark, new DarkTheme());
		}
	}
}
