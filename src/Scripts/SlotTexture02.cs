/*
 * Chooses the skin and name for the second slot character once, on this component's first Update,
 * from the play area and the selected puppy. Update dispatches on GlobalX.PlayArea to a per-area
 * method, treating unknown areas as area 0. Each method picks DaSkins[1] when the selected puppy
 * equals one specific index for that area, otherwise DaSkins[0], and writes the matching name to
 * GlobalX.Slot2Name. SkinApplied then stops further checks, so later changes to PlayArea or the
 * selection have no effect on this instance.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

public class SlotTexture02 : MonoBehaviour {

    public Texture[] DaSkins;
    public Renderer rend;
    bool SkinApplied;

    // Use this for initialization
    void Start () {
        rend = GetComponent<Renderer>();
        rend.enabled = true;
        // SkinApplied starts false so the first Update applies the skin exactly once.
        SkinApplied = false;
    }
    
    // Update is called once per frame
    void Update () {
        if (SkinApplied.Equals(false)) {
            if (GlobalX.PlayArea.Equals(0)) {
                WaterWoodsSkins();
            }
            else if (GlobalX.PlayArea.Equals(1)) {
                SunnySandsSkins();
            }
            else if (GlobalX.PlayArea.Equals(2)) {
                ByteCitySkins();
            }
            else if (GlobalX.PlayArea.Equals(3)) {
                RainbowHillsSkins();
            }
            else if (GlobalX.PlayArea.Equals(4)) {
                MtScooterSkins();
            }
            else {
                // Any PlayArea outside 0–4 falls back to the Water Woods choice.
                WaterWoodsSkins();
            }
            SkinApplied = true;
        }
    }

    /// <summary>
    /// With puppy 0 selected, this slot shows DaSkins[1] named "Digger"; any other selection gives
    /// DaSkins[0] named "DioJi". DaSkins therefore needs at least two entries.
    /// </summary>
    void WaterWoodsSkins() {
        if (GlobalX.SRPuppyselectedWW.Equals(0)) {
            rend.material.mainTexture = DaSkins[1];
            GlobalX.Slot2Name = "Digger";
        }
        else {
            rend.material.mainTexture = DaSkins[0];
            GlobalX.Slot2Name = "DioJi";
        }
    }

    void SunnySandsSkins() {
        if (GlobalX.SRPuppyselectedWW.Equals(0)) {
            rend.material.mainTexture = DaSkins[1];
            GlobalX.Slot2Name = "Dot";
        }
        else {
            rend.material.mainTexture = DaSkins[0];
            GlobalX.Slot2Name = "DioJi";
        }
    }

    /// <summary>
    /// The alternate skin appears only for one exact selection per area: 5 here, 10 for Rainbow
    /// Hills and 16 for Mt. Scooter. Every other selection, including out-of-range ones, uses
    /// DaSkins[0].
    /// </summary>
    void ByteCitySkins() {
        if (GlobalX.SRPuppyselectedWW.Equals(5)) {
            rend.material.mainTexture = DaSkins[1];
            GlobalX.Slot2Name = "Sander";
        }
        else {
            rend.material.mainTexture = DaSkins[0];
            GlobalX.Slot2Name = "Rivet";
        }
    }

    void RainbowHillsSkins() {
        if (GlobalX.SRPuppyselectedWW.Equals(10)) {
            rend.material.mainTexture = DaSkins[1];
            GlobalX.Slot2Name = "Spectrum";
        }
        else {
            rend.material.mainTexture = DaSkins[0];
            GlobalX.Slot2Name = "Prism";
        }
    }

    void MtScooterSkins() {
        if (GlobalX.SRPuppyselectedWW.Equals(16)) {
            rend.material.mainTexture = DaSkins[1];
            GlobalX.Slot2Name = "Cliff";
        }
        else {
            rend.material.mainTexture = DaSkins[0];
            GlobalX.Slot2Name = "Midnight";
        }
    }
}
