/*
 * Shows the title of the current music track in a UI Text label, choosing it each frame from
 * GlobalX.MusicPlayNumber. Each value from 0 to 12 maps to one title; any other value leaves the
 * label's text unchanged. The component only reads shared state and writes nothing back to
 * GlobalX.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

public class MusicList : MonoBehaviour {
    public Text TxtNameTag;

    // Use this for initialization
    void Start () {
        // GetComponent here returns the Text on the same GameObject as the assigned one, so
        // TxtNameTag must be set in the Inspector before Start runs.
        TxtNameTag = TxtNameTag.GetComponent<Text> ();
    }

    // Update is called once per frame
    void Update () {
        // These are separate ifs rather than else-ifs, so every check runs each frame, but only
        // one can match because the value equals a single number. The titles use the same
        // numbering as TheMusicInfo in PuppyInfo, which reads MusicNumber instead.
        if (GlobalX.MusicPlayNumber.Equals (0)) {
            TxtNameTag.text = "Sun Will Shine";
        }
        if (GlobalX.MusicPlayNumber.Equals (1)) {
            TxtNameTag.text = "Bunnies Are Playing";
        }
        if (GlobalX.MusicPlayNumber.Equals (2)) {
            TxtNameTag.text = "Bunnies Are Sleeping";
        }
        if (GlobalX.MusicPlayNumber.Equals (3)) {
            TxtNameTag.text = "Bunny Is So Funny";
        }
        if (GlobalX.MusicPlayNumber.Equals (4)) {
            TxtNameTag.text = "Sunny Islands";
        }
        if (GlobalX.MusicPlayNumber.Equals (5)) {
            TxtNameTag.text = "Joy Of Happiness";
        }
        if (GlobalX.MusicPlayNumber.Equals (6)) {
            TxtNameTag.text = "Sunshine Valley";
        }
        if (GlobalX.MusicPlayNumber.Equals (7)) {
            TxtNameTag.text = "Little Venla";
        }
        if (GlobalX.MusicPlayNumber.Equals (8)) {
            TxtNameTag.text = "Day Trip";
        }
        if (GlobalX.MusicPlayNumber.Equals (9)) {
            TxtNameTag.text = "Happy Credits";
        }
        if (GlobalX.MusicPlayNumber.Equals (10)) {
            TxtNameTag.text = "Happy Rainbow Islands";
        }
        if (GlobalX.MusicPlayNumber.Equals (11)) {
            TxtNameTag.text = "Lazy Bunnies";
        }
        if (GlobalX.MusicPlayNumber.Equals (12)) {
            TxtNameTag.text = "Little Hannah";
        }
    }
}
