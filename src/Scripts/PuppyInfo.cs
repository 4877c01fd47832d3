/*
 * Fills shared GlobalX fields with display data for the selected puppy, music track and area:
 * names, descriptive text, and coin and star unlock costs. Start and Update both run all three
 * lookups, so the fields are rebuilt every frame from PuppyInfoNumber, MusicNumber and AreaNumber.
 * Each lookup ends by clearing its request flags, and the puppy and area lookups also raise an
 * "updated" flag. The component keeps no state of its own; everything it produces lives in
 * GlobalX.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

public class PuppyInfo : MonoBehaviour {

	// Use this for initialization
	void Start () {
        // Running the lookups here fills the fields before this component's first Update.
        ThePuppyInfo();
        TheMusicInfo();
        TheAreaInfo();
    }
    
	// Update is called once per frame
	void Update () {
        // Because the lookups rerun every frame, a change to any index field shows up within one
        // frame, whether or not the caller set the Get…Info or StoreUpdateCard… flags.
        ThePuppyInfo();
        TheMusicInfo();
        TheAreaInfo();
    }

    /// <summary>
    /// Maps MusicNumber 0–12 to a title and unlock cost. Every track costs 5 coins, and the star
    /// cost rises by 5 per track, so track n needs 5 × (n + 1) stars; for example, track 4, "Sunny
    /// Islands", needs 25. For a number outside 0–12 no branch matches, and the name and costs keep
    /// whatever values they had before.
    /// </summary>
    void TheMusicInfo() {
        if (GlobalX.MusicNumber.Equals(0)) {
            GlobalX.MusicName = "Sun Will Shine";
            GlobalX.LockedMusicCoin = 5;
            GlobalX.LockedMusicStar = 5;
        }
        else if (GlobalX.MusicNumber.Equals(1)) {
            GlobalX.MusicName = "Bunnies Are Playing";
            GlobalX.LockedMusicCoin = 5;
            GlobalX.LockedMusicStar = 10;
        }
        else if (GlobalX.MusicNumber.Equals(2)) {
            GlobalX.MusicName = "Bunnies Are Sleeping";
            GlobalX.LockedMusicCoin = 5;
            GlobalX.LockedMusicStar = 15;
        }
        else if (GlobalX.MusicNumber.Equals(3)) {
            GlobalX.MusicName = "Bunny Is So Funny";
            GlobalX.LockedMusicCoin = 5;
            GlobalX.LockedMusicStar = 20;
        }
        else if (GlobalX.MusicNumber.Equals(4)) {
            GlobalX.MusicName = "Sunny Islands";
            GlobalX.LockedMusicCoin = 5;
            GlobalX.LockedMusicStar = 25;
        }
        else if (GlobalX.MusicNumber.Equals(5)) {
            GlobalX.MusicName = "Joy Of Happiness";
            GlobalX.LockedMusicCoin = 5;
            GlobalX.LockedMusicStar = 30;
        }
        else if (GlobalX.MusicNumber.Equals(6)) {
            GlobalX.MusicName = "Sunshine Valley";
            GlobalX.LockedMusicCoin = 5;
            GlobalX.LockedMusicStar = 35;
        }
        else if (GlobalX.MusicNumber.Equals(7)) {
            GlobalX.MusicName = "Little Venla";
            GlobalX.LockedMusicCoin = 5;
            GlobalX.LockedMusicStar = 40;
        }
        else if (GlobalX.MusicNumber.Equals(8)) {
            GlobalX.MusicName = "Day Trip";
            GlobalX.LockedMusicCoin = 5;
            GlobalX.LockedMusicStar = 45;
        }
        else if (GlobalX.MusicNumber.Equals(9)) {
            GlobalX.MusicName = "Happy Credits";
            GlobalX.LockedMusicCoin = 5;
            GlobalX.LockedMusicStar = 50;
        }
        else if (GlobalX.MusicNumber.Equals(10)) {
            GlobalX.MusicName = "Happy Rainbow Islands";
            GlobalX.LockedMusicCoin = 5;
            GlobalX.LockedMusicStar = 55;
        }
        else if (GlobalX.MusicNumber.Equals(11)) {
            GlobalX.MusicName = "Lazy Bunnies";
            GlobalX.LockedMusicCoin = 5;
            GlobalX.LockedMusicStar = 60;
        }
        else if (GlobalX.MusicNumber.Equals(12)) {
            GlobalX.MusicName = "Little Hannah";
            GlobalX.LockedMusicCoin = 5;
            GlobalX.LockedMusicStar = 65;
        }
        // The flags are cleared even when no branch matched, so an out-of-range request is still
        // treated as handled.
        GlobalX.StoreUpdateCardMusic = false;
        GlobalX.GetMusicInfo = false;
    }

    /// <summary>
    /// Maps AreaNumber 0–4 to an area name and unlock cost. Area 0 is free; each later area costs 5
    /// coins and 10 × n stars, so area 3, "Rainbow Hills", needs 30. As with music, a number
    /// outside 0–4 leaves the previous name and costs in place.
    /// </summary>
    void TheAreaInfo() {
        if (GlobalX.AreaNumber.Equals(0)) {
            GlobalX.AreaName = "Water Woods";
            GlobalX.LockedAreaCoin = 0;
            GlobalX.LockedAreaStar = 0;
        }
        else if (GlobalX.AreaNumber.Equals(1)) {
            GlobalX.AreaName = "Sunny Sands";
            GlobalX.LockedAreaCoin = 5;
            GlobalX.LockedAreaStar = 10;
        }
        else if (GlobalX.AreaNumber.Equals(2)) {
            GlobalX.AreaName = "Byte City";
            GlobalX.LockedAreaCoin = 5;
            GlobalX.LockedAreaStar = 20;
        }
        else if (GlobalX.AreaNumber.Equals(3)) {
            GlobalX.AreaName = "Rainbow Hills";
            GlobalX.LockedAreaCoin = 5;
            GlobalX.LockedAreaStar = 30;
        }
        else if (GlobalX.AreaNumber.Equals(4)) {
            GlobalX.AreaName = "Mt. Scooter";
            GlobalX.LockedAreaCoin = 5;
            GlobalX.LockedAreaStar = 40;
        }
        GlobalX.StoreUpdateCardArea = false;
        GlobalX.GetAreaInfo = false;
        // AreaInfoUpdated is raised on every call, including out-of-range ones, so readers can't
        // use it to tell whether the values actually changed.
        GlobalX.AreaInfoUpdated = true;
    }

    /// <summary>
    /// Maps PuppyInfoNumber 0–19 to name, group, home, likes, dislikes, info text and unlock cost.
    /// Puppy 0 is free, puppies 1–18 cost 5 coins and 50 stars, and puppy 19 costs 5 coins and 100
    /// stars.
    /// </summary>
    void ThePuppyInfo() {
        // Home is cleared first because several branches (1 and 5–19) never set it. Without this
        // reset, those puppies would show the previous puppy's home; for example, moving from
        // puppy 0 to puppy 1 would keep "Water Woods" instead of showing an empty string.
        GlobalX.PuppyHome = "";
        if (GlobalX.PuppyInfoNumber.Equals(0)) {
            GlobalX.PuppyName = "DioJi";
            GlobalX.ShowLockedPuppyCoin = 0;
            GlobalX.ShowLockedPuppyStar = 0;
            GlobalX.PuppyGroup = "DioJi's Crew";
            GlobalX.PuppyHome = "Water Woods";
            GlobalX.PuppyLikes = "";
            GlobalX.PuppyDislikes = "";
            GlobalX.PuppyInfo = "";
        }
        else if (GlobalX.PuppyInfoNumber.Equals(1)) {
            GlobalX.PuppyName = "Max";
            GlobalX.ShowLockedPuppyCoin = 5;
            GlobalX.ShowLockedPuppyStar = 50;
            GlobalX.PuppyGroup = "DioJi's Crew";
            GlobalX.PuppyLikes = "";
            GlobalX.PuppyDislikes = "";
            GlobalX.PuppyInfo = "";
        }
        else if (GlobalX.PuppyInfoNumber.Equals(2)) {
            GlobalX.PuppyName = "Digger";
            GlobalX.ShowLockedPuppyCoin = 5;
            GlobalX.ShowLockedPuppyStar = 50;
            GlobalX.PuppyGroup = "DioJi's Crew";
            GlobalX.PuppyHome = "Water Woods";
            GlobalX.PuppyLikes = "Digging and Dirt";
            GlobalX.PuppyDislikes = "";
            GlobalX.PuppyInfo = "";
        }
        else if (GlobalX.PuppyInfoNumber.Equals(3)) {
            GlobalX.PuppyName = "Goldie";
            GlobalX.ShowLockedPuppyCoin = 5;
            GlobalX.ShowLockedPuppyStar = 50;
            GlobalX.PuppyHome = "Water Woods";
            GlobalX.PuppyGroup = "Dioji's Crew";
            GlobalX.PuppyLikes = "Flowers and Butterflies";
            GlobalX.PuppyDislikes = "";
            GlobalX.PuppyInfo = "";
        }
        else if (GlobalX.PuppyInfoNumber.Equals(4)) {
            GlobalX.PuppyName = "Blur";
            GlobalX.ShowLockedPuppyCoin = 5;
            GlobalX.ShowLockedPuppyStar = 50;
            GlobalX.PuppyGroup = "DioJi's Crew";
            GlobalX.PuppyHome = "Water Woods";
            GlobalX.PuppyLikes = "Speed and more speed";
            GlobalX.PuppyDislikes = "Taking his time";
            GlobalX.PuppyInfo = "";
        }
        else if (GlobalX.PuppyInfoNumber.Equals(5)) {
            GlobalX.PuppyName = "Rivet";
            GlobalX.ShowLockedPuppyCoin = 5;
            GlobalX.ShowLockedPuppyStar = 50;
            GlobalX.PuppyGroup = "Steam Puppies";
            GlobalX.PuppyLikes = "";
            GlobalX.PuppyDislikes = "";
            GlobalX.PuppyInfo = "";
        }
        else if (GlobalX.PuppyInfoNumber.Equals(6)) {
            GlobalX.PuppyName = "Sander";
            GlobalX.ShowLockedPuppyCoin = 5;
            GlobalX.ShowLockedPuppyStar = 50;
            GlobalX.PuppyGroup = "";
            GlobalX.PuppyLikes = "";
            GlobalX.PuppyDislikes = "";
            GlobalX.PuppyInfo = "";
        }
        else if (GlobalX.PuppyInfoNumber.Equals(7)) {
            GlobalX.PuppyName = "Valve";
            GlobalX.ShowLockedPuppyCoin = 5;
            GlobalX.ShowLockedPuppyStar = 50;
            GlobalX.PuppyGroup = "";
            GlobalX.PuppyLikes = "";
            GlobalX.PuppyDislikes = "";
            GlobalX.PuppyInfo = "";
        }
        else if (GlobalX.PuppyInfoNumber.Equals(8)) {
            GlobalX.PuppyName = "Dot";
            GlobalX.ShowLockedPuppyCoin = 5;
            GlobalX.ShowLockedPuppyStar = 50;
            GlobalX.PuppyGroup = "";
            GlobalX.PuppyLikes = "";
            GlobalX.PuppyDislikes = "";
            GlobalX.PuppyInfo = "";
        }
        else if (GlobalX.PuppyInfoNumber.Equals(9)) {
            GlobalX.PuppyName = "Bolt";
            GlobalX.ShowLockedPuppyCoin = 5;
            GlobalX.ShowLockedPuppyStar = 50;
            GlobalX.PuppyGroup = "";
            GlobalX.PuppyLikes = "";
            GlobalX.PuppyDislikes = "";
            GlobalX.PuppyInfo = "";
        }
        else if (GlobalX.PuppyInfoNumber.Equals(10)) {
            GlobalX.PuppyName = "Prism";
            GlobalX.ShowLockedPuppyCoin = 5;
            GlobalX.ShowLockedPuppyStar = 50;
            GlobalX.PuppyGroup = "";
            GlobalX.PuppyLikes = "";
            GlobalX.PuppyDislikes = "";
            GlobalX.PuppyInfo = "";
        }
        else if (GlobalX.PuppyInfoNumber.Equals(11)) {
            GlobalX.PuppyName = "Laser";
            GlobalX.ShowLockedPuppyCoin = 5;
            GlobalX.ShowLockedPuppyStar = 50;
            GlobalX.PuppyGroup = "";
            GlobalX.PuppyLikes = "";
            GlobalX.PuppyDislikes = "";
            GlobalX.PuppyInfo = "";
        }
        else if (GlobalX.PuppyInfoNumber.Equals(12)) {
            GlobalX.PuppyName = "Hue";
            GlobalX.ShowLockedPuppyCoin = 5;
            GlobalX.ShowLockedPuppyStar = 50;
            GlobalX.PuppyGroup = "";
            GlobalX.PuppyLikes = "";
            GlobalX.PuppyDislikes = "";
            GlobalX.PuppyInfo = "";
        }
        else if (GlobalX.PuppyInfoNumber.Equals(13)) {
            GlobalX.PuppyName = "Violet";
            GlobalX.ShowLockedPuppyCoin = 5;
            GlobalX.ShowLockedPuppyStar = 50;
            GlobalX.PuppyGroup = "";
            GlobalX.PuppyLikes = "";
            GlobalX.PuppyDislikes = "";
            GlobalX.PuppyInfo = "";
        }
        else if (GlobalX.PuppyInfoNumber.Equals(14)) {
            GlobalX.PuppyName = "Spectrum";
            GlobalX.ShowLockedPuppyCoin = 5;
            GlobalX.ShowLockedPuppyStar = 50;
            GlobalX.PuppyGroup = "";
            GlobalX.PuppyLikes = "";
            GlobalX.PuppyDislikes = "";
            GlobalX.PuppyInfo = "";
        }
        else if (GlobalX.PuppyInfoNumber.Equals(15)) {
            GlobalX.PuppyName = "Cloud";
            GlobalX.ShowLockedPuppyCoin = 5;
            GlobalX.ShowLockedPuppyStar = 50;
            GlobalX.PuppyGroup = "";
            GlobalX.PuppyLikes = "";
            GlobalX.PuppyDislikes = "";
            GlobalX.PuppyInfo = "";
        }
        else if (GlobalX.PuppyInfoNumber.Equals(16)) {
            GlobalX.PuppyName = "Midnight";
            GlobalX.ShowLockedPuppyCoin = 5;
            GlobalX.ShowLockedPuppyStar = 50;
            GlobalX.PuppyGroup = "";
            GlobalX.PuppyLikes = "";
            GlobalX.PuppyDislikes = "";
            GlobalX.PuppyInfo = "";
        }
        else if (GlobalX.PuppyInfoNumber.Equals(17)) {
            GlobalX.PuppyName = "Cliff";
            GlobalX.ShowLockedPuppyCoin = 5;
            GlobalX.ShowLockedPuppyStar = 50;
            GlobalX.PuppyGroup = "";
            GlobalX.PuppyLikes = "";
            GlobalX.PuppyDislikes = "";
            GlobalX.PuppyInfo = "";
        }
        else if (GlobalX.PuppyInfoNumber.Equals(18)) {
            GlobalX.PuppyName = "Shadow";
            GlobalX.ShowLockedPuppyCoin = 5;
            GlobalX.ShowLockedPuppyStar = 50;
            GlobalX.PuppyGroup = "";
            GlobalX.PuppyLikes = "";
            GlobalX.PuppyDislikes = "";
            GlobalX.PuppyInfo = "";
        }
        else if (GlobalX.PuppyInfoNumber.Equals(19)) {
            GlobalX.PuppyName = "Wun";
            GlobalX.ShowLockedPuppyCoin = 5;
            GlobalX.ShowLockedPuppyStar = 100;
            GlobalX.PuppyGroup = "";
            GlobalX.PuppyLikes = "";
            GlobalX.PuppyDislikes = "";
            GlobalX.PuppyInfo = "";
        }
        else {
            GlobalX.PuppyName = "NA";
            GlobalX.ShowLockedPuppyCoin = 999;
            GlobalX.ShowLockedPuppyStar = 999;
            GlobalX.PuppyGroup = "NA";
            GlobalX.PuppyHome = "NA";
            GlobalX.PuppyLikes = "NA";
            GlobalX.PuppyDislikes = "NA";
            GlobalX.PuppyInfo = "NA";
        }
        // ShowingPuppy records the index these fields were filled from, including an out-of-range
        // index that produced the "NA" entry.
        GlobalX.ShowingPuppy = GlobalX.PuppyInfoNumber;
        GlobalX.StoreUpdateCardPuppy = false;
        GlobalX.PuppyInfoUpdated = true;
    }
}
