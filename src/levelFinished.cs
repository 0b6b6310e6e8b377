/*
 * Unlocks the next level once the current one ends with a tracked body at rest, and keeps a timer
 * running while play continues. Start caches the Rigidbody of the scene object named palet1. Each
 * Update then reads shared flags from level_select, EndStateControl and collision_detect, together
 * with that body's speed. When the end state is set, game over is not, and the speed is under 0.1,
 * the flag of the active level picks which PlayerPrefs key "levelN" receives the value 5. While
 * neither the end state nor game over holds, timer.zamanDevam is set to true on every frame.
 */
using UnityEngine;

public partial class levelFinished : MonoBehaviour {

	private CarExternalInput multi;
	private collision_detect col_det;
	private timer timer;
	private CarMain carScript;
	private EndStateControl endstate;
	private level_select level_select;
	private level_secimi level_secimi;
	public GUIStyle level;
	public GUIStyle main;
	public GUIStyle restart;
	public GUIStyle nextLevel;
	public GUIStyle yildiz3;
	public GUIStyle yildiz2;
	public GUIStyle yildiz1;

	/// <summary>
	/// Rigidbody whose speed decides whether a finished level counts; Start fills it from palet1.
	/// </summary>
	public Rigidbody engineRpm;


	public GameObject startapp;

	/// <summary>
	/// Public, so it shows in the Inspector, but Start overwrites any value assigned there, and
	/// engineRpm is overwritten the same way.
	/// </summary>
	public GameObject palet;

	/// <summary>
	/// Runs once before the first Update, so engineRpm is set before Update reads its velocity.
	/// </summary>
	void Start () 
	{
		// GameObject.Find matches the exact name and returns null if no active object has it, so
		// the scene needs an active object called palet1 with a Rigidbody attached.
		palet = GameObject.Find("palet1");
		// Only this body's velocity magnitude is used, as the test for whether it has come to rest
		// after the level ends.
		engineRpm = palet.rigidbody;
	}
	
	// Update is called once per frame
	void Update () 
	{
		// Each block pairs level N's flag with the key for level N+1, so finishing level 1 writes
		// "level2" and finishing level 7 writes "level8". All conditions must hold in the same
		// frame. A body moving at 0.05 units per second qualifies, while one at 0.3 does not, and
		// a true gameOverKontrol blocks the write. The write repeats on every frame that the
		// conditions stay true, storing the same value 5 each time, and PlayerPrefs keeps the key
		// across sessions.
		if(level_select.level1 == true && EndStateControl.EndGameState == true)			
			if(engineRpm.velocity.magnitude < 0.1f && collision_detect.gameOverKontrol == false)
				PlayerPrefs.SetInt("level2",5);		
		// The blocks are independent ifs rather than else-if, so if more than one level flag were
		// true at once, every matching key would be written in the same frame.
		if(level_select.level2 == true && EndStateControl.EndGameState == true)			
			if(engineRpm.velocity.magnitude < 0.1f && collision_detect.gameOverKontrol == false)
				PlayerPrefs.SetInt("level3",5);
		if(level_select.level3 == true && EndStateControl.EndGameState == true)			
			if(engineRpm.velocity.magnitude < 0.1f && collision_detect.gameOverKontrol == false)
				PlayerPrefs.SetInt("level4",5);	
		if(level_select.level4 == true && EndStateControl.EndGameState == true)			
			if(engineRpm.velocity.magnitude < 0.1f && collision_detect.gameOverKontrol == false)
				PlayerPrefs.SetInt("level5",5);	
		if(level_select.level5 == true && EndStateControl.EndGameState == true)			
			if(engineRpm.velocity.magnitude < 0.1f && collision_detect.gameOverKontrol == false)
				PlayerPrefs.SetInt("level6",5);	
		if(level_select.level6 == true && EndStateControl.EndGameState == true)			
			if(engineRpm.velocity.magnitude < 0.1f && collision_detect.gameOverKontrol == false)
				PlayerPrefs.SetInt("level7",5);	
		if(level_select.level7 == true && EndStateControl.EndGameState == true)			
			if(engineRpm.velocity.magnitude < 0.1f && collision_detect.gameOverKontrol == false)
				PlayerPrefs.SetInt("level8",5);	
		if(level_select.level8 == true && EndStateControl.EndGameState == true)			
			if(engineRpm.velocity.magnitude < 0.1f && collision_detect.gameOverKontrol == false)
				PlayerPrefs.SetInt("level9",5);	
		if(level_select.level9 == true && EndStateControl.EndGameState == true)			
			if(engineRpm.velocity.magnitude < 0.1f && collision_detect.gameOverKontrol == false)
				PlayerPrefs.SetInt("level10",5);	
		if(level_select.level10 == true && EndStateControl.EndGameState == true)			
			if(engineRpm.velocity.magnitude < 0.1f && collision_detect.gameOverKontrol == false)
				PlayerPrefs.SetInt("level11",5);	
		if(level_select.level11 == true && EndStateControl.EndGameState == true)			
			if(engineRpm.velocity.magnitude < 0.1f && collision_detect.gameOverKontrol == false)
				PlayerPrefs.SetInt("level12",5);	
		if(level_select.level12 == true && EndStateControl.EndGameState == true)			
			if(engineRpm.velocity.magnitude < 0.1f && collision_detect.gameOverKontrol == false)
				PlayerPrefs.SetInt("level13",5);	
		if(level_select.level13 == true && EndStateControl.EndGameState == true)			
			if(engineRpm.velocity.magnitude < 0.1f && collision_detect.gameOverKontrol == false)
				PlayerPrefs.SetInt("level14",5);	
		if(level_select.level14 == true && EndStateControl.EndGameState == true)			
			if(engineRpm.velocity.magnitude < 0.1f && collision_detect.gameOverKontrol == false)
				PlayerPrefs.SetInt("level15",5);	
		if(level_select.level15 == true && EndStateControl.EndGameState == true)			
			if(engineRpm.velocity.magnitude < 0.1f && collision_detect.gameOverKontrol == false)
				PlayerPrefs.SetInt("level16",5);	
		if(level_select.level16 == true && EndStateControl.EndGameState == true)			
			if(engineRpm.velocity.magnitude < 0.1f && collision_detect.gameOverKontrol == false)
				PlayerPrefs.SetInt("level17",5);	
		if(level_select.level17 == true && EndStateControl.EndGameState == true)			
			if(engineRpm.velocity.magnitude < 0.1f && collision_detect.gameOverKontrol == false)
				PlayerPrefs.SetInt("level18",5);	
		if(level_select.level18 == true && EndStateControl.EndGameState == true)			
			if(engineRpm.velocity.magnitude < 0.1f && collision_detect.gameOverKontrol == false)
				PlayerPrefs.SetInt("level19",5);	
		if(level_select.level19 == true && EndStateControl.EndGameState == true)			
			if(engineRpm.velocity.magnitude < 0.1f && collision_detect.gameOverKontrol == false)
				PlayerPrefs.SetInt("level20",5);	
		if(level_select.level20 == true && EndStateControl.EndGameState == true)			
			if(engineRpm.velocity.magnitude < 0.1f && collision_detect.gameOverKontrol == false)
				PlayerPrefs.SetInt("level21",5);	
		if(level_select.level21 == true && EndStateControl.EndGameState == true)			
			if(engineRpm.velocity.magnitude < 0.1f && collision_detect.gameOverKontrol == false)
				PlayerPrefs.SetInt("level22",5);	
		if(level_select.level22 == true && EndStateControl.EndGameState == true)			
			if(engineRpm.velocity.magnitude < 0.1f && collision_detect.gameOverKontrol == false)
				PlayerPrefs.SetInt("level23",5);	
		if(level_select.level23 == true && EndStateControl.EndGameState == true)			
			if(engineRpm.velocity.magnitude < 0.1f && collision_detect.gameOverKontrol == false)
				PlayerPrefs.SetInt("level24",5);	
		if(level_select.level24 == true && EndStateControl.EndGameState == true)			
			if(engineRpm.velocity.magnitude < 0.1f && collision_detect.gameOverKontrol == false)
				PlayerPrefs.SetInt("level25",5);	
		if(level_select.level25 == true && EndStateControl.EndGameState == true)			
			if(engineRpm.velocity.magnitude < 0.1f && collision_detect.gameOverKontrol == false)
				PlayerPrefs.SetInt("level26",5);	
		if(level_select.level26 == true && EndStateControl.EndGameState == true)			
			if(engineRpm.velocity.magnitude < 0.1f && collision_detect.gameOverKontrol == false)
				PlayerPrefs.SetInt("level27",5);	
		if(level_select.level27 == true && EndStateControl.EndGameState == true)			
			if(engineRpm.velocity.magnitude < 0.1f && collision_detect.gameOverKontrol == false)
				PlayerPrefs.SetInt("level28",5);	
		if(level_select.level28 == true && EndStateControl.EndGameState == true)			
			if(engineRpm.velocity.magnitude < 0.1f && collision_detect.gameOverKontrol == false)
				PlayerPrefs.SetInt("level29",5);	
		if(level_select.level29 == true && EndStateControl.EndGameState == true)			
			if(engineRpm.velocity.magnitude < 0.1f && collision_detect.gameOverKontrol == false)
				PlayerPrefs.SetInt("level30",5);	
		if(level_select.level30 == true && EndStateControl.EndGameState == true)			
			if(engineRpm.velocity.magnitude < 0.1f && collision_detect.gameOverKontrol == false)
				PlayerPrefs.SetInt("level31",5);	
		if(level_select.level31 == true && EndStateControl.EndGameState == true)			
			if(engineRpm.velocity.magnitude < 0.1f && collision_detect.gameOverKontrol == false)
				PlayerPrefs.SetInt("level32",5);	
		if(level_select.level32 == true && EndStateControl.EndGameState == true)			
			if(engineRpm.velocity.magnitude < 0.1f && collision_detect.gameOverKontrol == false)
				PlayerPrefs.SetInt("level33",5);	
		if(level_select.level33 == true && EndStateControl.EndGameState == true)			
			if(engineRpm.velocity.magnitude < 0.1f && collision_detect.gameOverKontrol == false)
				PlayerPrefs.SetInt("level34",5);	
		if(level_select.level34 == true && EndStateControl.EndGameState == true)			
			if(engineRpm.velocity.magnitude < 0.1f && collision_detect.gameOverKontrol == false)
				PlayerPrefs.SetInt("level35",5);	
		if(level_select.level35 == true && EndStateControl.EndGameState == true)			
			if(engineRpm.velocity.magnitude < 0.1f && collision_detect.gameOverKontrol == false)
				PlayerPrefs.SetInt("level36",5);	
		if(level_select.level36 == true && EndStateControl.EndGameState == true)			
			if(engineRpm.velocity.magnitude < 0.1f && collision_detect.gameOverKontrol == false)
				PlayerPrefs.SetInt("level37",5);	
		if(level_select.level37 == true && EndStateControl.EndGameState == true)			
			if(engineRpm.velocity.magnitude < 0.1f && collision_detect.gameOverKontrol == false)
				PlayerPrefs.SetInt("level38",5);	
		if(level_select.level38 == true && EndStateControl.EndGameState == true)			
			if(engineRpm.velocity.magnitude < 0.1f && collision_detect.gameOverKontrol == false)
				PlayerPrefs.SetInt("level39",5);	
		// This is the final block: level39 writes "level40", and no block here reads a level40
		// flag, so finishing that level writes no key.
		if(level_select.level39 == true && EndStateControl.EndGameState == true)			
			if(engineRpm.velocity.magnitude < 0.1f && collision_detect.gameOverKontrol == false)
				PlayerPrefs.SetInt("level40",5);	
	// Runs every frame, whatever the unlock checks above did. While the level is neither finished
	// nor lost, the timer flag is forced to true, and this script never sets it back to false.
	if(EndStateControl.EndGameState == false && collision_detect.gameOverKontrol == false)	
		timer.zamanDevam = true;
	}
}
