// The host's part of what Unity does: builds the game's scene (one object per script, with the
// components that its script looks up), runs its frames and turns typed commands into clicks,
// taps and joystick drags. No scene file is read and no art is drawn.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public static class Scene
{
    /// <summary>
    /// Build makes one object per word in this order, and registers each object's components with
    /// PlayerLoop as it goes, so this is also the order in which scripts get Start and Update each
    /// frame and in which Screen lists names.
    /// </summary>
    const string Names = "huran remiliaPapa rouka tama01 tama02 tama11 tama12 tama13 tama21 tama22 tama23 tama31 tama32 tama33 "
        + "tama41 tama42 tama43 tama51 tama52 stage1 stage2 stage3 stage4 stage5 stage6 stage7 stage8 gyarari gyarari1 gyarari2 "
        + "gyarari3 gyarari4 gyarari5 gyarari6 gyarari7 gyarari8 gyarari9 gyarari10 gyarari11 gyararimodoru gyararihaikei gs "
        + "meirei point1 point2 point3 pointnokori huranhp kakurehuranhp sutamina muteki star teisi teisiovj titlehyouji serihu "
        + "sibou remiliamade jump syagamu joystick";
    /// <summary>
    /// These are matched as prefixes, so "tama" covers tama01 to tama52 and "stage" covers stage1
    /// to stage8; a name that starts with none of them is made with a RectTransform.
    /// </summary>
    static readonly string[] world = { "huran", "remiliaPapa", "rouka", "tama", "stage" };
    /// <summary>
    /// These four lists match whole names only, and a name may appear in several: point1 to point3
    /// each get both a Text and a Button.
    /// </summary>
    static readonly string[] texts = { "gs", "meirei", "point1", "point2", "point3", "pointnokori", "remiliamade" };
    static readonly string[] gauges = { "huranhp", "kakurehuranhp", "sutamina" };
    static readonly string[] buttons = { "gyarari", "gyararimodoru", "serihu", "muteki", "teisi", "sibou", "jump", "syagamu", "point1", "point2", "point3" };
    static readonly string[] sounds = { "huran", "remiliaPapa", "gyarari1", "gyarari2", "gyarari3" };

    /// <summary>
    /// Only the objects made from Names go in this list; the model, its Physics child and the knob
    /// hang under them and are not in it, so Find and Screen never see them.
    /// </summary>
    static readonly List<GameObject> objects = new List<GameObject>();

    public static void Main()
    {
        Build();
        Console.WriteLine("commands: frames N | click NAME | press NAME METHOD | stick X Y");
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            Console.WriteLine(Run(line));
        }
    }

    public static void Build()
    {
        // Both lists are emptied first so that a rebuilt scene keeps none of the previous scene's
        // scripts; PlayerLoop.Clear also sets Time.timeScale back to 1.
        PlayerLoop.Clear();
        objects.Clear();
        var scripts = typeof(huranScript).Assembly;
        foreach (var name in Names.Split(' '))
        {
            var types = new List<Type>();
            if (!world.Any(name.StartsWith)) types.Add(typeof(RectTransform));
            // Assembly.GetType is case-sensitive and needs the full name, so "huran" takes
            // huranScript, while "joystick" matches neither form and falls back to Joystick.
            types.Add(scripts.GetType(name + "Script") ?? scripts.GetType(name) ?? typeof(Joystick));
            // Physics.Raycast can only hit a Collider, and only stages get one, so stages are the
            // only objects a click can reach.
            if (name.StartsWith("stage")) types.Add(typeof(Collider));
            if (texts.Contains(name)) types.Add(typeof(Text));
            if (gauges.Contains(name)) types.Add(typeof(Image));
            if (buttons.Contains(name)) types.Add(typeof(Button));
            if (sounds.Contains(name)) types.Add(typeof(AudioSource));
            if (name == "huran") types.Add(typeof(Animator));
            var created = new GameObject(name, types.ToArray());
            objects.Add(created);
            if (name == "remiliaPapa")
            {
                // Remilia's model; her walk is the default state and calls arukihajime as she appears.
                var remilia = new GameObject("RemiliaScarletVer1.1b", typeof(remiliaScript), typeof(Animator));
                // Parenting makes the model's activeInHierarchy follow remiliaPapa, so its
                // Animator restarts the walk clip each time remiliaPapa becomes active.
                remilia.transform.parent = created.transform;
                remilia.GetComponent<Animator>().defaultClip = "walk";
                remilia.GetComponent<Animator>().AddEvent("walk", "arukihajime", 0);
                new GameObject("Physics", typeof(PhysicsManager)).transform.parent = remilia.transform;
            }
        }

        var huran = Find("huran");
        var animator = huran.GetComponent<Animator>();
        // Frame offsets count from the frame of SetTrigger: a jump triggered in an Update at frame
        // 100 sends jumpnow in that same frame's Tick and tatinow at frame 140.
        animator.AddEvent("jump", "jumpnow", 0);
        animator.AddEvent("jump", "tatinow", 40);
        animator.AddEvent("syagami", "syagaminow", 0);
        animator.AddEvent("syagami", "tatinow", 40);
        // With loop left on, isPlaying would stay true for good after Play; with it off, the sound
        // is listed for 60 frames.
        huran.GetComponent<AudioSource>().loop = false;
        Find("gyarari3").GetComponent<AudioSource>().loop = false;

        var pad = Find("joystick");
        pad.transform.position = new Vector3(100, 100, 0);
        var knob = new GameObject("knob", typeof(RectTransform));
        knob.transform.parent = pad.transform;
        pad.GetComponent<Joystick>().knob = (RectTransform)knob.transform;
    }

    public static GameObject Find(string name)
    {
        return objects.FirstOrDefault(o => o.name == name);
    }

    /// <summary>Runs one command and returns what the screen shows after it, or a one-line message.</summary>
    public static string Run(string line)
    {
        var words = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
        var target = words.Length > 1 ? Find(words[1]) : null;
        int count;
        float x, y;
        // A count of zero or less runs no frame but still returns the screen; a count that doesn't
        // parse falls through to the unknown-command reply.
        if (words.Length == 2 && words[0] == "frames" && int.TryParse(words[1], out count))
        {
            for (int i = 0; i < count; i++)
            {
                PlayerLoop.Frame();
            }
        }
        else if (words.Length == 2 && words[0] == "click")
        {
            if (target == null) return "no object named " + words[1];
            // SyncTransforms at the start of this frame makes the target the Raycast hit if it is
            // shown and has a Collider. The button is down for this one frame only, but
            // objectUnderPointer stays set for later frames.
            Physics.objectUnderPointer = target;
            Input.mouseButtonDown = true;
            PlayerLoop.Frame();
            Input.mouseButtonDown = false;
        }
        else if (words.Length == 3 && words[0] == "press")
        {
            if (target == null) return "no object named " + words[1];
            var button = target.GetComponent<Button>();
            // An object without a Button is refused only when hidden. SendMessage calls the named
            // method, with no arguments, on each script of the object, and one frame then runs so
            // its effects appear.
            if (!Shown(target) || (button != null && !button.interactable)) return words[1] + " can't be pressed now";
            target.SendMessage(words[2]);
            PlayerLoop.Frame();
        }
        else if (words.Length == 3 && words[0] == "stick" && float.TryParse(words[1], NumberStyles.Float, CultureInfo.InvariantCulture, out x)
            && float.TryParse(words[2], NumberStyles.Float, CultureInfo.InvariantCulture, out y))
        {
            var pad = Find("joystick");
            if (x == 0 && y == 0)
            {
                pad.GetComponent<Joystick>().OnPointerUp(new PointerEventData());
            }
            else
            {
                var centre = pad.transform.position;
                // Example: "stick 500 0" gives an offset of (500, 0), longer than the radius of
                // 50, so Joystick scales it to (50, 0). No frame runs here; the next frames
                // command sees the new axes.
                pad.GetComponent<Joystick>().OnDrag(new PointerEventData { position = new Vector2(centre.x + x, centre.y + y) });
            }
        }
        else
        {
            return "unknown command: " + line;
        }
        return Screen();
    }

    static bool Shown(GameObject o)
    {
        // This is the same visibility test that SyncTransforms applies to a clicked object.
        return o.activeInHierarchy && o.transform.localScale.x != 0 && o.transform.localScale.y != 0;
    }

    /// <summary>Each visible text and gauge, one a line, then the other shown parts and the audible sounds.</summary>
    static string Screen()
    {
        var lines = new List<string>();
        foreach (var o in objects.Where(Shown))
        {
            var text = o.GetComponent<Text>();
            if (text != null && text.text != string.Empty) lines.Add(o.name + ": " + text.text);
            var image = o.GetComponent<Image>();
            if (image != null) lines.Add(o.name + ": " + image.fillAmount.ToString("0.000", CultureInfo.InvariantCulture));
        }
        // Objects already printed as a text or a gauge are skipped, and so are world objects with
        // neither a RectTransform nor a Collider, such as huran or the tama objects.
        var pictures = objects.Where(o => Shown(o) && o.GetComponent<Text>() == null && o.GetComponent<Image>() == null
            && (o.transform is RectTransform || o.GetComponent<Collider>() != null));
        lines.Add("shown: " + string.Join(" ", pictures.Select(o => o.name)));
        // Sounds aren't filtered by Shown, so a playing source on a hidden object is still listed
        // while its volume is above 0.
        var audible = objects.Where(o => o.GetComponent<AudioSource>() != null && o.GetComponent<AudioSource>().isPlaying && o.GetComponent<AudioSource>().volume > 0);
        lines.Add("sounds: " + string.Join(" ", audible.Select(o => o.name)));
        return string.Join(Environment.NewLine, lines);
    }
}
