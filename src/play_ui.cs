/*
 * Draws a three-button menu with Unity's immediate-mode GUI. Play loads the level_select scene,
 * More Games opens a store page, and Quit exits the application. The font size is set once in
 * Start from the screen width, so labels scale with the device.
 */
using UnityEngine;

[System.Serializable]
public class play_ui : MonoBehaviour{
	public GUIStyle play;
	private int oran;
	
	private string url;
	
	public play_ui()
	{
		url="https://play.google.com/store/apps/developer?id=Sample+Studio";
	}
	
	public virtual void Start () {

		// Integer division: a 1080-pixel-wide screen gives a font size of 45.
		oran=(Screen.width/24);
		play.fontSize = oran;
	}
	
	public virtual void OnGUI () {
		
		// The three buttons share x, width and height and differ only in y, which is offset by
		// -Screen.width/8, 0 and +Screen.width/8, so the stack keeps its proportions.
		if (GUI.Button (new Rect (Screen.width-Screen.width/1.333f+ ((Screen.width/20) + (Screen.width/128)+(Screen.width/3)), Screen.height-((Screen.height-Screen.width / 8)-(Screen.width / 32))+Screen.height / 6-Screen.width/8, Screen.width / 3, Screen.width / 9),"Play",play )) { 

			            Application.LoadLevel("level_select");  

		                       } 
		

		
		if (GUI.Button (new Rect (Screen.width-Screen.width/1.333f+ ((Screen.width/20) + (Screen.width/128)+(Screen.width/3)), Screen.height-((Screen.height-Screen.width / 8)-(Screen.width / 32))+Screen.height / 6, Screen.width / 3, Screen.width / 9),"More Games",play )) { 
		Application.OpenURL (url);
		
		
		
		}

		if (GUI.Button (new Rect (Screen.width-Screen.width/1.333f+ ((Screen.width/20) + (Screen.width/128)+(Screen.width/3)), Screen.height-((Screen.height-Screen.width / 8)-(Screen.width / 32))+Screen.height / 6+Screen.width/8, Screen.width / 3, Screen.width / 9),"Quit",play )) {
			
			Application.Quit();
			
		}
		
		}
}
