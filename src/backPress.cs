/*
 * Maps the Escape key to one step back through the scenes: the city level returns to level
 * selection, level selection returns to the main menu, and the main menu quits the application.
 */
using System;
using UnityEngine;
[Serializable]
public class backPress : MonoBehaviour
{
    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        if (Input.GetKeyDown(KeyCode.Escape) && Application.loadedLevelName == "TheCity")
            Application.LoadLevel("level_select");
        if (Input.GetKeyDown(KeyCode.Escape) && Application.loadedLevelName == "main_menu")
            Application.Quit();
        if (Input.GetKeyDown(KeyCode.Escape) && Application.loadedLevelName == "level_select")
            Application.LoadLevel("main_menu");
    }

    public virtual void Main()
    {
    }
}
