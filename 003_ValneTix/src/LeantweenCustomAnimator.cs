/*
 * An empty MonoBehaviour subclass, with no fields or methods of its own.
 */
using UnityEngine;

namespace TallaNix.TME
{
    public class LeantweenCustomAnimator : MonoBehaviour
    {
    }
}
