/*
 * Adds a Window menu entry that opens the online documentation page in the default browser.
 */
using UnityEditor;
using UnityEngine;

namespace ValneTix
{
    public class ValneTixWindow : EditorWindow
    {
        [MenuItem("Window/ValneTix/Online Documentation")]
        public static void OpenDocumentation()
        {
            Application.OpenURL("https://ui-kit.example/");
        }
    }
}
