/*
 * Serializable pair of a string key and a sprite, editable in the Unity inspector.
 */
using UnityEngine;

[System.Serializable]
public class LogoObject
{
    public string key;
    public Sprite image; 
}
