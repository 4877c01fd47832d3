/*
 * Drives a Unity main-menu scene in which one MonoBehaviour shows and hides groups of canvases,
 * keeps option buttons in step with settings held in the static GlobalX class, and loads other
 * scenes. Most button handlers only store a value and raise a bool flag. Update, called each
 * frame, reads those flags and does the work through AreaController, OptionsController, the music
 * and puppy steppers and SetPuppy. The scene-loading handlers act at once instead. Start must run
 * first: it re-fetches the component references, seeds the flags so the first frame draws the
 * opening screen, and copies the saved puppy and track indexes into GlobalX.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

/// <summary>
/// The private fields below are per-scene cursors and dirty flags. The settings the player picks
/// are stored in GlobalX, not in this class.
/// </summary>
public class MainMenu00 : MonoBehaviour {

	/// <summary>
	/// Local cursor over the twenty puppy slots, 0 to 19. Update wraps it at both ends, and it is
	/// copied to GlobalX.PuppyInfoNumber only once it lands on an unlocked slot.
	/// </summary>
	private long ThisSelectedPuppy;
	/// <summary>
	/// AreaSet picks the visible screen for AreaController: 0 shows CanSelect, 1 CanGMnu1, 2
	/// CanGMnu2, 3 CanAreaMusic and 10 the options pages, and any other value falls back to 0.
	/// OptionsArea picks one of four options pages. Sm01Num to Sm04Num hold 0 or 1 per math toggle
	/// so that MathNext can add them into Sm05Num.
	/// </summary>
	private long AreaSet, OptionsArea, Sm01Num, Sm02Num, Sm03Num, Sm04Num, Sm05Num;
	/// <summary>
	/// Request and dirty flags polled in Update. AreaChange is cleared by AreaController, and the
	/// puppy and music step flags are cleared only when an unlocked entry is reached. OptionsChange
	/// and SelectedMathChange are never cleared in this class, so once raised their blocks rerun
	/// every frame.
	/// </summary>
	private bool OptionsChange, AreaChange, SelectedMathChange, nextPuppy, prevPuppy, nextMusic = false, prevMusic = false;
	/// <summary>
	/// Each math toggle has an On and an Off image. Update shows one by setting its alpha to 255
	/// and hides the other with alpha 0, rather than disabling either.
	/// </summary>
	public Image SM01On, SM01Off, SM02On, SM02Off, SM03On, SM03Off, SM04On, SM04Off;
	public Text MusicName;
	/// <summary>
	/// Loading is shown by LoadShower before a scene change. The other canvases are switched by
	/// AreaController and OptionsController, and CanMain is enabled on every AreaController screen.
	/// </summary>
	public Canvas Loading, CanSelect, CanMain, CanGMnu1, CanGMnu2, CanAreaMusic, CanOptions01, CanOptions02, CanOptions03, CanOptions04;
	/// <summary>
	/// Tab buttons for the four options pages, where the S suffix names the page the button sits
	/// on. OptionsController makes A0n on page S0n non-interactable while page n is open and leaves
	/// the other three on that page clickable.
	/// </summary>
	public Button OPMnuA01S01, OPMnuA02S01, OPMnuA03S01, OPMnuA04S01, OPMnuA01S02, OPMnuA02S02, OPMnuA03S02, OPMnuA04S02, OPMnuA01S03, OPMnuA02S03, OPMnuA03S03, OPMnuA04S03, OPMnuA01S04, OPMnuA02S04, OPMnuA03S04, OPMnuA04S04;
	public Text PuppyName;
	/// <summary>
	/// One row of four buttons each for Plus, Minus, Times, Divide and AI, plus three
	/// question-count buttons. OptionsController disables the button matching the stored value, so
	/// the current choice cannot be pressed again.
	/// </summary>
	public Button OpMnuPlus01, OpMnuPlus02, OpMnuPlus03, OpMnuPlus04, OpMnuMinus01, OpMnuMinus02, OpMnuMinus03, OpMnuMinus04, OpMnuTimes01, OpMnuTimes02, OpMnuTimes03, OpMnuTimes04, OpMnuDivide01, OpMnuDivide02, OpMnuDivide03, OpMnuDivide04, OPMnuQuest01, OPMnuQuest02, OPMnuQuest03, OpMnuAI01, OpMnuAI02, OpMnuAI03, OpMnuAI04;
	public Slider SoundFX, SoundMusic;
	public Text LoadTxt;

	/// <summary>
	/// Runs once before the first Update. It sets GlobalX defaults, resolves references, wires the
	/// sliders and raises the flags that make the first frame draw the opening screen.
	/// </summary>
	void Start () {
		//if no math is selected, select the first one
		if (GlobalX.SM01OnOff.Equals (false) && GlobalX.SM02OnOff.Equals (false) && GlobalX.SM03OnOff.Equals (false) && GlobalX.SM04OnOff.Equals (false)) {
			GlobalX.SM01OnOff = true;
			// Keeps Sm01Num in step with the toggle just forced on; the SelectedMathChange block
			// in Update resets all four counts from GlobalX anyway.
			Sm01Num = 1;
		}
		//if total questions is not set, set it to 1
		if (GlobalX.TotalQustions.Equals (0) || GlobalX.TotalQustions.Equals (null)) {
			GlobalX.TotalQustions = 1;
		}
		// Each field is reassigned to the component of its own type found on the GameObject it
		// already references, so every field used here must be assigned in the Inspector or Start
		// throws at that line.
		Loading = Loading.GetComponent<Canvas> ();
		LoadTxt = LoadTxt.GetComponent<Text> ();
		SoundFX = SoundFX.GetComponent<Slider> ();
		SoundMusic = SoundMusic.GetComponent<Slider> ();
		// The sliders take the stored volumes before the listeners are added, so these assignments
		// do not start the FX sound or raise the music-volume flag.
		SoundFX.value = GlobalX.FXVolume;
		SoundMusic.value = GlobalX.MusicVolume;
		// Each listener reads the slider's current value rather than the event argument and hands
		// it to the matching method.
		SoundFX.onValueChanged.AddListener (delegate {
			ListenerMethodFX (SoundFX.value);
		});
		SoundMusic.onValueChanged.AddListener (delegate {
			ListenerMethodMusic (SoundMusic.value);
		});
		CanSelect = CanSelect.GetComponent<Canvas> ();
		CanMain = CanMain.GetComponent<Canvas> ();
		CanGMnu1 = CanGMnu1.GetComponent<Canvas> ();
		CanGMnu2 = CanGMnu2.GetComponent<Canvas> ();
		PuppyName = PuppyName.GetComponent<Text> ();
		MusicName = MusicName.GetComponent<Text> ();
		SM01On = SM01On.GetComponent<Image> ();
		SM02On = SM02On.GetComponent<Image> ();
		SM03On = SM03On.GetComponent<Image> ();
		SM04On = SM04On.GetComponent<Image> ();
		SM01Off = SM01Off.GetComponent<Image> ();
		SM02Off = SM02Off.GetComponent<Image> ();
		SM03Off = SM03Off.GetComponent<Image> ();
		SM04Off = SM04Off.GetComponent<Image> ();
		CanOptions01 = CanOptions01.GetComponent<Canvas> ();
		CanOptions02 = CanOptions02.GetComponent<Canvas> ();
		CanOptions03 = CanOptions03.GetComponent<Canvas> ();
		CanOptions04 = CanOptions04.GetComponent<Canvas> ();
		OPMnuQuest01 = OPMnuQuest01.GetComponent<Button> ();
		OPMnuQuest02 = OPMnuQuest02.GetComponent<Button> ();
		OPMnuQuest03 = OPMnuQuest03.GetComponent<Button> ();
		OPMnuA01S01 = OPMnuA01S01.GetComponent<Button> ();
		OPMnuA02S01 = OPMnuA02S01.GetComponent<Button> ();
		OPMnuA03S01 = OPMnuA03S01.GetComponent<Button> ();
		OPMnuA01S02 = OPMnuA01S02.GetComponent<Button> ();
		OPMnuA02S02 = OPMnuA02S02.GetComponent<Button> ();
		OPMnuA03S02 = OPMnuA03S02.GetComponent<Button> ();
		OPMnuA01S03 = OPMnuA01S03.GetComponent<Button> ();
		OPMnuA02S03 = OPMnuA02S03.GetComponent<Button> ();
		OPMnuA03S03 = OPMnuA03S03.GetComponent<Button> ();
		OpMnuPlus01 = OpMnuPlus01.GetComponent<Button> ();
		OpMnuPlus02 = OpMnuPlus02.GetComponent<Button> ();
		OpMnuPlus03 = OpMnuPlus03.GetComponent<Button> ();
		OpMnuPlus04 = OpMnuPlus04.GetComponent<Button> ();
		OpMnuMinus01 = OpMnuMinus01.GetComponent<Button> ();
		OpMnuMinus02 = OpMnuMinus02.GetComponent<Button> ();
		OpMnuMinus03 = OpMnuMinus03.GetComponent<Button> ();
		OpMnuMinus04 = OpMnuMinus04.GetComponent<Button> ();
		OpMnuTimes01 = OpMnuTimes01.GetComponent<Button> ();
		OpMnuTimes02 = OpMnuTimes02.GetComponent<Button> ();
		OpMnuTimes03 = OpMnuTimes03.GetComponent<Button> ();
		OpMnuTimes04 = OpMnuTimes04.GetComponent<Button> ();
		OpMnuDivide01 = OpMnuDivide01.GetComponent<Button> ();
		OpMnuDivide02 = OpMnuDivide02.GetComponent<Button> ();
		OpMnuDivide03 = OpMnuDivide03.GetComponent<Button> ();
		OpMnuDivide04 = OpMnuDivide04.GetComponent<Button> ();
		OpMnuAI01 = OpMnuAI01.GetComponent<Button> ();
		OpMnuAI02 = OpMnuAI02.GetComponent<Button> ();
		OpMnuAI03 = OpMnuAI03.GetComponent<Button> ();
		OpMnuAI04 = OpMnuAI04.GetComponent<Button> ();
		// AreaSet 0 with AreaChange true makes the first Update show CanMain and CanSelect.
		// OptionsChange true makes it also run OptionsController, which hides the options pages
		// because AreaSet is not 10 and snaps out-of-range levels back to 0.
		AreaSet = 0;
		OptionsChange = true;
		AreaChange = true;
		nextMusic = false;
		// Clears GlobalX.IsInStore whenever this scene starts; this class never reads it.
		GlobalX.IsInStore = false;
		// The saved puppy index seeds both GlobalX.PuppyInfoNumber and the local cursor, so the
		// first Next or Prev steps from the saved puppy.
		GlobalX.PuppyInfoNumber = GlobalX.SRPuppyselectedWW;
		ThisSelectedPuppy = GlobalX.SRPuppyselectedWW;
		// MusicNumber starts at the current track index and GetMusicInfo is raised; this class
		// sets that flag in several places but never clears it.
		GlobalX.MusicNumber = GlobalX.MusicPlayNumber;
		GlobalX.GetMusicInfo = true;
		// Loading stays hidden until LoadShower turns it on for a scene change.
		Loading.enabled = false;
		// Makes the first Update copy the four math toggles into the On and Off images and the
		// Sm0nNum counts.
		SelectedMathChange = true;
	}

	/// <summary>
	/// Runs on every FX slider change. It stores the volume and sets GlobalX.FXPlay with
	/// FXPlayNumber 0; this class only writes these values and never reads them.
	/// </summary>
	public void ListenerMethodFX(float value) {
		GlobalX.FXVolume = value;
		GlobalX.FXPlayNumber = 0;
		GlobalX.FXPlay = true;
	}
	/// <summary>
	/// Stores the music volume and raises GlobalX.MusicVolChanged; this class never clears that
	/// flag.
	/// </summary>
	public void ListenerMethodMusic(float value) {
		GlobalX.MusicVolume = value;
		GlobalX.MusicVolChanged = true;
	}

	// Update is called once per frame
	void Update () {
		// Escape goes to the CenterStar scene without LoadShower, and the rest of this frame still
		// runs because the scene switch is not immediate.
		if (Input.GetKeyDown (KeyCode.Escape)) {
			SceneManager.LoadScene ("CenterStar");
		}
		// Refreshes the four math toggles from GlobalX: each Sm0nNum becomes 1 or 0 to match, and
		// alpha picks the On or Off image. SelectedMathChange is never reset, so this runs every
		// frame, which also keeps the counts that MathNext adds correct.
		if (SelectedMathChange.Equals (true)) {
			if (GlobalX.SM01OnOff.Equals (true)) {
				SM01Off.color = new Color32 (255, 255, 255, 000);
				SM01On.color = new Color32 (255, 255, 255, 255);
				Sm01Num = 1;

			} else {
				Sm01Num = 0;
				SM01Off.color = new Color32 (255, 255, 255, 255);
				SM01On.color = new Color32 (255, 255, 255, 000);
			}
			if (GlobalX.SM02OnOff.Equals (true)) {
				Sm02Num = 1;
				SM02Off.color = new Color32 (255, 255, 255, 000);
				SM02On.color = new Color32 (255, 255, 255, 255);
			} else {
				Sm02Num = 0;
				SM02Off.color = new Color32 (255, 255, 255, 255);
				SM02On.color = new Color32 (255, 255, 255, 000);
			}
			if (GlobalX.SM03OnOff.Equals (true)) {
				Sm03Num = 1;
				SM03Off.color = new Color32 (255, 255, 255, 000);
				SM03On.color = new Color32 (255, 255, 255, 255);
			} else {
				Sm03Num = 0;
				SM03Off.color = new Color32 (255, 255, 255, 255);
				SM03On.color = new Color32 (255, 255, 255, 000);
			}
			if (GlobalX.SM04OnOff.Equals (true)) {
				Sm04Num = 1;
				SM04Off.color = new Color32 (255, 255, 255, 000);
				SM04On.color = new Color32 (255, 255, 255, 255);
			} else {
				Sm04Num = 0;
				SM04Off.color = new Color32 (255, 255, 255, 255);
				SM04On.color = new Color32 (255, 255, 255, 000);
			}
		}
		// AreaController runs before OptionsController on purpose. It may raise OptionsChange,
		// which is then checked in the same frame, so opening the options screen shows its page at
		// once.
		if (AreaChange.Equals (true)) {
			AreaController ();
		}
		if (OptionsChange.Equals (true)) {
			OptionsController ();
		}
		// The Saving text follows GlobalX.IsSaving every frame. OptionsB04 sets that flag and this
		// class never clears it.
		if (GlobalX.IsSaving.Equals (true)) {
			LoadTxt.text = "Saving...";
		} else {
			LoadTxt.text = "";
		}
		// While nextMusic stays set, each frame advances MusicPlayNumber by one, and
		// MusicNextMusic clears the flag only on an unlocked track. Example: from index 4, with
		// MusicUnlocked06 false and MusicUnlocked07 true, frame one lands on 5 and keeps the flag,
		// and frame two lands on 6 and clears it.
		if (nextMusic.Equals (true)) {
			GlobalX.MusicPlayNumber = GlobalX.MusicPlayNumber + 1;
			MusicNextMusic ();
		}
		// Prev works the same way downward; MusicPrevMusic handles the wrap below 0.
		if (prevMusic.Equals (true)) {
			GlobalX.MusicPlayNumber = GlobalX.MusicPlayNumber - 1;
			MusicPrevMusic ();
		}
		// Wraps the puppy cursor from 0 to 19 before the unlock check. A locked puppy leaves
		// prevPuppy set, so the next frame steps again. Example: from 3, with slot 2 locked and
		// slot 1 unlocked, frame one reaches 2 and continues, and frame two reaches 1 and stops.
		if (prevPuppy.Equals (true)) {
			if (ThisSelectedPuppy.Equals (0)) {
				ThisSelectedPuppy = 19;
			} else {
				ThisSelectedPuppy = ThisSelectedPuppy - 1;
			}
			PuppiesPrevPuppy ();
		}
		// Same stepping upward, with 19 wrapping to 0.
		if (nextPuppy.Equals (true)) {
			if (ThisSelectedPuppy.Equals (19)) {
				ThisSelectedPuppy = 0;
			} else {
				ThisSelectedPuppy = ThisSelectedPuppy + 1;
			}
			PuppiesNextPuppy ();
		}
		// SetPuppy runs only while GlobalX.PuppyInfoUpdated is true; this class only clears that
		// flag and never sets it.
		if (GlobalX.PuppyInfoUpdated.Equals (true)) {
			SetPuppy ();
		}
		// Copies GlobalX.MusicName into the label every frame, so the display follows that value
		// as soon as it changes.
		MusicName.text = GlobalX.MusicName;
	}

	/// <summary>
	/// Commits GlobalX.PuppyInfoNumber to GlobalX.SRPuppyselectedWW, shows GlobalX.PuppyName, and
	/// clears the flag so this runs once per update.
	/// </summary>
	void SetPuppy () {
			GlobalX.SRPuppyselectedWW = GlobalX.PuppyInfoNumber;
			PuppyName.text = GlobalX.PuppyName;
			GlobalX.PuppyInfoUpdated = false;
	}

	/// <summary>
	/// Checks the unlock flag for the slot the cursor just reached, where slot n uses
	/// PuppyUnlocked(n+1), so slot 0 uses PuppyUnlocked01. On an unlocked slot it clears prevPuppy
	/// and publishes the index. On a locked one it leaves everything as is, so Update steps again
	/// next frame.
	/// </summary>
	void PuppiesPrevPuppy () {
		if (ThisSelectedPuppy.Equals (0)) {
			if (GlobalX.PuppyUnlocked01.Equals (true)) {
				prevPuppy = false;
				GlobalX.PuppyInfoNumber = ThisSelectedPuppy;
			} else {
				// Only slot 0 also writes GlobalX.ShowLockedPuppy (20) for a locked puppy in this
				// direction; the other slots change nothing.
				GlobalX.ShowLockedPuppy = 20;
			}
		} else if (ThisSelectedPuppy.Equals (1)) {
			if (GlobalX.PuppyUnlocked02.Equals (true)) {
				prevPuppy = false;
				GlobalX.PuppyInfoNumber = ThisSelectedPuppy;
			}
		} else if (ThisSelectedPuppy.Equals (2)) {
			if (GlobalX.PuppyUnlocked03.Equals (true)) {
				prevPuppy = false;
				GlobalX.PuppyInfoNumber = ThisSelectedPuppy;
			}
		} else if (ThisSelectedPuppy.Equals (3)) {
			if (GlobalX.PuppyUnlocked04.Equals (true)) {
				prevPuppy = false;
				GlobalX.PuppyInfoNumber = ThisSelectedPuppy;
			}
		} else if (ThisSelectedPuppy.Equals (4)) {
			if (GlobalX.PuppyUnlocked05.Equals (true)) {
				prevPuppy = false;
				GlobalX.PuppyInfoNumber = ThisSelectedPuppy;
			}
		} else if (ThisSelectedPuppy.Equals (5)) {
			if (GlobalX.PuppyUnlocked06.Equals (true)) {
				prevPuppy = false;
				GlobalX.PuppyInfoNumber = ThisSelectedPuppy;
			}
		} else if (ThisSelectedPuppy.Equals (6)) {
			if (GlobalX.PuppyUnlocked07.Equals (true)) {
				prevPuppy = false;
				GlobalX.PuppyInfoNumber = ThisSelectedPuppy;
			}
		} else if (ThisSelectedPuppy.Equals (7)) {
			if (GlobalX.PuppyUnlocked08.Equals (true)) {
				prevPuppy = false;
				GlobalX.PuppyInfoNumber = ThisSelectedPuppy;
			}
		} else if (ThisSelectedPuppy.Equals (8)) {
			if (GlobalX.PuppyUnlocked09.Equals (true)) {
				prevPuppy = false;
				GlobalX.PuppyInfoNumber = ThisSelectedPuppy;
			}
		} else if (ThisSelectedPuppy.Equals (9)) {
			if (GlobalX.PuppyUnlocked10.Equals (true)) {
				prevPuppy = false;
				GlobalX.PuppyInfoNumber = ThisSelectedPuppy;
			}
		} else if (ThisSelectedPuppy.Equals (10)) {
			if (GlobalX.PuppyUnlocked11.Equals (true)) {
				prevPuppy = false;
				GlobalX.PuppyInfoNumber = ThisSelectedPuppy;
			}
		} else if (ThisSelectedPuppy.Equals (11)) {
			if (GlobalX.PuppyUnlocked12.Equals (true)) {
				prevPuppy = false;
				GlobalX.PuppyInfoNumber = ThisSelectedPuppy;
			}
		} else if (ThisSelectedPuppy.Equals (12)) {
			if (GlobalX.PuppyUnlocked13.Equals (true)) {
				prevPuppy = false;
				GlobalX.PuppyInfoNumber = ThisSelectedPuppy;
			}
		} else if (ThisSelectedPuppy.Equals (13)) {
			if (GlobalX.PuppyUnlocked14.Equals (true)) {
				prevPuppy = false;
				GlobalX.PuppyInfoNumber = ThisSelectedPuppy;
			}
		} else if (ThisSelectedPuppy.Equals (14)) {
			if (GlobalX.PuppyUnlocked15.Equals (true)) {
				prevPuppy = false;
				GlobalX.PuppyInfoNumber = ThisSelectedPuppy;
			}
		} else if (ThisSelectedPuppy.Equals (15)) {
			if (GlobalX.PuppyUnlocked16.Equals (true)) {
				prevPuppy = false;
				GlobalX.PuppyInfoNumber = ThisSelectedPuppy;
			}
		} else if (ThisSelectedPuppy.Equals (16)) {
			if (GlobalX.PuppyUnlocked17.Equals (true)) {
				prevPuppy = false;
				GlobalX.PuppyInfoNumber = ThisSelectedPuppy;
			}
		} else if (ThisSelectedPuppy.Equals (17)) {
			if (GlobalX.PuppyUnlocked18.Equals (true)) {
				prevPuppy = false;
				GlobalX.PuppyInfoNumber = ThisSelectedPuppy;
			}
		} else if (ThisSelectedPuppy.Equals (18)) {
			if (GlobalX.PuppyUnlocked19.Equals (true)) {
				prevPuppy = false;
				GlobalX.PuppyInfoNumber = ThisSelectedPuppy;
			}
		} else if (ThisSelectedPuppy.Equals (19)) {
			if (GlobalX.PuppyUnlocked20.Equals (true)) {
				prevPuppy = false;
				GlobalX.PuppyInfoNumber = ThisSelectedPuppy;
			}
		}
	}

	/// <summary>
	/// Mirror of PuppiesPrevPuppy for the Next direction. Here only slot 19 writes ShowLockedPuppy
	/// for a locked puppy, with -1.
	/// </summary>
	void PuppiesNextPuppy () {
		if (ThisSelectedPuppy.Equals (0)) {
			if (GlobalX.PuppyUnlocked01.Equals (true)) {
				nextPuppy = false;
				GlobalX.PuppyInfoNumber = ThisSelectedPuppy;
			}
		} else if (ThisSelectedPuppy.Equals (1)) {
			if (GlobalX.PuppyUnlocked02.Equals (true)) {
				nextPuppy = false;
				GlobalX.PuppyInfoNumber = ThisSelectedPuppy;
			}
		} else if (ThisSelectedPuppy.Equals (2)) {
			if (GlobalX.PuppyUnlocked03.Equals (true)) {
				nextPuppy = false;
				GlobalX.PuppyInfoNumber = ThisSelectedPuppy;
			}
		} else if (ThisSelectedPuppy.Equals (3)) {
			if (GlobalX.PuppyUnlocked04.Equals (true)) {
				nextPuppy = false;
				GlobalX.PuppyInfoNumber = ThisSelectedPuppy;
			}
		} else if (ThisSelectedPuppy.Equals (4)) {
			if (GlobalX.PuppyUnlocked05.Equals (true)) {
				nextPuppy = false;
				GlobalX.PuppyInfoNumber = ThisSelectedPuppy;
			}
		} else if (ThisSelectedPuppy.Equals (5)) {
			if (GlobalX.PuppyUnlocked06.Equals (true)) {
				nextPuppy = false;
				GlobalX.PuppyInfoNumber = ThisSelectedPuppy;
			}
		} else if (ThisSelectedPuppy.Equals (6)) {
			if (GlobalX.PuppyUnlocked07.Equals (true)) {
				nextPuppy = false;
				GlobalX.PuppyInfoNumber = ThisSelectedPuppy;
			}
		} else if (ThisSelectedPuppy.Equals (7)) {
			if (GlobalX.PuppyUnlocked08.Equals (true)) {
				nextPuppy = false;
				GlobalX.PuppyInfoNumber = ThisSelectedPuppy;
			}
		} else if (ThisSelectedPuppy.Equals (8)) {
			if (GlobalX.PuppyUnlocked09.Equals (true)) {
				nextPuppy = false;
				GlobalX.PuppyInfoNumber = ThisSelectedPuppy;
			}
		} else if (ThisSelectedPuppy.Equals (9)) {
			if (GlobalX.PuppyUnlocked10.Equals (true)) {
				nextPuppy = false;
				GlobalX.PuppyInfoNumber = ThisSelectedPuppy;
			}
		} else if (ThisSelectedPuppy.Equals (10)) {
			if (GlobalX.PuppyUnlocked11.Equals (true)) {
				nextPuppy = false;
				GlobalX.PuppyInfoNumber = ThisSelectedPuppy;
			}
		} else if (ThisSelectedPuppy.Equals (11)) {
			if (GlobalX.PuppyUnlocked12.Equals (true)) {
				nextPuppy = false;
				GlobalX.PuppyInfoNumber = ThisSelectedPuppy;
			}
		} else if (ThisSelectedPuppy.Equals (12)) {
			if (GlobalX.PuppyUnlocked13.Equals (true)) {
				nextPuppy = false;
				GlobalX.PuppyInfoNumber = ThisSelectedPuppy;
			}
		} else if (ThisSelectedPuppy.Equals (13)) {
			if (GlobalX.PuppyUnlocked14.Equals (true)) {
				nextPuppy = false;
				GlobalX.PuppyInfoNumber = ThisSelectedPuppy;
			}
		} else if (ThisSelectedPuppy.Equals (14)) {
			if (GlobalX.PuppyUnlocked15.Equals (true)) {
				nextPuppy = false;
				GlobalX.PuppyInfoNumber = ThisSelectedPuppy;
			}
		} else if (ThisSelectedPuppy.Equals (15)) {
			if (GlobalX.PuppyUnlocked16.Equals (true)) {
				nextPuppy = false;
				GlobalX.PuppyInfoNumber = ThisSelectedPuppy;
			}
		} else if (ThisSelectedPuppy.Equals (16)) {
			if (GlobalX.PuppyUnlocked17.Equals (true)) {
				nextPuppy = false;
				GlobalX.PuppyInfoNumber = ThisSelectedPuppy;
			}
		} else if (ThisSelectedPuppy.Equals (17)) {
			if (GlobalX.PuppyUnlocked18.Equals (true)) {
				nextPuppy = false;
				GlobalX.PuppyInfoNumber = ThisSelectedPuppy;
			}
		} else if (ThisSelectedPuppy.Equals (18)) {
			if (GlobalX.PuppyUnlocked19.Equals (true)) {
				nextPuppy = false;
				GlobalX.PuppyInfoNumber = ThisSelectedPuppy;
			}
		} else if (ThisSelectedPuppy.Equals (19)) {
			if (GlobalX.PuppyUnlocked20.Equals (true)) {
				nextPuppy = false;
				GlobalX.PuppyInfoNumber = ThisSelectedPuppy;
			} else {
				GlobalX.ShowLockedPuppy = -1;
			}
		}
	}

	/// <summary>
	/// For indexes 0 to 12, index n uses MusicUnlocked(n+1). An unlocked track clears nextMusic,
	/// raises MusicChanged, publishes MusicNumber and raises GetMusicInfo.
	/// </summary>
	void MusicNextMusic () {
		if (GlobalX.MusicPlayNumber.Equals (0)) {
			if (GlobalX.MusicUnlocked01.Equals (true)) {
				nextMusic = false;
				GlobalX.MusicChanged = true;
				GlobalX.MusicNumber = GlobalX.MusicPlayNumber;
				GlobalX.GetMusicInfo = true;
			}
		} else if (GlobalX.MusicPlayNumber.Equals (1)) {
			if (GlobalX.MusicUnlocked02.Equals (true)) {
				nextMusic = false;
				GlobalX.MusicChanged = true;
				GlobalX.MusicNumber = GlobalX.MusicPlayNumber;
				GlobalX.GetMusicInfo = true;
			}
		} else if (GlobalX.MusicPlayNumber.Equals (2)) {
			if (GlobalX.MusicUnlocked03.Equals (true)) {
				nextMusic = false;
				GlobalX.MusicChanged = true;
				GlobalX.MusicNumber = GlobalX.MusicPlayNumber;
				GlobalX.GetMusicInfo = true;
			}
		} else if (GlobalX.MusicPlayNumber.Equals (3)) {
			if (GlobalX.MusicUnlocked04.Equals (true)) {
				nextMusic = false;
				GlobalX.MusicChanged = true;
				GlobalX.MusicNumber = GlobalX.MusicPlayNumber;
				GlobalX.GetMusicInfo = true;
			}
		} else if (GlobalX.MusicPlayNumber.Equals (4)) {
			if (GlobalX.MusicUnlocked05.Equals (true)) {
				nextMusic = false;
				GlobalX.MusicChanged = true;
				GlobalX.MusicNumber = GlobalX.MusicPlayNumber;
				GlobalX.GetMusicInfo = true;
			}
		} else if (GlobalX.MusicPlayNumber.Equals (5)) {
			if (GlobalX.MusicUnlocked06.Equals (true)) {
				nextMusic = false;
				GlobalX.MusicChanged = true;
				GlobalX.MusicNumber = GlobalX.MusicPlayNumber;
				GlobalX.GetMusicInfo = true;
			}
		} else if (GlobalX.MusicPlayNumber.Equals (6)) {
			if (GlobalX.MusicUnlocked07.Equals (true)) {
				nextMusic = false;
				GlobalX.MusicChanged = true;
				GlobalX.MusicNumber = GlobalX.MusicPlayNumber;
				GlobalX.GetMusicInfo = true;
			}
		} else if (GlobalX.MusicPlayNumber.Equals (7)) {
			if (GlobalX.MusicUnlocked08.Equals (true)) {
				nextMusic = false;
				GlobalX.MusicChanged = true;
				GlobalX.MusicNumber = GlobalX.MusicPlayNumber;
				GlobalX.GetMusicInfo = true;
			}
		} else if (GlobalX.MusicPlayNumber.Equals (8)) {
			if (GlobalX.MusicUnlocked09.Equals (true)) {
				nextMusic = false;
				GlobalX.MusicChanged = true;
				GlobalX.MusicNumber = GlobalX.MusicPlayNumber;
				GlobalX.GetMusicInfo = true;
			}
		} else if (GlobalX.MusicPlayNumber.Equals (9)) {
			if (GlobalX.MusicUnlocked10.Equals (true)) {
				nextMusic = false;
				GlobalX.MusicChanged = true;
				GlobalX.MusicNumber = GlobalX.MusicPlayNumber;
				GlobalX.GetMusicInfo = true;
			}
		} else if (GlobalX.MusicPlayNumber.Equals (10)) {
			if (GlobalX.MusicUnlocked11.Equals (true)) {
				nextMusic = false;
				GlobalX.MusicChanged = true;
				GlobalX.MusicNumber = GlobalX.MusicPlayNumber;
				GlobalX.GetMusicInfo = true;
			}
		} else if (GlobalX.MusicPlayNumber.Equals (11)) {
			if (GlobalX.MusicUnlocked12.Equals (true)) {
				nextMusic = false;
				GlobalX.MusicChanged = true;
				GlobalX.MusicNumber = GlobalX.MusicPlayNumber;
				GlobalX.GetMusicInfo = true;
			}
		} else if (GlobalX.MusicPlayNumber.Equals (12)) {
			if (GlobalX.MusicUnlocked13.Equals (true)) {
				nextMusic = false;
				GlobalX.MusicChanged = true;
				GlobalX.MusicNumber = GlobalX.MusicPlayNumber;
				GlobalX.GetMusicInfo = true;
			} else {
				// A locked index 12 sets MusicNumber to -1 while nextMusic stays set, so the next
				// frame moves on to 13.
				GlobalX.MusicNumber = -1;
			}
		} else if (GlobalX.MusicPlayNumber.Equals (13)) {
			// Index 13 has no track check. It is set to -1, so the next frame's increment lands on
			// 0. Pressing Next at 12 therefore gives 13, then -1 in that frame, then 0 in the
			// following frame.
			GlobalX.MusicPlayNumber = -1;
		}
	}

	/// <summary>
	/// Runs after Update has already subtracted one. Index n again uses MusicUnlocked(n+1).
	/// </summary>
	void MusicPrevMusic () {
		if (GlobalX.MusicPlayNumber < 0) {
			// Below 0 the index jumps to 13 with prevMusic still set, so the next frame's
			// decrement lands on 12. Example: from 0, frame one gives -1 and then 13, and frame
			// two checks 12.
			GlobalX.MusicPlayNumber = 13;
		} else if (GlobalX.MusicPlayNumber.Equals (0)) {
			if (GlobalX.MusicUnlocked01.Equals (true)) {
				prevMusic = false;
				GlobalX.MusicChanged = true;
				GlobalX.MusicNumber = GlobalX.MusicPlayNumber;
				GlobalX.GetMusicInfo = true;
			}
		} else if (GlobalX.MusicPlayNumber.Equals (1)) {
			if (GlobalX.MusicUnlocked02.Equals (true)) {
				prevMusic = false;
				GlobalX.MusicChanged = true;
				GlobalX.MusicNumber = GlobalX.MusicPlayNumber;
				GlobalX.GetMusicInfo = true;
			}
		} else if (GlobalX.MusicPlayNumber.Equals (2)) {
			if (GlobalX.MusicUnlocked03.Equals (true)) {
				prevMusic = false;
				GlobalX.MusicChanged = true;
				GlobalX.MusicNumber = GlobalX.MusicPlayNumber;
				GlobalX.GetMusicInfo = true;
			}
		} else if (GlobalX.MusicPlayNumber.Equals (3)) {
			if (GlobalX.MusicUnlocked04.Equals (true)) {
				prevMusic = false;
				GlobalX.MusicChanged = true;
				GlobalX.MusicNumber = GlobalX.MusicPlayNumber;
				GlobalX.GetMusicInfo = true;
			}
		} else if (GlobalX.MusicPlayNumber.Equals (4)) {
			if (GlobalX.MusicUnlocked05.Equals (true)) {
				prevMusic = false;
				GlobalX.MusicChanged = true;
				GlobalX.MusicNumber = GlobalX.MusicPlayNumber;
				GlobalX.GetMusicInfo = true;
			}
		} else if (GlobalX.MusicPlayNumber.Equals (5)) {
			if (GlobalX.MusicUnlocked06.Equals (true)) {
				prevMusic = false;
				GlobalX.MusicChanged = true;
				GlobalX.MusicNumber = GlobalX.MusicPlayNumber;
				GlobalX.GetMusicInfo = true;
			}
		} else if (GlobalX.MusicPlayNumber.Equals (6)) {
			if (GlobalX.MusicUnlocked07.Equals (true)) {
				prevMusic = false;
				GlobalX.MusicChanged = true;
				GlobalX.MusicNumber = GlobalX.MusicPlayNumber;
				GlobalX.GetMusicInfo = true;
			}
		} else if (GlobalX.MusicPlayNumber.Equals (7)) {
			if (GlobalX.MusicUnlocked08.Equals (true)) {
				prevMusic = false;
				GlobalX.MusicChanged = true;
				GlobalX.MusicNumber = GlobalX.MusicPlayNumber;
				GlobalX.GetMusicInfo = true;
			}
		} else if (GlobalX.MusicPlayNumber.Equals (8)) {
			if (GlobalX.MusicUnlocked09.Equals (true)) {
				prevMusic = false;
				GlobalX.MusicChanged = true;
				GlobalX.MusicNumber = GlobalX.MusicPlayNumber;
				GlobalX.GetMusicInfo = true;
			}
		} else if (GlobalX.MusicPlayNumber.Equals (9)) {
			if (GlobalX.MusicUnlocked10.Equals (true)) {
				prevMusic = false;
				GlobalX.MusicChanged = true;
				GlobalX.MusicNumber = GlobalX.MusicPlayNumber;
				GlobalX.GetMusicInfo = true;
			}
		} else if (GlobalX.MusicPlayNumber.Equals (10)) {
			if (GlobalX.MusicUnlocked11.Equals (true)) {
				prevMusic = false;
				GlobalX.MusicChanged = true;
				GlobalX.MusicNumber = GlobalX.MusicPlayNumber;
				GlobalX.GetMusicInfo = true;
			}
		} else if (GlobalX.MusicPlayNumber.Equals (11)) {
			if (GlobalX.MusicUnlocked12.Equals (true)) {
				prevMusic = false;
				GlobalX.MusicChanged = true;
				GlobalX.MusicNumber = GlobalX.MusicPlayNumber;
				GlobalX.GetMusicInfo = true;
			}
		} else if (GlobalX.MusicPlayNumber.Equals (12)) {
			if (GlobalX.MusicUnlocked13.Equals (true)) {
				prevMusic = false;
				GlobalX.MusicChanged = true;
				GlobalX.MusicNumber = GlobalX.MusicPlayNumber;
				GlobalX.GetMusicInfo = true;
			}
		}
	}

	/// <summary>
	/// Starts by disabling all nine menu canvases, so only the ones chosen below stay on after each
	/// call. Loading is not touched here.
	/// </summary>
	void AreaController() {
		CanMain.enabled = false;
		CanSelect.enabled = false;
		CanGMnu1.enabled = false;
		CanGMnu2.enabled = false;
		CanAreaMusic.enabled = false;
		CanOptions01.enabled = false;
		CanOptions02.enabled = false;
		CanOptions03.enabled = false;
		CanOptions04.enabled = false;
		if (AreaSet.Equals(0)) {
			CanMain.enabled = true;
			CanSelect.enabled = true;
		} else if (AreaSet.Equals(1)) {
			CanMain.enabled = true;
			CanGMnu1.enabled = true;
		} else if (AreaSet.Equals(2)) {
			CanMain.enabled = true;
			CanGMnu2.enabled = true;
		} else if (AreaSet.Equals(3)) {
			CanMain.enabled = true;
			CanAreaMusic.enabled = true;
		} else if (AreaSet.Equals(10)) {
			CanMain.enabled = true;
			OptionsChange = true;
		} else {
			// Any other AreaSet, such as the 7 from AboutButton, is reset to 0 and shows the
			// CanSelect screen.
			AreaSet = 0;
			CanMain.enabled = true;
			CanSelect.enabled = true;
		}
		AreaChange = false;
	}
	/// <summary>
	/// Screen requests only store AreaSet and raise AreaChange; the canvases switch on the next
	/// Update.
	/// </summary>
	public void SelectMathBack() {
		AreaSet = 0;
		AreaChange = true;
	}
	public void PuppSelectBack() {
		AreaSet = 1;
		AreaChange = true;
	}
	/// <summary>
	/// These four only raise a flag. Update does the stepping and repeats it each frame until an
	/// unlocked entry is found.
	/// </summary>
	public void NextMusic() {
		nextMusic = true;
	}
	public void PrevMusic() {
		prevMusic = true;
	}
	public void NextPuppy() {
		nextPuppy = true;
	}
	public void PrevPuppy() {
		prevPuppy = true;
	}
	/// <summary>
	/// The page buttons store 0 to 3 in OptionsArea; OptionsB05 selects the fourth page (3).
	/// </summary>
	public void OptionsB01() {
		OptionsArea = 0;
		OptionsChange = true;
	}
	public void OptionsB02() {
		OptionsArea = 1;
		OptionsChange = true;
	}
	public void OptionsB03() {
		OptionsArea = 2;
		OptionsChange = true;
	}
	public void OptionsB05 () {
		OptionsArea = 3;
		OptionsChange = true;
	}
	/// <summary>
	/// Sets GlobalX.IsSaving, which turns on the Saving text, then goes to the AreaSet 0 screen
	/// with OptionsArea reset to the first page.
	/// </summary>
	public void OptionsB04() {
		GlobalX.IsSaving = true;
		OptionsArea = 0;
		AreaSet = 0;
		AreaChange = true;
	}
	/// <summary>
	/// Rebuilds the whole options UI from OptionsArea and the GlobalX levels. Each group greys out
	/// the button for the current value and rewrites an out-of-range value to its default. It runs
	/// every frame once OptionsChange is set, so a value changed elsewhere shows up on the next
	/// frame.
	/// </summary>
	void OptionsController() {
		// The pages show only while AreaSet is 10; on any other screen all four are hidden.
		if (AreaSet.Equals(10)) {
			if (OptionsArea.Equals(0)) {
				CanOptions01.enabled = true;
				CanOptions02.enabled = false;
				CanOptions03.enabled = false;
				CanOptions04.enabled = false;
				OPMnuA01S01.interactable = false;
				OPMnuA02S01.interactable = true;
				OPMnuA03S01.interactable = true;
				OPMnuA04S01.interactable = true;
			} else if (OptionsArea.Equals(1)) {
				CanOptions01.enabled = false;
				CanOptions02.enabled = true;
				CanOptions03.enabled = false;
				CanOptions04.enabled = false;
				OPMnuA01S02.interactable = true;
				OPMnuA02S02.interactable = false;
				OPMnuA03S02.interactable = true;
				OPMnuA04S02.interactable = true;
			} else if (OptionsArea.Equals(2)) {
				CanOptions01.enabled = false;
				CanOptions02.enabled = false;
				CanOptions03.enabled = true;
				CanOptions04.enabled = false;
				OPMnuA01S03.interactable = true;
				OPMnuA02S03.interactable = true;
				OPMnuA03S03.interactable = false;
				OPMnuA04S03.interactable = true;
			} else if (OptionsArea.Equals(3)) {
				CanOptions01.enabled = false;
				CanOptions02.enabled = false;
				CanOptions03.enabled = false;
				CanOptions04.enabled = true;
				OPMnuA01S04.interactable = true;
				OPMnuA02S04.interactable = true;
				OPMnuA03S04.interactable = true;
				OPMnuA04S04.interactable = false;
			} else {
				// An OptionsArea outside 0 to 3 falls back to page 0.
				OptionsArea = 0;
				CanOptions01.enabled = true;
				CanOptions02.enabled = false;
				CanOptions03.enabled = false;
				CanOptions04.enabled = false;
				OPMnuA01S01.interactable = false;
				OPMnuA02S01.interactable = true;
				OPMnuA03S01.interactable = true;
				OPMnuA04S01.interactable = true;
			}
		} else {
			CanOptions01.enabled = false;
			CanOptions02.enabled = false;
			CanOptions03.enabled = false;
			CanOptions04.enabled = false;
		}
		// PlusLevel 0 to 3 greys out OpMnuPlus01 to 04 in order, and any other value is written
		// back as 0. MinusLevel, AILevel, TimesLevel and DivideLevel below follow the same
		// pattern.
		if (GlobalX.PlusLevel.Equals(0)) {
			OpMnuPlus01.interactable = false;
			OpMnuPlus02.interactable = true;
			OpMnuPlus03.interactable = true;
			OpMnuPlus04.interactable = true;
		} else if (GlobalX.PlusLevel.Equals(1)) {
			OpMnuPlus01.interactable = true;
			OpMnuPlus02.interactable = false;
			OpMnuPlus03.interactable = true;
			OpMnuPlus04.interactable = true;
		} else if (GlobalX.PlusLevel.Equals(2)) {
			OpMnuPlus01.interactable = true;
			OpMnuPlus02.interactable = true;
			OpMnuPlus03.interactable = false;
			OpMnuPlus04.interactable = true;
		} else if (GlobalX.PlusLevel.Equals(3)) {
			OpMnuPlus01.interactable = true;
			OpMnuPlus02.interactable = true;
			OpMnuPlus03.interactable = true;
			OpMnuPlus04.interactable = false;
		} else {
			GlobalX.PlusLevel = 0;
			OpMnuPlus01.interactable = false;
			OpMnuPlus02.interactable = true;
			OpMnuPlus03.interactable = true;
			OpMnuPlus04.interactable = true;
		}
		//Questions
		if (GlobalX.TotalQustions.Equals (0)) {
			GlobalX.TotalQustions = 1;
			OPMnuQuest01.interactable = true;
			OPMnuQuest02.interactable = false;
			OPMnuQuest03.interactable = true;
		} else if (GlobalX.TotalQustions.Equals (1)) {
			OPMnuQuest01.interactable = true;
			OPMnuQuest02.interactable = false;
			OPMnuQuest03.interactable = true;
		} else if (GlobalX.TotalQustions.Equals (2)) {
			OPMnuQuest01.interactable = true;
			OPMnuQuest02.interactable = true;
			OPMnuQuest03.interactable = false;
		} else {
			GlobalX.TotalQustions = 1;
			OPMnuQuest01.interactable = true;
			OPMnuQuest02.interactable = false;
			OPMnuQuest03.interactable = true;
		}
		if (GlobalX.MinusLevel.Equals(0)) {
			OpMnuMinus01.interactable = false;
			OpMnuMinus02.interactable = true;
			OpMnuMinus03.interactable = true;
			OpMnuMinus04.interactable = true;
		} else if (GlobalX.MinusLevel.Equals(1)) {
			OpMnuMinus01.interactable = true;
			OpMnuMinus02.interactable = false;
			OpMnuMinus03.interactable = true;
			OpMnuMinus04.interactable = true;
		} else if (GlobalX.MinusLevel.Equals(2)) {
			OpMnuMinus01.interactable = true;
			OpMnuMinus02.interactable = true;
			OpMnuMinus03.interactable = false;
			OpMnuMinus04.interactable = true;
		} else if (GlobalX.MinusLevel.Equals(3)) {
			OpMnuMinus01.interactable = true;
			OpMnuMinus02.interactable = true;
			OpMnuMinus03.interactable = true;
			OpMnuMinus04.interactable = false;
		} else {
			GlobalX.MinusLevel = 0;
			OpMnuMinus01.interactable = false;
			OpMnuMinus02.interactable = true;
			OpMnuMinus03.interactable = true;
			OpMnuMinus04.interactable = true;
		}
		//AI
		if (GlobalX.AILevel.Equals (0)) {
			OpMnuAI01.interactable = false;
			OpMnuAI02.interactable = true;
			OpMnuAI03.interactable = true;
			OpMnuAI04.interactable = true;
		} else if (GlobalX.AILevel.Equals (1)) {
			OpMnuAI01.interactable = true;
			OpMnuAI02.interactable = false;
			OpMnuAI03.interactable = true;
			OpMnuAI04.interactable = true;
		} else if (GlobalX.AILevel.Equals (2)) {
			OpMnuAI01.interactable = true;
			OpMnuAI02.interactable = true;
			OpMnuAI03.interactable = false;
			OpMnuAI04.interactable = true;
		} else if (GlobalX.AILevel.Equals (3)) {
			OpMnuAI01.interactable = true;
			OpMnuAI02.interactable = true;
			OpMnuAI03.interactable = true;
			OpMnuAI04.interactable = false;
		} else {
			GlobalX.AILevel = 0;
			OpMnuAI01.interactable = false;
			OpMnuAI02.interactable = true;
			OpMnuAI03.interactable = true;
			OpMnuAI04.interactable = true;
		}
		if (GlobalX.TimesLevel.Equals(0)) {
			OpMnuTimes01.interactable = false;
			OpMnuTimes02.interactable = true;
			OpMnuTimes03.interactable = true;
			OpMnuTimes04.interactable = true;
		} else if (GlobalX.TimesLevel.Equals(1)) {
			OpMnuTimes01.interactable = true;
			OpMnuTimes02.interactable = false;
			OpMnuTimes03.interactable = true;
			OpMnuTimes04.interactable = true;
		} else if (GlobalX.TimesLevel.Equals(2)) {
			OpMnuTimes01.interactable = true;
			OpMnuTimes02.interactable = true;
			OpMnuTimes03.interactable = false;
			OpMnuTimes04.interactable = true;
		} else if (GlobalX.TimesLevel.Equals(3)) {
			OpMnuTimes01.interactable = true;
			OpMnuTimes02.interactable = true;
			OpMnuTimes03.interactable = true;
			OpMnuTimes04.interactable = false;
		} else {
			GlobalX.TimesLevel = 0;
			OpMnuTimes01.interactable = false;
			OpMnuTimes02.interactable = true;
			OpMnuTimes03.interactable = true;
			OpMnuTimes04.interactable = true;
		}
		if (GlobalX.DivideLevel.Equals(0)) {
			OpMnuDivide01.interactable = false;
			OpMnuDivide02.interactable = true;
			OpMnuDivide03.interactable = true;
			OpMnuDivide04.interactable = true;
		} else if (GlobalX.DivideLevel.Equals(1)) {
			OpMnuDivide01.interactable = true;
			OpMnuDivide02.interactable = false;
			OpMnuDivide03.interactable = true;
			OpMnuDivide04.interactable = true;
		} else if (GlobalX.DivideLevel.Equals(2)) {
			OpMnuDivide01.interactable = true;
			OpMnuDivide02.interactable = true;
			OpMnuDivide03.interactable = false;
			OpMnuDivide04.interactable = true;
		} else if (GlobalX.DivideLevel.Equals(3)) {
			OpMnuDivide01.interactable = true;
			OpMnuDivide02.interactable = true;
			OpMnuDivide03.interactable = true;
			OpMnuDivide04.interactable = false;
		} else {
			GlobalX.DivideLevel = 0;
			OpMnuDivide01.interactable = false;
			OpMnuDivide02.interactable = true;
			OpMnuDivide03.interactable = true;
			OpMnuDivide04.interactable = true;
		}
	}
	/// <summary>
	/// Each level button writes one fixed value to GlobalX and raises OptionsChange so the button
	/// row redraws; AiB01 to AiB04 give AILevel 0 to 3.
	/// </summary>
	public void AiB01() {
		GlobalX.AILevel = 0;
		OptionsChange = true;
	}
	public void AiB02() {
		GlobalX.AILevel = 1;
		OptionsChange = true;
	}
	public void AiB03() {
		GlobalX.AILevel = 2;
		OptionsChange = true;
	}
	public void AiB04() {
		GlobalX.AILevel = 3;
		OptionsChange = true;
	}
	/// <summary>
	/// QuestionsB01 and QuestionsB02 both store 1 and QuestionsB03 stores 2, the only counts
	/// OptionsController keeps.
	/// </summary>
	public void QuestionsB01 () {
		GlobalX.TotalQustions = 1;
		OptionsChange = true;
	}
	public void QuestionsB02 () {
		GlobalX.TotalQustions = 1;
		OptionsChange = true;
	}
	public void QuestionsB03 () {
		GlobalX.TotalQustions = 2;
		OptionsChange = true;
	}
	/// <summary>
	/// The Plus handlers set PlusLevel 0, 1, 2 and 3 in the order they appear, and the Minus, Times
	/// and Divide handlers below follow the same order.
	/// </summary>
	public void Plus0x5 () {
		GlobalX.PlusLevel = 0;
		OptionsChange = true;
	}
	public void Plus0x10() {
		GlobalX.PlusLevel = 1;
		OptionsChange = true;
	}
	public void Plus0x20() {
		GlobalX.PlusLevel = 2;
		OptionsChange = true;
	}
	public void Plus0x50() {
		GlobalX.PlusLevel = 3;
		OptionsChange = true;
	}
	public void Minus0x10() {
		GlobalX.MinusLevel = 0;
		OptionsChange = true;
	}
	public void Minus0x20() {
		GlobalX.MinusLevel = 1;
		OptionsChange = true;
	}
	public void Minus0x50() {
		GlobalX.MinusLevel = 2;
		OptionsChange = true;
	}
	public void Minus0x100() {
		GlobalX.MinusLevel = 3;
		OptionsChange = true;
	}
	public void TimesB01() {
		GlobalX.TimesLevel = 0;
		OptionsChange = true;
	}
	public void TimesB02() {
		GlobalX.TimesLevel = 1;
		OptionsChange = true;
	}
	public void TimesB03() {
		GlobalX.TimesLevel = 2;
		OptionsChange = true;
	}
	public void TimesB04() {
		GlobalX.TimesLevel = 3;
		OptionsChange = true;
	}
	public void DivideB01() {
		GlobalX.DivideLevel = 0;
		OptionsChange = true;
	}
	public void DivideB02() {
		GlobalX.DivideLevel = 1;
		OptionsChange = true;
	}
	public void DivideB03() {
		GlobalX.DivideLevel = 2;
		OptionsChange = true;
	}
	public void DivideB04() {
		GlobalX.DivideLevel = 3;
		OptionsChange = true;
	}
	/// <summary>
	/// Moves to AreaSet 1, the CanGMnu1 screen.
	/// </summary>
	public void StartButton() {
		AreaSet = 1;
		AreaChange = true;
	}
	public void AreaMusicButton() {
		AreaSet = 3;
		AreaChange = true;
	}
	public void OptionsButton() {
		AreaSet = 10;
		AreaChange = true;
	}
	/// <summary>
	/// AreaSet 7 has no branch in AreaController, so this ends up showing the AreaSet 0 screen.
	/// </summary>
	public void AboutButton() {
		AreaSet = 7;
		AreaChange = true;
	}
	/// <summary>
	/// Turns on the Loading canvas and disables the menu canvases before a scene load.
	/// SceneManager.LoadScene switches scenes on a later frame, so this is what shows until then.
	/// </summary>
	void LoadShower() {
		Loading.enabled = true;
		CanSelect.enabled = false;
		CanMain.enabled = false;
		CanGMnu1.enabled = false;
		CanGMnu2.enabled = false;
		CanAreaMusic.enabled = false;
		CanOptions01.enabled = false;
		CanOptions02.enabled = false;
		CanOptions03.enabled = false;
	}
	public void StarCentralButton() {
		LoadShower ();
		SceneManager.LoadScene ("CenterStar");
	}
	public void StoreButton() {
		LoadShower ();
		SceneManager.LoadScene ("StoreWindows");
	}
	/// <summary>
	/// Loads Credits without LoadShower, so the menu stays visible until the scene changes.
	/// </summary>
	public void CreditsButton() {
		SceneManager.LoadScene ("Credits");
	}
	/// <summary>
	/// Maps GlobalX.PlayArea 0 to 4 to a scene and sets AreaNumber to PlayArea + 1; for example,
	/// PlayArea 2 loads ByteCity with AreaNumber 3. Writing AreaNumber after LoadScene still takes
	/// effect because the scene switch happens later.
	/// </summary>
	public void LoadGameButton() {
		LoadShower ();
		if (GlobalX.PlayArea.Equals (0)) {
			SceneManager.LoadScene ("WaterWoods");
			GlobalX.AreaNumber = 1;
		} else if (GlobalX.PlayArea.Equals (1)) {
			SceneManager.LoadScene ("SunnySands");
			GlobalX.AreaNumber = 2;
		} else if (GlobalX.PlayArea.Equals (2)) {
			SceneManager.LoadScene ("ByteCity");
			GlobalX.AreaNumber = 3;
		} else if (GlobalX.PlayArea.Equals (3)) {
			SceneManager.LoadScene ("RainbowHills");
			GlobalX.AreaNumber = 4;
		} else if (GlobalX.PlayArea.Equals (4)) {
			SceneManager.LoadScene ("MtScooter");
			GlobalX.AreaNumber = 5;
		} else {
			// An out-of-range PlayArea is reset to 0 and WaterWoods loads, while AreaNumber keeps
			// whatever value it already had.
			GlobalX.PlayArea = 0;
			SceneManager.LoadScene ("WaterWoods");
		}
	}
	/// <summary>
	/// Flips one math toggle in GlobalX, mirrors it in Sm01Num and raises SelectedMathChange so
	/// Update swaps the On and Off images. SelectMath02 to 04 do the same for their own toggle.
	/// </summary>
	public void SelectMath01() {
		if (GlobalX.SM01OnOff.Equals (true)) {
			GlobalX.SM01OnOff = false;
			Sm01Num = 0;
			SelectedMathChange = true;
		} else {
			GlobalX.SM01OnOff = true;
			Sm01Num = 1;
			SelectedMathChange = true;
		}
	}
	public void SelectMath02() {
		if (GlobalX.SM02OnOff.Equals (true)) {
			GlobalX.SM02OnOff = false;
			Sm02Num = 0;
			SelectedMathChange = true;
		} else {
			GlobalX.SM02OnOff = true;
			Sm02Num = 1;
			SelectedMathChange = true;
		}
	}
	public void SelectMath03() {
		if (GlobalX.SM03OnOff.Equals (true)) {
			GlobalX.SM03OnOff = false;
			Sm03Num = 0;
			SelectedMathChange = true;
		} else {
			GlobalX.SM03OnOff = true;
			Sm03Num = 1;
			SelectedMathChange = true;
		}
	}
	public void SelectMath04() {
		if (GlobalX.SM04OnOff.Equals (true)) {
			GlobalX.SM04OnOff = false;
			Sm04Num = 0;
			SelectedMathChange = true;
		} else {
			GlobalX.SM04OnOff = true;
			Sm04Num = 1;
			SelectedMathChange = true;
		}
	}
	/// <summary>
	/// Counts the active math types by adding the four 0 or 1 values; for example, 1 + 0 + 1 + 1 =
	/// 3 is stored in GlobalX.TotalMathTypes. Unless the count is 0 the menu then moves to AreaSet
	/// 2. With nothing selected, 0 is still written and the screen stays as it is.
	/// </summary>
	public void MathNext() {
		Sm05Num = Sm01Num + Sm02Num + Sm03Num + Sm04Num;
		GlobalX.TotalMathTypes = Sm05Num;
		if (!Sm05Num.Equals (0)) {
			AreaSet = 2;
			AreaChange = true;
		}
	}
}
