/*
 * Chooses the skin and name for the third slot character once, on this component's first Update,
 * from the play area and the selected puppy. Update dispatches on GlobalX.PlayArea to a per-area
 * method, treating unknown areas as area 0. Each method picks DaSkins[1] when the selected puppy
 * equals one specific index for that area, otherwise DaSkins[0], and writes the name to
 * GlobalX.Slot3Name. Once SkinApplied is set, later changes to PlayArea or the selection are
 * ignored by this instance.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

public class SlotTexture03 : MonoBehaviour {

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
    /// With puppy 1 selected, this slot shows DaSkins[1] named "Goldie"; any other selection gives
    /// DaSkins[0] named "Max". Water Woods and Sunny Sands make the same choice.
    /// </summary>
    void WaterWoodsSkins() {
        if (GlobalX.SRPuppyselectedWW.Equals(1)) {
            rend.material.mainTexture = DaSkins[1];
            GlobalX.Slot3Name = "Goldie";
        }
        else {
            rend.material.mainTexture = DaSkins[0];
            GlobalX.Slot3Name = "Max";
        }
    }

    void SunnySandsSkins() {
        if (GlobalX.SRPuppyselectedWW.Equals(1)) {
            rend.material.mainTexture = DaSkins[1];
            GlobalX.Slot3Name = "Goldie";
        }
        else {
            rend.material.mainTexture = DaSkins[0];
            GlobalX.Slot3Name = "Max";
        }
    }

    /// <summary>
    /// The alternate skin appears only for one exact selection per area: 7 here, 12 for Rainbow
    /// Hills and 18 for Mt. Scooter. Every other value uses DaSkins[0], so DaSkins needs at least
    /// two entries.
    /// </summary>
    void ByteCitySkins() {
        if (GlobalX.SRPuppyselectedWW.Equals(7)) {
            rend.material.mainTexture = DaSkins[1];
            GlobalX.Slot3Name = "Dot";
        }
        else {
            rend.material.mainTexture = DaSkins[0];
            GlobalX.Slot3Name = "Valve";
        }
    }

    void RainbowHillsSkins() {
        if (GlobalX.SRPuppyselectedWW.Equals(12)) {
            rend.material.mainTexture = DaSkins[1];
            GlobalX.Slot3Name = "Viloet";
        }
        else {
            rend.material.mainTexture = DaSkins[0];
            GlobalX.Slot3Name = "Hue";
        }
    }

    void MtScooterSkins() {
        if (GlobalX.SRPuppyselectedWW.Equals(18)) {
            rend.material.mainTexture = DaSkins[1];
            GlobalX.Slot3Name = "Wun";
        }
        else {
            rend.material.mainTexture = DaSkins[0];
            GlobalX.Slot3Name = "Shadow";
        }
    }
}
