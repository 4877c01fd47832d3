/*
 * Plays whole races in GameStage2: starts them through an area menu, reads each question from the
 * printed texts, answers right or wrong and checks the end screen, the stars and what is saved.
 * StartRace brings a race to its first question, and Answer then clicks through questions, using
 * RightButton to solve each sum from the Texts map of the show output. Because the answer is
 * worked out from what is shown, no test depends on the numbers the race picks.
 */
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Xunit;

public class RaceTests : Play
{
    // From the area map with every area unlocked: the area's menu, the clicks given, then the race up to its first question.
    void StartRace(string areaButton, params string[] clicks)
    {
        // Every area is unlocked so that any area button opens its menu, and puppy 1 so that the
        // racer picker has a puppy to show.
        GlobalX.AreaUnlocked02 = GlobalX.AreaUnlocked03 = GlobalX.AreaUnlocked04 = GlobalX.AreaUnlocked05 = true;
        GlobalX.PuppyUnlocked01 = true;
        Run("load CenterStar", "click " + areaButton);
        Run(clicks);
        // The 7.5-second wait brings the race to its first question, with StartTxt showing Go!!.
        Run("click StartButton", "click MathNext", "click LoadGameButton", "wait 7.5");
    }

    static Dictionary<string, string> Texts(string shown)
    {
        Dictionary<string, string> texts = new Dictionary<string, string>();
        // Only GameStage2 texts are kept. The dot stops at the end of the line, and a later line
        // with the same name replaces an earlier one.
        foreach (Match match in Regex.Matches(shown, @"text GameStage2\.(\w+): (.*)"))
        {
            texts[match.Groups[1].Value] = match.Groups[2].Value;
        }
        return texts;
    }

    // Reads a sum as a player does and returns the button (1 to 4) with its right answer, or 0 when none has it.
    static int RightButton(string shown)
    {
        Dictionary<string, string> texts = Texts(shown);
        for (int button = 1; button <= 4; button++)
        {
            // There are two layouts. With CanvasPlayingAns2 each button holds a sum and A05Number
            // is the total; otherwise one of three question slots shows "?" and the buttons hold
            // single numbers.
            if (shown.Contains("canvas GameStage2.CanvasPlayingAns2"))
            {
                if (int.Parse(texts["A0" + button + "Number01"]) + int.Parse(texts["A0" + button + "Number02"]) == int.Parse(texts["A05Number"]))
                {
                    return button;
                }
            }
            else
            {
                // Every question is read as an addition, so this only fits plus races. For 4 + ? =
                // 9, slot 2 holds "?" and the answer is 9 - 4 = 5; for 4 + 5 = ?, it is 4 + 5 = 9.
                string answer = texts["QuestionTxt03"] == "?" ? (int.Parse(texts["QuestionTxt01"]) + int.Parse(texts["QuestionTxt02"])).ToString()
                    : texts["QuestionTxt01"] == "?" ? (int.Parse(texts["QuestionTxt03"]) - int.Parse(texts["QuestionTxt02"])).ToString()
                    : (int.Parse(texts["QuestionTxt03"]) - int.Parse(texts["QuestionTxt01"])).ToString();
                if (texts["SelectTxt0" + button] == answer)
                {
                    return button;
                }
            }
        }
        return 0;
    }

    // Answers the questions shown, right or wrong, and returns the last question's show.
    string Answer(int questions, bool right)
    {
        string shown = "";
        for (int question = 0; question < questions; question++)
        {
            shown = Run("show");
            int button = RightButton(shown);
            Assert.NotEqual(0, button);
            // button % 4 + 1 takes the next button round, with 4 going to 1, so a wrong answer
            // never clicks the right button; the half-second wait lets the next question appear.
            Run("click Button0" + (right ? button : button % 4 + 1) + "Pressed", "wait 0.5");
        }
        return shown;
    }

    [Fact]
    public void WaterWoodsRaceAnsweredRightEndsFirstAndSavesTheStars()
    {
        // The stars carry at ten. Five silver already held plus the five earned make 10, which
        // carry to one gold, so the gold earned plus the carry saves 2 gold and 0 silver.
        GlobalX.MySilverStars = 5;
        StartRace("WaterWoodsButton");
        string shown = Run("show");
        Assert.Contains("text GameStage2.Slot02PuppyName: Digger", shown);
        Assert.Contains("text GameStage2.Slot03PuppyName: Max", shown);
        Assert.Contains("renderer SlotTexture02.rend: DaSkins[1]", shown);
        Assert.Contains("text GameStage2.StartTxt: Go!!", shown);
        Assert.Contains("text GameStage2.PlusMinusOperator: +", shown);
        Assert.Contains("text GameStage2.QuestionTxt03: ?", shown);
        Answer(25, true);
        // Six seconds lets the rivals finish so that the end screen shows.
        shown = Run("wait 6", "show");
        Assert.Contains("canvas GameStage2.CanvasEndGame", shown);
        Assert.Contains("text GameStage2.EtPlace: 1st", shown);
        Assert.Contains("text GameStage2.EtCorrect: 25", shown);
        Assert.Contains("text GameStage2.EtIncorrect: 0", shown);
        Assert.Contains("text GameStage2.Etbonus: x5", shown);
        Assert.Contains("text GameStage2.EtPerfect: Perfect!!!", shown);
        Assert.Contains("text GameStage2.EtGold: 1", shown);
        Assert.Contains("text GameStage2.EtSilver: 5", shown);
        // The time reads as minutes, seconds and tenths, under one minute here.
        Assert.Matches(@"text GameStage2\.EtTimeE: 0\.\d\d\.\d", shown);
        Assert.Equal("2", Saved("MyGoldStars"));
        Assert.Equal("0", Saved("MySilverStars"));
        Run("click ExitToMenuEnd");
        Assert.Equal("MainMenus", host.Scene);
        Assert.Equal(2, GlobalX.MyGoldStars);
        Assert.Equal(0, GlobalX.MySilverStars);
    }

    [Theory]
    [InlineData("WaterWoodsButton", "QuestionTxt03: ?")]
    [InlineData("SunnySandsButton", "QuestionTxt01: ?")]
    [InlineData("ByteCityButton", "QuestionTxt02: ?")]
    [InlineData("RainbowHillsButton", "canvas GameStage2.CanvasPlayingAns2")]
    public void EachAreaAsksInItsOwnLayoutWithTheAnswerAmongTheFour(string areaButton, string layout)
    {
        StartRace(areaButton);
        // After three right answers, the last screen must show the area's layout: "?" in slot 3, 1
        // or 2, or the equation buttons.
        string shown = Answer(3, true);
        Assert.Contains(layout, shown);
        Assert.Equal(3, GlobalX.GameCorrect);
    }

    [Fact]
    public void MtScooterMixesTheLayouts()
    {
        StartRace("MtScooterButton");
        HashSet<string> layouts = new HashSet<string>();
        for (int question = 0; question < 25; question++)
        {
            string shown = Answer(1, true);
            // Each question is labelled by the slot holding "?", or by "equations"; more than one
            // label in 25 questions shows that the layouts mix.
            layouts.Add(shown.Contains("canvas GameStage2.CanvasPlayingAns2") ? "equations" : Regex.Match(shown, @"QuestionTxt0\d: \?").Value);
        }
        Assert.True(layouts.Count > 1);
        Assert.Equal(25, GlobalX.GameCorrect);
    }

    [Fact]
    public void MtScooterTimesHasOneRightAnswerAndFourDifferentEquations()
    {
        // Only times is left on, with 50 questions per race, and 20 races give many questions to
        // check.
        StartRace("MtScooterButton", "click SelectMath01", "click SelectMath03", "click OptionsButton", "click QuestionsB03", "click OptionsB04");
        for (int race = 0; race < 20; race++)
        {
            for (int question = 0; question < 50; question++)
            {
                string shown = Run("show");
                Dictionary<string, string> texts = Texts(shown);
                if (shown.Contains("canvas GameStage2.CanvasPlayingAns2"))
                {
                    HashSet<string> equations = new HashSet<string>();
                    for (int button = 1; button <= 4; button++)
                    {
                        equations.Add(texts["A0" + button + "Number01"] + "x" + texts["A0" + button + "Number02"]);
                    }
                    Assert.Equal(4, equations.Count);
                }
                else
                {
                    // Joining slots 1 and 2 finds a 0 written next to the "?", which is ruled out,
                    // since ? x 0 = 0 would make every button right.
                    Assert.DoesNotContain("?0", texts["QuestionTxt01"] + texts["QuestionTxt02"]);
                    Assert.DoesNotContain("0?", texts["QuestionTxt01"] + texts["QuestionTxt02"]);
                }
                // Button 1 is always clicked, right or wrong, because only the questions are
                // checked.
                Run("click Button01Pressed", "wait 0.5");
            }
            // The six-second wait ends the race, and reloading the scene with the same wait starts
            // the next one.
            Run("wait 6", "load MtScooter", "wait 7.5");
        }
    }

    [Theory]
    [InlineData("SelectMath02", "-")]
    [InlineData("SelectMath03", "x")]
    [InlineData("SelectMath04", "/")]
    public void TheOperatorFollowsTheMathChosen(string math, string sign)
    {
        // SelectMath01 is turned off, so the math clicked next is the only one left on.
        StartRace("WaterWoodsButton", "click SelectMath01", "click " + math);
        Assert.Contains("text GameStage2.PlusMinusOperator: " + sign, Run("show"));
    }

    [Fact]
    public void AWrongAnswerPushesTheRivalsAndTheyAdvanceByTheAILevel()
    {
        // At AI level 4 a single wrong answer leaves S01 and S02 at 10 and S03 at 15. After 1.4
        // seconds S01 has moved to 12 while S02 stays at 10.
        StartRace("WaterWoodsButton", "click OptionsButton", "click AiB04");
        Answer(1, false);
        string shown = Run("show");
        Assert.Equal(1, GlobalX.GameIncorrect);
        Assert.Contains("slider GameStage2.S01Slider: 10", shown);
        Assert.Contains("slider GameStage2.S02Slider: 10", shown);
        Assert.Contains("slider GameStage2.S03Slider: 15", shown);
        shown = Run("wait 1.4", "show");
        Assert.Contains("slider GameStage2.S01Slider: 12", shown);
        Assert.Contains("slider GameStage2.S02Slider: 10", shown);
    }

    [Fact]
    public void RivalsThatFinishFirstPutThePlayerBehind()
    {
        StartRace("WaterWoodsButton", "click OptionsButton", "click AiB04");
        // When every answer is wrong at AI level 4, the player finishes fourth with bonus x0.
        Answer(25, false);
        string shown = Run("wait 6", "show");
        Assert.Contains("text GameStage2.EtPlace: 4th", shown);
        Assert.Contains("text GameStage2.EtCorrect: 0", shown);
        Assert.Contains("text GameStage2.Etbonus: x0", shown);
    }

    [Fact]
    public void FiftyQuestionsAddTheBonusToTheStarsWithCarry()
    {
        GlobalX.MySilverStars = 6;
        GlobalX.MyBronzeStars = 8;
        // At AI level 3 with 50 questions, one wrong answer and 48 right ones leave the race open
        // until the 50th answer. 49 right give x4 and no Perfect. Bronze 8 + 3 = 11 keeps 1 and
        // carries 1, silver 6 + 4 + 1 = 11 keeps 1 and carries 1, and gold 0 + 3 + 1 = 4.
        StartRace("WaterWoodsButton", "click OptionsButton", "click AiB03", "click QuestionsB03");
        Answer(1, false);
        Answer(48, true);
        Assert.DoesNotContain("CanvasEndGame", Run("show"));
        Answer(1, true);
        string shown = Run("wait 6", "show");
        Assert.Contains("text GameStage2.EtCorrect: 49", shown);
        Assert.Contains("text GameStage2.Etbonus: x4", shown);
        Assert.Contains("text GameStage2.EtGold: 3", shown);
        Assert.Contains("text GameStage2.EtSilver: 4", shown);
        Assert.Contains("text GameStage2.EtBronze: 3", shown);
        Assert.DoesNotContain("Perfect", shown);
        Assert.Equal("4", Saved("MyGoldStars"));
        Assert.Equal("1", Saved("MySilverStars"));
        Assert.Equal("1", Saved("MyBronzeStars"));
    }

    [Fact]
    public void PauseStopsTheTimerAndHidesTheAnswers()
    {
        StartRace("SunnySandsButton");
        string shown = Run("click PauseButtonClicked", "show");
        Assert.Contains("canvas GameStage2.CanvasPaused", shown);
        Assert.DoesNotContain("CanvasPlayingAns", shown);
        // While paused, the tenths field stays the same across a one-second wait.
        Assert.Equal(Texts(shown)["ShowTimeE"], Texts(Run("wait 1", "show"))["ShowTimeE"]);
        // Answers come back a moment after resuming, hence the 0.1-second wait; Escape toggles the
        // pause the same way.
        Assert.Contains("canvas GameStage2.CanvasPlayingAns", Run("click ResumeGame", "wait 0.1", "show"));
        Assert.Contains("canvas GameStage2.CanvasPaused", Run("key Escape", "show"));
        Assert.Contains("canvas GameStage2.CanvasPlayingAns", Run("key Escape", "wait 0.1", "show"));
        Run("click ExitToMenu");
        Assert.Equal("MainMenus02", host.Scene);
    }

    static int Tenths(Dictionary<string, string> texts)
    {
        // Minutes times 600, plus seconds times 10, plus tenths: 1 minute 05.3 gives 600 + 50 + 3
        // = 653.
        return int.Parse(texts["ShowTimeEm"]) * 600 + int.Parse(texts["ShowTimeEs"]) * 10 + int.Parse(texts["ShowTimeE"]);
    }

    [Fact]
    public void TheTimerKeepsTimeAndStopsWhenTheRaceEnds()
    {
        StartRace("SunnySandsButton");
        int start = Tenths(Texts(Run("show")));
        // Ten seconds should add 100 tenths; 99 to 101 allows for rounding at the frame edges.
        Assert.InRange(Tenths(Texts(Run("wait 10", "show"))) - start, 99, 101);
        Answer(25, true);
        Dictionary<string, string> end = Texts(Run("show"));
        // Pausing and resuming after the last answer must not move the final time, which has to
        // equal the timer read when the race ended.
        string shown = Run("key Escape", "key Escape", "wait 6", "show");
        Assert.Contains("canvas GameStage2.CanvasEndGame", shown);
        Assert.DoesNotContain("CanvasTimer", shown);
        Assert.Contains("text GameStage2.EtTimeE: " + end["ShowTimeEm"] + "." + end["ShowTimeEs"] + "." + end["ShowTimeE"], shown);
    }
}
