/*
 * Checks the area map, the card center and the credits by driving the host with commands and
 * reading three things: what "show" prints, the PlayerPrefs file and the GlobalX statics. Each
 * test starts from the fresh host and empty prefs file that Play gives it, so any unlock a test
 * needs is set straight on GlobalX before it loads a scene. Scene changes are read from host.Scene
 * after a click.
 */
using Xunit;

public class MapTests : Play
{
    [Fact]
    public void AreaMapOpensOnlyUnlockedAreasAndTheOtherScreens()
    {
        // Loading CenterStar alone unlocks area 1 and writes it to the prefs file as "1", so the
        // first area needs no setup.
        Run("load CenterStar");
        Assert.True(GlobalX.AreaUnlocked01);
        Assert.Equal("1", Saved("AreaUnlocked01"));
        // Sunny Sands is still locked here, so its click must leave the map open.
        Run("click SunnySandsButton");
        Assert.Equal("CenterStar", host.Scene);
        // The whole printed line is compared, so for CardCenter the host must print nothing but
        // the new scene name.
        Assert.Equal("scene CardCenter\n", Run("click CardButton"));
        // Each later check loads CenterStar again, because the click before it has already left
        // the map.
        Assert.EndsWith("scene StoreWindows: none of the game's scripts are in it, it opens empty\n", Run("load CenterStar", "click StoreButton"));
        Assert.EndsWith("scene Credits\n", Run("load CenterStar", "click CreditsButton"));
        Assert.EndsWith("scene Resolution\n", Run("load CenterStar", "click ResolutionManager"));
        // Water Woods is area 1, and opening it sets PlayArea and PresentMathStyle to 0, one below
        // the area number, as the theory below checks for areas 2 to 5.
        Run("load CenterStar", "click WaterWoodsButton");
        Assert.Equal("MainMenus", host.Scene);
        Assert.Equal(0, GlobalX.PlayArea);
        Assert.Equal(0, GlobalX.PresentMathStyle);
        // Quit ends the host, and Ended is what stops the example's input loop.
        Run("load CenterStar", "click QuitProgram");
        Assert.True(host.Ended);
    }

    [Theory]
    [InlineData("SunnySandsButton", "MainMenus02", 2, 17)]
    [InlineData("ByteCityButton", "MainMenus03", 3, 19)]
    [InlineData("RainbowHillsButton", "MainMenus04", 4, 16)]
    [InlineData("MtScooterButton", "MainMenus05", 5, 18)]
    public void AnUnlockedAreaOpensItsMenuAndUnlocksItsPuppy(string button, string menu, int area, int puppy)
    {
        // The field name is built from the area number (area 3 gives AreaUnlocked03), so one
        // theory covers four areas; the fields are static, hence the null target.
        typeof(GlobalX).GetField("AreaUnlocked0" + area).SetValue(null, true);
        Run("load CenterStar");
        // The puppy numbers follow no pattern from the area numbers, so they come in as data:
        // loading the map with area 2 unlocked unlocks PuppyUnlocked17.
        Assert.True((bool)typeof(GlobalX).GetField("PuppyUnlocked" + puppy).GetValue(null));
        Run("click " + button);
        Assert.Equal(menu, host.Scene);
        // For Rainbow Hills, area 4, PlayArea and PresentMathStyle both become 3.
        Assert.Equal(area - 1, GlobalX.PlayArea);
        Assert.Equal(area - 1, GlobalX.PresentMathStyle);
    }

    /// <summary>
    /// Of the release types listed, only 11 keeps the Quit button visible.
    /// </summary>
    [Theory]
    [InlineData(1, true)]
    [InlineData(9, true)]
    [InlineData(10, true)]
    [InlineData(11, false)]
    [InlineData(12, true)]
    [InlineData(13, true)]
    [InlineData(14, true)]
    [InlineData(15, true)]
    [InlineData(16, true)]
    public void QuitIsHiddenForSomeReleaseTypes(long releaseType, bool hidden)
    {
        GlobalX.SystemReleaseType = releaseType;
        string shown = Run("load CenterStar", "show");
        // Hidden means two lines together: the button is disabled and its image is at alpha 0.
        Assert.Equal(hidden, shown.Contains("button MainAreaLoaderMenu.BQuit: disabled"));
        Assert.Equal(hidden, shown.Contains("image MainAreaLoaderMenu.SQuit: alpha 0"));
    }

    [Fact]
    public void CardCenterOpensOnlyUnlockedCards()
    {
        // One puppy and one extra area are unlocked, so each card screen has an open card and a
        // locked card to compare.
        GlobalX.PuppyUnlocked07 = true;
        GlobalX.AreaUnlocked02 = true;
        string shown = Run("load CardCenter", "click ButtonPuppy", "click PuppiesAreaSP", "show");
        Assert.Contains("canvas CardCenterMainController.CanPuppys", shown);
        Assert.Contains("text CardCenterMainController.PGSelectText: Steam Puppies", shown);
        Assert.Contains("image CardCenterMainController.CardImg01: CardFace01[1], alpha 255", shown);
        // Lock 1 at alpha 255 and lock 2 at alpha 0 match the clicks below: card 1 will not open
        // and card 2 opens.
        Assert.Contains("image CardCenterMainController.CardLock01: alpha 255", shown);
        Assert.Contains("image CardCenterMainController.CardLock02: alpha 0", shown);
        Assert.Contains("text CardCenterMainController.MasterTxt: Can you unlock them all and become a...", shown);
        Assert.DoesNotContain("CanPCardRivet", Run("click PCSelect01", "show"));
        Assert.Contains("canvas CardCenterMainController.CanPCardSander", Run("click PCSelect02", "show"));
        Assert.Contains("canvas CardCenterMainController.CanPuppys", Run("click ClosePCard", "show"));
        // The area locks follow the same rule: lock 3 shows for Byte City, which then will not
        // open, and lock 2 is hidden for Sunny Sands, which opens.
        Assert.Contains("image CardCenterMainController.AreaCardLock03: alpha 255", shown);
        Assert.Contains("image CardCenterMainController.AreaCardLock02: alpha 0", shown);
        Assert.DoesNotContain("CanACardBC", Run("click ButtonArea", "click AreaButtonByteCity", "show"));
        Assert.Contains("canvas CardCenterMainController.CanACardSS", Run("click AreaButtonSunnySands", "show"));
        Assert.Contains("canvas CardCenterMainController.CanAreas", Run("click CloseACard", "show"));
        Run("click StarCenterExit");
        Assert.Equal("CenterStar", host.Scene);
        // Setting PuppyUnlocked20 on top of puppy 7 is enough here to switch the master text once
        // the scene is loaded again.
        GlobalX.PuppyUnlocked20 = true;
        Assert.Contains("MasterTxt: Through your hard work you have become a...", Run("load CardCenter", "show"));
        // Escape leaves the card center for the map, as StarCenterExit does.
        Run("key Escape");
        Assert.Equal("CenterStar", host.Scene);
    }

    [Fact]
    public void CreditsTurnAPageEveryFiveSecondsAndGoRound()
    {
        // The pages turn every five seconds. A wait of 5.1 s gives page 2, another 20.4 s (25.5 s
        // in all) gives page 6, and 5.1 s more (30.6 s) comes back to page 1. Each wait stops just
        // past a page boundary.
        Assert.Contains("canvas CreditsChanger.Show01", Run("load Credits", "show"));
        Assert.Contains("canvas CreditsChanger.Show02", Run("wait 5.1", "show"));
        Assert.Contains("canvas CreditsChanger.Show06", Run("wait 20.4", "show"));
        Assert.Contains("canvas CreditsChanger.Show01", Run("wait 5.1", "show"));
        Run("click ExitButton");
        Assert.Equal("CenterStar", host.Scene);
        Run("load Credits", "key Escape");
        Assert.Equal("CenterStar", host.Scene);
    }
}
