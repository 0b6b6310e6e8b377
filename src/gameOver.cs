/*
 * Shows the game-over panel once collision_detect raises gameOverKontrol2. While that flag holds,
 * every GUI pass stops the timer, zeroes all car inputs and draws a box, a "Game Over" label and
 * four icon buttons sized from the screen. Three of the buttons load the main menu, the level
 * selection or the current level again.
 */
using System;
using System.Runtime.CompilerServices;
using UnityEngine;
[Serializable]
public class gameOver : MonoBehaviour
{
    private collision_detect col_det;
    public GUIStyle main;
    public GUIStyle level;
    public GUIStyle restart;
    public GUIStyle nextLevel;
    public GUIStyle yazi;
    private CarExternalInput multi;
    private timer timer;
    private EndStateControl endstate;
    private CarMain carScript;
    private level_select level_select;
    private int oran;
    private int sayi;
    public GameObject startapp;
    private int rastgeleSayi;

    public virtual void Start()
    {
        collision_detect.gameOverKontrol2 = false;
        // Integer division sets the label font to a sixteenth of the screen width, for example 80
        // for a width of 1280.
        oran = Screen.width / 16;
        yazi.fontSize = oran;
        // The integer overload excludes the upper bound and returns 0, 1 or 2, so startapp appears
        // on game over in about one run out of three.
        rastgeleSayi = UnityEngine.Random.Range(0, 3);
    }

    public virtual void OnGUI()
    {
        if (collision_detect.gameOverKontrol2)
        {
            timer.zamanDevam = false;
            CarExternalInput.wheelAngle = 0;
            CarMain.direksiyon = 0;
            CarMain.gaz = 0;
            CarMain.fren = 0;
            // The box starts about a quarter of the width from the left and spans half the screen.
            // On a 1280 by 720 screen it begins near (320, 135) and measures 640 by 360.
            GUI.Box(new Rect(Screen.width - Screen.width / 1.333f, Screen.height - Screen.height / 1.23f, Screen.width / 2, Screen.height / 2), string.Empty);
            GUI.TextField(new Rect(Screen.width - (Screen.width - Screen.width / 4 - Screen.width / 13), Screen.height - (Screen.height - Screen.width / 8 - Screen.width / 64), Screen.width / 4, Screen.width / 12.8f), "Game Over", yazi);
            // The four buttons share one row and differ only in their x offset, odd multiples of a
            // twentieth of the width. On a 1280-wide screen that gives 64, 192, 320 and 448 pixels
            // past the box edge, plus 10.
            if (GUI.Button(new Rect(Screen.width - Screen.width / 1.333f + Screen.width / 20 + Screen.width / 128, Screen.height - (Screen.height - Screen.width / 8 - Screen.width / 32) + Screen.height / 6, Screen.width / 12, Screen.width / 11), string.Empty, main))
                Application.LoadLevel("main_menu");
            if (GUI.Button(new Rect(Screen.width - Screen.width / 1.333f + Screen.width / 20 * 3 + Screen.width / 128, Screen.height - (Screen.height - Screen.width / 8 - Screen.width / 32) + Screen.height / 6, Screen.width / 12, Screen.width / 11), string.Empty, level))
                Application.LoadLevel("level_select");
            if (GUI.Button(new Rect(Screen.width - Screen.width / 1.333f + Screen.width / 20 * 5 + Screen.width / 128, Screen.height - (Screen.height - Screen.width / 8 - Screen.width / 32) + Screen.height / 6, Screen.width / 12, Screen.width / 11), string.Empty, restart))
            {
                CarExternalInput.wheelAngle = 0;
                Application.LoadLevel(Application.loadedLevel);
            }
            GUI.Button(new Rect(Screen.width - Screen.width / 1.333f + Screen.width / 20 * 7 + Screen.width / 128, Screen.height - (Screen.height - Screen.width / 8 - Screen.width / 32) + Screen.height / 6, Screen.width / 12, Screen.width / 11), string.Empty, nextLevel);
            if (rastgeleSayi == 1)
                startapp.SetActive(true);
        }
    }

    public virtual void Main()
    {
    }
}
