/*
 * Runs one timed arithmetic quiz round as a per-frame state machine driven by the shared counter
 * GlobalX.GameStage. The round goes through a countdown, then a loop that builds a question, fills
 * four answer choices, waits for a button press and records the result, and finally a star tally
 * and end screen. UpdateGetQuestion steps its own ProblemStage counter once per frame to pick an
 * operation and its operands. SetIncorrectAnswers and its helpers then build the wrong choices.
 * Start resets the shared round state and must run DefineMath before the first question is built.
 * Counts, stars, progress and per-question marks are written back into GlobalX fields.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

/// <summary>
/// As a MonoBehaviour, Start runs once before the first Update and Update runs every frame. The
/// public methods (Button01Pressed to Button04Pressed, PauseButtonClicked, ResumeGame, ExitToMenu,
/// ExitToMenuEnd) are the entry points that can be wired to UI events. Most other state lives
/// either in private fields of this instance or in static GlobalX fields that outlive the scene.
/// </summary>
public class GameStage2 : MonoBehaviour
{
    /// <summary>
    /// Four progress sliders. Every frame Update copies GlobalX.Item014 down to Item011 into them
    /// in reverse order, so S01Slider follows Item014 and S04Slider follows Item011.
    /// </summary>
    public Slider S01Slider;
    public Slider S02Slider;
    public Slider S03Slider;
    public Slider S04Slider;
    /// <summary>
    /// Shows GlobalX.PuppyName, written once in Start.
    /// </summary>
    public Text S01Text;
    /// <summary>
    /// Guards the one-time copy of the three slot names in stage 0, so those texts are written on
    /// the first stage-0 frame instead of on every frame of the countdown.
    /// </summary>
    bool NamesAssigned;
    public Text Slot02PuppyName;
    public Text Slot03PuppyName;
    public Text Slot04PuppyName;
    /// <summary>
    /// Operand texts for the four choices used when MePresentMathStyle is 3. Each choice shows a
    /// pair, Number01 and Number02, and SetRandom decides which choice gets the true operands and
    /// which get distractor pairs.
    /// </summary>
    public Text A01Number01;
    /// <summary>
    /// Operator texts for the four style-3 choices. SetRandom writes +, - or x into them, or clears
    /// them for division, where the matching image is made visible instead.
    /// </summary>
    public Text A01Operator;
    public Text A01Number02;
    public Text A02Number01;
    public Text A02Operator;
    public Text A02Number02;
    public Text A03Number01;
    public Text A03Operator;
    public Text A03Number02;
    public Text A04Number01;
    public Text A04Operator;
    public Text A04Number02;
    /// <summary>
    /// Result shown above the four style-3 choices. Stage 8 writes NumHold03 into it after
    /// SetRandom, so that is the value it finally holds.
    /// </summary>
    public Text A05Number;
    /// <summary>
    /// Images beside the style-3 choices. SetRandom gives them zero alpha for +, - and x, and makes
    /// them opaque only for division.
    /// </summary>
    public Image A01Image;
    public Image A02Image;
    public Image A03Image;
    public Image A04Image;
    /// <summary>
    /// Canvases are switched on and off so that one screen is shown at a time. CanvasPlaying and
    /// CanvasPlayingAns serve styles 0 to 2, CanvasPlaying2 and CanvasPlayingAns2 serve style 3,
    /// and CanvasPlayingDivide takes the place of CanvasPlaying when the operation is division.
    /// </summary>
    public Canvas CanvasPlaying;
    public Canvas CanvasPlaying2;
    public Canvas CanvasPlayingDivide;
    public Canvas CanvasStart;
    public Canvas CanvasPauseMe;
    public Canvas CanvasEndGame;
    public Canvas CanvasTimer;
    public Canvas CanvasPaused;
    public Canvas CanvasPlayingAns;
    public Canvas CanvasPlayingAns2;

    /// <summary>
    /// Correct-answer count copied in SetStars as the base of the bronze-star count.
    /// </summary>
    long totalStarsEarned;
    long TmpStars;
    /// <summary>
    /// Stars earned this round. SetStars carries every 10 bronze into 1 silver and every 10 silver
    /// into 1 gold. These fields are never reset in this class, so they start at the default 0 of a
    /// fresh instance, and setEndStuff adds them to the player's totals.
    /// </summary>
    long TmpGold;
    long TmpSilver;
    long TmpBronze;
    /// <summary>
    /// Multiplier offset computed in SetStars as AILevel + XDifficulty + bonusX. Bronze equals
    /// correct answers times (TmpBonus + 1), so a round with no bonus and level settings of 0 still
    /// pays one bronze per correct answer.
    /// </summary>
    long TmpBonus;
    string BonusTxt;
    /// <summary>
    /// Accuracy bonus from 0 to 5, picked by SetStars from bands of the correct count. The end
    /// screen shows it as x followed by the number, for example x3.
    /// </summary>
    long bonusX;

    float TimerX;
    /// <summary>
    /// Round clock in tenths of a second. It counts up in Update while IsTiming is set and rolls
    /// over at 10 into TotalTimeElapsedS.
    /// </summary>
    long TotalTimeElapsed;
    /// <summary>
    /// Whole seconds, rolling over at 60 into TotalTimeElapsedM. Minutes have no upper limit.
    /// </summary>
    long TotalTimeElapsedS;
    long TotalTimeElapsedM;
    /// <summary>
    /// Text forms of minutes, seconds and tenths. They are refreshed on every clock tick and kept
    /// after the clock stops, so stage 14 can build the final time string from them.
    /// </summary>
    string TimeEm;
    string TimeE;
    string TimeEs;
    /// <summary>
    /// Frame-time accumulator for the round clock. One tenth is counted each time it passes 0.1.
    /// </summary>
    float MyTimerE;
    /// <summary>
    /// Set while a question is on screen and the game is not paused. It is cleared on pause and at
    /// the end of the round, which freezes the clock at its current value.
    /// </summary>
    bool IsTiming;
    /// <summary>
    /// Shared frame-time accumulator for countdown stages 0 to 3 and for the short 0.1 s waits in
    /// ProblemStage 2 and stage 7. Stages 0 to 3 do not reset it. Instead they compare it against
    /// the growing thresholds 1, 3, 5 and 7 seconds.
    /// </summary>
    float TimerStartWords;
    /// <summary>
    /// Separate accumulator for the end sequence. Stage 12 waits until it passes 3 s and stage 13
    /// until it passes 5 s. The two waits therefore add up to 5 s in total, not 8 s.
    /// </summary>
    float TimerStartWords2;

    public Button Select01;
    public Button Select02;
    public Button Select03;
    public Button Select04;
    /// <summary>
    /// Operator shown between the operands for styles 0 to 2, written in ProblemStage 2 from
    /// ThisProblemPMXD.
    /// </summary>
    public Text PlusMinusOperator;
    /// <summary>
    /// Texts of the four answer buttons for styles 0 to 2. SetStandard puts NumberAns on the button
    /// numbered CorrectButtonIs and one distractor on each of the other three.
    /// </summary>
    public Text SelectTxt01;
    public Text SelectTxt02;
    public Text SelectTxt03;
    public Text SelectTxt04;
    public Text StartTxt;

    /// <summary>
    /// Equation shown as first operand, second operand and result. Stage 8 puts a ? in whichever
    /// slot MePresentMathStyle hides.
    /// </summary>
    public Text QuestionTxt01;
    public Text QuestionTxt02;
    public Text QuestionTxt03;

    /// <summary>
    /// Second set of equation texts, filled in stage 8 with exactly the same values as the three
    /// texts above.
    /// </summary>
    public Text QuestionTxt01b;
    public Text QuestionTxt02b;
    public Text QuestionTxt03b;

    /// <summary>
    /// Live clock texts: tenths, seconds padded to two digits, and minutes.
    /// </summary>
    public Text ShowTimeE;
    public Text ShowTimeEs;
    public Text ShowTimeEm;
    /// <summary>
    /// End-screen texts. Stage 14 fills the counts, time, place and stars. SetStars fills Etbonus
    /// and EtPerfect one stage earlier.
    /// </summary>
    public Text EtDiff;
    public Text EtPlace;
    public Text EtTimeE;
    public Text EtCorrect;
    public Text EtIncorrect;
    public Text Etbonus;
    public Text EtGold;
    public Text EtSilver;
    public Text EtBronze;
    public Text EtPerfect;

    /// <summary>
    /// String forms built in stage 14 from the shared settings and counters before they are written
    /// to the end-screen texts.
    /// </summary>
    string TxtAiDifficulty;
    string TxtMathDiff;
    string TxtElapsedTime;
    string TxtCorrect;
    string TxtIncorrect;
    string TxtBonus;
    string TxtGold;
    string TxtSilver;
    string TxtBronze;

    int TempHold01;
    int TempHold02;

    /// <summary>
    /// Operand pairs (a, b) for the four style-3 choices, built by IncorrectPlus0n or
    /// IncorrectMD0n. SetRandom shows three of them and skips the pair whose number equals
    /// CorrectButtonIs, because the true pair goes on that choice.
    /// </summary>
    int InCorrect01a;
    int InCorrect01b;
    int InCorrect02a;
    int InCorrect02b;
    int InCorrect03a;
    int InCorrect03b;
    int InCorrect04a;
    int InCorrect04b;

    /// <summary>
    /// Set by the answer handlers when the last question of the round has been answered. Stage 11
    /// then starts the end sequence instead of building another question.
    /// </summary>
    bool AtEnd;

    long EDifficulty;
    long EPlace;
    string ETime;
    long ECorrect;
    long EInCorrect;
    long EBonus;
    long EGold;
    long ESilver;
    long EBronze;

    /// <summary>
    /// Question style for the current question: 0 hides the result, 1 hides the first operand, 2
    /// hides the second operand, and 3 shows the result and asks for the matching pair. It is
    /// copied from GlobalX.PresentMathStyle in Start. When that setting is 4, it is redrawn from 0
    /// to 3 for each question.
    /// </summary>
    long MePresentMathStyle;

    /// <summary>
    /// Count of answered questions. It is raised before the handlers run, so it names the slot of
    /// the question just answered. It also tells the handlers when the last question of the round
    /// has been reached.
    /// </summary>
    long QNumber;
    /// <summary>
    /// Value the player must pick for styles 0 to 2: NumHold03, NumHold01 or NumHold02, depending
    /// on the hidden slot. The distractor builders offset this value to make the wrong choices.
    /// </summary>
    long NumberAns;

    /// <summary>
    /// Operand draws for +, - and x. They are made one per frame in ProblemStages 10/11, 20/21 and
    /// 30/31 and kept until ProblemStage 2 copies them into NumHold01 and NumHold02.
    /// </summary>
    int RandX01;
    int RandX02;
    /// <summary>
    /// Division draws. RanDivX01 and RanDivX02 are factors from 1 up to the level's limit, and
    /// RanDivX03 is their product. Because the dividend is built this way, every division comes out
    /// as a whole number.
    /// </summary>
    int RanDivX01;
    int RanDivX02;
    int RanDivX03;
    /// <summary>
    /// Operands and result of the current question, fixed in ProblemStage 2. Stage 8, SetRandom and
    /// the style-3 distractor builders all read them.
    /// </summary>
    int NumHold01;
    int NumHold02;
    int NumHold03;
    long RandPM;
    /// <summary>
    /// Draw used to pick one of the enabled operations for the next question.
    /// </summary>
    long RandSelector;
    /// <summary>
    /// Operation of the current question: 1 plus, 2 minus, 3 times, 4 divide. It is taken from one
    /// of MathType01 to MathType04.
    /// </summary>
    long ThisProblemPMXD;
    /// <summary>
    /// Distractor values for styles 0 to 2. The one whose number equals CorrectButtonIs is replaced
    /// by NumberAns in SetStandard and is never shown.
    /// </summary>
    long Incorrect01;
    long Incorrect02;
    long Incorrect03;
    long Incorrect04;
    /// <summary>
    /// Button the player pressed, 1 to 4, or 0 for none. The Button0nPressed callbacks set it. It
    /// is cleared when the second operand is drawn, so a press made earlier is not counted against
    /// the new question.
    /// </summary>
    long ButtonPressed;
    /// <summary>
    /// Draw from 0 to 11, made twice per question. The first draw, in ProblemStage 2, chooses
    /// CorrectButtonIs. The second, in stage 7, chooses the distractor layout. The two draws are
    /// independent of each other.
    /// </summary>
    long RandX03;
    /// <summary>
    /// Per-choice draws from 0 to 6 that select the offset used by style-3 distractor n.
    /// </summary>
    long RandIncor01;
    long RandIncor02;
    long RandIncor03;
    long RandIncor04;
    /// <summary>
    /// Per-choice draws of 0 or 1. A value of 0 makes distractor n change its first operand, and 1
    /// makes it change the second.
    /// </summary>
    long RandIncor01ab;
    long RandIncor02ab;
    long RandIncor03ab;
    long RandIncor04ab;
    /// <summary>
    /// Button, 1 to 4, that holds the right answer for the current question.
    /// </summary>
    long CorrectButtonIs;
    long Button01Txt;
    long Button02Txt;
    long Button03Txt;
    long Button04Txt;

    /// <summary>
    /// Sub-state of question building inside GameStage 4, advanced one step per frame. Step 0 picks
    /// an operation and step 1 routes to its block. Steps 10, 20, 30 and 40 draw the first operand,
    /// steps 11, 21, 31 and 41 draw the second, and step 2 computes the answer and picks the
    /// correct button.
    /// </summary>
    long ProblemStage;

    /// <summary>
    /// Operation codes enabled for this round, packed in order into the first TotalMathTypes slots
    /// by DefineMath. Slots not filled stay at 0.
    /// </summary>
    long MathType01;
    long MathType02;
    long MathType03;
    long MathType04;


    /// <summary>
    /// Draw for the per-question style when GlobalX.PresentMathStyle is 4.
    /// </summary>
    long RandomMeType;


    // Use this for initialization
    void Start()
    {
        // Start resets the shared GlobalX round state before the first Update, so values left over
        // from an earlier round do not carry into this one. MePresentMathStyle takes the
        // configured style here, and UpdateGetQuestion may redraw it for each question.
        GlobalX.SRConfetti = false;
        MePresentMathStyle = GlobalX.PresentMathStyle;
        // Place values start at 0. The end screen shows 0 as 1st, and setEndStuff counts
        // SRPlayerPlace 0 as first place when deciding mastery.
        GlobalX.SRPlayerPlace = 0;
        GlobalX.SRFinishPlace = 0;
        NamesAssigned = false;

        // Each GetComponent call looks up the component of the same type on the assigned object's
        // GameObject and stores it back into the field. The inspector reference must therefore be
        // set, or the call itself fails.
        A01Number01 = A01Number01.GetComponent<Text>();
        A01Operator = A01Operator.GetComponent<Text>();
        A01Number02 = A01Number02.GetComponent<Text>();
        A02Number01 = A02Number01.GetComponent<Text>();
        A02Operator = A02Operator.GetComponent<Text>();
        A02Number02 = A02Number02.GetComponent<Text>();
        A03Number01 = A03Number01.GetComponent<Text>();
        A03Operator = A03Operator.GetComponent<Text>();
        A03Number02 = A03Number02.GetComponent<Text>();
        A04Number01 = A04Number01.GetComponent<Text>();
        A04Operator = A04Operator.GetComponent<Text>();
        A04Number02 = A04Number02.GetComponent<Text>();
        A05Number = A05Number.GetComponent<Text>();

        A01Image = A01Image.GetComponent<Image>();
        A02Image = A02Image.GetComponent<Image>();
        A03Image = A03Image.GetComponent<Image>();
        A04Image = A04Image.GetComponent<Image>();

        S01Slider = S01Slider.GetComponent<Slider>();
        S02Slider = S02Slider.GetComponent<Slider>();
        S03Slider = S03Slider.GetComponent<Slider>();
        S04Slider = S04Slider.GetComponent<Slider>();
        S01Text = S01Text.GetComponent<Text>();
        Slot02PuppyName = Slot02PuppyName.GetComponent<Text>();
        Slot03PuppyName = Slot03PuppyName.GetComponent<Text>();
        Slot04PuppyName = Slot04PuppyName.GetComponent<Text>();
        PlusMinusOperator = PlusMinusOperator.GetComponent<Text>();
        CanvasPlaying2 = CanvasPlaying2.GetComponent<Canvas>();
        CanvasPlayingAns2 = CanvasPlayingAns2.GetComponent<Canvas>();

        QuestionTxt01 = QuestionTxt01.GetComponent<Text>();
        QuestionTxt02 = QuestionTxt02.GetComponent<Text>();
        QuestionTxt03 = QuestionTxt03.GetComponent<Text>();
        QuestionTxt01b = QuestionTxt01b.GetComponent<Text>();
        QuestionTxt02b = QuestionTxt02b.GetComponent<Text>();
        QuestionTxt03b = QuestionTxt03b.GetComponent<Text>();

        CanvasPlaying = CanvasPlaying.GetComponent<Canvas>();
        CanvasPlayingAns = CanvasPlayingAns.GetComponent<Canvas>();
        CanvasStart = CanvasStart.GetComponent<Canvas>();
        CanvasPauseMe = CanvasPauseMe.GetComponent<Canvas>();
        CanvasEndGame = CanvasEndGame.GetComponent<Canvas>();
        CanvasTimer = CanvasTimer.GetComponent<Canvas>();
        CanvasPaused = CanvasPaused.GetComponent<Canvas>();
        CanvasPlayingDivide = CanvasPlayingDivide.GetComponent<Canvas>();

        StartTxt = StartTxt.GetComponent<Text>();
        ShowTimeE = ShowTimeE.GetComponent<Text>();
        ShowTimeEs = ShowTimeEs.GetComponent<Text>();
        ShowTimeEm = ShowTimeEm.GetComponent<Text>();

        EtDiff = EtDiff.GetComponent<Text>();
        EtPlace = EtPlace.GetComponent<Text>();
        EtTimeE = EtTimeE.GetComponent<Text>();
        EtCorrect = EtCorrect.GetComponent<Text>();
        EtIncorrect = EtIncorrect.GetComponent<Text>();
        Etbonus = Etbonus.GetComponent<Text>();
        EtGold = EtGold.GetComponent<Text>();
        EtSilver = EtSilver.GetComponent<Text>();
        EtPerfect = EtPerfect.GetComponent<Text>();

        // Round bookkeeping starts empty: the end flag is off, no question has been built, and the
        // clock is at zero.
        AtEnd = false;

        ProblemStage = 0;
        QNumber = 0;

        TotalTimeElapsed = 0;
        TotalTimeElapsedS = 0;

        // Shared counters read by the end screen and the progress sliders. GameStage 0 starts the
        // countdown. Item001 starts at -1, one below the smallest value the first progress update
        // in stage 11 can give.
        GlobalX.GameCorrect = 0;
        GlobalX.GameIncorrect = 0;
        GlobalX.GameStage = 0;
        // Stage 9 raises StartGame when the first question appears, and this script does not clear
        // it again after this line.
        GlobalX.StartGame = false;
        GlobalX.LoopWordAudio = false;
        GlobalX.Item001 = -1;
        GlobalX.Item002 = 0;
        GlobalX.Item003 = 0;
        GlobalX.Item004 = 0;
        GlobalX.Item011 = 0;
        GlobalX.Item012 = 0;
        GlobalX.Item013 = 0;

        // No pause and no pending button press at the start of a round.
        GlobalX.IsPaused = false;
        ButtonPressed = 0;

        TimerStartWords = 0;
        TimerStartWords2 = 0;
        MyTimerE = 0;
        IsTiming = false;

        // At start only the pause-button canvas is visible. The countdown canvas appears in stage
        // 0 after one second, and the playing canvases appear in stage 9.
        CanvasPaused.enabled = false;
        CanvasEndGame.enabled = false;
        CanvasPauseMe.enabled = true;



        CanvasPlaying.enabled = false;
        CanvasPlayingAns.enabled = false;

        CanvasPlayingDivide.enabled = false;
        CanvasStart.enabled = false;
        CanvasTimer.enabled = false;

        CanvasPlaying2.enabled = false;
        CanvasPlayingAns2.enabled = false;

        // The operation slots are cleared before DefineMath because it fills a slot only while
        // that slot is still 0.
        MathType01 = 0;
        MathType02 = 0;
        MathType03 = 0;
        MathType04 = 0;

        // The player's own name goes to the first slot. The other three names are copied in stage
        // 0.
        S01Text.text = GlobalX.PuppyName;
        // DefineMath must run here, before stage 4 first reads MathType01 to MathType04 to choose
        // an operation.
        DefineMath();

    }

    /// <summary>
    /// Builds one question across several frames. Each call performs the step named by ProblemStage
    /// and moves ProblemStage on, so the operation pick, routing and the two operand draws take one
    /// frame each before step 2. Step 2 repeats until its 0.1 s wait ends, then switches GameStage
    /// to 7. Update calls this method only while GameStage is 4.
    /// </summary>
    void UpdateGetQuestion()
    {
        // In mixed-style mode a style is drawn once per question, at its first step. Range(0,5)
        // yields 0 to 4, subtracting 1 gives -1 to 3, and -1 is folded into 0. Style 0 therefore
        // comes up 2 times in 5, and styles 1, 2 and 3 come up 1 time in 5 each.
        if (GlobalX.PresentMathStyle == 4 && ProblemStage == 0)
        {
            RandomMeType = UnityEngine.Random.Range(0, 5);
            RandomMeType = RandomMeType - 1;
            if (RandomMeType == -1)
            {
                RandomMeType = 0;
            }
            if (RandomMeType == 5)
            {
                RandomMeType = 3;
            }
            MePresentMathStyle = RandomMeType;
        }

        if (ProblemStage == 0)//Get Problem Set.//Here are all the types of equations.
        {
            // With one operation enabled, every question uses MathType01.
            if (GlobalX.TotalMathTypes == 1)
            {
                ThisProblemPMXD = MathType01;
            }
            else if (GlobalX.TotalMathTypes == 2)
            {
                // Range(0,12) gives 0 to 11. Even draws pick MathType01 and odd draws pick
                // MathType02, six of each, so the two enabled operations are equally likely.
                RandSelector = UnityEngine.Random.Range(0, 12);
                if (RandSelector == 0)
                {
                    ThisProblemPMXD = MathType01;
                }
                else if (RandSelector == 1)
                {
                    ThisProblemPMXD = MathType02;
                }
                else if (RandSelector == 2)
                {
                    ThisProblemPMXD = MathType01;
                }
                else if (RandSelector == 3)
                {
                    ThisProblemPMXD = MathType02;
                }
                else if (RandSelector == 4)
                {
                    ThisProblemPMXD = MathType01;
                }
                else if (RandSelector == 5)
                {
                    ThisProblemPMXD = MathType02;
                }
                else if (RandSelector == 6)
                {
                    ThisProblemPMXD = MathType01;
                }
                else if (RandSelector == 7)
                {
                    ThisProblemPMXD = MathType02;
                }
                else if (RandSelector == 8)
                {
                    ThisProblemPMXD = MathType01;
                }
                else if (RandSelector == 9)
                {
                    ThisProblemPMXD = MathType02;
                }
                else if (RandSelector == 10)
                {
                    ThisProblemPMXD = MathType01;
                }
                else if (RandSelector == 11)
                {
                    ThisProblemPMXD = MathType02;
                }
                else if (RandSelector == 12)
                {
                    ThisProblemPMXD = MathType01;
                }
                else
                {
                    ThisProblemPMXD = MathType02;
                }
            }
            else if (GlobalX.TotalMathTypes == 3)
            {
                // Draws 0 to 11 cycle through the three slots in order, four draws per slot, so
                // each enabled operation has a 1 in 3 chance. For example, a draw of 5 selects
                // MathType03.
                RandSelector = UnityEngine.Random.Range(0, 12);
                if (RandSelector == 0)
                {
                    ThisProblemPMXD = MathType01;
                }
                else if (RandSelector == 1)
                {
                    ThisProblemPMXD = MathType02;
                }
                else if (RandSelector == 2)
                {
                    ThisProblemPMXD = MathType03;
                }
                else if (RandSelector == 3)
                {
                    ThisProblemPMXD = MathType01;
                }
                else if (RandSelector == 4)
                {
                    ThisProblemPMXD = MathType02;
                }
                else if (RandSelector == 5)
                {
                    ThisProblemPMXD = MathType03;
                }
                else if (RandSelector == 6)
                {
                    ThisProblemPMXD = MathType01;
                }
                else if (RandSelector == 7)
                {
                    ThisProblemPMXD = MathType02;
                }
                else if (RandSelector == 8)
                {
                    ThisProblemPMXD = MathType03;
                }
                else if (RandSelector == 9)
                {
                    ThisProblemPMXD = MathType01;
                }
                else if (RandSelector == 10)
                {
                    ThisProblemPMXD = MathType02;
                }
                else if (RandSelector == 11)
                {
                    ThisProblemPMXD = MathType03;
                }
                else if (RandSelector == 12)
                {
                    ThisProblemPMXD = MathType01;
                }
                else
                {
                    ThisProblemPMXD = MathType02;
                }
            }

            else if (GlobalX.TotalMathTypes == 4)
            {
                // Range(0,16) gives 0 to 15, which cycles through the four slots four times, so
                // each operation has a 1 in 4 chance. For example, a draw of 6 selects MathType03
                // and a draw of 11 selects MathType04.
                RandSelector = UnityEngine.Random.Range(0, 16);
                if (RandSelector == 0)
                {
                    ThisProblemPMXD = MathType01;
                }
                else if (RandSelector == 1)
                {
                    ThisProblemPMXD = MathType02;
                }
                else if (RandSelector == 2)
                {
                    ThisProblemPMXD = MathType03;
                }
                else if (RandSelector == 3)
                {
                    ThisProblemPMXD = MathType04;
                }
                else if (RandSelector == 4)
                {
                    ThisProblemPMXD = MathType01;
                }
                else if (RandSelector == 5)
                {
                    ThisProblemPMXD = MathType02;
                }
                else if (RandSelector == 6)
                {
                    ThisProblemPMXD = MathType03;
                }
                else if (RandSelector == 7)
                {
                    ThisProblemPMXD = MathType04;
                }
                else if (RandSelector == 8)
                {
                    ThisProblemPMXD = MathType01;
                }
                else if (RandSelector == 9)
                {
                    ThisProblemPMXD = MathType02;
                }
                else if (RandSelector == 10)
                {
                    ThisProblemPMXD = MathType03;
                }
                else if (RandSelector == 11)
                {
                    ThisProblemPMXD = MathType04;
                }
                else if (RandSelector == 12)
                {
                    ThisProblemPMXD = MathType01;
                }
                else if (RandSelector == 13)
                {
                    ThisProblemPMXD = MathType02;
                }
                else if (RandSelector == 14)
                {
                    ThisProblemPMXD = MathType03;
                }
                else if (RandSelector == 15)
                {
                    ThisProblemPMXD = MathType04;
                }
                else if (RandSelector == 16)
                {
                    ThisProblemPMXD = MathType01;
                }
                else
                {
                    ThisProblemPMXD = MathType02;
                }
            }
            // On the next frame step 1 routes to the chosen operation's first-operand step.
            ProblemStage = 1;
        }
        else if (ProblemStage == 1)
        {
            // Operation codes 1 to 4 map to the first-operand steps 10, 20, 30 and 40.
            if (ThisProblemPMXD == 1)
            {
                ProblemStage = 10;
            }
            else if (ThisProblemPMXD == 2)
            {
                ProblemStage = 20;
            }
            else if (ThisProblemPMXD == 3)
            {
                ProblemStage = 30;
            }
            else if (ThisProblemPMXD == 4)
            {
                ProblemStage = 40;
            }

        }
        else if (ProblemStage == 2)//Get Problem Set.
        {
            // Step 2 runs every frame until its 0.1 s wait ends. The operands and answer are
            // recomputed each frame from draws that are already fixed, so the result is the same
            // on every frame.
            NumHold01 = RandX01;//first number
            NumHold02 = RandX02;//Second Number

            if (ThisProblemPMXD == 1)//plus
            {
                NumHold03 = NumHold01 + NumHold02;//Get Answer
                PlusMinusOperator.text = "+";
            }
            else if (ThisProblemPMXD == 2)//minus
            {
                // The difference cannot go below 0 because step 21 draws the second operand below
                // the first. For example, 7 - 4 = 3.
                NumHold03 = NumHold01 - NumHold02;//Get Answer
                PlusMinusOperator.text = "-";
            }
            else if (ThisProblemPMXD == 3)//times
            {
                // For example, 4 x 9 = 36. The largest product is 12 x 12 = 144 at the top level.
                NumHold03 = NumHold01 * NumHold02;//Get Answer
                PlusMinusOperator.text = "x";
            }
            else if (ThisProblemPMXD == 4)//divide
            {
                // Division is stored with the first factor as the divisor, the product as the
                // dividend and the second factor as the quotient. Factors 3 and 4 give NumHold01 =
                // 3, NumHold02 = 12 and NumHold03 = 4, meaning 12 divided by 3 is 4.
                if (RanDivX01 > RanDivX02) { NumHold01 = RanDivX01; NumHold02 = RanDivX03; NumHold03 = RanDivX02; }
                else { NumHold01 = RanDivX01; NumHold02 = RanDivX03; NumHold03 = RanDivX02; }//Get Answer
                PlusMinusOperator.text = "/";
            }

            // NumberAns is the value in the hidden slot: the result for style 0, the first operand
            // for style 1, and the second operand for style 2. For style 3 it is not assigned
            // here, because that style works with operand pairs.
            if (MePresentMathStyle == 0)
            {
                NumberAns = NumHold03;
            }
            else if (MePresentMathStyle == 1)
            {
                NumberAns = NumHold01;
            }
            else if (MePresentMathStyle == 2)
            {
                NumberAns = NumHold02;
            }

            // After 0.1 s of accumulated frame time, the correct button is drawn and the build
            // hands over to stage 7.
            TimerStartWords = TimerStartWords + Time.deltaTime;
            if (TimerStartWords > 0.1f)
            {
                // Draws 0 to 11 map cyclically to buttons 1 to 4, three draws per button, so each
                // button is equally likely. Draws 0, 4 and 8 give button 1, and a draw of 6 gives
                // button 3.
                RandX03 = UnityEngine.Random.Range(0, 12);
                if (RandX03 == 0)
                {
                    CorrectButtonIs = 1;
                }
                else if (RandX03 == 1)
                {
                    CorrectButtonIs = 2;
                }
                else if (RandX03 == 2)
                {
                    CorrectButtonIs = 3;
                }
                else if (RandX03 == 3)
                {
                    CorrectButtonIs = 4;
                }
                else if (RandX03 == 4)
                {
                    CorrectButtonIs = 1;
                }
                else if (RandX03 == 5)
                {
                    CorrectButtonIs = 2;
                }
                else if (RandX03 == 6)
                {
                    CorrectButtonIs = 3;
                }
                else if (RandX03 == 7)
                {
                    CorrectButtonIs = 4;
                }
                else if (RandX03 == 8)
                {
                    CorrectButtonIs = 1;
                }
                else if (RandX03 == 9)
                {
                    CorrectButtonIs = 2;
                }
                else if (RandX03 == 10)
                {
                    CorrectButtonIs = 3;
                }
                else if (RandX03 == 11)
                {
                    CorrectButtonIs = 4;
                }
                else
                {
                    CorrectButtonIs = 4;
                }
                // Resetting the accumulator lets stage 7 time its own 0.1 s wait from zero.
                TimerStartWords = 0f;
                GlobalX.GameStage = 7;
            }
        }
        else if (ProblemStage == 10)
        {
            // Random.Range with integer arguments excludes its upper bound. Plus levels 0 to 3
            // therefore give first operands of 0–5, 0–10, 0–20 and 0–50.
            if (GlobalX.PlusLevel == 0)
            {
                RandX01 = UnityEngine.Random.Range(0, 6);//first number plus level1
            }
            else if (GlobalX.PlusLevel == 1)
            {
                RandX01 = UnityEngine.Random.Range(0, 11);//first number plus level2
            }
            else if (GlobalX.PlusLevel == 2)
            {
                RandX01 = UnityEngine.Random.Range(0, 21);//first number plus level3
            }
            else if (GlobalX.PlusLevel == 3)
            {
                RandX01 = UnityEngine.Random.Range(0, 51);//first number plus level4
            }
            else
            {
                // Any PlusLevel outside 0 to 3 falls back to the smallest range.
                RandX01 = UnityEngine.Random.Range(0, 6);//first number plus level1
            }
            ProblemStage = 11;
        }
        else if (ProblemStage == 11)
        {
            // The second plus operand uses the same ranges as the first, so the largest sum at
            // level 3 is 50 + 50 = 100.
            if (GlobalX.PlusLevel == 0)
            {
                RandX02 = UnityEngine.Random.Range(0, 6);//second number plus level1
            }
            else if (GlobalX.PlusLevel == 1)
            {
                RandX02 = UnityEngine.Random.Range(0, 11);//second number plus level2
            }
            else if (GlobalX.PlusLevel == 2)
            {
                RandX02 = UnityEngine.Random.Range(0, 21);//second number plus level3
            }
            else if (GlobalX.PlusLevel == 3)
            {
                RandX02 = UnityEngine.Random.Range(0, 51);//second number plus level4
            }
            else
            {
                RandX02 = UnityEngine.Random.Range(0, 6);//second number plus level1
            }
            // Clearing here drops any press made before this question's buttons appear.
            ButtonPressed = 0;
            ProblemStage = 2;
        }
        else if (ProblemStage == 20)
        {


            // The first minus operand is 0–10, 0–20, 0–50 or 0–100 depending on the level, with
            // 0–10 as the fallback.
            if (GlobalX.MinusLevel == 0)
            {
                RandX01 = UnityEngine.Random.Range(0, 11);//first number minus level1
            }
            else if (GlobalX.MinusLevel == 1)
            {
                RandX01 = UnityEngine.Random.Range(0, 21);//first number minus level2
            }
            else if (GlobalX.MinusLevel == 2)
            {
                RandX01 = UnityEngine.Random.Range(0, 51);//first number minus level3
            }
            else if (GlobalX.MinusLevel == 3)
            {
                RandX01 = UnityEngine.Random.Range(0, 101);//first number minus level4
            }
            else
            {
                RandX01 = UnityEngine.Random.Range(0, 11);//first number minus level1
            }
            ProblemStage = 21;
        }
        else if (ProblemStage == 21)
        {
            // The second operand is drawn from 0 up to one less than the first, so the answer is
            // at least 1. When the first operand is 0, Range(0,0) returns 0 and the question
            // becomes 0 - 0 = 0. Every level uses the same rule here.
            if (GlobalX.MinusLevel == 0)
            {
                RandX02 = UnityEngine.Random.Range(0, RandX01);//second number minus level1
            }
            else if (GlobalX.MinusLevel == 1)
            {
                RandX02 = UnityEngine.Random.Range(0, RandX01);//second number minus level2
            }
            else if (GlobalX.MinusLevel == 2)
            {
                RandX02 = UnityEngine.Random.Range(0, RandX01);//second number minus level3
            }
            else if (GlobalX.MinusLevel == 3)
            {
                RandX02 = UnityEngine.Random.Range(0, RandX01);//second number minus level4
            }
            else
            {
                RandX02 = UnityEngine.Random.Range(0, RandX01);//second number minus level1
            }
            ButtonPressed = 0;
            ProblemStage = 2;
        }
        else if (ProblemStage == 30)
        {



            // The first factor depends on the level. When the result is hidden (style 0) it may
            // run from 0 up to 3, 6, 9 or 12, and in mixed mode a 0 is redrawn from 1 upward. For
            // the other styles it starts at 1, so a zero factor cannot leave a hidden operand open
            // to every choice, as in 0 x ? = 0.
            if (GlobalX.TimesLevel == 0)//times
            {
                if (MePresentMathStyle == 0)//missing one
                {
                    RandX01 = UnityEngine.Random.Range(0, 4);//first number times level1
                    if (GlobalX.PresentMathStyle == 4 && RandX01 == 0)
                    {
                        RandX01 = UnityEngine.Random.Range(1, 4);//first number times level1
                    }
                }
                else
                {
                    // Styles 1 to 3 draw 1 to 3 at level 0. Range(1,4) cannot return 0.
                    RandX01 = UnityEngine.Random.Range(1, 4);//first number times level1
                    if (RandX01 == 0)
                    {
                        RandX01 = 1;
                    }
                }
            }
            else if (GlobalX.TimesLevel == 1)
            {
                if (MePresentMathStyle == 0)//missing one
                {
                    RandX01 = UnityEngine.Random.Range(0, 7);//first number times level2
                    if (GlobalX.PresentMathStyle == 4 && RandX01 == 0)
                    {
                        RandX01 = UnityEngine.Random.Range(1, 7);//first number times level2
                    }
                }
                else
                {
                    RandX01 = UnityEngine.Random.Range(1, 7);//first number times level2
                    if (RandX01 == 0)
                    {
                        RandX01 = 1;
                    }
                }
            }
            else if (GlobalX.TimesLevel == 2)
            {
                if (MePresentMathStyle == 0)//missing one
                {
                    RandX01 = UnityEngine.Random.Range(0, 10);//first number times level3
                    if (GlobalX.PresentMathStyle == 4 && RandX01 == 0)
                    {
                        RandX01 = UnityEngine.Random.Range(1, 10);//first number times level3
                    }
                }
                else
                {
                    RandX01 = UnityEngine.Random.Range(1, 10);//first number times level3
                    if (RandX01 == 0)
                    {
                        RandX01 = 1;
                    }
                }
            }
            else if (GlobalX.TimesLevel == 3)
            {
                // Level 3 allows first factors up to 12, matching the second factor's fixed top
                // value.
                if (MePresentMathStyle == 0)//missing one
                {
                    RandX01 = UnityEngine.Random.Range(0, 13);//first number times level4
                    if (GlobalX.PresentMathStyle == 4 && RandX01 == 0)
                    {
                        RandX01 = UnityEngine.Random.Range(1, 13);//first number times level4
                    }
                }
                else
                {
                    RandX01 = UnityEngine.Random.Range(1, 13);//first number times level4
                    if (RandX01 == 0)
                    {
                        RandX01 = 1;
                    }
                }
            }
            ProblemStage = 31;
        }
        else if (ProblemStage == 31)
        {
            // The second factor ignores the level. It is 0–12 when the result is hidden and 1–12
            // otherwise, so the level limits only the first factor.
            if (MePresentMathStyle == 0)//missing one
            {
                RandX02 = UnityEngine.Random.Range(0, 13);//second number times level4
            }
            else if (MePresentMathStyle == 1)//missing one
            {
                RandX02 = UnityEngine.Random.Range(1, 13);//second number times level4
            }
            else if (MePresentMathStyle == 2)//missing one
            {
                RandX02 = UnityEngine.Random.Range(1, 13);//second number times level4
            }
            else
            {
                RandX02 = UnityEngine.Random.Range(1, 13);//second number times level4
            }


            // For style 2 the first factor stays visible, so a zero there is redrawn from 1 up to
            // the level's limit. For style 1 the second factor stays visible and gets the same
            // treatment below. Either way the visible factor is never 0.
            if (MePresentMathStyle == 2)//missing one
            {
                if (RandX01 == 0)
                {
                    if (GlobalX.TimesLevel == 0)
                    {
                        RandX01 = UnityEngine.Random.Range(1, 4);//first number times level
                    }
                    else if (GlobalX.TimesLevel == 1)
                    {
                        RandX01 = UnityEngine.Random.Range(1, 7);//first number times level
                    }
                    else if (GlobalX.TimesLevel == 2)
                    {
                        RandX01 = UnityEngine.Random.Range(1, 10);//first number times level
                    }
                    else if (GlobalX.TimesLevel == 3)
                    {
                        RandX01 = UnityEngine.Random.Range(1, 13);//first number times level
                    }
                }

            }
            else if (MePresentMathStyle == 1)//missing one
            {
                // Style 1 hides the first factor, so the second factor must be nonzero for the
                // hidden value to be the only one that fits.
                if (RandX02 == 0)
                {
                    if (GlobalX.TimesLevel == 0)
                    {
                        RandX02 = UnityEngine.Random.Range(1, 4);//second number times level
                    }
                    else if (GlobalX.TimesLevel == 1)
                    {
                        RandX02 = UnityEngine.Random.Range(1, 7);//second number times level
                    }
                    else if (GlobalX.TimesLevel == 2)
                    {
                        RandX02 = UnityEngine.Random.Range(1, 10);//second number times level
                    }
                    else if (GlobalX.TimesLevel == 3)
                    {
                        RandX02 = UnityEngine.Random.Range(1, 13);//second number times level
                    }
                }
            }
            ButtonPressed = 0;
            ProblemStage = 2;
        }
        else if (ProblemStage == 40)
        {



            // Both division factors are drawn from 1 up to 3, 6, 9 or 12 depending on the level.
            // The divisor and quotient are never 0, and the dividend is at most 144.
            if (GlobalX.DivideLevel == 0)//divide
            {
                RanDivX01 = UnityEngine.Random.Range(1, 4);//first number divide level1

            }
            else if (GlobalX.DivideLevel == 1)//divide
            {
                RanDivX01 = UnityEngine.Random.Range(1, 7);//first number divide level2
            }
            else if (GlobalX.DivideLevel == 2)//divide
            {
                RanDivX01 = UnityEngine.Random.Range(1, 10);//first number divide level3
            }
            else if (GlobalX.DivideLevel == 3)//divide
            {
                RanDivX01 = UnityEngine.Random.Range(1, 13);//first number divide level4
            }
            ProblemStage = 41;
        }
        else if (ProblemStage == 41)
        {
            if (GlobalX.DivideLevel == 0)//divide
            {
                RanDivX02 = UnityEngine.Random.Range(1, 4);//second number divide level1
            }
            else if (GlobalX.DivideLevel == 1)//divide
            {
                RanDivX02 = UnityEngine.Random.Range(1, 7);//second number divide level2
            }
            else if (GlobalX.DivideLevel == 2)//divide
            {
                RanDivX02 = UnityEngine.Random.Range(1, 10);//second number divide level3
            }
            else if (GlobalX.DivideLevel == 3)//divide
            {
                RanDivX02 = UnityEngine.Random.Range(1, 13);//second number divide level4
            }
            // The dividend is built as a product, so the division is always exact. For example,
            // factors 5 and 7 give 35 divided by 5 equals 7.
            RanDivX03 = RanDivX01 * RanDivX02;
            ButtonPressed = 0;
            ProblemStage = 2;
        }
    }








    /// <summary>
    /// Packs the enabled operations into MathType01 upward in the fixed order plus, minus, times,
    /// divide. Each enabled flag claims the first slot that is still empty, up to TotalMathTypes
    /// slots. For example, TotalMathTypes 2 with SM02OnOff and SM04OnOff set gives MathType01 = 2
    /// and MathType02 = 4.
    /// </summary>
    void DefineMath()
    {
        // With one slot, the first enabled flag wins and any later flag finds MathType01 already
        // taken.
        if (GlobalX.TotalMathTypes == 1)
        {
            if (GlobalX.SM01OnOff == true)
            {
                if (MathType01 == 0)
                {
                    MathType01 = 1;
                }
            }
            if (GlobalX.SM02OnOff == true)
            {
                if (MathType01 == 0)
                {
                    MathType01 = 2;
                }
            }
            if (GlobalX.SM03OnOff == true)
            {
                if (MathType01 == 0)
                {
                    MathType01 = 3;
                }
            }
            if (GlobalX.SM04OnOff == true)
            {
                if (MathType01 == 0)
                {
                    MathType01 = 4;
                }
            }
        }
        else if (GlobalX.TotalMathTypes == 2)
        {
            // With two slots, SM01 can claim only slot one. Later flags take slot one if it is
            // empty and slot two otherwise. Any flag that comes after both slots are full is
            // ignored.
            if (GlobalX.SM01OnOff == true)
            {
                if (MathType01 == 0)
                {
                    MathType01 = 1;
                }
            }
            if (GlobalX.SM02OnOff == true)
            {
                if (MathType01 == 0)
                {
                    MathType01 = 2;
                }
                else if (MathType02 == 0)
                {
                    MathType02 = 2;
                }
            }
            if (GlobalX.SM03OnOff == true)
            {
                if (MathType01 == 0)
                {
                    MathType01 = 3;
                }
                else if (MathType02 == 0)
                {
                    MathType02 = 3;
                }
            }
            if (GlobalX.SM04OnOff == true)
            {
                if (MathType01 == 0)
                {
                    MathType01 = 4;
                }
                else if (MathType02 == 0)
                {
                    MathType02 = 4;
                }
            }
        }
        else if (GlobalX.TotalMathTypes == 3)
        {
            // Three slots work the same way. With SM01 to SM03 all on, SM04 finds every slot taken
            // and is left out of the round.
            if (GlobalX.SM01OnOff == true)
            {
                if (MathType01 == 0)
                {
                    MathType01 = 1;
                }
            }
            if (GlobalX.SM02OnOff == true)
            {
                if (MathType01 == 0)
                {
                    MathType01 = 2;
                }
                else if (MathType02 == 0)
                {
                    MathType02 = 2;
                }
            }
            if (GlobalX.SM03OnOff == true)
            {
                if (MathType01 == 0)
                {
                    MathType01 = 3;
                }
                else if (MathType02 == 0)
                {
                    MathType02 = 3;
                }
                else if (MathType03 == 0)
                {
                    MathType03 = 3;
                }
            }
            if (GlobalX.SM04OnOff == true)
            {
                if (MathType01 == 0)
                {
                    MathType01 = 4;
                }
                else if (MathType02 == 0)
                {
                    MathType02 = 4;
                }
                else if (MathType03 == 0)
                {
                    MathType03 = 4;
                }
            }
        }
        else if (GlobalX.TotalMathTypes == 4)
        {
            // With four types every operation is used, whatever the flags say.
            MathType01 = 1;
            MathType02 = 2;
            MathType03 = 3;
            MathType04 = 4;
        }
        else
        {
            // Any other count is forced to 1 with plus as the only operation, and this also
            // rewrites the shared setting.
            GlobalX.TotalMathTypes = 1;
            MathType01 = 1;
        }
    }


    // Update is called once per frame
    void Update()
    {

        // While paused, Escape resumes. Past stage 16 it leaves for the menu instead. In stages 5
        // to 11 it restarts the clock and shows CanvasPlaying, and stage 10 then restores the
        // canvases that fit the style and operation on its next frame. Stages 12 to 16 stay as
        // they were.
        if (GlobalX.IsPaused == true)
        {
            if (Input.GetKeyDown(KeyCode.Escape))
            {
                GlobalX.IsPaused = false;

                CanvasPaused.enabled = false;
                CanvasPauseMe.enabled = true;

                // Stages 1 to 4 are the countdown and question build, when the clock is not
                // running, so nothing is re-enabled there.
                if (GlobalX.GameStage > 4)
                {
                    if (GlobalX.GameStage > 16)
                    {
                        ExitToMenuEnd();
                    }
                    else if (GlobalX.GameStage < 12)
                    {
                        IsTiming = true;
                        CanvasPlaying.enabled = true;
                    }
                }
            }
        }
        else
        {
            // Outside a pause, Escape leaves for the menu once the round has reached stage 17.
            // Otherwise it pauses: the playing canvases hide, the clock stops, and the stage
            // machine below is skipped while GlobalX.IsPaused is true.
            if (Input.GetKeyDown(KeyCode.Escape))
            {
                if (GlobalX.GameStage > 16)
                {
                    ExitToMenuEnd();
                }
                else
                {
                    CanvasPaused.enabled = true;
                    CanvasPauseMe.enabled = false;

                    CanvasPlaying.enabled = false;
                    CanvasPlaying2.enabled = false;
                    CanvasPlayingAns.enabled = false;
                    CanvasPlayingAns2.enabled = false;
                    GlobalX.IsPaused = true;
                    IsTiming = false;
                }
            }
        }

        //Timer Stuff
        S01Slider.value = GlobalX.Item014;
        S02Slider.value = GlobalX.Item013;
        S03Slider.value = GlobalX.Item012;
        S04Slider.value = GlobalX.Item011;

        // Each 0.1 s of accumulated frame time adds one tenth. Ten tenths carry into a second and
        // 60 seconds carry into a minute. For example, at 0 min 59 s and 9 tenths, the next tick
        // makes 10 tenths, which carries to 60 s, which carries to 1 min 0 s 0 tenths.
        if (IsTiming == true)
        {
            // The clock canvas comes on the first time timing runs. Stages 12 and 14 hide it
            // again.
            CanvasTimer.enabled = true;
            MyTimerE = MyTimerE + Time.deltaTime;
            if (MyTimerE > 0.1f)
            {
                TotalTimeElapsed = TotalTimeElapsed + 1;

                if (TotalTimeElapsed > 9)
                {
                    TotalTimeElapsedS = TotalTimeElapsedS + 1;
                    TotalTimeElapsed = 0;
                    if (TotalTimeElapsedS > 59)
                    {
                        TotalTimeElapsedM = TotalTimeElapsedM + 1;
                        TotalTimeElapsedS = 0;
                    }
                }

                // Only the seconds get zero-padding, below. Tenths are always one digit because
                // they roll over at 10.
                TimeE = "" + TotalTimeElapsedS + "";
                TimeEs = "" + TotalTimeElapsed + "";
                TimeEm = "" + TotalTimeElapsedM + "";
                ShowTimeE.text = TimeEs;

                // Seconds under 10 get a leading 0, so 7 s shows as 07.
                if (TotalTimeElapsedS < 10)
                {
                    ShowTimeEs.text = "0" + TimeE + "";
                }
                else
                {
                    ShowTimeEs.text = TimeE;
                }

                ShowTimeEm.text = TimeEm;
                // Subtracting 0.1 instead of zeroing keeps the excess, so a long frame is paid
                // back one tenth per frame afterwards and the clock does not fall behind real
                // time.
                MyTimerE = MyTimerE - 0.1f;
            }
        }


        //Timer Stuff End


        if (GlobalX.IsPaused == false)
        {
            // The stage machine runs only while the game is not paused. Stages 0 to 3 are the
            // countdown, 4 builds a question, 7 to 9 build and show the choices, 10 waits for an
            // answer, 11 moves on or ends the round, and 12 to 17 run the end sequence.
            if (GlobalX.GameStage == null)
            {
                GlobalX.GameStage = 0;
            }
            else if (GlobalX.GameStage == 0)//Wait 1 second
            {
                // TimerStartWords keeps growing through stages 0 to 3. Against the thresholds 1,
                // 3, 5 and 7 s, this gives a 1 s wait followed by three 2 s steps.
                TimerStartWords = TimerStartWords + Time.deltaTime;

                // The slot names are copied once, on the first frame of stage 0.
                if (NamesAssigned == false)
                {
                    Slot02PuppyName.text = GlobalX.Slot2Name;
                    Slot03PuppyName.text = GlobalX.Slot3Name;
                    Slot04PuppyName.text = GlobalX.Slot4Name;
                    NamesAssigned = true;
                }

                // After 1 s the countdown canvas shows, and ClearCheckpoints wipes the
                // per-question marks and moves to stage 1, so this block runs only once.
                if (TimerStartWords > 1f)
                {
                    CanvasStart.enabled = true;

                    ClearCheckpoints();
                    // FXPlay is raised together with FXPlayNumber, which selects the effect: 1
                    // here and at Get Set, 0 at Go, 2 for a correct answer and 3 for a wrong one.
                    GlobalX.FXPlayNumber = 1;
                    GlobalX.FXPlay = true;
                }
            }
            else if (GlobalX.GameStage == 1)//Wait 2 seconds
            {
                TimerStartWords = TimerStartWords + Time.deltaTime;
                if (TimerStartWords > 3f)
                {
                    // The countdown text changes at 3 s and again at 5 s, and the canvas hides at
                    // 7 s.
                    StartTxt.text = "Get Set";
                    GlobalX.FXPlayNumber = 1;
                    GlobalX.FXPlay = true;
                    GlobalX.GameStage = 2;
                }
            }
            else if (GlobalX.GameStage == 2)//Wait 2 seconds
            {
                TimerStartWords = TimerStartWords + Time.deltaTime;
                if (TimerStartWords > 5f)
                {
                    GlobalX.FXPlayNumber = 0;
                    GlobalX.FXPlay = true;
                    // Go uses effect number 0, unlike the two earlier countdown steps.
                    StartTxt.text = "Go!!";
                    GlobalX.GameStage = 3;
                }
            }
            else if (GlobalX.GameStage == 3)//Wait 2 seconds
            {
                TimerStartWords = TimerStartWords + Time.deltaTime;
                if (TimerStartWords > 7f)
                {
                    // The countdown canvas hides and the accumulator resets, so the question build
                    // times its 0.1 s wait from zero.
                    CanvasStart.enabled = false;
                    TimerStartWords = 0;
                    GlobalX.GameStage = 4;
                }
            }
            else if (GlobalX.GameStage == 4)//Get Question Section
            {
                // Called every frame of stage 4. Each call takes one build step, and the last step
                // switches to stage 7.
                UpdateGetQuestion();
            }
            else if (GlobalX.GameStage == 7)
            {
                // A second 0.1 s wait, after which the distractor layout is drawn and the wrong
                // choices are built.
                TimerStartWords = TimerStartWords + Time.deltaTime;
                if (TimerStartWords > 0.1f)
                {
                    // This fresh draw picks the layout of wrong values. It is independent of the
                    // earlier draw that chose CorrectButtonIs.
                    RandX03 = UnityEngine.Random.Range(0, 12);
                    SetIncorrectAnswers();
                    TimerStartWords = 0f;
                    // ProblemStage returns to 0 so the next question starts its build at the
                    // operation pick.
                    ProblemStage = 0;

                    GlobalX.GameStage = 8;
                }
            }
            else if (GlobalX.GameStage == 8)
            {
                // Stage 8 writes the question once. For styles 0 to 2 it fills the button texts
                // and then the equation with a ? in the hidden slot. For example, style 0 with 6 +
                // 7 shows 6, 7, ? and one button carries 13.
                if (MePresentMathStyle == 0)
                {
                    SetStandard();
                    QuestionTxt01.text = "" + NumHold01 + "";
                    QuestionTxt02.text = "" + NumHold02 + "";
                    QuestionTxt03.text = "?";

                    QuestionTxt01b.text = "" + NumHold01 + "";
                    QuestionTxt02b.text = "" + NumHold02 + "";
                    QuestionTxt03b.text = "?";
                }
                else if (MePresentMathStyle == 1)
                {
                    SetStandard();
                    // For style 1, 6 + 7 = 13 shows ?, 7, 13 and one button carries 6.
                    QuestionTxt01.text = "?";
                    QuestionTxt02.text = "" + NumHold02 + "";
                    QuestionTxt03.text = "" + NumHold03 + "";

                    QuestionTxt01b.text = "?";
                    QuestionTxt02b.text = "" + NumHold02 + "";
                    QuestionTxt03b.text = "" + NumHold03 + "";
                }
                else if (MePresentMathStyle == 2)
                {
                    // For style 2, 6 x 7 = 42 shows 6, ?, 42 and one button carries 7.
                    SetStandard();
                    QuestionTxt01.text = "" + NumHold01 + "";
                    QuestionTxt02.text = "?";
                    QuestionTxt03.text = "" + NumHold03 + "";

                    QuestionTxt01b.text = "" + NumHold01 + "";
                    QuestionTxt02b.text = "?";
                    QuestionTxt03b.text = "" + NumHold03 + "";
                }
                else if (MePresentMathStyle == 3)
                {
                    // Style 3 shows the result and fills the four operand-pair choices. A05Number
                    // is written again here so it ends holding NumHold03.
                    SetRandom();
                    A05Number.text = "" + NumHold03 + "";
                }
                else if(GlobalX.PresentMathStyle ==4)
                {
                    A01Number01.text = "" + InCorrect01a + "";
                    A01Number02.text = "" + InCorrect01b + "";
                }

                GlobalX.GameStage = 9;
            }
            else if (GlobalX.GameStage == 9)
            {
                // Stage 9 enables the canvases for this style and operation once. Stage 10 then
                // keeps them in that state every frame.
                GlobalX.StartGame = true;
                if (MePresentMathStyle == 3)
                {
                    CanvasPlaying2.enabled = true;
                    CanvasPlayingDivide.enabled = false;
                    CanvasPlaying.enabled = false;
                    CanvasPlayingAns.enabled = false;
                    CanvasPlayingAns2.enabled = true;
                }
                else
                {
                    CanvasPlayingAns.enabled = true;
                    CanvasPlayingAns2.enabled = false;
                    // Division has its own playing canvas, and only one of the two playing
                    // canvases is on at a time.
                    if (ThisProblemPMXD == 4)
                    {
                        CanvasPlayingDivide.enabled = true;
                        CanvasPlaying.enabled = false;
                    }
                    else
                    {
                        CanvasPlaying.enabled = true;
                        CanvasPlayingDivide.enabled = false;
                    }
                }

                GlobalX.GameStage = 10;



            }
            else if (GlobalX.GameStage == 10)
            {
                // Stage 10 re-applies the canvas and clock state every frame. That is what
                // restores the right layout after a resume that enabled only CanvasPlaying.
                if (MePresentMathStyle == 3)
                {
                    if (GlobalX.IsPaused == false)
                    {
                        IsTiming = true;
                        CanvasPlaying2.enabled = true;
                        CanvasPlayingDivide.enabled = false;
                        CanvasPlaying.enabled = false;
                        CanvasPlayingAns2.enabled = true;
                    }
                    else
                    {
                        IsTiming = false;
                        CanvasPlaying.enabled = false;
                        CanvasPlayingDivide.enabled = false;
                        CanvasPlaying2.enabled = false;
                        CanvasPlayingAns.enabled = false;
                        CanvasPlayingAns2.enabled = false;
                    }
                }
                else
                {
                    if (GlobalX.IsPaused == false)
                    {
                        IsTiming = true;
                        if (ThisProblemPMXD == 4)
                        {
                            CanvasPlayingDivide.enabled = true;
                            CanvasPlaying.enabled = false;
                            CanvasPlaying2.enabled = false;
                        }
                        else
                        {
                            CanvasPlaying.enabled = true;
                            CanvasPlayingDivide.enabled = false;
                            CanvasPlaying2.enabled = false;
                        }

                        CanvasPlayingAns.enabled = true;
                    }
                    else
                    {
                        IsTiming = false;
                        CanvasPlayingAns.enabled = false;
                        CanvasPlayingAns2.enabled = false;
                        CanvasPlaying.enabled = false;
                        CanvasPlayingDivide.enabled = false;
                        CanvasPlaying2.enabled = false;
                    }
                }


                // A press is judged only here. Both outcomes advance QNumber, add to a shared
                // counter, and call the handler for the round length. The handler marks the
                // question and sets stage 11, which stops this block from judging the same press a
                // second time.
                if (ButtonPressed != 0)
                {
                    if (ButtonPressed == CorrectButtonIs)
                    {
                        // QNumber rises before the handler runs, so the first answer marks slot
                        // 01.
                        QNumber = QNumber + 1;


                        GlobalX.FXPlayNumber = 2;
                        GlobalX.FXPlay = true;
                        GlobalX.GameCorrect = GlobalX.GameCorrect + 1;

                        // TotalQustions values 0, 1 and 2 mean rounds of 10, 25 and 50 questions.
                        // Any other value uses the 50-question handler.
                        if (GlobalX.TotalQustions == 0)
                        {
                            CorrectAns10();
                        }
                        else if (GlobalX.TotalQustions == 1)
                        {
                            CorrectAns25();
                        }
                        else if (GlobalX.TotalQustions == 2)
                        {
                            CorrectAns50();
                        }
                        else
                        {
                            CorrectAns50();
                        }
                    }
                    else
                    {
                        QNumber = QNumber + 1;

                        GlobalX.FXPlayNumber = 3;
                        GlobalX.FXPlay = true;
                        GlobalX.GameIncorrect = GlobalX.GameIncorrect + 1;

                        if (GlobalX.TotalQustions == 0)
                        {
                            InCorrectAns10();
                        }
                        else if (GlobalX.TotalQustions == 1)
                        {
                            InCorrectAns25();
                        }
                        else if (GlobalX.TotalQustions == 2)
                        {
                            InCorrectAns50();
                        }
                        else
                        {
                            InCorrectAns50();
                        }

                        // A wrong answer also sets Item002 to Item004 to 1. Start and the exit
                        // methods reset them to 0.
                        GlobalX.Item002 = 1;
                        GlobalX.Item003 = 1;
                        GlobalX.Item004 = 1;
                    }
                }
            }
            else if (GlobalX.GameStage == 11)
            {
                // Item001 maps the answered count onto a 0–49 scale whatever the round length.
                // After 4 answers it is 19 in a 10-question round (4 x 5 - 1), 7 in a 25-question
                // round (4 x 2 - 1) and 3 in a 50-question round. The last answer always gives 49.
                if (GlobalX.TotalQustions == 0)
                {
                    GlobalX.Item001 = QNumber * 5 - 1;
                }
                else if (GlobalX.TotalQustions == 1)
                {
                    GlobalX.Item001 = QNumber * 2 - 1;
                }
                else if (GlobalX.TotalQustions == 2)
                {
                    GlobalX.Item001 = QNumber - 1;
                }
                else
                {
                    GlobalX.Item001 = QNumber - 1;
                }

                // After the last answer the clock stops, SRConfetti is raised and the end sequence
                // starts. Otherwise the playing canvases hide and stage 4 builds the next
                // question.
                if (AtEnd == true)
                {
                    IsTiming = false;
                    GlobalX.SRConfetti = true;
                    TimerStartWords = 0;
                    GlobalX.GameStage = 12;
                }
                else
                {
                    // CanvasPlaying and CanvasPlayingAns hide while the next question is built,
                    // and stage 9 enables the right canvases again once it is ready.
                    CanvasPlaying.enabled = false;
                    CanvasPlayingAns.enabled = false;
                    GlobalX.GameStage = 4;
                }
            }
            else if (GlobalX.GameStage == 12)
            {
                // Stage 12 keeps every playing canvas hidden and waits until 3 s have passed since
                // the last answer.
                TimerStartWords2 = TimerStartWords2 + Time.deltaTime;
                CanvasPauseMe.enabled = false;
                CanvasTimer.enabled = false;
                CanvasPlaying.enabled = false;
                CanvasPlaying2.enabled = false;
                CanvasPlayingDivide.enabled = false;
                CanvasPlayingAns.enabled = false;
                CanvasPlayingAns2.enabled = false;
                if (TimerStartWords2 > 3f)
                {
                    GlobalX.GameStage = 13;
                }

            }
            else if (GlobalX.GameStage == 13)
            {
                // The same accumulator continues, so this stage waits 2 s more and then computes
                // the round's stars once.
                TimerStartWords2 = TimerStartWords2 + Time.deltaTime;
                if (TimerStartWords2 > 5f)
                {
                    SetStars();
                    GlobalX.GameStage = 14;
                }
            }
            else if (GlobalX.GameStage == 14)
            {
                // Builds the end screen once. Difficulty is shown as math difficulty followed by
                // AI level, for example 2.1.
                TxtAiDifficulty = "" + GlobalX.AILevel + "";
                TxtMathDiff = "" + GlobalX.XDifficulty + "";

                // The final time reads minutes.seconds.tenths with the seconds padded to two
                // digits. For example, 1 min 5 s 3 tenths gives 1.05.3 and 0 min 42 s 7 tenths
                // gives 0.42.7.
                if (TotalTimeElapsedS < 10)
                {
                    TxtElapsedTime = "" + TimeEm + ".0" + TimeE + "." + TimeEs + "";
                }
                else
                {
                    TxtElapsedTime = "" + TimeEm + "." + TimeE + "." + TimeEs + "";
                }

                TxtCorrect = "" + GlobalX.GameCorrect + "";
                TxtIncorrect = "" + GlobalX.GameIncorrect + "";

                EtCorrect.text = TxtCorrect;
                EtIncorrect.text = TxtIncorrect;
                EtTimeE.text = TxtElapsedTime;

                // SRFinishPlace 0 to 3 maps to 1st to 4th. Any other value leaves the text as it
                // was.
                if (GlobalX.SRFinishPlace == 0)
                {
                    EtPlace.text = "1st";
                }
                else if (GlobalX.SRFinishPlace == 1)
                {
                    EtPlace.text = "2nd";
                }
                else if (GlobalX.SRFinishPlace == 2)
                {
                    EtPlace.text = "3rd";
                }
                else if (GlobalX.SRFinishPlace == 3)
                {
                    EtPlace.text = "4th";
                }

                // Hiding the pause canvas here means Escape is the only way out once the end
                // screen shows.
                EtDiff.text = TxtMathDiff + "." + TxtAiDifficulty;
                CanvasPauseMe.enabled = false;
                CanvasTimer.enabled = false;
                CanvasPlaying.enabled = false;
                CanvasEndGame.enabled = true;

                // These stars come from SetStars, which ran in stage 13.
                EtGold.text = TmpGold.ToString();
                EtSilver.text = TmpSilver.ToString();
                EtBronze.text = TmpBronze.ToString();

                GlobalX.GameStage = 15;
            }
            else if (GlobalX.GameStage == 15)
            {
                // setEndStuff runs exactly once. Stage 16 then raises IsSaving and moves to stage
                // 17, which does nothing until Escape leaves for the menu.
                setEndStuff();
                GlobalX.GameStage = 16;
            }
            else if (GlobalX.GameStage == 16)
            {
                GlobalX.GameStage = 17;
                // IsSaving is raised only after the totals have been updated in stage 15, so it
                // sees the new star counts.
                GlobalX.IsSaving = true;
            }
            else if (GlobalX.GameStage == 17)
            {
            }
        }


    }

    /// <summary>
    /// Applies the round's rewards to the player's stored totals. First it raises the mastery mark
    /// for a first place at AI level 2. Then it adds the round's gold, silver and bronze and
    /// carries any overflow, so bronze and silver each stay below 10.
    /// </summary>
    void setEndStuff()
    {
        // Mastery only rises. Difficulty 0 sets it to 1 from 0, difficulty 1 sets it to 2 from 0
        // or 1, and difficulty 2 sets it to 3. A higher mark that is already stored is kept.
        if (GlobalX.AILevel == 2 && GlobalX.SRPlayerPlace == 0)
        {
            if (GlobalX.XDifficulty == 0)
            {
                if (GlobalX.A01G01Mastery == 0)
                {
                    GlobalX.A01G01Mastery = 1;
                }

            }
            else if (GlobalX.XDifficulty == 1)
            {
                if (GlobalX.A01G01Mastery == 0)
                {
                    GlobalX.A01G01Mastery = 2;
                }
                else if (GlobalX.A01G01Mastery == 1)
                {
                    GlobalX.A01G01Mastery = 2;
                }
            }
            else if (GlobalX.XDifficulty == 2)
            {
                if (GlobalX.A01G01Mastery != 3)
                {
                    GlobalX.A01G01Mastery = 3;
                }
            }
        }

        // The stored totals may already hold values from earlier rounds, so the carry below runs
        // on the sums.
        GlobalX.MyGoldStars = GlobalX.MyGoldStars + TmpGold;
        GlobalX.MySilverStars = GlobalX.MySilverStars + TmpSilver;
        GlobalX.MyBronzeStars = GlobalX.MyBronzeStars + TmpBronze;

        // The carry turns 10 bronze into 1 silver, then 10 silver into 1 gold. Totals of 4 gold, 9
        // silver and 17 bronze become 5 gold, 0 silver and 7 bronze. Bronze is carried first so
        // the silver it produces is included in the silver carry.
        while (GlobalX.MyBronzeStars >= 10)
        {
            GlobalX.MySilverStars = GlobalX.MySilverStars + 1;

            GlobalX.MyBronzeStars = GlobalX.MyBronzeStars - 10;
        }

        while (GlobalX.MySilverStars >= 10)
        {
            GlobalX.MyGoldStars = GlobalX.MyGoldStars + 1;
            GlobalX.MySilverStars = GlobalX.MySilverStars - 10;
        }

    }

    /// <summary>
    /// Turns the correct count into stars. A bonus from 0 to 5, chosen by accuracy band, is added
    /// to the AI level and difficulty. That sum plus 1 multiplies the correct count to give bronze,
    /// which is then carried into silver and gold.
    /// </summary>
    void SetStars()
    {
        // In a 50-question round, each full 10 correct raise the bonus by 1. Only 50 out of 50
        // reaches 5 and shows Perfect.
        if (GlobalX.TotalQustions == 2)
        {
            if (GlobalX.GameCorrect < 10)
            {
                bonusX = 0;
                EtPerfect.text = "";
            }
            else if (GlobalX.GameCorrect < 20)
            {
                bonusX = 1;
                EtPerfect.text = "";
            }
            else if (GlobalX.GameCorrect < 30)
            {
                bonusX = 2;
                EtPerfect.text = "";
            }
            else if (GlobalX.GameCorrect < 40)
            {
                bonusX = 3;
                EtPerfect.text = "";
            }
            else if (GlobalX.GameCorrect < 50)
            {
                bonusX = 4;
                EtPerfect.text = "";
            }
            else if (GlobalX.GameCorrect == 50)
            {
                bonusX = 5;
                EtPerfect.text = "Perfect!!!";
            }
        }
        else if (GlobalX.TotalQustions == 1)
        {
            // A 25-question round uses bands of 5, and 25 out of 25 reaches 5. In a 10-question
            // round neither block runs, so bonusX keeps its starting value of 0.
            if (GlobalX.GameCorrect < 5)
            {
                bonusX = 0;
                EtPerfect.text = "";
            }
            else if (GlobalX.GameCorrect < 10)
            {
                bonusX = 1;
                EtPerfect.text = "";
            }
            else if (GlobalX.GameCorrect < 15)
            {
                bonusX = 2;
                EtPerfect.text = "";
            }
            else if (GlobalX.GameCorrect < 20)
            {
                bonusX = 3;
                EtPerfect.text = "";
            }
            else if (GlobalX.GameCorrect < 25)
            {
                bonusX = 4;
                EtPerfect.text = "";
            }
            else if (GlobalX.GameCorrect == 25)
            {
                bonusX = 5;
                EtPerfect.text = "Perfect!!!";
            }
        }

        // May grant an unlock reward before the stars are counted. The conditions are in
        // WunChecker01 and the methods it calls.
        WunChecker01();

        // The bonus text is built from whatever bonusX holds after the bands above.
        BonusTxt = "" + bonusX + "";

        Etbonus.text = "x" + BonusTxt + "";

        // Only correct answers earn stars, and wrong ones add nothing.
        totalStarsEarned = GlobalX.GameCorrect;
        // Worked example: 23 out of 25 correct gives bonusX 4. With AILevel 1 and XDifficulty 2,
        // TmpBonus is 7.
        TmpBonus = GlobalX.AILevel + GlobalX.XDifficulty + bonusX;

        // Continuing the example, bronze is 23 x (7 + 1) = 184.
        TmpBronze = totalStarsEarned * (TmpBonus + 1);

        // The carry turns 184 bronze into 18 silver and 4 bronze. The inner loop turns each 10
        // silver into 1 gold as soon as they accumulate, so the result is 1 gold, 8 silver and 4
        // bronze.
        while (TmpBronze >= 10)
        {
            TmpSilver = TmpSilver + 1;

            TmpBronze = TmpBronze - 10;

            while (TmpSilver >= 10)
            {
                TmpGold = TmpGold + 1;
                TmpSilver = TmpSilver - 10;
            }
        }

    }

    /// <summary>
    /// Clears the shared round counters and loads the menu scene for GlobalX.AreaNumber 1 to 5. Any
    /// other area number loads MainMenus. Update calls it on Escape once the round has reached
    /// stage 17, and being public it can also be bound to a UI event.
    /// </summary>
    public void ExitToMenuEnd()
    {
        GlobalX.GameCorrect = 0;
        GlobalX.GameIncorrect = 0;
        GlobalX.GameStage = 0;
        GlobalX.Item001 = -1;
        GlobalX.Item002 = 0;
        GlobalX.Item003 = 0;
        GlobalX.Item004 = 0;
        GlobalX.Item011 = 0;
        GlobalX.Item012 = 0;
        GlobalX.Item013 = 0;


        // Scene names are fixed strings and must match scenes included in the build for LoadScene
        // to find them.
        if (GlobalX.AreaNumber == 1)
        {
            SceneManager.LoadScene("MainMenus");
        }
        else if (GlobalX.AreaNumber == 2)
        {
            SceneManager.LoadScene("MainMenus02");
        }
        else if (GlobalX.AreaNumber == 3)
        {
            SceneManager.LoadScene("MainMenus03");
        }
        else if (GlobalX.AreaNumber == 4)
        {
            SceneManager.LoadScene("MainMenus04");
        }
        else if (GlobalX.AreaNumber == 5)
        {
            SceneManager.LoadScene("MainMenus05");
        }
        else
        {
            SceneManager.LoadScene("MainMenus");
        }

    }

    /// <summary>
    /// Marks the slot of the question just answered with 2, the value used for a wrong answer.
    /// QNumber has already been raised, so question 1 uses RandomItemSet01. Question 10 also sets
    /// AtEnd. The method always moves to stage 11, even when QNumber matches no branch.
    /// </summary>
    void InCorrectAns10()
    {
        if (QNumber == 1)
        {
            GlobalX.RandomItemSet01 = 2;
        }
        else if (QNumber == 2)
        {
            GlobalX.RandomItemSet02 = 2;
        }
        else if (QNumber == 3)
        {
            GlobalX.RandomItemSet03 = 2;
        }
        else if (QNumber == 4)
        {
            GlobalX.RandomItemSet04 = 2;
        }
        else if (QNumber == 5)
        {
            GlobalX.RandomItemSet05 = 2;
        }
        else if (QNumber == 6)
        {
            GlobalX.RandomItemSet06 = 2;
        }
        else if (QNumber == 7)
        {
            GlobalX.RandomItemSet07 = 2;
        }
        else if (QNumber == 8)
        {
            GlobalX.RandomItemSet08 = 2;
        }
        else if (QNumber == 9)
        {
            GlobalX.RandomItemSet09 = 2;
        }
        else if (QNumber == 10)
        {
            // Only the tenth answer ends a 10-question round.
            GlobalX.RandomItemSet10 = 2;
            AtEnd = true;
        }

        GlobalX.GameStage = 11;
    }
    /// <summary>
    /// Wrong-answer marking for a 25-question round. It covers slots 1 to 25 and sets AtEnd at
    /// question 25.
    /// </summary>
    void InCorrectAns25()
    {
        if (QNumber == 1)
        {
            GlobalX.RandomItemSet01 = 2;
        }
        else if (QNumber == 2)
        {
            GlobalX.RandomItemSet02 = 2;
        }
        else if (QNumber == 3)
        {
            GlobalX.RandomItemSet03 = 2;
        }
        else if (QNumber == 4)
        {
            GlobalX.RandomItemSet04 = 2;
        }
        else if (QNumber == 5)
        {
            GlobalX.RandomItemSet05 = 2;
        }
        else if (QNumber == 6)
        {
            GlobalX.RandomItemSet06 = 2;
        }
        else if (QNumber == 7)
        {
            GlobalX.RandomItemSet07 = 2;
        }
        else if (QNumber == 8)
        {
            GlobalX.RandomItemSet08 = 2;
        }
        else if (QNumber == 9)
        {
            GlobalX.RandomItemSet09 = 2;
        }
        else if (QNumber == 10)
        {
            GlobalX.RandomItemSet10 = 2;
        }
        else if (QNumber == 11)
        {
            GlobalX.RandomItemSet11 = 2;
        }
        else if (QNumber == 12)
        {
            GlobalX.RandomItemSet12 = 2;
        }
        else if (QNumber == 13)
        {
            GlobalX.RandomItemSet13 = 2;
        }
        else if (QNumber == 14)
        {
            GlobalX.RandomItemSet14 = 2;
        }
        else if (QNumber == 15)
        {
            GlobalX.RandomItemSet15 = 2;
        }
        else if (QNumber == 16)
        {
            GlobalX.RandomItemSet16 = 2;
        }
        else if (QNumber == 17)
        {
            GlobalX.RandomItemSet17 = 2;
        }
        else if (QNumber == 18)
        {
            GlobalX.RandomItemSet18 = 2;
        }
        else if (QNumber == 19)
        {
            GlobalX.RandomItemSet19 = 2;
        }
        else if (QNumber == 20)
        {
            GlobalX.RandomItemSet20 = 2;
        }
        else if (QNumber == 21)
        {
            GlobalX.RandomItemSet21 = 2;
        }
        else if (QNumber == 22)
        {
            GlobalX.RandomItemSet22 = 2;
        }
        else if (QNumber == 23)
        {
            GlobalX.RandomItemSet23 = 2;
        }
        else if (QNumber == 24)
        {
            GlobalX.RandomItemSet24 = 2;
        }
        else if (QNumber == 25)
        {
            GlobalX.RandomItemSet25 = 2;
            AtEnd = true;
        }

        GlobalX.GameStage = 11;
    }
    /// <summary>
    /// Wrong-answer marking for a 50-question round. Every slot from 01 to 50 has a branch, and
    /// question 50 ends the round.
    /// </summary>
    void InCorrectAns50()
    {
        if (QNumber == 1)
        {
            GlobalX.RandomItemSet01 = 2;
        }
        else if (QNumber == 2)
        {
            GlobalX.RandomItemSet02 = 2;
        }
        else if (QNumber == 3)
        {
            GlobalX.RandomItemSet03 = 2;
        }
        else if (QNumber == 4)
        {
            GlobalX.RandomItemSet04 = 2;
        }
        else if (QNumber == 5)
        {
            GlobalX.RandomItemSet05 = 2;
        }
        else if (QNumber == 6)
        {
            GlobalX.RandomItemSet06 = 2;
        }
        else if (QNumber == 7)
        {
            GlobalX.RandomItemSet07 = 2;
        }
        else if (QNumber == 8)
        {
            GlobalX.RandomItemSet08 = 2;
        }
        else if (QNumber == 9)
        {
            GlobalX.RandomItemSet09 = 2;
        }
        else if (QNumber == 10)
        {
            GlobalX.RandomItemSet10 = 2;
        }
        else if (QNumber == 11)
        {
            GlobalX.RandomItemSet11 = 2;
        }
        else if (QNumber == 12)
        {
            GlobalX.RandomItemSet12 = 2;
        }
        else if (QNumber == 13)
        {
            GlobalX.RandomItemSet13 = 2;
        }
        else if (QNumber == 14)
        {
            GlobalX.RandomItemSet14 = 2;
        }
        else if (QNumber == 15)
        {
            GlobalX.RandomItemSet15 = 2;
        }
        else if (QNumber == 16)
        {
            GlobalX.RandomItemSet16 = 2;
        }
        else if (QNumber == 17)
        {
            GlobalX.RandomItemSet17 = 2;
        }
        else if (QNumber == 18)
        {
            GlobalX.RandomItemSet18 = 2;
        }
        else if (QNumber == 19)
        {
            GlobalX.RandomItemSet19 = 2;
        }
        else if (QNumber == 20)
        {
            GlobalX.RandomItemSet20 = 2;
        }
        else if (QNumber == 21)
        {
            GlobalX.RandomItemSet21 = 2;
        }
        else if (QNumber == 22)
        {
            GlobalX.RandomItemSet22 = 2;
        }
        else if (QNumber == 23)
        {
            GlobalX.RandomItemSet23 = 2;
        }
        else if (QNumber == 24)
        {
            GlobalX.RandomItemSet24 = 2;
        }
        else if (QNumber == 25)
        {
            GlobalX.RandomItemSet25 = 2;
        }
        else if (QNumber == 26)
        {
            GlobalX.RandomItemSet26 = 2;
        }
        else if (QNumber == 27)
        {
            GlobalX.RandomItemSet27 = 2;
        }
        else if (QNumber == 28)
        {
            GlobalX.RandomItemSet28 = 2;
        }
        else if (QNumber == 29)
        {
            GlobalX.RandomItemSet29 = 2;
        }
        else if (QNumber == 30)
        {
            GlobalX.RandomItemSet30 = 2;
        }
        else if (QNumber == 31)
        {
            GlobalX.RandomItemSet31 = 2;
        }
        else if (QNumber == 32)
        {
            GlobalX.RandomItemSet32 = 2;
        }
        else if (QNumber == 33)
        {
            GlobalX.RandomItemSet33 = 2;
        }
        else if (QNumber == 34)
        {
            GlobalX.RandomItemSet34 = 2;
        }
        else if (QNumber == 35)
        {
            GlobalX.RandomItemSet35 = 2;
        }
        else if (QNumber == 36)
        {
            GlobalX.RandomItemSet36 = 2;
        }
        else if (QNumber == 37)
        {
            GlobalX.RandomItemSet37 = 2;
        }
        else if (QNumber == 38)
        {
            GlobalX.RandomItemSet38 = 2;
        }
        else if (QNumber == 39)
        {
            GlobalX.RandomItemSet39 = 2;
        }
        else if (QNumber == 40)
        {
            GlobalX.RandomItemSet40 = 2;
        }
        else if (QNumber == 41)
        {
            GlobalX.RandomItemSet41 = 2;
        }
        else if (QNumber == 42)
        {
            GlobalX.RandomItemSet42 = 2;
        }
        else if (QNumber == 43)
        {
            GlobalX.RandomItemSet43 = 2;
        }
        else if (QNumber == 44)
        {
            GlobalX.RandomItemSet44 = 2;
        }
        else if (QNumber == 45)
        {
            GlobalX.RandomItemSet45 = 2;
        }
        else if (QNumber == 46)
        {
            GlobalX.RandomItemSet46 = 2;
        }
        else if (QNumber == 47)
        {
            GlobalX.RandomItemSet47 = 2;
        }
        else if (QNumber == 48)
        {
            GlobalX.RandomItemSet48 = 2;
        }
        else if (QNumber == 49)
        {
            GlobalX.RandomItemSet49 = 2;
        }
        else if (QNumber == 50)
        {
            GlobalX.RandomItemSet50 = 2;
            AtEnd = true;
        }

        GlobalX.GameStage = 11;
    }
    /// <summary>
    /// Correct-answer counterpart of InCorrectAns10. The slot gets 1 instead of 2, and question 10
    /// ends the round. For example, a correct third answer sets RandomItemSet03 to 1.
    /// </summary>
    void CorrectAns10()
    {
        if (QNumber == 1)
        {
            GlobalX.RandomItemSet01 = 1;
        }
        else if (QNumber == 2)
        {
            GlobalX.RandomItemSet02 = 1;
        }
        else if (QNumber == 3)
        {
            GlobalX.RandomItemSet03 = 1;
        }
        else if (QNumber == 4)
        {
            GlobalX.RandomItemSet04 = 1;
        }
        else if (QNumber == 5)
        {
            GlobalX.RandomItemSet05 = 1;
        }
        else if (QNumber == 6)
        {
            GlobalX.RandomItemSet06 = 1;
        }
        else if (QNumber == 7)
        {
            GlobalX.RandomItemSet07 = 1;
        }
        else if (QNumber == 8)
        {
            GlobalX.RandomItemSet08 = 1;
        }
        else if (QNumber == 9)
        {
            GlobalX.RandomItemSet09 = 1;
        }
        else if (QNumber == 10)
        {
            GlobalX.RandomItemSet10 = 1;
            AtEnd = true;
        }

        GlobalX.GameStage = 11;
    }
    /// <summary>
    /// Correct-answer marking for a 25-question round, ending the round at question 25.
    /// </summary>
    void CorrectAns25()
    {
        if (QNumber == 1)
        {
            GlobalX.RandomItemSet01 = 1;
        }
        else if (QNumber == 2)
        {
            GlobalX.RandomItemSet02 = 1;
        }
        else if (QNumber == 3)
        {
            GlobalX.RandomItemSet03 = 1;
        }
        else if (QNumber == 4)
        {
            GlobalX.RandomItemSet04 = 1;
        }
        else if (QNumber == 5)
        {
            GlobalX.RandomItemSet05 = 1;
        }
        else if (QNumber == 6)
        {
            GlobalX.RandomItemSet06 = 1;
        }
        else if (QNumber == 7)
        {
            GlobalX.RandomItemSet07 = 1;
        }
        else if (QNumber == 8)
        {
            GlobalX.RandomItemSet08 = 1;
        }
        else if (QNumber == 9)
        {
            GlobalX.RandomItemSet09 = 1;
        }
        else if (QNumber == 10)
        {
            GlobalX.RandomItemSet10 = 1;
        }
        else if (QNumber == 11)
        {
            GlobalX.RandomItemSet11 = 1;
        }
        else if (QNumber == 12)
        {
            GlobalX.RandomItemSet12 = 1;
        }
        else if (QNumber == 13)
        {
            GlobalX.RandomItemSet13 = 1;
        }
        else if (QNumber == 14)
        {
            GlobalX.RandomItemSet14 = 1;
        }
        else if (QNumber == 15)
        {
            GlobalX.RandomItemSet15 = 1;
        }
        else if (QNumber == 16)
        {
            GlobalX.RandomItemSet16 = 1;
        }
        else if (QNumber == 17)
        {
            GlobalX.RandomItemSet17 = 1;
        }
        else if (QNumber == 18)
        {
            GlobalX.RandomItemSet18 = 1;
        }
        else if (QNumber == 19)
        {
            GlobalX.RandomItemSet19 = 1;
        }
        else if (QNumber == 20)
        {
            GlobalX.RandomItemSet20 = 1;
        }
        else if (QNumber == 21)
        {
            GlobalX.RandomItemSet21 = 1;
        }
        else if (QNumber == 22)
        {
            GlobalX.RandomItemSet22 = 1;
        }
        else if (QNumber == 23)
        {
            GlobalX.RandomItemSet23 = 1;
        }
        else if (QNumber == 24)
        {
            GlobalX.RandomItemSet24 = 1;
        }
        else if (QNumber == 25)
        {
            GlobalX.RandomItemSet25 = 1;
            AtEnd = true;
        }

        GlobalX.GameStage = 11;
    }
    /// <summary>
    /// Correct-answer marking for a 50-question round. A perfect round leaves RandomItemSet01 to
    /// RandomItemSet50 all at 1.
    /// </summary>
    void CorrectAns50()
    {
        if (QNumber == 1)
        {
            GlobalX.RandomItemSet01 = 1;
        }
        else if (QNumber == 2)
        {
            GlobalX.RandomItemSet02 = 1;
        }
        else if (QNumber == 3)
        {
            GlobalX.RandomItemSet03 = 1;
        }
        else if (QNumber == 4)
        {
            GlobalX.RandomItemSet04 = 1;
        }
        else if (QNumber == 5)
        {
            GlobalX.RandomItemSet05 = 1;
        }
        else if (QNumber == 6)
        {
            GlobalX.RandomItemSet06 = 1;
        }
        else if (QNumber == 7)
        {
            GlobalX.RandomItemSet07 = 1;
        }
        else if (QNumber == 8)
        {
            GlobalX.RandomItemSet08 = 1;
        }
        else if (QNumber == 9)
        {
            GlobalX.RandomItemSet09 = 1;
        }
        else if (QNumber == 10)
        {
            GlobalX.RandomItemSet10 = 1;
        }
        else if (QNumber == 11)
        {
            GlobalX.RandomItemSet11 = 1;
        }
        else if (QNumber == 12)
        {
            GlobalX.RandomItemSet12 = 1;
        }
        else if (QNumber == 13)
        {
            GlobalX.RandomItemSet13 = 1;
        }
        else if (QNumber == 14)
        {
            GlobalX.RandomItemSet14 = 1;
        }
        else if (QNumber == 15)
        {
            GlobalX.RandomItemSet15 = 1;
        }
        else if (QNumber == 16)
        {
            GlobalX.RandomItemSet16 = 1;
        }
        else if (QNumber == 17)
        {
            GlobalX.RandomItemSet17 = 1;
        }
        else if (QNumber == 18)
        {
            GlobalX.RandomItemSet18 = 1;
        }
        else if (QNumber == 19)
        {
            GlobalX.RandomItemSet19 = 1;
        }
        else if (QNumber == 20)
        {
            GlobalX.RandomItemSet20 = 1;
        }
        else if (QNumber == 21)
        {
            GlobalX.RandomItemSet21 = 1;
        }
        else if (QNumber == 22)
        {
            GlobalX.RandomItemSet22 = 1;
        }
        else if (QNumber == 23)
        {
            GlobalX.RandomItemSet23 = 1;
        }
        else if (QNumber == 24)
        {
            GlobalX.RandomItemSet24 = 1;
        }
        else if (QNumber == 25)
        {
            GlobalX.RandomItemSet25 = 1;
        }
        else if (QNumber == 26)
        {
            GlobalX.RandomItemSet26 = 1;
        }
        else if (QNumber == 27)
        {
            GlobalX.RandomItemSet27 = 1;
        }
        else if (QNumber == 28)
        {
            GlobalX.RandomItemSet28 = 1;
        }
        else if (QNumber == 29)
        {
            GlobalX.RandomItemSet29 = 1;
        }
        else if (QNumber == 30)
        {
            GlobalX.RandomItemSet30 = 1;
        }
        else if (QNumber == 31)
        {
            GlobalX.RandomItemSet31 = 1;
        }
        else if (QNumber == 32)
        {
            GlobalX.RandomItemSet32 = 1;
        }
        else if (QNumber == 33)
        {
            GlobalX.RandomItemSet33 = 1;
        }
        else if (QNumber == 34)
        {
            GlobalX.RandomItemSet34 = 1;
        }
        else if (QNumber == 35)
        {
            GlobalX.RandomItemSet35 = 1;
        }
        else if (QNumber == 36)
        {
            GlobalX.RandomItemSet36 = 1;
        }
        else if (QNumber == 37)
        {
            GlobalX.RandomItemSet37 = 1;
        }
        else if (QNumber == 38)
        {
            GlobalX.RandomItemSet38 = 1;
        }
        else if (QNumber == 39)
        {
            GlobalX.RandomItemSet39 = 1;
        }
        else if (QNumber == 40)
        {
            GlobalX.RandomItemSet40 = 1;
        }
        else if (QNumber == 41)
        {
            GlobalX.RandomItemSet41 = 1;
        }
        else if (QNumber == 42)
        {
            GlobalX.RandomItemSet42 = 1;
        }
        else if (QNumber == 43)
        {
            GlobalX.RandomItemSet43 = 1;
        }
        else if (QNumber == 44)
        {
            GlobalX.RandomItemSet44 = 1;
        }
        else if (QNumber == 45)
        {
            GlobalX.RandomItemSet45 = 1;
        }
        else if (QNumber == 46)
        {
            GlobalX.RandomItemSet46 = 1;
        }
        else if (QNumber == 47)
        {
            GlobalX.RandomItemSet47 = 1;
        }
        else if (QNumber == 48)
        {
            GlobalX.RandomItemSet48 = 1;
        }
        else if (QNumber == 49)
        {
            GlobalX.RandomItemSet49 = 1;
        }
        else if (QNumber == 50)
        {
            GlobalX.RandomItemSet50 = 1;
            AtEnd = true;
        }

        GlobalX.GameStage = 11;
    }

    /// <summary>
    /// UI callback for answer button 1. Like the three below it, it only stores its number, and
    /// stage 10 judges the press on its next frame.
    /// </summary>
    public void Button01Pressed()
    {
        ButtonPressed = 1;
    }
    public void Button02Pressed()
    {
        ButtonPressed = 2;
    }
    public void Button03Pressed()
    {
        ButtonPressed = 3;
    }
    public void Button04Pressed()
    {
        ButtonPressed = 4;
    }

    /// <summary>
    /// Fills the wrong choices for the current question. Style 3 repeats GetWrongtype3 until the
    /// four operand pairs all differ, then returns. The other styles pick a builder by NumberAns:
    /// 0, 1, above 10, or 2 to 10. Each builder's smallest offset (+1, -1, -10, -2) cannot take a
    /// value in its band below 0.
    /// </summary>
    void SetIncorrectAnswers()
    {

        if (MePresentMathStyle == 3)
        {
            // The loop checks all six pairings among the four choices. While any two share both
            // operands, every choice is redrawn with fresh random offsets.
            do
            {
                GetWrongtype3();
            } while ((InCorrect01a == InCorrect02a && InCorrect01b == InCorrect02b) || (InCorrect01a == InCorrect03a && InCorrect01b == InCorrect03b)
                || (InCorrect01a == InCorrect04a && InCorrect01b == InCorrect04b) || (InCorrect02a == InCorrect03a && InCorrect02b == InCorrect03b)
                || (InCorrect02a == InCorrect04a && InCorrect02b == InCorrect04b) || (InCorrect03a == InCorrect04a && InCorrect03b == InCorrect04b));
            return;
        }

        // Style 3 has already returned, so NumberAns is set for every question that reaches this
        // point.
        if (NumberAns == 0)
        {
            SetZero();
        }
        else if (NumberAns == 1)
        {
            SetOne();
        }
        else if (NumberAns > 10)
        {
            Above10();
        }
        else
        {
            SetRest();
        }
    }

    /// <summary>
    /// For answers above 10, the wrong values mix offsets of 1, 2, 3, 4 and 10. For example, 23
    /// with RandX03 1 gives 33, 24, 13 and 22. The smallest possible value is the answer minus 10,
    /// which is at least 1.
    /// </summary>
    void Above10()
    {
        // RandX03 runs from 0 to 11. Draw 0 has no branch of its own and uses the final one.
        if (RandX03 == 1)
        {


            Incorrect01 = NumberAns + 10;
            Incorrect02 = NumberAns + 1;
            Incorrect03 = NumberAns - 10;
            Incorrect04 = NumberAns - 1;

        }
        else if (RandX03 == 2)
        {


            Incorrect01 = NumberAns - 1;
            Incorrect02 = NumberAns - 10;
            Incorrect03 = NumberAns + 1;
            Incorrect04 = NumberAns + 10;


        }
        else if (RandX03 == 3)
        {


            Incorrect01 = NumberAns + 1;
            Incorrect02 = NumberAns - 10;
            Incorrect03 = NumberAns - 1;
            Incorrect04 = NumberAns + 10;

        }
        else if (RandX03 == 4)
        {


            Incorrect01 = NumberAns - 10;
            Incorrect02 = NumberAns - 1;
            Incorrect03 = NumberAns + 10;
            Incorrect04 = NumberAns + 1;

        }
        else if (RandX03 == 5)
        {

            Incorrect01 = NumberAns + 10;
            Incorrect02 = NumberAns + 1;
            Incorrect03 = NumberAns - 1;
            Incorrect04 = NumberAns - 10;

        }
        else if (RandX03 == 6)
        {

            // Each branch puts its four offsets in a different order, so the wrong value that
            // lands on a given button varies. Only three of the four are shown, because
            // SetStandard puts the answer on button CorrectButtonIs.
            Incorrect01 = NumberAns + 10;
            Incorrect02 = NumberAns + 1;
            Incorrect03 = NumberAns - 10;
            Incorrect04 = NumberAns + 2;

        }
        else if (RandX03 == 7)
        {

            // RandX03 7 uses only upward offsets, so all wrong choices are larger than the answer,
            // for example 20 gives 30, 22, 23 and 24.
            Incorrect01 = NumberAns + 10;
            Incorrect02 = NumberAns + 2;
            Incorrect03 = NumberAns + 3;
            Incorrect04 = NumberAns + 4;

        }
        else if (RandX03 == 8)
        {

            Incorrect01 = NumberAns + 4;
            Incorrect02 = NumberAns + 3;
            Incorrect03 = NumberAns + 2;
            Incorrect04 = NumberAns + 10;

        }
        else if (RandX03 == 9)
        {

            Incorrect01 = NumberAns - 2;
            Incorrect02 = NumberAns + 3;
            Incorrect03 = NumberAns + 4;
            Incorrect04 = NumberAns + 10;

        }
        else if (RandX03 == 10)
        {

            Incorrect01 = NumberAns + 3;
            Incorrect02 = NumberAns + 4;
            Incorrect03 = NumberAns + 10;
            Incorrect04 = NumberAns + 2;

        }
        else if (RandX03 == 11)
        {

            Incorrect01 = NumberAns + 10;
            Incorrect02 = NumberAns + 1;
            Incorrect03 = NumberAns + 3;
            Incorrect04 = NumberAns - 10;

        }
        else
        {

            // RandX03 0 also lands here. Unlike the other three builders, this one does not set
            // GameStage, and stage 7 sets 8 right after the call.
            Incorrect01 = NumberAns + 10;
            Incorrect02 = NumberAns + 4;
            Incorrect03 = NumberAns + 3;
            Incorrect04 = NumberAns - 10;

        }
    }
    /// <summary>
    /// For answers 2 to 10, the offsets stay within -2 to +4. For example, 5 with RandX03 2 gives
    /// 3, 4, 7 and 6. The -2 offset reaches 0 at worst, when the answer is 2.
    /// </summary>
    void SetRest()
    {
        if (RandX03 == 1)
        {


            Incorrect01 = NumberAns + 1;
            Incorrect02 = NumberAns + 2;
            Incorrect03 = NumberAns - 1;
            Incorrect04 = NumberAns - 2;

        }
        else if (RandX03 == 2)
        {


            // Mirror of the first case, with the same four values in reverse order.
            Incorrect01 = NumberAns - 2;
            Incorrect02 = NumberAns - 1;
            Incorrect03 = NumberAns + 2;
            Incorrect04 = NumberAns + 1;

        }
        else if (RandX03 == 3)
        {


            Incorrect01 = NumberAns + 2;
            Incorrect02 = NumberAns - 1;
            Incorrect03 = NumberAns - 2;
            Incorrect04 = NumberAns + 1;

        }
        else if (RandX03 == 4)
        {


            Incorrect01 = NumberAns - 1;
            Incorrect02 = NumberAns - 2;
            Incorrect03 = NumberAns + 1;
            Incorrect04 = NumberAns + 2;

        }
        else if (RandX03 == 5)
        {

            Incorrect01 = NumberAns + 1;
            Incorrect02 = NumberAns + 2;
            Incorrect03 = NumberAns - 2;
            Incorrect04 = NumberAns - 1;

        }
        else if (RandX03 == 6)
        {

            Incorrect01 = NumberAns + 1;
            Incorrect02 = NumberAns + 4;
            Incorrect03 = NumberAns - 1;
            Incorrect04 = NumberAns + 2;

        }
        else if (RandX03 == 7)
        {

            Incorrect01 = NumberAns + 1;
            Incorrect02 = NumberAns + 2;
            Incorrect03 = NumberAns + 3;
            Incorrect04 = NumberAns + 4;

        }
        else if (RandX03 == 8)
        {

            Incorrect01 = NumberAns + 4;
            Incorrect02 = NumberAns + 3;
            Incorrect03 = NumberAns + 2;
            Incorrect04 = NumberAns + 1;

        }
        else if (RandX03 == 9)
        {

            Incorrect01 = NumberAns - 2;
            Incorrect02 = NumberAns + 3;
            Incorrect03 = NumberAns + 4;
            Incorrect04 = NumberAns + 1;

        }
        else if (RandX03 == 10)
        {

            Incorrect01 = NumberAns + 3;
            Incorrect02 = NumberAns + 4;
            Incorrect03 = NumberAns + 1;
            Incorrect04 = NumberAns + 2;

        }
        else if (RandX03 == 11)
        {

            Incorrect01 = NumberAns + 1;
            Incorrect02 = NumberAns + 2;
            Incorrect03 = NumberAns + 3;
            Incorrect04 = NumberAns - 1;

        }
        else
        {

            Incorrect01 = NumberAns + 1;
            Incorrect02 = NumberAns + 4;
            Incorrect03 = NumberAns + 3;
            Incorrect04 = NumberAns - 2;

        }
        // This is the same stage that stage 7 assigns once this call returns.
        GlobalX.GameStage = 8;
    }
    /// <summary>
    /// For an answer of 1, at most one offset is -1, which gives 0. The others are +1 to +3. For
    /// example, RandX03 4 gives 4, 0, 2 and 3.
    /// </summary>
    void SetOne()
    {
        if (RandX03 == 1)
        {


            Incorrect01 = NumberAns + 1;
            Incorrect02 = NumberAns + 2;
            Incorrect03 = NumberAns + 3;
            Incorrect04 = NumberAns - 1;

        }
        else if (RandX03 == 2)
        {


            Incorrect01 = NumberAns - 1;
            Incorrect02 = NumberAns + 3;
            Incorrect03 = NumberAns + 2;
            Incorrect04 = NumberAns + 1;

        }
        else if (RandX03 == 3)
        {


            Incorrect01 = NumberAns + 2;
            Incorrect02 = NumberAns + 3;
            Incorrect03 = NumberAns + 1;
            Incorrect04 = NumberAns - 1;

        }
        else if (RandX03 == 4)
        {


            Incorrect01 = NumberAns + 3;
            Incorrect02 = NumberAns - 1;
            Incorrect03 = NumberAns + 1;
            Incorrect04 = NumberAns + 2;

        }
        else if (RandX03 == 5)
        {

            Incorrect01 = NumberAns + 1;
            Incorrect02 = NumberAns + 2;
            Incorrect03 = NumberAns + 3;
            Incorrect04 = NumberAns - 1;

        }
        else if (RandX03 == 6)
        {

            Incorrect01 = NumberAns + 1;
            Incorrect02 = NumberAns - 1;
            Incorrect03 = NumberAns + 3;
            Incorrect04 = NumberAns + 2;

        }
        else if (RandX03 == 7)
        {

            Incorrect01 = NumberAns + 1;
            Incorrect02 = NumberAns + 2;
            Incorrect03 = NumberAns + 3;
            Incorrect04 = NumberAns - 1;

        }
        else if (RandX03 == 8)
        {

            Incorrect01 = NumberAns - 1;
            Incorrect02 = NumberAns + 3;
            Incorrect03 = NumberAns + 2;
            Incorrect04 = NumberAns + 1;

        }
        else if (RandX03 == 9)
        {

            Incorrect01 = NumberAns + 2;
            Incorrect02 = NumberAns + 3;
            Incorrect03 = NumberAns - 1;
            Incorrect04 = NumberAns + 1;

        }
        else if (RandX03 == 10)
        {

            Incorrect01 = NumberAns + 3;
            Incorrect02 = NumberAns - 1;
            Incorrect03 = NumberAns + 1;
            Incorrect04 = NumberAns + 2;

        }
        else if (RandX03 == 11)
        {

            Incorrect01 = NumberAns + 1;
            Incorrect02 = NumberAns + 2;
            Incorrect03 = NumberAns + 3;
            Incorrect04 = NumberAns - 1;

        }
        else
        {

            Incorrect01 = NumberAns + 1;
            Incorrect02 = NumberAns - 1;
            Incorrect03 = NumberAns + 3;
            Incorrect04 = NumberAns + 2;

        }
        GlobalX.GameStage = 8;
    }
    /// <summary>
    /// For an answer of 0, all offsets are +1 to +4, so the four wrong values are 1 to 4 in some
    /// order. For example, RandX03 3 gives 2, 3, 4 and 1.
    /// </summary>
    void SetZero()
    {
        if (RandX03 == 1)
        {


            Incorrect01 = NumberAns + 1;
            Incorrect02 = NumberAns + 2;
            Incorrect03 = NumberAns + 3;
            Incorrect04 = NumberAns + 4;

        }
        else if (RandX03 == 2)
        {


            Incorrect01 = NumberAns + 4;
            Incorrect02 = NumberAns + 3;
            Incorrect03 = NumberAns + 2;
            Incorrect04 = NumberAns + 1;

        }
        else if (RandX03 == 3)
        {


            Incorrect01 = NumberAns + 2;
            Incorrect02 = NumberAns + 3;
            Incorrect03 = NumberAns + 4;
            Incorrect04 = NumberAns + 1;

        }
        else if (RandX03 == 4)
        {


            Incorrect01 = NumberAns + 3;
            Incorrect02 = NumberAns + 4;
            Incorrect03 = NumberAns + 1;
            Incorrect04 = NumberAns + 2;

        }
        else if (RandX03 == 5)
        {

            Incorrect01 = NumberAns + 1;
            Incorrect02 = NumberAns + 2;
            Incorrect03 = NumberAns + 3;
            Incorrect04 = NumberAns + 4;

        }
        else if (RandX03 == 6)
        {

            Incorrect01 = NumberAns + 1;
            Incorrect02 = NumberAns + 4;
            Incorrect03 = NumberAns + 3;
            Incorrect04 = NumberAns + 2;

        }
        else if (RandX03 == 7)
        {

            Incorrect01 = NumberAns + 1;
            Incorrect02 = NumberAns + 2;
            Incorrect03 = NumberAns + 3;
            Incorrect04 = NumberAns + 4;

        }
        else if (RandX03 == 8)
        {

            Incorrect01 = NumberAns + 4;
            Incorrect02 = NumberAns + 3;
            Incorrect03 = NumberAns + 2;
            Incorrect04 = NumberAns + 1;

        }
        else if (RandX03 == 9)
        {

            Incorrect01 = NumberAns + 2;
            Incorrect02 = NumberAns + 3;
            Incorrect03 = NumberAns + 4;
            Incorrect04 = NumberAns + 1;

        }
        else if (RandX03 == 10)
        {

            Incorrect01 = NumberAns + 3;
            Incorrect02 = NumberAns + 4;
            Incorrect03 = NumberAns + 1;
            Incorrect04 = NumberAns + 2;

        }
        else if (RandX03 == 11)
        {

            Incorrect01 = NumberAns + 1;
            Incorrect02 = NumberAns + 2;
            Incorrect03 = NumberAns + 3;
            Incorrect04 = NumberAns + 4;

        }
        else
        {

            Incorrect01 = NumberAns + 1;
            Incorrect02 = NumberAns + 4;
            Incorrect03 = NumberAns + 3;
            Incorrect04 = NumberAns + 2;

        }
        GlobalX.GameStage = 8;
    }

    /// <summary>
    /// Resets every per-question mark from 01 to 50 to 0 before the round, so results from an
    /// earlier round do not show. It then moves to stage 1, so stage 0 calls it only once.
    /// </summary>
    void ClearCheckpoints()
    {
        GlobalX.RandomItemSet01 = 0;
        GlobalX.RandomItemSet02 = 0;
        GlobalX.RandomItemSet03 = 0;
        GlobalX.RandomItemSet04 = 0;
        GlobalX.RandomItemSet05 = 0;
        GlobalX.RandomItemSet06 = 0;
        GlobalX.RandomItemSet07 = 0;
        GlobalX.RandomItemSet08 = 0;
        GlobalX.RandomItemSet09 = 0;
        GlobalX.RandomItemSet10 = 0;
        GlobalX.RandomItemSet11 = 0;
        GlobalX.RandomItemSet12 = 0;
        GlobalX.RandomItemSet13 = 0;
        GlobalX.RandomItemSet14 = 0;
        GlobalX.RandomItemSet15 = 0;
        GlobalX.RandomItemSet16 = 0;
        GlobalX.RandomItemSet17 = 0;
        GlobalX.RandomItemSet18 = 0;
        GlobalX.RandomItemSet19 = 0;
        GlobalX.RandomItemSet20 = 0;
        GlobalX.RandomItemSet11 = 0;
        GlobalX.RandomItemSet12 = 0;
        GlobalX.RandomItemSet13 = 0;
        GlobalX.RandomItemSet14 = 0;
        GlobalX.RandomItemSet15 = 0;
        GlobalX.RandomItemSet16 = 0;
        GlobalX.RandomItemSet17 = 0;
        GlobalX.RandomItemSet18 = 0;
        GlobalX.RandomItemSet19 = 0;
        GlobalX.RandomItemSet20 = 0;
        GlobalX.RandomItemSet21 = 0;
        GlobalX.RandomItemSet22 = 0;
        GlobalX.RandomItemSet23 = 0;
        GlobalX.RandomItemSet24 = 0;
        GlobalX.RandomItemSet25 = 0;
        GlobalX.RandomItemSet26 = 0;
        GlobalX.RandomItemSet27 = 0;
        GlobalX.RandomItemSet28 = 0;
        GlobalX.RandomItemSet29 = 0;
        GlobalX.RandomItemSet30 = 0;
        GlobalX.RandomItemSet31 = 0;
        GlobalX.RandomItemSet32 = 0;
        GlobalX.RandomItemSet33 = 0;
        GlobalX.RandomItemSet34 = 0;
        GlobalX.RandomItemSet35 = 0;
        GlobalX.RandomItemSet36 = 0;
        GlobalX.RandomItemSet37 = 0;
        GlobalX.RandomItemSet38 = 0;
        GlobalX.RandomItemSet39 = 0;
        GlobalX.RandomItemSet40 = 0;
        GlobalX.RandomItemSet41 = 0;
        GlobalX.RandomItemSet42 = 0;
        GlobalX.RandomItemSet43 = 0;
        GlobalX.RandomItemSet44 = 0;
        GlobalX.RandomItemSet45 = 0;
        GlobalX.RandomItemSet46 = 0;
        GlobalX.RandomItemSet47 = 0;
        GlobalX.RandomItemSet48 = 0;
        GlobalX.RandomItemSet49 = 0;
        GlobalX.RandomItemSet50 = 0;

        GlobalX.GameStage = 1;

    }

    /// <summary>
    /// Public entry that performs the same reset and scene choice as ExitToMenuEnd.
    /// </summary>
    public void ExitToMenu()
    {
        GlobalX.GameCorrect = 0;
        GlobalX.GameIncorrect = 0;
        GlobalX.GameStage = 0;
        GlobalX.Item001 = -1;
        GlobalX.Item002 = 0;
        GlobalX.Item003 = 0;
        GlobalX.Item004 = 0;
        GlobalX.Item011 = 0;
        GlobalX.Item012 = 0;
        GlobalX.Item013 = 0;

        if (GlobalX.AreaNumber == 1)
        {
            SceneManager.LoadScene("MainMenus");
        }
        else if (GlobalX.AreaNumber == 2)
        {
            SceneManager.LoadScene("MainMenus02");
        }
        else if (GlobalX.AreaNumber == 3)
        {
            SceneManager.LoadScene("MainMenus03");
        }
        else if (GlobalX.AreaNumber == 4)
        {
            SceneManager.LoadScene("MainMenus04");
        }
        else if (GlobalX.AreaNumber == 5)
        {
            SceneManager.LoadScene("MainMenus05");
        }
        else
        {
            SceneManager.LoadScene("MainMenus");
        }


    }

    /// <summary>
    /// Button form of the Escape pause in Update. It hides the playing canvases, stops the clock
    /// and sets GlobalX.IsPaused, which freezes the stage machine. It does not check the stage,
    /// whereas the Escape path exits instead once past stage 16.
    /// </summary>
    public void PauseButtonClicked()
    {
        CanvasPaused.enabled = true;
        CanvasPauseMe.enabled = false;
        CanvasPlaying.enabled = false;
        CanvasPlaying2.enabled = false;
        CanvasPlayingAns.enabled = false;
        CanvasPlayingAns2.enabled = false;
        GlobalX.IsPaused = true;
        IsTiming = false;
    }

    /// <summary>
    /// Button form of resuming. For stages 5 to 11 it restarts the clock and enables CanvasPlaying,
    /// and stage 10 sets the canvases that fit the style on its next frame. Unlike Escape, it never
    /// exits to the menu.
    /// </summary>
    public void ResumeGame()
    {
        GlobalX.IsPaused = false;

        CanvasPaused.enabled = false;
        CanvasPauseMe.enabled = true;

        if (GlobalX.GameStage > 4 && GlobalX.GameStage < 12)
        {
            IsTiming = true;
            CanvasPlaying.enabled = true;
        }
    }

    /// <summary>
    /// Writes NumberAns on button CorrectButtonIs and the same-numbered Incorrect values on the
    /// other three. For example, CorrectButtonIs 3, NumberAns 7 and distractors 8, 9, 6, 5 show 8,
    /// 9, 7, 5, and Incorrect03 is dropped. If CorrectButtonIs is outside 1 to 4, the texts are
    /// left unchanged.
    /// </summary>
    void SetStandard()
    {
        if (CorrectButtonIs == 1)
        {
            SelectTxt01.text = "" + NumberAns + "";
            SelectTxt02.text = "" + Incorrect02 + "";
            SelectTxt03.text = "" + Incorrect03 + "";
            SelectTxt04.text = "" + Incorrect04 + "";
        }
        else if (CorrectButtonIs == 2)
        {
            SelectTxt01.text = "" + Incorrect01 + "";
            SelectTxt02.text = "" + NumberAns + "";
            SelectTxt03.text = "" + Incorrect03 + "";
            SelectTxt04.text = "" + Incorrect04 + "";
        }
        else if (CorrectButtonIs == 3)
        {
            SelectTxt01.text = "" + Incorrect01 + "";
            SelectTxt02.text = "" + Incorrect02 + "";
            SelectTxt03.text = "" + NumberAns + "";
            SelectTxt04.text = "" + Incorrect04 + "";
        }
        else if (CorrectButtonIs == 4)
        {
            SelectTxt01.text = "" + Incorrect01 + "";
            SelectTxt02.text = "" + Incorrect02 + "";
            SelectTxt03.text = "" + Incorrect03 + "";
            SelectTxt04.text = "" + NumberAns + "";
        }
    }

    /// <summary>
    /// Builds the style-3 screen. It first sets the operator on every choice, then puts the true
    /// pair (NumHold01, NumHold02) on choice CorrectButtonIs and the InCorrect pairs on the others.
    /// For division the operator text is cleared and each image turns opaque.
    /// </summary>
    void SetRandom()
    {
        // NumberAns is not assigned for style 3. Stage 8 overwrites this text with NumHold03 right
        // after this method returns.
        A05Number.text = "" + NumberAns + "";

        if (ThisProblemPMXD == 1)
        {
            A01Operator.text = "+";
            A02Operator.text = "+";
            A03Operator.text = "+";
            A04Operator.text = "+";

            // Color32(255, 255, 255, 0) is white with zero alpha, which hides the image.
            A01Image.color = new Color32(255, 255, 255, 0);
            A02Image.color = new Color32(255, 255, 255, 0);
            A03Image.color = new Color32(255, 255, 255, 0);
            A04Image.color = new Color32(255, 255, 255, 0);
        }
        else if (ThisProblemPMXD == 2)
        {
            A01Operator.text = "-";
            A02Operator.text = "-";
            A03Operator.text = "-";
            A04Operator.text = "-";

            A01Image.color = new Color32(255, 255, 255, 0);
            A02Image.color = new Color32(255, 255, 255, 0);
            A03Image.color = new Color32(255, 255, 255, 0);
            A04Image.color = new Color32(255, 255, 255, 0);
        }
        else if (ThisProblemPMXD == 3)
        {
            A01Operator.text = "x";
            A02Operator.text = "x";
            A03Operator.text = "x";
            A04Operator.text = "x";

            A01Image.color = new Color32(255, 255, 255, 0);
            A02Image.color = new Color32(255, 255, 255, 0);
            A03Image.color = new Color32(255, 255, 255, 0);
            A04Image.color = new Color32(255, 255, 255, 0);
        }
        else if (ThisProblemPMXD == 4)
        {
            A01Operator.text = "";
            A02Operator.text = "";
            A03Operator.text = "";
            A04Operator.text = "";

            // Alpha 255 with no red makes the images visible in cyan, and only division reaches
            // this branch.
            A01Image.color = new Color32(0, 255, 255, 255);
            A02Image.color = new Color32(0, 255, 255, 255);
            A03Image.color = new Color32(0, 255, 255, 255);
            A04Image.color = new Color32(0, 255, 255, 255);
        }




        // The choice matching CorrectButtonIs gets the true pair, and each other choice takes the
        // InCorrect pair with the same number. The pair numbered CorrectButtonIs is built but not
        // shown.
        if (CorrectButtonIs == 1)
        {
            if (ThisProblemPMXD == 4)
            {
                // When the first number is larger, every pair on screen is written second value
                // first.
                if (NumHold01 > NumHold02)
                {
                    A01Number01.text = "" + NumHold02 + "";
                    A01Number02.text = "" + NumHold01 + "";

                    A02Number01.text = "" + InCorrect02b + "";
                    A02Number02.text = "" + InCorrect02a + "";

                    A03Number01.text = "" + InCorrect03b + "";
                    A03Number02.text = "" + InCorrect03a + "";

                    A04Number01.text = "" + InCorrect04b + "";
                    A04Number02.text = "" + InCorrect04a + "";
                }
                else
                {
                    A01Number01.text = "" + NumHold01 + "";
                    A01Number02.text = "" + NumHold02 + "";

                    A02Number01.text = "" + InCorrect02a + "";
                    A02Number02.text = "" + InCorrect02b + "";

                    A03Number01.text = "" + InCorrect03a + "";
                    A03Number02.text = "" + InCorrect03b + "";

                    A04Number01.text = "" + InCorrect04a + "";
                    A04Number02.text = "" + InCorrect04b + "";
                }

            }
            else
            {
                A01Number01.text = "" + NumHold01 + "";
                A01Number02.text = "" + NumHold02 + "";

                A02Number01.text = "" + InCorrect02a + "";
                A02Number02.text = "" + InCorrect02b + "";

                A03Number01.text = "" + InCorrect03a + "";
                A03Number02.text = "" + InCorrect03b + "";

                A04Number01.text = "" + InCorrect04a + "";
                A04Number02.text = "" + InCorrect04b + "";
            }




        }
        else if (CorrectButtonIs == 2)
        {
            if (ThisProblemPMXD == 4)
            {
                if (NumHold01 > NumHold02)
                {
                    A02Number01.text = "" + NumHold02 + "";
                    A02Number02.text = "" + NumHold01 + "";

                    A01Number01.text = "" + InCorrect01b + "";
                    A01Number02.text = "" + InCorrect01a + "";

                    A03Number01.text = "" + InCorrect03b + "";
                    A03Number02.text = "" + InCorrect03a + "";

                    A04Number01.text = "" + InCorrect04b + "";
                    A04Number02.text = "" + InCorrect04a + "";
                }
                else
                {
                    A02Number01.text = "" + NumHold01 + "";
                    A02Number02.text = "" + NumHold02 + "";

                    A01Number01.text = "" + InCorrect01a + "";
                    A01Number02.text = "" + InCorrect01b + "";

                    A03Number01.text = "" + InCorrect03a + "";
                    A03Number02.text = "" + InCorrect03b + "";

                    A04Number01.text = "" + InCorrect04a + "";
                    A04Number02.text = "" + InCorrect04b + "";
                }

            }
            else
            {
                A02Number01.text = "" + NumHold01 + "";
                A02Number02.text = "" + NumHold02 + "";

                A01Number01.text = "" + InCorrect01a + "";
                A01Number02.text = "" + InCorrect01b + "";

                A03Number01.text = "" + InCorrect03a + "";
                A03Number02.text = "" + InCorrect03b + "";

                A04Number01.text = "" + InCorrect04a + "";
                A04Number02.text = "" + InCorrect04b + "";
            }



        }
        else if (CorrectButtonIs == 3)
        {
            if (ThisProblemPMXD == 4)
            {
                if (NumHold01 > NumHold02)
                {
                    A03Number01.text = "" + NumHold02 + "";
                    A03Number02.text = "" + NumHold01 + "";

                    A01Number01.text = "" + InCorrect01b + "";
                    A01Number02.text = "" + InCorrect01a + "";

                    A02Number01.text = "" + InCorrect02b + "";
                    A02Number02.text = "" + InCorrect02a + "";

                    A04Number01.text = "" + InCorrect04b + "";
                    A04Number02.text = "" + InCorrect04a + "";
                }
                else
                {
                    A03Number01.text = "" + NumHold01 + "";
                    A03Number02.text = "" + NumHold02 + "";

                    A01Number01.text = "" + InCorrect01a + "";
                    A01Number02.text = "" + InCorrect01b + "";

                    A02Number01.text = "" + InCorrect02a + "";
                    A02Number02.text = "" + InCorrect02b + "";

                    A04Number01.text = "" + InCorrect04a + "";
                    A04Number02.text = "" + InCorrect04b + "";
                }

            }
            else
            {
                A03Number01.text = "" + NumHold01 + "";
                A03Number02.text = "" + NumHold02 + "";

                A01Number01.text = "" + InCorrect01a + "";
                A01Number02.text = "" + InCorrect01b + "";

                A02Number01.text = "" + InCorrect02a + "";
                A02Number02.text = "" + InCorrect02b + "";

                A04Number01.text = "" + InCorrect04a + "";
                A04Number02.text = "" + InCorrect04b + "";
            }



        }
        else if (CorrectButtonIs == 4)
        {
            if (ThisProblemPMXD == 4)
            {
                if (NumHold01 > NumHold02)
                {
                    A04Number01.text = "" + NumHold02 + "";
                    A04Number02.text = "" + NumHold01 + "";

                    A01Number01.text = "" + InCorrect01b + "";
                    A01Number02.text = "" + InCorrect01a + "";

                    A03Number01.text = "" + InCorrect03b + "";
                    A03Number02.text = "" + InCorrect03a + "";

                    A02Number01.text = "" + InCorrect02b + "";
                    A02Number02.text = "" + InCorrect02a + "";
                }
                else
                {
                    A04Number01.text = "" + NumHold01 + "";
                    A04Number02.text = "" + NumHold02 + "";

                    A01Number01.text = "" + InCorrect01a + "";
                    A01Number02.text = "" + InCorrect01b + "";

                    A03Number01.text = "" + InCorrect03a + "";
                    A03Number02.text = "" + InCorrect03b + "";

                    A02Number01.text = "" + InCorrect02a + "";
                    A02Number02.text = "" + InCorrect02b + "";
                }

            }
            else
            {
                A04Number01.text = "" + NumHold01 + "";
                A04Number02.text = "" + NumHold02 + "";

                A01Number01.text = "" + InCorrect01a + "";
                A01Number02.text = "" + InCorrect01b + "";

                A03Number01.text = "" + InCorrect03a + "";
                A03Number02.text = "" + InCorrect03b + "";

                A02Number01.text = "" + InCorrect02a + "";
                A02Number02.text = "" + InCorrect02b + "";
            }



        }
    }

    /// <summary>
    /// Builds style-3 distractor pair 1 for + and - by moving one operand of the true pair. The
    /// first operand moves when RandIncor01ab is 0 and the second otherwise, and the other operand
    /// is copied unchanged. The offset depends on RandIncor01 (0 to 6) and the band of the moved
    /// value. For example, 3 + 5 with ab 0 and draw 3 gives (0, 5).
    /// </summary>
    void IncorrectPlus01()
    {
        if (RandIncor01ab == 0)
        {
            // With the first operand at 0, only upward offsets from +1 to +6 are used. Draw 4 has
            // no branch and falls to +1.
            if (NumHold01 == 0)
            {
                if (RandIncor01 == 0)
                {
                    InCorrect01a = NumHold01 + 1;
                    InCorrect01b = NumHold02;
                }
                else if (RandIncor01 == 1)
                {
                    InCorrect01a = NumHold01 + 2;
                    InCorrect01b = NumHold02;
                }
                else if (RandIncor01 == 2)
                {
                    InCorrect01a = NumHold01 + 3;
                    InCorrect01b = NumHold02;
                }
                else if (RandIncor01 == 3)
                {
                    InCorrect01a = NumHold01 + 4;
                    InCorrect01b = NumHold02;
                }
                else if (RandIncor01 == 5)
                {
                    InCorrect01a = NumHold01 + 5;
                    InCorrect01b = NumHold02;
                }
                else if (RandIncor01 == 6)
                {
                    InCorrect01a = NumHold01 + 6;
                    InCorrect01b = NumHold02;
                }
                else
                {
                    InCorrect01a = NumHold01 + 1;
                    InCorrect01b = NumHold02;
                }
            }
            else if (NumHold01 == 1)
            {
                // At 1, the only downward step is -1, which reaches 0 on draws 4 and 6.
                if (RandIncor01 == 0)
                {
                    InCorrect01a = NumHold01 + 1;
                    InCorrect01b = NumHold02;
                }
                else if (RandIncor01 == 1)
                {
                    InCorrect01a = NumHold01 + 2;
                    InCorrect01b = NumHold02;
                }
                else if (RandIncor01 == 2)
                {
                    InCorrect01a = NumHold01 + 3;
                    InCorrect01b = NumHold02;
                }
                else if (RandIncor01 == 3)
                {
                    InCorrect01a = NumHold01 + 4;
                    InCorrect01b = NumHold02;
                }
                else if (RandIncor01 == 5)
                {
                    InCorrect01a = NumHold01 + 5;
                    InCorrect01b = NumHold02;
                }
                else if (RandIncor01 == 6)
                {
                    InCorrect01a = NumHold01 - 1;
                    InCorrect01b = NumHold02;
                }
                else
                {
                    InCorrect01a = NumHold01 - 1;
                    InCorrect01b = NumHold02;
                }
            }
            else if (NumHold01 == 2)
            {
                // At 2, the largest step down is -2, reached on draw 6.
                if (RandIncor01 == 0)
                {
                    InCorrect01a = NumHold01 + 1;
                    InCorrect01b = NumHold02;
                }
                else if (RandIncor01 == 1)
                {
                    InCorrect01a = NumHold01 + 2;
                    InCorrect01b = NumHold02;
                }
                else if (RandIncor01 == 2)
                {
                    InCorrect01a = NumHold01 + 3;
                    InCorrect01b = NumHold02;
                }
                else if (RandIncor01 == 3)
                {
                    InCorrect01a = NumHold01 + 4;
                    InCorrect01b = NumHold02;
                }
                else if (RandIncor01 == 5)
                {
                    InCorrect01a = NumHold01 - 1;
                    InCorrect01b = NumHold02;
                }
                else if (RandIncor01 == 6)
                {
                    InCorrect01a = NumHold01 - 2;
                    InCorrect01b = NumHold02;
                }
                else
                {
                    InCorrect01a = NumHold01 - 1;
                    InCorrect01b = NumHold02;
                }
            }
            else
            {
                // Above 10, the offsets include ±10, so 14 with draw 2 becomes 4. From 3 to 10
                // they stay within -3 to +3, so 3 with draw 3 becomes 0.
                if (NumHold01 > 10)
                {
                    if (RandIncor01 == 0)
                    {
                        InCorrect01a = NumHold01 + 1;
                        InCorrect01b = NumHold02;
                    }
                    else if (RandIncor01 == 1)
                    {
                        InCorrect01a = NumHold01 + 10;
                        InCorrect01b = NumHold02;
                    }
                    else if (RandIncor01 == 2)
                    {
                        InCorrect01a = NumHold01 - 10;
                        InCorrect01b = NumHold02;
                    }
                    else if (RandIncor01 == 3)
                    {
                        InCorrect01a = NumHold01 - 1;
                        InCorrect01b = NumHold02;
                    }
                    else if (RandIncor01 == 5)
                    {
                        InCorrect01a = NumHold01 + 2;
                        InCorrect01b = NumHold02;
                    }
                    else if (RandIncor01 == 6)
                    {
                        InCorrect01a = NumHold01 - 2;
                        InCorrect01b = NumHold02;
                    }
                    else
                    {
                        InCorrect01a = NumHold01 - 1;
                        InCorrect01b = NumHold02;
                    }
                }
                else
                {
                    if (RandIncor01 == 0)
                    {
                        InCorrect01a = NumHold01 + 1;
                        InCorrect01b = NumHold02;
                    }
                    else if (RandIncor01 == 1)
                    {
                        InCorrect01a = NumHold01 + 2;
                        InCorrect01b = NumHold02;
                    }
                    else if (RandIncor01 == 2)
                    {
                        InCorrect01a = NumHold01 + 3;
                        InCorrect01b = NumHold02;
                    }
                    else if (RandIncor01 == 3)
                    {
                        InCorrect01a = NumHold01 - 3;
                        InCorrect01b = NumHold02;
                    }
                    else if (RandIncor01 == 5)
                    {
                        InCorrect01a = NumHold01 - 1;
                        InCorrect01b = NumHold02;
                    }
                    else if (RandIncor01 == 6)
                    {
                        InCorrect01a = NumHold01 - 2;
                        InCorrect01b = NumHold02;
                    }
                    else
                    {
                        InCorrect01a = NumHold01 - 1;
                        InCorrect01b = NumHold02;
                    }
                }
            }
        }
        else
        {
            // The second-operand branch mirrors the first, but here draw 4 has its own entry in
            // the small bands. For example, 0 with draw 4 becomes 5, and 2 with draw 4 becomes 0.
            if (NumHold02 == 0)
            {
                if (RandIncor01 == 0)
                {
                    InCorrect01a = NumHold01;
                    InCorrect01b = NumHold02 + 1;
                }
                else if (RandIncor01 == 1)
                {
                    InCorrect01a = NumHold01;
                    InCorrect01b = NumHold02 + 2;
                }
                else if (RandIncor01 == 2)
                {
                    InCorrect01a = NumHold01;
                    InCorrect01b = NumHold02 + 3;
                }
                else if (RandIncor01 == 3)
                {
                    InCorrect01a = NumHold01;
                    InCorrect01b = NumHold02 + 4;
                }
                else if (RandIncor01 == 4)
                {
                    InCorrect01a = NumHold01;
                    InCorrect01b = NumHold02 + 5;
                }
                else if (RandIncor01 == 5)
                {
                    InCorrect01a = NumHold01;
                    InCorrect01b = NumHold02 + 6;
                }
                else if (RandIncor01 == 6)
                {
                    InCorrect01a = NumHold01;
                    InCorrect01b = NumHold02 + 1;
                }
                else
                {
                    InCorrect01a = NumHold01;
                    InCorrect01b = NumHold02 + 1;
                }
            }
            else if (NumHold02 == 1)
            {
                if (RandIncor01 == 0)
                {
                    InCorrect01a = NumHold01;
                    InCorrect01b = NumHold02 + 1;
                }
                else if (RandIncor01 == 1)
                {
                    InCorrect01a = NumHold01;
                    InCorrect01b = NumHold02 + 2;
                }
                else if (RandIncor01 == 2)
                {
                    InCorrect01a = NumHold01;
                    InCorrect01b = NumHold02 + 3;
                }
                else if (RandIncor01 == 3)
                {
                    InCorrect01a = NumHold01;
                    InCorrect01b = NumHold02 + 4;
                }
                else if (RandIncor01 == 4)
                {
                    InCorrect01a = NumHold01;
                    InCorrect01b = NumHold02 + 5;
                }
                else if (RandIncor01 == 5)
                {
                    InCorrect01a = NumHold01;
                    InCorrect01b = NumHold02 - 1;
                }
                else if (RandIncor01 == 6)
                {
                    InCorrect01a = NumHold01;
                    InCorrect01b = NumHold02 - 1;
                }
                else
                {
                    InCorrect01a = NumHold01;
                    InCorrect01b = NumHold02 + 1;
                }
            }
            else if (NumHold02 == 2)
            {
                if (RandIncor01 == 0)
                {
                    InCorrect01a = NumHold01;
                    InCorrect01b = NumHold02 + 1;
                }
                else if (RandIncor01 == 1)
                {
                    InCorrect01a = NumHold01;
                    InCorrect01b = NumHold02 + 2;
                }
                else if (RandIncor01 == 2)
                {
                    InCorrect01a = NumHold01;
                    InCorrect01b = NumHold02 + 3;
                }
                else if (RandIncor01 == 3)
                {
                    InCorrect01a = NumHold01;
                    InCorrect01b = NumHold02 + 4;
                }
                else if (RandIncor01 == 4)
                {
                    InCorrect01a = NumHold01;
                    InCorrect01b = NumHold02 - 2;
                }
                else if (RandIncor01 == 5)
                {
                    InCorrect01a = NumHold01;
                    InCorrect01b = NumHold02 - 1;
                }
                else if (RandIncor01 == 6)
                {
                    InCorrect01a = NumHold01;
                    InCorrect01b = NumHold02 - 1;
                }
                else
                {
                    InCorrect01a = NumHold01;
                    InCorrect01b = NumHold02 + 1;
                }
            }
            else
            {
                // Above 10, the second operand can move by 10 either way. Draw 4 falls to the last
                // branch, which is -1.
                if (NumHold02 > 10)
                {
                    if (RandIncor01 == 0)
                    {
                        InCorrect01a = NumHold01;
                        InCorrect01b = NumHold02 + 1;
                    }
                    else if (RandIncor01 == 1)
                    {
                        InCorrect01a = NumHold01;
                        InCorrect01b = NumHold02 + 10;
                    }
                    else if (RandIncor01 == 2)
                    {
                        InCorrect01a = NumHold01;
                        InCorrect01b = NumHold02 - 10;
                    }
                    else if (RandIncor01 == 3)
                    {
                        InCorrect01a = NumHold01;
                        InCorrect01b = NumHold02 - 1;
                    }
                    else if (RandIncor01 == 5)
                    {
                        InCorrect01a = NumHold01;
                        InCorrect01b = NumHold02 + 2;
                    }
                    else if (RandIncor01 == 6)
                    {
                        InCorrect01a = NumHold01;
                        InCorrect01b = NumHold02 - 2;
                    }
                    else
                    {
                        InCorrect01a = NumHold01;
                        InCorrect01b = NumHold02 - 1;
                    }
                }
                else
                {
                    if (RandIncor01 == 0)
                    {
                        InCorrect01a = NumHold01;
                        InCorrect01b = NumHold02 + 1;
                    }
                    else if (RandIncor01 == 1)
                    {
                        InCorrect01a = NumHold01;
                        InCorrect01b = NumHold02 + 2;
                    }
                    else if (RandIncor01 == 2)
                    {
                        InCorrect01a = NumHold01;
                        InCorrect01b = NumHold02 + 3;
                    }
                    else if (RandIncor01 == 3)
                    {
                        InCorrect01a = NumHold01;
                        InCorrect01b = NumHold02 - 3;
                    }
                    else if (RandIncor01 == 5)
                    {
                        InCorrect01a = NumHold01;
                        InCorrect01b = NumHold02 - 1;
                    }
                    else if (RandIncor01 == 6)
                    {
                        InCorrect01a = NumHold01;
                        InCorrect01b = NumHold02 - 2;
                    }
                    else
                    {
                        InCorrect01a = NumHold01;
                        InCorrect01b = NumHold02 - 1;
                    }
                }
            }


        }
    }
    /// <summary>
    /// Builds distractor pair 2 with the same scheme as IncorrectPlus01, driven by RandIncor02 and
    /// RandIncor02ab. Its draws are separate, so it can produce the same pair as another builder,
    /// which the retry loop in SetIncorrectAnswers catches.
    /// </summary>
    void IncorrectPlus02()
    {
        if (RandIncor02ab == 0)
        {
            if (NumHold01 == 0)
            {
                if (RandIncor02 == 0)
                {
                    InCorrect02a = NumHold01 + 1;
                    InCorrect02b = NumHold02;
                }
                else if (RandIncor02 == 1)
                {
                    InCorrect02a = NumHold01 + 2;
                    InCorrect02b = NumHold02;
                }
                else if (RandIncor02 == 2)
                {
                    InCorrect02a = NumHold01 + 3;
                    InCorrect02b = NumHold02;
                }
                else if (RandIncor02 == 3)
                {
                    InCorrect02a = NumHold01 + 4;
                    InCorrect02b = NumHold02;
                }
                else if (RandIncor02 == 5)
                {
                    InCorrect02a = NumHold01 + 5;
                    InCorrect02b = NumHold02;
                }
                else if (RandIncor02 == 6)
                {
                    InCorrect02a = NumHold01 + 6;
                    InCorrect02b = NumHold02;
                }
                else
                {
                    InCorrect02a = NumHold01 + 1;
                    InCorrect02b = NumHold02;
                }
            }
            else if (NumHold01 == 1)
            {
                if (RandIncor02 == 0)
                {
                    InCorrect02a = NumHold01 + 1;
                    InCorrect02b = NumHold02;
                }
                else if (RandIncor02 == 1)
                {
                    InCorrect02a = NumHold01 + 2;
                    InCorrect02b = NumHold02;
                }
                else if (RandIncor02 == 2)
                {
                    InCorrect02a = NumHold01 + 3;
                    InCorrect02b = NumHold02;
                }
                else if (RandIncor02 == 3)
                {
                    InCorrect02a = NumHold01 + 4;
                    InCorrect02b = NumHold02;
                }
                else if (RandIncor02 == 5)
                {
                    InCorrect02a = NumHold01 + 5;
                    InCorrect02b = NumHold02;
                }
                else if (RandIncor02 == 6)
                {
                    InCorrect02a = NumHold01 - 1;
                    InCorrect02b = NumHold02;
                }
                else
                {
                    InCorrect02a = NumHold01 - 1;
                    InCorrect02b = NumHold02;
                }
            }
            else if (NumHold01 == 2)
            {
                if (RandIncor02 == 0)
                {
                    InCorrect02a = NumHold01 + 1;
                    InCorrect02b = NumHold02;
                }
                else if (RandIncor02 == 1)
                {
                    InCorrect02a = NumHold01 + 2;
                    InCorrect02b = NumHold02;
                }
                else if (RandIncor02 == 2)
                {
                    InCorrect02a = NumHold01 + 3;
                    InCorrect02b = NumHold02;
                }
                else if (RandIncor02 == 3)
                {
                    InCorrect02a = NumHold01 + 4;
                    InCorrect02b = NumHold02;
                }
                else if (RandIncor02 == 5)
                {
                    InCorrect02a = NumHold01 - 1;
                    InCorrect02b = NumHold02;
                }
                else if (RandIncor02 == 6)
                {
                    InCorrect02a = NumHold01 - 2;
                    InCorrect02b = NumHold02;
                }
                else
                {
                    InCorrect02a = NumHold01 - 1;
                    InCorrect02b = NumHold02;
                }
            }
            else
            {
                // For example, 15 + 6 with ab 0 and draw 1 moves the first operand to 25, giving
                // (25, 6).
                if (NumHold01 > 10)
                {
                    if (RandIncor02 == 0)
                    {
                        InCorrect02a = NumHold01 + 1;
                        InCorrect02b = NumHold02;
                    }
                    else if (RandIncor02 == 1)
                    {
                        InCorrect02a = NumHold01 + 10;
                        InCorrect02b = NumHold02;
                    }
                    else if (RandIncor02 == 2)
                    {
                        InCorrect02a = NumHold01 - 10;
                        InCorrect02b = NumHold02;
                    }
                    else if (RandIncor02 == 3)
                    {
                        InCorrect02a = NumHold01 - 1;
                        InCorrect02b = NumHold02;
                    }
                    else if (RandIncor02 == 5)
                    {
                        InCorrect02a = NumHold01 + 2;
                        InCorrect02b = NumHold02;
                    }
                    else if (RandIncor02 == 6)
                    {
                        InCorrect02a = NumHold01 - 2;
                        InCorrect02b = NumHold02;
                    }
                    else
                    {
                        InCorrect02a = NumHold01 - 1;
                        InCorrect02b = NumHold02;
                    }
                }
                else
                {
                    if (RandIncor02 == 0)
                    {
                        InCorrect02a = NumHold01 + 1;
                        InCorrect02b = NumHold02;
                    }
                    else if (RandIncor02 == 1)
                    {
                        InCorrect02a = NumHold01 + 2;
                        InCorrect02b = NumHold02;
                    }
                    else if (RandIncor02 == 2)
                    {
                        InCorrect02a = NumHold01 + 3;
                        InCorrect02b = NumHold02;
                    }
                    else if (RandIncor02 == 3)
                    {
                        InCorrect02a = NumHold01 - 3;
                        InCorrect02b = NumHold02;
                    }
                    else if (RandIncor02 == 5)
                    {
                        InCorrect02a = NumHold01 - 1;
                        InCorrect02b = NumHold02;
                    }
                    else if (RandIncor02 == 6)
                    {
                        InCorrect02a = NumHold01 - 2;
                        InCorrect02b = NumHold02;
                    }
                    else
                    {
                        InCorrect02a = NumHold01 - 1;
                        InCorrect02b = NumHold02;
                    }
                }
            }
        }
        else
        {
            if (NumHold02 == 0)
            {
                if (RandIncor02 == 0)
                {
                    InCorrect02a = NumHold01;
                    InCorrect02b = NumHold02 + 1;
                }
                else if (RandIncor02 == 1)
                {
                    InCorrect02a = NumHold01;
                    InCorrect02b = NumHold02 + 2;
                }
                else if (RandIncor02 == 2)
                {
                    InCorrect02a = NumHold01;
                    InCorrect02b = NumHold02 + 3;
                }
                else if (RandIncor02 == 3)
                {
                    InCorrect02a = NumHold01;
                    InCorrect02b = NumHold02 + 4;
                }
                else if (RandIncor02 == 4)
                {
                    InCorrect02a = NumHold01;
                    InCorrect02b = NumHold02 + 5;
                }
                else if (RandIncor02 == 5)
                {
                    InCorrect02a = NumHold01;
                    InCorrect02b = NumHold02 + 6;
                }
                else if (RandIncor02 == 6)
                {
                    InCorrect02a = NumHold01;
                    InCorrect02b = NumHold02 + 1;
                }
                else
                {
                    InCorrect02a = NumHold01;
                    InCorrect02b = NumHold02 + 1;
                }
            }
            else if (NumHold02 == 1)
            {
                if (RandIncor02 == 0)
                {
                    InCorrect02a = NumHold01;
                    InCorrect02b = NumHold02 + 1;
                }
                else if (RandIncor02 == 1)
                {
                    InCorrect02a = NumHold01;
                    InCorrect02b = NumHold02 + 2;
                }
                else if (RandIncor02 == 2)
                {
                    InCorrect02a = NumHold01;
                    InCorrect02b = NumHold02 + 3;
                }
                else if (RandIncor02 == 3)
                {
                    InCorrect02a = NumHold01;
                    InCorrect02b = NumHold02 + 4;
                }
                else if (RandIncor02 == 4)
                {
                    InCorrect02a = NumHold01;
                    InCorrect02b = NumHold02 + 5;
                }
                else if (RandIncor02 == 5)
                {
                    InCorrect02a = NumHold01;
                    InCorrect02b = NumHold02 - 1;
                }
                else if (RandIncor02 == 6)
                {
                    InCorrect02a = NumHold01;
                    InCorrect02b = NumHold02 - 1;
                }
                else
                {
                    InCorrect02a = NumHold01;
                    InCorrect02b = NumHold02 + 1;
                }
            }
            else if (NumHold02 == 2)
            {
                if (RandIncor02 == 0)
                {
                    InCorrect02a = NumHold01;
                    InCorrect02b = NumHold02 + 1;
                }
                else if (RandIncor02 == 1)
                {
                    InCorrect02a = NumHold01;
                    InCorrect02b = NumHold02 + 2;
                }
                else if (RandIncor02 == 2)
                {
                    InCorrect02a = NumHold01;
                    InCorrect02b = NumHold02 + 3;
                }
                else if (RandIncor02 == 3)
                {
                    InCorrect02a = NumHold01;
                    InCorrect02b = NumHold02 + 4;
                }
                else if (RandIncor02 == 4)
                {
                    InCorrect02a = NumHold01;
                    InCorrect02b = NumHold02 - 2;
                }
                else if (RandIncor02 == 5)
                {
                    InCorrect02a = NumHold01;
                    InCorrect02b = NumHold02 - 1;
                }
                else if (RandIncor02 == 6)
                {
                    InCorrect02a = NumHold01;
                    InCorrect02b = NumHold02 - 1;
                }
                else
                {
                    InCorrect02a = NumHold01;
                    InCorrect02b = NumHold02 + 1;
                }
            }
            else
            {
                // For example, 4 + 12 with ab 1 and draw 6 moves the second operand down by 2,
                // giving (4, 10).
                if (NumHold02 > 10)
                {
                    if (RandIncor02 == 0)
                    {
                        InCorrect02a = NumHold01;
                        InCorrect02b = NumHold02 + 1;
                    }
                    else if (RandIncor02 == 1)
                    {
                        InCorrect02a = NumHold01;
                        InCorrect02b = NumHold02 + 10;
                    }
                    else if (RandIncor02 == 2)
                    {
                        InCorrect02a = NumHold01;
                        InCorrect02b = NumHold02 - 10;
                    }
                    else if (RandIncor02 == 3)
                    {
                        InCorrect02a = NumHold01;
                        InCorrect02b = NumHold02 - 1;
                    }
                    else if (RandIncor02 == 5)
                    {
                        InCorrect02a = NumHold01;
                        InCorrect02b = NumHold02 + 2;
                    }
                    else if (RandIncor02 == 6)
                    {
                        InCorrect02a = NumHold01;
                        InCorrect02b = NumHold02 - 2;
                    }
                    else
                    {
                        InCorrect02a = NumHold01;
                        InCorrect02b = NumHold02 - 1;
                    }
                }
                else
                {
                    if (RandIncor02 == 0)
                    {
                        InCorrect02a = NumHold01;
                        InCorrect02b = NumHold02 + 1;
                    }
                    else if (RandIncor02 == 1)
                    {
                        InCorrect02a = NumHold01;
                        InCorrect02b = NumHold02 + 2;
                    }
                    else if (RandIncor02 == 2)
                    {
                        InCorrect02a = NumHold01;
                        InCorrect02b = NumHold02 + 3;
                    }
                    else if (RandIncor02 == 3)
                    {
                        InCorrect02a = NumHold01;
                        InCorrect02b = NumHold02 - 3;
                    }
                    else if (RandIncor02 == 5)
                    {
                        InCorrect02a = NumHold01;
                        InCorrect02b = NumHold02 - 1;
                    }
                    else if (RandIncor02 == 6)
                    {
                        InCorrect02a = NumHold01;
                        InCorrect02b = NumHold02 - 2;
                    }
                    else
                    {
                        InCorrect02a = NumHold01;
                        InCorrect02b = NumHold02 - 1;
                    }
                }
            }
        }
    }
    /// <summary>
    /// Builds distractor pair 3 with the same scheme, driven by RandIncor03 and RandIncor03ab. For
    /// example, 8 - 5 with ab 0 and draw 2 gives (11, 5).
    /// </summary>
    void IncorrectPlus03()
    {
        if (RandIncor03ab == 0)
        {
            if (NumHold01 == 0)
            {
                if (RandIncor03 == 0)
                {
                    InCorrect03a = NumHold01 + 1;
                    InCorrect03b = NumHold02;
                }
                else if (RandIncor03 == 1)
                {
                    InCorrect03a = NumHold01 + 2;
                    InCorrect03b = NumHold02;
                }
                else if (RandIncor03 == 2)
                {
                    InCorrect03a = NumHold01 + 3;
                    InCorrect03b = NumHold02;
                }
                else if (RandIncor03 == 3)
                {
                    InCorrect03a = NumHold01 + 4;
                    InCorrect03b = NumHold02;
                }
                else if (RandIncor03 == 5)
                {
                    InCorrect03a = NumHold01 + 5;
                    InCorrect03b = NumHold02;
                }
                else if (RandIncor03 == 6)
                {
                    InCorrect03a = NumHold01 + 6;
                    InCorrect03b = NumHold02;
                }
                else
                {
                    InCorrect03a = NumHold01 + 1;
                    InCorrect03b = NumHold02;
                }
            }
            else if (NumHold01 == 1)
            {
                if (RandIncor03 == 0)
                {
                    InCorrect03a = NumHold01 + 1;
                    InCorrect03b = NumHold02;
                }
                else if (RandIncor03 == 1)
                {
                    InCorrect03a = NumHold01 + 2;
                    InCorrect03b = NumHold02;
                }
                else if (RandIncor03 == 2)
                {
                    InCorrect03a = NumHold01 + 3;
                    InCorrect03b = NumHold02;
                }
                else if (RandIncor03 == 3)
                {
                    InCorrect03a = NumHold01 + 4;
                    InCorrect03b = NumHold02;
                }
                else if (RandIncor03 == 5)
                {
                    InCorrect03a = NumHold01 + 5;
                    InCorrect03b = NumHold02;
                }
                else if (RandIncor03 == 6)
                {
                    InCorrect03a = NumHold01 - 1;
                    InCorrect03b = NumHold02;
                }
                else
                {
                    InCorrect03a = NumHold01 - 1;
                    InCorrect03b = NumHold02;
                }
            }
            else if (NumHold01 == 2)
            {
                if (RandIncor03 == 0)
                {
                    InCorrect03a = NumHold01 + 1;
                    InCorrect03b = NumHold02;
                }
                else if (RandIncor03 == 1)
                {
                    InCorrect03a = NumHold01 + 2;
                    InCorrect03b = NumHold02;
                }
                else if (RandIncor03 == 2)
                {
                    InCorrect03a = NumHold01 + 3;
                    InCorrect03b = NumHold02;
                }
                else if (RandIncor03 == 3)
                {
                    InCorrect03a = NumHold01 + 4;
                    InCorrect03b = NumHold02;
                }
                else if (RandIncor03 == 5)
                {
                    InCorrect03a = NumHold01 - 1;
                    InCorrect03b = NumHold02;
                }
                else if (RandIncor03 == 6)
                {
                    InCorrect03a = NumHold01 - 2;
                    InCorrect03b = NumHold02;
                }
                else
                {
                    InCorrect03a = NumHold01 - 1;
                    InCorrect03b = NumHold02;
                }
            }
            else
            {
                if (NumHold01 > 10)
                {
                    if (RandIncor03 == 0)
                    {
                        InCorrect03a = NumHold01 + 1;
                        InCorrect03b = NumHold02;
                    }
                    else if (RandIncor03 == 1)
                    {
                        InCorrect03a = NumHold01 + 10;
                        InCorrect03b = NumHold02;
                    }
                    else if (RandIncor03 == 2)
                    {
                        InCorrect03a = NumHold01 - 10;
                        InCorrect03b = NumHold02;
                    }
                    else if (RandIncor03 == 3)
                    {
                        InCorrect03a = NumHold01 - 1;
                        InCorrect03b = NumHold02;
                    }
                    else if (RandIncor03 == 5)
                    {
                        InCorrect03a = NumHold01 + 2;
                        InCorrect03b = NumHold02;
                    }
                    else if (RandIncor03 == 6)
                    {
                        InCorrect03a = NumHold01 - 2;
                        InCorrect03b = NumHold02;
                    }
                    else
                    {
                        InCorrect03a = NumHold01 - 1;
                        InCorrect03b = NumHold02;
                    }
                }
                else
                {
                    if (RandIncor03 == 0)
                    {
                        InCorrect03a = NumHold01 + 1;
                        InCorrect03b = NumHold02;
                    }
                    else if (RandIncor03 == 1)
                    {
                        InCorrect03a = NumHold01 + 2;
                        InCorrect03b = NumHold02;
                    }
                    else if (RandIncor03 == 2)
                    {
                        InCorrect03a = NumHold01 + 3;
                        InCorrect03b = NumHold02;
                    }
                    else if (RandIncor03 == 3)
                    {
                        InCorrect03a = NumHold01 - 3;
                        InCorrect03b = NumHold02;
                    }
                    else if (RandIncor03 == 5)
                    {
                        InCorrect03a = NumHold01 - 1;
                        InCorrect03b = NumHold02;
                    }
                    else if (RandIncor03 == 6)
                    {
                        InCorrect03a = NumHold01 - 2;
                        InCorrect03b = NumHold02;
                    }
                    else
                    {
                        InCorrect03a = NumHold01 - 1;
                        InCorrect03b = NumHold02;
                    }
                }
            }
        }
        else
        {
            if (NumHold02 == 0)
            {
                if (RandIncor03 == 0)
                {
                    InCorrect03a = NumHold01;
                    InCorrect03b = NumHold02 + 1;
                }
                else if (RandIncor03 == 1)
                {
                    InCorrect03a = NumHold01;
                    InCorrect03b = NumHold02 + 2;
                }
                else if (RandIncor03 == 2)
                {
                    InCorrect03a = NumHold01;
                    InCorrect03b = NumHold02 + 3;
                }
                else if (RandIncor03 == 3)
                {
                    InCorrect03a = NumHold01;
                    InCorrect03b = NumHold02 + 4;
                }
                else if (RandIncor03 == 4)
                {
                    InCorrect03a = NumHold01;
                    InCorrect03b = NumHold02 + 5;
                }
                else if (RandIncor03 == 5)
                {
                    InCorrect03a = NumHold01;
                    InCorrect03b = NumHold02 + 6;
                }
                else if (RandIncor03 == 6)
                {
                    InCorrect03a = NumHold01;
                    InCorrect03b = NumHold02 + 1;
                }
                else
                {
                    InCorrect03a = NumHold01;
                    InCorrect03b = NumHold02 + 1;
                }
            }
            else if (NumHold02 == 1)
            {
                if (RandIncor03 == 0)
                {
                    InCorrect03a = NumHold01;
                    InCorrect03b = NumHold02 + 1;
                }
                else if (RandIncor03 == 1)
                {
                    InCorrect03a = NumHold01;
                    InCorrect03b = NumHold02 + 2;
                }
                else if (RandIncor03 == 2)
                {
                    InCorrect03a = NumHold01;
                    InCorrect03b = NumHold02 + 3;
                }
                else if (RandIncor03 == 3)
                {
                    InCorrect03a = NumHold01;
                    InCorrect03b = NumHold02 + 4;
                }
                else if (RandIncor03 == 4)
                {
                    InCorrect03a = NumHold01;
                    InCorrect03b = NumHold02 + 5;
                }
                else if (RandIncor03 == 5)
                {
                    InCorrect03a = NumHold01;
                    InCorrect03b = NumHold02 - 1;
                }
                else if (RandIncor03 == 6)
                {
                    InCorrect03a = NumHold01;
                    InCorrect03b = NumHold02 - 1;
                }
                else
                {
                    InCorrect03a = NumHold01;
                    InCorrect03b = NumHold02 + 1;
                }
            }
            else if (NumHold02 == 2)
            {
                if (RandIncor03 == 0)
                {
                    InCorrect03a = NumHold01;
                    InCorrect03b = NumHold02 + 1;
                }
                else if (RandIncor03 == 1)
                {
                    InCorrect03a = NumHold01;
                    InCorrect03b = NumHold02 + 2;
                }
                else if (RandIncor03 == 2)
                {
                    InCorrect03a = NumHold01;
                    InCorrect03b = NumHold02 + 3;
                }
                else if (RandIncor03 == 3)
                {
                    InCorrect03a = NumHold01;
                    InCorrect03b = NumHold02 + 4;
                }
                else if (RandIncor03 == 4)
                {
                    InCorrect03a = NumHold01;
                    InCorrect03b = NumHold02 - 2;
                }
                else if (RandIncor03 == 5)
                {
                    InCorrect03a = NumHold01;
                    InCorrect03b = NumHold02 - 1;
                }
                else if (RandIncor03 == 6)
                {
                    InCorrect03a = NumHold01;
                    InCorrect03b = NumHold02 - 1;
                }
                else
                {
                    InCorrect03a = NumHold01;
                    InCorrect03b = NumHold02 + 1;
                }
            }
            else
            {
                if (NumHold02 > 10)
                {
                    if (RandIncor03 == 0)
                    {
                        InCorrect03a = NumHold01;
                        InCorrect03b = NumHold02 + 1;
                    }
                    else if (RandIncor03 == 1)
                    {
                        InCorrect03a = NumHold01;
                        InCorrect03b = NumHold02 + 10;
                    }
                    else if (RandIncor03 == 2)
                    {
                        InCorrect03a = NumHold01;
                        InCorrect03b = NumHold02 - 10;
                    }
                    else if (RandIncor03 == 3)
                    {
                        InCorrect03a = NumHold01;
                        InCorrect03b = NumHold02 - 1;
                    }
                    else if (RandIncor03 == 5)
                    {
                        InCorrect03a = NumHold01;
                        InCorrect03b = NumHold02 + 2;
                    }
                    else if (RandIncor03 == 6)
                    {
                        InCorrect03a = NumHold01;
                        InCorrect03b = NumHold02 - 2;
                    }
                    else
                    {
                        InCorrect03a = NumHold01;
                        InCorrect03b = NumHold02 - 1;
                    }
                }
                else
                {
                    // In this band the choice of band comes from the second operand, but draws 0,
                    // 1, 2, 3 and 5 move the first operand. Only draws 4 and 6 move the second.
                    if (RandIncor03 == 0)
                    {
                        InCorrect03a = NumHold01 + 1;
                        InCorrect03b = NumHold02;
                    }
                    else if (RandIncor03 == 1)
                    {
                        InCorrect03a = NumHold01 + 2;
                        InCorrect03b = NumHold02;
                    }
                    else if (RandIncor03 == 2)
                    {
                        InCorrect03a = NumHold01 + 3;
                        InCorrect03b = NumHold02;
                    }
                    else if (RandIncor03 == 3)
                    {
                        InCorrect03a = NumHold01 - 3;
                        InCorrect03b = NumHold02;
                    }
                    else if (RandIncor03 == 5)
                    {
                        InCorrect03a = NumHold01 - 1;
                        InCorrect03b = NumHold02;
                    }
                    else if (RandIncor03 == 6)
                    {
                        InCorrect03a = NumHold01;
                        InCorrect03b = NumHold02 - 2;
                    }
                    else
                    {
                        InCorrect03a = NumHold01;
                        InCorrect03b = NumHold02 - 1;
                    }
                }
            }
        }
    }
    /// <summary>
    /// Builds distractor pair 4 with the same scheme, driven by RandIncor04 and RandIncor04ab, and
    /// then sets stage 8, which stage 7 also assigns after SetIncorrectAnswers returns.
    /// </summary>
    void IncorrectPlus04()
    {
        if (RandIncor04ab == 0)
        {
            if (NumHold01 == 0)
            {
                if (RandIncor04 == 0)
                {
                    InCorrect04a = NumHold01 + 1;
                    InCorrect04b = NumHold02;
                }
                else if (RandIncor04 == 1)
                {
                    InCorrect04a = NumHold01 + 2;
                    InCorrect04b = NumHold02;
                }
                else if (RandIncor04 == 2)
                {
                    InCorrect04a = NumHold01 + 3;
                    InCorrect04b = NumHold02;
                }
                else if (RandIncor04 == 3)
                {
                    InCorrect04a = NumHold01 + 4;
                    InCorrect04b = NumHold02;
                }
                else if (RandIncor04 == 5)
                {
                    InCorrect04a = NumHold01 + 5;
                    InCorrect04b = NumHold02;
                }
                else if (RandIncor04 == 6)
                {
                    InCorrect04a = NumHold01 + 6;
                    InCorrect04b = NumHold02;
                }
                else
                {
                    InCorrect04a = NumHold01 + 1;
                    InCorrect04b = NumHold02;
                }
            }
            else if (NumHold01 == 1)
            {
                if (RandIncor04 == 0)
                {
                    InCorrect04a = NumHold01 + 1;
                    InCorrect04b = NumHold02;
                }
                else if (RandIncor04 == 1)
                {
                    InCorrect04a = NumHold01 + 2;
                    InCorrect04b = NumHold02;
                }
                else if (RandIncor04 == 2)
                {
                    InCorrect04a = NumHold01 + 3;
                    InCorrect04b = NumHold02;
                }
                else if (RandIncor04 == 3)
                {
                    InCorrect04a = NumHold01 + 4;
                    InCorrect04b = NumHold02;
                }
                else if (RandIncor04 == 5)
                {
                    InCorrect04a = NumHold01 + 5;
                    InCorrect04b = NumHold02;
                }
                else if (RandIncor04 == 6)
                {
                    InCorrect04a = NumHold01 - 1;
                    InCorrect04b = NumHold02;
                }
                else
                {
                    InCorrect04a = NumHold01 - 1;
                    InCorrect04b = NumHold02;
                }
            }
            else if (NumHold01 == 2)
            {
                if (RandIncor04 == 0)
                {
                    InCorrect04a = NumHold01 + 1;
                    InCorrect04b = NumHold02;
                }
                else if (RandIncor04 == 1)
                {
                    InCorrect04a = NumHold01 + 2;
                    InCorrect04b = NumHold02;
                }
                else if (RandIncor04 == 2)
                {
                    InCorrect04a = NumHold01 + 3;
                    InCorrect04b = NumHold02;
                }
                else if (RandIncor04 == 3)
                {
                    InCorrect04a = NumHold01 + 4;
                    InCorrect04b = NumHold02;
                }
                else if (RandIncor04 == 5)
                {
                    InCorrect04a = NumHold01 - 1;
                    InCorrect04b = NumHold02;
                }
                else if (RandIncor04 == 6)
                {
                    InCorrect04a = NumHold01 - 2;
                    InCorrect04b = NumHold02;
                }
                else
                {
                    InCorrect04a = NumHold01 - 1;
                    InCorrect04b = NumHold02;
                }
            }
            else if (NumHold01 > 10)
            {
                if (RandIncor04 == 0)
                {
                    InCorrect04a = NumHold01 + 1;
                    InCorrect04b = NumHold02;
                }
                else if (RandIncor04 == 1)
                {
                    InCorrect04a = NumHold01 + 10;
                    InCorrect04b = NumHold02;
                }
                else if (RandIncor04 == 2)
                {
                    InCorrect04a = NumHold01 - 10;
                    InCorrect04b = NumHold02;
                }
                else if (RandIncor04 == 3)
                {
                    InCorrect04a = NumHold01 - 1;
                    InCorrect04b = NumHold02;
                }
                else if (RandIncor04 == 5)
                {
                    InCorrect04a = NumHold01 + 2;
                    InCorrect04b = NumHold02;
                }
                else if (RandIncor04 == 6)
                {
                    InCorrect04a = NumHold01 - 2;
                    InCorrect04b = NumHold02;
                }
                else
                {
                    InCorrect04a = NumHold01 - 1;
                    InCorrect04b = NumHold02;
                }
            }
            else
            {
                // This band covers first operands from 3 to 10. For example, 7 with draw 3 becomes
                // 4.
                if (RandIncor04 == 0)
                {
                    InCorrect04a = NumHold01 + 1;
                    InCorrect04b = NumHold02;
                }
                else if (RandIncor04 == 1)
                {
                    InCorrect04a = NumHold01 + 2;
                    InCorrect04b = NumHold02;
                }
                else if (RandIncor04 == 2)
                {
                    InCorrect04a = NumHold01 + 3;
                    InCorrect04b = NumHold02;
                }
                else if (RandIncor04 == 3)
                {
                    InCorrect04a = NumHold01 - 3;
                    InCorrect04b = NumHold02;
                }
                else if (RandIncor04 == 5)
                {
                    InCorrect04a = NumHold01 - 1;
                    InCorrect04b = NumHold02;
                }
                else if (RandIncor04 == 6)
                {
                    InCorrect04a = NumHold01 - 2;
                    InCorrect04b = NumHold02;
                }
                else
                {
                    InCorrect04a = NumHold01 - 1;
                    InCorrect04b = NumHold02;
                }
            }


        }
        else
        {
            if (NumHold02 == 0)
            {
                if (RandIncor04 == 0)
                {
                    InCorrect04a = NumHold01;
                    InCorrect04b = NumHold02 + 1;
                }
                else if (RandIncor04 == 1)
                {
                    InCorrect04a = NumHold01;
                    InCorrect04b = NumHold02 + 2;
                }
                else if (RandIncor04 == 2)
                {
                    InCorrect04a = NumHold01;
                    InCorrect04b = NumHold02 + 3;
                }
                else if (RandIncor04 == 3)
                {
                    InCorrect04a = NumHold01;
                    InCorrect04b = NumHold02 + 4;
                }
                else if (RandIncor04 == 4)
                {
                    InCorrect04a = NumHold01;
                    InCorrect04b = NumHold02 + 5;
                }
                else if (RandIncor04 == 5)
                {
                    InCorrect04a = NumHold01;
                    InCorrect04b = NumHold02 + 6;
                }
                else if (RandIncor04 == 6)
                {
                    InCorrect04a = NumHold01;
                    InCorrect04b = NumHold02 + 1;
                }
                else
                {
                    InCorrect04a = NumHold01;
                    InCorrect04b = NumHold02 + 1;
                }
            }
            else if (NumHold02 == 1)
            {
                if (RandIncor04 == 0)
                {
                    InCorrect04a = NumHold01;
                    InCorrect04b = NumHold02 + 1;
                }
                else if (RandIncor04 == 1)
                {
                    InCorrect04a = NumHold01;
                    InCorrect04b = NumHold02 + 2;
                }
                else if (RandIncor04 == 2)
                {
                    InCorrect04a = NumHold01;
                    InCorrect04b = NumHold02 + 3;
                }
                else if (RandIncor04 == 3)
                {
                    InCorrect04a = NumHold01;
                    InCorrect04b = NumHold02 + 4;
                }
                else if (RandIncor04 == 4)
                {
                    InCorrect04a = NumHold01;
                    InCorrect04b = NumHold02 + 5;
                }
                else if (RandIncor04 == 5)
                {
                    InCorrect04a = NumHold01;
                    InCorrect04b = NumHold02 - 1;
                }
                else if (RandIncor04 == 6)
                {
                    InCorrect04a = NumHold01;
                    InCorrect04b = NumHold02 - 1;
                }
                else
                {
                    InCorrect04a = NumHold01;
                    InCorrect04b = NumHold02 + 1;
                }
            }
            else if (NumHold02 == 2)
            {
                if (RandIncor04 == 0)
                {
                    InCorrect04a = NumHold01;
                    InCorrect04b = NumHold02 + 1;
                }
                else if (RandIncor04 == 1)
                {
                    InCorrect04a = NumHold01;
                    InCorrect04b = NumHold02 + 2;
                }
                else if (RandIncor04 == 2)
                {
                    InCorrect04a = NumHold01;
                    InCorrect04b = NumHold02 + 3;
                }
                else if (RandIncor04 == 3)
                {
                    InCorrect04a = NumHold01;
                    InCorrect04b = NumHold02 + 4;
                }
                else if (RandIncor04 == 4)
                {
                    InCorrect04a = NumHold01;
                    InCorrect04b = NumHold02 - 2;
                }
                else if (RandIncor04 == 5)
                {
                    InCorrect04a = NumHold01;
                    InCorrect04b = NumHold02 - 1;
                }
                else if (RandIncor04 == 6)
                {
                    InCorrect04a = NumHold01;
                    InCorrect04b = NumHold02 - 1;
                }
                else
                {
                    InCorrect04a = NumHold01;
                    InCorrect04b = NumHold02 + 1;
                }
            }
            else if (NumHold02 > 10)
            {
                if (RandIncor04 == 0)
                {
                    InCorrect04a = NumHold01;
                    InCorrect04b = NumHold02 + 1;
                }
                else if (RandIncor04 == 1)
                {
                    InCorrect04a = NumHold01;
                    InCorrect04b = NumHold02 + 10;
                }
                else if (RandIncor04 == 2)
                {
                    InCorrect04a = NumHold01;
                    InCorrect04b = NumHold02 - 10;
                }
                else if (RandIncor04 == 3)
                {
                    InCorrect04a = NumHold01;
                    InCorrect04b = NumHold02 - 1;
                }
                else if (RandIncor04 == 5)
                {
                    InCorrect04a = NumHold01;
                    InCorrect04b = NumHold02 + 2;
                }
                else if (RandIncor04 == 6)
                {
                    InCorrect04a = NumHold01;
                    InCorrect04b = NumHold02 - 2;
                }
                else
                {
                    InCorrect04a = NumHold01;
                    InCorrect04b = NumHold02 - 1;
                }
            }
            else
            {
                // Here the band comes from the second operand, while draws 0 to 3, 5 and 6 move
                // the first operand. Only draw 4 moves the second, down by 1.
                if (RandIncor04 == 0)
                {
                    InCorrect04a = NumHold01 + 1;
                    InCorrect04b = NumHold02;
                }
                else if (RandIncor04 == 1)
                {
                    InCorrect04a = NumHold01 + 2;
                    InCorrect04b = NumHold02;
                }
                else if (RandIncor04 == 2)
                {
                    InCorrect04a = NumHold01 + 3;
                    InCorrect04b = NumHold02;
                }
                else if (RandIncor04 == 3)
                {
                    InCorrect04a = NumHold01 - 3;
                    InCorrect04b = NumHold02;
                }
                else if (RandIncor04 == 5)
                {
                    InCorrect04a = NumHold01 - 1;
                    InCorrect04b = NumHold02;
                }
                else if (RandIncor04 == 6)
                {
                    InCorrect04a = NumHold01 - 2;
                    InCorrect04b = NumHold02;
                }
                else
                {
                    InCorrect04a = NumHold01;
                    InCorrect04b = NumHold02 - 1;
                }
            }
        }
        // This is the same stage that stage 7 sets after SetIncorrectAnswers returns.
        GlobalX.GameStage = 8;
    }

    /// <summary>
    /// Builds style-3 distractor pair 1 for x and /. It moves one operand as the plus builders do,
    /// with an extra band at exactly 3, then copies the other operand. When the true result
    /// NumHold03 is 0, any zero operand is raised to 1. For example, 0 x 5 = 0 with ab 1 and draw 2
    /// gives (0, 8), then (1, 8).
    /// </summary>
    void IncorrectMD01()
    {
        if (RandIncor01ab == 0)
        {
            if (NumHold01 == 0)
            {
                if (RandIncor01 == 0)
                {
                    InCorrect01a = NumHold01 + 1;
                }
                else if (RandIncor01 == 1)
                {
                    InCorrect01a = NumHold01 + 2;
                }
                else if (RandIncor01 == 2)
                {
                    InCorrect01a = NumHold01 + 3;
                }
                else if (RandIncor01 == 3)
                {
                    InCorrect01a = NumHold01 + 4;
                }
                else if (RandIncor01 == 5)
                {
                    InCorrect01a = NumHold01 + 5;
                }
                else if (RandIncor01 == 6)
                {
                    InCorrect01a = NumHold01 + 6;
                }
                else
                {
                    InCorrect01a = NumHold01 + 1;
                }

            }
            else if (NumHold01 == 1)
            {
                if (RandIncor01 == 0)
                {
                    InCorrect01a = NumHold01 + 1;
                }
                else if (RandIncor01 == 1)
                {
                    InCorrect01a = NumHold01 + 2;
                }
                else if (RandIncor01 == 2)
                {
                    InCorrect01a = NumHold01 + 3;
                }
                else if (RandIncor01 == 3)
                {
                    InCorrect01a = NumHold01 + 4;
                }
                else if (RandIncor01 == 5)
                {
                    InCorrect01a = NumHold01 + 5;
                }
                else if (RandIncor01 == 6)
                {
                    InCorrect01a = NumHold01 - 1;
                }
                else
                {
                    InCorrect01a = NumHold01 - 1;
                }
            }
            else if (NumHold01 == 2)
            {
                if (RandIncor01 == 0)
                {
                    InCorrect01a = NumHold01 + 1;
                }
                else if (RandIncor01 == 1)
                {
                    InCorrect01a = NumHold01 + 2;
                }
                else if (RandIncor01 == 2)
                {
                    InCorrect01a = NumHold01 + 3;
                }
                else if (RandIncor01 == 3)
                {
                    InCorrect01a = NumHold01 + 4;
                }
                else if (RandIncor01 == 5)
                {
                    InCorrect01a = NumHold01 - 1;
                }
                else if (RandIncor01 == 6)
                {
                    InCorrect01a = NumHold01 - 2;
                }
                else
                {
                    InCorrect01a = NumHold01 - 1;
                }
            }
            else if (NumHold01 == 3)
            {
                if (RandIncor01 == 0)
                {
                    InCorrect01a = NumHold01 + 1;
                }
                else if (RandIncor01 == 1)
                {
                    InCorrect01a = NumHold01 + 2;
                }
                else if (RandIncor01 == 2)
                {
                    InCorrect01a = NumHold01 + 3;
                }
                else if (RandIncor01 == 3)
                {
                    InCorrect01a = NumHold01 + 4;
                }
                else if (RandIncor01 == 4)
                {
                    InCorrect01a = NumHold01 - 2;
                }
                else if (RandIncor01 == 5)
                {
                    InCorrect01a = NumHold01 - 1;
                }
                else if (RandIncor01 == 6)
                {
                    InCorrect01a = NumHold01 - 1;
                }
                else
                {
                    InCorrect01a = NumHold01 + 1;
                }
            }
            else
            {
                // From 4 to 10, the first operand moves by -3 to +3. Above 10 it moves by up to
                // 10, so 12 with draw 2 becomes 2.
                if (NumHold01 > 10)
                {
                    if (RandIncor01 == 0)
                    {
                        InCorrect01a = NumHold01 + 1;
                    }
                    else if (RandIncor01 == 1)
                    {
                        InCorrect01a = NumHold01 + 10;
                    }
                    else if (RandIncor01 == 2)
                    {
                        InCorrect01a = NumHold01 - 10;
                    }
                    else if (RandIncor01 == 3)
                    {
                        InCorrect01a = NumHold01 - 1;
                    }
                    else if (RandIncor01 == 5)
                    {
                        InCorrect01a = NumHold01 + 2;
                    }
                    else if (RandIncor01 == 6)
                    {
                        InCorrect01a = NumHold01 - 2;
                    }
                    else
                    {
                        InCorrect01a = NumHold01 - 1;
                    }
                }
                else
                {
                    if (RandIncor01 == 0)
                    {
                        InCorrect01a = NumHold01 + 1;
                    }
                    else if (RandIncor01 == 1)
                    {
                        InCorrect01a = NumHold01 + 2;
                    }
                    else if (RandIncor01 == 2)
                    {
                        InCorrect01a = NumHold01 + 3;
                    }
                    else if (RandIncor01 == 3)
                    {
                        InCorrect01a = NumHold01 - 3;
                    }
                    else if (RandIncor01 == 5)
                    {
                        InCorrect01a = NumHold01 - 1;
                    }
                    else if (RandIncor01 == 6)
                    {
                        InCorrect01a = NumHold01 - 2;
                    }
                    else
                    {
                        InCorrect01a = NumHold01 - 1;
                    }
                }
            }

            InCorrect01b = NumHold02;

            // A true result of 0 means one operand is 0. Without this step, a distractor such as
            // (0, 7) would also give 0 and match the answer.
            if (NumHold03 == 0)
            {
                if (InCorrect01a == 0)
                {
                    InCorrect01a = InCorrect01a + 1;
                }
                if (InCorrect01b == 0)
                {
                    InCorrect01b = InCorrect01b + 1;
                }
            }
        }
        else
        {
            // In the second-operand branch, draw 4 has its own entry in every small band. The
            // 4-to-10 band moves up to +4 and down by at most 2.
            if (NumHold02 == 0)
            {
                if (RandIncor01 == 0)
                {
                    InCorrect01b = NumHold02 + 1;
                }
                else if (RandIncor01 == 1)
                {
                    InCorrect01b = NumHold02 + 2;
                }
                else if (RandIncor01 == 2)
                {
                    InCorrect01b = NumHold02 + 3;
                }
                else if (RandIncor01 == 3)
                {
                    InCorrect01b = NumHold02 + 4;
                }
                else if (RandIncor01 == 4)
                {
                    InCorrect01b = NumHold02 + 5;
                }
                else if (RandIncor01 == 5)
                {
                    InCorrect01b = NumHold02 + 6;
                }
                else if (RandIncor01 == 6)
                {
                    InCorrect01b = NumHold02 + 1;
                }
                else
                {
                    InCorrect01b = NumHold02 + 1;
                }
            }
            else if (NumHold02 == 1)
            {
                // At 1, every draw moves the second operand upward, so it never becomes 0 here.
                // For example, draw 5 gives 7.
                if (RandIncor01 == 0)
                {
                    InCorrect01b = NumHold02 + 1;
                }
                else if (RandIncor01 == 1)
                {
                    InCorrect01b = NumHold02 + 2;
                }
                else if (RandIncor01 == 2)
                {
                    InCorrect01b = NumHold02 + 3;
                }
                else if (RandIncor01 == 3)
                {
                    InCorrect01b = NumHold02 + 4;
                }
                else if (RandIncor01 == 4)
                {
                    InCorrect01b = NumHold02 + 5;
                }
                else if (RandIncor01 == 5)
                {
                    InCorrect01b = NumHold02 + 6;
                }
                else if (RandIncor01 == 6)
                {
                    InCorrect01b = NumHold02 + 1;
                }
                else
                {
                    InCorrect01b = NumHold02 + 1;
                }
            }
            else if (NumHold02 == 2)
            {
                // At 2, draws 4 to 6 all step down by 1.
                if (RandIncor01 == 0)
                {
                    InCorrect01b = NumHold02 + 1;
                }
                else if (RandIncor01 == 1)
                {
                    InCorrect01b = NumHold02 + 2;
                }
                else if (RandIncor01 == 2)
                {
                    InCorrect01b = NumHold02 + 3;
                }
                else if (RandIncor01 == 3)
                {
                    InCorrect01b = NumHold02 + 4;
                }
                else if (RandIncor01 == 4)
                {
                    InCorrect01b = NumHold02 - 1;
                }
                else if (RandIncor01 == 5)
                {
                    InCorrect01b = NumHold02 - 1;
                }
                else if (RandIncor01 == 6)
                {
                    InCorrect01b = NumHold02 - 1;
                }
                else
                {
                    InCorrect01b = NumHold02 + 1;
                }
            }
            else if (NumHold02 == 3)
            {
                if (RandIncor01 == 0)
                {
                    InCorrect01b = NumHold02 + 1;
                }
                else if (RandIncor01 == 1)
                {
                    InCorrect01b = NumHold02 + 2;
                }
                else if (RandIncor01 == 2)
                {
                    InCorrect01b = NumHold02 + 3;
                }
                else if (RandIncor01 == 3)
                {
                    InCorrect01b = NumHold02 + 4;
                }
                else if (RandIncor01 == 4)
                {
                    InCorrect01b = NumHold02 - 2;
                }
                else if (RandIncor01 == 5)
                {
                    InCorrect01b = NumHold02 - 1;
                }
                else if (RandIncor01 == 6)
                {
                    InCorrect01b = NumHold02 - 1;
                }
                else
                {
                    InCorrect01b = NumHold02 + 1;
                }
            }
            else
            {
                if (NumHold02 > 10)
                {
                    if (RandIncor01 == 0)
                    {
                        InCorrect01b = NumHold02 + 1;
                    }
                    else if (RandIncor01 == 1)
                    {
                        InCorrect01b = NumHold02 + 10;
                    }
                    else if (RandIncor01 == 2)
                    {
                        InCorrect01b = NumHold02 - 10;
                    }
                    else if (RandIncor01 == 3)
                    {
                        InCorrect01b = NumHold02 - 1;
                    }
                    else if (RandIncor01 == 5)
                    {
                        InCorrect01b = NumHold02 + 2;
                    }
                    else if (RandIncor01 == 6)
                    {
                        InCorrect01b = NumHold02 - 2;
                    }
                    else
                    {
                        InCorrect01b = NumHold02 - 1;
                    }
                }
                else
                {
                    if (RandIncor01 == 0)
                    {
                        InCorrect01b = NumHold02 + 1;
                    }
                    else if (RandIncor01 == 1)
                    {
                        InCorrect01b = NumHold02 + 2;
                    }
                    else if (RandIncor01 == 2)
                    {
                        InCorrect01b = NumHold02 + 3;
                    }
                    else if (RandIncor01 == 3)
                    {
                        InCorrect01b = NumHold02 + 4;
                    }
                    else if (RandIncor01 == 5)
                    {
                        InCorrect01b = NumHold02 - 1;
                    }
                    else if (RandIncor01 == 6)
                    {
                        InCorrect01b = NumHold02 - 2;
                    }
                    else
                    {
                        InCorrect01b = NumHold02 - 1;
                    }
                }
            }

            InCorrect01a = NumHold01;

            if (NumHold03 == 0)
            {
                if (InCorrect01a == 0)
                {
                    InCorrect01a = InCorrect01a + 1;
                }
                if (InCorrect01b == 0)
                {
                    InCorrect01b = InCorrect01b + 1;
                }
            }
        }
    }
    /// <summary>
    /// Builds distractor pair 2 for x and / with the same scheme as IncorrectMD01, driven by
    /// RandIncor02 and RandIncor02ab. For example, 3 x 4 with ab 0 and draw 4 gives (1, 4).
    /// </summary>
    void IncorrectMD02()
    {
        if (RandIncor02ab == 0)
        {
            if (NumHold01 == 0)
            {
                if (RandIncor02 == 0)
                {
                    InCorrect02a = NumHold01 + 1;
                }
                else if (RandIncor02 == 1)
                {
                    InCorrect02a = NumHold01 + 2;
                }
                else if (RandIncor02 == 2)
                {
                    InCorrect02a = NumHold01 + 3;
                }
                else if (RandIncor02 == 3)
                {
                    InCorrect02a = NumHold01 + 4;
                }
                else if (RandIncor02 == 5)
                {
                    InCorrect02a = NumHold01 + 5;
                }
                else if (RandIncor02 == 6)
                {
                    InCorrect02a = NumHold01 + 6;
                }
                else
                {
                    InCorrect02a = NumHold01 + 1;
                }

            }
            else if (NumHold01 == 1)
            {
                if (RandIncor02 == 0)
                {
                    InCorrect02a = NumHold01 + 1;
                }
                else if (RandIncor02 == 1)
                {
                    InCorrect02a = NumHold01 + 2;
                }
                else if (RandIncor02 == 2)
                {
                    InCorrect02a = NumHold01 + 3;
                }
                else if (RandIncor02 == 3)
                {
                    InCorrect02a = NumHold01 + 4;
                }
                else if (RandIncor02 == 5)
                {
                    InCorrect02a = NumHold01 + 5;
                }
                else if (RandIncor02 == 6)
                {
                    InCorrect02a = NumHold01 - 1;
                }
                else
                {
                    InCorrect02a = NumHold01 - 1;
                }
            }
            else if (NumHold01 == 2)
            {
                if (RandIncor02 == 0)
                {
                    InCorrect02a = NumHold01 + 1;
                }
                else if (RandIncor02 == 1)
                {
                    InCorrect02a = NumHold01 + 2;
                }
                else if (RandIncor02 == 2)
                {
                    InCorrect02a = NumHold01 + 3;
                }
                else if (RandIncor02 == 3)
                {
                    InCorrect02a = NumHold01 + 4;
                }
                else if (RandIncor02 == 5)
                {
                    InCorrect02a = NumHold01 - 1;
                }
                else if (RandIncor02 == 6)
                {
                    InCorrect02a = NumHold01 - 2;
                }
                else
                {
                    InCorrect02a = NumHold01 - 1;
                }
            }
            else if (NumHold01 == 3)
            {
                if (RandIncor02 == 0)
                {
                    InCorrect02a = NumHold01 + 1;
                }
                else if (RandIncor02 == 1)
                {
                    InCorrect02a = NumHold01 + 2;
                }
                else if (RandIncor02 == 2)
                {
                    InCorrect02a = NumHold01 + 3;
                }
                else if (RandIncor02 == 3)
                {
                    InCorrect02a = NumHold01 + 4;
                }
                else if (RandIncor02 == 4)
                {
                    InCorrect02a = NumHold01 - 2;
                }
                else if (RandIncor02 == 5)
                {
                    InCorrect02a = NumHold01 - 1;
                }
                else if (RandIncor02 == 6)
                {
                    InCorrect02a = NumHold01 - 1;
                }
                else
                {
                    InCorrect02a = NumHold01 + 1;
                }
            }
            else
            {
                // For example, a first operand of 12 with draw 1 moves to 22, giving a pair whose
                // product or quotient differs from the shown result.
                if (NumHold01 > 10)
                {
                    if (RandIncor02 == 0)
                    {
                        InCorrect02a = NumHold01 + 1;
                    }
                    else if (RandIncor02 == 1)
                    {
                        InCorrect02a = NumHold01 + 10;
                    }
                    else if (RandIncor02 == 2)
                    {
                        InCorrect02a = NumHold01 - 10;
                    }
                    else if (RandIncor02 == 3)
                    {
                        InCorrect02a = NumHold01 - 1;
                    }
                    else if (RandIncor02 == 5)
                    {
                        InCorrect02a = NumHold01 + 2;
                    }
                    else if (RandIncor02 == 6)
                    {
                        InCorrect02a = NumHold01 - 2;
                    }
                    else
                    {
                        InCorrect02a = NumHold01 - 1;
                    }
                }
                else
                {
                    if (RandIncor02 == 0)
                    {
                        InCorrect02a = NumHold01 + 1;
                    }
                    else if (RandIncor02 == 1)
                    {
                        InCorrect02a = NumHold01 + 2;
                    }
                    else if (RandIncor02 == 2)
                    {
                        InCorrect02a = NumHold01 + 3;
                    }
                    else if (RandIncor02 == 3)
                    {
                        InCorrect02a = NumHold01 - 3;
                    }
                    else if (RandIncor02 == 5)
                    {
                        InCorrect02a = NumHold01 - 1;
                    }
                    else if (RandIncor02 == 6)
                    {
                        InCorrect02a = NumHold01 - 2;
                    }
                    else
                    {
                        InCorrect02a = NumHold01 - 1;
                    }
                }
            }

            InCorrect02b = NumHold02;

            if (NumHold03 == 0)
            {
                if (InCorrect02a == 0)
                {
                    InCorrect02a = InCorrect02a + 1;
                }
                if (InCorrect02b == 0)
                {
                    InCorrect02b = InCorrect02b + 1;
                }
            }
        }
        else
        {
            if (NumHold02 == 0)
            {
                if (RandIncor02 == 0)
                {
                    InCorrect02b = NumHold02 + 1;
                }
                else if (RandIncor02 == 1)
                {
                    InCorrect02b = NumHold02 + 2;
                }
                else if (RandIncor02 == 2)
                {
                    InCorrect02b = NumHold02 + 3;
                }
                else if (RandIncor02 == 3)
                {
                    InCorrect02b = NumHold02 + 4;
                }
                else if (RandIncor02 == 4)
                {
                    InCorrect02b = NumHold02 + 5;
                }
                else if (RandIncor02 == 5)
                {
                    InCorrect02b = NumHold02 + 6;
                }
                else if (RandIncor02 == 6)
                {
                    InCorrect02b = NumHold02 + 1;
                }
                else
                {
                    InCorrect02b = NumHold02 + 1;
                }
            }
            else if (NumHold02 == 1)
            {
                if (RandIncor02 == 0)
                {
                    InCorrect02b = NumHold02 + 1;
                }
                else if (RandIncor02 == 1)
                {
                    InCorrect02b = NumHold02 + 2;
                }
                else if (RandIncor02 == 2)
                {
                    InCorrect02b = NumHold02 + 3;
                }
                else if (RandIncor02 == 3)
                {
                    InCorrect02b = NumHold02 + 4;
                }
                else if (RandIncor02 == 4)
                {
                    InCorrect02b = NumHold02 + 5;
                }
                else if (RandIncor02 == 5)
                {
                    InCorrect02b = NumHold02 + 6;
                }
                else if (RandIncor02 == 6)
                {
                    InCorrect02b = NumHold02 + 1;
                }
                else
                {
                    InCorrect02b = NumHold02 + 1;
                }
            }
            else if (NumHold02 == 2)
            {
                if (RandIncor02 == 0)
                {
                    InCorrect02b = NumHold02 + 1;
                }
                else if (RandIncor02 == 1)
                {
                    InCorrect02b = NumHold02 + 2;
                }
                else if (RandIncor02 == 2)
                {
                    InCorrect02b = NumHold02 + 3;
                }
                else if (RandIncor02 == 3)
                {
                    InCorrect02b = NumHold02 + 4;
                }
                else if (RandIncor02 == 4)
                {
                    InCorrect02b = NumHold02 - 1;
                }
                else if (RandIncor02 == 5)
                {
                    InCorrect02b = NumHold02 - 1;
                }
                else if (RandIncor02 == 6)
                {
                    InCorrect02b = NumHold02 - 1;
                }
                else
                {
                    InCorrect02b = NumHold02 + 1;
                }
            }
            else if (NumHold02 == 3)
            {
                if (RandIncor02 == 0)
                {
                    InCorrect02b = NumHold02 + 1;
                }
                else if (RandIncor02 == 1)
                {
                    InCorrect02b = NumHold02 + 2;
                }
                else if (RandIncor02 == 2)
                {
                    InCorrect02b = NumHold02 + 3;
                }
                else if (RandIncor02 == 3)
                {
                    InCorrect02b = NumHold02 + 4;
                }
                else if (RandIncor02 == 4)
                {
                    InCorrect02b = NumHold02 - 2;
                }
                else if (RandIncor02 == 5)
                {
                    InCorrect02b = NumHold02 - 1;
                }
                else if (RandIncor02 == 6)
                {
                    InCorrect02b = NumHold02 - 1;
                }
                else
                {
                    InCorrect02b = NumHold02 + 1;
                }
            }
            else
            {
                // For example, a dividend of 24 with draw 2 moves to 14, so with divisor 3 the
                // pair no longer divides to the shown quotient of 8.
                if (NumHold02 > 10)
                {
                    if (RandIncor02 == 0)
                    {
                        InCorrect02b = NumHold02 + 1;
                    }
                    else if (RandIncor02 == 1)
                    {
                        InCorrect02b = NumHold02 + 10;
                    }
                    else if (RandIncor02 == 2)
                    {
                        InCorrect02b = NumHold02 - 10;
                    }
                    else if (RandIncor02 == 3)
                    {
                        InCorrect02b = NumHold02 - 1;
                    }
                    else if (RandIncor02 == 5)
                    {
                        InCorrect02b = NumHold02 + 2;
                    }
                    else if (RandIncor02 == 6)
                    {
                        InCorrect02b = NumHold02 - 2;
                    }
                    else
                    {
                        InCorrect02b = NumHold02 - 1;
                    }
                }
                else
                {
                    if (RandIncor02 == 0)
                    {
                        InCorrect02b = NumHold02 + 1;
                    }
                    else if (RandIncor02 == 1)
                    {
                        InCorrect02b = NumHold02 + 2;
                    }
                    else if (RandIncor02 == 2)
                    {
                        InCorrect02b = NumHold02 + 3;
                    }
                    else if (RandIncor02 == 3)
                    {
                        InCorrect02b = NumHold02 + 4;
                    }
                    else if (RandIncor02 == 5)
                    {
                        InCorrect02b = NumHold02 - 1;
                    }
                    else if (RandIncor02 == 6)
                    {
                        InCorrect02b = NumHold02 - 2;
                    }
                    else
                    {
                        InCorrect02b = NumHold02 - 1;
                    }
                }
            }
            InCorrect02a = NumHold01;

            if (NumHold03 == 0)
            {
                if (InCorrect02a == 0)
                {
                    InCorrect02a = InCorrect02a + 1;
                }
                if (InCorrect02b == 0)
                {
                    InCorrect02b = InCorrect02b + 1;
                }
            }

        }
    }
    /// <summary>
    /// Builds distractor pair 3 for x and / with the same scheme, driven by RandIncor03 and
    /// RandIncor03ab. For example, 6 x 2 with ab 1 and draw 3 gives (6, 6).
    /// </summary>
    void IncorrectMD03()
    {
        if (RandIncor03ab == 0)
        {
            if (NumHold01 == 0)
            {
                if (RandIncor03 == 0)
                {
                    InCorrect03a = NumHold01 + 1;
                }
                else if (RandIncor03 == 1)
                {
                    InCorrect03a = NumHold01 + 2;
                }
                else if (RandIncor03 == 2)
                {
                    InCorrect03a = NumHold01 + 3;
                }
                else if (RandIncor03 == 3)
                {
                    InCorrect03a = NumHold01 + 4;
                }
                else if (RandIncor03 == 5)
                {
                    InCorrect03a = NumHold01 + 5;
                }
                else if (RandIncor03 == 6)
                {
                    InCorrect03a = NumHold01 + 6;
                }
                else
                {
                    InCorrect03a = NumHold01 + 1;
                }
            }
            else if (NumHold01 == 1)
            {
                if (RandIncor03 == 0)
                {
                    InCorrect03a = NumHold01 + 1;
                }
                else if (RandIncor03 == 1)
                {
                    InCorrect03a = NumHold01 + 2;
                }
                else if (RandIncor03 == 2)
                {
                    InCorrect03a = NumHold01 + 3;
                }
                else if (RandIncor03 == 3)
                {
                    InCorrect03a = NumHold01 + 4;
                }
                else if (RandIncor03 == 5)
                {
                    InCorrect03a = NumHold01 + 5;
                }
                else if (RandIncor03 == 6)
                {
                    InCorrect03a = NumHold01 - 1;
                }
                else
                {
                    InCorrect03a = NumHold01 - 1;
                }
            }
            else if (NumHold01 == 2)
            {
                if (RandIncor03 == 0)
                {
                    InCorrect03a = NumHold01 + 1;
                }
                else if (RandIncor03 == 1)
                {
                    InCorrect03a = NumHold01 + 2;
                }
                else if (RandIncor03 == 2)
                {
                    InCorrect03a = NumHold01 + 3;
                }
                else if (RandIncor03 == 3)
                {
                    InCorrect03a = NumHold01 + 4;
                }
                else if (RandIncor03 == 5)
                {
                    InCorrect03a = NumHold01 - 1;
                }
                else if (RandIncor03 == 6)
                {
                    InCorrect03a = NumHold01 - 2;
                }
                else
                {
                    InCorrect03a = NumHold01 - 1;
                }
            }
            else if (NumHold01 == 3)
            {
                if (RandIncor03 == 0)
                {
                    InCorrect03a = NumHold01 + 1;
                }
                else if (RandIncor03 == 1)
                {
                    InCorrect03a = NumHold01 + 2;
                }
                else if (RandIncor03 == 2)
                {
                    InCorrect03a = NumHold01 + 3;
                }
                else if (RandIncor03 == 3)
                {
                    InCorrect03a = NumHold01 + 4;
                }
                else if (RandIncor03 == 4)
                {
                    InCorrect03a = NumHold01 - 2;
                }
                else if (RandIncor03 == 5)
                {
                    InCorrect03a = NumHold01 - 1;
                }
                else if (RandIncor03 == 6)
                {
                    InCorrect03a = NumHold01 - 1;
                }
                else
                {
                    InCorrect03a = NumHold01 + 1;
                }
            }
            else
            {
                if (NumHold01 > 10)
                {
                    if (RandIncor03 == 0)
                    {
                        InCorrect03a = NumHold01 + 1;
                    }
                    else if (RandIncor03 == 1)
                    {
                        InCorrect03a = NumHold01 + 10;
                    }
                    else if (RandIncor03 == 2)
                    {
                        InCorrect03a = NumHold01 - 10;
                    }
                    else if (RandIncor03 == 3)
                    {
                        InCorrect03a = NumHold01 - 1;
                    }
                    else if (RandIncor03 == 5)
                    {
                        InCorrect03a = NumHold01 + 2;
                    }
                    else if (RandIncor03 == 6)
                    {
                        InCorrect03a = NumHold01 - 2;
                    }
                    else
                    {
                        InCorrect03a = NumHold01 - 1;
                    }
                }
                else
                {
                    // For first operands from 4 to 10, draw 3 steps down by 3. For example, 9
                    // becomes 6.
                    if (RandIncor03 == 0)
                    {
                        InCorrect03a = NumHold01 + 1;
                    }
                    else if (RandIncor03 == 1)
                    {
                        InCorrect03a = NumHold01 + 2;
                    }
                    else if (RandIncor03 == 2)
                    {
                        InCorrect03a = NumHold01 + 3;
                    }
                    else if (RandIncor03 == 3)
                    {
                        InCorrect03a = NumHold01 - 3;
                    }
                    else if (RandIncor03 == 5)
                    {
                        InCorrect03a = NumHold01 - 1;
                    }
                    else if (RandIncor03 == 6)
                    {
                        InCorrect03a = NumHold01 - 2;
                    }
                    else
                    {
                        InCorrect03a = NumHold01 - 1;
                    }
                }
            }

            InCorrect03b = NumHold02;

            if (NumHold03 == 0)
            {
                if (InCorrect03a == 0)
                {
                    InCorrect03a = InCorrect03a + 1;
                }
                if (InCorrect03b == 0)
                {
                    InCorrect03b = InCorrect03b + 1;
                }
            }
        }
        else
        {
            if (NumHold02 == 0)
            {
                if (RandIncor03 == 0)
                {
                    InCorrect03b = NumHold02 + 1;
                }
                else if (RandIncor03 == 1)
                {
                    InCorrect03b = NumHold02 + 2;
                }
                else if (RandIncor03 == 2)
                {
                    InCorrect03b = NumHold02 + 3;
                }
                else if (RandIncor03 == 3)
                {
                    InCorrect03b = NumHold02 + 4;
                }
                else if (RandIncor03 == 4)
                {
                    InCorrect03b = NumHold02 + 5;
                }
                else if (RandIncor03 == 5)
                {
                    InCorrect03b = NumHold02 + 6;
                }
                else if (RandIncor03 == 6)
                {
                    InCorrect03b = NumHold02 + 1;
                }
                else
                {
                    InCorrect03b = NumHold02 + 1;
                }
            }
            else if (NumHold02 == 1)
            {
                if (RandIncor03 == 0)
                {
                    InCorrect03b = NumHold02 + 1;
                }
                else if (RandIncor03 == 1)
                {
                    InCorrect03b = NumHold02 + 2;
                }
                else if (RandIncor03 == 2)
                {
                    InCorrect03b = NumHold02 + 3;
                }
                else if (RandIncor03 == 3)
                {
                    InCorrect03b = NumHold02 + 4;
                }
                else if (RandIncor03 == 4)
                {
                    InCorrect03b = NumHold02 + 5;
                }
                else if (RandIncor03 == 5)
                {
                    InCorrect03b = NumHold02 + 6;
                }
                else if (RandIncor03 == 6)
                {
                    InCorrect03b = NumHold02 + 1;
                }
                else
                {
                    InCorrect03b = NumHold02 + 1;
                }
            }
            else if (NumHold02 == 2)
            {
                if (RandIncor03 == 0)
                {
                    InCorrect03b = NumHold02 + 1;
                }
                else if (RandIncor03 == 1)
                {
                    InCorrect03b = NumHold02 + 2;
                }
                else if (RandIncor03 == 2)
                {
                    InCorrect03b = NumHold02 + 3;
                }
                else if (RandIncor03 == 3)
                {
                    InCorrect03b = NumHold02 + 4;
                }
                else if (RandIncor03 == 4)
                {
                    InCorrect03b = NumHold02 - 1;
                }
                else if (RandIncor03 == 5)
                {
                    InCorrect03b = NumHold02 - 1;
                }
                else if (RandIncor03 == 6)
                {
                    InCorrect03b = NumHold02 - 1;
                }
                else
                {
                    InCorrect03b = NumHold02 + 1;
                }
            }
            else if (NumHold02 == 3)
            {
                if (RandIncor03 == 0)
                {
                    InCorrect03b = NumHold02 + 1;
                }
                else if (RandIncor03 == 1)
                {
                    InCorrect03b = NumHold02 + 2;
                }
                else if (RandIncor03 == 2)
                {
                    InCorrect03b = NumHold02 + 3;
                }
                else if (RandIncor03 == 3)
                {
                    InCorrect03b = NumHold02 + 4;
                }
                else if (RandIncor03 == 4)
                {
                    InCorrect03b = NumHold02 - 2;
                }
                else if (RandIncor03 == 5)
                {
                    InCorrect03b = NumHold02 - 1;
                }
                else if (RandIncor03 == 6)
                {
                    InCorrect03b = NumHold02 - 1;
                }
                else
                {
                    InCorrect03b = NumHold02 + 1;
                }
            }
            else
            {
                // Above 10 the second operand can move by 10 either way. For example, a dividend
                // of 36 with draw 1 becomes 46.
                if (NumHold02 > 10)
                {
                    if (RandIncor03 == 0)
                    {
                        InCorrect03b = NumHold02 + 1;
                    }
                    else if (RandIncor03 == 1)
                    {
                        InCorrect03b = NumHold02 + 10;
                    }
                    else if (RandIncor03 == 2)
                    {
                        InCorrect03b = NumHold02 - 10;
                    }
                    else if (RandIncor03 == 3)
                    {
                        InCorrect03b = NumHold02 - 1;
                    }
                    else if (RandIncor03 == 5)
                    {
                        InCorrect03b = NumHold02 + 2;
                    }
                    else if (RandIncor03 == 6)
                    {
                        InCorrect03b = NumHold02 - 2;
                    }
                    else
                    {
                        InCorrect03b = NumHold02 - 1;
                    }
                }
                else
                {
                    if (RandIncor03 == 0)
                    {
                        InCorrect03b = NumHold02 + 1;
                    }
                    else if (RandIncor03 == 1)
                    {
                        InCorrect03b = NumHold02 + 2;
                    }
                    else if (RandIncor03 == 2)
                    {
                        InCorrect03b = NumHold02 + 3;
                    }
                    else if (RandIncor03 == 3)
                    {
                        InCorrect03b = NumHold02 + 4;
                    }
                    else if (RandIncor03 == 5)
                    {
                        InCorrect03b = NumHold02 - 1;
                    }
                    else if (RandIncor03 == 6)
                    {
                        InCorrect03b = NumHold02 - 2;
                    }
                    else
                    {
                        InCorrect03b = NumHold02 - 1;
                    }
                }
            }
            InCorrect03a = NumHold01;

            if (NumHold03 == 0)
            {
                if (InCorrect03a == 0)
                {
                    InCorrect03a = InCorrect03a + 1;
                }
                if (InCorrect03b == 0)
                {
                    InCorrect03b = InCorrect03b + 1;
                }
            }



        }
    }
    /// <summary>
    /// Builds distractor pair 4 for x and / with the same scheme, driven by RandIncor04 and
    /// RandIncor04ab, and then sets stage 8.
    /// </summary>
    void IncorrectMD04()
    {
        if (RandIncor04ab == 0)
        {
            if (NumHold01 == 0)
            {
                if (RandIncor04 == 0)
                {
                    InCorrect04a = NumHold01 + 1;
                }
                else if (RandIncor04 == 1)
                {
                    InCorrect04a = NumHold01 + 2;
                }
                else if (RandIncor04 == 2)
                {
                    InCorrect04a = NumHold01 + 3;
                }
                else if (RandIncor04 == 3)
                {
                    InCorrect04a = NumHold01 + 4;
                }
                else if (RandIncor04 == 5)
                {
                    InCorrect04a = NumHold01 + 5;
                }
                else if (RandIncor04 == 6)
                {
                    InCorrect04a = NumHold01 + 6;
                }
                else
                {
                    InCorrect04a = NumHold01 + 1;
                }
            }
            else if (NumHold01 == 1)
            {
                if (RandIncor04 == 0)
                {
                    InCorrect04a = NumHold01 + 1;
                }
                else if (RandIncor04 == 1)
                {
                    InCorrect04a = NumHold01 + 2;
                }
                else if (RandIncor04 == 2)
                {
                    InCorrect04a = NumHold01 + 3;
                }
                else if (RandIncor04 == 3)
                {
                    InCorrect04a = NumHold01 + 4;
                }
                else if (RandIncor04 == 5)
                {
                    InCorrect04a = NumHold01 + 5;
                }
                else if (RandIncor04 == 6)
                {
                    InCorrect04a = NumHold01 - 1;
                }
                else
                {
                    InCorrect04a = NumHold01 - 1;
                }
            }
            else if (NumHold01 == 2)
            {
                if (RandIncor04 == 0)
                {
                    InCorrect04a = NumHold01 + 1;
                }
                else if (RandIncor04 == 1)
                {
                    InCorrect04a = NumHold01 + 2;
                }
                else if (RandIncor04 == 2)
                {
                    InCorrect04a = NumHold01 + 3;
                }
                else if (RandIncor04 == 3)
                {
                    InCorrect04a = NumHold01 + 4;
                }
                else if (RandIncor04 == 5)
                {
                    InCorrect04a = NumHold01 - 1;
                }
                else if (RandIncor04 == 6)
                {
                    InCorrect04a = NumHold01 - 2;
                }
                else
                {
                    InCorrect04a = NumHold01 - 1;
                }
            }
            else if (NumHold01 == 3)
            {
                if (RandIncor04 == 0)
                {
                    InCorrect04a = NumHold01 + 1;
                }
                else if (RandIncor04 == 1)
                {
                    InCorrect04a = NumHold01 + 2;
                }
                else if (RandIncor04 == 2)
                {
                    InCorrect04a = NumHold01 + 3;
                }
                else if (RandIncor04 == 3)
                {
                    InCorrect04a = NumHold01 + 4;
                }
                else if (RandIncor04 == 4)
                {
                    InCorrect04a = NumHold01 - 2;
                }
                else if (RandIncor04 == 5)
                {
                    InCorrect04a = NumHold01 - 1;
                }
                else if (RandIncor04 == 6)
                {
                    InCorrect04a = NumHold01 - 1;
                }
                else
                {
                    InCorrect04a = NumHold01 + 1;
                }
            }
            else
            {
                // For example, a first operand of 11 with draw 2 becomes 1, and with draw 6 it
                // becomes 9.
                if (NumHold01 > 10)
                {
                    if (RandIncor04 == 0)
                    {
                        InCorrect04a = NumHold01 + 1;
                    }
                    else if (RandIncor04 == 1)
                    {
                        InCorrect04a = NumHold01 + 10;
                    }
                    else if (RandIncor04 == 2)
                    {
                        InCorrect04a = NumHold01 - 10;
                    }
                    else if (RandIncor04 == 3)
                    {
                        InCorrect04a = NumHold01 - 1;
                    }
                    else if (RandIncor04 == 5)
                    {
                        InCorrect04a = NumHold01 + 2;
                    }
                    else if (RandIncor04 == 6)
                    {
                        InCorrect04a = NumHold01 - 2;
                    }
                    else
                    {
                        InCorrect04a = NumHold01 - 1;
                    }
                }
                else
                {
                    if (RandIncor04 == 0)
                    {
                        InCorrect04a = NumHold01 + 1;
                    }
                    else if (RandIncor04 == 1)
                    {
                        InCorrect04a = NumHold01 + 2;
                    }
                    else if (RandIncor04 == 2)
                    {
                        InCorrect04a = NumHold01 + 3;
                    }
                    else if (RandIncor04 == 3)
                    {
                        InCorrect04a = NumHold01 - 3;
                    }
                    else if (RandIncor04 == 5)
                    {
                        InCorrect04a = NumHold01 - 1;
                    }
                    else if (RandIncor04 == 6)
                    {
                        InCorrect04a = NumHold01 - 2;
                    }
                    else
                    {
                        InCorrect04a = NumHold01 - 1;
                    }
                }
            }

            InCorrect04b = NumHold02;

            if (NumHold03 == 0)
            {
                if (InCorrect04a == 0)
                {
                    InCorrect04a = InCorrect04a + 1;
                }
                if (InCorrect04b == 0)
                {
                    InCorrect04b = InCorrect04b + 1;
                }
            }
        }
        else
        {
            // At 0 the second operand only moves upward, by 1 to 6.
            if (NumHold02 == 0)
            {
                if (RandIncor04 == 0)
                {
                    InCorrect04b = NumHold02 + 1;
                }
                else if (RandIncor04 == 1)
                {
                    InCorrect04b = NumHold02 + 2;
                }
                else if (RandIncor04 == 2)
                {
                    InCorrect04b = NumHold02 + 3;
                }
                else if (RandIncor04 == 3)
                {
                    InCorrect04b = NumHold02 + 4;
                }
                else if (RandIncor04 == 4)
                {
                    InCorrect04b = NumHold02 + 5;
                }
                else if (RandIncor04 == 5)
                {
                    InCorrect04b = NumHold02 + 6;
                }
                else if (RandIncor04 == 6)
                {
                    InCorrect04b = NumHold02 + 1;
                }
                else
                {
                    InCorrect04b = NumHold02 + 1;
                }
            }
            else if (NumHold02 == 1)
            {
                if (RandIncor04 == 0)
                {
                    InCorrect04b = NumHold02 + 1;
                }
                else if (RandIncor04 == 1)
                {
                    InCorrect04b = NumHold02 + 2;
                }
                else if (RandIncor04 == 2)
                {
                    InCorrect04b = NumHold02 + 3;
                }
                else if (RandIncor04 == 3)
                {
                    InCorrect04b = NumHold02 + 4;
                }
                else if (RandIncor04 == 4)
                {
                    InCorrect04b = NumHold02 + 5;
                }
                else if (RandIncor04 == 5)
                {
                    InCorrect04b = NumHold02 + 6;
                }
                else if (RandIncor04 == 6)
                {
                    InCorrect04b = NumHold02 + 1;
                }
                else
                {
                    InCorrect04b = NumHold02 + 1;
                }
            }
            else if (NumHold02 == 2)
            {
                if (RandIncor04 == 0)
                {
                    InCorrect04b = NumHold02 + 1;
                }
                else if (RandIncor04 == 1)
                {
                    InCorrect04b = NumHold02 + 2;
                }
                else if (RandIncor04 == 2)
                {
                    InCorrect04b = NumHold02 + 3;
                }
                else if (RandIncor04 == 3)
                {
                    InCorrect04b = NumHold02 + 4;
                }
                else if (RandIncor04 == 4)
                {
                    InCorrect04b = NumHold02 - 1;
                }
                else if (RandIncor04 == 5)
                {
                    InCorrect04b = NumHold02 - 1;
                }
                else if (RandIncor04 == 6)
                {
                    InCorrect04b = NumHold02 - 1;
                }
                else
                {
                    InCorrect04b = NumHold02 + 1;
                }
            }
            else if (NumHold02 == 3)
            {
                if (RandIncor04 == 0)
                {
                    InCorrect04b = NumHold02 + 1;
                }
                else if (RandIncor04 == 1)
                {
                    InCorrect04b = NumHold02 + 2;
                }
                else if (RandIncor04 == 2)
                {
                    InCorrect04b = NumHold02 + 3;
                }
                else if (RandIncor04 == 3)
                {
                    InCorrect04b = NumHold02 + 4;
                }
                else if (RandIncor04 == 4)
                {
                    InCorrect04b = NumHold02 - 2;
                }
                else if (RandIncor04 == 5)
                {
                    InCorrect04b = NumHold02 - 1;
                }
                else if (RandIncor04 == 6)
                {
                    InCorrect04b = NumHold02 - 1;
                }
                else
                {
                    InCorrect04b = NumHold02 + 1;
                }
            }
            else
            {
                if (NumHold02 > 10)
                {
                    if (RandIncor04 == 0)
                    {
                        InCorrect04b = NumHold02 + 1;
                    }
                    else if (RandIncor04 == 1)
                    {
                        InCorrect04b = NumHold02 + 10;
                    }
                    else if (RandIncor04 == 2)
                    {
                        InCorrect04b = NumHold02 - 10;
                    }
                    else if (RandIncor04 == 3)
                    {
                        InCorrect04b = NumHold02 - 1;
                    }
                    else if (RandIncor04 == 5)
                    {
                        InCorrect04b = NumHold02 + 2;
                    }
                    else if (RandIncor04 == 6)
                    {
                        InCorrect04b = NumHold02 - 2;
                    }
                    else
                    {
                        InCorrect04b = NumHold02 - 1;
                    }
                }
                else
                {
                    if (RandIncor04 == 0)
                    {
                        InCorrect04b = NumHold02 + 1;
                    }
                    else if (RandIncor04 == 1)
                    {
                        InCorrect04b = NumHold02 + 2;
                    }
                    else if (RandIncor04 == 2)
                    {
                        InCorrect04b = NumHold02 + 3;
                    }
                    else if (RandIncor04 == 3)
                    {
                        InCorrect04b = NumHold02 + 4;
                    }
                    else if (RandIncor04 == 5)
                    {
                        InCorrect04b = NumHold02 - 1;
                    }
                    else if (RandIncor04 == 6)
                    {
                        InCorrect04b = NumHold02 - 2;
                    }
                    else
                    {
                        InCorrect04b = NumHold02 - 1;
                    }
                }
            }
            InCorrect04a = NumHold01;

            if (NumHold03 == 0)
            {
                if (InCorrect04a == 0)
                {
                    InCorrect04a = InCorrect04a + 1;
                }
                if (InCorrect04b == 0)
                {
                    InCorrect04b = InCorrect04b + 1;
                }
            }



        }

        // This is the same stage that stage 7 sets after SetIncorrectAnswers returns.
        GlobalX.GameStage = 8;
    }

    /// <summary>
    /// Draws fresh offsets and operand choices for all four distractor pairs. It then calls the +
    /// and - builders for operations 1 and 2, or the x and / builders for operations 3 and 4.
    /// Because every call redraws everything, SetIncorrectAnswers can retry until the pairs differ.
    /// </summary>
    void GetWrongtype3()
    {
        if (ThisProblemPMXD == 1)
        {
            // Offset draws run from 0 to 6 and operand choices are 0 or 1, because Range excludes
            // its upper bound.
            RandIncor01 = UnityEngine.Random.Range(0, 7);
            RandIncor02 = UnityEngine.Random.Range(0, 7);
            RandIncor03 = UnityEngine.Random.Range(0, 7);
            RandIncor04 = UnityEngine.Random.Range(0, 7);

            RandIncor01ab = UnityEngine.Random.Range(0, 2);
            RandIncor02ab = UnityEngine.Random.Range(0, 2);
            RandIncor03ab = UnityEngine.Random.Range(0, 2);
            RandIncor04ab = UnityEngine.Random.Range(0, 2);

            IncorrectPlus01();
            IncorrectPlus02();
            IncorrectPlus03();
            IncorrectPlus04();
        }
        else if (ThisProblemPMXD == 2)
        {
            RandIncor01 = UnityEngine.Random.Range(0, 7);
            RandIncor02 = UnityEngine.Random.Range(0, 7);
            RandIncor03 = UnityEngine.Random.Range(0, 7);
            RandIncor04 = UnityEngine.Random.Range(0, 7);

            RandIncor01ab = UnityEngine.Random.Range(0, 2);
            RandIncor02ab = UnityEngine.Random.Range(0, 2);
            RandIncor03ab = UnityEngine.Random.Range(0, 2);
            RandIncor04ab = UnityEngine.Random.Range(0, 2);

            IncorrectPlus01();
            IncorrectPlus02();
            IncorrectPlus03();
            IncorrectPlus04();
        }
        else if (ThisProblemPMXD == 3)
        {
            RandIncor01 = UnityEngine.Random.Range(0, 7);
            RandIncor02 = UnityEngine.Random.Range(0, 7);
            RandIncor03 = UnityEngine.Random.Range(0, 7);
            RandIncor04 = UnityEngine.Random.Range(0, 7);

            RandIncor01ab = UnityEngine.Random.Range(0, 2);
            RandIncor02ab = UnityEngine.Random.Range(0, 2);
            RandIncor03ab = UnityEngine.Random.Range(0, 2);
            RandIncor04ab = UnityEngine.Random.Range(0, 2);

            IncorrectMD01();
            IncorrectMD02();
            IncorrectMD03();
            IncorrectMD04();
        }
        else if (ThisProblemPMXD == 4)
        {
            RandIncor01 = UnityEngine.Random.Range(0, 7);
            RandIncor02 = UnityEngine.Random.Range(0, 7);
            RandIncor03 = UnityEngine.Random.Range(0, 7);
            RandIncor04 = UnityEngine.Random.Range(0, 7);

            RandIncor01ab = UnityEngine.Random.Range(0, 2);
            RandIncor02ab = UnityEngine.Random.Range(0, 2);
            RandIncor03ab = UnityEngine.Random.Range(0, 2);
            RandIncor04ab = UnityEngine.Random.Range(0, 2);

            IncorrectMD01();
            IncorrectMD02();
            IncorrectMD03();
            IncorrectMD04();
        }
    }

    /// <summary>
    /// Reward check called from SetStars. It passes on to WunChecker02 only for a 50-question round
    /// with no wrong answers, all four operations, every operation level above 0 and an AI level
    /// above 0.
    /// </summary>
    void WunChecker01()
    {
        if (GlobalX.AILevel > 0)
        {
            if (GlobalX.TotalMathTypes == 4)
            {
                if (GlobalX.GameIncorrect == 0)
                {
                    if (GlobalX.DivideLevel > 0)
                    {
                        if (GlobalX.PlusLevel > 0)
                        {
                            if (GlobalX.TimesLevel > 0)
                            {
                                if (GlobalX.MinusLevel > 0)
                                {
                                    if (GlobalX.TotalQustions == 2)
                                    {
                                        WunChecker02();
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
    }
    /// <summary>
    /// Continues to WunChecker03 only when PuppyUnlocked01 to PuppyUnlocked19 are all true.
    /// </summary>
    void WunChecker02()
    {
        if (GlobalX.PuppyUnlocked01 == true)
        {
            if (GlobalX.PuppyUnlocked02 == true)
            {
                if (GlobalX.PuppyUnlocked03 == true)
                {
                    if (GlobalX.PuppyUnlocked04 == true)
                    {
                        if (GlobalX.PuppyUnlocked05 == true)
                        {
                            if (GlobalX.PuppyUnlocked06 == true)
                            {
                                if (GlobalX.PuppyUnlocked07 == true)
                                {
                                    if (GlobalX.PuppyUnlocked08 == true)
                                    {
                                        if (GlobalX.PuppyUnlocked09 == true)
                                        {
                                            if (GlobalX.PuppyUnlocked10 == true)
                                            {
                                                if (GlobalX.PuppyUnlocked11 == true)
                                                {
                                                    if (GlobalX.PuppyUnlocked12 == true)
                                                    {
                                                        if (GlobalX.PuppyUnlocked13 == true)
                                                        {
                                                            if (GlobalX.PuppyUnlocked14 == true)
                                                            {
                                                                if (GlobalX.PuppyUnlocked15 == true)
                                                                {
                                                                    if (GlobalX.PuppyUnlocked16 == true)
                                                                    {
                                                                        if (GlobalX.PuppyUnlocked17 == true)
                                                                        {
                                                                            if (GlobalX.PuppyUnlocked18 == true)
                                                                            {
                                                                                if (GlobalX.PuppyUnlocked19 == true)
                                                                                {
                                                                                    WunChecker03();
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
    }
    /// <summary>
    /// Grants the reward once. PuppyUnlocked20 becomes true and MyStarCoins is set to 20, replacing
    /// any previous value rather than adding to it. Later rounds find the unlock already set and
    /// change nothing.
    /// </summary>
    void WunChecker03()
    {
        if (GlobalX.PuppyUnlocked20 == false)
        {
            GlobalX.PuppyUnlocked20 = true;

            GlobalX.MyStarCoins = 20;
        }
    }

}
