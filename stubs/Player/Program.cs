// Stand-in for the Unity player: it does the host's part for the scripts in src/. It builds the objects
// a screen would have, delivers the user's taps, slides and typing, runs the frames and shows the texts.
// One command a line from standard input (see README.md); after every command but show one frame runs.
using System.Globalization;
using UnityEngine;
using UnityEngine.UI;

string line;
while ((line = Console.ReadLine()) != null)
{
    string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
    if (words.Length == 0 || words[0].StartsWith('#'))
    {
        continue;
    }
    int frames = 1;
    switch (words[0])
    {
        case "add":
            Add(words);
            break;
        case "type":
            string[] parts = line.TrimStart().Split(' ', 3);
            Text text = GameObject.Find(parts[1])?.GetComponent<Text>();
            if (text == null && !parts[1].Contains('/'))
            {
                text = (Text)new GameObject(parts[1]).AddComponent(typeof(Text));
            }
            if (text != null)
            {
                text.text = parts.Length > 2 ? parts[2] : "";
            }
            break;
        case "slide":
            Slider slider = Find(words[1])?.GetComponent<Slider>();
            if (slider != null)
            {
                slider.value = float.Parse(words[2], CultureInfo.InvariantCulture);
            }
            break;
        case "call":
            int dot = words[1].LastIndexOf('.');
            MonoBehaviour script = Find(words[1][..dot])?.GetComponent<MonoBehaviour>();
            if (script != null)
            {
                Engine.Call(script, words[1][(dot + 1)..]);
            }
            break;
        case "drag":
            GameObject moved = GameObject.Find(words[1]) ?? new GameObject(words[1], typeof(RectTransform));
            moved.transform.localPosition = new Vector3(0, float.Parse(words[2], CultureInfo.InvariantCulture), 0);
            break;
        case "frame":
            frames = words.Length > 1 ? int.Parse(words[1]) : 1;
            break;
        case "show":
            frames = 0;
            foreach (GameObject shown in Engine.Objects)
            {
                string value = shown.GetComponent<Text>()?.text ?? shown.GetComponent<GUIText>()?.text;
                if (value != null)
                {
                    Console.WriteLine(PathOf(shown.transform) + ": " + value);
                }
            }
            break;
        default:
            Console.WriteLine("error: unknown command " + words[0]);
            break;
    }
    for (int i = 0; i < frames; i++)
    {
        Engine.Frame();
    }
}

// add <Script> [Field=value]... [Child]...: the script on a new object named after it (with USERNO's
// value appended); each public Text, GUIText and Slider field gets a child named after the field, and
// each bare word a child with a Text.
static void Add(string[] words)
{
    Type type = typeof(FstDatSet).Assembly.GetType(words[1]);
    if (type == null)
    {
        Console.WriteLine("error: no script " + words[1]);
        return;
    }
    string userNo = Array.Find(words, w => w.StartsWith("USERNO="));
    var owner = new GameObject(words[1] + userNo?["USERNO=".Length..]);
    Component script = owner.AddComponent(type);
    foreach (var field in type.GetFields())
    {
        if (field.FieldType == typeof(Text) || field.FieldType == typeof(GUIText) || field.FieldType == typeof(Slider))
        {
            field.SetValue(script, Child(owner, field.Name, field.FieldType));
        }
    }
    foreach (string word in words[2..])
    {
        string[] pair = word.Split('=', 2);
        if (pair.Length == 2)
        {
            var field = type.GetField(pair[0]);
            field.SetValue(script, Convert.ChangeType(pair[1], field.FieldType, CultureInfo.InvariantCulture));
        }
        else
        {
            Child(owner, word, typeof(Text));
        }
    }
}

static Component Child(GameObject owner, string name, Type type)
{
    var child = new GameObject(name);
    child.transform.SetParent(owner.transform);
    Component made = child.AddComponent(type);
    if (made is Slider slider)
    {
        slider.maxValue = 100;
    }
    return made;
}

static GameObject Find(string path)
{
    GameObject found = GameObject.Find(path);
    if (found == null)
    {
        Console.WriteLine("error: no object " + path);
    }
    return found;
}

static string PathOf(UnityEngine.Transform transform) =>
    transform.parent == null ? transform.gameObject.name : PathOf(transform.parent) + "/" + transform.gameObject.name;
