// A stand-in for the Unity engine: only what manager.cs uses.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class MonoBehaviour { }

    public class Sprite { public string name; }

    public static class Random
    {
        public static int Range(int min, int max) => System.Random.Shared.Next(min, max);
    }

    public static class Application
    {
        public static bool isQuitting;
        /// <summary>
        /// Quit only sets the flag here; Unity's Application.Quit shuts down the running player.
        /// </summary>
        public static void Quit() => isQuitting = true;
    }
}

namespace UnityEngine.UI
{
    public class Text { public string text; }

    public class Image { public Sprite sprite; }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static Dictionary<string, Action> scenes = new();
        public static void LoadScene(string sceneName) => scenes[sceneName]();
    }
}
