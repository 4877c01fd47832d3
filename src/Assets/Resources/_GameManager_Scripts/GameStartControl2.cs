/*
 * Fades two images from transparent toward opaque while showing a startup message, then loads
 * Splash2 once four seconds have passed.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class GameStartControl2 : MonoBehaviour
{
    public Image FadeInImg01;

    public Image FadeInImg02;

    public Text StartText;

    private float MyAlpha;

    private float TimerXi;

    void Start ()
    {
        FadeInImg01 = FadeInImg01.GetComponent<Image>();

        FadeInImg02 = FadeInImg02.GetComponent<Image>();

        StartText = StartText.GetComponent<Text>();

        StartText.text = "";

        MyAlpha = 0.0f;

        // Both images start fully transparent, so nothing shows during the first second.
        FadeInImg01.color = new Color32(255, 255, 255, 0);

        FadeInImg02.color = new Color32(255, 255, 255, 0);
    }
	
	// Update is called once per frame
	void Update ()
    {
        TimerXi += Time.deltaTime;

        if (TimerXi > 1)
        {
            // Alpha grows by 0.01 per frame rather than per second, so fade speed depends on frame
            // rate: about 91 steps are needed to pass 0.9, roughly 1.5 seconds at 60 fps.
            if (MyAlpha <= 0.9f)
            {
                MyAlpha += 0.01f;

                FadeInImg01.color = new Color(1.0f, 1.0f, 1.0f, MyAlpha);
                FadeInImg02.color = new Color(1.0f, 1.0f, 1.0f, MyAlpha);
                StartText.text = "Starting up...";
            }



            if (TimerXi > 4)
            {
                SceneManager.LoadScene("Splash2");
            }
        }
    }
}
