/*
 * A ScriptableObject asset holding editor options, set through serialized fields and exposed
 * read-only: whether namespaces are generated, and an array of default usings.
 */
using UnityEngine;
namespace Redcode.CreateMenuContext
{
    public class Settings : ScriptableObject
    {
        [SerializeField] private bool _generateNamespaces;
        [SerializeField] private string[] _defaultUsings;

        public bool GenerateNamespaces
        {
            get 
            {
                return _generateNamespaces;
            }
        }

        public string [] DefaultUsings
        {
            get
            {
                return _defaultUsings;
            }
        }
    }
}
