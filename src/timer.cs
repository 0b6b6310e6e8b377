/*
 * Runs a per-level countdown and raises game over when it expires. Start picks the starting
 * seconds from the level flags read through level_select and starts the countdown. Update
 * subtracts frame time, mirrors the value into the static timerStatic for other scripts, and shows
 * it in whole seconds. At zero or below it sets both game-over flags on collision_detect.
 */
using UnityEngine;

[System.Serializable]
public class timer : MonoBehaviour{
	/// <summary>
	/// Remaining seconds. Nothing clamps it, so it can fall below zero.
	/// </summary>
	public float ad;
	private level_select level_select;
	private int oran;
	/// <summary>
	/// Static, so any script can pause or resume the countdown. Start only ever sets it to true, so
	/// an earlier true value carries into the next scene.
	/// </summary>
	[System.NonSerialized()]
	public static bool zamanDevam;
	private collision_detect col_det;
	/// <summary>
	/// Refreshed only while the countdown runs, so it keeps its last value when paused.
	/// </summary>
	[System.NonSerialized()]
	public static float timerStatic;
	
	public timer()
	{
	}
	
	public virtual void Start () {
		// Integer division: a 1080-pixel-wide screen gives 40, so the font size is 60.
		oran=(Screen.width/27);
		guiText.fontSize = (int)(oran*1.5f);
		
		// Every branch sets zamanDevam, so if no level flag is set, the countdown stays stopped
		// and ad keeps its inspector value.
		// If several level flags are set, the last matching branch wins.
		if (level_select.level1) {
			
			ad=50;
			zamanDevam=true;
			
		}
		
		if (level_select.level2) {
			
			ad=50;
			zamanDevam=true;
			
		}
		
		if (level_select.level3) {
			
			ad=50;
			zamanDevam=true;
			
		}
		
		if (level_select.level4) {
			
			ad=50;
			zamanDevam=true;
		}
		
		if (level_select.level5) {
			
			ad=45;
			zamanDevam=true;
		}
		
		if (level_select.level6) {
			
			ad=60;
			zamanDevam=true;
		}
		
		if (level_select.level7) {
			
			ad=50;
			zamanDevam=true;
		}
		
		if (level_select.level8) {
			
			ad=80;
			zamanDevam=true;
		}
		
		if (level_select.level9) {
			
			ad=70;
			zamanDevam=true;
		}
		
		if (level_select.level10) {
			
			ad=80;
			zamanDevam=true;
		}
		
		if (level_select.level11) {
			
			ad=70;
			zamanDevam=true;
		}
		
		if (level_select.level12) {
			
			ad=100;
			zamanDevam=true;
		}
		
		if (level_select.level13) {
			
			ad=90;
			zamanDevam=true;
		}	
		
		if (level_select.level14) {
			
			ad=100;
			zamanDevam=true;
		}
		
		if (level_select.level15) {
			
			ad=90;
			zamanDevam=true;
		}
		
		if (level_select.level16) {
			
			ad=100;
			zamanDevam=true;
		}
		
		if (level_select.level17) {
			
			ad=120;
			zamanDevam=true;
		}
		
		if (level_select.level18) {
			
			ad=140;
			zamanDevam=true;
		}
		
		if (level_select.level19) {
			
			ad=100;
			zamanDevam=true;
		}
		
		if (level_select.level20) {
			
			ad=100;
			zamanDevam=true;
		}
		
		
		if (level_select.level21) {
			
			ad=80;
			zamanDevam=true;
		}
		
		if (level_select.level22) {
			
			ad=100;
			zamanDevam=true;
		}
		
		if (level_select.level23) {
			
			ad=120;
			zamanDevam=true;
		}
		
		if (level_select.level24) {
			
			ad=150;
			zamanDevam=true;
		}
		
		if (level_select.level25) {
			
			ad=150;
			zamanDevam=true;
		}
		
		if (level_select.level26) {
			
			ad=150;
			zamanDevam=true;
		}
		
		if (level_select.level27) {
			
			ad=130;
			zamanDevam=true;
		}
		
		if (level_select.level28) {
			
			ad=130;
			zamanDevam=true;
		}
		
		if (level_select.level29) {
			
			ad=140;
			zamanDevam=true;
		}
		
		if (level_select.level30) {
			
			ad=170;
			zamanDevam=true;
		}
		if (level_select.level31) {
			
			ad=80;
			zamanDevam=true;
		}
		
		if (level_select.level32) {
			
			ad=90;
			zamanDevam=true;
		}
		
		if (level_select.level33) {
			
			ad=110;
			zamanDevam=true;
		}
		
		if (level_select.level34) {
			
			ad=120;
			zamanDevam=true;
		}
		
		if (level_select.level35) {
			
			ad=150;
			zamanDevam=true;
		}
		
		if (level_select.level36) {
			
			ad=140;
			zamanDevam=true;
		}
		
		if (level_select.level37) {
			
			ad=150;
			zamanDevam=true;
		}
		
		if (level_select.level38) {
			
			ad=190;
			zamanDevam=true;
		}
		
		if (level_select.level39) {
			
			ad=210;
			zamanDevam=true;
		}
		
		if (level_select.level40) {
			
			ad=210;
			zamanDevam=true;
		}
	
	
	}
	
	public virtual void Update () {
		
		if (zamanDevam) {
			
			// Frame-rate independent: 90 frames at 60 fps subtract about 1.5 seconds.
			ad-=Time.deltaTime;
			timerStatic=ad;
			
		}	
		
		// F0 rounds, so 49.6 shows as 50. At zero or below, including an inspector value of 0 when
		// no level matched, the text freezes.
		if (ad>0)
		guiText.text=ad.ToString("F0");
		
		else {
			// These static flags are set again on every frame after time runs out.
			collision_detect.gameOverKontrol2=true;
			collision_detect.gameOverKontrol=true;
		
		}
	
	}
}
