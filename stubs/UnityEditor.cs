// Stands in for Unity's UnityEditor, which doesn't run here: only the members that the project and example/ call.
using System;
using System.Reflection;
using UnityEngine;

namespace UnityEditor
{
    public class CustomEditor : Attribute
    {
        public readonly Type inspectedType;

        public CustomEditor(Type inspectedType) => this.inspectedType = inspectedType;
    }

    public class CanEditMultipleObjects : Attribute { }

    public class InitializeOnLoad : Attribute { }

    public class MenuItem : Attribute
    {
        public readonly string menuItem;

        public MenuItem(string itemName) => menuItem = itemName;
    }

    public class Editor : ScriptableObject
    {
        public UnityEngine.Object target;

        protected virtual void OnHeaderGUI() { }

        public virtual void OnInspectorGUI() => DrawDefaultInspector();

        // Writes the target's class, then each serialized field: public, or marked SerializeField.
        public bool DrawDefaultInspector()
        {
            Console.WriteLine("Script: " + target.GetType().Name);
            foreach (var field in target.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
            {
                if (field.IsPublic || field.IsDefined(typeof(SerializeField)))
                    Console.WriteLine(field.Name + ": " + field.GetValue(target));
            }
            // This always returns false. Unity returns whether anything changed and draws controls
            // instead of writing lines.
            return false;
        }
    }

    public class EditorWindow : ScriptableObject { }

    public class AssetModificationProcessor { }

    public static class AssetDatabase
    {
        /// <summary>
        /// This only writes a line, where Unity imports the asset.
        /// </summary>
        public static void ImportAsset(string path) => Console.WriteLine("ImportAsset " + path);
    }

    public static class EditorStyles
    {
        public static GUIStyle whiteLargeLabel = new GUIStyle();
        public static GUIStyle wordWrappedLabel = new GUIStyle();
        public static GUIStyle wordWrappedMiniLabel = new GUIStyle();
    }

    public static class EditorGUIUtility
    {
        // Set by the host.
        public static float currentViewWidth;
    }
}
