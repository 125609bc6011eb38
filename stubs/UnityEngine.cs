// Stands in for Unity's UnityEngine, which doesn't run here: only the members that the project and example/ call.
using System;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object { }

    public class ScriptableObject : Object { }

    public class MonoBehaviour : Object
    {
        public static void print(object message) => Debug.Log(message);
    }

    public class Texture : Object { }

    public class Texture2D : Texture { }

    public class SerializeField : Attribute { }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
    }

    public static class Application
    {
        /// <summary>
        /// Writes the URL rather than opening it as Unity does.
        /// </summary>
        public static void OpenURL(string url) => Console.WriteLine("OpenURL " + url);
    }

    public static class Mathf
    {
        public static float Min(float a, float b) => Math.Min(a, b);
    }

    public static class Resources
    {
        // Reads Resources/<path>.asset beside the built code, in Unity's text asset form.
        public static T Load<T>(string path) where T : Object, new()
        {
            // Unity loads built resources, but this reads a text asset file beside the build.
            var file = Path.Combine(AppContext.BaseDirectory, "Resources", path + ".asset");
            if (!File.Exists(file))
                return null;
            var lines = File.ReadAllLines(file);
            var asset = new T();
            foreach (var field in typeof(T).GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
            {
                var at = Array.FindIndex(lines, line => line.StartsWith("  " + field.Name + ":"));
                if (at < 0)
                    continue;
                var value = lines[at].Substring(field.Name.Length + 3).Trim();
                if (field.FieldType == typeof(bool))
                    field.SetValue(asset, value == "1");
                else if (field.FieldType == typeof(string[]))
                    field.SetValue(asset, lines.Skip(at + 1).TakeWhile(line => line.StartsWith("  - ")).Select(line => line.Substring(4)).ToArray());
                else
                    field.SetValue(asset, value);
            }
            return asset;
        }
    }

    public class GUIStyle
    {
        public int fontSize;

        public GUIStyle() { }

        public GUIStyle(GUIStyle other) => fontSize = other.fontSize;
    }

    public class GUILayoutOption
    {
        internal bool isWidth;
        internal float value;
    }

    // Each control drawn writes one line.
    public static class GUILayout
    {
        // Set by the host: the caption of the button clicked.
        public static string clicked;

        public static GUILayoutOption Width(float width) => new GUILayoutOption { isWidth = true, value = width };

        public static GUILayoutOption Height(float height) => new GUILayoutOption { value = height };

        public static void BeginHorizontal(string style) { }

        public static void EndHorizontal() { }

        public static void Label(Texture image, params GUILayoutOption[] options) =>
            Console.WriteLine("image " + options.First(o => o.isWidth).value + "x" + options.First(o => !o.isWidth).value);

        public static void Label(string text, GUIStyle style = null) => Console.WriteLine(text);

        public static void Box(string text) => Console.WriteLine(text);

        public static bool Button(string text, params GUILayoutOption[] options)
        {
            Console.WriteLine("[" + text + "]");
            // True only when the caption equals the host-set value, not on real clicks as in
            // Unity.
            return text == clicked;
        }
    }
}
