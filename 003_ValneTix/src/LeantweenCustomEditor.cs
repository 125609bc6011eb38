/*
 * Registers a multi-object inspector for LeantweenCustomAnimator that draws only Unity's default
 * fields.
 */
using UnityEngine;
using UnityEditor;
using TallaNix.TME;

[CanEditMultipleObjects]
[CustomEditor(typeof(LeantweenCustomAnimator))]
public class LeantweenCustomEditor : Editor
{
    public override void OnInspectorGUI()
    {
        base.OnInspectorGUI();
    }
}
