/*
 * Creates the theme registry by reflection with non-public constructors allowed, then checks that
 * it holds a common theme and exactly two themes, light and dark, keyed by theme type.
 */
using System;
using System.Collections.Generic;
using QuareTor.Wpf.Styles;
using Xunit;

public class ThemesTests
{
    [Fact]
    public void AvailableThemeResources_HoldsCommonThemeAndLightAndDarkByType()
    {
        // The class is internal to the add-in, so it is reached by name.
        var type = typeof(IThemeResources).Assembly.GetType("QuareTor.Wpf.Styles.AvailableThemeResources");
        var themes = Activator.CreateInstance(type, true);

        Assert.IsType<CommonTheme>(type.GetProperty("CommonResources").GetValue(themes));
        var byType = (Dictionary<ThemeType, IThemeResources>)type.GetProperty("ThemesResources").GetValue(themes);
        Assert.Equal(2, byType.Count);
        Assert.IsType<LightTheme>(byType[ThemeType.Light]);
        Assert.IsType<DarkTheme>(byType[ThemeType.Dark]);
    }
}
