/*
 * Declares a serializable two-value enum for color correction: Simple is 0, Advanced is 1.
 */
using System;
using UnityEngine;

[System.Serializable]
public enum ColorCorrectionMode {
	Simple = 0,
	Advanced = 1
}
