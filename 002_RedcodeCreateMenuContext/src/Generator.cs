using System.IO;
using System.Linq;
using UnityEngine;
namespace Redcode.CreateMenuContext
{
    public class Generator
    {
        /// <summary>
        /// The new asset's own path: Unity hands over the path of its .meta file.
        /// </summary>
        public string Path { get; private set; }

        public Generator(string path)
        {
            Path = System.IO.Path.ChangeExtension(path, null);
        }

        /// <summary>
        /// Puts the default usings above each C# file's own, and the rest inside the namespace of its folder.
        /// </summary>
        public void CreateFileWithContent()
        {
            var _settings = Resources.Load<Settings>(Constants.SettingsResource);
            foreach(var _path in Path.GetFilePaths())
            {
                if(!_path.IsCSharpFile())
                    continue;
                var _lines = File.ReadAllLines(_path);
                var _content = (_settings.DefaultUsings ?? new string[0]).Select(_using => "using " + _using + ";")
                    .Concat(_lines.Where(_line => _line.StartsWith("using "))).Distinct().ToList();
                _content.Add("");
                var _body = _lines.Where(_line => !_line.StartsWith("using ")).SkipWhile(string.IsNullOrWhiteSpace);
                var _namespace = _path.GenerateNamespace();
                if(_namespace == "")
                    _content.AddRange(_body);
                else
                {
                    _content.Add("namespace " + _namespace);
                    _content.Add("{");
                    _content.AddRange(_body.Select(_line => _line == "" ? _line : "    " + _line));
                    _content.Add("}");
                }
                File.WriteAllLines(_path, _content);
            }
        }
    }
}
