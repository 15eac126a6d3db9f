// Stand-in for the Unity engine: PlayerPrefs, the app's data folder and its scene loading.
using System.Text.Json;

namespace UnityEngine
{
    /// <summary>One table of text values, kept between runs in a file in persistentDataPath.</summary>
    public static class PlayerPrefs
    {
        static readonly string file = Path.Combine(Application.persistentDataPath, "PlayerPrefs.json");
        static readonly Dictionary<string, string> values =
            File.Exists(file) ? JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(file)) : new();

        public static bool HasKey(string key) => values.ContainsKey(key);

        public static string GetString(string key) => values.TryGetValue(key, out string value) ? value : "";

        public static int GetInt(string key) => int.TryParse(GetString(key), out int value) ? value : 0;

        public static void SetInt(string key, int value) => SetString(key, value.ToString());

        public static void SetString(string key, string value)
        {
            if (values.TryGetValue(key, out string old) && old == value)
            {
                return;
            }
            values[key] = value;
            Directory.CreateDirectory(Application.persistentDataPath);
            File.WriteAllText(file, JsonSerializer.Serialize(values));
        }
    }

    public static class Application
    {
        public static string persistentDataPath =>
            Environment.GetEnvironmentVariable("PERSISTENT_DATA_PATH")
            ?? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".config", "unity3d", "Assembly-CSharp");

        /// <summary>The scene's objects are destroyed at the end of the frame.</summary>
        public static void LoadLevel(string name) => Engine.levelToLoad = name;
    }
}
