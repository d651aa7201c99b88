// Stand-in for Unity, which does not run here: the members the project calls, and a player for its scene.
namespace UnityEngine;
using System;
using System.Linq;
using System.Reflection;

public class MonoBehaviour {}
public enum KeyCode { Escape }
public static class Input {
    public static string key;
    public static bool GetKeyDown(KeyCode k) => key == k.ToString();
}
public static class Application {
    public static bool quit;
    /// <summary>
    /// Gives the UI culture's English name as a string, where Unity's property is a SystemLanguage
    /// enum value.
    /// </summary>
    public static string systemLanguage => System.Globalization.CultureInfo.CurrentUICulture.EnglishName;
    public static void Quit() => quit = true;
    public static void LoadLevel(string name) => Debug.Log("LoadLevel " + name);
}
public static class Debug {
    public static void Log(object message) => Console.WriteLine(message);
}
public static class PlayerPrefs {
    static System.Collections.Generic.Dictionary<string, string> prefs = new();
    public static void SetString(string key, string value) => prefs[key] = value;
    /// <summary>
    /// Only prints the entries, where Unity writes them to disk.
    /// </summary>
    public static void Save() => Debug.Log("Save " + string.Join(" ", prefs));
}
public static class Player {
    static LegendLevelController scene = new();
    static void Send(string name) => scene.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(scene, null);
    public static void Main() {
        Send("Awake");
        Send("Start");
        for (string line; !Application.quit && (line = Console.ReadLine()) != null; Send("Update")) {
            var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
            var method = scene.GetType().GetMethod(Input.key = words.FirstOrDefault() ?? "", BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly);
            method?.Invoke(scene, method.GetParameters().Select((p, i) => Convert.ChangeType(words[i + 1], p.ParameterType)).ToArray());
        }
        scene.OnApplicationQuit();
    }
}
