/*
 * Each frame, shows the card sprite for the selected puppy in GlobalX.SRPuppyselectedWW. Indices 0
 * and 2 are swapped, as in PlayerTexture: 0 shows CardFace[2] and 2 shows CardFace[0].
 */
using UnityEngine;
using UnityEngine.UI;
using System;

public class PuppyCardShower : MonoBehaviour {
    public Sprite[] CardFace;
    public Image CardImg;
    string NameMe;

    // Use this for initialization
    void Start () {
        CardImg = CardImg.GetComponent<Image>();
    }
    
    // Update is called once per frame
    void Update () {
       ShowProperPuppy();
    }

    void ShowProperPuppy() {
        if (GlobalX.SRPuppyselectedWW.Equals(0)) {
            CardImg.GetComponent<Image>().sprite = CardFace[2];
        }
        else if (GlobalX.SRPuppyselectedWW.Equals(2)) {
            CardImg.GetComponent<Image>().sprite = CardFace[0];
        }
        else {
            // Other values index CardFace directly and must be within its length.
            CardImg.GetComponent<Image>().sprite = CardFace[GlobalX.SRPuppyselectedWW];
        }
    }
}
