using UnityEngine;

/// <summary>
/// The level choice screen: 40 buttons, eight a row. Level 1 is always open, level N once
/// levelFinished has written 5 to PlayerPrefs "levelN". Choosing an open level sets its flag alone
/// and loads TheCity, where timer, level_secimi and levelFinished read it.
/// </summary>
[System.Serializable]
public class level_select : MonoBehaviour{
	[System.NonSerialized] public static bool level1;
	[System.NonSerialized] public static bool level2;
	[System.NonSerialized] public static bool level3;
	[System.NonSerialized] public static bool level4;
	[System.NonSerialized] public static bool level5;
	[System.NonSerialized] public static bool level6;
	[System.NonSerialized] public static bool level7;
	[System.NonSerialized] public static bool level8;
	[System.NonSerialized] public static bool level9;
	[System.NonSerialized] public static bool level10;
	[System.NonSerialized] public static bool level11;
	[System.NonSerialized] public static bool level12;
	[System.NonSerialized] public static bool level13;
	[System.NonSerialized] public static bool level14;
	[System.NonSerialized] public static bool level15;
	[System.NonSerialized] public static bool level16;
	[System.NonSerialized] public static bool level17;
	[System.NonSerialized] public static bool level18;
	[System.NonSerialized] public static bool level19;
	[System.NonSerialized] public static bool level20;
	[System.NonSerialized] public static bool level21;
	[System.NonSerialized] public static bool level22;
	[System.NonSerialized] public static bool level23;
	[System.NonSerialized] public static bool level24;
	[System.NonSerialized] public static bool level25;
	[System.NonSerialized] public static bool level26;
	[System.NonSerialized] public static bool level27;
	[System.NonSerialized] public static bool level28;
	[System.NonSerialized] public static bool level29;
	[System.NonSerialized] public static bool level30;
	[System.NonSerialized] public static bool level31;
	[System.NonSerialized] public static bool level32;
	[System.NonSerialized] public static bool level33;
	[System.NonSerialized] public static bool level34;
	[System.NonSerialized] public static bool level35;
	[System.NonSerialized] public static bool level36;
	[System.NonSerialized] public static bool level37;
	[System.NonSerialized] public static bool level38;
	[System.NonSerialized] public static bool level39;
	[System.NonSerialized] public static bool level40;

	public virtual void OnGUI () {
		
		// Each button is a tenth of the screen wide apart and a seventh of its height apart.
		for (int i=1; i<=40; i++) {
			bool acik = i==1 || PlayerPrefs.GetInt("level"+i)==5;
			if (GUI.Button (new Rect (Screen.width/10*(1+(i-1)%8), Screen.height/7*(1+(i-1)/8), Screen.width/11, Screen.height/8), acik ? i.ToString() : i+" locked") && acik) {
				
				// Exactly one flag is set, so the scripts of TheCity see only the chosen level.
				for (int n=1; n<=40; n++)
					typeof(level_select).GetField("level"+n).SetValue(null, n==i);
				Application.LoadLevel("TheCity");
				
			}
		}
	}
}
