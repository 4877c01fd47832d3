/*
 * Plays the selected music track on this GameObject's AudioSource in a loop and applies changes
 * that other code signals through GlobalX flags. Start plays Music[MusicPlayNumber]. Update polls
 * MusicVolChanged and MusicChanged, applies each change, then clears that flag so the change is
 * handled only once.
 */
using UnityEngine;

public class MusicSoundController : MonoBehaviour {
    [Range(0,1)]
    public float volume = GlobalX.MusicVolume;
    [Range(0,2)]
    public float pitch = 1f;

    public AudioClip[] Music;

    // Use this for initialization
    void Start () {
        if (GlobalX.MusicPlayNumber.Equals(null)) {
            GlobalX.MusicPlayNumber = 0;
        }
        GetComponent<AudioSource>().volume = GlobalX.MusicVolume;
        GetComponent<AudioSource>().loop = true;
        // MusicPlayNumber is used directly as an index, so it must lie between 0 and Music.Length
        // - 1.
        GetComponent<AudioSource>().clip = Music[GlobalX.MusicPlayNumber];
        GetComponent<AudioSource>().Play();
    }

    // Update is called once per frame
    void Update () {
        if (GlobalX.MusicVolChanged.Equals(true)) {
            GetComponent<AudioSource>().volume = GlobalX.MusicVolume;
            GlobalX.MusicVolChanged = false;
        }
        if (GlobalX.MusicChanged.Equals(true)) {
            GetComponent<AudioSource>().loop = true;
            GetComponent<AudioSource>().clip = Music[GlobalX.MusicPlayNumber];
            GetComponent<AudioSource>().Play();
            GlobalX.MusicChanged = false;
        }
    }
}
