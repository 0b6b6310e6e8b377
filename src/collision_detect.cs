/*
 * Ends the run on a crash. Touching any of four named objects zeroes steering and throttle and
 * raises gameOverKontrol at once. Half a second later it raises gameOverKontrol2, the flag
 * gameOver watches to show its panel.
 */
using System;
using System.Runtime.CompilerServices;
using UnityEngine;
using Random = UnityEngine.Random;
[Serializable]
public class collision_detect : MonoBehaviour
{
    [NonSerialized]
    public static bool gameOverKontrol;
    [NonSerialized]
    public static bool gameOverKontrol2;
    private CarExternalInput multi;
    private CarMain carScript;

    public virtual void Start()
    {
        collision_detect.gameOverKontrol = false;
        collision_detect.gameOverKontrol2 = false;
    }

    /// <summary>
    /// Unity runs a collision handler that returns IEnumerator as a coroutine, so the delay below
    /// waits without stalling the frame.
    /// </summary>
    public virtual System.Collections.IEnumerator OnCollisionEnter(Collision col)
    {
        if (col.gameObject.name == "boden" || col.gameObject.name == "kamyon" || col.gameObject.name == "polySurface1" || col.gameObject.name == "araba")
        {
            CarExternalInput.wheelAngle = 0;
            collision_detect.gameOverKontrol = true;
            CarMain.gaz = 0;
            yield return new WaitForSeconds(0.5f);
            collision_detect.gameOverKontrol2 = true;
        }
    }

    public virtual void Main()
    {
    }

    static collision_detect()
    {
    }
}
