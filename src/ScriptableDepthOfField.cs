/*
 * Declares serializable three-level enums for depth-of-field resolution and quality, Low to High.
 */
using System;
using UnityEngine;

[System.Serializable]
public enum DofResolutionSetting {
	Low = 0,
	Normal = 1,
	High = 2,
}

[System.Serializable]
public enum DofQualitySetting {
	Low = 0,
	Medium = 1,
	High = 2
}
