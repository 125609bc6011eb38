/*
 * A ScriptableObject with three serialized public fields: an icon, a title and a description.
 */
using UnityEngine;

public class Readme : ScriptableObject
{
    public Texture2D icon;
    public string title;
    public string description;
}
