/*
 * Cycles six credit canvases on a timer, showing one at a time, and returns to the CenterStar
 * scene on Escape or through ExitButton. Start resets the index and shows the first canvas. Update
 * advances the index every TimetoShow seconds and wraps after the sixth. Changer then enables only
 * the canvas that matches the index.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.Events;
using UnityEngine.UI;
using UnityEngine.EventSystems;


public class CreditsChanger : MonoBehaviour
{
    [SerializeField]
    public Canvas Show01;
    public Canvas Show02;
    public Canvas Show03;
    public Canvas Show04;
    public Canvas Show05;
    public Canvas Show06;
    public Canvas Loading;

    bool IsExiting;
    /// <summary>
    /// Index of the visible canvas, kept within 0 to 5 by the wrap in Update.
    /// </summary>
    long IsShowing;
    public float TimetoShow;
    /// <summary>
    /// Seconds elapsed since the last switch.
    /// </summary>
    float TimerX;

    // Start is called before the first frame update
    void Start()
    {
        Show01 = Show01.GetComponent<Canvas>();
        Show02 = Show02.GetComponent<Canvas>();
        Show03 = Show03.GetComponent<Canvas>();
        Show04 = Show04.GetComponent<Canvas>();
        Show05 = Show05.GetComponent<Canvas>();
        Show06 = Show06.GetComponent<Canvas>();
        Loading = Loading.GetComponent<Canvas>();
        IsExiting = false;
        IsShowing = 0;
        // Shows the first canvas immediately instead of leaving the screen blank for one full
        // interval.
        Changer();
    }

    // Update is called once per frame
    void Update()
    {
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            SceneManager.LoadScene("CenterStar");
        }
        if (IsExiting.Equals(false))
        {
            TimerX += Time.deltaTime;
            if (TimerX >= TimetoShow)
            {
                // After the sixth canvas (index 5) the index returns to 0, so the sequence loops.
                if (IsShowing.Equals(5))
                {
                    IsShowing = 0;
                    TimerX = 0;
                }
                else
                {
                    IsShowing += 1;
                    TimerX = 0;
                }
                // Redraws only when the index changes, not on every frame.
                Changer();
            }
        }
    }

    public void ExitButton()
    {
        Show01.enabled = false;
        Show02.enabled = false;
        Show03.enabled = false;
        Show04.enabled = false;
        Show05.enabled = false;
        Show06.enabled = false;
        // Leaves only the loading canvas visible while the next scene loads.
        Loading.enabled = true;
        SceneManager.LoadScene("CenterStar");
    }

    void Changer()
    {
        // Hides every canvas first, including the loading one, so only the indexed canvas remains
        // enabled.
        Show01.enabled = false;
        Show02.enabled = false;
        Show03.enabled = false;
        Show04.enabled = false;
        Show05.enabled = false;
        Show06.enabled = false;
        Loading.enabled = false;
        if (IsShowing.Equals(0))
        {
            Show01.enabled = true;
        }
        else if (IsShowing.Equals(1))
        {
            Show02.enabled = true;
        }
        else if (IsShowing.Equals(2))
        {
            Show03.enabled = true;
        }
        else if (IsShowing.Equals(3))
        {
            Show04.enabled = true;
        }
        else if (IsShowing.Equals(4))
        {
            Show05.enabled = true;
        }
        else if (IsShowing.Equals(5))
        {
            Show06.enabled = true;
        }
    }
}
