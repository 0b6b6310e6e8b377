using UnityEngine;

[System.Serializable]
public class timer : MonoBehaviour{
	public float ad;
	private level_select level_select;
	private int oran;
	[System.NonSerialized()]
	public static bool zamanDevam;
	private collision_detect col_det;
	[System.NonSerialized()]
	public static float timerStatic;
	
	public timer()
	{
	}
	
	public virtual void Start () {
		// Each flag is compared with true; if several level flags are set, the last matching
		// branch wins.
		var d= true;
		
		oran=(Screen.width/27);
		guiText.fontSize = (int)(oran*1.5f);
		
		// Every branch sets zamanDevam, so if no level flag is set, the countdown stays stopped
		// and ad keeps its inspector value.
		if (level_select.level1==d) {
			
			// ad is the remaining time in seconds for this level.
			ad=50;
			zamanDevam=true;
			
		}
		
		if (level_select.level2==d) {
			
			ad=50;
			zamanDevam=true;
			
		}
		
		if (level_select.level3==d) {
			
			ad=50;
			zamanDevam=true;
			
		}
		
		if (level_select.level4==d) {
			
			ad=50;
			zamanDevam=true;
		}
		
		if (level_select.level5==d) {
			
			ad=45;
			zamanDevam=true;
		}
		
		if (level_select.level6==d) {
			
			ad=60;
			zamanDevam=true;
		}
		
		if (level_select.level7==d) {
			
			ad=50;
			zamanDevam=true;
		}
		
		if (level_select.level8==d) {
			
			ad=80;
			zamanDevam=true;
		}
		
		if (level_select.level9==d) {
			
			ad=70;
			zamanDevam=true;
		}
		
		if (level_select.level10==d) {
			
			ad=80;
			zamanDevam=true;
		}
		
		if (level_select.level11==d) {
			
			ad=70;
			zamanDevam=true;
		}
		
		if (level_select.level12==d) {
			
			ad=100;
			zamanDevam=true;
		}
		
		if (level_select.level13==d) {
			
			ad=90;
			zamanDevam=true;
		}	
		
		if (level_select.level14==d) {
			
			ad=100;
			zamanDevam=true;
		}
		
		if (level_select.level15==d) {
			
			ad=90;
			zamanDevam=true;
		}
		
		if (level_select.level16==d) {
			
			ad=100;
			zamanDevam=true;
		}
		
		if (level_select.level17==d) {
			
			ad=120;
			zamanDevam=true;
		}
		
		if (level_select.level18==d) {
			
			ad=140;
			zamanDevam=true;
		}
		
		if (level_select.level19==d) {
			
			ad=100;
			zamanDevam=true;
		}
		
		if (level_select.level20==d) {
			
			ad=100;
			zamanDevam=true;
		}
		
		
		if (level_select.level21==d) {
			
			ad=80;
			zamanDevam=true;
		}
		
		if (level_select.level22==d) {
			
			ad=100;
			zamanDevam=true;
		}
		
		if (level_select.level23==d) {
			
			ad=120;
			zamanDevam=true;
		}
		
		if (level_select.level24==d) {
			
			ad=150;
			zamanDevam=true;
		}
		
		if (level_select.level25==d) {
			
			ad=150;
			zamanDevam=true;
		}
		
		if (level_select.level26==d) {
			
			ad=150;
			zamanDevam=true;
		}
		
		if (level_select.level27==d) {
			
			ad=130;
			zamanDevam=true;
		}
		
		if (level_select.level28==d) {
			
			ad=130;
			zamanDevam=true;
		}
		
		if (level_select.level29==d) {
			
			ad=140;
			zamanDevam=true;
		}
		
		if (level_select.level30==d) {
			
			ad=170;
			zamanDevam=true;
		}
		if (level_select.level31==d) {
			
			ad=80;
			zamanDevam=true;
		}
		
		if (level_select.level32==d) {
			
			ad=90;
			zamanDevam=true;
		}
		
		if (level_select.level33==d) {
			
			ad=110;
			zamanDevam=true;
		}
		
		if (level_select.level34==d) {
			
			ad=120;
			zamanDevam=true;
		}
		
		if (level_select.level35==d) {
			
			ad=150;
			zamanDevam=true;
		}
		
		if (level_select.level36==d) {
			
			ad=140;
			zamanDevam=true;
		}
		
		if (level_select.level37==d) {
			
			ad=150;
			zamanDevam=true;
		}
		
		if (level_select.level38==d) {
			
			ad=190;
			zamanDevam=true;
		}
		
		if (level_select.level39==d) {
			
			ad=210;
			zamanDevam=true;
		}
		
		if (level_select.level40==d) {
			
			ad=210;
			zamanDevam=true;
		}
	
	
	}
	
	/// <summary>
	/// Counts ad down by frame time while zamanDevam is set and mirrors it into timerStatic for
	/// other scripts.
	/// </summary>
	public virtual void Update () {
		
		if (zamanDevam) {
			
			ad-=Time.deltaTime;
			timerStatic=ad;
			
		}	
		
		// F0 rounds to whole seconds, so 0.4 s left shows as 0 while still counting.
		if (ad>0)
		guiText.text=ad.ToString("F0");
		
		else {
			// Both game-over flags are set on every frame once ad reaches zero or below, not only
			// once.
			collision_detect.gameOverKontrol2=true;
			collision_detect.gameOverKontrol=true;
		
		}
	
	}
}
