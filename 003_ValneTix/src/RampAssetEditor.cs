/*
 * Registers an inspector for RampAsset that shows only the default fields.
 */
using UnityEngine;
using UnityEditor;



[CustomEditor(typeof(RampAsset))]
public class RampAssetEditor : Editor
{
    public override void OnInspectorGUI()
    {
        base.OnInspectorGUI();
    }
}
