// The example host: does the engine's part for the game's scripts, since Unity cannot run here. It holds the
// scene table, opens a scene (one GameObject a script, its fields wired as the inspector would, with blank
// placeholders for the art), ticks frames and presses buttons. It is the only place where scripts are created.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using UnityEngine;
using UnityEngine.AI;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class Host
{
    /// <summary>
    /// Five menu scenes share this list and five race scenes share Race. Open still makes new
    /// instances each time, so sharing the array shares no state.
    /// </summary>
    static Type[] MainMenu = { typeof(MainMenu00), typeof(PuppyCardShower), typeof(AreaCardShower), typeof(MusicList) };
    static Type[] Race = { typeof(PlayerTexture), typeof(SlotTexture02), typeof(SlotTexture03), typeof(ScooterRouteTwo), typeof(ScooterRouteThree), typeof(ScooterRouteFour), typeof(GameStage2) };
    /// <summary>
    /// Maps each scene name that load or SceneManager.LoadScene may ask for to the script types
    /// made for it, one GameObject each, after the Global ones. Open refuses a name that is not
    /// here.
    /// </summary>
    static Dictionary<string, Type[]> Scenes = new Dictionary<string, Type[]>
    {
        { "Splash", new[] { typeof(GameStartControl2) } },
        { "Splash2", new[] { typeof(GameStartControl) } },
        { "Resolution", new[] { typeof(ResolutionCanger) } },
        { "CenterStar", new[] { typeof(MainAreaLoaderMenu) } },
        { "MainMenus", MainMenu }, { "MainMenus02", MainMenu }, { "MainMenus03", MainMenu }, { "MainMenus04", MainMenu }, { "MainMenus05", MainMenu },
        { "CardCenter", new[] { typeof(CardCenterMainController) } },
        { "Credits", new[] { typeof(CreditsChanger) } },
        { "StoreWindows", new Type[0] },
        { "WaterWoods", Race }, { "SunnySands", Race }, { "ByteCity", Race }, { "RainbowHills", Race }, { "MtScooter", Race },
    };
    // The global object, which every scene holds and makes anew, first in its list.
    static Type[] Global = { typeof(GlobalX), typeof(GlobalSaveLoad), typeof(PuppyInfo), typeof(MusicSoundController), typeof(EventSystemChecker) };
    // What a script looks up on its own object.
    static Dictionary<Type, Type> OwnComponent = new Dictionary<Type, Type>
    {
        { typeof(MusicSoundController), typeof(AudioSource) },
        { typeof(PlayerTexture), typeof(Renderer) }, { typeof(SlotTexture02), typeof(Renderer) }, { typeof(SlotTexture03), typeof(Renderer) },
        { typeof(ScooterRouteTwo), typeof(NavMeshAgent) }, { typeof(ScooterRouteThree), typeof(NavMeshAgent) }, { typeof(ScooterRouteFour), typeof(NavMeshAgent) },
    };
    // The values set in the inspector.
    static Dictionary<string, object> Inspector = new Dictionary<string, object>
    {
        { "TimetoShow", 5f }, { "Version", "0" }, { "BuildType", "0" }, { "IsTesting", false },
    };

    /// <summary>
    /// Name of the open scene. It is null until the first successful load and is used in show
    /// output and in the not-found messages.
    /// </summary>
    public string Scene;
    /// <summary>
    /// Set by the quit command, or by an Application.Quit seen at the end of a frame. It stops a
    /// running wait and the read loop in Program.
    /// </summary>
    public bool Ended;
    /// <summary>
    /// Scripts of the open scene in creation order, Global ones first. Frame, Click, Slide and Show
    /// all walk this order, so the first match wins.
    /// </summary>
    List<MonoBehaviour> scene = new List<MonoBehaviour>();
    /// <summary>
    /// Collects everything one Run call reports, including messages from scenes opened in a chain
    /// during that call.
    /// </summary>
    StringBuilder said = new StringBuilder();

    /// <summary>
    /// Resets the engine stubs' static state, so a new Host starts the same way even after another
    /// one ran in the same process.
    /// </summary>
    public Host(string prefs)
    {
        // Makes float.TryParse in Run and the numbers Show prints use a dot whatever the machine's
        // locale, so wait 1.5 always means one and a half seconds.
        CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
        foreach (FieldInfo field in typeof(GlobalX).GetFields(BindingFlags.Public | BindingFlags.Static))
        {
            // Sets every public static field of GlobalX to its default: zero or false for value
            // types, null for the rest.
            field.SetValue(null, field.FieldType.IsValueType ? Activator.CreateInstance(field.FieldType) : null);
        }
        // The path setter also drops the cached keys, so the next read loads this file.
        PlayerPrefs.path = prefs;
        QualitySettings.SetQualityLevel(0);
        Application.quitRequested = false;
        SceneManager.requested = null;
        Input.keyDown = KeyCode.None;
    }

    /// <summary>
    /// Runs one command and returns what it printed. Extra spaces are ignored. A command with the
    /// wrong number of words or an unparsable number falls through to the unknown message, as does
    /// an empty line, whose command is the empty string.
    /// </summary>
    public string Run(string line)
    {
        said.Clear();
        string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        string command = words.Length > 0 ? words[0] : "";
        float number;
        if (command == "wait" && words.Length == 2 && float.TryParse(words[1], out number))
        {
            // Each frame is 0.02 seconds, so wait 1 runs 50 frames and wait 0 or a negative value
            // runs none. The loop stops early once a quit is seen.
            for (int frames = (int)Math.Round(number / 0.02f); frames > 0 && !Ended; frames--)
            {
                Frame();
            }
        }
        else if (command == "click" && words.Length >= 2)
        {
            Click(words[1], words.Length > 2 ? words[2] : null);
        }
        else if (command == "slide" && words.Length == 3 && float.TryParse(words[2], out number))
        {
            Slide(words[1], number);
        }
        else if (command == "key" && words.Length == 2 && words[1] == "Escape")
        {
            // The key is set just before the frame so an Update calling GetKeyDown sees it. Frame
            // clears it after the Update pass, so it lasts one frame.
            Input.keyDown = KeyCode.Escape;
            Frame();
        }
        else if (command == "load" && words.Length == 2)
        {
            Open(words[1]);
        }
        else if (command == "show")
        {
            Show();
        }
        else if (command == "quit")
        {
            Ended = true;
        }
        else
        {
            said.AppendLine("unknown command: " + line);
        }
        return said.ToString();
    }

    void Open(string name)
    {
        if (!Scenes.ContainsKey(name))
        {
            said.AppendLine("unknown scene: " + name);
            return;
        }
        // Drops the old scene's objects first, so FindObjectOfType only sees what this scene
        // makes.
        GameObject.live.Clear();
        Scene = name;
        said.AppendLine("scene " + name + (Scenes[name].Length == 0 ? ": none of the game's scripts are in it, it opens empty" : ""));
        // Global scripts come first, so their Awake and Start run before the scene's own. GlobalX
        // statics are reset only in the constructor, so they carry over from scene to scene.
        scene = Make(Global.Concat(Scenes[name]));
        // As in Unity, a scene's first frame runs before anything of it is seen.
        Frame();
    }

    /// <summary>
    /// Makes one GameObject per type, named after the type, with its component from OwnComponent.
    /// It fills the script's public fields and only then calls the lifecycle methods.
    /// </summary>
    List<MonoBehaviour> Make(IEnumerable<Type> types)
    {
        List<MonoBehaviour> scripts = new List<MonoBehaviour>();
        foreach (Type type in types)
        {
            GameObject gameObject = new GameObject(type.Name);
            if (OwnComponent.ContainsKey(type))
            {
                gameObject.AddComponent(OwnComponent[type]);
            }
            MonoBehaviour script = (MonoBehaviour)gameObject.AddComponent(type);
            // Only public instance fields are filled; private fields keep their defaults.
            foreach (FieldInfo field in type.GetFields(BindingFlags.Public | BindingFlags.Instance))
            {
                // Inspector values match by field name on any script. The value's type must fit
                // the field, since FieldInfo.SetValue throws otherwise, so TimetoShow has to be a
                // float field.
                if (Inspector.ContainsKey(field.Name))
                {
                    field.SetValue(script, Inspector[field.Name]);
                }
                else if (field.FieldType.IsSubclassOf(typeof(Component)))
                {
                    // Each component field gets its own new GameObject named after the field. That
                    // object joins the live list, so FindObjectOfType can return it.
                    field.SetValue(script, new GameObject(field.Name).AddComponent(field.FieldType));
                }
                else if (field.FieldType.IsArray)
                {
                    // Every array field gets 50 placeholders, named after the field with [0] to
                    // [49]. Transform elements come from new GameObjects; other element types come
                    // from their parameterless constructor and must be UnityEngine.Object.
                    Type element = field.FieldType.GetElementType();
                    Array placeholders = Array.CreateInstance(element, 50);
                    for (int i = 0; i < 50; i++)
                    {
                        string name = field.Name + "[" + i + "]";
                        UnityEngine.Object placeholder = element == typeof(Transform) ? new GameObject(name).transform : (UnityEngine.Object)Activator.CreateInstance(element);
                        placeholder.name = name;
                        placeholders.SetValue(placeholder, i);
                    }
                    field.SetValue(script, placeholders);
                }
            }
            scripts.Add(script);
        }
        // Every Awake runs before any Start, as within one Unity scene, so a Start may use what
        // another script set in its Awake.
        foreach (MonoBehaviour script in scripts)
        {
            Call(script, "Awake");
        }
        foreach (MonoBehaviour script in scripts)
        {
            Call(script, "Start");
        }
        return scripts;
    }

    /// <summary>
    /// Invokes a parameterless method of that name, public or private, if the script's type has
    /// one. A script without it is skipped.
    /// </summary>
    static void Call(MonoBehaviour script, string name)
    {
        MethodInfo method = script.GetType().GetMethod(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
        if (method != null)
        {
            method.Invoke(script, null);
        }
    }

    /// <summary>
    /// One fixed 0.02-second step: Update on each script in list order, then the key is cleared,
    /// then any quit or scene request from the step is carried out. Quit is checked first, so if
    /// both were asked for, the scene request stays set and no scene opens.
    /// </summary>
    void Frame()
    {
        Time.deltaTime = 0.02f;
        foreach (MonoBehaviour script in scene)
        {
            Call(script, "Update");
        }
        Input.keyDown = KeyCode.None;
        if (Application.quitRequested)
        {
            Ended = true;
        }
        else if (SceneManager.requested != null)
        {
            string next = SceneManager.requested;
            SceneManager.requested = null;
            // Open runs the new scene's first frame, so a scene that asks for another in that
            // frame opens it at once, nested in this call.
            Open(next);
        }
    }

    /// <summary>
    /// Stands in for a button press by calling a public method declared on the script's own class.
    /// With no number, only parameterless methods match. With an int, one-parameter methods get it,
    /// so click NAME 2 calls NAME(2); a number that is not an int matches nothing. The first script
    /// with a match wins, and one frame follows.
    /// </summary>
    void Click(string name, string number)
    {
        int argument;
        object[] arguments = number == null ? new object[0] : int.TryParse(number, out argument) ? new object[] { argument } : null;
        foreach (MonoBehaviour script in scene)
        {
            MethodInfo method = script.GetType().GetMethod(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
            if (method != null && arguments != null && method.GetParameters().Length == arguments.Length)
            {
                method.Invoke(script, arguments);
                Frame();
                return;
            }
        }
        said.AppendLine("no button " + name + (number == null ? "" : " " + number) + " in " + Scene);
    }

    /// <summary>
    /// Sets the slider held in a public field of that name on the first script that has one. The
    /// slider calls its listeners only if the value changes, then one frame runs.
    /// </summary>
    void Slide(string name, float value)
    {
        foreach (MonoBehaviour script in scene)
        {
            FieldInfo field = script.GetType().GetField(name);
            if (field != null && field.GetValue(script) is Slider slider)
            {
                slider.value = value;
                Frame();
                return;
            }
        }
        said.AppendLine("no slider " + name + " in " + Scene);
    }

    /// <summary>
    /// Lists each script's public fields as a player would see them: enabled canvases, non-empty
    /// texts, buttons that are disabled or not interactable, and every slider, image and renderer.
    /// Enabled, interactable buttons and disabled canvases are left out.
    /// </summary>
    void Show()
    {
        said.AppendLine("scene " + Scene);
        foreach (MonoBehaviour script in scene)
        {
            foreach (FieldInfo field in script.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
            {
                string name = script.GetType().Name + "." + field.Name;
                object value = field.GetValue(script);
                if (value is Canvas canvas && canvas.enabled)
                {
                    said.AppendLine("canvas " + name);
                }
                else if (value is Text text && !string.IsNullOrEmpty(text.text))
                {
                    said.AppendLine("text " + name + ": " + text.text);
                }
                else if (value is Button button && !(button.enabled && button.interactable))
                {
                    said.AppendLine("button " + name + (button.enabled ? ": not interactable" : ": disabled"));
                }
                else if (value is Slider slider)
                {
                    said.AppendLine("slider " + name + ": " + slider.value);
                }
                else if (value is Image image)
                {
                    // Alpha is printed on a 0 to 255 scale and rounded half to even, so color.a
                    // 0.5 gives 127.5 and prints 128.
                    said.AppendLine("image " + name + ": " + (image.sprite == null ? "" : image.sprite.name + ", ") + "alpha " + Math.Round(image.color.a * 255));
                }
                else if (value is Renderer renderer)
                {
                    said.AppendLine("renderer " + name + ": " + (renderer.material.mainTexture == null ? "no texture" : renderer.material.mainTexture.name));
                }
            }
        }
        // Every scene makes MusicSoundController, whose object gets an AudioSource, so one is
        // found; it is the first AudioSource in creation order.
        AudioSource music = UnityEngine.Object.FindObjectOfType<AudioSource>();
        said.AppendLine("music " + (music.clip == null ? "none" : music.clip.name) + ", volume " + music.volume + (music.isPlaying ? ", playing" : ", stopped"));
    }
}
