// Stand-in for the Unity engine: only what the scripts call; PlayerPrefs live in memory.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public class MonoBehaviour
{
    public void SendMessage(string methodName)
    {
        GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, null);
    }
}

public class GameObject
{
    /// <summary>
    /// A new object starts inactive here, unlike Unity, where new GameObject() is active.
    /// </summary>
    public bool activeSelf { get; private set; }

    public void SetActive(bool value)
    {
        activeSelf = value;
    }
}

public static class PlayerPrefs
{
    private static readonly Dictionary<string, int> ints = new();

    public static int GetInt(string key, int defaultValue)
    {
        return ints.GetValueOrDefault(key, defaultValue);
    }

    public static void SetInt(string key, int value)
    {
        ints[key] = value;
    }
}
