using UnityEngine;
using System.Collections;

/// <summary>
/// Controls a timed round in the scene: Awake fills the textures array with one of two fixed
/// catalogs chosen by the static selectMode, and Start finds the tagged panels and shows or hides
/// them. Update then runs the countdown, the pause and resume panels, the warning in the last
/// seconds, and the hand-off into completion or failure. The running instance is reached through
/// the static sp field, and the catalog through getTextureInfo. Round state is shared with
/// GameStatic and the other scripts through static flags, so the order of checks in Update matters.
/// </summary>
public class Textures : MonoBehaviour
{
    /// <summary>
    /// Set to the newest instance in Awake. Because it is static it outlives the scene, so until
    /// the next Awake runs it still holds the instance from the previous load.
    /// </summary>
    public static Textures sp;
    /// <summary>
    /// Read only in Awake: 0 loads the object catalog, 1 loads the logo catalog, and any other
    /// value loads nothing, which leaves every slot of textures null. It must be set before the
    /// scene loads, because changing it later has no effect until the next Awake.
    /// </summary>
    public static int selectMode;
	/// <summary>
	/// Sized from the static max, which is initialised before any instance exists, so the array has
	/// 117 slots. Each catalog method adds exactly 117 entries, one per slot, and the entry at
	/// index k carries id k + 1.
	/// </summary>
	public TextureInfo[] textures = new TextureInfo[max];
    /// <summary>
    /// Next free slot for addTextureInfo. Both catalog methods reset it to 0 before adding, so a
    /// second call overwrites from the start instead of appending. After a full catalog it equals
    /// 117.
    /// </summary>
    public int infoIndex = 0;
    /// <summary>
    /// One-shot flag, so currentcolor is set to white on the first Update and never again.
    /// </summary>
    bool colorfilpflop = false;
    /// <summary>
    /// Colour restored on the off half of each blink in the last five seconds. It is white from the
    /// first Update onward.
    /// </summary>
    Color currentcolor;
    /// <summary>
    /// Capacity of textures. It must be at least the number of entries a catalog adds, because
    /// addTextureInfo does no bounds check. With the value 117, a 118th add would throw
    /// IndexOutOfRangeException.
    /// </summary>
    public static int max = 117;

    /// <summary>
    /// starParticle and levelUp are templates that levelComplete clones at the screen centre.
    /// coinParticle and wrongSelect are not used in this class except to be passed on in Awake.
    /// </summary>
    public ParticleSystem starParticle;
    public ParticleSystem coinParticle;
    public Transform wrongSelect;
    public Animation levelUp;

    /// <summary>
    /// Value of Time.timeSinceLevelLoad when levelComplete ran. It stays 0 until then, and the
    /// reload check in Update ignores it while timeset is false.
    /// </summary>
    float levelCompleteTime;
    /// <summary>
    /// Public, but Start replaces whatever was assigned with the object tagged score and hides it.
    /// levelFail shows it again, and while it is active the pause branch of Update does not open
    /// the pause panel.
    /// </summary>
    public GameObject score;
    /// <summary>
    /// Also replaced in Start by the object tagged pause. Update shows it when a pause begins and
    /// hides it on resume.
    /// </summary>
    public GameObject pause;
    /// <summary>
    /// Shown from load until the remaining time first drops below 57.5, then hidden for the rest of
    /// the scene.
    /// </summary>
    GameObject spinner;
    /// <summary>
    /// Overlay shown during the intro and behind the pause panel. It is hidden when the intro ends
    /// and on every resume.
    /// </summary>
    GameObject transScreen;
    GameObject heading;
    public static GameObject mainCamera;
    /// <summary>
    /// Nothing in this class clears it, so once set, the reload condition in Update stays true on
    /// every frame after the delay.
    /// </summary>
    bool timeset;
    /// <summary>
    /// Guards the one-time end of the intro in Update.
    /// </summary>
    bool firstTimeBlackScreen=false;
    /// <summary>
    /// Guards the one-time timeout, so the save and the failure flag happen only on the first frame
    /// with less than one second left.
    /// </summary>
    bool firstTimeUp = false;
    /// <summary>
    /// True while the pause panel or the intro already owns the screen. It stops Update from
    /// reopening the pause panel on every paused frame. Start sets it true so the intro is not
    /// treated as a pause.
    /// </summary>
    bool firstPauseScreen = false;
    /// <summary>
    /// Resume request read by Update while paused. This class only ever sets it false. When it is
    /// true during a pause, Update unpauses in that frame and clears it again.
    /// </summary>
    public static bool isPlay = false;
    /// <summary>
    /// timer is looped by Update in the last five seconds. LevelCompClip and LevelFailClip are each
    /// played once by the matching handler. All three play only when GameStatic.isSound is set.
    /// </summary>
    public AudioClip timer;
    public AudioClip LevelCompClip;
    public AudioClip LevelFailClip;
    /// <summary>
    /// Makes the countdown clip start once. It is never cleared, so the clip starts at most once
    /// per scene load.
    /// </summary>
    bool isTimerSound = false;

	// Use this for initialization
	void Start ()
    {
          // FindGameObjectWithTag returns only active objects, so the score and pause panels must
          // be active when the scene loads; they are found here and then hidden. Each tag must
          // exist on an active object, or the SetActive call right after the lookup throws
          // NullReferenceException.
          score=GameObject.FindGameObjectWithTag("score");
          score.SetActive(false);
          pause=GameObject.FindGameObjectWithTag("pause");
          pause.SetActive(false);
          // The spinner and the transition screen stay visible through the intro. Update hides
          // both once the remaining time drops below 57.5.
          spinner = GameObject.FindGameObjectWithTag("spinner");
          spinner.SetActive(true);
          transScreen = GameObject.FindGameObjectWithTag("trans_screen");
          transScreen.SetActive(true);

          // The main camera is also published through the static mainCamera field for other
          // scripts.
          mainCamera = GameObject.FindGameObjectWithTag("MainCamera");

          // The round starts paused: GameStatic.isPause is true, no resume is pending, and
          // firstPauseScreen is true, so Update does not open the pause panel on top of the intro.
          isPlay = false;
          GameStatic.isPause = true;
          firstPauseScreen = true;
	}

    /// <summary>
    /// Unity runs Awake before Start on the objects in the scene, so the catalog, sp and the static
    /// hand-offs are in place by the time other scripts start.
    /// </summary>
    void Awake()
    {
        // Must come before the switch below. The catalog methods add through sp rather than this,
        // and without this assignment sp would be null on the first load or point at the previous
        // scene's instance.
        sp = this;
        // The particle and wrong-selection marker are handed to SpriteTouch's and GameTouch's static
        // fields here in Awake, so they are in place before either needs them.
        SpriteTouch.coinParticle1 = coinParticle;
        SpriteTouch.wrongSelect = wrongSelect;
        // Textures' own AudioSource is the round's sound source; SpriteTouch plays it on a tap.
        SpriteTouch.audioSource = audio;
        // GameTouch gets the same two objects as SpriteTouch, so both scripts share one particle
        // system and one marker.
        GameTouch.coinParticle1 = coinParticle;
        GameTouch.wrongSelect = wrongSelect;
        // There is no default case. A selectMode other than 0 or 1 leaves textures empty and
        // infoIndex at 0, and getTextureInfo then returns null for every index.
        switch (selectMode)
        {
            case 0:
                ObjectsMode();
                break;
            case 1:
                logoMode();
                break;

        }
    }

	// Update is called once per frame
	void Update ()
    {
        // Lazy one-time setup. Without it currentcolor would keep the default Color, all
        // components zero, and the blink below would restore that instead of white.
        if (!colorfilpflop)
        {
            colorfilpflop = true;
            currentcolor = Color.white;
        }
        // This pause handling runs only while GameStatic.isPause is set. The first branch opens
        // the pause panel once per pause, and the second closes it when a resume is requested.
        // Both can run in the same frame, in which case the panel opens and closes again before
        // anything is drawn.
        if (GameStatic.isPause)
        {
            // The score check keeps the pause panel closed while the failure score screen is up,
            // since levelFail also sets isPause. firstPauseScreen turns this into a one-shot for
            // each pause.
            if (!score.activeInHierarchy && !firstPauseScreen)
            {
                transScreen.SetActive(true);
                pause.SetActive(true);
                ScoreMain.isStart = true;
                firstPauseScreen = true;  
            }

            // Every panel and flag changed when the pause opened is undone here, and
            // Time.timeScale is forced to 1 whatever its value was before.
            if (isPlay)
            {
                Debug.Log("Playing...");
                pause.SetActive(false);
                transScreen.SetActive(false);
                GameStatic.isPause = false;
                Time.timeScale=1.0f;
                isPlay = false;
                // Clearing firstPauseScreen lets the next pause open the panel again.
                firstPauseScreen = false;   
            }
        }

        // Seconds left in the round: duration minus pDuration minus the time since the scene
        // loaded, with pausedTime1 added back. For example, duration 60, pDuration 0, 10 seconds
        // since load and pausedTime1 of 3 give 60 - 0 - 10 + 3 = 53. The value is recomputed every
        // frame and keeps falling below zero once the round runs out.
        float time = (GameStatic.duration - GameStatic.pDuration - Time.timeSinceLevelLoad)+GuiTextTime.pausedTime1;
        
        // Ends the intro once. With duration 60 and the other terms 0, this fires on the first
        // frame after 2.5 seconds. If the computed time is already below 57.5 on the first frame,
        // the intro ends at once. The round is unpaused directly here, without going through
        // isPlay.
        if (time < 57.5f && !firstTimeBlackScreen)
        {
            firstTimeBlackScreen = true;
            transScreen.SetActive(false);
            spinner.SetActive(false);
            GameStatic.isPause = false;
            // Clearing firstPauseScreen arms the pause panel for the first real pause.
            firstPauseScreen = false;
            // setDuration is called only once per scene, at the moment the intro ends.
            GameStatic.setDuration();
        }
        
        // Warning window for the last five seconds, including every frame after the time has gone
        // negative.
        if(time<5)
        {
            // The clip is started once and loops, and isTimerSound prevents a restart on every
            // frame. Because sound is checked each frame, if it is off when the window opens but
            // switched on later in it, the clip starts then.
            if (GameStatic.isSound&&!isTimerSound)
            {
                audio.loop = true;
                // Assigning clip replaces whatever clip this AudioSource held before the window
                // opened.
                audio.clip = timer;
                transform.audio.Play();
                isTimerSound = true;
            }
            // Blinks with a one-second period. For a positive time, time % 1 is the fractional
            // part: 3.7 gives 0.7 and shows magenta, while 3.2 gives 0.2 and restores
            // currentcolor. For a negative time C# returns a negative remainder, so once the time
            // passes zero the colour stays at currentcolor.
            if (time % 1 > 0.5f)
            {
                // In Unity, reading renderer.material makes a per-object material instance, so
                // only this object changes colour.
                gameObject.renderer.material.color = Color.magenta;
               
            }
            else
            {
                gameObject.renderer.material.color = currentcolor;
            }
            // Turning loop off lets the current pass finish and then stop. It is set again on
            // every frame below one second, which has no further effect.
            if (time < 1)
            {
                audio.loop = false;
            }
            
        }

        // Timeout. On the first frame with less than one second left, the state is saved and
        // levelFail is raised, so the failure check below handles it in the same frame.
        if (time < 1 && !firstTimeUp)
        { 
            firstTimeUp = true;
            GameStatic.saveState();
            // The flag is raised instead of calling levelFail directly, so the timeout and any
            // other code that raises the flag go through the same check further down.
            GameStatic.levelFail = true;
        }

        // levelComplete is checked before levelFail. If both flags are set in one frame, the
        // completion effects run first and the failure screen follows.
        if (GameStatic.levelComplete)
        {
            levelComplete();
        }
        if (GameStatic.levelFail)
        {
            levelFail();
        }

        // timeset is only set by levelComplete. Three seconds after completion the GamePlay scene
        // is loaded, which leaves time for the star and level-up effects to show. levelCompleteTime
        // holds the completion time on the same clock.
        if (Time.timeSinceLevelLoad - levelCompleteTime > 3f && timeset)
        {
            // For example, with completion at 41.2 seconds since load, the reload happens on the
            // first frame past 44.2.
            Application.LoadLevel("GamePlay");
        }
	}

    /// <summary>
    /// Returns the entry in slot i and falls back to slot 0 for any i at or beyond the array
    /// length, so an index of 117 or 500 gives the first catalog entry. The slot is one less than
    /// the entry's id, so id 5 is at i = 4. Only the upper bound is checked, so a negative i throws
    /// IndexOutOfRangeException. A slot that was never filled returns null.
    /// </summary>
    public TextureInfo getTextureInfo(int i)
    {
        if (i < textures.Length)
        {
            return textures[i];
        }
        return textures[0];
        
    }

    /// <summary>
    /// Stores tinf in the next free slot and advances infoIndex. There is no capacity check, so
    /// callers must keep the number of adds within max. A null tinf is stored as given.
    /// </summary>
    public void addTextureInfo(TextureInfo tinf)
    {
        textures[infoIndex] = tinf;
        infoIndex++;

    }

    /// <summary>
    /// This plays the success clip when sound is on, clears the flag, stops the wave effect, and
    /// spawns the star and level-up effects at the screen centre. It then bumps and saves the level,
    /// which the reloaded round reads back, and records the completion time for the delayed reload
    /// in Update.
    /// </summary>
    private void levelComplete()
    {
        if (GameStatic.isSound)
        {
            // PlayOneShot layers the clip on top of whatever the source is playing, so a looping
            // countdown clip on the same source carries on.
            transform.audio.PlayOneShot(LevelCompClip);
            
        }
        // Cleared first, so Update calls this method only once for each time the flag is raised.
        GameStatic.levelComplete = false;
        Testing01_Wave.isWave = false;
        
        // Screen.width / 2 is integer division before the conversion to float, so a 1281 by 721
        // screen gives the point (640, 360, 0). The star clone is tilted 270 degrees about x, and
        // the level-up clone keeps the identity rotation. Camera.main is looked up by the same
        // MainCamera tag that Start uses.
        Instantiate(starParticle,Camera.main.ScreenToWorldPoint(new Vector3(Screen.width/2,Screen.height/2,0)),Quaternion.Euler(270,0,0));
        Instantiate(levelUp, Camera.main.ScreenToWorldPoint(new Vector3(Screen.width / 2, Screen.height / 2, 0)), Quaternion.identity);
        // level is incremented before saveState, so the saved state already holds the new level
        // number.
        GameStatic.level++;
        GameStatic.saveState();
        levelCompleteTime = Time.timeSinceLevelLoad;
        timeset = true;
        // StartCoroutine returns at the coroutine's first yield, so the two-second wait delays
        // only its second log line, not nextLevel or anything in Update.
        StartCoroutine(waiting());
        // nextLevel runs in the same frame as the completion, well before the delayed reload.
        GameStatic.nextLevel();
        

    }
    /// <summary>
    /// Logs Time.time, then logs it again after WaitForSeconds(2). WaitForSeconds counts scaled
    /// time, so with a timeScale of 0 the second line waits until time runs again.
    /// </summary>
    IEnumerator waiting()
    {
        Debug.LogError(Time.time);
        yield return new WaitForSeconds(2f);
        Debug.LogError(Time.time);
    }

    /// <summary>
    /// Failure handling, run once each time levelFail is raised. It plays the failure clip when
    /// sound is on, pauses the round, stops the wave effect and shows the score screen. Because the
    /// score object is active, the pause branch of Update does not open the pause panel. A pending
    /// isPlay would still unpause the round, but it hides only the pause panel and the transition
    /// screen, not the score screen.
    /// </summary>
    private void levelFail()
    {
        if (GameStatic.isSound)
        {
            transform.audio.PlayOneShot(LevelFailClip);
            
        }
        // Cleared first, so Update runs this once. firstTimeUp keeps the timeout from raising the
        // flag a second time.
        GameStatic.levelFail = false;
        GameStatic.isPause = true;
        Testing01_Wave.isWave = false;
       
        Debug.Log("starting Score Animation");
        score.SetActive(true);
        ScoreMain.isStart = true;
    }

    /// <summary>
    /// Restarts through the sprite scene. It resets SpriteTouch.startindex and the loaded tag list,
    /// calls nextLevel, and sets pDuration to 0, which removes that term from the remaining-time
    /// formula in Update; with duration 60 the formula becomes 60 - t + pausedTime1. LoadLevel then
    /// loads SpriteGamePlay.
    /// </summary>
    private void rePlay()
    {
        SpriteTouch.startindex = 0;
        GameStatic.nextLevel();
        GameStatic.taglistLoades.Clear();
        GameStatic.pDuration = 0.0f;
        Application.LoadLevel("SpriteGamePlay");
        
    }

    /// <summary>
    /// Fills textures with the object catalog. Each entry gets fresh tags and paths arrays and a
    /// running id i that is incremented before construction, so the ids run from 1 to 117 while the
    /// slots run from 0 to 116. Entries are added through sp, which Awake has just set to this
    /// object. Adding or removing an entry shifts the id of every entry after it, and the total
    /// must stay within max.
    /// </summary>
    private void ObjectsMode()
    {
        string[] tags;
        string[] paths;
        int i = 0;
        // Reset so the catalog starts at slot 0 even if something was added before.
        infoIndex = 0;

        // First entry: i becomes 1 before the constructor runs, so this entry has id 1 and goes
        // into slot 0. Each tags array holds one or more tags, and each paths array holds three
        // strings: the first under texture/Objects and the other two under texture/90.
        tags = new string[]{"Apple","Fruit","Edible"};
        paths = new string[]{"texture/Objects/Apple","texture/90/adobe","texture/90/adobe"};
        i++;
        sp.addTextureInfo( new TextureInfo(i,tags,paths));

        // Second entry, id 2 in slot 1. Here the second and third path strings differ, while most
        // entries pass the same string twice. Both are passed exactly as written.
        tags = new string[] { "Bucket" };
        paths = new string[] { "texture/Objects/Bucket", "texture/90/after_effect", "texture/90/AE" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        // Tags can repeat across entries. This entry shares its first tag with the entry before
        // it, and each keeps its own id and paths.
        tags = new string[] { "Bucket" ,"Kitchenware"};
        paths = new string[] { "texture/Objects/Bucket1", "texture/90/airtel","texture/90/airtel"};
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));


        tags = new string[] { "Bus","Transport" };
        paths = new string[] { "texture/Objects/Bus", "texture/90/armani", "texture/90/armani" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Cake","Burger" };
        paths = new string[] { "texture/Objects/Cake", "texture/90/ashokleyland", "texture/90/ashokleyland" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Ball" };
        paths = new string[] { "texture/Objects/Ball","texture/90/autodesk_3d_max", "texture/90/autodesk_3d_max"};
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Box","Tools" };
        paths = new string[] { "texture/Objects/box", "texture/90/adobe", "texture/90/adobe" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Brush","Tools" };
        paths = new string[] { "texture/Objects/brash", "texture/90/after_effect", "texture/90/after_effect" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        // Same tags as the previous entry but a different first path. Such entries are told apart
        // only by their id and paths.
        tags = new string[] { "Brush", "Tools" };
        paths = new string[] { "texture/Objects/brash2", "texture/90/after_effect", "texture/90/after_effect" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));


        tags = new string[] { "Broom"};
        paths = new string[] { "texture/Objects/brush","texture/90/after_effect", "texture/90/after_effect"};
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Fan","Cool" };
        paths = new string[] { "texture/Objects/fan", "texture/90/airtel", "texture/90/airtel" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Fire", "Hot" };
        paths = new string[] { "texture/Objects/fire", "texture/90/armani", "texture/90/armani" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Flower", "Leaf" };
        paths = new string[] { "texture/Objects/flawor-port","texture/90/ashokleyland", "texture/90/ashokleyland"};
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Gift" };
        paths = new string[] { "texture/Objects/gift","texture/90/autodesk_3d_max", "texture/90/autodesk_3d_max" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Googles" };
        paths = new string[] { "texture/Objects/goggles", "texture/90/adobe", "texture/90/adobe" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        // This entry and a later one carry the same four tags in a different order. Each array is
        // passed with its order unchanged.
        tags = new string[] { "Horn","Noise","Sound","Speaker" };
        paths = new string[] { "texture/Objects/horn", "texture/90/after_effect", "texture/90/after_effect" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Heart" };
        paths = new string[] { "texture/Objects/heart", "texture/90/airtel", "texture/90/airtel" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Hut", "House" };
        paths = new string[] { "texture/Objects/hut", "texture/90/armani", "texture/90/armani" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Ice Cream","Cool" };
        paths = new string[] { "texture/Objects/ice-cream", "texture/90/ashokleyland", "texture/90/ashokleyland" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "JCM","Machine","Transport" };
        paths = new string[] { "texture/Objects/jcm", "texture/90/autodesk_3d_max", "texture/90/autodesk_3d_max" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Knife", "Weapon" };
        paths = new string[] { "texture/Objects/knife", "texture/90/adobe", "texture/90/adobe" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "LabGlass", "Glass" };
        paths = new string[] { "texture/Objects/lab-glass", "texture/90/after_effect", "texture/90/after_effect" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        // This entry and the next share their tags and their second and third paths, and differ
        // only in the first path.
        tags = new string[] { "Laltain","Illuminant" };
        paths = new string[] {"texture/Objects/laltein", "texture/90/airtel", "texture/90/airtel" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Laltain","Illuminant" };
        paths = new string[] {"texture/Objects/laltain", "texture/90/airtel", "texture/90/airtel" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Lamp","Illuminant" };
        paths = new string[] { "texture/Objects/lamp", "texture/90/armani", "texture/90/armani" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Axe", "Weapon" };
        paths = new string[] { "texture/Objects/Axe", "texture/90/autodesk_3d_max", "texture/90/autodesk_3d_max" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Hummer", "Weapon" };
        paths = new string[] { "texture/Objects/Hummer","texture/90/armani", "texture/90/armani"};
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Lock" };
        paths = new string[] { "texture/Objects/Lock", "texture/90/ashokleyland", "texture/90/ashokleyland" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Paste" };
        paths = new string[] { "texture/Objects/paste", "texture/90/autodesk_3d_max", "texture/90/autodesk_3d_max" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Pen" };
        paths = new string[] { "texture/Objects/pen", "texture/90/adobe", "texture/90/adobe" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "PhotoFrame" };
        paths = new string[] { "texture/Objects/photofram", "texture/90/after_effect", "texture/90/after_effect" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Plane","Transport" };
        paths = new string[] { "texture/Objects/plane", "texture/90/airtel", "texture/90/airtel" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Press", "Iron" };
        paths = new string[] { "texture/Objects/press", "texture/90/armani", "texture/90/armani" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Lens", "Search" };
        paths = new string[] { "texture/Objects/search-glass","texture/90/ashokleyland", "texture/90/ashokleyland"};
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Shankh","Conch", "Shell" };
        paths = new string[] { "texture/Objects/shankh", "texture/90/autodesk_3d_max", "texture/90/autodesk_3d_max" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Shower" };
        paths = new string[] { "texture/Objects/shawor", "texture/90/adobe", "texture/90/adobe" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Ship", "Transport", "Sail" };
        paths = new string[] { "texture/Objects/ship", "texture/90/airtel", "texture/90/airtel" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Cloth", "Tops" };
        paths = new string[] { "texture/Objects/short", "texture/90/armani", "texture/90/armani" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Speaker", "Noise", "Sound", "Horn" };
        paths = new string[] { "texture/Objects/speaker","texture/90/ashokleyland", "texture/90/ashokleyland"};
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Stepler" };
        paths = new string[] { "texture/Objects/stepler","texture/90/autodesk_3d_max", "texture/90/autodesk_3d_max" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Stool","Table" };
        paths = new string[] { "texture/Objects/stool", "texture/90/adobe", "texture/90/adobe" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Switch"};
        paths = new string[] { "texture/Objects/switch", "texture/90/after_effect", "texture/90/after_effect" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Table", "Stool" };
        paths = new string[] { "texture/Objects/table","texture/90/airtel", "texture/90/airtel"};
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Table-Tennis" ,"Tennis"};
        paths = new string[] {"texture/Objects/table-tennis", "texture/90/armani", "texture/90/armani" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Tub" };
        paths = new string[] { "texture/Objects/Tub", "texture/90/ashokleyland", "texture/90/ashokleyland" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Tap" };
        paths = new string[] { "texture/Objects/tap", "texture/90/autodesk_3d_max", "texture/90/autodesk_3d_max" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Tea","Cup" };
        paths = new string[] { "texture/Objects/tea-cup", "texture/90/armani", "texture/90/armani" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Tree","X-mus" };
        paths = new string[] { "texture/Objects/tree", "texture/90/ashokleyland", "texture/90/ashokleyland" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "TV","Entertainment" };
        paths = new string[] { "texture/Objects/tv", "texture/90/autodesk_3d_max", "texture/90/autodesk_3d_max" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Cup", "Winner" };
        paths = new string[] { "texture/Objects/winner-cup", "texture/90/autodesk_3d_max", "texture/90/autodesk_3d_max" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        // Tags are passed with their case as written. The first tag here starts in lower case,
        // unlike most.
        tags = new string[] { "clock", "Timer" };
        paths = new string[] { "texture/Objects/alarm_clock", "texture/90/autodesk_3d_max", "texture/90/autodesk_3d_max" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Chair" };
        paths = new string[] { "texture/Objects/chair", "texture/90/autodesk_3d_max", "texture/90/autodesk_3d_max" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Cheese", "Edible" };
        paths = new string[] { "texture/Objects/cheese", "texture/90/adobe", "texture/90/adobe" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Helmet" };
        paths = new string[] { "texture/Objects/helmat", "texture/90/after_effect", "texture/90/after_effect" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Lemon", "Sour" ,"Edible"};
        paths = new string[] { "texture/Objects/Lemon", "texture/90/airtel", "texture/90/airtel" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Burger", "Cake" };
        paths = new string[] { "texture/Objects/burger", "texture/90/airtel", "texture/90/airtel" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Mouse" };
        paths = new string[] { "texture/Objects/mouse", "texture/90/armani", "texture/90/armani" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Mug","Kitchenware" };
        paths = new string[] { "texture/Objects/mag", "texture/90/autodesk_3d_max", "texture/90/autodesk_3d_max" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Soap" };
        paths = new string[] { "texture/Objects/soap", "texture/90/armani", "texture/90/armani" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Shoping Cart" };
        paths = new string[] { "texture/Objects/shopcart", "texture/90/ashokleyland", "texture/90/ashokleyland" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Toster","Kitchenware" };
        paths = new string[] { "texture/Objects/toster", "texture/90/autodesk_3d_max", "texture/90/autodesk_3d_max" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Umbrella" };
        paths = new string[] { "texture/Objects/umbrella", "texture/90/adobe", "texture/90/adobe" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Pumkin" , "Edible"};
        paths = new string[] { "texture/Objects/Pumkin", "texture/90/after_effect", "texture/90/after_effect" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Mikky","Cartoon" };
        paths = new string[] { "texture/Objects/mikky", "texture/90/airtel", "texture/90/airtel" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        // Three entries, this one and two further down, use the same three tags in different
        // orders.
        tags = new string[] { "Bag","Hand-Bag", "MoneyBag" };
        paths = new string[] { "texture/Objects/bag", "texture/90/armani", "texture/90/armani" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Hand-Bag","MoneyBag","Bag" };
        paths = new string[] { "texture/Objects/hand_bag", "texture/90/ashokleyland", "texture/90/ashokleyland" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Carrot","Edible" ,"Beet"};
        paths = new string[] { "texture/Objects/carrot", "texture/90/autodesk_3d_max", "texture/90/autodesk_3d_max" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Beet" ,"Edible","Carrot"};
        paths = new string[] { "texture/Objects/beet", "texture/90/adobe", "texture/90/adobe" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Dice"};
        paths = new string[] { "texture/Objects/dice", "texture/90/airtel", "texture/90/airtel"};
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Shovel","Tools" };
        paths = new string[] { "texture/Objects/shovel", "texture/90/armani", "texture/90/armani" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        // Entry 71, in slot 70. Tags may contain spaces and hyphens, as the third tag here does.
        tags = new string[] { "Glass","Wine Glass", "Lab Glass" };
        paths = new string[] { "texture/Objects/glass", "texture/90/ashokleyland", "texture/90/ashokleyland" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Watering" };
        paths = new string[] { "texture/Objects/Watering", "texture/90/autodesk_3d_max", "texture/90/autodesk_3d_max" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Snail" , "Shell"};
        paths = new string[] { "texture/Objects/snail", "texture/90/adobe", "texture/90/adobe" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Pin" };
        paths = new string[] { "texture/Objects/pushpin", "texture/90/after_effect", "texture/90/after_effect" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Bike","Transport" };
        paths = new string[] { "texture/Objects/bike", "texture/90/airtel", "texture/90/airtel" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Banana","Fruit","Edible" };
        paths = new string[] { "texture/Objects/banana", "texture/90/armani", "texture/90/armani" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Car","TaddyCar" };
        paths = new string[] { "texture/Objects/car", "texture/90/ashokleyland", "texture/90/ashokleyland" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Bird","Parrot" };
        paths = new string[] { "texture/Objects/bird", "texture/90/autodesk_3d_max", "texture/90/autodesk_3d_max" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Cat","Animal" };
        paths = new string[] { "texture/Objects/cat", "texture/90/armani", "texture/90/armani" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Cherry","Edible","Fruit" };
        paths = new string[] { "texture/Objects/cherry", "texture/90/ashokleyland", "texture/90/ashokleyland" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Coconut","Edible" };
        paths = new string[] { "texture/Objects/coconut", "texture/90/autodesk_3d_max", "texture/90/autodesk_3d_max" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Diamond","Preicous" };
        paths = new string[] { "texture/Objects/dimand", "texture/90/autodesk_3d_max", "texture/90/autodesk_3d_max" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Dog","Animal" };
        paths = new string[] { "texture/Objects/dog", "texture/90/autodesk_3d_max", "texture/90/autodesk_3d_max" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        // This tag appears on three entries, ids 84, 116 and 117, each with a different first
        // path.
        tags = new string[] { "Bottle" };
        paths = new string[] { "texture/Objects/feeding_bottle", "texture/90/autodesk_3d_max", "texture/90/autodesk_3d_max" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Fish","Shark" };
        paths = new string[] { "texture/Objects/fish", "texture/90/adobe", "texture/90/adobe" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Fork", "Kitchenware" };
        paths = new string[] { "texture/Objects/fork", "texture/90/after_effect", "texture/90/after_effect" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Mango","Fruit","Edible" };
        paths = new string[] { "texture/Objects/mango", "texture/90/airtel", "texture/90/airtel" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "MoneyBag","Hand-Bag","Bag" };
        paths = new string[] { "texture/Objects/money_bag", "texture/90/airtel", "texture/90/airtel" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Mushroom", "Edible" };
        paths = new string[] { "texture/Objects/mushrom", "texture/90/armani", "texture/90/armani" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Frog","Animal" };
        paths = new string[] { "texture/Objects/frog", "texture/90/autodesk_3d_max", "texture/90/autodesk_3d_max" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Gloves","Cloths" };
        paths = new string[] { "texture/Objects/gloves", "texture/90/armani", "texture/90/armani" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Guitar","Music","Insturment" };
        paths = new string[] { "texture/Objects/guitar", "texture/90/ashokleyland", "texture/90/ashokleyland" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Honey" ,"Edible","Pot"};
        paths = new string[] { "texture/Objects/honey", "texture/90/autodesk_3d_max", "texture/90/autodesk_3d_max" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Jaket","Cloth" };
        paths = new string[] { "texture/Objects/jaket", "texture/90/adobe", "texture/90/adobe" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Jug","Kitchenware" };
        paths = new string[] { "texture/Objects/jug", "texture/90/after_effect", "texture/90/after_effect" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Key" };
        paths = new string[] { "texture/Objects/key", "texture/90/airtel", "texture/90/airtel" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Leaf","Flower" };
        paths = new string[] { "texture/Objects/leaf", "texture/90/armani", "texture/90/armani" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Music","Player" };
        paths = new string[] { "texture/Objects/music_player", "texture/90/ashokleyland", "texture/90/ashokleyland" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Orange","Fruit","Edible" };
        paths = new string[] { "texture/Objects/orange", "texture/90/autodesk_3d_max", "texture/90/autodesk_3d_max" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Parrot","Bird"};
        paths = new string[] { "texture/Objects/Parot","texture/90/adobe", "texture/90/adobe"};
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Scissor"};
        paths = new string[] { "texture/Objects/scissor", "texture/90/airtel", "texture/90/airtel"};
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Shark","Fish"};
        paths = new string[] { "texture/Objects/shark","texture/90/armani", "texture/90/armani"};
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Star" };
        paths = new string[] { "texture/Objects/star", "texture/90/ashokleyland", "texture/90/ashokleyland" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Plate","Kitchenware"};
        paths = new string[] { "texture/Objects/plate","texture/90/autodesk_3d_max", "texture/90/autodesk_3d_max" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Pumkin" , "Edible"};
        paths = new string[] { "texture/Objects/pumkin_2","texture/90/adobe", "texture/90/adobe"};
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Rings" };
        paths = new string[] { "texture/Objects/rings","texture/90/after_effect", "texture/90/after_effect"};
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Strawberry","Fruit","Edible" };
        paths = new string[] { "texture/Objects/Strawberry", "texture/90/airtel", "texture/90/airtel" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Tea-Pot","Tea" };
        paths = new string[] { "texture/Objects/tea-pot", "texture/90/armani", "texture/90/armani" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Cloth","Kidsware" };
        paths = new string[] { "texture/Objects/kids-cloth","texture/90/ashokleyland", "texture/90/ashokleyland"};
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Teeth","Smile"};
        paths = new string[] {"texture/Objects/teeth","texture/90/autodesk_3d_max", "texture/90/autodesk_3d_max" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Truck","Transport" };
        paths = new string[] { "texture/Objects/truck", "texture/90/armani", "texture/90/armani" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Watermelon","Fruit"};
        paths = new string[] { "texture/Objects/Watermelon","texture/90/ashokleyland", "texture/90/ashokleyland"};
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "TaddyCar","Toy","Car" };
        paths = new string[] { "texture/Objects/taddy-car", "texture/90/autodesk_3d_max", "texture/90/autodesk_3d_max" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Hat" };
        paths = new string[] { "texture/Objects/hat","texture/90/autodesk_3d_max", "texture/90/autodesk_3d_max" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Mask" };
        paths = new string[] { "texture/Objects/mask", "texture/90/autodesk_3d_max", "texture/90/autodesk_3d_max" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Bottle" };
        paths = new string[] { "texture/Objects/bottle", "texture/90/autodesk_3d_max", "texture/90/autodesk_3d_max" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        // Last entry: i reaches 117 and the entry goes into slot 116, the final slot, which leaves
        // infoIndex at 117. Any further entry here needs max raised first.
        tags = new string[] { "Bottle" };
        paths = new string[] { "texture/Objects/date-bottle", "texture/90/autodesk_3d_max", "texture/90/autodesk_3d_max" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));
    }

    /// <summary>
    /// Fills textures with the logo catalog in the same way: fresh arrays for each entry, ids 1 to
    /// 117 in slots 0 to 116, added through sp. The first 106 entries take their first path from
    /// texture/Logos. The last 11 take their first path from texture/Objects.
    /// </summary>
    private void logoMode()
    {
        string[] tags;
        string[] paths;
        int i = 0;
        // Reset to slot 0, so this catalog overwrites whatever was in the array instead of
        // appending to it.
        infoIndex = 0;

        // First entry, id 1 in slot 0. Every entry here has a single path string under
        // texture/Logos followed by two strings under texture/90.
        tags = new string[]{"Greece"};
        paths = new string[] { "texture/Logos/_greece_flag","texture/90/adobe","texture/90/adobe"};
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Israel" };
        // As in the object catalog, the second and third path strings differ here and are passed
        // unchanged. Several later entries follow the same pattern.
        paths = new string[] { "texture/Logos/_israel_flag", "texture/90/after_effect", "texture/90/AE" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Nestle" };
        paths = new string[] { "texture/Logos/_Nestle","texture/90/airtel", "texture/90/airtel" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Google" };
        paths = new string[] { "texture/Logos/google","texture/90/armani", "texture/90/armani" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Adani" };
        paths = new string[] { "texture/Logos/Adani", "texture/90/ashokleyland", "texture/90/ashokleyland" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Adobe" };
        paths = new string[] { "texture/Logos/Adobe", "texture/90/autodesk_3d_max", "texture/90/autodesk_3d_max" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "AE","AfterEffects" };
        paths = new string[] { "texture/Logos/AfterEffects", "texture/90/adobe", "texture/90/adobe" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Airtel" };
        paths = new string[] { "texture/Logos/Airtel", "texture/90/after_effect", "texture/90/after_effect" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Android" };
        paths = new string[] { "texture/Logos/Android","texture/90/airtel", "texture/90/airtel"};
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Armani" };
        paths = new string[] { "texture/Logos/Armani","texture/90/armani", "texture/90/armani" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Ashok Leyland"};
        paths = new string[] { "texture/Logos/Ashokleyland","texture/90/adobe", "texture/90/adobe"};
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Australia" };
        paths = new string[] { "texture/Logos/Australia","texture/90/after_effect", "texture/90/AE"};
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Autodesk" };
        paths = new string[] { "texture/Logos/Autodesk","texture/90/airtel", "texture/90/airtel" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Batman" };
        paths = new string[] { "texture/Logos/Batman", "texture/90/armani", "texture/90/armani" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Belgium" };
        paths = new string[] { "texture/Logos/Belgium", "texture/90/ashokleyland", "texture/90/ashokleyland" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "BlackBerry" };
        paths = new string[] { "texture/Logos/BlackBerry", "texture/90/autodesk_3d_max", "texture/90/autodesk_3d_max" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Brazil" };
        paths = new string[] { "texture/Logos/Brazil", "texture/90/adobe", "texture/90/adobe" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Calvin Klein" };
        paths = new string[] { "texture/Logos/CalvinKlein", "texture/90/after_effect", "texture/90/after_effect" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Canada" };
        paths = new string[] { "texture/Logos/Canada", "texture/90/airtel", "texture/90/airtel" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "CCleaner" };
        paths = new string[] { "texture/Logos/CCleaner", "texture/90/armani", "texture/90/armani" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        // Entry 21 carries three tags, and like every tag they are passed in the case they are
        // written.
        tags = new string[] { "CI","flash", "tools" };
        paths = new string[] { "texture/Logos/CircleInternational", "texture/90/adobe", "texture/90/adobe"};
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Colombia"};
        paths = new string[] { "texture/Logos/Colombia", "texture/90/after_effect", "texture/90/AE"};
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Compaq" };
        paths = new string[] { "texture/Logos/Compaq", "texture/90/airtel", "texture/90/airtel" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Criminal Court" };
        paths = new string[] { "texture/Logos/CriminalCourt", "texture/90/armani", "texture/90/armani" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Cutter_and_Buck" };
        paths = new string[] { "texture/Logos/Cutter_and_Buck", "texture/90/ashokleyland", "texture/90/ashokleyland" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Dell" };
        paths = new string[] { "texture/Logos/Dell", "texture/90/autodesk_3d_max", "texture/90/autodesk_3d_max" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Denmark" };
        paths = new string[] { "texture/Logos/Denmark", "texture/90/adobe", "texture/90/adobe" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Disney" };
        paths = new string[] { "texture/Logos/Disney", "texture/90/after_effect", "texture/90/after_effect" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Dodge" };
        paths = new string[] { "texture/Logos/Dodge", "texture/90/airtel", "texture/90/airtel" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "EA" };
        paths = new string[] { "texture/Logos/ElectronicArts", "texture/90/armani", "texture/90/armani" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Flash" };
        paths = new string[] { "texture/Logos/Flash", "texture/90/adobe", "texture/90/adobe" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "France" };
        paths = new string[] { "texture/Logos/France", "texture/90/after_effect", "texture/90/AE" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Germany" };
        paths = new string[] { "texture/Logos/Germany", "texture/90/airtel", "texture/90/airtel" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Gmail" };
        paths = new string[] { "texture/Logos/Gmail", "texture/90/armani", "texture/90/armani" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "GooglePlus" };
        paths = new string[] { "texture/Logos/google_plus", "texture/90/ashokleyland", "texture/90/ashokleyland" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Hero" };
        paths = new string[] { "texture/Logos/Hero", "texture/90/autodesk_3d_max", "texture/90/autodesk_3d_max" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        // Entry 37 repeats the tag of an earlier entry. Its first path differs from that entry's
        // only in the case of the last segment.
        tags = new string[] { "Batman" };
        paths = new string[] { "texture/Logos/batman", "texture/90/adobe", "texture/90/adobe" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Hilton" };
        paths = new string[] { "texture/Logos/Hilton", "texture/90/after_effect", "texture/90/after_effect" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Honda" };
        paths = new string[] { "texture/Logos/Honda", "texture/90/airtel", "texture/90/airtel" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "HP" };
        paths = new string[] { "texture/Logos/HP", "texture/90/armani", "texture/90/armani" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "HTC" };
        paths = new string[] { "texture/Logos/HTC", "texture/90/adobe", "texture/90/adobe" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Huawei" };
        paths = new string[] { "texture/Logos/Huawei", "texture/90/after_effect", "texture/90/AE" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Cricket WorldCup" };
        paths = new string[] { "texture/Logos/CricketWorldCup", "texture/90/airtel", "texture/90/airtel" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "ICICI" };
        paths = new string[] { "texture/Logos/ICICI", "texture/90/armani", "texture/90/armani" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "IE" };
        paths = new string[] { "texture/Logos/IE", "texture/90/ashokleyland", "texture/90/ashokleyland" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "India" };
        paths = new string[] { "texture/Logos/India", "texture/90/autodesk_3d_max", "texture/90/autodesk_3d_max" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Intel" };
        paths = new string[] { "texture/Logos/Intel", "texture/90/adobe", "texture/90/adobe" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "ILO" };
        paths = new string[] { "texture/Logos/ILO", "texture/90/after_effect", "texture/90/after_effect" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "IOC" };
        paths = new string[] { "texture/Logos/IOC", "texture/90/airtel", "texture/90/airtel" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Iran" };
        paths = new string[] { "texture/Logos/Iran", "texture/90/armani", "texture/90/armani" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Java" };
        paths = new string[] { "texture/Logos/Java", "texture/90/adobe", "texture/90/adobe" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "JOHN DEERE" };
        paths = new string[] { "texture/Logos/JohnDeere", "texture/90/after_effect", "texture/90/AE" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Kappa" };
        paths = new string[] { "texture/Logos/Kappa", "texture/90/airtel", "texture/90/airtel" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Kawasaki" };
        paths = new string[] { "texture/Logos/Kawasaki", "texture/90/armani", "texture/90/armani" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Kingfisher" };
        paths = new string[] { "texture/Logos/Kingfisher", "texture/90/ashokleyland", "texture/90/ashokleyland" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "North korea" };
        paths = new string[] { "texture/Logos/Northkorea", "texture/90/autodesk_3d_max", "texture/90/autodesk_3d_max" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Levis" };
        paths = new string[] { "texture/Logos/Levis", "texture/90/adobe", "texture/90/adobe" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "LG" };
        paths = new string[] { "texture/Logos/LG", "texture/90/after_effect", "texture/90/after_effect" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Limousine" };
        paths = new string[] { "texture/Logos/Limousine", "texture/90/airtel", "texture/90/airtel" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "De Venevision" };
        paths = new string[] { "texture/Logos/DeVenevision", "texture/90/armani", "texture/90/armani" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Mahindra" };
        paths = new string[] { "texture/Logos/Mahindra", "texture/90/adobe", "texture/90/adobe" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Lotus" };
        paths = new string[] { "texture/Logos/Lotus", "texture/90/after_effect", "texture/90/AE" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Malaysia" };
        paths = new string[] { "texture/Logos/Malaysia", "texture/90/airtel", "texture/90/airtel" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Master Card" };
        paths = new string[] { "texture/Logos/MasterCard", "texture/90/armani", "texture/90/armani" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Mcdonalds" };
        paths = new string[] { "texture/Logos/Mcdonalds", "texture/90/ashokleyland", "texture/90/ashokleyland" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Mexico" };
        paths = new string[] { "texture/Logos/Mexico", "texture/90/autodesk_3d_max", "texture/90/autodesk_3d_max" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "MS-Office" };
        paths = new string[] { "texture/Logos/MSOffice", "texture/90/adobe", "texture/90/adobe" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "new balance" };
        paths = new string[] { "texture/Logos/NewBalance", "texture/90/after_effect", "texture/90/after_effect" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Norway" };
        paths = new string[] { "texture/Logos/Norway", "texture/90/airtel", "texture/90/airtel" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "OBEY" };
        paths = new string[] { "texture/Logos/Obey", "texture/90/armani", "texture/90/armani" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Opera" };
        paths = new string[] { "texture/Logos/Opera", "texture/90/after_effect", "texture/90/AE" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Pepsi" };
        paths = new string[] { "texture/Logos/Pepsi", "texture/90/airtel", "texture/90/airtel" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        // Another repeated tag. This entry and an earlier one share a tag but have different first
        // paths, and the entry just after the next one does the same with its predecessor's tag.
        tags = new string[] { "Google" };
        paths = new string[] { "texture/Logos/Google1", "texture/90/armani", "texture/90/armani" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "PizzaHut" };
        paths = new string[] { "texture/Logos/PizzaHut", "texture/90/ashokleyland", "texture/90/ashokleyland" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Pepsi" };
        paths = new string[] { "texture/Logos/PepsiLogo", "texture/90/autodesk_3d_max", "texture/90/autodesk_3d_max" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Qantas" };
        paths = new string[] { "texture/Logos/Qantas", "texture/90/adobe", "texture/90/adobe" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "RedBull" };
        paths = new string[] { "texture/Logos/Redbull", "texture/90/after_effect", "texture/90/after_effect" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "reebok" };
        paths = new string[] { "texture/Logos/reebok", "texture/90/airtel", "texture/90/airtel" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "RollsRoyce" };
        paths = new string[] { "texture/Logos/RollsRoyce", "texture/90/armani", "texture/90/armani" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "SamSung" };
        paths = new string[] { "texture/Logos/SamSung", "texture/90/after_effect", "texture/90/AE" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Shell" };
        paths = new string[] { "texture/Logos/Shell", "texture/90/airtel", "texture/90/airtel" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Skoda" };
        paths = new string[] { "texture/Logos/Skoda", "texture/90/armani", "texture/90/armani" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Slazenger" };
        paths = new string[] { "texture/Logos/Slazenger", "texture/90/ashokleyland", "texture/90/ashokleyland" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Sony" };
        paths = new string[] { "texture/Logos/Sony", "texture/90/autodesk_3d_max", "texture/90/autodesk_3d_max" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "SonyMusic" };
        paths = new string[] { "texture/Logos/SonyMusic", "texture/90/adobe", "texture/90/adobe" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "SouthAfrica" };
        paths = new string[] { "texture/Logos/SouthAfrica", "texture/90/after_effect", "texture/90/after_effect" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Spain" };
        paths = new string[] { "texture/Logos/Spain", "texture/90/airtel", "texture/90/airtel" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Sundek" };
        paths = new string[] { "texture/Logos/Sundek", "texture/90/armani", "texture/90/armani" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Superman" };
        paths = new string[] { "texture/Logos/Superman", "texture/90/after_effect", "texture/90/AE" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Taco Bell" };
        paths = new string[] { "texture/Logos/TacoBell", "texture/90/airtel", "texture/90/airtel" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Target" };
        paths = new string[] { "texture/Logos/Target", "texture/90/armani", "texture/90/armani" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Timberland" };
        paths = new string[] { "texture/Logos/Timberland", "texture/90/ashokleyland", "texture/90/ashokleyland" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Trek" };
        paths = new string[] { "texture/Logos/Trek", "texture/90/autodesk_3d_max", "texture/90/autodesk_3d_max" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Univision" };
        paths = new string[] { "texture/Logos/Univision", "texture/90/adobe", "texture/90/adobe" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "USA" };
        paths = new string[] { "texture/Logos/USA", "texture/90/after_effect", "texture/90/after_effect" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Videocon" };
        paths = new string[] { "texture/Logos/Videocon", "texture/90/airtel", "texture/90/airtel" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Vodafone" };
        paths = new string[] { "texture/Logos/Vodafone", "texture/90/armani", "texture/90/armani" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "WB" };
        paths = new string[] { "texture/Logos/WarnerBrothers", "texture/90/after_effect", "texture/90/AE" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "WeChat" };
        paths = new string[] { "texture/Logos/WeChat", "texture/90/airtel", "texture/90/airtel"};
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "WhatsApp" };
        paths = new string[] { "texture/Logos/WhatsApp","texture/90/armani", "texture/90/armani"};
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Wilson" };
        paths = new string[] { "texture/Logos/Wilson","texture/90/ashokleyland", "texture/90/ashokleyland" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Wipro" };
        paths = new string[] { "texture/Logos/Wipro", "texture/90/autodesk_3d_max", "texture/90/autodesk_3d_max" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Woodland" };
        paths = new string[] { "texture/Logos/Woodland", "texture/90/adobe", "texture/90/adobe" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Yahoo!" };
        paths = new string[] { "texture/Logos/Yahoo", "texture/90/after_effect", "texture/90/after_effect" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "YouTube" };
        paths = new string[] { "texture/Logos/YouTube","texture/90/airtel", "texture/90/airtel"};
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "GS YUASA" };
        paths = new string[] { "texture/Logos/Yuasa","texture/90/armani", "texture/90/armani"};
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        // From here on the logo catalog reuses object entries. This is id 107 in slot 106, with
        // first paths under texture/Objects and tags that partly differ from the matching entries
        // of the object catalog.
        tags = new string[] { "Apple" };
        paths = new string[] { "texture/Objects/Apple", "texture/90/adobe", "texture/90/adobe" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Bucket" };
        paths = new string[] { "texture/Objects/Bucket", "texture/90/after_effect", "texture/90/AE" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Bucket" };
        paths = new string[] { "texture/Objects/Bucket1", "texture/90/airtel", "texture/90/airtel" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Bus" };
        paths = new string[] { "texture/Objects/Bus", "texture/90/armani", "texture/90/armani" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Cake" ,"Burger"};
        paths = new string[] { "texture/Objects/Cake", "texture/90/ashokleyland", "texture/90/ashokleyland" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Ball" };
        paths = new string[] { "texture/Objects/Ball", "texture/90/autodesk_3d_max", "texture/90/autodesk_3d_max" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Box" };
        paths = new string[] { "texture/Objects/box", "texture/90/adobe", "texture/90/adobe" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Brush" };
        paths = new string[] { "texture/Objects/brash", "texture/90/after_effect", "texture/90/after_effect" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        tags = new string[] { "Brush" };
        paths = new string[] { "texture/Objects/brash2", "texture/90/after_effect", "texture/90/after_effect" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));

        // This entry and the final one have identical tags and paths, but they still get separate
        // ids, 116 and 117.
        tags = new string[] { "Brush" };
        paths = new string[] { "texture/Objects/brush", "texture/90/after_effect", "texture/90/after_effect" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));


        // The final add fills slot 116, the last slot, and leaves infoIndex at 117. Any new entry
        // needs max raised first.
        tags = new string[] { "Brush" };
        paths = new string[] { "texture/Objects/brush", "texture/90/after_effect", "texture/90/after_effect" };
        i++;
        sp.addTextureInfo(new TextureInfo(i, tags, paths));
    }
}
