// Stand-in for the Unity engine: only what PlatformManager and the start call.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using Newtonsoft.Json;

namespace UnityEngine;

public class Object
{
    public static void DontDestroyOnLoad(Object target) => Debug.Log($"{target} is kept across scene loads");
}

public class MonoBehaviour : Object
{
    public GameObject gameObject;
}

public class GameObject : Object
{
    public T AddComponent<T>() where T : MonoBehaviour, new()
    {
        T component = new T { gameObject = this };
        // Start runs here at once and public methods are skipped, unlike Unity, which defers Start
        // until before the first Update.
        foreach (string message in new[] { "Awake", "Start" })
        {
            typeof(T).GetMethod(message, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(component, null);
        }
        return component;
    }
}

public static class Debug
{
    public static void Log(object message) => Console.WriteLine(message);
}

public static class PlayerPrefs
{
    const string Path = "PlayerPrefs.json";
    static Dictionary<string, string> values;
    static Dictionary<string, string> Values => values ??= File.Exists(Path)
        ? JsonConvert.DeserializeObject<Dictionary<string, string>>(File.ReadAllText(Path))
        : new Dictionary<string, string>();
    public static string GetString(string key, string defaultValue) => Values.TryGetValue(key, out string value) ? value : defaultValue;
    public static void SetString(string key, string value) => Values[key] = value;
    public static void Save() => File.WriteAllText(Path, JsonConvert.SerializeObject(Values));
}

public class AndroidJavaObject
{
    readonly string className;
    public AndroidJavaObject(string className) => this.className = className;
    /// <summary>
    /// Returns a "class.method(args)" text instead of calling Java, unlike Unity.
    /// </summary>
    public T Call<T>(string methodName, params object[] args) => (T)(object)$"{className}.{methodName}({string.Join(", ", args)})";
}
