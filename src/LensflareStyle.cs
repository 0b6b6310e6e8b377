/*
 * Declares a serializable enum of three lens flare styles, numbered 0 to 2.
 */
using System;
using UnityEngine;

[System.Serializable]
public enum LensflareStyle {
	Ghosting = 0,
	Hollywood = 1,
	Combined = 2
}
