/*
 * Holds the game's shared state as static fields, so the values survive the SceneManager.LoadScene
 * calls that switch between menus and areas. MainAreaLoaderMenu reads the testing flag and release
 * type, grants area and puppy unlocks, and raises IsSaving. Before loading an area scene it also
 * writes PresentMathStyle, ReturnToArea and PlayArea. No field has an initializer, so each one
 * starts at its C# default (false, 0, 0f or null) until some code assigns it. A value written in
 * one scene is seen by the next for as long as the process runs.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using System.Security.Cryptography;

/// <summary>
/// Every member is static, so code reads and writes these values through the class name and needs
/// no instance on a GameObject.
/// </summary>
public class GlobalX : MonoBehaviour
{
    public static int MyGraphicsLevel;
    public static bool HasSetGraphics;
	/// <summary>
	/// MainAreaLoaderMenu.Start disables and hides the quit button when this is 1, 9, 10, 12, 13,
	/// 14, 15 or 16. Any other value, including the default 0, leaves the button as it is.
	/// </summary>
	public static long SystemReleaseType;
	/// <summary>
	/// When true, MainAreaLoaderMenu.Start overwrites MyGoldStars and MyStarCoins with 100 and
	/// unlocks all five areas and puppy 20. This happens on every start of that menu, replacing
	/// whatever was loaded.
	/// </summary>
	public static bool IsInTesting;
	
	//Checkmarks
	public static bool AllAreasUnlocked;
	public static bool AllPuppiesUnlocked;
	public static bool AllMusicUnlocked;
	
	//Strings
	public static string Slot2Name;
	public static string Slot3Name;
	public static string Slot4Name;
	
	//Time
	public static bool SRConfetti;
	public static long SRPlayerPlace;
	public static long SRFinishPlace;
	
	//QMath stats
	public static long GameCorrect;
	public static long GameIncorrect;
	public static long GameStage;
	
	//Menu buttons
	public static bool StartGame;
	public static bool LoopWordAudio;
	public static long Item001;
	public static long Item002;
	public static long Item003;
	public static long Item004;
	public static long Item011;
	public static long Item012;
	public static long Item013;
	public static long Item014;
	
	//Questions>Answers>Questions method
	public static bool IsPaused;
	public static long AuTmpWordHolder;
	
	//Dogs
	public static bool AuPlayWord;
	public static bool SM01OnOff; public static bool SM02OnOff; public static bool SM03OnOff; public static bool SM04OnOff;
	/// <summary>
	/// Each area button sets this to 0–4, always one less than its ReturnToArea value; for example,
	/// Water Woods gives 0 and Mt Scooter gives 4.
	/// </summary>
	public static long PresentMathStyle;
	public static long ShowingPuppy;
	public static long ShowingPuppyImage;
	
	//The Selection set up
	public static long RandomItemSet01;
	public static long RandomItemSet02;
	public static long RandomItemSet03;
	public static long RandomItemSet04;
	public static long RandomItemSet05;
	public static long RandomItemSet06;
	public static long RandomItemSet07;
	public static long RandomItemSet08;
	public static long RandomItemSet09;
	public static long RandomItemSet10;
	public static long RandomItemSet11;
	public static long RandomItemSet12;
	public static long RandomItemSet13;
	public static long RandomItemSet14;
	public static long RandomItemSet15;
	public static long RandomItemSet16;
	public static long RandomItemSet17;
	public static long RandomItemSet18;
	public static long RandomItemSet19;
	public static long RandomItemSet20;
	public static long RandomItemSet21;
	public static long RandomItemSet22;
	public static long RandomItemSet23;
	public static long RandomItemSet24;
	public static long RandomItemSet25;
	public static long RandomItemSet26;
	public static long RandomItemSet27;
	public static long RandomItemSet28;
	public static long RandomItemSet29;
	public static long RandomItemSet30;
	public static long RandomItemSet31;
	public static long RandomItemSet32;
	public static long RandomItemSet33;
	public static long RandomItemSet34;
	public static long RandomItemSet35;
	public static long RandomItemSet36;
	public static long RandomItemSet37;
	public static long RandomItemSet38;
	public static long RandomItemSet39;
	public static long RandomItemSet40;
	public static long RandomItemSet41;
	public static long RandomItemSet42;
	public static long RandomItemSet43;
	public static long RandomItemSet44;
	public static long RandomItemSet45;
	public static long RandomItemSet46;
	public static long RandomItemSet47;
	public static long RandomItemSet48;
	public static long RandomItemSet49;
	public static long RandomItemSet50;
	
	public static long XDifficulty;
	public static bool IsInStore;
	/// <summary>
	/// The area buttons set this to 1–5. CardCenter and StoreWindows set it to 0, while Credits and
	/// Resolution leave the previous value in place.
	/// </summary>
	public static long ReturnToArea;
	public static bool InitialLoadEnded;
	
	//Sound FX
	public static bool FXVolumeChanged;
	public static long FXPlayNumber;
	public static bool FXPlay;
	
	//Viewmaster vars
	
	public static long PuppyInfoNumber;
	public static bool PuppyInfoUpdated;
	public static bool StoreUpdateCardPuppy;
	/// <summary>
	/// This is a zero-based area index, set together with ReturnToArea, so after any area button
	/// PlayArea equals ReturnToArea minus 1 (Byte City gives 3 and 2).
	/// </summary>
	public static long PlayArea;
	public static long ShowLockedPuppy;
	public static long ShowLockedPuppyCoin;
	public static long ShowLockedPuppyStar;
	
	//Music player
	
	public static bool MusicChanged;
	public static bool MusicVolChanged;
	public static long TempPlayMusic;
	
	//Save and Load data
	public static bool IsLoading;
	/// <summary>
	/// MainAreaLoaderMenu sets this to true only when it has to grant AreaUnlocked01. Nothing in
	/// that menu resets it to false, and the puppy grants there do not raise it.
	/// </summary>
	public static bool IsSaving;
	public static long MaxAreas;
	public static long MaxMusic;
	public static long MaxPuppies;
	
	//Puppy Detail window
	
	public static string PuppyName;
	public static string PuppyLikes;
	public static string PuppyDislikes;
	public static string PuppyGroup;
	public static string PuppyInfo;
	public static string PuppyHome;
	
	//Area Detail window
	
	public static bool GetAreaInfo;
	public static long AreaInfoNumber;
	public static bool AreaInfoUpdated;
	public static bool StoreUpdateCardArea;
	public static string AreaName;
	public static string AreaLandmarks;
	public static long AreaNumber;
	public static string AreaDescription;
	public static long LockedAreaCoin;
	public static long LockedAreaStar;
	
	//Music Detail window
	
	public static bool GetMusicInfo;
	public static bool MusicInfoUpdated;
	public static bool StoreUpdateCardMusic;
	public static bool PlayLockedMusic;
	public static string MusicName;
	public static long MusicNumber;
	public static long LockedMusicCoin;
	public static long LockedMusicStar;
	
	//Unlock stuff
	
	public static bool BoughtPuppy;
	public static bool BoughtArea;
	public static bool BoughtMusic;
	
	//People
	
	public static long A01G01Mastery;
	
	public static long MusicPlayNumber;
	
	public static long SRPuppyselectedWW;
	
	//Main Variables
	public static long MyStarCoins;
	/// <summary>
	/// While IsInTesting is true, this and MyStarCoins are set to 100 on each start of the area
	/// menu.
	/// </summary>
	public static long MyGoldStars;
	public static long MySilverStars;
	public static long MyBronzeStars;
	
	public static float MusicVolume;
	public static float FXVolume;
	
	public static long PlusLevel; public static long MinusLevel; public static long TimesLevel; public static long DivideLevel; public static long MathType;
	public static long AILevel;
	
	public static long TotalQustions;
	public static long TotalMathTypes;
	
	//Puppy Unlocks
	
	public static bool PuppyUnlocked01; public static bool PuppyUnlocked02; public static bool PuppyUnlocked03; public static bool PuppyUnlocked04; public static bool PuppyUnlocked05; 
	public static bool PuppyUnlocked06; public static bool PuppyUnlocked07; public static bool PuppyUnlocked08; public static bool PuppyUnlocked09; public static bool PuppyUnlocked10; 
	public static bool PuppyUnlocked11; public static bool PuppyUnlocked12; public static bool PuppyUnlocked13; public static bool PuppyUnlocked14; public static bool PuppyUnlocked15; 
	/// <summary>
	/// Puppies 16–19 are granted by MainAreaLoaderMenu.Start from the area flags: area 2 gives
	/// puppy 17, area 3 gives 19, area 4 gives 16 and area 5 gives 18. The testing branch sets
	/// PuppyUnlocked20 directly.
	/// </summary>
	public static bool PuppyUnlocked16; public static bool PuppyUnlocked17; public static bool PuppyUnlocked18; public static bool PuppyUnlocked19; public static bool PuppyUnlocked20;
	
	//Area Unlocks
	
	public static bool AreaUnlocked01; public static bool AreaUnlocked02; public static bool AreaUnlocked03; public static bool AreaUnlocked04; public static bool AreaUnlocked05;
	
	//Music Unlocks
	
	public static bool MusicUnlocked01; public static bool MusicUnlocked02; public static bool MusicUnlocked03; public static bool MusicUnlocked04; public static bool MusicUnlocked05; 
	public static bool MusicUnlocked06; public static bool MusicUnlocked07; public static bool MusicUnlocked08; public static bool MusicUnlocked09; public static bool MusicUnlocked10; 
	public static bool MusicUnlocked11; public static bool MusicUnlocked12; public static bool MusicUnlocked13;

}
