/*
 * Runs the command named by the first argument against the classes of Readme's assembly. "menu"
 * invokes a MenuItem method, and "create" writes a script and passes it to each
 * AssetModificationProcessor. "play" calls Start on a named type, and any other command draws that
 * type with its custom editor.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEditor;
using UnityEngine;

namespace Example
{
    // Plays the Unity editor's part, finding the project's classes as Unity does: by base class, attribute and method name.
    public static class Program
    {
        /// <summary>
        /// Takes in protected and private members as well, so methods such as OnHeaderGUI and
        /// OnWillCreateAsset are found.
        /// </summary>
        const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
        static readonly Type[] Types = typeof(Readme).Assembly.GetTypes();

        public static void Main(string[] args)
        {
            // Every command needs at least two arguments, or this throws.
            var name = args[1];
            // Single throws unless exactly one method carries this menu path, and the method must
            // be static and parameterless.
            if (args[0] == "menu")
                Types.SelectMany(t => t.GetMethods(Any)).Single(m => m.GetCustomAttribute<MenuItem>()?.menuItem == name).Invoke(null, null);
            else if (args[0] == "create")
            {
                Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(name)));
                // The class is named after the file, so Main.cs gives class Main.
                File.WriteAllText(name, "using UnityEngine;\n\npublic class " + Path.GetFileNameWithoutExtension(name) + " : MonoBehaviour\n{\n}\n");
                foreach (var type in Types.Where(t => t.IsSubclassOf(typeof(AssetModificationProcessor))))
                    type.GetMethod("OnWillCreateAsset", Any).Invoke(null, new object[] { name + ".meta" });
                Console.Write(File.ReadAllText(name));
            }
            else
            {
                // Matches by simple type name, so the name must be unique in the assembly.
                var target = Activator.CreateInstance(Types.Single(t => t.Name == name));
                if (args[0] == "play")
                {
                    Call(target, "Start");
                    return;
                }
                // The value is static and outlives one run, so it is cleared before options are
                // read.
                GUILayout.clicked = null;
                for (var i = 2; i < args.Length; i++)
                {
                    if (args[i] == "--width")
                        EditorGUIUtility.currentViewWidth = float.Parse(args[++i]);
                    else if (args[i] == "--click")
                        GUILayout.clicked = args[++i];
                    else
                        target.GetType().GetField(args[i].Split('=')[0]).SetValue(target, args[i].Substring(args[i].IndexOf('=') + 1));
                }
                var editor = (Editor)Activator.CreateInstance(Types.Single(t => t.GetCustomAttribute<CustomEditor>()?.inspectedType == target.GetType()));
                editor.target = (UnityEngine.Object)target;
                // The header is drawn first, so its lines come before the inspector's.
                Call(editor, "OnHeaderGUI");
                editor.OnInspectorGUI();
            }
        }

        /// <summary>
        /// Invokes a parameterless method by name, even a non-public one.
        /// </summary>
        static void Call(object target, string method) => target.GetType().GetMethod(method, Any).Invoke(target, null);
    }
}
