/*
 * Declares two serializable enums: a three-level resolution and a two-level tweak mode.
 */
using System;
using UnityEngine;

[System.Serializable]
public enum SunShaftsResolution
{
	Low = 0,
	Normal = 1,
	High = 2
}

[System.Serializable]
public enum TweakMode
{
	Simple = 0,
	Advanced = 1
}
