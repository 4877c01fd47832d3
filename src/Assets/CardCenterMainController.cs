/*
 * Drives a card-collection screen with three views: a start view, a puppy gallery and an area
 * gallery. Start turns all canvases off except the ones for the current view, and it overlays lock
 * images on cards that the static GlobalX flags have not yet unlocked. Button handlers set
 * ThisStage, SubStage and Puppyset and then call ChangeMe or ShowPuppySets. ChangeMe turns off
 * every view canvas and turns back on only the ones that match the stage pair. ShowPuppySets
 * reskins the five shared card slots for the chosen puppy set and sets the alpha of their lock
 * overlays. Update handles Escape and removes the loading canvas once a second has passed.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class CardCenterMainController : MonoBehaviour
{
    /// <summary>
    /// Seconds since the scene started, added to from Time.deltaTime every frame. It is never
    /// reset, so it keeps growing past the one-second check in Update.
    /// </summary>
    private float TimerX;
    /// <summary>
    /// Set true in Start. While it is true, Update keeps disabling CanLoad each frame once TimerX
    /// reaches one second.
    /// </summary>
    private bool isStart;
    // Text
    public Text PGSelectText;
    public Text MasterTxt;
    // Puppies Lock PNL
    public Image CardLock01;
    public Image CardLock02;
    public Image CardLock03;
    public Image CardLock04;
    public Image CardLock05;
    /// <summary>
    /// Each slot has two lock overlays, the plain one and the b one. Every branch of ShowPuppySets
    /// gives both the same alpha, so they always appear or vanish together.
    /// </summary>
    public Image CardLock01b;
    public Image CardLock02b;
    public Image CardLock03b;
    public Image CardLock04b;
    public Image CardLock05b;
    // Area Lock Pnl
    public Image AreaCardLock02;
    public Image AreaCardLock03;
    public Image AreaCardLock04;
    public Image AreaCardLock05;
    // Card faces and buttons
    public Sprite[] CardFace01;
    /// <summary>
    /// Each CardFaceNN array is indexed by Puppyset, so ShowPuppySets reads indices 0 to 3 and each
    /// array needs at least four sprites. Image slot NN shows the sprite for card position NN of
    /// the current set.
    /// </summary>
    public Image CardImg01;
    public Sprite[] CardFace02;
    public Image CardImg02;
    public Sprite[] CardFace03;
    public Image CardImg03;
    public Sprite[] CardFace04;
    public Image CardImg04;
    public Sprite[] CardFace05;
    public Image CardImg05;
    /// <summary>
    /// Apart from CanLoad, every canvas from here down is turned off at the top of ChangeMe. Only
    /// the ones that match ThisStage and SubStage are turned back on.
    /// </summary>
    public Canvas CanMnu;
    public Canvas CanStart;
    public Canvas CanPuppys;
    public Canvas CanAreas;
    public Canvas CanACard;
    public Canvas CanACardWW;
    public Canvas CanACardSS;
    public Canvas CanACardBC;
    public Canvas CanACardRH;
    public Canvas CanACardMS;
    /// <summary>
    /// ChangeMe never touches this canvas. It starts in whatever state the scene gives it, and only
    /// Update turns it off, about a second after the scene starts.
    /// </summary>
    public Canvas CanLoad;
    // Puppy Cards
    // DioJi
    public Canvas CanPCardDioJi;
    public Canvas CanPCardDigger;
    public Canvas CanPCardMax;
    public Canvas CanPCardGoldie;
    public Canvas CanPCardBlur;
    // Steam
    public Canvas CanPCardRivet;
    public Canvas CanPCardSander;
    public Canvas CanPCardValve;
    public Canvas CanPCardDot;
    public Canvas CanPCardBolt;
    // Rainbow
    public Canvas CanPCardPrism;
    public Canvas CanPCardLaser;
    public Canvas CanPCardHue;
    public Canvas CanPCardViolet;
    public Canvas CanPCardSpectrum;
    // Ancient
    public Canvas CanPCardCloud;
    public Canvas CanPCardMidnight;
    public Canvas CanPCardCliff;
    public Canvas CanPCardShadow;
    public Canvas CanPCardWun;

    /// <summary>
    /// Selects the view: 0 is the start view, 1 is the puppy gallery and 2 is the area gallery.
    /// ChangeMe resets any other value to 0.
    /// </summary>
    private long ThisStage;
    /// <summary>
    /// Sub-view inside the current stage. 0 is that stage's list canvas. In stage 1 the values 1 to
    /// 20 open single puppy cards, and in stage 2 the values 1 to 5 open area cards.
    /// </summary>
    private long SubStage;
    /// <summary>
    /// Puppy set shown in the five card slots, from 0 to 3. The PCSelect handlers build SubStage as
    /// Puppyset times five plus the slot number, so set 2, slot 4 gives 14, which is
    /// CanPCardViolet.
    /// </summary>
    private long Puppyset;
    
    // Start is called before the first frame update
    void Start()
    {
        // Each Inspector reference is replaced by the component of the same type on its own
        // GameObject. Any of these fields left unassigned is null, and the call on it throws
        // before the screen is set up. CanLoad and the CardFace arrays are not re-fetched here.
        PGSelectText = PGSelectText.GetComponent<Text>();
        CanMnu = CanMnu.GetComponent<Canvas>();
        CanStart = CanStart.GetComponent<Canvas>();
        CanPuppys = CanPuppys.GetComponent<Canvas>();
        CanAreas = CanAreas.GetComponent<Canvas>();
        CanACardWW = CanACardWW.GetComponent<Canvas>();
        CanACardSS = CanACardSS.GetComponent<Canvas>();
        CanACardBC = CanACardBC.GetComponent<Canvas>();
        CanACardRH = CanACardRH.GetComponent<Canvas>();
        CanACardMS = CanACardMS.GetComponent<Canvas>();
        CardLock01 = CardLock01.GetComponent<Image>();
        CardLock02 = CardLock02.GetComponent<Image>();
        CardLock03 = CardLock03.GetComponent<Image>();
        CardLock04 = CardLock04.GetComponent<Image>();
        CardLock05 = CardLock05.GetComponent<Image>();
        CardLock01b = CardLock01b.GetComponent<Image>();
        CardLock02b = CardLock02b.GetComponent<Image>();
        CardLock03b = CardLock03b.GetComponent<Image>();
        CardLock04b = CardLock04b.GetComponent<Image>();
        CardLock05b = CardLock05b.GetComponent<Image>();
        // Area Lock Pnl
        AreaCardLock02 = AreaCardLock02.GetComponent<Image>();
        AreaCardLock03 = AreaCardLock03.GetComponent<Image>();
        AreaCardLock04 = AreaCardLock04.GetComponent<Image>();
        AreaCardLock05 = AreaCardLock05.GetComponent<Image>();

        CanACard = CanACard.GetComponent<Canvas>();
        // Puppy Cards
        CanPCardDioJi = CanPCardDioJi.GetComponent<Canvas>();
        CanPCardDigger = CanPCardDigger.GetComponent<Canvas>();
        CanPCardMax = CanPCardMax.GetComponent<Canvas>();
        CanPCardGoldie = CanPCardGoldie.GetComponent<Canvas>();
        CanPCardBlur = CanPCardBlur.GetComponent<Canvas>();
        CanPCardRivet = CanPCardRivet.GetComponent<Canvas>();
        CanPCardSander = CanPCardSander.GetComponent<Canvas>();
        CanPCardValve = CanPCardValve.GetComponent<Canvas>();
        CanPCardDot = CanPCardDot.GetComponent<Canvas>();
        CanPCardBolt = CanPCardBolt.GetComponent<Canvas>();
        CanPCardPrism = CanPCardPrism.GetComponent<Canvas>();
        CanPCardLaser = CanPCardLaser.GetComponent<Canvas>();
        CanPCardHue = CanPCardHue.GetComponent<Canvas>();
        CanPCardViolet = CanPCardViolet.GetComponent<Canvas>();
        CanPCardSpectrum = CanPCardSpectrum.GetComponent<Canvas>();
        CanPCardCloud = CanPCardCloud.GetComponent<Canvas>();
        CanPCardMidnight = CanPCardMidnight.GetComponent<Canvas>();
        CanPCardCliff = CanPCardCliff.GetComponent<Canvas>();
        CanPCardShadow = CanPCardShadow.GetComponent<Canvas>();
        CanPCardWun = CanPCardWun.GetComponent<Canvas>();
        MasterTxt = MasterTxt.GetComponent<Text>();

        CardImg01 = CardImg01.GetComponent<Image>();
        CardImg02 = CardImg02.GetComponent<Image>();
        CardImg03 = CardImg03.GetComponent<Image>();
        CardImg04 = CardImg04.GetComponent<Image>();
        CardImg05 = CardImg05.GetComponent<Image>();


        // The ending message depends only on PuppyUnlocked20, not on whether every other puppy
        // flag is also set.
        if (GlobalX.PuppyUnlocked20.Equals(true))
        {
             MasterTxt.text = "Through your hard work you have become a...";
        }
        else
        {
            MasterTxt.text = "Can you unlock them all and become a...";
        }


        // These values open the start view with the first set selected. ChangeMe needs ThisStage
        // and SubStage set before it runs, and ShowPuppySets reads Puppyset.
        Puppyset = 0;
        ThisStage = 0;
        SubStage = 0;
        isStart = true;
        // ChangeMe picks which canvases are visible. The two Show calls then fill in faces and
        // lock overlays, so the galleries are ready before the player opens them.
        ChangeMe();
        ShowPuppySets();
        ShowAreaSets();
    }
    /// <summary>
    /// Sets each area lock overlay from its GlobalX flag: alpha 0 hides it and alpha 0xff shows it.
    /// The colour stays white so the overlay sprite is not tinted. Only areas 02 to 05 have
    /// overlays; the first area has none.
    /// </summary>
    private void ShowAreaSets()
    {
        // For example, if AreaUnlocked02 is false, AreaCardLock02 gets alpha 0xff and covers the
        // second area card. AreaButtonSunnySands also refuses to open it while that flag is false.
        if (GlobalX.AreaUnlocked02.Equals(true))
        {
            AreaCardLock02.color = new Color32(0xff, 0xff, 0xff, 0);
        }
        else
        {
            AreaCardLock02.color = new Color32(0xff, 0xff, 0xff, 0xff);
        }
        if (GlobalX.AreaUnlocked03.Equals(true))
        {
            AreaCardLock03.color = new Color32(0xff, 0xff, 0xff, 0);
        }
        else
        {
            AreaCardLock03.color = new Color32(0xff, 0xff, 0xff, 0xff);
        }
        if (GlobalX.AreaUnlocked04.Equals(true))
        {
            AreaCardLock04.color = new Color32(0xff, 0xff, 0xff, 0);
        }
        else
        {
            AreaCardLock04.color = new Color32(0xff, 0xff, 0xff, 0xff);
        }
        if (GlobalX.AreaUnlocked05.Equals(true))
        {
            AreaCardLock05.color = new Color32(0xff, 0xff, 0xff, 0);
        }
        else
        {
            AreaCardLock05.color = new Color32(0xff, 0xff, 0xff, 0xff);
        }
    }
    private void TestingX()
    {
        GlobalX.AreaUnlocked02 = true;
        GlobalX.AreaUnlocked03 = true;
        GlobalX.AreaUnlocked04 = true;
        GlobalX.AreaUnlocked05 = true;
        // Puppies on
        GlobalX.PuppyUnlocked01 = true;
        GlobalX.PuppyUnlocked02 = true;
        GlobalX.PuppyUnlocked03 = true;
        GlobalX.PuppyUnlocked04 = true;
        GlobalX.PuppyUnlocked05 = true;
        GlobalX.PuppyUnlocked06 = true;
        GlobalX.PuppyUnlocked07 = true;
        GlobalX.PuppyUnlocked08 = true;
        GlobalX.PuppyUnlocked09 = true;
        GlobalX.PuppyUnlocked10 = true;
        GlobalX.PuppyUnlocked11 = true;
        GlobalX.PuppyUnlocked12 = true;
        GlobalX.PuppyUnlocked13 = true;
        GlobalX.PuppyUnlocked14 = true;
        GlobalX.PuppyUnlocked15 = true;
        GlobalX.PuppyUnlocked16 = true;
        GlobalX.PuppyUnlocked17 = true;
        GlobalX.PuppyUnlocked18 = true;
        GlobalX.PuppyUnlocked19 = true;
        GlobalX.PuppyUnlocked20 = true;
    }
    // Update is called once per frame
    void Update()
    {
        // Escape leaves for the same scene as StarCenterExit, and it works from any stage or
        // sub-view.
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            SceneManager.LoadScene("CenterStar");
        }
        // At 60 frames per second TimerX passes 1 after about 60 frames. Every frame after that,
        // while isStart is true, CanLoad.enabled is set to false again.
        TimerX = TimerX + Time.deltaTime;
        if (isStart.Equals(true))
        {
            if(TimerX >= 1f)
            {
                CanLoad.enabled = false;
            }
        }
        else
        {
            isStart = false;
        }
    }
    /// <summary>
    /// Shows one puppy set in the five shared slots. It sets the caption, takes sprite index
    /// Puppyset from each CardFace array, and sets the alpha of each slot's overlay pair from the
    /// matching puppy flag. The flags used are five consecutive ones, starting at Puppyset times
    /// five plus one. Lock alphas are only refreshed when this method runs, which happens in Start
    /// and in the four set buttons.
    /// </summary>
    private void ShowPuppySets()
    {
        // Set 0 uses puppy flags 02 to 05 for slots two to five.
        if (Puppyset.Equals(0))
        {
            PGSelectText.text = "DioJi's Crew";
            CardImg01.GetComponent<Image>().sprite = CardFace01[0];
            CardImg02.GetComponent<Image>().sprite = CardFace02[0];
            CardImg03.GetComponent<Image>().sprite = CardFace03[0];
            CardImg04.GetComponent<Image>().sprite = CardFace04[0];
            CardImg05.GetComponent<Image>().sprite = CardFace05[0];

            // Slot one of set 0 is always shown unlocked, with no flag check. This matches
            // PCSelect01, which opens SubStage 1 without checking a flag.
            CardLock01.color = new Color32(0xff, 0xff, 0xff, 0);
            CardLock01b.color = new Color32(0xff, 0xff, 0xff, 0);
            // A true flag gives alpha 0, so the overlay pair vanishes and the card face shows
            // through. A false flag gives alpha 0xff, which covers the slot.
            if (GlobalX.PuppyUnlocked02.Equals(true))
            {
                CardLock02.color = new Color32(0xff, 0xff, 0xff, 0);
		        CardLock02b.color = new Color32(0xff, 0xff, 0xff, 0);
            }
            else
            {
                CardLock02.color = new Color32(0xff, 0xff, 0xff, 0xff);
		        CardLock02b.color = new Color32(0xff, 0xff, 0xff, 0xff);
            }
            if (GlobalX.PuppyUnlocked03.Equals(true))
            {
                CardLock03.color = new Color32(0xff, 0xff, 0xff, 0);
		        CardLock03b.color = new Color32(0xff, 0xff, 0xff, 0);
            }
            else
            {
                CardLock03.color = new Color32(0xff, 0xff, 0xff, 0xff);
		        CardLock03b.color = new Color32(0xff, 0xff, 0xff, 0xff);
            }
            if (GlobalX.PuppyUnlocked04.Equals(true))
            {
                CardLock04.color = new Color32(0xff, 0xff, 0xff, 0);
		        CardLock04b.color = new Color32(0xff, 0xff, 0xff, 0);
            }
            else
            {
                CardLock04.color = new Color32(0xff, 0xff, 0xff, 0xff);
		        CardLock04b.color = new Color32(0xff, 0xff, 0xff, 0xff);
            }
            if (GlobalX.PuppyUnlocked05.Equals(true))
            {
                CardLock05.color = new Color32(0xff, 0xff, 0xff, 0);
		        CardLock05b.color = new Color32(0xff, 0xff, 0xff, 0);
            }
            else
            {
                CardLock05.color = new Color32(0xff, 0xff, 0xff, 0xff);
		        CardLock05b.color = new Color32(0xff, 0xff, 0xff, 0xff);
            }
        }
        else if (Puppyset.Equals(1))
        {
            // Set 1 uses sprite index 1 and puppy flags 06 to 10. Unlike set 0, its first slot is
            // gated by a flag too.
            PGSelectText.text = "Steam Puppies";
            CardImg01.GetComponent<Image>().sprite = CardFace01[1];
            CardImg02.GetComponent<Image>().sprite = CardFace02[1];
            CardImg03.GetComponent<Image>().sprite = CardFace03[1];
            CardImg04.GetComponent<Image>().sprite = CardFace04[1];
            CardImg05.GetComponent<Image>().sprite = CardFace05[1];

            if (GlobalX.PuppyUnlocked06.Equals(true))
            {
                CardLock01.color = new Color32(0xff, 0xff, 0xff, 0);
                CardLock01b.color = new Color32(0xff, 0xff, 0xff, 0);
            }
            else
            {
                CardLock01.color = new Color32(0xff, 0xff, 0xff, 0xff);
                CardLock01b.color = new Color32(0xff, 0xff, 0xff, 0xff);
            }
            if (GlobalX.PuppyUnlocked07.Equals(true))
            {
                CardLock02.color = new Color32(0xff, 0xff, 0xff, 0);
                CardLock02b.color = new Color32(0xff, 0xff, 0xff, 0);
            }
            else
            {
                CardLock02.color = new Color32(0xff, 0xff, 0xff, 0xff);
                CardLock02b.color = new Color32(0xff, 0xff, 0xff, 0xff);
            }
            if (GlobalX.PuppyUnlocked08.Equals(true))
            {
                CardLock03.color = new Color32(0xff, 0xff, 0xff, 0);
                CardLock03b.color = new Color32(0xff, 0xff, 0xff, 0);
            }
            else
            {
                CardLock03.color = new Color32(0xff, 0xff, 0xff, 0xff);
                CardLock03b.color = new Color32(0xff, 0xff, 0xff, 0xff);
            }
            if (GlobalX.PuppyUnlocked09.Equals(true))
            {
                CardLock04.color = new Color32(0xff, 0xff, 0xff, 0);
                CardLock04b.color = new Color32(0xff, 0xff, 0xff, 0);
            }
            else
            {
                CardLock04.color = new Color32(0xff, 0xff, 0xff, 0xff);
                CardLock04b.color = new Color32(0xff, 0xff, 0xff, 0xff);
            }
            if (GlobalX.PuppyUnlocked10.Equals(true))
            {
                CardLock05.color = new Color32(0xff, 0xff, 0xff, 0);
                CardLock05b.color = new Color32(0xff, 0xff, 0xff, 0);
            }
            else
            {
                CardLock05.color = new Color32(0xff, 0xff, 0xff, 0xff);
                CardLock05b.color = new Color32(0xff, 0xff, 0xff, 0xff);
            }
        }
        else if (Puppyset.Equals(2))
        {
            // Set 2 uses sprite index 2 and puppy flags 11 to 15.
            PGSelectText.text = "Rainbow Puppies";
            CardImg01.GetComponent<Image>().sprite = CardFace01[2];
            CardImg02.GetComponent<Image>().sprite = CardFace02[2];
            CardImg03.GetComponent<Image>().sprite = CardFace03[2];
            CardImg04.GetComponent<Image>().sprite = CardFace04[2];
            CardImg05.GetComponent<Image>().sprite = CardFace05[2];

            if (GlobalX.PuppyUnlocked11.Equals(true))
            {
                CardLock01.color = new Color32(0xff, 0xff, 0xff, 0);
                CardLock01b.color = new Color32(0xff, 0xff, 0xff, 0);
            }
            else
            {
                CardLock01.color = new Color32(0xff, 0xff, 0xff, 0xff);
                CardLock01b.color = new Color32(0xff, 0xff, 0xff, 0xff);
            }
            if (GlobalX.PuppyUnlocked12.Equals(true))
            {
                CardLock02.color = new Color32(0xff, 0xff, 0xff, 0);
                CardLock02b.color = new Color32(0xff, 0xff, 0xff, 0);
            }
            else
            {
                CardLock02.color = new Color32(0xff, 0xff, 0xff, 0xff);
                CardLock02b.color = new Color32(0xff, 0xff, 0xff, 0xff);
            }
            if (GlobalX.PuppyUnlocked13.Equals(true))
            {
                CardLock03.color = new Color32(0xff, 0xff, 0xff, 0);
                CardLock03b.color = new Color32(0xff, 0xff, 0xff, 0);
            }
            else
            {
                CardLock03.color = new Color32(0xff, 0xff, 0xff, 0xff);
                CardLock03b.color = new Color32(0xff, 0xff, 0xff, 0xff);
            }
            if (GlobalX.PuppyUnlocked14.Equals(true))
            {
                CardLock04.color = new Color32(0xff, 0xff, 0xff, 0);
                CardLock04b.color = new Color32(0xff, 0xff, 0xff, 0);
            }
            else
            {
                CardLock04.color = new Color32(0xff, 0xff, 0xff, 0xff);
                CardLock04b.color = new Color32(0xff, 0xff, 0xff, 0xff);
            }
            if (GlobalX.PuppyUnlocked15.Equals(true))
            {
                CardLock05.color = new Color32(0xff, 0xff, 0xff, 0);
                CardLock05b.color = new Color32(0xff, 0xff, 0xff, 0);
            }
            else
            {
                CardLock05.color = new Color32(0xff, 0xff, 0xff, 0xff);
                CardLock05b.color = new Color32(0xff, 0xff, 0xff, 0xff);
            }
        }
        else if (Puppyset.Equals(3))
        {
            // Set 3 uses sprite index 3 and puppy flags 16 to 20. Slot five here uses the same
            // PuppyUnlocked20 flag that picks MasterTxt in Start.
            PGSelectText.text = "The Ancients";
            CardImg01.GetComponent<Image>().sprite = CardFace01[3];
            CardImg02.GetComponent<Image>().sprite = CardFace02[3];
            CardImg03.GetComponent<Image>().sprite = CardFace03[3];
            CardImg04.GetComponent<Image>().sprite = CardFace04[3];
            CardImg05.GetComponent<Image>().sprite = CardFace05[3];

            if (GlobalX.PuppyUnlocked16.Equals(true))
            {
                CardLock01.color = new Color32(0xff, 0xff, 0xff, 0);
                CardLock01b.color = new Color32(0xff, 0xff, 0xff, 0);
            }
            else
            {
                CardLock01.color = new Color32(0xff, 0xff, 0xff, 0xff);
                CardLock01b.color = new Color32(0xff, 0xff, 0xff, 0xff);
            }
            if (GlobalX.PuppyUnlocked17.Equals(true))
            {
                CardLock02.color = new Color32(0xff, 0xff, 0xff, 0);
                CardLock02b.color = new Color32(0xff, 0xff, 0xff, 0);
            }
            else
            {
                CardLock02.color = new Color32(0xff, 0xff, 0xff, 0xff);
                CardLock02b.color = new Color32(0xff, 0xff, 0xff, 0xff);
            }
            if (GlobalX.PuppyUnlocked18.Equals(true))
            {
                CardLock03.color = new Color32(0xff, 0xff, 0xff, 0);
                CardLock03b.color = new Color32(0xff, 0xff, 0xff, 0);
            }
            else
            {
                CardLock03.color = new Color32(0xff, 0xff, 0xff, 0xff);
                CardLock03b.color = new Color32(0xff, 0xff, 0xff, 0xff);
            }
            if (GlobalX.PuppyUnlocked19.Equals(true))
            {
                CardLock04.color = new Color32(0xff, 0xff, 0xff, 0);
                CardLock04b.color = new Color32(0xff, 0xff, 0xff, 0);
            }
            else
            {
                CardLock04.color = new Color32(0xff, 0xff, 0xff, 0xff);
                CardLock04b.color = new Color32(0xff, 0xff, 0xff, 0xff);
            }
            if (GlobalX.PuppyUnlocked20.Equals(true))
            {
                CardLock05.color = new Color32(0xff, 0xff, 0xff, 0);
                CardLock05b.color = new Color32(0xff, 0xff, 0xff, 0);
            }
            else
            {
                CardLock05.color = new Color32(0xff, 0xff, 0xff, 0xff);
                CardLock05b.color = new Color32(0xff, 0xff, 0xff, 0xff);
            }
        }
        else
        {
            // Any Puppyset outside 0 to 3 gets the same display as set 0, but Puppyset keeps its
            // value, so the PCSelect handlers still see the out-of-range value.
            PGSelectText.text = "DioJi's Crew";
            CardImg01.GetComponent<Image>().sprite = CardFace01[0];
            CardImg02.GetComponent<Image>().sprite = CardFace02[0];
            CardImg03.GetComponent<Image>().sprite = CardFace03[0];
            CardImg04.GetComponent<Image>().sprite = CardFace04[0];
            CardImg05.GetComponent<Image>().sprite = CardFace05[0];

            CardLock01.color = new Color32(0xff, 0xff, 0xff, 0);
            CardLock01b.color = new Color32(0xff, 0xff, 0xff, 0);
            if (GlobalX.PuppyUnlocked02.Equals(true))
            {
                CardLock02.color = new Color32(0xff, 0xff, 0xff, 0);
		        CardLock02b.color = new Color32(0xff, 0xff, 0xff, 0);
            }
            else
            {
                CardLock02.color = new Color32(0xff, 0xff, 0xff, 0xff);
		        CardLock02b.color = new Color32(0xff, 0xff, 0xff, 0xff);
            }
            if (GlobalX.PuppyUnlocked03.Equals(true))
            {
                CardLock03.color = new Color32(0xff, 0xff, 0xff, 0);
		        CardLock03b.color = new Color32(0xff, 0xff, 0xff, 0);
            }
            else
            {
                CardLock03.color = new Color32(0xff, 0xff, 0xff, 0xff);
		        CardLock03b.color = new Color32(0xff, 0xff, 0xff, 0xff);
            }
            if (GlobalX.PuppyUnlocked04.Equals(true))
            {
                CardLock04.color = new Color32(0xff, 0xff, 0xff, 0);
		        CardLock04b.color = new Color32(0xff, 0xff, 0xff, 0);
            }
            else
            {
                CardLock04.color = new Color32(0xff, 0xff, 0xff, 0xff);
		        CardLock04b.color = new Color32(0xff, 0xff, 0xff, 0xff);
            }
            if (GlobalX.PuppyUnlocked05.Equals(true))
            {
                CardLock05.color = new Color32(0xff, 0xff, 0xff, 0);
		        CardLock05b.color = new Color32(0xff, 0xff, 0xff, 0);
            }
            else
            {
                CardLock05.color = new Color32(0xff, 0xff, 0xff, 0xff);
		        CardLock05b.color = new Color32(0xff, 0xff, 0xff, 0xff);
            }
        }
    }
    /// <summary>
    /// Rebuilds the visible screen from ThisStage and SubStage. It first turns off every view
    /// canvas, then turns on the menu canvas and one content canvas. An out-of-range value is reset
    /// and the method runs again, at most one more time, because the reset values are always valid.
    /// Every button handler calls it after changing the stage pair.
    /// </summary>
    private void ChangeMe()
    {
        // Turning everything off first means each call starts from a blank slate. Without this, a
        // card canvas left on by an earlier call would stay visible under the new view.
        CanMnu.enabled = false;
        CanStart.enabled = false;
        CanPuppys.enabled = false;
        CanAreas.enabled = false;
        CanACardWW.enabled = false;
        CanACardSS.enabled = false;
        CanACardBC.enabled = false;
        CanACardRH.enabled = false;
        CanACardMS.enabled = false;

        CanPCardDioJi.enabled = false;
        CanPCardDigger.enabled = false;
        CanPCardMax.enabled = false;
        CanPCardGoldie.enabled = false;
        CanPCardBlur.enabled = false;
        CanPCardRivet.enabled = false;
        CanPCardSander.enabled = false;
        CanPCardValve.enabled = false;
        CanPCardDot.enabled = false;
        CanPCardBolt.enabled = false;
        CanPCardPrism.enabled = false;
        CanPCardLaser.enabled = false;
        CanPCardHue.enabled = false;
        CanPCardViolet.enabled = false;
        CanPCardSpectrum.enabled = false;
        CanPCardCloud.enabled = false;
        CanPCardMidnight.enabled = false;
        CanPCardCliff.enabled = false;
        CanPCardShadow.enabled = false;
        CanPCardWun.enabled = false;
        CanACard.enabled = false;


        // Stage 0 ignores SubStage, so a SubStage left over from an earlier call stays stored but
        // shows nothing.
        if (ThisStage.Equals(0))
        {
            CanMnu.enabled = true;
            CanStart.enabled = true;
        }
        else if (ThisStage.Equals(1))
        {
            CanMnu.enabled = true;
            // SubStage 0 is the puppy list. The values 1 to 20 open single puppy cards, grouped
            // five per set in the order of the comments below.
            if (SubStage.Equals(0))
            {
                CanPuppys.enabled = true;
            }
            //dioJi
            else if (SubStage.Equals(1))
            {
                CanPCardDioJi.enabled = true;
            }
            else if (SubStage.Equals(2))
            {
                CanPCardDigger.enabled = true;
            }
            else if (SubStage.Equals(3))
            {
                CanPCardMax.enabled = true;
            }
            else if (SubStage.Equals(4))
            {
                CanPCardGoldie.enabled = true;
            }
            else if (SubStage.Equals(5))
            {
                CanPCardBlur.enabled = true;
            }
            //steam
            else if (SubStage.Equals(6))
            {
                CanPCardRivet.enabled = true;
            }
            else if (SubStage.Equals(7))
            {
                CanPCardSander.enabled = true;
            }
            else if (SubStage.Equals(8))
            {
                CanPCardValve.enabled = true;
            }
            else if (SubStage.Equals(9))
            {
                CanPCardDot.enabled = true;
            }
            else if (SubStage.Equals(10))
            {
                CanPCardBolt.enabled = true;
            }
            //rainbow
            else if (SubStage.Equals(11))
            {
                CanPCardPrism.enabled = true;
            }
            else if (SubStage.Equals(12))
            {
                CanPCardLaser.enabled = true;
            }
            else if (SubStage.Equals(13))
            {
                CanPCardHue.enabled = true;
            }
            else if (SubStage.Equals(14))
            {
                CanPCardViolet.enabled = true;
            }
            else if (SubStage.Equals(15))
            {
                CanPCardSpectrum.enabled = true;
            }
            //ancients
            else if (SubStage.Equals(16))
            {
                CanPCardCloud.enabled = true;
            }
            else if (SubStage.Equals(17))
            {
                CanPCardMidnight.enabled = true;
            }
            else if (SubStage.Equals(18))
            {
                CanPCardCliff.enabled = true;
            }
            else if (SubStage.Equals(19))
            {
                CanPCardShadow.enabled = true;
            }
            else if (SubStage.Equals(20))
            {
                CanPCardWun.enabled = true;
            }
            else
            {
                // Trace: with ThisStage 1 and SubStage 21, SubStage is reset to 0 and the second
                // call shows CanMnu and CanPuppys.
                SubStage = 0;
                ChangeMe();
            }
        }
        else if (ThisStage.Equals(2))
        {
            CanMnu.enabled = true;

            // The area stage has the list canvas at SubStage 0 and five area cards at 1 to 5.
            if (SubStage.Equals(0))
            {
                CanAreas.enabled = true;
            }
            else if (SubStage.Equals(1))
            {
                CanACardWW.enabled = true;
            }
            else if (SubStage.Equals(2))
            {
                CanACardSS.enabled = true;
            }
            else if (SubStage.Equals(3))
            {
                CanACardBC.enabled = true;
            }
            else if (SubStage.Equals(4))
            {
                CanACardRH.enabled = true;
            }
            else if (SubStage.Equals(5))
            {
                CanACardMS.enabled = true;
            }
            else
            {
                // Trace: the PCSelect handlers change only SubStage. With ThisStage 2 and SubStage
                // 14, this branch resets SubStage to 0 and shows the area list instead of a puppy
                // card.
                SubStage = 0;
                ChangeMe();
            }
        }
        else
        {
            // Any stage other than 0, 1 or 2 returns to the start view. Both fields are cleared
            // before the second call, so it ends in the stage 0 branch.
            ThisStage = 0;
            SubStage = 0;
            ChangeMe();
        }
    }
    // Buttons
    // Puppies Menu
    public void ButtonPuppy()
    {
        // Opens the puppy list. Puppyset is not changed, so the slots keep whichever set was last
        // shown by ShowPuppySets.
        ThisStage = 1;
        SubStage = 0;
        ChangeMe();
    }
    // Area Menu
    public void ButtonArea()
    {
        // Opens the area list. The lock overlays keep the alphas set by ShowAreaSets in Start,
        // because nothing here refreshes them.
        ThisStage = 2;
        SubStage = 0;
        ChangeMe();
    }
    // puppies pc close
    public void ClosePCard()
    {
        // Going back from a puppy card sets the same state as ButtonPuppy: stage 1, list view.
        ThisStage = 1;
	    SubStage = 0;
	    ChangeMe();
    }
    // area pc close
    public void CloseACard()
    {
        // Going back from an area card sets the same state as ButtonArea: stage 2, list view.
        ThisStage = 2;
	    SubStage = 0;
	    ChangeMe();
    }
    public void AreaButtonWaterWoods()
    {
        // The first area opens with no unlock check, which matches the fact that it has no lock
        // overlay.
        ThisStage = 2;
	    SubStage = 1;
	    ChangeMe();
    }
    public void AreaButtonSunnySands()
    {
        // A locked area does nothing when pressed: no state changes and no redraw. The same holds
        // for the three handlers below.
        if (GlobalX.AreaUnlocked02.Equals(true))
        {
            ThisStage = 2;
            SubStage = 2;
            ChangeMe();
        }
    }
    public void AreaButtonByteCity()
    {
        if (GlobalX.AreaUnlocked03.Equals(true))
        {
            ThisStage = 2;
            SubStage = 3;
            ChangeMe();
        }
    }
    public void AreaButtonRainbowHills()
    {
        if (GlobalX.AreaUnlocked04.Equals(true))
        {
            ThisStage = 2;
            SubStage = 4;
            ChangeMe();
        }
    }
    public void AreaButtonMtScooter()
    {
        if (GlobalX.AreaUnlocked05.Equals(true))
        {
            ThisStage = 2;
            SubStage = 5;
            ChangeMe();
        }
    }
    public void StarCenterExit()
    {
        // Leaves this scene for the same one as the Escape key in Update.
        SceneManager.LoadScene("CenterStar");
    }
    // Puppies Area Sets
    public void PuppiesAreaDC()
    {
        // Each set button stores the set and redraws the slots. It does not call ChangeMe, so the
        // current canvases stay as they are.
        Puppyset = 0;
        ShowPuppySets();
    }
    public void PuppiesAreaSP()
    {
        // Set 1 maps slot clicks to SubStage 6 to 10 in the PCSelect handlers.
        Puppyset = 1;
        ShowPuppySets();
    }
    public void PuppiesAreaRP()
    {
        // Set 2 maps slot clicks to SubStage 11 to 15.
        Puppyset = 2;
        ShowPuppySets();
    }
    public void PuppiesAreaTA()
    {
        // Set 3 maps slot clicks to SubStage 16 to 20.
        Puppyset = 3;
        ShowPuppySets();
    }
    // PuppyCard Select
    public void PCSelect01()
    {
        // Slot one opens card Puppyset times five plus one, so set 0 opens 1, set 1 opens 6, set 2
        // opens 11 and set 3 opens 16. Only SubStage changes, so this relies on ThisStage already
        // being 1. A locked card leaves the state unchanged.
        if (Puppyset.Equals(0))
        {
            // No flag check for set 0, the same as ShowPuppySets, which always hides the overlays
            // on this slot.
            SubStage = 1;
            ChangeMe();
        }
        else if (Puppyset.Equals(1))
        {
            // Each set after 0 checks the same flag whose overlay ShowPuppySets sets for this
            // slot. A card the player sees as locked therefore cannot be opened.
            if (GlobalX.PuppyUnlocked06.Equals(true))
            {
                SubStage = 6;
                ChangeMe();
            }
        }
        else if (Puppyset.Equals(2))
        {
            if (GlobalX.PuppyUnlocked11.Equals(true))
            {
                SubStage = 11;
                ChangeMe();
            }
        }
        else if (Puppyset.Equals(3))
        {
            if (GlobalX.PuppyUnlocked16.Equals(true))
            {
                SubStage = 16;
                ChangeMe();
            }
        }
        else
        {
            // A Puppyset outside 0 to 3 goes back to SubStage 0, which under stage 1 is the puppy
            // list.
            SubStage = 0;
            ChangeMe();
        }
    }
    public void PCSelect02()
    {
        // Slot two opens SubStage 2, 7, 12 or 17 for sets 0 to 3, each gated by the flag with the
        // same number.
        if (Puppyset.Equals(0))
        {
            if (GlobalX.PuppyUnlocked02.Equals(true))
            {
                SubStage = 2;
                ChangeMe();
            }
        }
        else if (Puppyset.Equals(1))
        {
            if (GlobalX.PuppyUnlocked07.Equals(true))
            {
                SubStage = 7;
                ChangeMe();
            }
        }
        else if (Puppyset.Equals(2))
        {
            if (GlobalX.PuppyUnlocked12.Equals(true))
            {
                SubStage = 12;
                ChangeMe();
            }
        }
        else if (Puppyset.Equals(3))
        {
            if (GlobalX.PuppyUnlocked17.Equals(true))
            {
                SubStage = 17;
                ChangeMe();
            }
        }
        else
        {
            SubStage = 0;
            ChangeMe();
        }
    }
    public void PCSelect03()
    {
        // Slot three opens SubStage 3, 8, 13 or 18, and it only opens when the flag with that
        // number is true.
        if (Puppyset.Equals(0))
        {
            if (GlobalX.PuppyUnlocked03.Equals(true))
            {
                SubStage = 3;
                ChangeMe();
            }
        }
        else if (Puppyset.Equals(1))
        {
            if (GlobalX.PuppyUnlocked08.Equals(true))
            {
                SubStage = 8;
                ChangeMe();
            }
        }
        else if (Puppyset.Equals(2))
        {
            if (GlobalX.PuppyUnlocked13.Equals(true))
            {
                SubStage = 13;
                ChangeMe();
            }
        }
        else if (Puppyset.Equals(3))
        {
            if (GlobalX.PuppyUnlocked18.Equals(true))
            {
                SubStage = 18;
                ChangeMe();
            }
        }
        else
        {
            SubStage = 0;
            ChangeMe();
        }
    }
    public void PCSelect04()
    {
        // Slot four opens SubStage 4, 9, 14 or 19. As with the other slots, a false flag leaves
        // SubStage and the screen unchanged.
        if (Puppyset.Equals(0))
        {
            if (GlobalX.PuppyUnlocked04.Equals(true))
            {
                SubStage = 4;
                ChangeMe();
            }
        }
        else if (Puppyset.Equals(1))
        {
            if (GlobalX.PuppyUnlocked09.Equals(true))
            {
                SubStage = 9;
                ChangeMe();
            }
        }
        else if (Puppyset.Equals(2))
        {
            if (GlobalX.PuppyUnlocked14.Equals(true))
            {
                SubStage = 14;
                ChangeMe();
            }
        }
        else if (Puppyset.Equals(3))
        {
            if (GlobalX.PuppyUnlocked19.Equals(true))
            {
                SubStage = 19;
                ChangeMe();
            }
        }
        else
        {
            SubStage = 0;
            ChangeMe();
        }
    }
    public void PCSelect05()
    {
        // Slot five opens SubStage 5, 10, 15 or 20. In set 3 this needs PuppyUnlocked20, the flag
        // that also picks the MasterTxt message.
        if (Puppyset.Equals(0))
        {
            if (GlobalX.PuppyUnlocked05.Equals(true))
            {
                SubStage = 5;
                ChangeMe();
            }
        }
        else if (Puppyset.Equals(1))
        {
            if (GlobalX.PuppyUnlocked10.Equals(true))
            {
                SubStage = 10;
                ChangeMe();
            }
        }
        else if (Puppyset.Equals(2))
        {
            if (GlobalX.PuppyUnlocked15.Equals(true))
            {
                SubStage = 15;
                ChangeMe();
            }
        }
        else if (Puppyset.Equals(3))
        {
            if (GlobalX.PuppyUnlocked20.Equals(true))
            {
                SubStage = 20;
                ChangeMe();
            }
        }
        else
        {
            SubStage = 0;
            ChangeMe();
        }
    }
}
