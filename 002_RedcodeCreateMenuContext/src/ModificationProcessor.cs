/*
 * Unity calls OnWillCreateAsset as the editor creates an asset. Generator writes content for that
 * path, then the file at its Path is reimported.
 */
using UnityEditor;
namespace Redcode.CreateMenuContext
{
    internal class ModificationProcessor : AssetModificationProcessor
    {
        public static void OnWillCreateAsset(string path)
        {
            var _generator = new Generator(path);
            _generator.CreateFileWithContent();
            AssetDatabase.ImportAsset(_generator.Path);
        }
    }
}
