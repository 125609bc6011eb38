using UnityEngine;

namespace MyGame.Modules.Submodules.CSharpGenerator.Demo
{
    /// <summary>
    /// Demonstration script used to test the generator is working correctly.
    /// </summary>
    public class GeneratedDemoScript : MonoBehaviour
    {
        /// <summary>
        /// Unity calls Start once, before the first frame, while the component is enabled.
        /// </summary>
        private void Start()
        {
            // print is MonoBehaviour's shortcut for Debug.Log.
            print("Script correctly generated!");
        }
    }
}
