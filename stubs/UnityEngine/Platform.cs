// Stand-in for the Unity engine: Time, Input, Application, QualitySettings, Screen, Resources, SceneManager.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    // Simulated time: every frame lasts 1/60 s; inside FixedUpdate deltaTime is the fixed step.
    public static class Time
    {
        internal static float fixedStep = 0.02f;
        public static float deltaTime => Engine.inFixed ? fixedStep : Engine.FrameDelta;
        public static float fixedDeltaTime { get => fixedStep; set => fixedStep = value; }
        public static float time => (float)(Engine.inFixed ? Engine.fixedTime : Engine.now);
        public static int frameCount => Engine.frameCount;
    }

    // Set by the player for one frame at a time; no touches.
    public static class Input
    {
        static readonly List<string> pending = new List<string>(), down = new List<string>();
        static string pendingText = "", text = "";
        static readonly bool[] mouseNext = new bool[3], mouse = new bool[3], mousePrev = new bool[3];

        public static Vector3 mousePosition { get; set; }
        public static string inputString => text;
        public static int touchCount => 0;
        public static Touch[] touches => new Touch[0];

        public static bool GetKeyDown(string name) => down.Contains(name.ToLowerInvariant());
        public static bool GetMouseButton(int button) => button >= 0 && button < 3 && mouse[button];
        public static bool GetMouseButtonUp(int button) => button >= 0 && button < 3 && !mouse[button] && mousePrev[button];

        // Key held down for the next frame only ("space", "return", "a", "1"...).
        public static void PressKey(string key)
        {
            key = key.ToLowerInvariant();
            pending.Add(key);
            pendingText += key.Length == 1 ? key : key == "space" ? " " : key == "return" || key == "enter" ? "\n" : key == "backspace" ? "\b" : "";
        }

        // Mouse button state from the next frame on (held until set again).
        public static void SetMouseButton(int button, bool pressed) => mouseNext[button] = pressed;

        internal static void BeginFrame()
        {
            down.Clear(); down.AddRange(pending); pending.Clear();
            text = pendingText; pendingText = "";
            for (int i = 0; i < 3; i++) { mousePrev[i] = mouse[i]; mouse[i] = mouseNext[i]; }
        }

        internal static void EndFrame() { down.Clear(); text = ""; }
    }

    public static class Application
    {
        public static string persistentDataPath { get; set; } = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".spaceplan");
        public static SystemLanguage systemLanguage { get; set; } = FromLang(Environment.GetEnvironmentVariable("LANG"));
        public static bool quitRequested;
        public static int targetFrameRate { get; set; } = -1;
        public static void Quit() => quitRequested = true;

        static SystemLanguage FromLang(string lang)
        {
            lang = (lang ?? "").ToLowerInvariant().Replace('-', '_');
            if (lang.StartsWith("zh")) return lang.StartsWith("zh_tw") || lang.StartsWith("zh_hk") ? SystemLanguage.ChineseTraditional : SystemLanguage.ChineseSimplified;
            string p = lang.Length >= 2 ? lang.Substring(0, 2) : "";
            switch (p)
            {
                case "fr": return SystemLanguage.French;
                case "de": return SystemLanguage.German;
                case "es": return SystemLanguage.Spanish;
                case "pt": return SystemLanguage.Portuguese;
                case "ru": return SystemLanguage.Russian;
                case "ar": return SystemLanguage.Arabic;
                case "tr": return SystemLanguage.Turkish;
                case "ko": return SystemLanguage.Korean;
                case "ja": return SystemLanguage.Japanese;
                default: return SystemLanguage.English;
            }
        }
    }

    public static class QualitySettings
    {
        public static int vSyncCount { get; set; } = 1;
    }

    public static class Screen
    {
        public static int width { get; set; } = 1920;
        public static int height { get; set; } = 1080;
        public static float dpi { get; set; } = 96;
    }

    // The player registers prefabs; anything else asked for is a blank asset named after its path.
    public static class Resources
    {
        static readonly Dictionary<string, Object> assets = new Dictionary<string, Object>();

        // A GameObject registered here becomes a prefab: out of the scene, no life cycle; its null serialized fields are filled.
        public static void Register(string path, Object asset)
        {
            assets[path] = asset;
            if (asset is GameObject g) Engine.MakePrefab(g);
        }

        public static Object Load(string path)
        {
            if (assets.TryGetValue(path, out var a) && a) return a;
            Type t = path.StartsWith("PV ") || path.StartsWith("SV ") || path.StartsWith("UI ") || path == "EndingOne" ? typeof(GameObject)
                : path.Contains("vid") ? typeof(MovieTexture) : typeof(AudioClip);
            return assets[path] = Blank(path, t);
        }

        public static T Load<T>(string path) where T : Object
        {
            if (assets.TryGetValue(path, out var a) && a is T t && a) return t;
            var b = (T)Blank(path, typeof(T));
            if (!assets.ContainsKey(path)) assets[path] = b;
            return b;
        }

        static Object Blank(string path, Type t)
        {
            if (t == typeof(GameObject) || t == typeof(Object)) return Engine.BlankPrefab(path);
            var o = (Object)Activator.CreateInstance(t, true);
            o.objName = path;
            return o;
        }
    }
}

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        readonly string sceneName;
        internal Scene(string name) { sceneName = name; }
        public string name => sceneName;
    }

    public static class SceneManager
    {
        // The player's scene builder; LoadScene destroys every live object, then calls it with Engine.Building true.
        public static Action<string> sceneBuilder;

        public static Scene GetActiveScene() => new Scene(Engine.activeScene);

        // Inside a frame the load happens at the end of the frame (as Unity); outside, at once.
        public static void LoadScene(string sceneName)
        {
            if (Engine.inFrame) Engine.pendingScene = sceneName;
            else Engine.LoadSceneNow(sceneName);
        }
    }
}
