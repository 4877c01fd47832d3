/*
 * Checks the start path: the Splash fade and hand-off to Splash2, the first run through
 * Resolution, the reading of saved progress at a later start, and the graphics choice. Keys
 * written into the prefs file by hand show which values a new Host reads back.
 */
using System.IO;
using Xunit;

public class StartTests : Play
{
    [Fact]
    public void SplashFadesInThenOpensSplash2()
    {
        Run("load Splash", "wait 1.2");
        string shown = Run("show");
        Assert.Contains("text GameStartControl2.StartText: Starting up...", shown);
        // After 1.2 seconds the first image is at alpha 28; half a second later the second is at
        // 92.
        Assert.Contains("image GameStartControl2.FadeInImg01: alpha 28", shown);
        Assert.Contains("image GameStartControl2.FadeInImg02: alpha 92", Run("wait 0.5", "show"));
        Run("wait 1.5");
        // Splash hands over to Splash2 after more than 3.2 seconds and no later than 4.2.
        Assert.Equal("Splash", host.Scene);
        Run("wait 1");
        Assert.Equal("Splash2", host.Scene);
    }

    [Fact]
    public void FirstRunOpensResolutionThenCenterStarAfterRestart()
    {
        Assert.Contains("text GameStartControl.InfoText: 0", Run("load Splash2", "show"));
        // Splash2 leaves between 11.9 and 12.1 seconds; on a first run it goes to Resolution and
        // saves the default volumes.
        Run("wait 11.9");
        Assert.Equal("Splash2", host.Scene);
        Run("wait 0.2");
        Assert.Equal("Resolution", host.Scene);
        Assert.Equal("0.25", Saved("MusicVolume"));
        Assert.Equal("1", Saved("FXVolume"));
        Run("click LoadMainMenu");
        // Keys added by hand are read by the new start, which skips Resolution and reaches
        // CenterStar within 20 seconds.
        File.AppendAllLines(prefs, new[] { "MyGoldStars=7", "AreaUnlocked03=1", "PlusLevel=2" });
        host = new Host(prefs);
        Run("load Splash", "wait 20");
        Assert.Equal("CenterStar", host.Scene);
        Assert.Equal(7, GlobalX.MyGoldStars);
        Assert.True(GlobalX.AreaUnlocked03);
        Assert.Equal(2, GlobalX.PlusLevel);
        Assert.True(GlobalX.PuppyUnlocked01 && GlobalX.MusicUnlocked01);
    }

    [Fact]
    public void GraphicsPickAppliesIgnoresASecondPickAndSaves()
    {
        Assert.Contains("button ResolutionCanger.ButtonVeryLow: not interactable", Run("load Resolution", "show"));
        // The first pick, 4, is applied, and the second is ignored while it applies; the message
        // clears within 3.1 seconds.
        string shown = Run("click BResolutions 4", "click BResolutions 2", "show");
        Assert.Contains("button ResolutionCanger.ButtonGreat: not interactable", shown);
        Assert.Contains("text ResolutionCanger.SettingIt: Applying Settings please wait...", shown);
        Assert.DoesNotContain("Applying", Run("wait 3.1", "show"));
        Run("click LoadMainMenu");
        Assert.Equal("CenterStar", host.Scene);
        Assert.Equal("1", Saved("HasSetGraphics"));
        Assert.Equal("4", Saved("MyGraphicsLevel"));
        Run("load Resolution", "key Escape");
        Assert.Equal("CenterStar", host.Scene);
    }

    [Fact]
    public void GraphicsLevelIsNotSavedForReleaseType16()
    {
        Run("load Resolution");
        // The release type is set after the scene loads but before the pick. Type 16 marks the
        // choice as made in GlobalX, but no graphics level reaches the file, which may not exist
        // at all.
        GlobalX.SystemReleaseType = 16;
        Run("click BResolutions 3", "click LoadMainMenu");
        Assert.Equal("CenterStar", host.Scene);
        Assert.True(GlobalX.HasSetGraphics);
        Assert.False(File.Exists(prefs) && File.ReadAllText(prefs).Contains("MyGraphicsLevel"));
    }
}
