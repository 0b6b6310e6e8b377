/*
 * Builds the chosen level when the scene starts. On Awake it checks forty boolean flags, level1 to
 * level40, which it reads through the level_select field. For each flag that is true, it clones
 * the matching lvlN prefab at the world origin and moves the car to that level's start point.
 * Levels share start points in blocks of ten. Update and Main do nothing.
 */
using System;
using UnityEngine;

[Serializable()]
public class level_secimi : MonoBehaviour
{
	/// <summary>
	/// Only Awake uses this field, and only to read its level1 to level40 flags. Nothing in this
	/// class assigns it.
	/// </summary>
	private level_select level_select;

	/// <summary>
	/// The lvl1 to lvl40 prefabs line up one to one with the flags level1 to level40. Flag N always
	/// spawns prefab lvlN, so adding a level takes a new field, a new flag and a new block in
	/// Awake.
	/// </summary>
	public GameObject lvl1;

	public GameObject lvl2;

	public GameObject lvl3;

	public GameObject lvl4;

	public GameObject lvl5;

	public GameObject lvl6;

	public GameObject lvl7;

	public GameObject lvl8;

	public GameObject lvl9;

	public GameObject lvl10;

	public GameObject lvl11;

	public GameObject lvl12;

	public GameObject lvl13;

	public GameObject lvl14;

	public GameObject lvl15;

	public GameObject lvl16;

	public GameObject lvl17;

	public GameObject lvl18;

	public GameObject lvl19;

	public GameObject lvl20;

	public GameObject lvl21;

	public GameObject lvl22;

	public GameObject lvl23;

	public GameObject lvl24;

	public GameObject lvl25;

	public GameObject lvl26;

	public GameObject lvl27;

	public GameObject lvl28;

	public GameObject lvl29;

	public GameObject lvl30;

	public GameObject lvl31;

	public GameObject lvl32;

	public GameObject lvl33;

	public GameObject lvl34;

	public GameObject lvl35;

	public GameObject lvl36;

	public GameObject lvl37;

	public GameObject lvl38;

	public GameObject lvl39;

	public GameObject lvl40;

	/// <summary>
	/// The car is already in the scene and is only moved, never created. Its start point depends on
	/// which block of ten the selected level falls in.
	/// </summary>
	public GameObject car;

	/// <summary>
	/// This constructor is empty. Unity creates and sets up MonoBehaviours itself, so any setup
	/// belongs in Awake rather than here.
	/// </summary>
	public level_secimi()
	{
	}

	/// <summary>
	/// Unity calls Awake before Start, so the level and the car position are ready before other
	/// scripts' Start methods run. The checks are separate ifs, not an else-if chain, and they run
	/// from level 1 up to level 40. If several flags are true, every matching prefab is spawned and
	/// the car ends at the start point of the highest-numbered one. For example, with level5 and
	/// level12 both true, lvl5 and lvl12 are both spawned and the car ends at (15, 7, -235). If no
	/// flag is true, nothing is spawned and the car stays where it was.
	/// </summary>
	public virtual void Awake()
	{
		if (level_select.level1)
		{
			// Each prefab is cloned at the origin with identity rotation, so its layout comes
			// entirely from the prefab's own transform. The returned clone is not kept, so this
			// script cannot refer to the spawned level later.
			UnityEngine.Object.Instantiate(lvl1, new Vector3(0f, 0f, 0f), Quaternion.identity);
			// Levels 1 to 10 all start the car at (-17, 0, 0).
			car.transform.position = new Vector3(-17f, 0f, 0f);
		}
		if (level_select.level2)
		{
			UnityEngine.Object.Instantiate(lvl2, new Vector3(0f, 0f, 0f), Quaternion.identity);
			car.transform.position = new Vector3(-17f, 0f, 0f);
		}
		if (level_select.level3)
		{
			UnityEngine.Object.Instantiate(lvl3, new Vector3(0f, 0f, 0f), Quaternion.identity);
			car.transform.position = new Vector3(-17f, 0f, 0f);
		}
		if (level_select.level4)
		{
			UnityEngine.Object.Instantiate(lvl4, new Vector3(0f, 0f, 0f), Quaternion.identity);
			car.transform.position = new Vector3(-17f, 0f, 0f);
		}
		if (level_select.level5)
		{
			UnityEngine.Object.Instantiate(lvl5, new Vector3(0f, 0f, 0f), Quaternion.identity);
			car.transform.position = new Vector3(-17f, 0f, 0f);
		}
		if (level_select.level6)
		{
			UnityEngine.Object.Instantiate(lvl6, new Vector3(0f, 0f, 0f), Quaternion.identity);
			car.transform.position = new Vector3(-17f, 0f, 0f);
		}
		if (level_select.level7)
		{
			UnityEngine.Object.Instantiate(lvl7, new Vector3(0f, 0f, 0f), Quaternion.identity);
			car.transform.position = new Vector3(-17f, 0f, 0f);
		}
		if (level_select.level8)
		{
			UnityEngine.Object.Instantiate(lvl8, new Vector3(0f, 0f, 0f), Quaternion.identity);
			car.transform.position = new Vector3(-17f, 0f, 0f);
		}
		if (level_select.level9)
		{
			UnityEngine.Object.Instantiate(lvl9, new Vector3(0f, 0f, 0f), Quaternion.identity);
			car.transform.position = new Vector3(-17f, 0f, 0f);
		}
		if (level_select.level10)
		{
			UnityEngine.Object.Instantiate(lvl10, new Vector3(0f, 0f, 0f), Quaternion.identity);
			car.transform.position = new Vector3(-17f, 0f, 0f);
		}
		// Levels 11 to 20 make up the second block and all start the car at (15, 7, -235).
		if (level_select.level11)
		{
			UnityEngine.Object.Instantiate(lvl11, new Vector3(0f, 0f, 0f), Quaternion.identity);
			car.transform.position = new Vector3(15f, 7f, -235f);
		}
		if (level_select.level12)
		{
			UnityEngine.Object.Instantiate(lvl12, new Vector3(0f, 0f, 0f), Quaternion.identity);
			car.transform.position = new Vector3(15f, 7f, -235f);
		}
		if (level_select.level13)
		{
			UnityEngine.Object.Instantiate(lvl13, new Vector3(0f, 0f, 0f), Quaternion.identity);
			car.transform.position = new Vector3(15f, 7f, -235f);
		}
		if (level_select.level14)
		{
			UnityEngine.Object.Instantiate(lvl14, new Vector3(0f, 0f, 0f), Quaternion.identity);
			car.transform.position = new Vector3(15f, 7f, -235f);
		}
		if (level_select.level15)
		{
			UnityEngine.Object.Instantiate(lvl15, new Vector3(0f, 0f, 0f), Quaternion.identity);
			car.transform.position = new Vector3(15f, 7f, -235f);
		}
		if (level_select.level16)
		{
			UnityEngine.Object.Instantiate(lvl16, new Vector3(0f, 0f, 0f), Quaternion.identity);
			car.transform.position = new Vector3(15f, 7f, -235f);
		}
		if (level_select.level17)
		{
			UnityEngine.Object.Instantiate(lvl17, new Vector3(0f, 0f, 0f), Quaternion.identity);
			car.transform.position = new Vector3(15f, 7f, -235f);
		}
		if (level_select.level18)
		{
			UnityEngine.Object.Instantiate(lvl18, new Vector3(0f, 0f, 0f), Quaternion.identity);
			car.transform.position = new Vector3(15f, 7f, -235f);
		}
		if (level_select.level19)
		{
			UnityEngine.Object.Instantiate(lvl19, new Vector3(0f, 0f, 0f), Quaternion.identity);
			car.transform.position = new Vector3(15f, 7f, -235f);
		}
		if (level_select.level20)
		{
			UnityEngine.Object.Instantiate(lvl20, new Vector3(0f, 0f, 0f), Quaternion.identity);
			car.transform.position = new Vector3(15f, 7f, -235f);
		}
		// Levels 21 to 30 all start the car at (-145, 0, -65). For example, if only level23 is
		// true, lvl23 is spawned and the car is placed at (-145, 0, -65).
		if (level_select.level21)
		{
			UnityEngine.Object.Instantiate(lvl21, new Vector3(0f, 0f, 0f), Quaternion.identity);
			car.transform.position = new Vector3(-145f, 0f, -65f);
		}
		if (level_select.level22)
		{
			UnityEngine.Object.Instantiate(lvl22, new Vector3(0f, 0f, 0f), Quaternion.identity);
			car.transform.position = new Vector3(-145f, 0f, -65f);
		}
		if (level_select.level23)
		{
			UnityEngine.Object.Instantiate(lvl23, new Vector3(0f, 0f, 0f), Quaternion.identity);
			car.transform.position = new Vector3(-145f, 0f, -65f);
		}
		if (level_select.level24)
		{
			UnityEngine.Object.Instantiate(lvl24, new Vector3(0f, 0f, 0f), Quaternion.identity);
			car.transform.position = new Vector3(-145f, 0f, -65f);
		}
		if (level_select.level25)
		{
			UnityEngine.Object.Instantiate(lvl25, new Vector3(0f, 0f, 0f), Quaternion.identity);
			car.transform.position = new Vector3(-145f, 0f, -65f);
		}
		if (level_select.level26)
		{
			UnityEngine.Object.Instantiate(lvl26, new Vector3(0f, 0f, 0f), Quaternion.identity);
			car.transform.position = new Vector3(-145f, 0f, -65f);
		}
		if (level_select.level27)
		{
			UnityEngine.Object.Instantiate(lvl27, new Vector3(0f, 0f, 0f), Quaternion.identity);
			car.transform.position = new Vector3(-145f, 0f, -65f);
		}
		if (level_select.level28)
		{
			UnityEngine.Object.Instantiate(lvl28, new Vector3(0f, 0f, 0f), Quaternion.identity);
			car.transform.position = new Vector3(-145f, 0f, -65f);
		}
		if (level_select.level29)
		{
			UnityEngine.Object.Instantiate(lvl29, new Vector3(0f, 0f, 0f), Quaternion.identity);
			car.transform.position = new Vector3(-145f, 0f, -65f);
		}
		if (level_select.level30)
		{
			UnityEngine.Object.Instantiate(lvl30, new Vector3(0f, 0f, 0f), Quaternion.identity);
			car.transform.position = new Vector3(-145f, 0f, -65f);
		}
		// Levels 31 to 40 all start the car at (-74, 8, -235). Because level40 is checked last,
		// its position wins over any lower flag that is also true.
		if (level_select.level31)
		{
			UnityEngine.Object.Instantiate(lvl31, new Vector3(0f, 0f, 0f), Quaternion.identity);
			car.transform.position = new Vector3(-74f, 8f, -235f);
		}
		if (level_select.level32)
		{
			UnityEngine.Object.Instantiate(lvl32, new Vector3(0f, 0f, 0f), Quaternion.identity);
			car.transform.position = new Vector3(-74f, 8f, -235f);
		}
		if (level_select.level33)
		{
			UnityEngine.Object.Instantiate(lvl33, new Vector3(0f, 0f, 0f), Quaternion.identity);
			car.transform.position = new Vector3(-74f, 8f, -235f);
		}
		if (level_select.level34)
		{
			UnityEngine.Object.Instantiate(lvl34, new Vector3(0f, 0f, 0f), Quaternion.identity);
			car.transform.position = new Vector3(-74f, 8f, -235f);
		}
		if (level_select.level35)
		{
			UnityEngine.Object.Instantiate(lvl35, new Vector3(0f, 0f, 0f), Quaternion.identity);
			car.transform.position = new Vector3(-74f, 8f, -235f);
		}
		if (level_select.level36)
		{
			UnityEngine.Object.Instantiate(lvl36, new Vector3(0f, 0f, 0f), Quaternion.identity);
			car.transform.position = new Vector3(-74f, 8f, -235f);
		}
		if (level_select.level37)
		{
			UnityEngine.Object.Instantiate(lvl37, new Vector3(0f, 0f, 0f), Quaternion.identity);
			car.transform.position = new Vector3(-74f, 8f, -235f);
		}
		if (level_select.level38)
		{
			UnityEngine.Object.Instantiate(lvl38, new Vector3(0f, 0f, 0f), Quaternion.identity);
			car.transform.position = new Vector3(-74f, 8f, -235f);
		}
		if (level_select.level39)
		{
			UnityEngine.Object.Instantiate(lvl39, new Vector3(0f, 0f, 0f), Quaternion.identity);
			car.transform.position = new Vector3(-74f, 8f, -235f);
		}
		if (level_select.level40)
		{
			UnityEngine.Object.Instantiate(lvl40, new Vector3(0f, 0f, 0f), Quaternion.identity);
			car.transform.position = new Vector3(-74f, 8f, -235f);
		}
	}

	/// <summary>
	/// This method is empty, so all of the class's work happens once, in Awake.
	/// </summary>
	public virtual void Update()
	{
	}

	/// <summary>
	/// This method is empty and is not called from the code here.
	/// </summary>
	public virtual void Main()
	{
	}
}
