/*
 * Copies the game's progress, unlocks and settings between the static GlobalX fields and Unity
 * PlayerPrefs. Other code requests a save or a load by setting GlobalX.IsSaving or
 * GlobalX.IsLoading. Update polls those flags every frame and runs Save or Load synchronously
 * within that same frame. Save writes each unlock flag as an int (1 or 0), the counters and levels
 * as decimal strings, and the two volumes as floats. Load reads the same keys back, turning a
 * stored 1 into true and parsing the strings as unsigned integers, with defaults for absent keys.
 * Load ends by clearing IsLoading and setting GlobalX.InitialLoadEnded.
 */
using UnityEngine;

/// <summary>
/// Global save load.
/// @brief For loading in each level when the game is started
/// </summary>
public class GlobalSaveLoad : MonoBehaviour
{

	//Save Strings
    private string MyStarCoins, MyGoldStars, MySilverStars, MyBronzeStars, SRPuppyselectedWW, PlusLevel, MinusLevel, TimesLevel, DivideLevel, MathType, AILevel, TotalQustions, MusicPlayNumber;


    //Save Int
    private int HasSetGraphics, PuppyUnlocked01, PuppyUnlocked02, PuppyUnlocked03, PuppyUnlocked04, PuppyUnlocked05, PuppyUnlocked06, PuppyUnlocked07, PuppyUnlocked08, PuppyUnlocked09, PuppyUnlocked10, PuppyUnlocked11, PuppyUnlocked12, PuppyUnlocked13, PuppyUnlocked14, PuppyUnlocked15, PuppyUnlocked16, PuppyUnlocked17, PuppyUnlocked18, PuppyUnlocked19, PuppyUnlocked20, AreaUnlocked01, AreaUnlocked02, AreaUnlocked03, AreaUnlocked04, AreaUnlocked05, MusicUnlocked01, MusicUnlocked02, MusicUnlocked03, MusicUnlocked04, MusicUnlocked05, MusicUnlocked06, MusicUnlocked07, MusicUnlocked08, MusicUnlocked09, MusicUnlocked10, MusicUnlocked11, MusicUnlocked12, MusicUnlocked13, IsFirstRun;

    /// <summary>
    /// These guards keep Update from starting Save or Load again while the request flag is still
    /// raised. Each guard is set before its method is called.
    /// </summary>
    private bool CalledSave=false, CalledLoad=false;
	// Use this for initialization
	void Start ()
	{
       
        
    }
	
	// Update is called once per frame
	void Update ()
	{
		// Save is tested before Load. If both flags are raised in the same frame, the values are
		// written first and Load then reads back what was just stored.
		if (GlobalX.IsSaving.Equals (true)&&CalledSave.Equals(false)) 
		{
            // Save clears this guard and IsSaving itself. Each request is therefore consumed by
            // exactly one call, and a later IsSaving request runs Save again.
            CalledSave = true;
			Save ();
		} 

		if (GlobalX.IsLoading.Equals (true)&& CalledLoad.Equals(false)) 
		{
            // Load clears GlobalX.IsLoading but never this guard. After the first load, this
            // branch does not run again for this component instance.
            CalledLoad = true;
			Load ();
		}


    }

	// Called from Update on the global x object
	void Save()
	{
        // PlayerPrefs has no bool type, so each flag is stored as 1 for true and 0 for false. This
        // matches the Equals(1) tests in Load. Every flag is written whatever its value, so a flag
        // that is false in memory overwrites an earlier stored 1.
        if (GlobalX.HasSetGraphics.Equals(true)) 
		{
			PlayerPrefs.SetInt ("HasSetGraphics", 1);
		}
		else
		{
			PlayerPrefs.SetInt ("HasSetGraphics", 0);
		}

		if(GlobalX.MusicUnlocked01.Equals(true))
		{
			PlayerPrefs.SetInt ("MusicUnlocked01", 1);
		}
		else
		{
			PlayerPrefs.SetInt ("MusicUnlocked01", 0);
		}

		// The music slots use keys spelled exactly like the GlobalX fields. If a key is renamed
		// here, Load must use the same name. Otherwise Load finds no key, GetInt returns 0, and
		// the slot reads as locked.
		if (GlobalX.MusicUnlocked02.Equals (true)) 
		{
			PlayerPrefs.SetInt ("MusicUnlocked02", 1);
		}
		else
		{
			PlayerPrefs.SetInt ("MusicUnlocked02", 0);
		}

		if (GlobalX.MusicUnlocked03.Equals (true)) 
		{
			PlayerPrefs.SetInt ("MusicUnlocked03", 1);
		}
		else
		{
			PlayerPrefs.SetInt ("MusicUnlocked03", 0);
		}

		if (GlobalX.MusicUnlocked04.Equals (true)) 
		{
			PlayerPrefs.SetInt ("MusicUnlocked04", 1);
		}
		else
		{
			PlayerPrefs.SetInt ("MusicUnlocked04", 0);
		}

		if (GlobalX.MusicUnlocked05.Equals (true))
		{
			PlayerPrefs.SetInt ("MusicUnlocked05", 1);
		}
		else
		{
			PlayerPrefs.SetInt ("MusicUnlocked05", 0);
		}

		if (GlobalX.MusicUnlocked06.Equals (true))
		{
			PlayerPrefs.SetInt ("MusicUnlocked06", 1);
		}
		else
		{
			PlayerPrefs.SetInt ("MusicUnlocked06", 0);
		}

		if (GlobalX.MusicUnlocked07.Equals (true))
		{
			PlayerPrefs.SetInt ("MusicUnlocked07", 1);
		}
		else
		{
			PlayerPrefs.SetInt ("MusicUnlocked07", 0);
		}

		if (GlobalX.MusicUnlocked08.Equals (true))
		{
			PlayerPrefs.SetInt ("MusicUnlocked08", 1);
		}
		else
		{
			PlayerPrefs.SetInt ("MusicUnlocked08", 0);
		}

		if (GlobalX.MusicUnlocked09.Equals (true))
		{
			PlayerPrefs.SetInt ("MusicUnlocked09", 1);
		}
		else
		{
			PlayerPrefs.SetInt ("MusicUnlocked09", 0);
		}

		if (GlobalX.MusicUnlocked10.Equals (true))
		{
			PlayerPrefs.SetInt ("MusicUnlocked10", 1);
		}
		else
		{
			PlayerPrefs.SetInt ("MusicUnlocked10", 0);
		}

		if (GlobalX.MusicUnlocked11.Equals (true))
		{
			PlayerPrefs.SetInt ("MusicUnlocked11", 1);
		}
		else
		{
			PlayerPrefs.SetInt ("MusicUnlocked11", 0);
		}

		if (GlobalX.MusicUnlocked12.Equals (true))
		{
			PlayerPrefs.SetInt ("MusicUnlocked12", 1);
		}
		else
		{
			PlayerPrefs.SetInt ("MusicUnlocked12", 0);
		}

		if (GlobalX.MusicUnlocked13.Equals (true))
		{
			PlayerPrefs.SetInt ("MusicUnlocked13", 1);
		}
		else
		{
			PlayerPrefs.SetInt ("MusicUnlocked13", 0);
		}

		//Areas
		if(GlobalX.AreaUnlocked01.Equals(true))
		{
			// The area flags use the same 1/0 encoding. Load reads them under matching key names
			// before the music and puppy groups.
			PlayerPrefs.SetInt ("AreaUnlocked01", 1);
		}
		else
		{
			PlayerPrefs.SetInt ("AreaUnlocked01", 0);
		}

		if(GlobalX.AreaUnlocked02.Equals(true))
		{
			PlayerPrefs.SetInt ("AreaUnlocked02", 1);
		}
		else
		{
			PlayerPrefs.SetInt ("AreaUnlocked02", 0);
		}

		if(GlobalX.AreaUnlocked03.Equals(true))
		{
			PlayerPrefs.SetInt ("AreaUnlocked03", 1);
		}
		else
		{
			PlayerPrefs.SetInt ("AreaUnlocked03", 0);
		}

		if(GlobalX.AreaUnlocked04.Equals(true))
		{
			PlayerPrefs.SetInt ("AreaUnlocked04", 1);
		}
		else
		{
			PlayerPrefs.SetInt ("AreaUnlocked04", 0);
		}

		if(GlobalX.AreaUnlocked05.Equals(true))
		{
			PlayerPrefs.SetInt ("AreaUnlocked05", 1);
		}
		else
		{
			PlayerPrefs.SetInt ("AreaUnlocked05", 0);
		}

		if (GlobalX.AreaUnlocked02.Equals (true)) 
		{
			PlayerPrefs.SetInt ("AreaUnlocked02", 1);
		} else 
		{			
			PlayerPrefs.SetInt ("AreaUnlocked02", 0);
		}

		if (GlobalX.AreaUnlocked03.Equals (true)) 
		{
			PlayerPrefs.SetInt ("AreaUnlocked03", 1);
		} else 
		{
			PlayerPrefs.SetInt ("AreaUnlocked03", 0);
		}

		if (GlobalX.AreaUnlocked04.Equals (true)) 
		{
			PlayerPrefs.SetInt ("AreaUnlocked04", 1);
		} else 
		{
			PlayerPrefs.SetInt ("AreaUnlocked04", 0);
		}

		if (GlobalX.AreaUnlocked05.Equals (true)) 
		{
			PlayerPrefs.SetInt ("AreaUnlocked05", 1);
		} else 
		{
			PlayerPrefs.SetInt ("AreaUnlocked05", 0);
		}


		//PupUnlocks
		if (GlobalX.PuppyUnlocked01.Equals (true)) 
		{
			// The puppy slots use zero-padded keys PuppyUnlocked01 to PuppyUnlocked20. A new slot
			// needs the same two-digit form here and in Load.
			PlayerPrefs.SetInt ("PuppyUnlocked01", 1);
		} else 
		{
			PlayerPrefs.SetInt ("PuppyUnlocked01", 0);
		}

		if (GlobalX.PuppyUnlocked02.Equals (true)) 
		{
			PlayerPrefs.SetInt ("PuppyUnlocked02", 1);
		} else 
		{
			PlayerPrefs.SetInt ("PuppyUnlocked02", 0);
		}

		if (GlobalX.PuppyUnlocked03.Equals (true)) 
		{
			PlayerPrefs.SetInt ("PuppyUnlocked03", 1);
		} else 
		{
			PlayerPrefs.SetInt ("PuppyUnlocked03", 0);
		}

		if (GlobalX.PuppyUnlocked04.Equals (true)) 
		{
			PlayerPrefs.SetInt ("PuppyUnlocked04", 1);
		} else 
		{
			PlayerPrefs.SetInt ("PuppyUnlocked04", 0);
		}

		if (GlobalX.PuppyUnlocked05.Equals (true)) 
		{
			PlayerPrefs.SetInt ("PuppyUnlocked05", 1);
		} else 
		{
			PlayerPrefs.SetInt ("PuppyUnlocked05", 0);
		}

		if (GlobalX.PuppyUnlocked06.Equals (true)) 
		{
			PlayerPrefs.SetInt ("PuppyUnlocked06", 1);
		} else 
		{
			PlayerPrefs.SetInt ("PuppyUnlocked06", 0);
		}

		if (GlobalX.PuppyUnlocked07.Equals (true)) 
		{
			PlayerPrefs.SetInt ("PuppyUnlocked07", 1);
		} else 
		{
			PlayerPrefs.SetInt ("PuppyUnlocked07", 0);
		}

		if (GlobalX.PuppyUnlocked08.Equals (true)) 
		{
			PlayerPrefs.SetInt ("PuppyUnlocked08", 1);
		} else 
		{
			PlayerPrefs.SetInt ("PuppyUnlocked08", 0);
		}

		if (GlobalX.PuppyUnlocked09.Equals (true)) 
		{
			PlayerPrefs.SetInt ("PuppyUnlocked09", 1);
		} else 
		{
			PlayerPrefs.SetInt ("PuppyUnlocked09", 0);
		}

		if (GlobalX.PuppyUnlocked10.Equals (true)) 
		{
			PlayerPrefs.SetInt ("PuppyUnlocked10", 1);
		} else 
		{
			PlayerPrefs.SetInt ("PuppyUnlocked10", 0);
		}

		if (GlobalX.PuppyUnlocked11.Equals (true)) 
		{
			PlayerPrefs.SetInt ("PuppyUnlocked11", 1);
		} else 
		{
			PlayerPrefs.SetInt ("PuppyUnlocked11", 0);
		}

		if (GlobalX.PuppyUnlocked12.Equals (true)) 
		{
			PlayerPrefs.SetInt ("PuppyUnlocked12", 1);
		} else 
		{
			PlayerPrefs.SetInt ("PuppyUnlocked12", 0);
		}

		if (GlobalX.PuppyUnlocked13.Equals (true)) 
		{
			PlayerPrefs.SetInt ("PuppyUnlocked13", 1);
		} else 
		{
			PlayerPrefs.SetInt ("PuppyUnlocked13", 0);
		}

		if (GlobalX.PuppyUnlocked14.Equals (true)) 
		{
			PlayerPrefs.SetInt ("PuppyUnlocked14", 1);
		} else 
		{
			PlayerPrefs.SetInt ("PuppyUnlocked14", 0);
		}

		if (GlobalX.PuppyUnlocked15.Equals (true))
		{
			PlayerPrefs.SetInt ("PuppyUnlocked15", 1);
		} else 
		{
			PlayerPrefs.SetInt ("PuppyUnlocked15", 0);
		}

		if (GlobalX.PuppyUnlocked16.Equals (true)) 
		{
			PlayerPrefs.SetInt ("PuppyUnlocked16", 1);
		} else 
		{
			PlayerPrefs.SetInt ("PuppyUnlocked16", 0);
		}

		if (GlobalX.PuppyUnlocked17.Equals (true)) 
		{
			PlayerPrefs.SetInt ("PuppyUnlocked17", 1);
		} else 
		{
			PlayerPrefs.SetInt ("PuppyUnlocked17", 0);
		}

		if (GlobalX.PuppyUnlocked18.Equals (true)) 
		{
			PlayerPrefs.SetInt ("PuppyUnlocked18", 1);
		} else 
		{
			PlayerPrefs.SetInt ("PuppyUnlocked18", 0);
		}

		if (GlobalX.PuppyUnlocked19.Equals (true)) 
		{
			PlayerPrefs.SetInt ("PuppyUnlocked19", 1);
		} else 
		{
			PlayerPrefs.SetInt ("PuppyUnlocked19", 0);
		}

		if (GlobalX.PuppyUnlocked20.Equals (true)) 
		{
			PlayerPrefs.SetInt ("PuppyUnlocked20", 1);
		} else 
		{
			PlayerPrefs.SetInt ("PuppyUnlocked20", 0);
		}

		// Numeric values are stored as text with ToString rather than SetInt. Load parses them
		// back with Convert.ToUInt32. For example, a MusicPlayNumber of 7 is stored as "7" and
		// reloads as 7, provided the text is a non-negative whole number that fits in 32 bits.
		PlayerPrefs.SetString ("MusicPlayNumber", GlobalX.MusicPlayNumber.ToString());

		//Math Unlocks
		PlayerPrefs.SetString ("TotalQustions", GlobalX.TotalQustions.ToString());
		PlayerPrefs.SetString ("AILevel", GlobalX.AILevel.ToString());
		PlayerPrefs.SetString ("MathType", GlobalX.MathType.ToString());
		PlayerPrefs.SetString ("MinusLevel", GlobalX.MinusLevel.ToString());
		PlayerPrefs.SetString ("DivideLevel", GlobalX.DivideLevel.ToString());
		PlayerPrefs.SetString ("TimesLevel", GlobalX.TimesLevel.ToString());
		// Each key here must match the key Load reads exactly, including spelling. Otherwise Load
		// gets an empty string and substitutes its default (1 for TotalQustions, 0 for the rest).
		PlayerPrefs.SetString ("PlusLevel", GlobalX.PlusLevel.ToString());


		PlayerPrefs.SetString ("MyGoldStars", GlobalX.MyGoldStars.ToString());
		PlayerPrefs.SetString ("MySilverStars", GlobalX.MySilverStars.ToString());
		PlayerPrefs.SetString ("MyBronzeStars", GlobalX.MyBronzeStars.ToString());
		// Stored as text like the counters. In Load an empty value becomes 0.
		PlayerPrefs.SetString ("SRPuppyselectedWW", GlobalX.SRPuppyselectedWW.ToString());
		PlayerPrefs.SetString ("MyStarCoins", GlobalX.MyStarCoins.ToString());

		// Volumes stay floats. Load reads these two keys first, and its first-run block may
		// replace them later in the same call.
		PlayerPrefs.SetFloat ("MusicVolume", GlobalX.MusicVolume);
		PlayerPrefs.SetFloat ("FXVolume", GlobalX.FXVolume);
		// IsSaving is cleared only after every key has been set, so code waiting on the flag sees
		// the whole set of values already handed to PlayerPrefs.
		GlobalX.IsSaving = false;
        CalledSave = false;

    }//End of Save
    
	// Called from Update on the global x object
	void Load()
	{



		// GetFloat returns 0 for a missing key, so before any save both volumes read as 0. The
		// first-run block at the end of Load then sets the defaults. That block must stay after
		// these reads, or the zeros would overwrite the defaults.
		GlobalX.MusicVolume = PlayerPrefs.GetFloat ("MusicVolume");
		GlobalX.FXVolume = PlayerPrefs.GetFloat ("FXVolume");


		//Graphics
		if (PlayerPrefs.HasKey ("MyGraphicsLevel")) 
		{
			// The quality level changes only when the key exists; otherwise Unity's current
			// quality level is left as it is. Values above 5 are clamped before SetQualityLevel is
			// called, so a stored 7 becomes 5.
			GlobalX.MyGraphicsLevel = PlayerPrefs.GetInt ("MyGraphicsLevel");

			if (GlobalX.MyGraphicsLevel > 5) 
			{
				GlobalX.MyGraphicsLevel = 5;
			}
			QualitySettings.SetQualityLevel (GlobalX.MyGraphicsLevel);
		}

		// GetInt returns 0 for an absent key, so a flag that was never saved reads as false here.
		HasSetGraphics = PlayerPrefs.GetInt ("HasSetGraphics");
		if(HasSetGraphics.Equals(1))
		{
			GlobalX.HasSetGraphics = true;
		}
		else
		{
			GlobalX.HasSetGraphics = false;
		}

		//Level unlock
		AreaUnlocked01 = PlayerPrefs.GetInt ("AreaUnlocked01");
		if(AreaUnlocked01.Equals(1))
		{
			GlobalX.AreaUnlocked01 = true;
		}
		else
		{
			GlobalX.AreaUnlocked01 = false;
		}

		// An area becomes unlocked only for an exact stored 1. Any other integer, including the 0
		// returned for a missing key, leaves it false.
		AreaUnlocked02 = PlayerPrefs.GetInt ("AreaUnlocked02");
		if(AreaUnlocked02.Equals(1))
		{
			GlobalX.AreaUnlocked02 = true;
		}
		else
		{
			GlobalX.AreaUnlocked02 = false;
		}

		AreaUnlocked03 = PlayerPrefs.GetInt ("AreaUnlocked03");
		if(AreaUnlocked03.Equals(1))
		{
			GlobalX.AreaUnlocked03 = true;
		}
		else
		{
			GlobalX.AreaUnlocked03 = false;
		}

		AreaUnlocked04 = PlayerPrefs.GetInt ("AreaUnlocked04");
		if(AreaUnlocked04.Equals(1))
		{
			GlobalX.AreaUnlocked04 = true;
		}
		else
		{
			GlobalX.AreaUnlocked04 = false;
		}

		AreaUnlocked05 = PlayerPrefs.GetInt ("AreaUnlocked05");
		if(AreaUnlocked05.Equals(1))
		{
			GlobalX.AreaUnlocked05 = true;
		}
		else
		{
			GlobalX.AreaUnlocked05 = false;
		}


		//Music Unlocks
		MusicUnlocked01 = PlayerPrefs.GetInt ("MusicUnlocked01");
		if(MusicUnlocked01.Equals(1))
		{
			GlobalX.MusicUnlocked01 = true;
		}
		else
		{
			GlobalX.MusicUnlocked01 = true;
		}

		MusicUnlocked02 = PlayerPrefs.GetInt ("MusicUnlocked02");
		if(MusicUnlocked02.Equals(1))
		{
			GlobalX.MusicUnlocked02 = true;
		}
		else
		{
			GlobalX.MusicUnlocked02 = false;
		}

		MusicUnlocked03 = PlayerPrefs.GetInt ("MusicUnlocked03");
		if(MusicUnlocked03.Equals(1))
		{
			GlobalX.MusicUnlocked03 = true;
		}
		else
		{
			GlobalX.MusicUnlocked03 = false;
		}

		MusicUnlocked04 = PlayerPrefs.GetInt ("MusicUnlocked04");
		if(MusicUnlocked04.Equals(1))
		{
			GlobalX.MusicUnlocked04 = true;
		}
		else
		{
			GlobalX.MusicUnlocked04 = false;
		}

		MusicUnlocked05 = PlayerPrefs.GetInt ("MusicUnlocked05");
		if(MusicUnlocked05.Equals(1))
		{
			GlobalX.MusicUnlocked05 = true;
		}
		else
		{
			GlobalX.MusicUnlocked05 = false;
		}

		MusicUnlocked06 = PlayerPrefs.GetInt ("MusicUnlocked06");
		if(MusicUnlocked06.Equals(1))
		{
			GlobalX.MusicUnlocked06 = true;
		}
		else
		{
			GlobalX.MusicUnlocked06 = false;
		}

		MusicUnlocked07 = PlayerPrefs.GetInt ("MusicUnlocked07");
		if(MusicUnlocked07.Equals(1))
		{
			GlobalX.MusicUnlocked07 = true;
		}
		else
		{
			GlobalX.MusicUnlocked07 = false;
		}

		MusicUnlocked08 = PlayerPrefs.GetInt ("MusicUnlocked08");
		if(MusicUnlocked08.Equals(1))
		{
			GlobalX.MusicUnlocked08 = true;
		}
		else
		{
			GlobalX.MusicUnlocked08 = false;
		}

		MusicUnlocked09 = PlayerPrefs.GetInt ("MusicUnlocked09");
		if(MusicUnlocked09.Equals(1))
		{
			GlobalX.MusicUnlocked09 = true;
		}
		else
		{
			GlobalX.MusicUnlocked09 = false;
		}

		MusicUnlocked10 = PlayerPrefs.GetInt ("MusicUnlocked10");
		if(MusicUnlocked10.Equals(1))
		{
			GlobalX.MusicUnlocked10 = true;
		}
		else
		{
			GlobalX.MusicUnlocked10 = false;
		}

		MusicUnlocked11 = PlayerPrefs.GetInt ("MusicUnlocked11");
		if(MusicUnlocked11.Equals(1))
		{
			GlobalX.MusicUnlocked11 = true;
		}
		else
		{
			GlobalX.MusicUnlocked11 = false;
		}

		MusicUnlocked12 = PlayerPrefs.GetInt ("MusicUnlocked12");
		if(MusicUnlocked12.Equals(1))
		{
			GlobalX.MusicUnlocked12 = true;
		}
		else
		{
			GlobalX.MusicUnlocked12 = false;
		}

		MusicUnlocked13 = PlayerPrefs.GetInt ("MusicUnlocked13");
		if(MusicUnlocked13.Equals(1))
		{
			GlobalX.MusicUnlocked13 = true;
		}
		else
		{
			GlobalX.MusicUnlocked13 = false;
		}

		//Pup Unlock
		PuppyUnlocked01 = PlayerPrefs.GetInt ("PuppyUnlocked01");
		// The same 1-means-true rule applies to the puppies. The private int field only holds the
		// raw value between the read and the test.
		if (PuppyUnlocked01.Equals (1)) 
		{
			GlobalX.PuppyUnlocked01 = true;
		}
		else
		{
			GlobalX.PuppyUnlocked01 = false;
		}

		PuppyUnlocked02 = PlayerPrefs.GetInt ("PuppyUnlocked02");
		if (PuppyUnlocked02.Equals (1)) 
		{
			GlobalX.PuppyUnlocked02 = true;
		}
		else
		{
			GlobalX.PuppyUnlocked02 = false;
		}

		PuppyUnlocked03 = PlayerPrefs.GetInt ("PuppyUnlocked03");
		if (PuppyUnlocked03.Equals (1)) 
		{
			GlobalX.PuppyUnlocked03 = true;
		}
		else
		{
			GlobalX.PuppyUnlocked03 = false;
		}

		PuppyUnlocked04 = PlayerPrefs.GetInt ("PuppyUnlocked04");
		if (PuppyUnlocked04.Equals (1)) 
		{
			GlobalX.PuppyUnlocked04 = true;
		}
		else
		{
			GlobalX.PuppyUnlocked04 = false;
		}

		PuppyUnlocked05 = PlayerPrefs.GetInt ("PuppyUnlocked05");
		if (PuppyUnlocked05.Equals (1)) 
		{
			GlobalX.PuppyUnlocked05 = true;
		}
		else
		{
			GlobalX.PuppyUnlocked05 = false;
		}

		PuppyUnlocked06 = PlayerPrefs.GetInt ("PuppyUnlocked06");
		if (PuppyUnlocked06.Equals (1)) 
		{
			GlobalX.PuppyUnlocked06 = true;
		}
		else
		{
			GlobalX.PuppyUnlocked06 = false;
		}

		PuppyUnlocked07 = PlayerPrefs.GetInt ("PuppyUnlocked07");
		if (PuppyUnlocked07.Equals (1)) 
		{
			GlobalX.PuppyUnlocked07 = true;
		}
		else
		{
			GlobalX.PuppyUnlocked07 = false;
		}

		PuppyUnlocked08 = PlayerPrefs.GetInt ("PuppyUnlocked08");
		if (PuppyUnlocked08.Equals (1)) 
		{
			GlobalX.PuppyUnlocked08 = true;
		}
		else
		{
			GlobalX.PuppyUnlocked08 = false;
		}

		PuppyUnlocked09 = PlayerPrefs.GetInt ("PuppyUnlocked09");
		if (PuppyUnlocked09.Equals (1)) 
		{
			GlobalX.PuppyUnlocked09 = true;
		}
		else
		{
			GlobalX.PuppyUnlocked09 = false;
		}

		PuppyUnlocked10 = PlayerPrefs.GetInt ("PuppyUnlocked10");
		if (PuppyUnlocked10.Equals (1)) 
		{
			GlobalX.PuppyUnlocked10 = true;
		}
		else
		{
			GlobalX.PuppyUnlocked10 = false;
		}

		PuppyUnlocked11 = PlayerPrefs.GetInt ("PuppyUnlocked11");
		if (PuppyUnlocked11.Equals (1)) 
		{
			GlobalX.PuppyUnlocked11 = true;
		}
		else
		{
			GlobalX.PuppyUnlocked11 = false;
		}

		PuppyUnlocked12 = PlayerPrefs.GetInt ("PuppyUnlocked12");
		if (PuppyUnlocked12.Equals (1)) 
		{
			GlobalX.PuppyUnlocked12 = true;
		}
		else
		{
			GlobalX.PuppyUnlocked12 = false;
		}

		PuppyUnlocked13 = PlayerPrefs.GetInt ("PuppyUnlocked13");
		if (PuppyUnlocked13.Equals (1)) 
		{
			GlobalX.PuppyUnlocked13 = true;
		}
		else
		{
			GlobalX.PuppyUnlocked13 = false;
		}

		PuppyUnlocked14 = PlayerPrefs.GetInt ("PuppyUnlocked14");
		if (PuppyUnlocked14.Equals (1)) 
		{
			GlobalX.PuppyUnlocked14 = true;
		}
		else
		{
			GlobalX.PuppyUnlocked14 = false;
		}

		PuppyUnlocked15 = PlayerPrefs.GetInt ("PuppyUnlocked15");
		if (PuppyUnlocked15.Equals (1)) 
		{
			GlobalX.PuppyUnlocked15 = true;
		}
		else
		{
			GlobalX.PuppyUnlocked15 = false;
		}

		PuppyUnlocked16 = PlayerPrefs.GetInt ("PuppyUnlocked16");
		if (PuppyUnlocked16.Equals (1)) 
		{
			GlobalX.PuppyUnlocked16 = true;
		}
		else
		{
			GlobalX.PuppyUnlocked16 = false;
		}

		PuppyUnlocked17 = PlayerPrefs.GetInt ("PuppyUnlocked17");
		if (PuppyUnlocked17.Equals (1)) 
		{
			GlobalX.PuppyUnlocked17 = true;
		}
		else
		{
			GlobalX.PuppyUnlocked17 = false;
		}

		PuppyUnlocked18 = PlayerPrefs.GetInt ("PuppyUnlocked18");
		if (PuppyUnlocked18.Equals (1)) 
		{
			GlobalX.PuppyUnlocked18 = true;
		}
		else
		{
			GlobalX.PuppyUnlocked18 = false;
		}

		PuppyUnlocked19 = PlayerPrefs.GetInt ("PuppyUnlocked19");
		if (PuppyUnlocked19.Equals (1)) 
		{
			GlobalX.PuppyUnlocked19 = true;
		}
		else
		{
			GlobalX.PuppyUnlocked19 = false;
		}

		PuppyUnlocked20 = PlayerPrefs.GetInt ("PuppyUnlocked20");
		if (PuppyUnlocked20.Equals (1)) 
		{
			GlobalX.PuppyUnlocked20 = true;
		}
		else
		{
			GlobalX.PuppyUnlocked20 = false;
		}
        //Music 
        MusicPlayNumber = PlayerPrefs.GetString("MusicPlayNumber");
        // GetString returns an empty string for a missing key. That case is mapped to 0 here
        // because Convert.ToUInt32 would throw on empty text. A stored "42" becomes 42. A minus
        // sign or a value above 4294967295 throws OverflowException, and letters throw
        // FormatException, which ends Load before IsLoading is cleared.
        if (MusicPlayNumber.Equals(""))
        {
            GlobalX.MusicPlayNumber = 0;
        }
        else if (MusicPlayNumber.Equals(null))
        {
            GlobalX.MusicPlayNumber = 0;
        }
        else
        {
            GlobalX.MusicPlayNumber = System.Convert.ToUInt32(MusicPlayNumber);
        }

        //Settings
        TotalQustions = PlayerPrefs.GetString ("TotalQustions");
		// TotalQustions is the one parsed setting whose absent value falls back to 1 rather than
		// 0. The other levels below fall back to 0.
		if(TotalQustions.Equals(""))
		{
			GlobalX.TotalQustions = 1;
		}
		else if(TotalQustions.Equals(null))
		{
			GlobalX.TotalQustions = 1;
		}
		else
		{
			GlobalX.TotalQustions = System.Convert.ToUInt32(TotalQustions);
		}

		AILevel = PlayerPrefs.GetString ("AILevel");
		if(AILevel.Equals(""))
		{
			GlobalX.AILevel = 0;
		}
		else if(AILevel.Equals(null))
		{
			GlobalX.AILevel = 0;
		}
		else
		{
			GlobalX.AILevel = System.Convert.ToUInt32(AILevel);
		}


		// This follows the MusicPlayNumber pattern: empty text gives 0, and any other text is
		// parsed as a decimal number, so "3" yields 3.
		MathType = PlayerPrefs.GetString ("MathType");
		if(MathType.Equals(""))
		{
			GlobalX.MathType = 0;
		}
		else if(MathType.Equals(null))
		{
			GlobalX.MathType = 0;
		}
		else
		{
			GlobalX.MathType = System.Convert.ToUInt32(MathType);
		}

		MinusLevel = PlayerPrefs.GetString ("MinusLevel");
		if(MinusLevel.Equals(""))
		{
			GlobalX.MinusLevel = 0;
		}
		else if(MinusLevel.Equals(null))
		{
			GlobalX.MinusLevel = 0;
		}
		else
		{
			GlobalX.MinusLevel = System.Convert.ToUInt32(MinusLevel);
		}


		PlusLevel = PlayerPrefs.GetString ("PlusLevel");
		if(PlusLevel.Equals(""))
		{
			GlobalX.PlusLevel = 0;
		}
		else if(PlusLevel.Equals(null))
		{
			GlobalX.PlusLevel = 0;
		}
		else
		{
			GlobalX.PlusLevel = System.Convert.ToUInt32(PlusLevel);
		}


		DivideLevel = PlayerPrefs.GetString ("DivideLevel");
		if(DivideLevel.Equals(""))
		{
			GlobalX.DivideLevel = 0;
		}
		else if(DivideLevel.Equals(null))
		{
			GlobalX.DivideLevel = 0;
		}
		else
		{
			GlobalX.DivideLevel = System.Convert.ToUInt32(DivideLevel);
		}

		TimesLevel = PlayerPrefs.GetString ("TimesLevel");
		if(TimesLevel.Equals(""))
		{
			GlobalX.TimesLevel = 0;
		}
		else if(TimesLevel.Equals(null))
		{
			GlobalX.TimesLevel = 0;
		}
		else
		{
			GlobalX.TimesLevel = System.Convert.ToUInt32(TimesLevel);
		}


		//Puppy Names
		SRPuppyselectedWW = PlayerPrefs.GetString ("SRPuppyselectedWW");
		// Parsed like the settings above: an empty stored value gives 0, and "2" gives 2.
		if(SRPuppyselectedWW.Equals(""))
		{
			GlobalX.SRPuppyselectedWW = 0;
		}
		else if(SRPuppyselectedWW.Equals(null))
		{
			GlobalX.SRPuppyselectedWW = 0;
		}
		else
		{
			GlobalX.SRPuppyselectedWW = System.Convert.ToUInt32(SRPuppyselectedWW);
		}

		//My Loot
		MyStarCoins = PlayerPrefs.GetString ("MyStarCoins");
		// For example, a stored "150" reloads as 150. None of these counter reads clamps or checks
		// the value beyond what Convert.ToUInt32 accepts.
		if(MyStarCoins.Equals(""))
		{
			GlobalX.MyStarCoins = 0;
		}
		else if(MyStarCoins.Equals(null))
		{
			GlobalX.MyStarCoins = 0;
		}
		else
		{
			GlobalX.MyStarCoins = System.Convert.ToUInt32(MyStarCoins);
		}

		MyGoldStars = PlayerPrefs.GetString ("MyGoldStars");
		if(MyGoldStars.Equals(""))
		{
			GlobalX.MyGoldStars = 0;
		}
		else if(MyGoldStars.Equals(null))
		{
			GlobalX.MyGoldStars = 0;
		}
		else
		{
			GlobalX.MyGoldStars = System.Convert.ToUInt32(MyGoldStars);
		}

		MySilverStars = PlayerPrefs.GetString ("MySilverStars");
		if(MySilverStars.Equals(""))
		{
			GlobalX.MySilverStars = 0;
		}
		else if(MySilverStars.Equals(null))
		{
			GlobalX.MySilverStars = 0;
		}
		else
		{
			GlobalX.MySilverStars = System.Convert.ToUInt32(MySilverStars);
		}

		MyBronzeStars = PlayerPrefs.GetString ("MyBronzeStars");
		if(MyBronzeStars.Equals(""))
		{
			GlobalX.MyBronzeStars = 0;
		}
		else if(MyBronzeStars.Equals(null))
		{
			GlobalX.MyBronzeStars = 0;
		}
		else
		{
			GlobalX.MyBronzeStars = System.Convert.ToUInt32(MyBronzeStars);
		}

		//First Run?
		IsFirstRun = PlayerPrefs.GetInt ("IsFirstRun");
		// GetInt gives 0 when IsFirstRun has never been written, so this block runs on the first
		// Load. It sets FX volume to 1.0 and music volume to 0.25 and sets MusicVolChanged.
		// Because it runs after the volume reads at the top of Load, these values replace the
		// zeros read from an empty store.
		if(!IsFirstRun.Equals(1))
		{
			GlobalX.FXVolume = 1.0f;
			GlobalX.MusicVolume = 0.25f;
			GlobalX.MusicVolChanged = true;
			// The defaults and IsFirstRun = 1 are written straight away. The next Load then reads
			// them at the top and skips this block, even if no Save was requested in between.
			PlayerPrefs.SetFloat ("MusicVolume", GlobalX.MusicVolume);
			PlayerPrefs.SetFloat ("FXVolume", GlobalX.FXVolume);
			PlayerPrefs.SetInt ("IsFirstRun", 1);
		}
		// These two flags are set last, so code waiting on them sees every GlobalX field already
		// filled in. An exception earlier in Load leaves both unchanged.
		GlobalX.IsLoading = false;
		GlobalX.InitialLoadEnded = true;
    }//End of Load
}
