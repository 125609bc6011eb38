/*
 * Extension helpers on path strings for editor use. GenerateNamespace turns the folder part of a
 * path after "/Scripts/" into a dotted namespace, but only when the Settings asset loaded from
 * Resources enables it. GetFilePaths walks a directory tree recursively and returns every file
 * path below it.
 */
using System.Collections.Generic;
using UnityEditor;
using UnityEngine;
namespace Redcode.CreateMenuContext
{
    public static class Extensions
    {
        public static string GenerateNamespace(this string path)
        {
            var _namespace = "";
            if(Resources.Load<Settings>(Constants.SettingsResource).GenerateNamespaces)
            {
                // The count of 2 splits only at the first "/Scripts/", so
                // "Assets/Scripts/A/Scripts/B.cs" leaves "A/Scripts/B.cs". Paths without that
                // folder return before any change is made.
                var _parts = path.Split(new []{ "/Scripts/" }, 2, System.StringSplitOptions.None);
                if(_parts.Length < 2)
                    return _namespace;
                _namespace = _parts[1].Replace('/', '.');
                // Drops the last segment, the file name, at the last '/', so "Assets/Scripts/UI/Menu/Main.cs"
                // gives "UI.Menu"; a file directly under Scripts has no '/' and gets "".
                _namespace = _namespace.Remove(System.Math.Max(_parts[1].LastIndexOf('/'), 0));
            }
                return _namespace;
        }

        public static bool IsDirectory(this string path)
        {
            return System.IO.Directory.Exists(path);
        }

        public static bool IsCSharpFile(this string path)
        {
            // EndsWith(string) without a comparison argument is case-sensitive, so ".CS" does not
            // match.
            return path.EndsWith(".cs");
        }
        public static List<string> GetFilePaths(this string path)
        {
            if(path.IsDirectory())
            {
                // Subdirectories come back among the entries and recurse in turn, so an empty
                // directory adds nothing. A path that is not an existing directory is returned as
                // the only item.
                var paths = System.IO.Directory.GetFileSystemEntries(path);
                List<string> _arr = new List<string>();
                foreach(var _path in paths)
                {
                    _arr.AddRange(GetFilePaths(_path));
                }
                return _arr;
            }
            return new List<string>(){ path };
            
        }
    }
}
