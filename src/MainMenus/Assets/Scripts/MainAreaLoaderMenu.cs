/*
 * Runs the area-select menu. Start adjusts shared GlobalX unlock state and hides the quit control
 * for some release types. Each public no-argument handler can be wired to a UI Button: it swaps
 * the main canvas for the loading canvas and loads a scene by name. Area buttons other than Water
 * Woods do nothing unless their AreaUnlocked flag is set. The handlers that load an area also
 * record PresentMathStyle, ReturnToArea and PlayArea in GlobalX for the next scene to read.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class MainAreaLoaderMenu : MonoBehaviour
{
    public Canvas MainCanvas;
    public Canvas Loading;
    
    public Button BQuit;
    public Image SQuit;
    public Image SQuit2;
    public Text SQuitT;

    bool IsLoading;

    // Start is called before the first frame update
    void Start()
    {
		// This runs before the unlock checks below, so in testing the puppy grants for areas 2–5
		// also happen during the same Start.
		if (GlobalX.IsInTesting.Equals(true)) { //Dev Purpose ONLY
			GlobalX.MyGoldStars = 100;      //dev purpose //#
			GlobalX.MyStarCoins = 100;      //dev purpose //#
			GlobalX.AreaUnlocked01 = true;      //dev purpose //#
			GlobalX.AreaUnlocked02 = true;      //dev purpose //#
			GlobalX.AreaUnlocked03 = true;      //dev purpose //#
			GlobalX.AreaUnlocked04 = true;      //dev purpose //#
			GlobalX.AreaUnlocked05 = true;      //dev purpose //#
			GlobalX.PuppyUnlocked20 = true;    //dev purpose //#
		}
		
		// Each field must be assigned in the Inspector, or Start fails at these calls before any
		// canvas or quit-button setup runs.
		BQuit = BQuit.GetComponent<Button>();
		SQuit = SQuit.GetComponent<Image>();
		SQuit2 = SQuit2.GetComponent<Image>();
		SQuitT = SQuitT.GetComponent<Text>();
		
		// After Start, area 1 is always unlocked. A save is requested only when this flag actually
		// changes, so a launch with area 1 already unlocked leaves IsSaving untouched.
		if (GlobalX.AreaUnlocked01.Equals(false)) {
			GlobalX.AreaUnlocked01 = true;
			GlobalX.IsSaving = true;
		}
		
		// These grants only ever set flags to true. They repeat harmlessly on every Start and are
		// never reversed here, even if an area flag later becomes false.
		if (GlobalX.AreaUnlocked02.Equals(true)) {
			GlobalX.PuppyUnlocked17 = true;
		}
		
		if (GlobalX.AreaUnlocked03.Equals(true)) {
			GlobalX.PuppyUnlocked19 = true;
		}
		
		if (GlobalX.AreaUnlocked04.Equals(true)) {
			GlobalX.PuppyUnlocked16 = true;
		}
		
		if (GlobalX.AreaUnlocked05.Equals(true)) {
			GlobalX.PuppyUnlocked18 = true;
		}

        MainCanvas = MainCanvas.GetComponent<Canvas>();
        
        Loading = Loading.GetComponent<Canvas>();
        // The loading canvas starts hidden. Each scene handler turns it on just before LoadScene,
        // so it stays on screen until the new scene replaces this one.
        Loading.enabled = false;

		// Every branch below is identical: the button stops taking clicks, both images get alpha 0
		// and the label is emptied. Supporting another release type means adding one more branch
		// with the same four lines.
		if (GlobalX.SystemReleaseType.Equals(1L)) {
			BQuit.enabled = false;
			SQuit.color = new Color32(255, 255, 255, 0);
			SQuit2.color = new Color32(255, 255, 255, 0);
			SQuitT.text = "";
		}
		else if (GlobalX.SystemReleaseType.Equals(9L)) {
			BQuit.enabled = false;
			SQuit.color = new Color32(255, 255, 255, 0);
			SQuit2.color = new Color32(255, 255, 255, 0);
			SQuitT.text = "";
		}
		else if (GlobalX.SystemReleaseType.Equals(10L)) {
			BQuit.enabled = false;
			SQuit.color = new Color32(255, 255, 255, 0);
			SQuit2.color = new Color32(255, 255, 255, 0);
			SQuitT.text = "";
		}
		else if (GlobalX.SystemReleaseType.Equals(12L)) {
			BQuit.enabled = false;
			SQuit.color = new Color32(255, 255, 255, 0);
			SQuit2.color = new Color32(255, 255, 255, 0);
			SQuitT.text = "";
		}
		else if (GlobalX.SystemReleaseType.Equals(13L)) {
			BQuit.enabled = false;
			SQuit.color = new Color32(255, 255, 255, 0);
			SQuit2.color = new Color32(255, 255, 255, 0);
			SQuitT.text = "";
		}
		else if (GlobalX.SystemReleaseType.Equals(14L)) {
			BQuit.enabled = false;
			SQuit.color = new Color32(255, 255, 255, 0);
			SQuit2.color = new Color32(255, 255, 255, 0);
			SQuitT.text = "";
		}
		else if (GlobalX.SystemReleaseType.Equals(15L)) {
			BQuit.enabled = false;
			SQuit.color = new Color32(255, 255, 255, 0);
			SQuit2.color = new Color32(255, 255, 255, 0);
			SQuitT.text = "";
		}
		else if (GlobalX.SystemReleaseType.Equals(16L)) {
			BQuit.enabled = false;
			SQuit.color = new Color32(255, 255, 255, 0);
			SQuit2.color = new Color32(255, 255, 255, 0);
			SQuitT.text = "";
		}
    }

    // Update is called once per frame
    void Update()
    {
        
    }

/////////
/////////Quit Program

    public void QuitProgram () {
        // Application.Quit does nothing inside the Unity editor; it only closes a built player.
        Application.Quit();
    }

/////////
/////////Resolution Manager

    public void ResolutionManager () {
		
        MainCanvas.enabled = false;
        Loading.enabled = true;
		
        SceneManager.LoadScene("Resolution");
    }

/////////
/////////Water Woods Map/Scene

    public void WaterWoodsButton () {
		
        // No unlock check is needed here, because Start always sets AreaUnlocked01.
        MainCanvas.enabled = false;
        Loading.enabled = true;
		
		GlobalX.PresentMathStyle = 0;
        
        SceneManager.LoadScene("MainMenus");
		
		// These assignments still take effect even though they come after LoadScene. LoadScene
		// finishes loading on the next frame, so the new scene's Start sees these values.
		GlobalX.ReturnToArea = 1;
		GlobalX.PlayArea = 0;
    }

/////////
/////////Sunny Sands Map/Scene

    public void SunnySandsButton () {
		// When the area is locked, the click is ignored with no feedback and the main canvas stays
		// visible.
		if (GlobalX.AreaUnlocked02.Equals(true)) {

			MainCanvas.enabled = false;
			Loading.enabled = true;
			
			GlobalX.PresentMathStyle = 1;
			
			SceneManager.LoadScene("MainMenus02");
			
			GlobalX.ReturnToArea = 2;
			GlobalX.PlayArea = 1;
		}
    }

/////////
/////////Byte City Map/Scene

    public void ByteCityButton () {
		if (GlobalX.AreaUnlocked03.Equals(true)) {
			  
			MainCanvas.enabled = false;
			Loading.enabled = true;
			
			GlobalX.PresentMathStyle = 2;
		
			SceneManager.LoadScene("MainMenus03");
			
			GlobalX.ReturnToArea = 3;
			GlobalX.PlayArea = 2;
		}
    }

/////////
/////////Rainbow Hills Map/Scene

    public void RainbowHillsButton () {
		if (GlobalX.AreaUnlocked04.Equals(true)) {
			
			MainCanvas.enabled = false;
			Loading.enabled = true;
			
			GlobalX.PresentMathStyle = 3;
			
			SceneManager.LoadScene("MainMenus04");
			
			GlobalX.ReturnToArea = 4;
			GlobalX.PlayArea = 3;
		}
    }

/////////
/////////Mt Scooter Map/Scene

    public void MtScooterButton () {
		if (GlobalX.AreaUnlocked05.Equals(true)) {
			
			MainCanvas.enabled = false;
			Loading.enabled = true;
			
			GlobalX.PresentMathStyle = 4;
			
			SceneManager.LoadScene("MainMenus05");
			
			GlobalX.ReturnToArea = 5;
			GlobalX.PlayArea = 4;
		}
    }

/////////
/////////Viewmaster Scene

    public void CardButton () {
		
        MainCanvas.enabled = false;
        Loading.enabled = true;
		
		// Setting 0 here, instead of the 1–5 the area buttons use, is how later scenes can tell
		// this path apart from one entered through an area.
		GlobalX.ReturnToArea = 0;
        
        SceneManager.LoadScene("CardCenter");
    }

/////////
/////////Store Scene

    public void StoreButton () {
		
        MainCanvas.enabled = false;
        Loading.enabled = true;
		
		GlobalX.ReturnToArea = 0;
        
        SceneManager.LoadScene("StoreWindows");
    }

/////////
/////////Credits Scene

    public void CreditsButton () {
		
        MainCanvas.enabled = false;
        Loading.enabled = true;
        
        // Credits does not touch ReturnToArea, so it keeps whatever value an earlier button left
        // in it.
        SceneManager.LoadScene("Credits");
    }
}
