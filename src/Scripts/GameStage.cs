/*
 * Runs one timed round of multiple-choice arithmetic as a frame-driven state machine.
 * GlobalX.GameStage steps through the countdown, question display, answer grading and end-of-round
 * scoring, while the private ProblemStage steps UpdateGetQuestion through building each problem.
 * Start resets shared state and DefineMath picks which of addition, subtraction, multiplication
 * and division the round uses; Update then advances one stage per frame unless GlobalX.IsPaused is
 * set. The answer-button handlers only record a choice, which Update grades on a later frame
 * before marking a per-question result flag in GlobalX. After the last question SetStars turns
 * correct answers into bronze, silver and gold stars, and setEndStuff adds them to the player's
 * totals before GlobalX.IsSaving is raised. Most state shared with the rest of the program lives
 * in GlobalX static fields, which this component both reads (levels, settings) and writes
 * (progress, results).
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Unity calls Start once and Update every frame; the public methods take UI input, and none of
/// them is called from inside this class.
/// </summary>
public class GameStage : MonoBehaviour {
	public Slider S01Slider;
	public Slider S02Slider;
	public Slider S03Slider;
	public Slider S04Slider;
	public Text S01Text;
	/// <summary>
	/// Set once the slot name labels are filled in GameStage 0, so they are copied from GlobalX on
	/// only the first unpaused frame.
	/// </summary>
	bool NamesAssigned;
	public Text Slot02PuppyName;
	public Text Slot03PuppyName;
	public Text Slot04PuppyName;

	public Canvas CanvasPlaying;
	public Canvas CanvasPlayingDivide;
	public Canvas CanvasStart;
	public Canvas CanvasPauseMe;
	public Canvas CanvasEndGame;
	public Canvas CanvasTimer;
	public Canvas CanvasPaused;
	public Canvas CanvasPlayingAns;
	long totalStarsEarned;
	long TmpStars;
	long TmpGold;
	long TmpSilver;
	long TmpBronze;
	long TmpBonus;
	string BonusTxt;
	long bonusX;
	float TimerX;
	/// <summary>
	/// Running clock in three parts: tenths (0–9), seconds (0–59) and minutes (no upper bound),
	/// advanced by Update while IsTiming is set.
	/// </summary>
	long TotalTimeElapsed;
	long TotalTimeElapsedS;
	long TotalTimeElapsedM;
	/// <summary>
	/// String forms of minutes, seconds and tenths respectively, refreshed on every clock tick and
	/// reused for the end screen's elapsed time.
	/// </summary>
	string TimeEm;
	string TimeE;
	string TimeEs;
	/// <summary>
	/// Holds frame time between clock ticks; each tick subtracts 0.1 s rather than zeroing it, so
	/// the fraction left over carries into the next tick.
	/// </summary>
	float MyTimerE;
	/// <summary>
	/// Gates the clock: turned on in GameStage 10, and off on pause and when the round ends.
	/// </summary>
	bool IsTiming;
	/// <summary>
	/// Shared stopwatch: it counts up across countdown stages 0–3, then times the 0.1 s waits in
	/// problem stage 2 and GameStage 7, each of which zeroes it when it fires.
	/// </summary>
	float TimerStartWords;
	/// <summary>
	/// Separate stopwatch for the end delays in stages 12 and 13; it starts from 0 and grows only
	/// in those stages, so both delays count from the last answer.
	/// </summary>
	float TimerStartWords2;
	public Button Select01;
	public Button Select02;
	public Button Select03;
	public Button Select04;
	public Text PlusMinusOperator;
	public Text SelectTxt01;
	public Text SelectTxt02;
	public Text SelectTxt03;
	public Text SelectTxt04;
	public Text StartTxt;
	public Text QuestionTxt01;
	public Text QuestionTxt02;
	public Text QuestionTxt03;
	public Text QuestionTxt01b;
	public Text QuestionTxt02b;
	public Text QuestionTxt03b;
	public Text ShowTimeE;
	public Text ShowTimeEs;
	public Text ShowTimeEm;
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
	string TxtAiDifficulty;
	string TxtMathDiff;
	string TxtElapsedTime;
	string TxtCorrect;
	string TxtIncorrect;
	string TxtBonus;
	string TxtGold;
	string TxtSilver;
	string TxtBronze;

	/// <summary>
	/// Raised by the Correct/InCorrect method that grades the final question for the chosen round
	/// length; GameStage 11 reads it to end the round instead of building another problem.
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
	/// Questions answered so far. It is incremented before the Correct/InCorrect call, so inside
	/// those methods it is the 1-based number of the question just answered.
	/// </summary>
	long QNumber;
	/// <summary>
	/// The value the player must pick; which of the three problem numbers it is depends on
	/// GlobalX.PresentMathStyle.
	/// </summary>
	long NumberAns;
	int RandX01;
	int RandX02;
	/// <summary>
	/// Division parts: divisor, quotient and their product (the dividend), so every division
	/// problem comes out to a whole number.
	/// </summary>
	int RanDivX01;
	int RanDivX02;
	int RanDivX03;
	/// <summary>
	/// The problem as displayed: first number, second number and result, filled in problem stage 2.
	/// </summary>
	int NumHold01;
	int NumHold02;
	int NumHold03;
	long RandPM;
	long RandSelector;
	/// <summary>
	/// Operation of the current problem: 1 add, 2 subtract, 3 multiply, 4 divide.
	/// </summary>
	long ThisProblemPMXD;
	/// <summary>
	/// Distractor values for buttons 1–4; the value for the button that holds the correct answer is
	/// computed but never shown.
	/// </summary>
	long Incorrect01;
	long Incorrect02;
	long Incorrect03;
	long Incorrect04;
	/// <summary>
	/// 0 while no press is pending, else 1–4 from the button callbacks; UpdateGetQuestion zeroes it
	/// when the second operand is drawn, which discards presses made before that point.
	/// </summary>
	long ButtonPressed;
	/// <summary>
	/// Random 0–11 draw used twice per problem: first to choose the correct button, then redrawn in
	/// GameStage 7 to choose the distractor layout.
	/// </summary>
	long RandX03;
	/// <summary>
	/// Button (1–4) that shows NumberAns.
	/// </summary>
	long CorrectButtonIs;
	long Button01Txt;
	long Button02Txt;
	long Button03Txt;
	long Button04Txt;
	/// <summary>
	/// Sub-state of UpdateGetQuestion: 0 pick the operation, 1 route, 10/11 addition operands,
	/// 20/21 subtraction, 30/31 multiplication, 40/41 division, 2 compute the result and place the
	/// answer.
	/// </summary>
	long ProblemStage;
	/// <summary>
	/// Operation codes of the round's enabled operations, filled in order by DefineMath; slots it
	/// does not fill stay 0.
	/// </summary>
	long MathType01;
	long MathType02;
	long MathType03;
	long MathType04;

	/// <summary>
	/// Resets per-round globals and local counters, shows only the pause-button canvas, and runs
	/// DefineMath last. DefineMath fills only MathType slots still equal to 0, so it depends on the
	/// resets above it.
	/// </summary>
	void Start () {
		NamesAssigned = false;
		GlobalX.SRConfetti = false;
		GlobalX.SRPlayerPlace = 0;
		GlobalX.SRFinishPlace = 0;
		// Each GetComponent call replaces the assigned reference with the component of that type
		// on the same GameObject.
		S01Slider = S01Slider.GetComponent<Slider> ();
		S02Slider = S02Slider.GetComponent<Slider> ();
		S03Slider = S03Slider.GetComponent<Slider> ();
		S04Slider = S04Slider.GetComponent<Slider> ();
		S01Text = S01Text.GetComponent<Text> ();
		Slot02PuppyName = Slot02PuppyName.GetComponent<Text> ();
		Slot03PuppyName = Slot03PuppyName.GetComponent<Text> ();
		Slot04PuppyName = Slot04PuppyName.GetComponent<Text> ();
		PlusMinusOperator = PlusMinusOperator.GetComponent<Text> ();
		QuestionTxt01 = QuestionTxt01.GetComponent<Text> ();
		QuestionTxt02 = QuestionTxt02.GetComponent<Text> ();
		QuestionTxt03 = QuestionTxt03.GetComponent<Text> ();
		QuestionTxt01b = QuestionTxt01b.GetComponent<Text> ();
		QuestionTxt02b = QuestionTxt02b.GetComponent<Text> ();
		QuestionTxt03b = QuestionTxt03b.GetComponent<Text> ();
		CanvasPlaying = CanvasPlaying.GetComponent<Canvas> ();
		CanvasPlayingAns = CanvasPlayingAns.GetComponent<Canvas> ();
		CanvasStart = CanvasStart.GetComponent<Canvas> ();
		CanvasPauseMe = CanvasPauseMe.GetComponent<Canvas> ();
		CanvasEndGame = CanvasEndGame.GetComponent<Canvas> ();
		CanvasTimer = CanvasTimer.GetComponent<Canvas> ();
		CanvasPaused = CanvasPaused.GetComponent<Canvas> ();
		CanvasPlayingDivide = CanvasPlayingDivide.GetComponent<Canvas> ();
		StartTxt = StartTxt.GetComponent<Text> ();
		ShowTimeE = ShowTimeE.GetComponent<Text> ();
		ShowTimeEs = ShowTimeEs.GetComponent<Text> ();
		ShowTimeEm = ShowTimeEm.GetComponent<Text> ();
		EtDiff = EtDiff.GetComponent<Text> ();
		EtPlace = EtPlace.GetComponent<Text> ();
		EtTimeE = EtTimeE.GetComponent<Text> ();
		EtCorrect = EtCorrect.GetComponent<Text> ();
		EtIncorrect = EtIncorrect.GetComponent<Text> ();
		Etbonus = Etbonus.GetComponent<Text> ();
		EtGold = EtGold.GetComponent<Text> ();
		EtSilver = EtSilver.GetComponent<Text> ();
		EtPerfect = EtPerfect.GetComponent<Text> ();
//Setups
		AtEnd = false;
		// Round state starts from zero: no problem built, nothing answered, and the clock at 0.0.
		ProblemStage = 0;
		QNumber = 0;
		TotalTimeElapsed = 0;
		TotalTimeElapsedS = 0;
		GlobalX.GameCorrect = 0;
		GlobalX.GameIncorrect = 0;
		GlobalX.GameStage = 0;
		GlobalX.StartGame = false;
		GlobalX.LoopWordAudio = false;
		// Item001 starts at -1, one below the lowest progress value GameStage 11 can write (0,
		// after question 1 of a 50-question round).
		GlobalX.Item001 = -1;
		GlobalX.Item002 = 0;
		GlobalX.Item003 = 0;
		GlobalX.Item004 = 0;
		GlobalX.Item011 = 0;
		GlobalX.Item012 = 0;
		GlobalX.Item013 = 0;
		GlobalX.IsPaused = false;
		ButtonPressed = 0;
		TimerStartWords = 0f;
		TimerStartWords2 = 0f;
		MyTimerE = 0f;
		IsTiming = false;
		// Only the pause-button canvas is visible before the countdown; stage 0 shows the start
		// canvas after one second.
		CanvasPaused.enabled = false;
		CanvasEndGame.enabled = false;
		CanvasPauseMe.enabled = true;
		CanvasPlaying.enabled = false;
		CanvasPlayingAns.enabled = false;
		CanvasPlayingDivide.enabled = false;
		CanvasStart.enabled = false;
		CanvasTimer.enabled = false;
		// These must be 0 here because DefineMath fills only slots still equal to 0.
		MathType01 = 0;
		MathType02 = 0;
		MathType03 = 0;
		MathType04 = 0;

		S01Text.text = GlobalX.PuppyName;
		DefineMath ();
	}
	/// <summary>
	/// Builds one problem over several frames. Update calls it once per frame while GameStage is 4,
	/// and each call performs one ProblemStage step: pick an operation (0), route (1), draw
	/// operands (10–41), then compute the answer (2), which hands control back by setting GameStage
	/// to 7. Example for addition at PlusLevel 1: stage 0 picks type 1, stage 1 moves to 10, 10
	/// draws 7, 11 draws 4, and stage 2 computes 11 and shows "+".
	/// </summary>
	void UpdateGetQuestion() {
		if (ProblemStage == 0) {
			// With a single operation every problem uses MathType01.
			if (GlobalX.TotalMathTypes == 1) {
				ThisProblemPMXD = MathType01;
			} else if (GlobalX.TotalMathTypes == 2) {
				// Random.Range with int arguments excludes its upper bound, so the draw is 0–11;
				// even values pick MathType01 and odd values pick MathType02, six values each.
				RandSelector = Random.Range (0, 12);
				if (RandSelector == 0) {
					ThisProblemPMXD = MathType01;
				} else if (RandSelector == 1) {
					ThisProblemPMXD = MathType02;
				} else if (RandSelector == 2) {
					ThisProblemPMXD = MathType01;
				} else if (RandSelector == 3) {
					ThisProblemPMXD = MathType02;
				} else if (RandSelector == 4) {
					ThisProblemPMXD = MathType01;
				} else if (RandSelector == 5) {
					ThisProblemPMXD = MathType02;
				} else if (RandSelector == 6) {
					ThisProblemPMXD = MathType01;
				} else if (RandSelector == 7) {
					ThisProblemPMXD = MathType02;
				} else if (RandSelector == 8) {
					ThisProblemPMXD = MathType01;
				} else if (RandSelector == 9) {
					ThisProblemPMXD = MathType02;
				} else if (RandSelector == 10) {
					ThisProblemPMXD = MathType01;
				} else if (RandSelector == 11) {
					ThisProblemPMXD = MathType02;
				} else if (RandSelector == 12) {
					ThisProblemPMXD = MathType01;
				} else {
					ThisProblemPMXD = MathType02;
				}
			} else if (GlobalX.TotalMathTypes == 3) {
				// Values 0–11 cycle through the three slots, four values each, so each operation
				// is equally likely.
				RandSelector = Random.Range (0, 12);
				if (RandSelector == 0) {
					ThisProblemPMXD = MathType01;
				} else if (RandSelector == 1) {
					ThisProblemPMXD = MathType02;
				} else if (RandSelector == 2) {
					ThisProblemPMXD = MathType03;
				} else if (RandSelector == 3) {
					ThisProblemPMXD = MathType01;
				} else if (RandSelector == 4) {
					ThisProblemPMXD = MathType02;
				} else if (RandSelector == 5) {
					ThisProblemPMXD = MathType03;
				} else if (RandSelector == 6) {
					ThisProblemPMXD = MathType01;
				} else if (RandSelector == 7) {
					ThisProblemPMXD = MathType02;
				} else if (RandSelector == 8) {
					ThisProblemPMXD = MathType03;
				} else if (RandSelector == 9) {
					ThisProblemPMXD = MathType01;
				} else if (RandSelector == 10) {
					ThisProblemPMXD = MathType02;
				} else if (RandSelector == 11) {
					ThisProblemPMXD = MathType03;
				} else if (RandSelector == 12) {
					ThisProblemPMXD = MathType01;
				} else {
					ThisProblemPMXD = MathType02;
				}
			} else if (GlobalX.TotalMathTypes == 4) {
				// The draw is 0–15, cycling through all four slots four times each.
				RandSelector = Random.Range (0, 16);
				if (RandSelector == 0) {
					ThisProblemPMXD = MathType01;
				} else if (RandSelector == 1) {
					ThisProblemPMXD = MathType02;
				} else if (RandSelector == 2) {
					ThisProblemPMXD = MathType03;
				} else if (RandSelector == 3) {
					ThisProblemPMXD = MathType04;
				} else if (RandSelector == 4) {
					ThisProblemPMXD = MathType01;
				} else if (RandSelector == 5) {
					ThisProblemPMXD = MathType02;
				} else if (RandSelector == 6) {
					ThisProblemPMXD = MathType03;
				} else if (RandSelector == 7) {
					ThisProblemPMXD = MathType04;
				} else if (RandSelector == 8) {
					ThisProblemPMXD = MathType01;
				} else if (RandSelector == 9) {
					ThisProblemPMXD = MathType02;
				} else if (RandSelector == 10) {
					ThisProblemPMXD = MathType03;
				} else if (RandSelector == 11) {
					ThisProblemPMXD = MathType04;
				} else if (RandSelector == 12) {
					ThisProblemPMXD = MathType01;
				} else if (RandSelector == 13) {
					ThisProblemPMXD = MathType02;
				} else if (RandSelector == 14) {
					ThisProblemPMXD = MathType03;
				} else if (RandSelector == 15) {
					ThisProblemPMXD = MathType04;
				} else if (RandSelector == 16) {
					ThisProblemPMXD = MathType01;
				} else {
					ThisProblemPMXD = MathType02;
				}
			}
			// Routing waits for the next call, so a problem needs at least five calls before
			// GameStage changes.
			ProblemStage = 1;
		} else if (ProblemStage == 1) {
			if (ThisProblemPMXD == 1) {
				ProblemStage = 10;
			} else if (ThisProblemPMXD == 2) {
				ProblemStage = 20;
			} else if (ThisProblemPMXD == 3) {
				ProblemStage = 30;
			} else if (ThisProblemPMXD == 4) {
				ProblemStage = 40;
			}
		} else if (ProblemStage == 2) {
			// Stage 2 repeats every frame until the 0.1 s wait below fires, recomputing the same
			// result each time from the stored operands.
			NumHold01 = RandX01;
			NumHold02 = RandX02;
			// Subtraction results are never negative, because stage 21 draws the second number
			// below the first.
			if (ThisProblemPMXD == 1) {
				NumHold03 = NumHold01 + NumHold02;
				PlusMinusOperator.text = "+";
			} else if (ThisProblemPMXD == 2) {
				NumHold03 = NumHold01 - NumHold02;
				PlusMinusOperator.text = "-";
			} else if (ThisProblemPMXD == 3) {
				NumHold03 = NumHold01 * NumHold02;
				PlusMinusOperator.text = "x";
			} else if (ThisProblemPMXD == 4) {
				// For division the display slots take divisor, dividend and quotient: with
				// RanDivX01 = 3 and RanDivX02 = 4 the dividend is 12, so NumHold01 = 3, NumHold02
				// = 12 and NumHold03 = 4.
				if (RanDivX01 > RanDivX02) {
					NumHold01 = RanDivX01;
					NumHold02 = RanDivX03;
					NumHold03 = RanDivX02;
				} else {
					NumHold01 = RanDivX01;
					NumHold02 = RanDivX03;
					NumHold03 = RanDivX02;
				}
				PlusMinusOperator.text = "/";
			}
			// PresentMathStyle chooses the hidden number: styles 0 and 3 ask for the result, 1 for
			// the first number and 2 for the second; GameStage 8 puts "?" in the matching places.
			if (GlobalX.PresentMathStyle == 0) {
				NumberAns = NumHold03;
			} else if (GlobalX.PresentMathStyle == 1) {
				NumberAns = NumHold01;
			} else if (GlobalX.PresentMathStyle == 2) {
				NumberAns = NumHold02;
			} else if (GlobalX.PresentMathStyle == 3) {
				NumberAns = NumHold03;
			}
			TimerStartWords += Time.deltaTime;
			// After 0.1 s the correct button is chosen: RandX03 in 0–11 maps to button (RandX03
			// mod 4) + 1, so each button gets three of the twelve values.
			if (TimerStartWords > 0.1f) {
				RandX03 = Random.Range (0, 12);
				if (RandX03 == 0) {
					CorrectButtonIs = 1;
				} else if (RandX03 == 1) {
					CorrectButtonIs = 2;
				} else if (RandX03 == 2) {
					CorrectButtonIs = 3;
				} else if (RandX03 == 3) {
					CorrectButtonIs = 4;
				} else if (RandX03 == 4) {
					CorrectButtonIs = 1;
				} else if (RandX03 == 5) {
					CorrectButtonIs = 2;
				} else if (RandX03 == 6) {
					CorrectButtonIs = 3;
				} else if (RandX03 == 7) {
					CorrectButtonIs = 4;
				} else if (RandX03 == 8) {
					CorrectButtonIs = 1;
				} else if (RandX03 == 9) {
					CorrectButtonIs = 2;
				} else if (RandX03 == 10) {
					CorrectButtonIs = 3;
				} else if (RandX03 == 11) {
					CorrectButtonIs = 4;
				} else {
					CorrectButtonIs = 4;
				}
				// Zeroing the stopwatch lets GameStage 7 time its own 0.1 s wait from 0.
				TimerStartWords = 0f;
				GlobalX.GameStage = 7;
			}
		} else if (ProblemStage == 10) {
			// Addition operands reach 5, 10, 20 or 50 by PlusLevel (the int max of Random.Range is
			// exclusive); any other level uses the smallest range.
			if (GlobalX.PlusLevel == 0) {
				RandX01 = Random.Range (0, 6);
			} else if (GlobalX.PlusLevel == 1) {
				RandX01 = Random.Range (0, 11);
			} else if (GlobalX.PlusLevel == 2) {
				RandX01 = Random.Range (0, 21);
			} else if (GlobalX.PlusLevel == 3) {
				RandX01 = Random.Range (0, 51);
			} else {
				RandX01 = Random.Range (0, 6);
			}
			ProblemStage = 11;
		} else if (ProblemStage == 11) {
			if (GlobalX.PlusLevel == 0) {
				RandX02 = Random.Range (0, 6);
			} else if (GlobalX.PlusLevel == 1) {
				RandX02 = Random.Range (0, 11);
			} else if (GlobalX.PlusLevel == 2) {
				RandX02 = Random.Range (0, 21);
			} else if (GlobalX.PlusLevel == 3) {
				RandX02 = Random.Range (0, 51);
			} else {
				RandX02 = Random.Range (0, 6);
			}
			// Clearing here, before the new answers appear, means a press left over from the
			// previous problem cannot be graded against this one.
			ButtonPressed = 0;
			ProblemStage = 2;
		} else if (ProblemStage == 20) {
			// Subtraction's first number reaches 10, 20, 50 or 100 by MinusLevel.
			if (GlobalX.MinusLevel == 0) {
				RandX01 = Random.Range (0, 11);
			} else if (GlobalX.MinusLevel == 1) {
				RandX01 = Random.Range (0, 21);
			} else if (GlobalX.MinusLevel == 2) {
				RandX01 = Random.Range (0, 51);
			} else if (GlobalX.MinusLevel == 3) {
				RandX01 = Random.Range (0, 101);
			} else {
				RandX01 = Random.Range (0, 11);
			}
			ProblemStage = 21;
		} else if (ProblemStage == 21) {
			// The second number is drawn below the first: with RandX01 = 7 it is 0–6, so the
			// answer is 1–7. When RandX01 is 0, Unity's int Random.Range(0, 0) returns 0 and the
			// problem is 0 − 0.
			if (GlobalX.MinusLevel == 0) {
				RandX02 = Random.Range (0, RandX01);
			} else if (GlobalX.MinusLevel == 1) {
				RandX02 = Random.Range (0, RandX01);
			} else if (GlobalX.MinusLevel == 2) {
				RandX02 = Random.Range (0, RandX01);
			} else if (GlobalX.MinusLevel == 3) {
				RandX02 = Random.Range (0, RandX01);
			} else {
				RandX02 = Random.Range (0, RandX01);
			}
			ButtonPressed = 0;
			ProblemStage = 2;
		} else if (ProblemStage == 30) {
			// The first factor reaches 3, 6, 9 or 12 by TimesLevel.
			if (GlobalX.TimesLevel == 0) {
				RandX01 = Random.Range (0, 4);
			} else if (GlobalX.TimesLevel == 1) {
				RandX01 = Random.Range (0, 7);
			} else if (GlobalX.TimesLevel == 2) {
				RandX01 = Random.Range (0, 10);
			}
			if (GlobalX.TimesLevel == 3) {
				RandX01 = Random.Range (0, 13);
			}
			ProblemStage = 31;
		} else if (ProblemStage == 31) {
			// In style 1 the hidden number is the first factor. Drawing the second from 1–12 keeps
			// it nonzero, so the shown product fixes the answer; with a second factor of 0, any
			// first factor would fit.
			if (GlobalX.PresentMathStyle == 0) {
				RandX02 = Random.Range (0, 13);
			} else if (GlobalX.PresentMathStyle == 1) {
				RandX02 = Random.Range (1, 13);
			} else if (GlobalX.PresentMathStyle == 2) {
				RandX02 = Random.Range (0, 13);
			} else {
				RandX02 = Random.Range (0, 13);
			}
			ButtonPressed = 0;
			ProblemStage = 2;
		} else if (ProblemStage == 40) {
			// The divisor starts at 1, never 0, and reaches 3, 6, 9 or 12 by DivideLevel.
			if (GlobalX.DivideLevel == 0) {
				RanDivX01 = Random.Range (1, 4);
			} else if (GlobalX.DivideLevel == 1) {
				RanDivX01 = Random.Range (1, 7);
			} else if (GlobalX.DivideLevel == 2) {
				RanDivX01 = Random.Range (1, 10);
			} else if (GlobalX.DivideLevel == 3) {
				RanDivX01 = Random.Range (1, 13);
			}
			ProblemStage = 41;
		} else if (ProblemStage == 41) {
			// The quotient is 1–12; building the dividend as divisor × quotient guarantees a
			// whole-number answer.
			RanDivX02 = Random.Range (1, 13);
			RanDivX03 = RanDivX01 * RanDivX02;
			ButtonPressed = 0;
			ProblemStage = 2;
		}
	}
	/// <summary>
	/// Fills the MathType slots in order with the codes of the switched-on operations (SM01–SM04
	/// give 1–4), up to GlobalX.TotalMathTypes slots. Example: TotalMathTypes 2 with SM02 and SM04
	/// on gives MathType01 = 2 and MathType02 = 4; a third switch that is on would find both slots
	/// full and be ignored.
	/// </summary>
	void DefineMath() {
		if (GlobalX.TotalMathTypes == 1) {
			// With one type the first switch that is on wins, in the order add, subtract,
			// multiply, divide.
			if (GlobalX.SM01OnOff == true && MathType01 == 0) {
				MathType01 = 1;
			}
			if (GlobalX.SM02OnOff == true && MathType01 == 0) {
				MathType01 = 2;
			}
			if (GlobalX.SM03OnOff == true && MathType01 == 0) {
				MathType01 = 3;
			}
			if (GlobalX.SM04OnOff == true && MathType01 == 0) {
				MathType01 = 4;
			}
		} else if (GlobalX.TotalMathTypes == 2) {
			// Addition is checked first, so it can only ever need slot 1; each later operation
			// takes the next empty slot.
			if (GlobalX.SM01OnOff == true && MathType01 == 0) {
				MathType01 = 1;
			}
			if (GlobalX.SM02OnOff == true) {
				if (MathType01 == 0) {
					MathType01 = 2;
				} else if (MathType02 == 0) {
					MathType02 = 2;
				}
			}
			if (GlobalX.SM03OnOff == true) {
				if (MathType01 == 0) {
					MathType01 = 3;
				} else if (MathType02 == 0) {
					MathType02 = 3;
				}
			}
			if (GlobalX.SM04OnOff == true) {
				if (MathType01 == 0) {
					MathType01 = 4;
				} else if (MathType02 == 0) {
					MathType02 = 4;
				}
			}
		} else if (GlobalX.TotalMathTypes == 3) {
			if (GlobalX.SM01OnOff == true && MathType01 == 0) {
				MathType01 = 1;
			}
			if (GlobalX.SM02OnOff == true) {
				if (MathType01 == 0) {
					MathType01 = 2;
				} else if (MathType02 == 0) {
					MathType02 = 2;
				}
			}
			if (GlobalX.SM03OnOff == true) {
				if (MathType01 == 0) {
					MathType01 = 3;
				} else if (MathType02 == 0) {
					MathType02 = 3;
				} else if (MathType03 == 0) {
					MathType03 = 3;
				}
			}
			if (GlobalX.SM04OnOff == true) {
				if (MathType01 == 0) {
					MathType01 = 4;
				} else if (MathType02 == 0) {
					MathType02 = 4;
				} else if (MathType03 == 0) {
					MathType03 = 4;
				}
			}
		} else if (GlobalX.TotalMathTypes == 4) {
			// With four types every operation is used and the switches are not consulted.
			MathType01 = 1;
			MathType02 = 2;
			MathType03 = 3;
			MathType04 = 4;
		} else {
			// Any other count becomes an addition-only round, and the global is rewritten so that
			// UpdateGetQuestion's selection matches.
			GlobalX.TotalMathTypes = 1;
			MathType01 = 1;
		}
	}
	/// <summary>
	/// Runs every frame. It mirrors four progress values into the sliders and advances the clock,
	/// then, unless paused, performs the step for the current GlobalX.GameStage. Stages 0–3 are the
	/// countdown, 4 builds a problem, 7–9 prepare and show it, 10 waits for an answer, 11 decides
	/// whether to continue, and 12–16 run the end sequence; most stages advance after a single
	/// frame.
	/// </summary>
	void Update () {
		// Slider 1 follows Item014 and slider 4 follows Item011, the reverse of the item
		// numbering.
		S01Slider.value = GlobalX.Item014;
		S02Slider.value = GlobalX.Item013;
		S03Slider.value = GlobalX.Item012;
		S04Slider.value = GlobalX.Item011;
		// At most one tenth is added per frame, and a leftover above 0.1 s stays in MyTimerE to
		// produce extra ticks on later frames. Example: at 0:59.9 the next tick rolls the tenths
		// to 0, the seconds from 60 to 0 and the minutes to 1.
		if (IsTiming == true) {
			CanvasTimer.enabled = true;
			MyTimerE += Time.deltaTime;
			if (MyTimerE > 0.1f) {
				TotalTimeElapsed++;
				if (TotalTimeElapsed > 9) {
					TotalTimeElapsedS++;
					TotalTimeElapsed = 0;
					if (TotalTimeElapsedS > 59) {
						TotalTimeElapsedM++;
						TotalTimeElapsedS = 0;
					}
				}
				TimeE = TotalTimeElapsedS.ToString();
				TimeEs = TotalTimeElapsed.ToString();
				TimeEm = TotalTimeElapsedM.ToString();
				ShowTimeE.text = TimeEs;
				// Seconds are zero-padded to two digits, so 7 shows as 07.
				if (TotalTimeElapsedS < 10) {
					ShowTimeEs.text = "0" + TimeE;
				} else {
					ShowTimeEs.text = TimeE;
				}
				ShowTimeEm.text = TimeEm;
				MyTimerE -= 0.1f;
			}
		}
		// While paused no stage advances and both stopwatches stop, since they only accumulate
		// inside this block.
		if (GlobalX.IsPaused == false) { 
			// The countdown does not reset its stopwatch between stages, so every threshold is
			// measured from the start of stage 0: start canvas at 1 s, "Get Set" at 3 s, "Go!!" at
			// 5 s, and play from 7 s.
			if (GlobalX.GameStage == 0) {
				TimerStartWords += Time.deltaTime;
				if (NamesAssigned == false) {
					Slot02PuppyName.text = GlobalX.Slot2Name;
					Slot03PuppyName.text = GlobalX.Slot3Name;
					Slot04PuppyName.text = GlobalX.Slot4Name;
					NamesAssigned = true;
				}
				// ClearCheckpoints resets the 50 result flags and moves to stage 1, so this branch
				// fires only once.
				if (TimerStartWords > 1f) {
					CanvasStart.enabled = true;
					ClearCheckpoints ();
					GlobalX.FXPlayNumber = 1;
					GlobalX.FXPlay = true;
				}
			} else if (GlobalX.GameStage == 1) {
				TimerStartWords += Time.deltaTime;
				if (TimerStartWords > 3f) {
					StartTxt.text = "Get Set";
					GlobalX.FXPlayNumber = 1;
					GlobalX.FXPlay = true;
					GlobalX.GameStage = 2;
				}
			} else if (GlobalX.GameStage == 2) {
				TimerStartWords += Time.deltaTime;
				if (TimerStartWords > 5f) {
					// Go uses effect number 0, where the two earlier cues used 1.
					GlobalX.FXPlayNumber = 0;
					GlobalX.FXPlay = true;
					StartTxt.text = "Go!!";
					GlobalX.GameStage = 3;
				}
			} else if (GlobalX.GameStage == 3) {
				TimerStartWords += Time.deltaTime;
				if (TimerStartWords > 7f) {
					CanvasStart.enabled = false;
					// The stopwatch is zeroed so that problem stage 2 starts its 0.1 s wait from
					// 0.
					TimerStartWords = 0f;
					GlobalX.GameStage = 4;
				}
			} else if (GlobalX.GameStage == 4) {
				// Stays here for several frames while UpdateGetQuestion builds the problem; that
				// method sets stage 7 when it is done.
				UpdateGetQuestion ();
			} else if (GlobalX.GameStage == 7) {
				TimerStartWords += Time.deltaTime;
				if (TimerStartWords > 0.1f) {
					// A fresh 0–11 draw picks the distractor layout independently of the
					// correct-button choice.
					RandX03 = Random.Range (0, 12);
					SetIncorrectAnswers ();

					TimerStartWords = 0f;
					// ProblemStage is reset now, so the next pass through stage 4 starts a new
					// problem.
					ProblemStage = 0;
					GlobalX.GameStage = 8;
				}
			} else if (GlobalX.GameStage == 8) {
				// The button for CorrectButtonIs shows NumberAns and the other three show their
				// Incorrect values. Example: NumberAns 7, CorrectButtonIs 2 and SetRest layout 1
				// give buttons 8, 7, 6, 5; Incorrect02 (9) is not shown.
				if (CorrectButtonIs == 1) {
					SelectTxt01.text = NumberAns.ToString ();
					SelectTxt02.text = Incorrect02.ToString ();
					SelectTxt03.text = Incorrect03.ToString ();
					SelectTxt04.text = Incorrect04.ToString ();
				} else if (CorrectButtonIs == 2) {
					SelectTxt01.text = Incorrect01.ToString ();
					SelectTxt02.text = NumberAns.ToString ();
					SelectTxt03.text = Incorrect03.ToString ();
					SelectTxt04.text = Incorrect04.ToString ();
				} else if (CorrectButtonIs == 3) {
					SelectTxt01.text = Incorrect01.ToString ();
					SelectTxt02.text = Incorrect02.ToString ();
					SelectTxt03.text = NumberAns.ToString ();
					SelectTxt04.text = Incorrect04.ToString ();
				} else if (CorrectButtonIs == 4) {
					SelectTxt01.text = Incorrect01.ToString ();
					SelectTxt02.text = Incorrect02.ToString ();
					SelectTxt03.text = Incorrect03.ToString ();
					SelectTxt04.text = NumberAns.ToString ();
				}
				// The question texts put "?" where PresentMathStyle hides a number; the b labels
				// receive identical text.
				if (GlobalX.PresentMathStyle == 0) {
					QuestionTxt01.text = NumHold01.ToString ();
					QuestionTxt02.text = NumHold02.ToString ();
					QuestionTxt03.text = "?";
					QuestionTxt01b.text = NumHold01.ToString ();
					QuestionTxt02b.text = NumHold02.ToString ();
					QuestionTxt03b.text = "?";
				} else if (GlobalX.PresentMathStyle == 1) {
					QuestionTxt01.text = "?";
					QuestionTxt02.text = NumHold02.ToString ();
					QuestionTxt03.text = NumHold03.ToString ();
					QuestionTxt01b.text = "?";
					QuestionTxt02b.text = NumHold02.ToString ();
					QuestionTxt03b.text = NumHold03.ToString ();
				} else if (GlobalX.PresentMathStyle == 2) {
					QuestionTxt01.text = NumHold01.ToString ();
					QuestionTxt02.text = "?";
					QuestionTxt03.text = NumHold03.ToString ();
					QuestionTxt01b.text = NumHold01.ToString ();
					QuestionTxt02b.text = "?";
					QuestionTxt03b.text = NumHold03.ToString ();
				} else if (GlobalX.PresentMathStyle == 3) {
					QuestionTxt01.text = "?";
					QuestionTxt02.text = "?";
					QuestionTxt03.text = NumHold03.ToString ();
					QuestionTxt01b.text = "?";
					QuestionTxt02b.text = "?";
					QuestionTxt03b.text = NumHold03.ToString ();
				}
				GlobalX.GameStage = 9;
			} else if (GlobalX.GameStage == 9) {
				// Division problems use their own canvas, and the other is turned off so only one
				// layout shows.
				CanvasPlayingAns.enabled = true;
				GlobalX.StartGame = true;
				if (ThisProblemPMXD == 4) {
					CanvasPlayingDivide.enabled = true;
					CanvasPlaying.enabled = false;
				} else {
					CanvasPlaying.enabled = true;
					CanvasPlayingDivide.enabled = false;
				}
				GlobalX.GameStage = 10;
			} else if (GlobalX.GameStage == 10) {
				if (GlobalX.IsPaused == false) {
					// Starting the clock here means time counts from the first problem shown and
					// keeps running while later problems are graded and built.
					IsTiming = true;
					if (ThisProblemPMXD == 4) {
						CanvasPlayingDivide.enabled = true;
						CanvasPlaying.enabled = false;
					} else {
						CanvasPlaying.enabled = true;
						CanvasPlayingDivide.enabled = false;
					}
					CanvasPlayingAns.enabled = true;
				} else {
					IsTiming = false;
					CanvasPlaying.enabled = false;
					CanvasPlayingDivide.enabled = false;
				}
				// At most one press is graded per problem: both outcomes set GameStage 11 inside
				// the called method, so this block does not run again until the next problem
				// reaches stage 10.
				if (ButtonPressed != 0) {
					
					if (ButtonPressed == CorrectButtonIs) {
						QNumber++;
						GlobalX.FXPlayNumber = 2;
						GlobalX.FXPlay = true;
						GlobalX.GameCorrect++;
						// TotalQustions 0, 1 and 2 mean rounds of 10, 25 and 50 questions; any
						// other value is treated as 50.
						if (GlobalX.TotalQustions == 0) {
							CorrectAns10 ();
						} else if (GlobalX.TotalQustions == 1) {
							CorrectAns25 ();
						} else if (GlobalX.TotalQustions == 2) {
							CorrectAns50 ();
						} else {
							CorrectAns50 ();
						}
					} else {
						QNumber++;
						GlobalX.FXPlayNumber = 3;
						GlobalX.FXPlay = true;
						GlobalX.GameIncorrect++;
						if (GlobalX.TotalQustions == 0) {
							InCorrectAns10 ();
						} else if (GlobalX.TotalQustions == 1) {
							InCorrectAns25 ();
						} else if (GlobalX.TotalQustions == 2) {
							InCorrectAns50 ();
						} else {
							InCorrectAns50 ();
						}
						// A wrong answer also sets Item002–Item004 to 1; in this class only Start
						// and the exit methods set them back to 0.
						GlobalX.Item002 = 1;
						GlobalX.Item003 = 1;
						GlobalX.Item004 = 1;
					}
				}
			} else if (GlobalX.GameStage == 11) {
				// Item001 maps progress onto a 0–49 scale whatever the round length. After
				// question 3 of 10 it is 3 × 5 − 1 = 14, after question 10 of 25 it is 19, and the
				// final question of any length gives 49.
				if (GlobalX.TotalQustions == 0) {
					GlobalX.Item001 = (QNumber * 5) - 1;
				} else if (GlobalX.TotalQustions == 1) {
					GlobalX.Item001 = (QNumber * 2) - 1;
				} else if (GlobalX.TotalQustions == 2) {
					GlobalX.Item001 = QNumber - 1;
				} else {
					GlobalX.Item001 = QNumber - 1;
				}
				// On the last question the clock stops and confetti is flagged; otherwise the
				// problem canvases are hidden and stage 4 builds the next problem.
				if (AtEnd == true) {
					IsTiming = false;
					GlobalX.SRConfetti = true;
					TimerStartWords = 0f;
					GlobalX.GameStage = 12;
				} else {
					CanvasPlaying.enabled = false;
					CanvasPlayingAns.enabled = false;
					GlobalX.GameStage = 4;
				}
			} else if (GlobalX.GameStage == 12) {
				// End sequence: the play canvases are hidden at once, and stage 13 waits until
				// TimerStartWords2 passes 5 s before scoring, so results appear about five seconds
				// after the final answer.
				TimerStartWords2 += Time.deltaTime;
				CanvasPauseMe.enabled = false;
				CanvasTimer.enabled = false;
				CanvasPlaying.enabled = false;
				CanvasPlayingDivide.enabled = false;
				CanvasPlayingAns.enabled = false;
				if (TimerStartWords2 > 3f) {
					GlobalX.GameStage = 13;
				}
			} else if (GlobalX.GameStage == 13) {
				TimerStartWords2 += Time.deltaTime;
				if (TimerStartWords2 > 5f) {
					// SetStars must run before stage 14, because stage 14 displays the Tmp star
					// counts it computes.
					SetStars ();
					GlobalX.GameStage = 14;
				}
			} else if (GlobalX.GameStage == 14) {
				// Difficulty shows as the math level and then the AI level joined by a dot.
				// Elapsed time shows as minutes.seconds.tenths with padded seconds, so 2 min 7.3 s
				// gives 2.07.3.
				TxtAiDifficulty = GlobalX.AILevel.ToString ();
				TxtMathDiff = GlobalX.XDifficulty.ToString ();
				if (TotalTimeElapsedS < 10) {
					TxtElapsedTime = TimeEm + ".0" + TimeE + "." + TimeEs;
				} else {
					TxtElapsedTime = TimeEm + "." + TimeE + "." + TimeEs;
				}
				TxtCorrect = GlobalX.GameCorrect.ToString ();
				TxtIncorrect = GlobalX.GameIncorrect.ToString ();
				EtCorrect.text = TxtCorrect;
				EtIncorrect.text = TxtIncorrect;
				EtTimeE.text = TxtElapsedTime;
				// Finish places 0–3 show as 1st–4th; any other value leaves the label's existing
				// text.
				if (GlobalX.SRFinishPlace == 0) {
					EtPlace.text = "1st";
				} else if (GlobalX.SRFinishPlace == 1) {
					EtPlace.text = "2nd";
				} else if (GlobalX.SRFinishPlace == 2) {
					EtPlace.text = "3rd";
				} else if (GlobalX.SRFinishPlace == 3) {
					EtPlace.text = "4th";
				}
				EtDiff.text = TxtMathDiff + "." + TxtAiDifficulty;
				CanvasPauseMe.enabled = false;
				CanvasTimer.enabled = false;
				CanvasPlaying.enabled = false;
				CanvasEndGame.enabled = true;

				EtGold.text = TmpGold.ToString ();
				EtSilver.text = TmpSilver.ToString ();
				EtBronze.text = TmpBronze.ToString ();
				GlobalX.GameStage = 15;
			} else if (GlobalX.GameStage == 15) {
				// setEndStuff adds this round's stars to the totals; it runs only once because the
				// stage advances straight after.
				setEndStuff ();
				GlobalX.GameStage = 16;
			} else if (GlobalX.GameStage == 16) {
				// Stage 17 has no branch here, so the state machine stops; this class raises
				// IsSaving once and never clears it.
				GlobalX.GameStage = 17;
				GlobalX.IsSaving = true;
			}
		}
	}
	/// <summary>
	/// Records mastery and adds the round's stars to the running totals. Mastery changes only after
	/// a first-place finish at AILevel 2. It rises to 1, 2 or 3 for XDifficulty 0, 1 or 2, and
	/// never lowers a level already reached within 0–3.
	/// </summary>
	void setEndStuff() {
		if (GlobalX.AILevel == 2 && GlobalX.SRPlayerPlace == 0) {
			if (GlobalX.XDifficulty == 0) {
				if (GlobalX.A01G01Mastery == 0) {
					GlobalX.A01G01Mastery = 1;
				}
			} else if (GlobalX.XDifficulty == 1) {
				if (GlobalX.A01G01Mastery == 0) {
					GlobalX.A01G01Mastery = 2;
				} else if (GlobalX.A01G01Mastery == 1) {
					GlobalX.A01G01Mastery = 2;
				}
			} else if (GlobalX.XDifficulty == 2) {
				if (GlobalX.A01G01Mastery != 3) {
					GlobalX.A01G01Mastery = 3;
				}
			}
		}
		// After adding, the totals carry like decimal digits: 10 bronze become 1 silver and 10
		// silver become 1 gold. Example: 7 bronze + 5 = 12 leaves 2 bronze and adds one silver;
		// the silver loop runs second, so that new silver can carry on into gold.
		GlobalX.MyGoldStars += TmpGold;
		GlobalX.MySilverStars += TmpSilver;
		GlobalX.MyBronzeStars += TmpBronze;
		while (GlobalX.MyBronzeStars >= 10) {
			GlobalX.MySilverStars++;
			GlobalX.MyBronzeStars -= 10;
		}
		while(GlobalX.MySilverStars >= 10) {
			GlobalX.MyGoldStars++;
			GlobalX.MySilverStars -= 10;
		}
	}
	/// <summary>
	/// Turns the round into stars. bonusX is one per full ten correct answers (23 correct gives 2),
	/// or 5 plus "Perfect!!!" for exactly 50. Bronze = correct × (AILevel + XDifficulty + bonusX +
	/// 1), which is then split by tens. Example: 23 correct at AILevel 1 and XDifficulty 1 gives 23
	/// × 5 = 115 bronze, which becomes 1 gold, 1 silver and 5 bronze.
	/// </summary>
	void SetStars() {
		if (GlobalX.GameCorrect < 10) {
			bonusX = 0;
			EtPerfect.text = "";
		} else if (GlobalX.GameCorrect < 20) {
			bonusX = 1;
			EtPerfect.text = "";
		} else if (GlobalX.GameCorrect < 30) {
			bonusX = 2;
			EtPerfect.text = "";
		} else if (GlobalX.GameCorrect < 40) {
			bonusX = 3;
			EtPerfect.text = "";
		} else if (GlobalX.GameCorrect < 50) {
			bonusX = 4;
			EtPerfect.text = "";
		} else if (GlobalX.GameCorrect == 50) {
			bonusX = 5;
			EtPerfect.text = "Perfect!!!";
		}
		BonusTxt = bonusX.ToString();
		Etbonus.text = "x" + BonusTxt;
		totalStarsEarned = GlobalX.GameCorrect;
		TmpBonus = GlobalX.AILevel + GlobalX.XDifficulty + bonusX;
		TmpBronze = (totalStarsEarned * (TmpBonus+1));
		// The inner loop carries silver into gold as soon as it reaches ten, so the results are
		// the total ÷ 100, its tens digit and its units digit. TmpSilver and TmpGold start at 0
		// from field initialisation, and this runs once per round.
		while (TmpBronze >= 10) {
			TmpSilver++;
			TmpBronze -= 10;
			while(TmpSilver >= 10) {
				TmpGold++;
				TmpSilver -= 10;
			}
		}
	}

	/// <summary>
	/// Clears the round's shared counters and progress items, then loads the menu scene for
	/// GlobalX.AreaNumber 1–5; any other area gets the first menu.
	/// </summary>
	public void ExitToMenuEnd() {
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

		if (GlobalX.AreaNumber == 1) {
			SceneManager.LoadScene ("MainMenus");
		} else if (GlobalX.AreaNumber == 2) {
			SceneManager.LoadScene ("MainMenus02");
		} else if (GlobalX.AreaNumber == 3) {
			SceneManager.LoadScene ("MainMenus03");
		} else if (GlobalX.AreaNumber == 4) {
			SceneManager.LoadScene ("MainMenus04");
		} else if (GlobalX.AreaNumber == 5) {
			SceneManager.LoadScene ("MainMenus05");
		} else {
			SceneManager.LoadScene ("MainMenus");
		}
	}

	/// <summary>
	/// Marks the flag for the question just answered with 2 (wrong) in a 10-question round, and
	/// question 10 also raises AtEnd. GameStage 11 is set whatever QNumber is, so grading always
	/// leaves stage 10.
	/// </summary>
	void InCorrectAns10() {
		if (QNumber == 1) {
			GlobalX.RandomItemSet01 = 2;
		} else if (QNumber == 2) {
			GlobalX.RandomItemSet02 = 2;
		} else if (QNumber == 3) {
			GlobalX.RandomItemSet03 = 2;
		} else if (QNumber == 4) {
			GlobalX.RandomItemSet04 = 2;
		} else if (QNumber == 5) {
			GlobalX.RandomItemSet05 = 2;
		} else if (QNumber == 6) {
			GlobalX.RandomItemSet06 = 2;
		} else if (QNumber == 7) {
			GlobalX.RandomItemSet07 = 2;
		} else if (QNumber == 8) {
			GlobalX.RandomItemSet08 = 2;
		} else if (QNumber == 9) {
			GlobalX.RandomItemSet09 = 2;
		} else if (QNumber == 10) {
			GlobalX.RandomItemSet10 = 2;
			AtEnd = true;
		}
		GlobalX.GameStage = 11;
	}
	/// <summary>
	/// 25-question version: flags questions 1–25 with 2 and ends the round at 25.
	/// </summary>
	void InCorrectAns25() {
		if (QNumber == 1) {
			GlobalX.RandomItemSet01 = 2;
		} else if (QNumber == 2) {
			GlobalX.RandomItemSet02 = 2;
		} else if (QNumber == 3) {
			GlobalX.RandomItemSet03 = 2;
		} else if (QNumber == 4) {
			GlobalX.RandomItemSet04 = 2;
		} else if (QNumber == 5) {
			GlobalX.RandomItemSet05 = 2;
		} else if (QNumber == 6) {
			GlobalX.RandomItemSet06 = 2;
		} else if (QNumber == 7) {
			GlobalX.RandomItemSet07 = 2;
		} else if (QNumber == 8) {
			GlobalX.RandomItemSet08 = 2;
		} else if (QNumber == 9) {
			GlobalX.RandomItemSet09 = 2;
		} else if (QNumber == 10) {
			GlobalX.RandomItemSet10 = 2;
		} else if (QNumber == 11) {
			GlobalX.RandomItemSet11 = 2;
		} else if (QNumber == 12) {
			GlobalX.RandomItemSet12 = 2;
		} else if (QNumber == 13) {
			GlobalX.RandomItemSet13 = 2;
		} else if (QNumber == 14) {
			GlobalX.RandomItemSet14 = 2;
		} else if (QNumber == 15) {
			GlobalX.RandomItemSet15 = 2;
		} else if (QNumber == 16) {
			GlobalX.RandomItemSet16 = 2;
		} else if (QNumber == 17) {
			GlobalX.RandomItemSet17 = 2;
		} else if (QNumber == 18) {
			GlobalX.RandomItemSet18 = 2;
		} else if (QNumber == 19) {
			GlobalX.RandomItemSet19 = 2;
		} else if (QNumber == 20) {
			GlobalX.RandomItemSet20 = 2;
		} else if (QNumber == 21) {
			GlobalX.RandomItemSet21 = 2;
		} else if (QNumber == 22) {
			GlobalX.RandomItemSet22 = 2;
		} else if (QNumber == 23) {
			GlobalX.RandomItemSet23 = 2;
		} else if (QNumber == 24) {
			GlobalX.RandomItemSet24 = 2;
		} else if (QNumber == 25) {
			GlobalX.RandomItemSet25 = 2;
			AtEnd = true;
		}
		GlobalX.GameStage = 11;
	}
	/// <summary>
	/// 50-question version: flags questions 1–50 with 2 and ends the round at 50.
	/// </summary>
	void InCorrectAns50() {
		if (QNumber == 1) {
			GlobalX.RandomItemSet01 = 2;
		} else if (QNumber == 2) {
			GlobalX.RandomItemSet02 = 2;
		} else if (QNumber == 3) {
			GlobalX.RandomItemSet03 = 2;
		} else if (QNumber == 4) {
			GlobalX.RandomItemSet04 = 2;
		} else if (QNumber == 5) {
			GlobalX.RandomItemSet05 = 2;
		} else if (QNumber == 6) {
			GlobalX.RandomItemSet06 = 2;
		} else if (QNumber == 7) {
			GlobalX.RandomItemSet07 = 2;
		} else if (QNumber == 8) {
			GlobalX.RandomItemSet08 = 2;
		} else if (QNumber == 9) {
			GlobalX.RandomItemSet09 = 2;
		} else if (QNumber == 10) {
			GlobalX.RandomItemSet10 = 2;
		} else if (QNumber == 11) {
			GlobalX.RandomItemSet11 = 2;
		} else if (QNumber == 12) {
			GlobalX.RandomItemSet12 = 2;
		} else if (QNumber == 13) {
			GlobalX.RandomItemSet13 = 2;
		} else if (QNumber == 14) {
			GlobalX.RandomItemSet14 = 2;
		} else if (QNumber == 15) {
			GlobalX.RandomItemSet15 = 2;
		} else if (QNumber == 16) {
			GlobalX.RandomItemSet16 = 2;
		} else if (QNumber == 17) {
			GlobalX.RandomItemSet17 = 2;
		} else if (QNumber == 18) {
			GlobalX.RandomItemSet18 = 2;
		} else if (QNumber == 19) {
			GlobalX.RandomItemSet19 = 2;
		} else if (QNumber == 20) {
			GlobalX.RandomItemSet20 = 2;
		} else if (QNumber == 21) {
			GlobalX.RandomItemSet21 = 2;
		} else if (QNumber == 22) {
			GlobalX.RandomItemSet22 = 2;
		} else if (QNumber == 23) {
			GlobalX.RandomItemSet23 = 2;
		} else if (QNumber == 24) {
			GlobalX.RandomItemSet24 = 2;
		} else if (QNumber == 25) {
			GlobalX.RandomItemSet25 = 2;
		} else if (QNumber == 26) {
			GlobalX.RandomItemSet26 = 2;
		} else if (QNumber == 27) {
			GlobalX.RandomItemSet27 = 2;
		} else if (QNumber == 28) {
			GlobalX.RandomItemSet28 = 2;
		} else if (QNumber == 29) {
			GlobalX.RandomItemSet29 = 2;
		} else if (QNumber == 30) {
			GlobalX.RandomItemSet30 = 2;
		} else if (QNumber == 31) {
			GlobalX.RandomItemSet31 = 2;
		} else if (QNumber == 32) {
			GlobalX.RandomItemSet32 = 2;
		} else if (QNumber == 33) {
			GlobalX.RandomItemSet33 = 2;
		} else if (QNumber == 34) {
			GlobalX.RandomItemSet34 = 2;
		} else if (QNumber == 35) {
			GlobalX.RandomItemSet35 = 2;
		} else if (QNumber == 36) {
			GlobalX.RandomItemSet36 = 2;
		} else if (QNumber == 37) {
			GlobalX.RandomItemSet37 = 2;
		} else if (QNumber == 38) {
			GlobalX.RandomItemSet38 = 2;
		} else if (QNumber == 39) {
			GlobalX.RandomItemSet39 = 2;
		} else if (QNumber == 40) {
			GlobalX.RandomItemSet40 = 2;
		} else if (QNumber == 41) {
			GlobalX.RandomItemSet41 = 2;
		} else if (QNumber == 42) {
			GlobalX.RandomItemSet42 = 2;
		} else if (QNumber == 43) {
			GlobalX.RandomItemSet43 = 2;
		} else if (QNumber == 44) {
			GlobalX.RandomItemSet44 = 2;
		} else if (QNumber == 45) {
			GlobalX.RandomItemSet45 = 2;
		} else if (QNumber == 46) {
			GlobalX.RandomItemSet46 = 2;
		} else if (QNumber == 47) {
			GlobalX.RandomItemSet47 = 2;
		} else if (QNumber == 48) {
			GlobalX.RandomItemSet48 = 2;
		} else if (QNumber == 49) {
			GlobalX.RandomItemSet49 = 2;
		} else if (QNumber == 50) {
			GlobalX.RandomItemSet50 = 2;
			AtEnd = true;
		}
		GlobalX.GameStage = 11;
	}
	/// <summary>
	/// Correct-answer counterpart of InCorrectAns10: writes 1 instead of 2 and ends the round at
	/// question 10.
	/// </summary>
	void CorrectAns10() {
		if (QNumber == 1) {
			GlobalX.RandomItemSet01 = 1;
		} else if (QNumber == 2) {
			GlobalX.RandomItemSet02 = 1;
		} else if (QNumber == 3) {
			GlobalX.RandomItemSet03 = 1;
		} else if (QNumber == 4) {
			GlobalX.RandomItemSet04 = 1;
		} else if (QNumber == 5) {
			GlobalX.RandomItemSet05 = 1;
		} else if (QNumber == 6) {
			GlobalX.RandomItemSet06 = 1;
		} else if (QNumber == 7) {
			GlobalX.RandomItemSet07 = 1;
		} else if (QNumber == 8) {
			GlobalX.RandomItemSet08 = 1;
		} else if (QNumber == 9) {
			GlobalX.RandomItemSet09 = 1;
		} else if (QNumber == 10) {
			GlobalX.RandomItemSet10 = 1;
			AtEnd = true;
		}
		GlobalX.GameStage = 11;
	}
	/// <summary>
	/// Correct-answer version for 25-question rounds, ending at question 25.
	/// </summary>
	void CorrectAns25() {
		if (QNumber == 1) {
			GlobalX.RandomItemSet01 = 1;
		} else if (QNumber == 2) {
			GlobalX.RandomItemSet02 = 1;
		} else if (QNumber == 3) {
			GlobalX.RandomItemSet03 = 1;
		} else if (QNumber == 4) {
			GlobalX.RandomItemSet04 = 1;
		} else if (QNumber == 5) {
			GlobalX.RandomItemSet05 = 1;
		} else if (QNumber == 6) {
			GlobalX.RandomItemSet06 = 1;
		} else if (QNumber == 7) {
			GlobalX.RandomItemSet07 = 1;
		} else if (QNumber == 8) {
			GlobalX.RandomItemSet08 = 1;
		} else if (QNumber == 9) {
			GlobalX.RandomItemSet09 = 1;
		} else if (QNumber == 10) {
			GlobalX.RandomItemSet10 = 1;
		} else if (QNumber == 11) {
			GlobalX.RandomItemSet11 = 1;
		} else if (QNumber == 12) {
			GlobalX.RandomItemSet12 = 1;
		} else if (QNumber == 13) {
			GlobalX.RandomItemSet13 = 1;
		} else if (QNumber == 14) {
			GlobalX.RandomItemSet14 = 1;
		} else if (QNumber == 15) {
			GlobalX.RandomItemSet15 = 1;
		} else if (QNumber == 16) {
			GlobalX.RandomItemSet16 = 1;
		} else if (QNumber == 17) {
			GlobalX.RandomItemSet17 = 1;
		} else if (QNumber == 18) {
			GlobalX.RandomItemSet18 = 1;
		} else if (QNumber == 19) {
			GlobalX.RandomItemSet19 = 1;
		} else if (QNumber == 20) {
			GlobalX.RandomItemSet20 = 1;
		} else if (QNumber == 21) {
			GlobalX.RandomItemSet21 = 1;
		} else if (QNumber == 22) {
			GlobalX.RandomItemSet22 = 1;
		} else if (QNumber == 23) {
			GlobalX.RandomItemSet23 = 1;
		} else if (QNumber == 24) {
			GlobalX.RandomItemSet24 = 1;
		} else if (QNumber == 25) {
			GlobalX.RandomItemSet25 = 1;
			AtEnd = true;
		}
		GlobalX.GameStage = 11;
	}
	/// <summary>
	/// Correct-answer version for 50-question rounds, ending at question 50.
	/// </summary>
	void CorrectAns50() {
		if (QNumber == 1) {
			GlobalX.RandomItemSet01 = 1;
		} else if (QNumber == 2) {
			GlobalX.RandomItemSet02 = 1;
		} else if (QNumber == 3) {
			GlobalX.RandomItemSet03 = 1;
		} else if (QNumber == 4) {
			GlobalX.RandomItemSet04 = 1;
		} else if (QNumber == 5) {
			GlobalX.RandomItemSet05 = 1;
		} else if (QNumber == 6) {
			GlobalX.RandomItemSet06 = 1;
		} else if (QNumber == 7) {
			GlobalX.RandomItemSet07 = 1;
		} else if (QNumber == 8) {
			GlobalX.RandomItemSet08 = 1;
		} else if (QNumber == 9) {
			GlobalX.RandomItemSet09 = 1;
		} else if (QNumber == 10) {
			GlobalX.RandomItemSet10 = 1;
		} else if (QNumber == 11) {
			GlobalX.RandomItemSet11 = 1;
		} else if (QNumber == 12) {
			GlobalX.RandomItemSet12 = 1;
		} else if (QNumber == 13) {
			GlobalX.RandomItemSet13 = 1;
		} else if (QNumber == 14) {
			GlobalX.RandomItemSet14 = 1;
		} else if (QNumber == 15) {
			GlobalX.RandomItemSet15 = 1;
		} else if (QNumber == 16) {
			GlobalX.RandomItemSet16 = 1;
		} else if (QNumber == 17) {
			GlobalX.RandomItemSet17 = 1;
		} else if (QNumber == 18) {
			GlobalX.RandomItemSet18 = 1;
		} else if (QNumber == 19) {
			GlobalX.RandomItemSet19 = 1;
		} else if (QNumber == 20) {
			GlobalX.RandomItemSet20 = 1;
		} else if (QNumber == 21) {
			GlobalX.RandomItemSet21 = 1;
		} else if (QNumber == 22) {
			GlobalX.RandomItemSet22 = 1;
		} else if (QNumber == 23) {
			GlobalX.RandomItemSet23 = 1;
		} else if (QNumber == 24) {
			GlobalX.RandomItemSet24 = 1;
		} else if (QNumber == 25) {
			GlobalX.RandomItemSet25 = 1;
		} else if (QNumber == 26) {
			GlobalX.RandomItemSet26 = 1;
		} else if (QNumber == 27) {
			GlobalX.RandomItemSet27 = 1;
		} else if (QNumber == 28) {
			GlobalX.RandomItemSet28 = 1;
		} else if (QNumber == 29) {
			GlobalX.RandomItemSet29 = 1;
		} else if (QNumber == 30) {
			GlobalX.RandomItemSet30 = 1;
		} else if (QNumber == 31) {
			GlobalX.RandomItemSet31 = 1;
		} else if (QNumber == 32) {
			GlobalX.RandomItemSet32 = 1;
		} else if (QNumber == 33) {
			GlobalX.RandomItemSet33 = 1;
		} else if (QNumber == 34) {
			GlobalX.RandomItemSet34 = 1;
		} else if (QNumber == 35) {
			GlobalX.RandomItemSet35 = 1;
		} else if (QNumber == 36) {
			GlobalX.RandomItemSet36 = 1;
		} else if (QNumber == 37) {
			GlobalX.RandomItemSet37 = 1;
		} else if (QNumber == 38) {
			GlobalX.RandomItemSet38 = 1;
		} else if (QNumber == 39) {
			GlobalX.RandomItemSet39 = 1;
		} else if (QNumber == 40) {
			GlobalX.RandomItemSet40 = 1;
		} else if (QNumber == 41) {
			GlobalX.RandomItemSet41 = 1;
		} else if (QNumber == 42) {
			GlobalX.RandomItemSet42 = 1;
		} else if (QNumber == 43) {
			GlobalX.RandomItemSet43 = 1;
		} else if (QNumber == 44) {
			GlobalX.RandomItemSet44 = 1;
		} else if (QNumber == 45) {
			GlobalX.RandomItemSet45 = 1;
		} else if (QNumber == 46) {
			GlobalX.RandomItemSet46 = 1;
		} else if (QNumber == 47) {
			GlobalX.RandomItemSet47 = 1;
		} else if (QNumber == 48) {
			GlobalX.RandomItemSet48 = 1;
		} else if (QNumber == 49) {
			GlobalX.RandomItemSet49 = 1;
		} else if (QNumber == 50) {
			GlobalX.RandomItemSet50 = 1;
			AtEnd = true;
		}
		GlobalX.GameStage = 11;
	}
	/// <summary>
	/// Button callbacks only record the choice, and Update grades it at GameStage 10. A press made
	/// before the next problem's operands are drawn is cleared; a later one is graded once stage 10
	/// arrives.
	/// </summary>
	public void Button01Pressed() {
		ButtonPressed = 1;
	}
	public void Button02Pressed() {
		ButtonPressed = 2;
	}
	public void Button03Pressed() {
		ButtonPressed = 3;
	}
	public void Button04Pressed() {
		ButtonPressed = 4;
	}
	/// <summary>
	/// Chooses distractor offsets by answer size so that, for the non-negative answers this class
	/// produces, no distractor is negative. Answer 0 uses +1 to +4; 1 uses −1 and +1 to +3; 2–10
	/// use ±1, ±2, +3 and +4; above 10 uses ±10 as well. Each layout's four offsets are distinct
	/// and nonzero, so no distractor equals the answer or another distractor.
	/// </summary>
	void SetIncorrectAnswers() {
		if (NumberAns == 0) {
			SetZero ();
		} else if (NumberAns == 1) {
			SetOne ();
		} else if (NumberAns > 10) {
			Above10 ();
		} else {
			SetRest ();
		}
	}
	/// <summary>
	/// The layout is chosen by RandX03, and 0 falls to the final else. Unlike the other three
	/// builders it does not set GameStage; the caller in stage 7 sets 8 right after.
	/// </summary>
	void Above10() {
		if (RandX03 == 1) {
			Incorrect01 = NumberAns + 10;
			Incorrect02 = NumberAns + 1;
			Incorrect03 = NumberAns - 10;
			Incorrect04 = NumberAns - 1;
		} else if (RandX03 == 2) {
			Incorrect01 = NumberAns - 1;
			Incorrect02 = NumberAns - 10;
			Incorrect03 = NumberAns + 1;
			Incorrect04 = NumberAns + 10;
		} else if (RandX03 == 3) {
			Incorrect01 = NumberAns + 1;
			Incorrect02 = NumberAns - 10;
			Incorrect03 = NumberAns - 1;
			Incorrect04 = NumberAns + 10;
		} else if (RandX03 == 4) {
			Incorrect01 = NumberAns - 10;
			Incorrect02 = NumberAns - 1;
			Incorrect03 = NumberAns + 10;
			Incorrect04 = NumberAns + 1;
		} else if (RandX03 == 5) {
			Incorrect01 = NumberAns + 10;
			Incorrect02 = NumberAns + 1;
			Incorrect03 = NumberAns - 1;
			Incorrect04 = NumberAns - 10;
		} else if (RandX03 == 6) {
			Incorrect01 = NumberAns + 10;
			Incorrect02 = NumberAns + 1;
			Incorrect03 = NumberAns - 10;
			Incorrect04 = NumberAns + 2;
		} else if (RandX03 == 7) {
			Incorrect01 = NumberAns + 10;
			Incorrect02 = NumberAns + 2;
			Incorrect03 = NumberAns + 3;
			Incorrect04 = NumberAns + 4;
		} else if (RandX03 == 8) {
			Incorrect01 = NumberAns + 4;
			Incorrect02 = NumberAns + 3;
			Incorrect03 = NumberAns + 2;
			Incorrect04 = NumberAns + 10;
		} else if (RandX03 == 9) {
			Incorrect01 = NumberAns - 2;
			Incorrect02 = NumberAns + 3;
			Incorrect03 = NumberAns + 4;
			Incorrect04 = NumberAns + 10;
		} else if (RandX03 == 10) {
			Incorrect01 = NumberAns + 3;
			Incorrect02 = NumberAns + 4;
			Incorrect03 = NumberAns + 10;
			Incorrect04 = NumberAns + 2;
		} else if (RandX03 == 11) {
			Incorrect01 = NumberAns + 10;
			Incorrect02 = NumberAns + 1;
			Incorrect03 = NumberAns + 3;
			Incorrect04 = NumberAns - 10;
		} else {
			Incorrect01 = NumberAns + 10;
			Incorrect02 = NumberAns + 4;
			Incorrect03 = NumberAns + 3;
			Incorrect04 = NumberAns - 10;
		}
	}
	/// <summary>
	/// Example: answer 2 with layout 1 gives 3, 4, 1 and 0.
	/// </summary>
	void SetRest() {
		if (RandX03 == 1) {
			Incorrect01 = NumberAns + 1;
			Incorrect02 = NumberAns + 2;
			Incorrect03 = NumberAns - 1;
			Incorrect04 = NumberAns - 2;
		} else if (RandX03 == 2) {
			Incorrect01 = NumberAns - 2;
			Incorrect02 = NumberAns - 1;
			Incorrect03 = NumberAns + 2;
			Incorrect04 = NumberAns + 1;
		} else if (RandX03 == 3) {
			Incorrect01 = NumberAns + 2;
			Incorrect02 = NumberAns - 1;
			Incorrect03 = NumberAns - 2;
			Incorrect04 = NumberAns + 1;
		} else if (RandX03 == 4) {
			Incorrect01 = NumberAns - 1;
			Incorrect02 = NumberAns - 2;
			Incorrect03 = NumberAns + 1;
			Incorrect04 = NumberAns + 2;
		} else if (RandX03 == 5) {
			Incorrect01 = NumberAns + 1;
			Incorrect02 = NumberAns + 2;
			Incorrect03 = NumberAns - 2;
			Incorrect04 = NumberAns - 1;
		} else if (RandX03 == 6) {
			Incorrect01 = NumberAns + 1;
			Incorrect02 = NumberAns + 4;
			Incorrect03 = NumberAns - 1;
			Incorrect04 = NumberAns + 2;
		} else if (RandX03 == 7) {
			Incorrect01 = NumberAns + 1;
			Incorrect02 = NumberAns + 2;
			Incorrect03 = NumberAns + 3;
			Incorrect04 = NumberAns + 4;
		} else if (RandX03 == 8) {
			Incorrect01 = NumberAns + 4;
			Incorrect02 = NumberAns + 3;
			Incorrect03 = NumberAns + 2;
			Incorrect04 = NumberAns + 1;
		} else if (RandX03 == 9) {
			Incorrect01 = NumberAns - 2;
			Incorrect02 = NumberAns + 3;
			Incorrect03 = NumberAns + 4;
			Incorrect04 = NumberAns + 1;
		} else if (RandX03 == 10) {
			Incorrect01 = NumberAns + 3;
			Incorrect02 = NumberAns + 4;
			Incorrect03 = NumberAns + 1;
			Incorrect04 = NumberAns + 2;
		} else if (RandX03 == 11) {
			Incorrect01 = NumberAns + 1;
			Incorrect02 = NumberAns + 2;
			Incorrect03 = NumberAns + 3;
			Incorrect04 = NumberAns - 1;
		} else {
			Incorrect01 = NumberAns + 1;
			Incorrect02 = NumberAns + 4;
			Incorrect03 = NumberAns + 3;
			Incorrect04 = NumberAns - 2;
		}
		GlobalX.GameStage = 8;
	}
	/// <summary>
	/// Every layout places 0, 2, 3 and 4 (the answer 1 shifted by −1, +1, +2 and +3) in some order
	/// across the four slots.
	/// </summary>
	void SetOne() {
		if (RandX03 == 1) {
			Incorrect01 = NumberAns + 1;
			Incorrect02 = NumberAns + 2;
			Incorrect03 = NumberAns + 3;
			Incorrect04 = NumberAns - 1;
		} else if (RandX03 == 2) {
			Incorrect01 = NumberAns - 1;
			Incorrect02 = NumberAns + 3;
			Incorrect03 = NumberAns + 2;
			Incorrect04 = NumberAns + 1;
		} else if (RandX03 == 3) {
			Incorrect01 = NumberAns + 2;
			Incorrect02 = NumberAns + 3;
			Incorrect03 = NumberAns + 1;
			Incorrect04 = NumberAns - 1;
		} else if (RandX03 == 4) {
			Incorrect01 = NumberAns + 3;
			Incorrect02 = NumberAns - 1;
			Incorrect03 = NumberAns + 1;
			Incorrect04 = NumberAns + 2;
		} else if (RandX03 == 5) {
			Incorrect01 = NumberAns + 1;
			Incorrect02 = NumberAns + 2;
			Incorrect03 = NumberAns + 3;
			Incorrect04 = NumberAns - 1;
		} else if (RandX03 == 6) {
			Incorrect01 = NumberAns + 1;
			Incorrect02 = NumberAns - 1;
			Incorrect03 = NumberAns + 3;
			Incorrect04 = NumberAns + 2;
		} else if (RandX03 == 7) {
			Incorrect01 = NumberAns + 1;
			Incorrect02 = NumberAns + 2;
			Incorrect03 = NumberAns + 3;
			Incorrect04 = NumberAns - 1;
		} else if (RandX03 == 8) {
			Incorrect01 = NumberAns - 1;
			Incorrect02 = NumberAns + 3;
			Incorrect03 = NumberAns + 2;
			Incorrect04 = NumberAns + 1;
		} else if (RandX03 == 9) {
			Incorrect01 = NumberAns + 2;
			Incorrect02 = NumberAns + 3;
			Incorrect03 = NumberAns - 1;
			Incorrect04 = NumberAns + 1;
		} else if (RandX03 == 10) {
			Incorrect01 = NumberAns + 3;
			Incorrect02 = NumberAns - 1;
			Incorrect03 = NumberAns + 1;
			Incorrect04 = NumberAns + 2;
		} else if (RandX03 == 11) {
			Incorrect01 = NumberAns + 1;
			Incorrect02 = NumberAns + 2;
			Incorrect03 = NumberAns + 3;
			Incorrect04 = NumberAns - 1;
		} else {
			Incorrect01 = NumberAns + 1;
			Incorrect02 = NumberAns - 1;
			Incorrect03 = NumberAns + 3;
			Incorrect04 = NumberAns + 2;
		}
		GlobalX.GameStage = 8;
	}
	/// <summary>
	/// Every layout places 1, 2, 3 and 4 in some order across the four slots.
	/// </summary>
	void SetZero() {
		if (RandX03 == 1) {
			Incorrect01 = NumberAns + 1;
			Incorrect02 = NumberAns + 2;
			Incorrect03 = NumberAns + 3;
			Incorrect04 = NumberAns + 4;
		} else if (RandX03 == 2) {
			Incorrect01 = NumberAns + 4;
			Incorrect02 = NumberAns + 3;
			Incorrect03 = NumberAns + 2;
			Incorrect04 = NumberAns + 1;
		} else if (RandX03 == 3) {
			Incorrect01 = NumberAns + 2;
			Incorrect02 = NumberAns + 3;
			Incorrect03 = NumberAns + 4;
			Incorrect04 = NumberAns + 1;
		} else if (RandX03 == 4) {
			Incorrect01 = NumberAns + 3;
			Incorrect02 = NumberAns + 4;
			Incorrect03 = NumberAns + 1;
			Incorrect04 = NumberAns + 2;
		} else if (RandX03 == 5) {
			Incorrect01 = NumberAns + 1;
			Incorrect02 = NumberAns + 2;
			Incorrect03 = NumberAns + 3;
			Incorrect04 = NumberAns + 4;
		} else if (RandX03 == 6) {
			Incorrect01 = NumberAns + 1;
			Incorrect02 = NumberAns + 4;
			Incorrect03 = NumberAns + 3;
			Incorrect04 = NumberAns + 2;
		} else if (RandX03 == 7) {
			Incorrect01 = NumberAns + 1;
			Incorrect02 = NumberAns + 2;
			Incorrect03 = NumberAns + 3;
			Incorrect04 = NumberAns + 4;
		} else if (RandX03 == 8) {
			Incorrect01 = NumberAns + 4;
			Incorrect02 = NumberAns + 3;
			Incorrect03 = NumberAns + 2;
			Incorrect04 = NumberAns + 1;
		} else if (RandX03 == 9) {
			Incorrect01 = NumberAns + 2;
			Incorrect02 = NumberAns + 3;
			Incorrect03 = NumberAns + 4;
			Incorrect04 = NumberAns + 1;
		} else if (RandX03 == 10) {
			Incorrect01 = NumberAns + 3;
			Incorrect02 = NumberAns + 4;
			Incorrect03 = NumberAns + 1;
			Incorrect04 = NumberAns + 2;
		} else if (RandX03 == 11) {
			Incorrect01 = NumberAns + 1;
			Incorrect02 = NumberAns + 2;
			Incorrect03 = NumberAns + 3;
			Incorrect04 = NumberAns + 4;
		} else {
			Incorrect01 = NumberAns + 1;
			Incorrect02 = NumberAns + 4;
			Incorrect03 = NumberAns + 3;
			Incorrect04 = NumberAns + 2;
		}
		GlobalX.GameStage = 8;
	}
	/// <summary>
	/// Sets all 50 per-question result flags back to 0 before a round, since grading writes only 1
	/// or 2, then moves the countdown on to stage 1.
	/// </summary>
	void ClearCheckpoints() {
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
	/// Performs the same resets and area-based scene load as ExitToMenuEnd; the two are separate
	/// copies, so a change to one must be repeated in the other.
	/// </summary>
	public void ExitToMenu() {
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
		if (GlobalX.AreaNumber == 1) {
			SceneManager.LoadScene ("MainMenus");
		}
		else if (GlobalX.AreaNumber == 2) {
			SceneManager.LoadScene ("MainMenus02");
		}
		else if (GlobalX.AreaNumber == 3) {
			SceneManager.LoadScene ("MainMenus03");
		}
		else if (GlobalX.AreaNumber == 4) {
			SceneManager.LoadScene ("MainMenus04");
		}
		else if (GlobalX.AreaNumber == 5) {
			SceneManager.LoadScene ("MainMenus05");
		}
		else {
			SceneManager.LoadScene ("MainMenus");
		}
	}

	/// <summary>
	/// Freezes the round: with IsPaused set, Update skips every stage and both stopwatches, and
	/// clearing IsTiming stops the clock.
	/// </summary>
	public void PauseButtonClicked() {
		CanvasPaused.enabled = true;
		CanvasPauseMe.enabled = false;
		CanvasPlaying.enabled = false;
		GlobalX.IsPaused = true;
		IsTiming = false;
	}
	/// <summary>
	/// Only past stage 4 does resuming restart the clock and show CanvasPlaying. During the
	/// countdown or problem building the clock stays off until stage 10 turns it on, and at stage
	/// 10 the next Update switches to the divide layout when the problem is a division.
	/// </summary>
	public void ResumeGame() {
		GlobalX.IsPaused = false;
		CanvasPaused.enabled = false;
		CanvasPauseMe.enabled = true;
		if (GlobalX.GameStage > 4) {
			IsTiming = true;
			CanvasPlaying.enabled = true;
		}
	}
}
