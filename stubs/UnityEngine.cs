// Stands in for the Unity engine, with only what MenuClickScript and Program.cs call. The console
// is the screen and the speaker: each effect a player would see or hear prints one line.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace UnityEngine
{
    public class MonoBehaviour
    {
        /// <summary>
        /// Unlike Unity, which calls the method on every component of the object and only logs an
        /// error when none has it, this stub calls it on this component alone and throws when the
        /// method is missing.
        /// </summary>
        public void SendMessage(string methodName) =>
            GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(this, null);
    }

    public class GameObject
    {
        static List<GameObject> scene = new();
        string name;
        List<object> components = new();

        public GameObject(string name) { this.name = name; scene.Add(this); }
        public static GameObject Find(string name) => scene.Find(o => o.name == name);
        public T AddComponent<T>() where T : new() { T component = new T(); components.Add(component); return component; }
        public T GetComponent<T>() => (T)components.Find(c => c is T);
    }

    public class AudioSource { public void Play() => Console.WriteLine("touch sound played"); }

    // One file a key in the working folder, so that a setting outlives the run.
    public static class PlayerPrefs
    {
        public static string GetString(string key, string defaultValue) =>
            File.Exists("PlayerPrefs." + key) ? File.ReadAllText("PlayerPrefs." + key) : defaultValue;
        public static void SetString(string key, string value) => File.WriteAllText("PlayerPrefs." + key, value);
    }

    public class LocalUser
    {
        public bool authenticated;
        public void Authenticate(Action<bool> callback) => callback(authenticated = GooglePlayGames.PlayGamesPlatform.SignIn());
    }

    public static class Social
    {
        public static LocalUser localUser = new();
        public static void ShowLeaderboardUI() => Console.WriteLine("leaderboard opened");
    }

    public enum KeyCode { None, Escape }

    public static class Input
    {
        public static KeyCode keyDown;
        public static bool GetKeyDown(KeyCode key) => key == keyDown;
    }

    public static class Application
    {
        public static bool hasQuit;
        public static void Quit() { Console.WriteLine("app quit"); hasQuit = true; }
    }
}

namespace UnityEngine.UI
{
    public class Text { public string text; }
    public class Button { }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static void LoadScene(int sceneBuildIndex) => Console.WriteLine("scene " + sceneBuildIndex + " loaded");
    }
}
