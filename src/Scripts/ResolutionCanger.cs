/*
 * Drives a graphics-quality menu. Six buttons select Unity quality levels 0 to 5, the button for
 * the active level is disabled, and a message is shown while a change settles. Start reads the
 * active level from QualitySettings and shows the main canvas. BResolutions applies a level and
 * starts a three-second wait that Update counts down, and further changes are refused during that
 * wait. LoadMainMenu copies the level into GlobalX, writes it to PlayerPrefs unless
 * SystemReleaseType is 16, and loads the CenterStar scene. Pressing Escape loads CenterStar
 * without storing anything.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using UnityEngine.SceneManagement;

public class ResolutionCanger : MonoBehaviour {
    public Button ButtonVeryLow;
    public Button ButtonLow;
    public Button ButtonSimple;
    public Button ButtonGood;
    public Button ButtonGreat;
    public Button ButtonMaximum;
    public Text SettingIt;
    public Canvas CanMain;
    public Canvas CanLoading;
    float TimerX = 0f;
    int level;
    /// <summary>
    /// While IsChanging is true, BResolutions ignores clicks; Update clears it about three seconds
    /// after a change.
    /// </summary>
    bool IsChanging = false;

    // Use this for initialization
    void Start () {
        SettingIt = SettingIt.GetComponent<Text>();
        ButtonVeryLow = ButtonVeryLow.GetComponent<Button>();
        ButtonLow = ButtonLow.GetComponent<Button>();
        ButtonSimple = ButtonSimple.GetComponent<Button>();
        ButtonGood = ButtonGood.GetComponent<Button>();
        ButtonGreat = ButtonGreat.GetComponent<Button>();
        ButtonMaximum = ButtonMaximum.GetComponent<Button>();
        CanMain = CanMain.GetComponent<Canvas>();
        CanLoading = CanLoading.GetComponent<Canvas>();
        CanMain.enabled = true;
        CanLoading.enabled = false;
        SettingIt.text = "";
        // Starting from the active quality level means the matching button is disabled as soon as
        // the menu opens.
        level = QualitySettings.GetQualityLevel();
        updateButtons();
    }
    
    // Update is called once per frame
    void Update () {
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            SceneManager.LoadScene("CenterStar");
        }
        if (IsChanging.Equals(true))
        {
            SettingIt.text = "Applying Settings please wait...";
            // TimerX adds each frame's deltaTime; at 60 fps it passes 3 after roughly 180 frames,
            // and then the message is cleared and new selections are accepted.
            TimerX += Time.deltaTime;
            if (TimerX > 3f)
            {
                SettingIt.text = "";
                IsChanging = false;
                TimerX = 0f;
            }
        }
    }

    void updateButtons()
    {
        // All buttons are re-enabled first so that only the current level's button ends up
        // disabled. A level above 5 leaves every button enabled.
        ButtonVeryLow.interactable = true;
        ButtonLow.interactable = true;
        ButtonSimple.interactable = true;
        ButtonGood.interactable = true;
        ButtonGreat.interactable = true;
        ButtonMaximum.interactable = true;

        if (level.Equals(0))
        {
            ButtonVeryLow.interactable = false;
        }
        else if (level.Equals(1))
        {
            ButtonLow.interactable = false;
        }
        else if (level.Equals(2))
        {
            ButtonSimple.interactable = false;
        }
        else if (level.Equals(3))
        {
            ButtonGood.interactable = false;
        }
        else if (level.Equals(4))
        {
            ButtonGreat.interactable = false;
        }
        else if (level.Equals(5))
        {
            ButtonMaximum.interactable = false;
        }
    }

    public void BResolutions(int ButtonNumber)
    {
        if (!IsChanging.Equals(true))
        {
            // ButtonNumber goes straight to SetQualityLevel, so each button's click event must
            // pass its own level number from 0 to 5.
            QualitySettings.SetQualityLevel(ButtonNumber);
            level = ButtonNumber;
            IsChanging = true;
            updateButtons();
           
        }
    }
    
    public void LoadMainMenu() {

        GlobalX.MyGraphicsLevel = level;
        GlobalX.HasSetGraphics = true;

        // When SystemReleaseType is 16, nothing is written to PlayerPrefs, and the choice lives
        // only in GlobalX until the program ends.
        if (GlobalX.SystemReleaseType != 16) {
            if (GlobalX.HasSetGraphics == true) {
                PlayerPrefs.SetInt("HasSetGraphics", 1);
            }
            else {
                PlayerPrefs.SetInt("HasSetGraphics", 0);
            }
            PlayerPrefs.SetInt("MyGraphicsLevel", GlobalX.MyGraphicsLevel);
        }

        // The canvases are swapped before LoadScene so the loading canvas is what shows while the
        // scene changes.
        CanMain.enabled = false;
        CanLoading.enabled = true;
        SceneManager.LoadScene("CenterStar");
    }
}
