/*
 * Checks the Water Woods main menu: the math choice, the racer and music pickers, and the options
 * panel, together with how options and progress are saved and read back. The constructor takes
 * every test to that menu by the normal first-run path, so each test begins in MainMenus with the
 * prefs file that path wrote. Tests that check saving build a second Host on the same prefs file
 * and start again from Splash2.
 */
using Xunit;

public class MenuTests : Play
{
    public MenuTests()
    {
        // Splash2 leaves only after just over 12 seconds; on a first run it opens Resolution,
        // LoadMainMenu leads from there to the area map, and Water Woods opens MainMenus.
        Run("load Splash2", "wait 12.1", "click LoadMainMenu", "click WaterWoodsButton");
    }

    [Fact]
    public void MathChoiceTogglesImagesAndOpensTheRacerPanel()
    {
        // SelectMath01 starts on, so clicking SelectMath02 turns a second math on beside it while
        // SelectMath03 stays off.
        string shown = Run("click StartButton", "click SelectMath02", "show");
        Assert.Contains("canvas MainMenu00.CanGMnu1", shown);
        Assert.Contains("image MainMenu00.SM01On: alpha 255", shown);
        Assert.Contains("image MainMenu00.SM02On: alpha 255", shown);
        Assert.Contains("image MainMenu00.SM02Off: alpha 0", shown);
        Assert.Contains("image MainMenu00.SM03On: alpha 0", shown);
        Assert.Contains("canvas MainMenu00.CanGMnu2", Run("click MathNext", "show"));
        // Two maths switched on give TotalMathTypes 2.
        Assert.Equal(2, GlobalX.TotalMathTypes);
        Assert.Contains("canvas MainMenu00.CanSelect", Run("click SelectMathBack", "show"));
    }

    [Fact]
    public void MathNextIsRefusedWithNothingChosen()
    {
        // Clicking SelectMath01 turns off the only math that is on, so with nothing chosen
        // MathNext leaves the first panel open.
        string shown = Run("click StartButton", "click SelectMath01", "click MathNext", "show");
        Assert.Contains("image MainMenu00.SM01Off: alpha 255", shown);
        Assert.Contains("canvas MainMenu00.CanGMnu1", shown);
        Assert.DoesNotContain("CanGMnu2", shown);
    }

    [Fact]
    public void RacerChoiceStepsOverLockedPuppiesBothWays()
    {
        // With puppy 3 unlocked on top of what the start path left, the picker moves only between
        // Digger (card 0) and DioJi (card 2), stepping over card 1 in both directions.
        GlobalX.PuppyUnlocked03 = true;
        string shown = Run("click StartButton", "click MathNext", "click NextPuppy", "wait 0.1", "show");
        Assert.Contains("text MainMenu00.PuppyName: Digger", shown);
        Assert.Contains("image PuppyCardShower.CardImg: CardFace[0]", shown);
        Assert.Contains("image AreaCardShower.CardImg: CardFace[0]", shown);
        Assert.Contains("text AreaCardShower.TxtNameTag: Water Woods", shown);
        // The one-second waits give each step time to show before it is read.
        shown = Run("click NextPuppy", "wait 1", "show");
        Assert.Contains("text MainMenu00.PuppyName: DioJi", shown);
        Assert.Contains("image PuppyCardShower.CardImg: CardFace[2]", shown);
        Assert.Contains("text MainMenu00.PuppyName: Digger", Run("click PrevPuppy", "wait 1", "show"));
        Assert.Contains("text MainMenu00.PuppyName: DioJi", Run("click PrevPuppy", "wait 1", "show"));
        Assert.Contains("canvas MainMenu00.CanGMnu1", Run("click PuppSelectBack", "show"));
    }

    [Fact]
    public void RacerChoiceStepsFromTheSavedPuppyAndShowsOnlyItsOwnHome()
    {
        Run("click OptionsButton");
        // These values are set while the options panel is open, so that OptionsB04 writes them to
        // the prefs file for the new host below to read.
        GlobalX.SRPuppyselectedWW = 2;
        GlobalX.PuppyUnlocked03 = true;
        GlobalX.PuppyUnlocked06 = true;
        Run("click OptionsB04");
        host = new Host(prefs);
        string shown = Run("load Splash2", "wait 13", "click WaterWoodsButton", "click StartButton", "click MathNext", "wait 0.1", "show");
        Assert.Contains("text MainMenu00.PuppyName: Digger", shown);
        // Digger's PuppyHome is Water Woods, and Rivet's comes out empty.
        Assert.Equal("Water Woods", GlobalX.PuppyHome);
        Assert.Contains("text MainMenu00.PuppyName: Rivet", Run("click NextPuppy", "wait 1", "show"));
        Assert.Equal("", GlobalX.PuppyHome);
        Assert.Contains("text MainMenu00.PuppyName: Digger", Run("click PrevPuppy", "wait 1", "show"));
    }

    [Fact]
    public void MusicChoicePlaysTheTrackAndTheSliderSetsTheVolume()
    {
        // With track 3 unlocked, NextMusic moves to Music[2], which plays at 0.25, the music
        // volume that the first run saved.
        GlobalX.MusicUnlocked03 = true;
        string shown = Run("click AreaMusicButton", "click NextMusic", "wait 0.1", "show");
        Assert.Contains("canvas MainMenu00.CanAreaMusic", shown);
        Assert.Contains("text MainMenu00.MusicName: Bunnies Are Sleeping", shown);
        Assert.Contains("text MusicList.TxtNameTag: Bunnies Are Sleeping", shown);
        Assert.Contains("music Music[2], volume 0.25, playing", shown);
        // The music slider changes the volume of the track that is playing, with no other click
        // needed.
        Assert.Contains("music Music[2], volume 0.5, playing", Run("slide SoundMusic 0.5", "show"));
    }

    [Fact]
    public void MusicChoiceStepsOverLockedTracksAndWrapsBothWays()
    {
        // With track 13 unlocked, stepping back from the start wraps round to Little Hannah, and
        // stepping forward from there wraps to Sun Will Shine.
        GlobalX.MusicUnlocked13 = true;
        Assert.Contains("text MusicList.TxtNameTag: Little Hannah", Run("click PrevMusic", "wait 1", "show"));
        Assert.Contains("text MusicList.TxtNameTag: Sun Will Shine", Run("click NextMusic", "wait 1", "show"));
        Assert.Contains("text MusicList.TxtNameTag: Little Hannah", Run("click PrevMusic", "wait 1", "show"));
    }

    [Fact]
    public void OptionsSetTheLevelsAndSaveThemForTheNextStart()
    {
        // The button of each chosen level turns not interactable, as OpMnuPlus01 is at the start.
        // The clicks below use other names, so each must map to one of these: Plus0x20, for
        // example, gives OpMnuPlus03, and PlusLevel is then saved as 2.
        string[] levels = { "OpMnuPlus03", "OpMnuMinus03", "OpMnuTimes04", "OpMnuDivide02", "OpMnuAI03", "OPMnuQuest03" };
        string shown = Run("click OptionsButton", "show");
        Assert.Contains("canvas MainMenu00.CanOptions01", shown);
        Assert.Contains("button MainMenu00.OpMnuPlus01: not interactable", shown);
        shown = Run("click OptionsB02", "click Minus0x50", "click OptionsB03", "click TimesB04", "click OptionsB05", "click DivideB02",
            "click OptionsB01", "click Plus0x20", "click AiB03", "click QuestionsB03", "slide SoundFX 0.4", "slide SoundMusic 0.6", "show");
        Assert.Contains("canvas MainMenu00.CanOptions01", shown);
        foreach (string button in levels)
        {
            Assert.Contains("button MainMenu00." + button + ": not interactable", shown);
        }
        Assert.Contains("music Music[0], volume 0.6, playing", shown);
        // These values are set straight on GlobalX just before leaving, to show that OptionsB04
        // saves progress as well as the options.
        GlobalX.MyGoldStars = 3;
        GlobalX.MyStarCoins = 4;
        GlobalX.SRPuppyselectedWW = 2;
        GlobalX.MusicPlayNumber = 2;
        GlobalX.AreaUnlocked02 = true;
        Assert.Contains("canvas MainMenu00.CanSelect", Run("click OptionsB04", "show"));
        Assert.Equal("2", Saved("PlusLevel"));
        Assert.Equal("0.4", Saved("FXVolume"));
        Assert.Equal("1", Saved("AreaUnlocked02"));
        Assert.Equal("2", Saved("SRPuppyselectedWW"));
        Assert.Equal("4", Saved("MyStarCoins"));

        // A new host on the same prefs file is a second start; Splash2 now goes to the area map,
        // so WaterWoodsButton is clicked at once.
        host = new Host(prefs);
        Run("load Splash2", "wait 13", "click WaterWoodsButton");
        shown = Run("click OptionsButton", "show");
        foreach (string button in levels)
        {
            Assert.Contains("button MainMenu00." + button + ": not interactable", shown);
        }
        Assert.Contains("slider MainMenu00.SoundFX: 0.4", shown);
        Assert.Contains("slider MainMenu00.SoundMusic: 0.6", shown);
        // Track 2, chosen above through MusicPlayNumber, plays at the saved volume of 0.6.
        Assert.Contains("music Music[2], volume 0.6, playing", shown);
        Assert.Contains("text MusicList.TxtNameTag: Bunnies Are Sleeping", shown);
        Assert.Contains("image PuppyCardShower.CardImg: CardFace[0]", shown);
        Assert.Equal(3, GlobalX.MyGoldStars);
        Assert.Equal(4, GlobalX.MyStarCoins);
        Assert.True(GlobalX.AreaUnlocked02);
    }

    [Theory]
    [InlineData("QuestionsB01", 1)]
    [InlineData("QuestionsB02", 1)]
    [InlineData("QuestionsB03", 2)]
    public void QuestionCountIsKeptAt25Or50(string button, long count)
    {
        // Opening options puts an out-of-range count of 5 back to 1. QuestionsB01 and B02 both
        // keep 1 (25 questions), and QuestionsB03 gives 2 (50 questions, as the race tests show).
        GlobalX.TotalQustions = 5;
        Run("click OptionsButton");
        Assert.Equal(1, GlobalX.TotalQustions);
        Run("click " + button);
        Assert.Equal(count, GlobalX.TotalQustions);
    }
}
