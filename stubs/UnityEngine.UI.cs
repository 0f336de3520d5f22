// Stand-in for Unity's UI text and scene loading; the host sets how a scene is loaded.
using System;

namespace UnityEngine.UI
{
    public class Text : Component
    {
        string t;
        public string text
        {
            get => t;
            set { if (value != t) Console.WriteLine($"{name} {t = value}"); }
        }
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static Action<string> loader;
        public static void LoadScene(string sceneName) => loader(sceneName);
    }
}
