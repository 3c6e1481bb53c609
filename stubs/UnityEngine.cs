// Stand-in for the parts of the Unity engine that the Level-Select scripts call; not the engine.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Object
    {
        public string name;
    }

    public class Texture2D : Object { }

    public class GUITexture
    {
        public Texture2D texture;
    }

    public class MonoBehaviour : Object
    {
        public GUITexture guiTexture = new GUITexture();
    }

    public static class Application
    {
        public static string loadedLevelName;
        public static event Action quitting;

        /// <summary>
        /// This stub only records the name, whereas Unity's LoadLevel loads that scene.
        /// </summary>
        public static void LoadLevel(string name)
        {
            loadedLevelName = name;
        }

        public static void Quit()
        {
            quitting?.Invoke();
        }
    }

    public static class PlayerPrefs
    {
        static readonly Dictionary<string, int> ints = new();

        public static int GetInt(string key)
        {
            return ints.GetValueOrDefault(key);
        }

        public static void SetInt(string key, int value)
        {
            ints[key] = value;
        }
    }
}
