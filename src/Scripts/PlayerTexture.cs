/*
 * Each frame, sets the renderer's main texture from DaSkins using the selected puppy index in
 * GlobalX.SRPuppyselectedWW. Indices 0 and 2 are swapped: 0 uses DaSkins[2] and 2 uses DaSkins[0].
 */
using UnityEngine;

public class PlayerTexture : MonoBehaviour {

    public Texture[] DaSkins;
    public Renderer rend;

    // Use this for initialization
    void Start () {
        if (GlobalX.SRPuppyselectedWW.Equals(null)) {
            GlobalX.SRPuppyselectedWW = 0;
        }
        rend = GetComponent<Renderer>();
        rend.enabled = true;
    }

    // Update is called once per frame
    void Update () {
        if (GlobalX.SRPuppyselectedWW.Equals(0)) {
            rend.material.mainTexture = DaSkins[2];
        } else if (GlobalX.SRPuppyselectedWW.Equals(2)) {
            rend.material.mainTexture = DaSkins[0];
        } else {
            // Every other value indexes directly, so DaSkins needs one more entry than the largest
            // selectable index.
            rend.material.mainTexture = DaSkins[GlobalX.SRPuppyselectedWW];
        }
    }
}
