/*
 * Sets global limits, loading flags, release type and testing mode in GlobalX at start, and shows
 * the version text on the first canvas. After six seconds it swaps to the second canvas. After
 * twelve seconds, once GlobalX.InitialLoadEnded is true, it unlocks the first puppy and music
 * track and loads CenterStar or Resolution.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using System;

public class GameStartControl : MonoBehaviour
{
    private float TimerX;
    public Canvas Canvas01;
    public Canvas Canvas02;

    public string Version;

    public string BuildType;

    public bool IsTesting;

    private string Info;

    public Text InfoText;

    void Start ()
    {
        Canvas01 = Canvas01.GetComponent<Canvas>();

        Canvas02 = Canvas02.GetComponent<Canvas>();

        // Convert.ToInt16 throws if BuildType is not a whole number within Int16 range.
        GlobalX.SystemReleaseType = Convert.ToInt16(BuildType);

        Info = Version;

        GlobalX.MaxAreas = 1;

        GlobalX.MaxPuppies = 19;

        GlobalX.MaxMusic = 12;

        GlobalX.IsLoading = true;

        GlobalX.InitialLoadEnded = false;

        InfoText.text = Info;

        GlobalX.IsInTesting = IsTesting;

        Canvas01.enabled = true;
        Canvas02.enabled = false;
    }

	// Update is called once per frame
	void Update ()
    {
        TimerX += Time.deltaTime;

        if (TimerX > 6)
        {

            Canvas01.enabled = false;
            Canvas02.enabled = true;

            // This is checked every frame, so the second canvas stays up for as long as the load
            // flag remains false.
            if (TimerX > 12 && GlobalX.InitialLoadEnded.Equals(true))
            {
                GlobalX.PuppyUnlocked01 = true;

                GlobalX.MusicUnlocked01 = true;

                if (GlobalX.HasSetGraphics.Equals(true))
                {
                    SceneManager.LoadScene("CenterStar");
                }

                else
                {
                    SceneManager.LoadScene("Resolution");
                }
            }
        }

    }
}
